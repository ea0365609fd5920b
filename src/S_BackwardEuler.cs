/*
 * Builds the backwardeuler tag group: a repeatable open tag, child fields read as text, and a
 * close tag with its own callout. The name, integralname, f1name and f2name fields are required
 * once, while initialval, dervname and errorlim may be left out.
 */
namespace ModelSolver
{
    public class S_BackwardEuler {
        public static void Make()
        {
            // The open tag's own text is skipped; only the children carry values.
            new STag("backwardeuler", STag.Types.OPENTAG, STag.Processes.SKIPTEXT, STag.Permits.ANYNUMBER, 
                C_BackwardEuler.Open);
                // Each child's open tag takes its close tag as its Side link, and the next child
                // follows on the open tag's Next. So this order is the order of the sibling chain.
                new STag("name", STag.Types.OPENTAG, STag.Processes.GETTEXT, STag.Permits.ONEONLY, 
                    C_BackwardEuler.AddName);
                new STag("/name", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, null);
                new STag("integralname", STag.Types.OPENTAG, STag.Processes.GETTEXT, STag.Permits.ONEONLY, 
                    C_BackwardEuler.AddIntegralName);
                new STag("/integralname", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, null);
                new STag("initialval", STag.Types.OPENTAG, STag.Processes.GETTEXT, STag.Permits.ZEROORONE, 
                    C_BackwardEuler.AddInitialVal);
                new STag("/initialval", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, null);
                new STag("f1name", STag.Types.OPENTAG, STag.Processes.GETTEXT, STag.Permits.ONEONLY, 
                    C_BackwardEuler.AddF1Name);
                new STag("/f1name", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, null);
                new STag("f2name", STag.Types.OPENTAG, STag.Processes.GETTEXT, STag.Permits.ONEONLY, 
                    C_BackwardEuler.AddF2Name);
                new STag("/f2name", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, null);
                new STag("dervname", STag.Types.OPENTAG, STag.Processes.GETTEXT, STag.Permits.ZEROORONE, 
                    C_BackwardEuler.AddDervName);
                new STag("/dervname", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, null);
                new STag("errorlim", STag.Types.OPENTAG, STag.Processes.GETTEXT, STag.Permits.ZEROORONE, 
                    C_BackwardEuler.AddErrorLim);
                new STag("/errorlim", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, null);
            // Every close tag here is ONEONLY, so Init marks it READY, while the optional children
            // get ADD.
            new STag("/backwardeuler", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, 
                C_BackwardEuler.Close);
        }
    }
}
