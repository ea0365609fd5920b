/*
 * Runs a one-off settling integration over a fixed span of X. Setup records the span and raises
 * Solving. Solve sets the stop, display and solution intervals to that span and steps
 * SolutionStep.Calc until X reaches the target. It then publishes metrics, calls Var_Base.NewICs
 * and reports the outcome over IPC. Page output is off during the run and turned back on in
 * finally.
 */
using System;
using System.Windows.Forms;

namespace ModelSolver
    {
    public class SettlingManager
        {
        ////////////////////////////////
        public static bool Solving = false;
        static double SettlingTime = 0.0;
        ////////////////////////////////
        public static void Setup( double Secs )
            {
            Solving = true;
            SettlingTime = Secs;
            }
        /////////////////////////////////////
        public static void Solve()
            {
            // When the third command-line argument is 'true' in any case, progress text goes to
            // the console instead of the status bar; the same test repeats for every message.
            if(!CommandLine.arg3.ToLower().Equals("true")){
                    StatusBarManager.ShowText("Settling ... ");
            }
            else{
                System.Console.WriteLine("Settling ... ");
            }

            // Solving is cleared before the run starts, so a failure does not leave a settle
            // pending.
            Solving = false;
            SolutionData SD = new SolutionData();
            GoData GD = new GoData();
            GD.DisplayInt = SettlingTime;
            SolutionStep.InitializeDx( SD, GD );

            // With X = 0 and a span of 5, NextSolution, NextDisplay and StopAt all become 5, and
            // the loop below runs until X >= 5.
            SD.StopAt.Val = SD.X.Val + SettlingTime;
            SD.DisplayInterval.Val = SettlingTime;
            SD.SolutionInterval.Val = SettlingTime;
            SD.NextSolution = SD.X.Val + SettlingTime;
            SD.NextDisplay = SD.NextSolution;
            SD.StopAt.Val = SD.NextSolution;
    ///////////////

            try
                {
                PageManager.TurnOff();

                RunData RD = new RunData();
                SolutionTimer.Start();
                bool Done = false;
                do
                    {
                    SolutionStep.Calc( SD, RD );

                    // A step may overshoot; the loop ends on the first X at or beyond the target.
                    if ( SD.X.Val >= SD.NextSolution )
                        Done = true;
                    }
                while ( Done == false );

                SolutionTimer.Stop( SD );
                SettlingMetrics.Make( SD );
                // Reached only when every step completes.
                Var_Base.NewICs();
                if(!CommandLine.arg3.ToLower().Equals("true")){
                    StatusBarManager.AddText("Done");
                }
                else{
                    System.Console.Write("Done");
                }
                IPC_Out_SettleDone.Report();
                }

            catch ( RunData RD )
                {
                // Stop separates a user stop from a failure, and only failures send a run report.
                if ( RD.Stop )
                    {
                    if(!CommandLine.arg3.ToLower().Equals("true")){
                        StatusBarManager.AddText("Stopped");
                    }
                    else{
                        System.Console.Write("Stopped");
                    }
                    IPC_Out_SettleStopped.Report();
                    }

                else
                    {
                    if(!CommandLine.arg3.ToLower().Equals("true")){
                        StatusBarManager.AddText("Failed");
                    }
                    else{
                        System.Console.Write("Failed");
                    }
                    IPC_Out_SettleFailed.Report();
                    IPC_Out_RunReport.Make( RD );
                    }
                }

            catch
                {
                // Any other exception is reported as a failure without a run report.
                if(!CommandLine.arg3.ToLower().Equals("true")){
                    StatusBarManager.AddText("Failed");
                }
                else{
                    System.Console.Write("Failed");
                }
                IPC_Out_SettleFailed.Report();
                }

            finally
                {
                // Runs on every path, including the caught failures.
                PageManager.TurnOn();
                }
            }
        }
    }
