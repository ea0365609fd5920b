/*
 * Advances the model by one solution interval, split into display intervals, sending values at
 * each display point. Entry wraps the run with timing, status text and IPC reports.
 * SolutionInterval sets the end point and repeats DisplayInterval, which steps SolutionStep.Calc
 * until X reaches the next display target.
 */
using System;
using System.Windows.Forms;

namespace ModelSolver
    {
    public class SolutionIntervals
        {
        ////////////////////////////////////////////////////
        public static void Entry( SolutionData SD )
            {
            if(!CommandLine.arg3.ToLower().Equals("true")){
                StatusBarManager.ShowText("Solving ... ");
            }
            else{
                System.Console.WriteLine("Solving ... ");
            }

            try
                {
                // This RunData exists only for the steps; a RunData they throw is caught below as
                // its own instance.
                RunData RD = new RunData();
                SolutionTimer.Start();

                SolutionInterval( SD, RD );

                SolutionTimer.Stop( SD );
                ValuesManager.SendValues();
                IPC_Out_SolutionDone.Report();
                if(!CommandLine.arg3.ToLower().Equals("true")){
                    StatusBarManager.AddText("Done");
                }
                else{
                    System.Console.Write("Done");
                }
                }

            catch ( RunData RD )
                {
                // The values reached so far are sent even when the run stops or fails.
                ValuesManager.SendValues();

                if ( RD.Stop )
                    {
                    IPC_Out_SolutionStopped.Report();
                    if(!CommandLine.arg3.ToLower().Equals("true")){
                        StatusBarManager.AddText("Stopped");
                    }else{System.Console.Write("Stopped");}
                    }

                else
                    {
                    IPC_Out_SolutionFailed.Report();
                    IPC_Out_RunReport.Make( RD );
                    if(!CommandLine.arg3.ToLower().Equals("true")){
                        StatusBarManager.AddText("Failed");
                    }else{System.Console.Write("Failed");}
                    }
                }
                catch(Exception e){
                    // Other exceptions are shown in a message box, with no IPC report.
                    MessageBox.Show(e.ToString());
                }
            }
        // ========================================
        private static void SolutionInterval( SolutionData SD, RunData RD )
            {
            // With X = 0 and a SolutionInterval of 10, NextSolution and StopAt become 10.
            SD.NextSolution = SD.X.Val + SD.SolutionInterval.Val;
            SD.StopAt.Val = SD.NextSolution;

            bool Done = false;

            do
                {
                DisplayInterval( SD, RD );

                if ( SD.X.Val >= SD.NextSolution )
                    Done = true;
                }

            while ( Done == false );
            }
        /////////////////////////////////////////////////////
        private static void DisplayInterval( SolutionData SD, RunData RD )
            {
            bool Done = false;

            // The target is measured from the actual X, so an overshoot shifts later displays;
            // ending at 4.3 with an interval of 4 gives a next target of 8.3.
            SD.NextDisplay = SD.X.Val + SD.DisplayInterval.Val;

            // The last display is clamped to the interval end, for example 12 becomes 10, and is
            // marked Done.
            if ( SD.NextDisplay >= SD.NextSolution )
                {
                SD.NextDisplay = SD.NextSolution;
                Done = true;
                }

            bool Flag = false;

            do
                {
                SolutionStep.Calc( SD, RD );

                if ( SD.X.Val >= SD.NextDisplay )
                    Flag = true;
                }

            while ( Flag == false );

            // The final display is not sent here because Entry sends values after the whole
            // interval.
            if ( Done == false )
                ValuesManager.SendValues();
            }
        }
    }
