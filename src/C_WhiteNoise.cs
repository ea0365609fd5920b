/*
 * Builds a Var_WhiteNoise: Open creates it, AddName stores the variable's global name, and the two
 * limit methods pass parsed numbers as its lower and upper bounds.
 */
namespace ModelSolver
    {
    public class C_WhiteNoise
        {
        /// <summary>
        /// Null until Open runs, so a name or limit added before it dereferences null.
        /// </summary>
        static Var_WhiteNoise WN;

        public static void Open ( PData PD )
            {
            WN = new Var_WhiteNoise();
            }


        public static void AddName   ( PData PD )
            {
            CTools.MakeVariableName ( PD );
            WN.AddName ( PD.Var.GlobalName );
            }


        public static void AddLowerLim   ( PData PD )
            {
            WN.AddLowerLimit ( CTools.GetNumber ( PD ) );
            }

        public static void AddUpperLim   ( PData PD )
            {
            WN.AddUpperLimit ( CTools.GetNumber ( PD ) );
            }


        }//end class
    }//end namespace
