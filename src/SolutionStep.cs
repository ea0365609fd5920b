using System;
using System.Windows.Forms;


namespace ModelSolver
{
    /// <summary>
    /// A solution procedure to determine the state of the model at a specified time.
    /// </summary>
    /// <remarks>Dx is the time used in the final iteration of the solution. This variable is saved as a system value.
    /// <para>StopAt is the time at which to stop. This variable is saved and controlled by the user. It must be set to a value greater than the previous X value.</para>
    /// </remarks>
    public class SolutionStep {
        /// <summary>
        /// This is true when the last step was cut short by the display point or a timer, and while
        /// it is set the default step is not grown.
        /// </summary>
        private static bool Truncated = false;

        /// <summary>
        /// Calculate the default time step from the display interval in GoData. This method should be called prior to the first solution proper.
        /// </summary>
        /// <param name="SD"></param>
        /// <param name="GD"></param>
        public static void InitializeDx(SolutionData SD, GoData GD)
        {
            // Only an undefined default step is replaced, e.g. a display interval of 10 gives 0.1.
            if (SD.DefaultDx.Val == Real.UndefinedVal) {
                SD.DefaultDx.Val = GD.DisplayInt / 100.0;
            }
            // Clearing this flag lets the first Calc grow the step again.
            Truncated = false;
        }

        /// <summary>
        /// Advance the solution by one time step.
        /// </summary>
        /// <param name="SD"></param>
        /// <param name="RD"></param>
        public static void Calc(SolutionData SD, RunData RD)
        {
            bool FirstTry = true;    //flag indicating a first iteration 
            SD.Done = false;
            // Every retry restarts from this time, so failed tries do not move X forward.
            double InitialX = SD.X.Val;  //save current time

            //adjust default time step
            if (!Truncated & SD.WorkingError < ERRLOWERBOUND) {
                // Below 0.5 the step grows by 1/sqrt(error), e.g. an error of 0.25 doubles it. A
                // zero error skips the division and uses the reset below.
                if (SD.WorkingError > 0.0) {  //zero may occur while starting
                    SD.DefaultDx.Val = SD.DefaultDx.Val / Math.Sqrt(SD.WorkingError);
                }
                else {
                    // The step is reset to the whole display interval, and truncation below still
                    // limits it.
                    SD.DefaultDx.Val = SD.DisplayInterval.Val;
                }
            }


            // make the system RandomBase current
            Var_RandomBase.MakeCurrent();
            // start up the calcLag processes
            Eq_Lag.TurnOn();


            // enter iterations, continue until solution is good
            do {
                // Tries counts every attempt, while Retries counts only the repeats.
                SD.Tries.Val++;   //keep track of number of iterations

                //save initial values for integration
                if (FirstTry) {
                    // The first attempt saves integrals, implicit equations and timers, and later
                    // attempts restore them so each try starts from the same state.
                    Eq_IntBase.SaveInitVals();
                    Eq_ImplicitEq.SaveInitVals(); 
                    Var_TimerVar.Save();
                    FirstTry = false;
                }
                    //restore initial values of integrals
                else {
                    SD.Retries.Val++;
                    Eq_IntBase.RestoreInitVals();
                    Eq_ImplicitEq.RestoreInitVals();
                    Var_TimerVar.Restore();
                }
                
                //prevent crashing
                if (SD.WorkingError > ERRUPPERBOUND) {
                    // Above 1.5 the step shrinks by 1/sqrt(error), e.g. an error of 4 halves it.
                    // On the first try the error comes from the previous step.
                    SD.DefaultDx.Val = SD.DefaultDx.Val / Math.Sqrt(SD.WorkingError);
                }


                //determine step size - default, truncated, or segment
                if (SD.X.Val + SD.DefaultDx.Val > SD.NextDisplay) {
                    // The step is cut to land exactly on NextDisplay, e.g. X of 9.95, default 0.1
                    // and next 10 give 0.05.
                    SD.Dx.Val = SD.NextDisplay - SD.X.Val;   //truncate
                    Truncated = true;
                }
                else {
                    SD.Dx.Val = SD.DefaultDx.Val;    //default
                    Truncated = false;
                }
                // A smaller timer limit overrides the step, and an undefined value means no timer
                // limit.
                double MDx = Var_TimerVar.GetMaxDx();
                if (MDx != Real.UndefinedVal) {
                    if (MDx < SD.Dx.Val) {
                        SD.Dx.Val = MDx;     //timed segment
                        Truncated = true;
                    }
                }
                // X is rebuilt from InitialX rather than incremented, so retries do not add up.
                SD.X.Val = InitialX + SD.Dx.Val;     //bump time
                Var_TimerVar.Advance(SD.Dx.Val);     //and advance timers
                
                    
                //recalculate derivatives with new time
                PageManager.Clear();  //erase old messages
                // Derivatives are computed at the new time, integrals are trialled, and
                // derivatives are computed again before the error is estimated.
                WorkEntryPoint.CalcDervs(RD);


                //new integral values
                Eq_IntBase.CalcTrialInts();
                
                //recalculate derivatives with new time
                WorkEntryPoint.CalcDervs(RD);


                //check for errors
                Eq_IntBase.CalcErrEstimate(SD);

                //ok, exit loop
                if (SD.WorkingError < ERRUPPERBOUND) {
                    // The step is accepted below 1.5; otherwise the loop retries with the step
                    // shrunk above.
                    SD.Done = true;
                    SD.Steps.Val++;
                }

                
                // Other window events, including a stop request, can be handled here between
                // tries.
                Application.DoEvents();  //pause for other events
                
            } while (!SD.Done);
            //end of 1 iteration of loop


            //save current model data for analysis
            WorkEntryPoint.CalcWrapup(RD);


            // release the calcLag processes for this computation
            Var_TimerVar.Wrapup();
            Eq_Lag.TurnOff();


            //reset dervs and exits to current values
            WorkEntryPoint.CalcDervs(RD);
            // Derivatives and wrap-up are run again after the timers wrap up, so they match the
            // final state.
            WorkEntryPoint.CalcWrapup(RD);


            // cancel any previous request and return to the RandomGenerator
            Var_RandomBase.CancelCurrent();


            //ok, clear up any messages
            PageManager.Flush();
            

            //adjust time information
            if (SD.BiggestDx.Val == Real.UndefinedVal) {
                // These bounds track DefaultDx, not the step actually taken, so truncated steps do
                // not count.
                SD.BiggestDx.Val = SD.DefaultDx.Val;
            }
            else {
                if (SD.DefaultDx.Val > SD.BiggestDx.Val) {
                    SD.BiggestDx.Val = SD.DefaultDx.Val;
                }
            }
            if (SD.SmallestDx.Val == Real.UndefinedVal) {
                SD.SmallestDx.Val = SD.DefaultDx.Val;
            }
            else {
                if (SD.DefaultDx.Val < SD.SmallestDx.Val) {
                    SD.SmallestDx.Val = SD.DefaultDx.Val;
                }
            }


            //done, quit if user wants to
            if (StopSolution.Get()) {
                // The stop is thrown only after the step has fully finished, so X and the
                // integrals stay consistent.
                RD.Stop = true;
                throw RD;
            }
        }

        /// <summary>
        /// The step is grown below 0.5 and accepted below 1.5, and between the two it is kept.
        /// </summary>
        private static double ERRLOWERBOUND = 0.5;
        private static double ERRUPPERBOUND = 1.5;
    }
}
