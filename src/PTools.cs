/*
 * Cursor helpers over PD.FileContent, used by the parser. Each search sets PD.Target, finds it
 * with IndexOf starting at PD.PosInFile, stores the result in PD.Next and then moves PosInFile.
 * MustAdvanceTo turns a miss into an unexpected-end-of-file error. The extractors take the text
 * between the current character and the match, so PosInFile must sit on the opening '<' or '>'
 * before they run.
 */
using System;

namespace ModelSolver
    {
    public class PTools
        {
        //*********************************************************
        public static void CanBump( PData PD )
            {
            // At least one character must follow PosInFile; with a length of 10, position 8 passes
            // and position 9 throws.
            if ( PD.PosInFile < ( PD.FileContent.Length - 1 ) )
                return;

            UnexpectedEndOfFile( PD );
            }
        //*********************************************************
        public static void AdvanceTo( PData PD )
            {
            // The search includes PosInFile itself, so a cursor already on '<' finds that same
            // character.
            PD.Next = PD.FileContent.IndexOf( PD.Target, PD.PosInFile );
            }

        //*************************************************************
        public static void MustAdvanceTo( PData PD )
            {
            AdvanceTo( PD );

            if ( PD.Next != -1 )
                return;

            UnexpectedEndOfFile( PD );
            }

        //*************************************
        public static void SkipToOpen( PData PD )
            {
            PD.Target = "<";
            AdvanceTo( PD );

            if ( PD.Next == -1 )
                PD.EndOfFile = true;

            else
                {
                PD.PosInFile = PD.Next;
                // ElementMarker records where the current markup item starts.
                PD.ElementMarker = PD.Next;
                }
            }

        //*********************************
        public static void ParseName( PData PD )
            {
            PD.Target = ">";
            MustAdvanceTo( PD );
            // With '<abc>' at 0, Next is 4 and Length is 3, so Name is 'abc' and PosInFile ends on
            // '>'. Everything between '<' and '>' is kept, attributes included.
            int Length = PD.Next - PD.PosInFile - 1;
            PD.Name = PD.FileContent.Substring( PD.PosInFile + 1, Length );
            PD.PosInFile = PD.Next;
            }
        //*********************************************
        public static void ParseContent( PData PD )
            {
            PD.Target = "<";
            MustAdvanceTo( PD );
            int Length = PD.Next - PD.PosInFile - 1;
            // Starts on '>' and ends on the next '<', which Call's SkipToOpen then picks up as the
            // next item.
            PD.Content = PD.FileContent.Substring( PD.PosInFile + 1, Length ).Trim();
            PD.PosInFile = PD.Next;
            }
        //***********************************************
        public static void SkipComment( PData PD )
            {
            PD.Target = "-->";
            MustAdvanceTo( PD );
            // Leaves PosInFile on the '>' of '-->'.
            PD.PosInFile = PD.Next + 2;
            }
        //***************************************************
        public static void GetElement( PData PD )
            {
            // Everything up to the matching close tag is taken as content, nested markup included.
            // PosInFile stops on that close tag's '<', so the close tag is parsed next as an
            // ordinary element.
            PD.Target = "</" + PD.Name + ">";
            MustAdvanceTo( PD );
            int Length = PD.Next - PD.PosInFile - 1;
            PD.Content = PD.FileContent.Substring( PD.PosInFile + 1, Length ).Trim();
            PD.PosInFile = PD.Next;
            }
        //***************************************************
        public static void SkipElement( PData PD )
            {
            PD.Target = "</" + PD.Name + ">";
            MustAdvanceTo( PD );
            PD.PosInFile = PD.Next;
            }
        //*********************************************************
        public static void ParseProcessingInstruction( PData PD )
            {
            PD.Target = "?>";
            MustAdvanceTo( PD );

            int Length = PD.Next - PD.PosInFile - 1;
            PD.Content = PD.FileContent.Substring( PD.PosInFile + 1, Length );
            // With '<?include a.xml?>' at 0, Next is 15 and Length is 14, giving '?include a.xml';
            // PosInFile ends on the final '>'.
            PD.PosInFile = PD.Next + 1;

            // Splits on space, tab, LF and form feed and drops empty entries, so a run of
            // whitespace counts as one separator.
            char[] Delimeters = { ' ', '\t', '\n', '\f' };
            PD.Tokens = PD.Content.Split( Delimeters, StringSplitOptions.RemoveEmptyEntries );
            PD.TokenCount = PD.Tokens.Length;

            // A name and at least one argument are required.
            if ( PD.TokenCount < 2 )
                BadProcessingInstruction( PD );

            PD.Name = PD.Tokens[0];
            PD.Attr = PD.Tokens[1];
            }
        // ===========================================================
        public static void UnexpectedEndOfFile( PData PD )
            {
            PD.Subject = "Parsing Error";
            PD.No = 2100;
            PD.Error = "Unexpected end of file.";
            PD.Comment = "The file ended with an incomplete XML tag, comment, processing instruction or content.";

            // EndOfFile is also set before the throw.
            PD.EndOfFile = true;
            throw PD;
            }
        // ===========================================================
        public static void BadProcessingInstruction( PData PD )
            {
            PD.Subject = "Parsing Error";
            PD.No = 2102;
            PD.Error = "Incomplete processing instruction.";
            PD.Comment = "This processing instruction does not have adequate content.";

            PD.EndOfFile = true;
            throw PD;
            }
        }
    }
