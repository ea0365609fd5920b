/*
 * Loads the application icon from the assembly's embedded resources by its exact manifest resource
 * name.
 */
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
            return new Icon( Assembly.GetExecutingAssembly().GetManifestResourceStream( "Model_Solver.Model Solver.ICO" ) );
            }
        }
    }
