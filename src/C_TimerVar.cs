/*
 * Builds a Var_TimerVar: Open creates it, and AddVal stores a parsed number. AddName records the
 * global name and then calls CreateState. AddState stores a value derived from the element's text.
 */
using System.Windows.Forms;

namespace ModelSolver
    {
    public class C_TimerVar
        {
        static Var_TimerVar TV;

        public static void Open   ( PData PD )
            {
            TV = new Var_TimerVar();
            }
       


        public static void AddName   ( PData PD )
            {
            CTools.MakeVariableName ( PD );
            TV.AddName ( PD.Var.GlobalName );
            TV.CreateState();
            }
        

        public static void AddVal   ( PData PD )
            {
            TV.AddVal ( CTools.GetNumber ( PD ) );
            }

        public static void AddState  ( PData PD )
            {
            // Passes PD.Content rather than the whole PData, unlike the state call in C_Timer.
            TV.AddState ( TimerVarTools.GetValue ( PD.Content ) );
            }


        }//end class
    }//end namespace
