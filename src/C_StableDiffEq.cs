/*
 * Builds an Eq_StableDiffEq: Open creates it, then the pieces are added as their elements arrive.
 * These are the integral's global name, its initial value, an error limit, and the derivative and
 * dx-max variables, each of the last two wrapped in a new Var_Var. Unlike C_StableDelay, no
 * derivative name is derived here; it comes only from AddDervName.
 */
using System.Windows.Forms;

namespace ModelSolver
    {
    public class C_StableDiffEq
        {
        /// <summary>
        /// Null until Open runs; each Open replaces it with a fresh equation.
        /// </summary>
        static Eq_StableDiffEq DE;

        public static void Open   ( PData PD )
            {
            DE = new Eq_StableDiffEq();
            }


        public static void AddName   ( PData PD )
            {
            }


        public static void AddIntegralName   ( PData PD )
            {
            // Must precede the next line, which reads the global name this call places in PD.Var.
            CTools.MakeVariableName ( PD );

            DE.AddName ( PD.Var.GlobalName );
            }


        public static void AddInitialVal  ( PData PD )
            {
            DE.AddVal ( CTools.GetNumber ( PD ) );
            }


        public static void AddDervName  ( PData PD )
            {
            Var_Var VV = new Var_Var();

            CTools.MakeVariableName ( PD );
            VV.Name = PD.Var.GlobalName;
            DE.AddDerv ( VV );
            }


        public static void AddErrorLim  ( PData PD )
            {
            DE.AddErrorLim ( CTools.GetNumber ( PD ) );
            }


        public static void AddDxMaxName  ( PData PD )
            {
            Var_Var VV = new Var_Var();

            CTools.MakeVariableName ( PD );
            VV.Name = PD.Var.GlobalName;
            DE.AddDxMax ( VV );
            }


        public static void Close ( PData PD )
            {

            }
        }//end class
    }//end namespace
