/*
 * Records the model title and writes a title block to ControllerCache. The basic and navigator
 * texts are kept in static fields. Close appends one of them to the main window title, and
 * RequestTitle sends the basic text out through IPC_Out_Title.
 */
using System;


using System.Windows.Forms;

namespace ModelSolver
    {
    public class C_Title
        {
        /// <summary>
        /// Starts as "None" and is not reset by Open, so RequestTitle sends the last basic title
        /// seen, or that default if none arrived.
        /// </summary>
        static public String Basic = "None";

        static public bool NavigatorDefined;
        static public string Navigator;


        public static void Open ( PData PD )
            {
            // Cleared on each Open so a navigator from an earlier title block is not reused by
            // Close.
            NavigatorDefined = false;

            ControllerCache.AddOpen_nl ( "title" );
            }


        public static void AddBasic   ( PData PD )
            {
            Basic = PD.Content;

            ControllerCache.AddElement ( "basic", PD.Content );
            }

        public static void AddNavigator   ( PData PD )
            {
            NavigatorDefined = true;
            Navigator = PD.Content;

            ControllerCache.AddElement ( "navigator", PD.Content ); 
            }


        public static void Close ( PData PD )
            {
            // The window title is left alone when the third command-line argument reads "true" in
            // any letter case, e.g. "TRUE" lowers to "true". Otherwise a navigator seen since Open
            // is preferred over the basic title.
            if ( !( CommandLine.arg3.ToLower().Equals ( "true" ) ) )
                {
                if ( NavigatorDefined ) 
                    {
                    MainWindow.AppendTitle ( Navigator );
                    }

                else
                    {
                    MainWindow.AppendTitle ( Basic );
                    }
                }

            ControllerCache.AddClose ( "title" );
            }


        public static void RequestTitle ()
            {
            IPC_Out_Title.Make ( C_Title.Basic );
            }
        }//end class
    }//end namespace
