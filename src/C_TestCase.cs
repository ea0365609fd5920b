/*
 * Assembles a Work_TestCase holding Work_Case entries. Open and OpenCase push PD with the new
 * object's Works list onto WorkStack, while CloseCase and Close pop, so pushes and pops must pair
 * in nesting order.
 */
using System;

using System.Windows.Forms;

namespace ModelSolver
    {
    public class C_TestCase
        {
        static Work_TestCase Cases;
        /// <summary>
        /// Points at the most recent case, so AddTest before any OpenCase dereferences null.
        /// </summary>
        static Work_Case Work;

        public static void Open   ( PData PD )
            {
            Cases = new Work_TestCase();
            WorkStack.Push ( PD, Cases.Works );
            }


        public static void OpenCase ( PData PD )
            {
            Work = new Work_Case();
            WorkStack.Push ( PD, Work.Works );
            }



        public static void AddTest  ( PData PD )
            {
            // Parse runs as this call's argument before PD.Math is read on the next line, so that
            // line sees PD as it stands after parsing.
            Work.AddMaths ( MathParser.Parse ( PD ) );
            Work.AddMath ( PD.Math );
            }



        public static void CloseCase ( PData PD )
            {
            WorkStack.Pop ( PD );
            }


        public static void Close ( PData PD )
            {
            WorkStack.Pop ( PD );
            }


        }//end class
    }//end namespace
