/*
 * Carries runtime error details and run-control flags, and is thrown as an exception. The solve
 * and restart routines catch it and use Stop to tell a user stop from a failure.
 */
using System;

namespace ModelSolver
    {
    public class RunData:Exception
        {
        public string Application;
        public string Topic;
        public string FileName;
        public string Directory;
        public string Block;
        public string Element;
        public string Parent;
        public string Math;
        public string Variable;
        public string Value;
        public string Error;
        public string ErrorNo;
        public string Comment;
        public string WorkingName;
        public bool ExitBlock;
        public bool Stop;
        public bool Done;
        // ****************************************
        public RunData()
            {
            // Fields not set here (FileName, Directory, Element, Parent, Math and WorkingName)
            // start as null.
            string NA = "N/A";

            Application = AppMain.AppName;
            Topic = "Runtime Error";
            Block = NA;
            Variable = NA;
            Value = NA;
            Error = NA;
            ErrorNo = NA;
            Comment = NA;

            ExitBlock = false;
            Stop = false;
            Done = false;
            }
        // ***************************************
        public void Refresh()
            {
            // Resets only the per-item context fields back to 'N/A'.
            string NA = "N/A";

            Parent = NA;
            Math = NA;
            Variable = NA;
            Value = NA;
            }
        }
    }
