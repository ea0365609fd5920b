/*
 * Keeps the set of token names defined by '?create' instructions and uses it for conditional
 * includes. Create adds PD.Attr and rejects duplicates. If and IfNot test whether PD.Attr is
 * defined; when their condition holds, or ConditionalIncludes.Always() is true, Include loads the
 * file named by the third token. Reset must run first because it creates the list.
 */
using System.Collections;

namespace ModelSolver
    {
    public class PToken
        {
        private static ArrayList AL;
        // =============================================
        public static void Create( PData PD )
            {
            if ( TokenExists( PD ) )
                {
                PD.Subject = "Token Error";
                PD.No = 9130;
                PD.Error = "Duplicate token name : " + PD.Attr;
                PD.Comment = "A token name must be unique across the entire model.";
                throw PD;
                }

            AL.Add( PD.Attr );
            }
        // ==============================================
        public static void If( PData PD )
            {
            // '?if name file' needs three tokens; with fewer, BadProcessingInstruction throws
            // before any lookup.
            if ( PD.TokenCount < 3 )
                PTools.BadProcessingInstruction( PD );

            if ( ConditionalIncludes.Always() )
                {
                Include( PD );
                return;
                }

            if ( !TokenExists( PD ) )
                return;

            Include( PD );
            }
        // ==============================================
        public static void IfNot( PData PD )
            {
            if ( PD.TokenCount < 3 )
                PTools.BadProcessingInstruction( PD );

            if ( ConditionalIncludes.Always() )
                {
                Include( PD );
                return;
                }

            if ( TokenExists( PD ) )
                return;

            Include( PD );
            }
        // ==============================================
        public static void Include( PData PD )
            {
            // The third token is the file name. Copying it into Attr gives PFileStack.Push and
            // PFileManager.Load the same input that the '?include' path gives them.
            PD.Attr = PD.Tokens[2];
            PFileStack.Push( PD );
            PFileManager.Load( PD );
            }
        // =============================================
        public static bool TokenExists( PData PD )
            {
            // The comparison is exact and case-sensitive.
            foreach ( string Tok in AL )
                if ( Tok == PD.Attr )
                    return true;

            return false;
            }
        // =============================================
        public static void Reset()
            {
            AL = new ArrayList();
            }
        }
    }
