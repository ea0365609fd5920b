/*
 * Fills a Work_Timer from parsed elements: Open creates it, AddName sets its name, AddVal stores
 * the parsed expression, and AddState sets a starting state.
 */
using System;


using System.Windows.Forms;

namespace ModelSolver
    {
    public class C_Timer
        {
        static Work_Timer Work;

        public static void Open   ( PData PD )
            {
            Work = new Work_Timer();    
            }


        public static void AddName   ( PData PD )
            {
            // Runs first so PD.Name is read after the global name is made; that one name is stored
            // as both Name and Parent.
            CTools.MakeGlobalName ( PD );

            Work.Name = PD.Name;
            Work.Parent = PD.Name;
            }


        public static void AddVal   ( PData PD )
            {
            Work.Maths = MathParser.Parse ( PD );
            Work.Math = PD.Math;
            }

        public static void AddState   ( PData PD )
            {
            // This class sets HasState only here, together with the state value taken from PD.
            Work.HasState = true;
            Work.TimerState = TimerVarTools.GetValue ( PD );
            }


        public static void Close ( PData PD )
            {
            
            }
        }//end class
    }//end namespace
