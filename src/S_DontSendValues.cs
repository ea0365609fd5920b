/*
 * Builds one empty-tag STag, dontsendvalues/, with IPC_In_DontSendValues.Empty as its callout and
 * permitted ANYNUMBER.
 */
namespace ModelSolver
{
    public class S_DontSendValues
    {
        public static void Make()
        {
            new STag("dontsendvalues/", STag.Types.EMPTYTAG, STag.Processes.SKIPTEXT,
                STag.Permits.ANYNUMBER, new STag.CalloutDelegate(IPC_In_DontSendValues.Empty));
        }
    }
}
