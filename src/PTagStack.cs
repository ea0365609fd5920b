/*
 * Holds the parser's chain of open schema tags in a fixed static array, with Index at the top and
 * -1 meaning empty. GetSide supplies the tags allowed next: the root list once, right after
 * InstallRoot, and otherwise the Side list of the top tag. Errors build a new PData and throw it.
 */
using System;
using System.Text;

namespace ModelSolver
    {
    public class PTagStack
        {
        /// <summary>
        /// Capacity is MAXINDEX + 1, which is 64 nested open tags.
        /// </summary>
        private static int MAXINDEX = 63;
        private static STag[] Stack = new STag[ MAXINDEX + 1 ];
        private static int Index = -1;
        private static STag Root;
        private static bool FirstTime;
        // ===========================================
        public static void InstallRoot( STag RootArg )
            {
            Root = RootArg;
            // Resets the root list's statuses and arms FirstTime. Reset does not touch FirstTime,
            // so InstallRoot must follow Reset for each parse.
            Root.Init();
            FirstTime = true;
            }
        // ===========================================
        public static void Push( STag TagArg )
            {
            // Index 63 means all 64 slots are full, so the 65th push throws.
            if ( Index == MAXINDEX )
                {
                PData PD = new PData();
                PD.Subject = "Parsing Error";
                PD.No = 10510;
                PD.Error = "Parser tag stack overflow";
                PD.Comment = "The parser tag stack overflowed during parsing. A possible cause is that child elements are nested to deeply.";
                throw PD;
                }

            Index++;
            Stack[Index] = TagArg;
            }
        // ===========================================
        public static STag Pop()
            {
            if ( Index == -1 )
                {
                PData PD = new PData();
                PD.Subject = "Parsing Error";
                PD.No = 10520;
                PD.Error = "Parser tag stack underflow";
                PD.Comment = "The parser tag stack was popped when it was empty.";
                throw PD;
                }

            Index--;
            // The slot is not cleared; the entry just above the new Index is returned.
            return Stack[Index + 1];
            }
        // ===========================================
        public static STag GetSide()
            {
            // FirstTime lets exactly one call return the root list, so the document's first
            // element is matched before anything is pushed.
            if ( FirstTime )
                {
                FirstTime = false;
                return Root;
                }

            else
                {
                if ( Index == -1 )
                    {
                    PData PD = new PData();
                    PD.Subject = "Parsing Error";
                    PD.No = 10530;
                    PD.Error = "Parser get tag error";
                    PD.Comment = "A tag was requested from the parser tag stack when it was empty.";
                    throw PD;
                    }

                else
                    return Stack[Index].Side;
                }
            }
        // ===========================================
        public static bool IsEmpty()
            {
            if ( Index == -1 )
                return true;

            else
                return false;
            }
        // ===========================================
        public static void Reset()
            {
            Index = -1;
            }
        // ===========================================
        public static bool IsRoot()
            {
            // True when exactly one tag is open.
            if ( Index == 0 )
                return true;

            else
                return false;
            }
        // ===========================================
        public static void GetImage( PData PD )
            {
            if ( Index == -1 )
                {
                PD.Stack = "Is empty.";
                return;
                }

            int j = Index;
            StringBuilder S = new StringBuilder();

            // Listed from the top down, so the innermost open tag comes first, each followed by
            // CRLF.
            for ( j = Index; j >= 0; j-- )
                S.Append( Stack[j].Name + "\r\n" );

            PD.Stack = S.ToString();
            }
        }
    }
