/*
 * Recomputes the model after a restart, new initial conditions, a parameter change or an action
 * button. Each entry clears the page and runs WorkEntryPoint stages with a fresh RunData. It then
 * sends values, flushes the page and reports success over IPC. A thrown RunData becomes status
 * text and a failure report. Restart starts at CalcContext, ParmChanged at CalcParms and
 * ActionButton at CalcActionButton, and all three finish with CalcDervs and CalcWrapup.
 */
using System;
using System.Windows.Forms;

namespace ModelSolver
    //////////////////////////////////
    //////////////////////////////////
    {
    public class SolutionManager
        {
        ///////////////////////////////
        public static string JustChangedName = "";
        ///////////////////////////////
        public static void Restart()
            {
            if(!CommandLine.arg3.ToLower().Equals("true")){
                StatusBarManager.AddText("Restarting ... ");
            }
            else{
                System.Console.WriteLine("Restarting ... ");
            }



            // These resets run before the try block, so an exception from them is not caught here.
            Var_Base_Messages.RestartModel();
            Eq_IntBase.RestartModel();
            Eq_ImplicitEq.RestartModel();
            Var_RandomBase.RestartModel();
            Var_RandomBase.MakeCurrent();

            try
                {
                // The page is cleared first and flushed only after every stage succeeds; on a
                // caught RunData it is not flushed.
                PageManager.Clear();

                RunData RD = new RunData();
                // Runs the full sequence starting from context; ParmChanged and ActionButton do
                // not call this first stage.
                WorkEntryPoint.CalcContext( RD );
                WorkEntryPoint.CalcParms( RD );
                WorkEntryPoint.CalcDervs( RD );
                WorkEntryPoint.CalcWrapup( RD );
                ValuesManager.SendValues();

                PageManager.Flush();
                if(!CommandLine.arg3.ToLower().Equals("true")){
                    StatusBarManager.AddText("Done");
                }
                else{
                    System.Console.Write("Done");
                }
                IPC_Out_RestartDone.Report();
                }

            catch ( RunData RD )
                {
                // A stop still goes to IPC as RestartFailed, but the status shows 'Stopped' and no
                // run report is sent.
                if ( RD.Stop )
                    {
                    if(!CommandLine.arg3.ToLower().Equals("true")){
                        StatusBarManager.AddText("Stopped");
                    }
                    else{
                        System.Console.Write("Stopped");
                    }
                    IPC_Out_RestartFailed.Report();
                    }

                else
                    {
                    if(!CommandLine.arg3.ToLower().Equals("true")){
                        StatusBarManager.AddText("Failed");
                    }
                    else{
                        System.Console.Write("Failed");
                    }
                    IPC_Out_RestartFailed.Report();
                    IPC_Out_RunReport.Make( RD );
                    }
                }
            }
        // ======================================
        public static void NewICs()
            {
            // Var_Base.NewICs runs before Restart, so the restart sees whatever it changes.
            Var_Base.NewICs();
            Restart();
            }
        // =====================================
        public static void ParmChanged( string VarName )
            {
            if(!CommandLine.arg3.ToLower().Equals("true")){
                StatusBarManager.AddText("Changing Parameter ...");
            }
            else{
                System.Console.WriteLine("Changing Parameter ... ");
            }

            // Set before the stages run so that any code they call can read it.
            JustChangedName = VarName;

            try
                {
                PageManager.Clear();

                RunData RD = new RunData();
                // A parameter change recalculates from parameters onward; context is not
                // recalculated.
                WorkEntryPoint.CalcParms( RD );
                WorkEntryPoint.CalcDervs( RD );
                WorkEntryPoint.CalcWrapup( RD );
                ValuesManager.SendValues();

                PageManager.Flush();
                if(!CommandLine.arg3.ToLower().Equals("true")){
                    StatusBarManager.AddText("Done");
                }
                else{
                    System.Console.Write("Done");
                }

                IPC_Out_ParameterChangeDone.Report();
                }

            catch ( RunData RD )
                {
                if ( RD.Stop )
                    {
                    if(!CommandLine.arg3.ToLower().Equals("true")){
                        StatusBarManager.AddText("Stopped");
                    }
                    else{
                        System.Console.Write("Stopped");
                    }
                    IPC_Out_ParameterChangeFailed.Report();
                    }

                else
                    {
                    if(!CommandLine.arg3.ToLower().Equals("true")){
                        StatusBarManager.AddText("Failed");
                    }
                    else{
                        System.Console.Write("Failed");
                    }
                    IPC_Out_ParameterChangeFailed.Report();
                    IPC_Out_RunReport.Make( RD );
                    }
                }

            // Reached after success or after a caught RunData.
            JustChangedName = "";
            }
        ////////////////////////////////////
        public static void ActionButton( string Block )
            {
            if(!CommandLine.arg3.ToLower().Equals("true")){
                StatusBarManager.AddText("Action Button ...");
            }
            else{
                System.Console.WriteLine("Action Button ...");
            }

            try
                {
                PageManager.Clear();

                RunData RD = new RunData();
                // The block name travels in RD.WorkingName, which the RunData constructor
                // otherwise leaves null.
                RD.WorkingName = Block;
                WorkEntryPoint.CalcActionButton( RD );
                WorkEntryPoint.CalcParms( RD );
                WorkEntryPoint.CalcDervs( RD );
                WorkEntryPoint.CalcWrapup( RD );
                ValuesManager.SendValues();

                PageManager.Flush();
                if(!CommandLine.arg3.ToLower().Equals("true")){
                    StatusBarManager.AddText("Done");
                }
                else{
                    System.Console.Write("Done");
                }
                IPC_Out_ActionButtonDone.Make();
                }

            catch ( RunData RD )
                {
                // Stop is not checked here, so every caught RunData counts as a failure and sends
                // a run report.
                if(!CommandLine.arg3.ToLower().Equals("true")){
                    StatusBarManager.AddText("Failed");
                }
                else{
                    System.Console.Write("Failed");
                }
                IPC_Out_ActionButtonFailed.Make();
                IPC_Out_RunReport.Make( RD );
                }
            }
        }
    }
