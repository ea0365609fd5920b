using System.Reflection;
using System.Drawing;
using System.IO;

namespace ModelSolver
    {
    public class ResourceManager
        {
        //////////////////////////////////////
        public static Icon GetAppIcon()
            {
            string Path = "Model_Solver.Model Solver.ICO";
            Icon I = new Icon( Assembly.GetExecutingAssembly().GetManifestResourceStream( Path ) );
            return I;
            }
        }
    }
