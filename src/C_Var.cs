/*
 * Builds a Var_Var: Open creates it, AddName stores the global name that CTools.MakeVariableName
 * puts into PD.Var, and AddVal adds the parsed number.
 */
using System.Windows.Forms;

namespace ModelSolver
    {
    public class C_Var
        {
        /// <summary>
        /// Null until Open runs; each Open starts a new variable.
        /// </summary>
        static Var_Var VV;

        public static void Open ( PData PD )
        {
            VV = new Var_Var();
            }

        public static void AddName(PData PD)
            {
            
            CTools.MakeVariableName(PD);
            VV.AddName(PD.Var.GlobalName);
            }
        
        public static void AddVal   ( PData PD )
            {
            VV.AddVal ( CTools.GetNumber ( PD ) );
            }


        }//end class
    }//end namespace
