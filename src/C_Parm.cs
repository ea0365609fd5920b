/*
 * Builds a Var_Parm: Open makes a fresh one, then AddName stores the global name that CTools puts
 * into PD.Var and AddVal stores the parsed number.
 */
namespace ModelSolver
    {
    public class C_Parm
        {
        /// <summary>
        /// Null until Open runs, so AddName or AddVal before any Open dereferences null.
        /// </summary>
        static Var_Parm VP;

        public static void Open ( PData PD )
            {
            VP = new Var_Parm();
            }

        public static void AddName   ( PData PD )
            {
            CTools.MakeVariableName ( PD );
            VP.AddName ( PD.Var.GlobalName );
            }

        public static void AddVal   ( PData PD )
            {

            VP.AddVal ( CTools.GetNumber ( PD ) );
            }


        }//end class
    }//end namespace
