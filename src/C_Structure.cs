/*
 * Counts structure name elements and keeps the latest name in CTools.StructureName; Reset sets the
 * count back to zero.
 */
namespace ModelSolver
    {
    public class C_Structure
        {
        static public int  Count = 0;


        public static void AddName   ( PData PD )
            {
            Count++;
            CTools.StructureName = PD.Content;
            }


        public static void Reset ()
            {
            C_Structure.Count = 0;
            }

        }//end class
    }//end namespace
