using System;
using System.Text;

namespace ModelSolver
{
    // The purpose of the controller cache is to allow controller information to
    // be sent with results. Each time a core is run, the cache is constructed.
    // Cache information is included with a core report and is used by the
    // integration tools. The paradigm is similar to that of Fl_Combo - just
    // launch it and forget it. After the core has been started, the information
    // in the cache cannot be retrieved since it is no longer needed.

    public class ControllerCache
    {
        // Content.
        private static StringBuilder Content = new StringBuilder(2000000);
        private static string nl = System.Environment.NewLine;

        //--------------
        // Content Tools
        //--------------

        public static void AddOpen(string Name)
        {
            // No newline here, so content can follow on the same line.
            Content.Append("<" + Name + ">");
        }

        public static void AddOpen_nl(string Name)
        {
            Content.Append("<" + Name + ">" + nl);
        }

        public static void AddClose(string Name)
        {
            Content.Append("</" + Name + ">" + nl);
        }

        public static void AddEmpty(string Name)
        {
            Content.Append("<" + Name + "/>" + nl);
        }

        public static void AddContent(string ContentArg)
        {
            // Pads one space each side, so AddElement("k", "5") writes "<k> 5 </k>" followed by a
            // newline.
            Content.Append(" " + ContentArg + " ");
        }

        public static void AddElement(string Name, string ContentArg)
        {
            AddOpen(Name);
            AddContent(ContentArg);
            AddClose(Name);
        }


        //----
        // Get
        //----

        public static string Get()
        {
            // Wraps the buffer in a controllerinfo root on every call and leaves the buffer
            // unchanged.
            string Tag1 = "<controllerinfo>" + nl;
            string Tag2 = "</controllerinfo>" + nl;
            return Tag1 + Content.ToString() + Tag2;
        }

        // For debugging.
        public static void Dump()
        {
            IO_Writer.Write("J:\\Work\\DUMP", Content.ToString());
        }
    }
}
