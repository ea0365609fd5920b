namespace ModelSolver
{
    /// <summary>
    /// Starts the program by parsing the command line and the model.
    /// </summary>
    public class StartupManager {
        public static bool CommandLineParseFailed = false;
        public static bool ModelParseFailed = false;


        /// <summary>
        /// Calls the main programs.
        /// </summary>
        public static void Start()
        {
            //parse the command line*******************
            CommandLine.Parse();
            // The flag is checked after Parse runs. When it is set, the model is never parsed.
            if (CommandLineParseFailed)
                return;


            //parse the model*************************
            PEntryPoint.Call(CommandLine.Model);
        }
    }
}
