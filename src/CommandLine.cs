/*
 * Static holder for the command-line arguments. Get reads them into positional fields that start
 * with defaults, and other code reads those fields directly. The arguments are nested by position,
 * so a later one is recorded only when all earlier ones are present. Parse hands the first
 * argument to the parser when one was given, and AddModel records a model name for display. Until
 * Get runs, every field keeps its default.
 */
using System;
using System.Windows.Forms;

namespace ModelSolver
{
    public class CommandLine
    {
        // Everything passed on the command line.
        public static string Content;

        public static string Arg1 = "Empty";
        public static string Model = "None";

        public static bool HasArg1 = false;
        public static bool HasModel = false;
        public static bool hasArg2 = false;
        public static string arg2 = "false";
        public static bool hasArg3 = false;
        public static string arg3 = "false";
        public static bool hasArg4 = false;
        public static int arg4 = 600;


        private static string[] ContentList;

        public static void Get()
        {
            // Get full content and list.
            Content = Environment.CommandLine;
            // GetCommandLineArgs puts the program path at index 0, so user arguments start at
            // index 1.
            ContentList = Environment.GetCommandLineArgs();

            // Get Arg1, if available.
            if (ContentList.Length > 1)
            {
                HasArg1 = true;
                Arg1 = ContentList[1];
                if (ContentList.Length > 2)
                {
                    hasArg2 = true;
                    arg2 = ContentList[2];
                    if (ContentList.Length > 3)
                    {
                        hasArg3 = true;
                        arg3 = ContentList[3];
                        if(ContentList.Length > 4)
                        {
                            hasArg4 = true;

                            // A non-numeric fourth argument such as "abc" still sets hasArg4 but
                            // leaves arg4 at its default of 600.
                            if (Int32.TryParse(ContentList[4], out int Seconds)) arg4 = Seconds;
                        }
                    }
                }      
            }
        }

        /// <summary>
        /// This overload takes an array that starts with the first user argument, so positions are
        /// shifted down by one and only two arguments are read. It also pops up the first one in a
        /// message box, and Content is still taken from Environment.
        /// </summary>
        public static void Get(string[] ContentList)
        {
            if (ContentList.Length != 0)
                MessageBox.Show(ContentList[0]);
            // Get full content and list.
            Content = Environment.CommandLine;

            // Get Arg1, if available.
            if (ContentList.Length != 0)
            {
                HasArg1 = true;
                Arg1 = ContentList[0];
                if (ContentList.Length > 1)
                {
                    hasArg2 = true;
                    arg2 = ContentList[1];
                }
            }
        }

        public static void Parse()
        {
            // Check availibility.
            if (!HasArg1) return;

            // Do parse.
            PEntryPoint.ParseCommandLine(Arg1);
        }

        public static void AddModel(string ModelArg)
        {
            Model = ModelArg;
            HasModel = true;
        }
    }
}
