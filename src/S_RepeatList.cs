/*
 * Builds the tag definitions for a repeatlist. It holds one name and an optional first value, then
 * any number of nested repeat blocks, each with one reps count and one step size. Each repeat has
 * its own open and close callouts, OpenRepeat and CloseRepeat, inside the list's Open and Close.
 */
namespace ModelSolver
{
    public class S_RepeatList
    {
        static public void Make()
        {

            //<repeatlist>

            new STag("repeatlist", STag.Types.OPENTAG, STag.Processes.SKIPTEXT, STag.Permits.ANYNUMBER,
                new STag.CalloutDelegate(C_RepeatList.Open));

            new STag("name", STag.Types.OPENTAG, STag.Processes.GETTEXT, STag.Permits.ONEONLY,
                new STag.CalloutDelegate(C_RepeatList.AddName));

            new STag("/name", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, null);

            // firstval is ZEROORONE, so AddFirstVal may never run for a list.
            new STag("firstval", STag.Types.OPENTAG, STag.Processes.GETTEXT, STag.Permits.ZEROORONE,
                new STag.CalloutDelegate(C_RepeatList.AddFirstVal));

            new STag("/firstval", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, null);

            // repeat is ANYNUMBER and reads no text of its own; its values come only from the reps
            // and stepsize child tags.
            new STag("repeat", STag.Types.OPENTAG, STag.Processes.SKIPTEXT, STag.Permits.ANYNUMBER,
                 new STag.CalloutDelegate(C_RepeatList.OpenRepeat));

            // reps and stepsize are each ONEONLY within a repeat block.
            new STag("reps", STag.Types.OPENTAG, STag.Processes.GETTEXT, STag.Permits.ONEONLY,
                new STag.CalloutDelegate(C_RepeatList.AddReps));

            new STag("/reps", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, null);

            new STag("stepsize", STag.Types.OPENTAG, STag.Processes.GETTEXT, STag.Permits.ONEONLY,
                new STag.CalloutDelegate(C_RepeatList.AddStepSize));

            new STag("/stepsize", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, null);

            // CloseRepeat ends one repeat block; C_RepeatList.Close runs only at /repeatlist.
            new STag("/repeat", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY,
                 new STag.CalloutDelegate(C_RepeatList.CloseRepeat));

            //</repeatlist>

            new STag("/repeatlist", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY,
                new STag.CalloutDelegate(C_RepeatList.Close));
        }
    }
}
