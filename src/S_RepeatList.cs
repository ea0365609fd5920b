namespace ModelSolver
{
    public class S_RepeatList
    {
        static public void Make()
        {

            //<repeatlist>

            STag T;

            T = new STag("repeatlist", STag.Types.OPENTAG, STag.Processes.SKIPTEXT, STag.Permits.ANYNUMBER,
                new STag.CalloutDelegate(C_RepeatList.Open));

            T = new STag("name", STag.Types.OPENTAG, STag.Processes.GETTEXT, STag.Permits.ONEONLY,
                new STag.CalloutDelegate(C_RepeatList.AddName));

            T = new STag("/name", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, null);

            T = new STag("firstval", STag.Types.OPENTAG, STag.Processes.GETTEXT, STag.Permits.ZEROORONE,
                new STag.CalloutDelegate(C_RepeatList.AddFirstVal));

            T = new STag("/firstval", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, null);

            T = new STag("repeat", STag.Types.OPENTAG, STag.Processes.SKIPTEXT, STag.Permits.ANYNUMBER,
                 new STag.CalloutDelegate(C_RepeatList.OpenRepeat));

            T = new STag("reps", STag.Types.OPENTAG, STag.Processes.GETTEXT, STag.Permits.ONEONLY,
                new STag.CalloutDelegate(C_RepeatList.AddReps));

            T = new STag("/reps", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, null);

            T = new STag("stepsize", STag.Types.OPENTAG, STag.Processes.GETTEXT, STag.Permits.ONEONLY,
                new STag.CalloutDelegate(C_RepeatList.AddStepSize));

            T = new STag("/stepsize", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, null);

            T = new STag("/repeat", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY,
                 new STag.CalloutDelegate(C_RepeatList.CloseRepeat));

            //</repeatlist>

            T = new STag("/repeatlist", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY,
                new STag.CalloutDelegate(C_RepeatList.Close));
        }
    }
}
