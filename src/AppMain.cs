using System;
using System.Threading;
using System.Windows.Forms;

namespace ModelSolver
{
    class AppMain
    {
        public static bool windowLess = false;
        public static string AppName = "Model Solver";
        /// <summary>
        /// In windowless mode Main blocks on this until something sets it. Its initial state is
        /// unsignalled.
        /// </summary>
        public static AutoResetEvent autoEvent = new AutoResetEvent(false);
        static WindowlessMain wlm;
        public static int timeoutLimit;
        /// <summary>
        /// Seconds from the fourth argument times 1000, e.g. the default 600 gives 600000.
        /// </summary>
        public static int timeoutLimitms; // limit to wait for executor to get available

        // The main entry point for the application.
        
        [STAThread]
        static void Main(String[] cArgs)
        {
            // Command line.
            CommandLine.Get();
            timeoutLimit = CommandLine.arg4;
            timeoutLimitms = timeoutLimit * 1000;
           
            // Case-insensitive, so "True" or "TRUE" selects windowless mode. Anything else,
            // including the default "false", opens the main window.
            if (CommandLine.arg3.ToLower().Equals("true"))
            {
                Console.WriteLine("USING WINDOWLESS!!!!");
                windowLess = true;

                // Queue new main window in background thread (for windowless app)
                ThreadPool.QueueUserWorkItem(new WaitCallback(startWindowLess), autoEvent);

                // Wait for thread to finish startup
                autoEvent.WaitOne();
            }
            else
            {
                Console.WriteLine("USING MAIN!!!!");
                new MainWindow();
                // Run without a form keeps the message loop alive after windows close, until
                // Application.Exit or ExitThread is called.
                Application.Run();
            }
           
        }
        static void startWindowLess(Object stateInfo)
        {
            wlm = new WindowlessMain();
        }
    }
}
