/*
 * Drives a single pass over loaded XML-like text. It checks each element against a schema tree of
 * STag nodes and dispatches processing instructions. Call moves from one '<' to the next and
 * classifies the markup by the character that follows it. Element names go to Parsing, which walks
 * the list of allowed tags from PTagStack.GetSide, updates each tag's status and pushes or pops
 * the tag stack. An include instruction pushes the current file on PFileStack and loads another;
 * at end of file the parse pops back to the including file until that stack is empty. Errors fill
 * fields of the shared PData and throw it.
 */
using System;
using System.IO;

namespace ModelSolver
    {
    public class PParserEngine
        {
        ///////////////////////////////////////
        public static int TagCount = 0;
        ///////////////////////////////////////
        public static void Call(PData PD)
            {
            // Leaves PosInFile on the first '<'. A file with no '<' at all ends the parse before
            // the tag stack is touched.
            PTools.SkipToOpen( PD );

            if ( PD.EndOfFile )
                {
                return;
                }

            // Reset must come before InstallRoot. InstallRoot sets the flag that makes the first
            // GetSide return the root list instead of reading the emptied stack.
            PTagStack.Reset();
            PTagStack.InstallRoot( PD.SchemaRoot );

            bool Done = false;

            while ( Done == false )
                {
                PD.PrepForElement();

                // Throws if '<' is the last character, so the read of PosInFile + 1 below stays
                // inside the content.
                PTools.CanBump( PD );
                TagCount++;
                PD.FileTagCount++;
                // The character after '<' decides the kind of markup. '<!' is skipped as a comment
                // and '<?' is a processing instruction. Anything else is an element name,
                // including the leading '/' of a close tag.
                char c = PD.FileContent[PD.PosInFile + 1];

                if ( c == '!' )
                        PTools.SkipComment( PD );

                else if ( c == '?' )
                    {
                    PTools.ParseProcessingInstruction( PD );
                    Processing( PD );
                    }

                else
                    {
                    PTools.ParseName( PD );
                    Parsing( PD );
                    }

                // After each item, find the next '<'. At end of file an included file is popped so
                // scanning resumes in the file that included it; only an empty file stack ends the
                // loop.
                bool FindOpen = false;

                while ( FindOpen == false )
                    {
                    PTools.SkipToOpen( PD );

                    if ( PD.EndOfFile )
                        {
                        if ( PFileStack.IsEmpty() )
                            {
                            FindOpen = true;
                            Done = true;
                            }

                        else
                            PFileStack.Pop( PD );
                        }

                    else
                        FindOpen = true;
                    }
                }
            }
        //////////////////////////////////////////////////////////
        //////////////////////////////////////////////////////////
        //////////////////////////////////////////////////////////
        //////////////////////////////////////////////////////////
        //////////////////////////////////////////////////////////
        private static void Processing( PData PD )
            {
            string sn = PD.Name;

            // Off Windows, every backslash in PD.Content becomes a forward slash. Name, Attr and
            // Tokens were split earlier and keep the text as parsed.
            if ( !Environment.OSVersion.Platform.ToString().Contains("Win") )
                PD.Content = PD.Content.Replace( '\\', '/' );

            // Names keep the leading '?' because ParseProcessingInstruction takes its text from
            // just after '<'. For example, '<?include a.xml?>' yields Name '?include' and Attr
            // 'a.xml'.
            if ( sn == "?include" )
                {
                // Push runs before Load. Call's end-of-file handling pops the file stack later so
                // the including file resumes.
                PFileStack.Push( PD );
                PFileManager.Load( PD );
                }

            else if ( sn == "?path" )
                {
                PFileManager.MakePath( PD );
                }

            else if ( sn == "?create" )
                {
                PToken.Create( PD );
                }

            else if ( sn == "?if" )
                {
                PToken.If( PD );
                }

    //////////////
            else if ( sn == "?ifnot" )
                {
                PToken.IfNot( PD );
                }

            else if ( sn == "?attach" )
                {
                // Recognised but has no effect here, and 'xml' below is handled the same way.
                return;
                }

            else if ( sn == "?xml" )
                {
                return;
                }

            else
                UnknownProcessingInstruction( PD );
            }
        // =======================================
        private static void Parsing( PData PD )
            {
            string s = PD.Name;
            STag Tag;

            // The candidates are the root list on the first call after InstallRoot, and after that
            // the Side list of the tag on top of the stack. Tags are walked in schema order, so
            // tags the document skips are judged by the branches below.
            for ( Tag = PTagStack.GetSide(); Tag != null; Tag = Tag.Next )
                {
                if ( s == Tag.Name )
                    {
                    // A tag already DONE cannot appear again. ONEONLY and ZEROORONE tags become
                    // DONE on their first match. ONEORMORE tags become ADD, so repeats are
                    // accepted until the parser moves past them.
                    if ( Tag.Status == STag.Statuses.DONE )
                        ElementNotAllowed( PD );

                    else if ( Tag.Permit == STag.Permits.ONEONLY )
                        Tag.Status = STag.Statuses.DONE;

                    else if ( Tag.Permit == STag.Permits.ONEORMORE )
                        Tag.Status = STag.Statuses.ADD;

                    else if ( Tag.Permit == STag.Permits.ZEROORONE )
                        Tag.Status = STag.Statuses.DONE;

                    // An open tag resets its children's statuses and becomes the new context; a
                    // close tag restores the parent's context. The status update above has already
                    // been applied in both cases.
                    if ( Tag.Type == STag.Types.OPENTAG )
                        {
                        Tag.Side.Init();
                        PTagStack.Push( Tag );
                        }

                    else if ( Tag.Type == STag.Types.CLOSETAG )
                        PTagStack.Pop();

                    // Process ...
                    if ( Tag.Process == STag.Processes.GETTEXT )
                        {
                        // The markers bracket the raw text: StartMarker is the character after '>'
                        // and EndMarker is the next '<'. The callout can use them to find the
                        // original span, while PD.Content holds the trimmed copy.
                        PD.File.StartMarker = PD.PosInFile + 1;
                        PTools.ParseContent( PD );
                        PD.File.EndMarker = PD.PosInFile;
                        }

                    else if ( Tag.Process == STag.Processes.GETELEMENT )
                        PTools.GetElement( PD );

                    else if ( Tag.Process == STag.Processes.SKIPELEMENT )
                        PTools.SkipElement( PD );

                    // The callout runs after any content has been consumed, so it sees the final
                    // PD.Name and PD.Content.
                    if ( Tag.Callout != null )
                        Tag.Callout( PD );

                    // Only the first tag whose name matches is used.
                    return;
                    }

                else if ( Tag.Status == STag.Statuses.READY )
                    ElementRequired( PD, Tag.Name );

                else if ( Tag.Status == STag.Statuses.ADD )
                    Tag.Status = STag.Statuses.DONE;
                }

            // Reached only when no candidate in the list matches.
            IrregularSchema( PD );
            }
        // ===============================================
        // ===============================================
        // ===============================================
        // ===============================================
        private static void UnknownProcessingInstruction( PData PD )
            {
            // Each error helper fills the shared PData and throws it; PD.Name still holds the
            // offending element or instruction.
            PD.Subject = "Parsing Error";
            PD.No = 2200;
            PD.Error = "Unknown processing instruction : " + PD.Name;
            PD.Comment = "Valid processing instruction are xml, include, path, create, if and ifnot.";
            throw PD;
            }
        // ===============================================
        private static void IrregularSchema( PData PD )
            {
            PD.Subject = "Parsing Error";
            PD.No = 2210;
            PD.Error = "Irregular schema";
            PD.Comment = "The schema appears to have an incorrect close tag. Please file a bug report. ";
            throw PD;
            }
        // ===============================================
        private static void ElementRequired( PData PD, string Tag )
            {
            PD.Subject = "Parsing Error";
            PD.No = 2220;
            PD.Error = "An invalid element was encountered. Next required element at this point in the document : " + Tag;
            PD.Comment = "The invalid element may be unknown, out of sequence or defined in the wrong order. Sequence and number are significant in XML. Case in element names is also signicant in XML.";
            throw PD;
            }
        // ===============================================
        private static void ElementNotAllowed( PData PD )
            {
            PD.Subject = "Parsing Error";
            PD.No = 2230;
            PD.Error = "This element is not allowed at this point in the document : " + PD.Name;
            PD.Comment = "The order of elements is significant in XML. The order and number of elements created must conform to the specification.";
            throw PD;
            }
        // =====================================================
        public static void Reset()
            {
            // Clears only the running total; per-file counts live in PData.
            TagCount = 0;
            }
        }
    }
