/*
 * Passes whatever ControllerCache.Get returns to IPC_Out_ControllerInfo.Make on request.
 */
namespace ModelSolver
    {
    public class DocManager
        {

        static public void RequestControllerInfo ()
            {
            IPC_Out_ControllerInfo.Make ( ControllerCache.Get() );
            }

        }//end class
    }//end namespace
