/*
 * Builds an Eq_StableDelay from parsed elements. Open creates the equation and clears the flag for
 * an explicit derivative. The Add methods then pass global variable names from
 * CTools.MakeVariableName, or parsed numbers, into it, wrapping the input, rate constant and
 * dx-max names in new Var_Var objects. Close adds the derivative variable last, marked as defined,
 * and takes its name from an explicit derivative element or from the block's own name.
 */
using System.Windows.Forms;

namespace ModelSolver
    {
    public class C_StableDelay
        {
        /// <summary>
        /// Set only by Open; any Add or Close call before the first Open dereferences null.
        /// </summary>
        static Eq_StableDelay SD;

        /// <summary>
        /// Stored by AddName for Close. Open does not clear it, so it keeps whatever AddName last
        /// stored.
        /// </summary>
        static string StableDelayName;
        /// <summary>
        /// Reset to false by Open and set by AddDervName, so it only reflects derivative elements
        /// seen since the latest Open.
        /// </summary>
        static bool DervDefined;
        static string DervName;

        public static void Open   ( PData PD )
            {
            SD = new Eq_StableDelay();
            DervDefined = false;
            }


        public static void AddName   ( PData PD )
            {
            StableDelayName =  PD.Content;
            }


        public static void AddOutputName   ( PData PD )
            {
            CTools.MakeVariableName ( PD );
            SD.AddName ( PD.Var.GlobalName );
            }


        public static void AddInitialVal  ( PData PD )
            {
            SD.AddVal ( CTools.GetNumber ( PD ) );
            }


        public static void AddInputName  ( PData PD )
            {
            Var_Var VV = new Var_Var();

            CTools.MakeVariableName ( PD );
            VV.Name = PD.Var.GlobalName;
            SD.AddInput ( VV );
            }

        public static void AddRateConstName  ( PData PD )
            {
            Var_Var VV = new Var_Var();

            CTools.MakeVariableName ( PD );
            VV.Name = PD.Var.GlobalName;
            SD.AddRateConst ( VV );
            }


        public static void AddDervName   ( PData PD )
            {
            DervName = PD.Content;
            DervDefined = true;
            }

        public static void AddErrorLim  ( PData PD )
            {
            SD.AddErrorLim ( CTools.GetNumber ( PD ) );
            }


        public static void AddDxMaxName  ( PData PD )
            {
            Var_Var VV = new Var_Var();

            CTools.MakeVariableName ( PD );
            VV.Name = PD.Var.GlobalName;
            SD.AddDxMax (VV);
            }


        public static void Close ( PData PD )
            {
            Var_Var VV = new Var_Var();


            // Worked example: an explicit derivative element "dTank" is used as given; otherwise a
            // block named "Tank" yields "Tank_Derv". Both routes overwrite PD.Content, so the
            // caller's PData leaves holding the derivative name.
            if ( DervDefined )
                {
                PD.Content = DervName;
                }

            else
                {
                PD.Content = StableDelayName + "_Derv";
                }

            // Runs after PD.Content is rewritten, so PD.Var.GlobalName is built from the chosen
            // derivative name, not from the incoming content.
            CTools.MakeVariableName( PD );
            VV.Name = PD.Var.GlobalName;
            VV.IsDefined = true;

            SD.AddDerv ( VV );
            }
        }//end class
    }//end namespace
