/*
 * Builds the tag definitions for a scale with a required min and max and an optional inc. Each
 * value is read as text and passed to its C_Scale callout, between C_Scale.Open and C_Scale.Close.
 */
namespace ModelSolver
{
    public class S_Scale
    {
        //<scale>
        //  <min>0.0</min>
        //  <max>100.0</max>
        //  <inc>2</inc>  <!-- Optional -->
        //</scale>

        static public void Make()
        {
            new STag("scale", STag.Types.OPENTAG, STag.Processes.SKIPTEXT, STag.Permits.ANYNUMBER,
                new STag.CalloutDelegate(C_Scale.Open));

            // min and max are ONEONLY, so every scale carries both.
            new STag("min", STag.Types.OPENTAG, STag.Processes.GETTEXT, STag.Permits.ONEONLY,
                new STag.CalloutDelegate(C_Scale.AddMin));

            new STag("/min", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, null);

            new STag("max", STag.Types.OPENTAG, STag.Processes.GETTEXT, STag.Permits.ONEONLY,
                new STag.CalloutDelegate(C_Scale.AddMax));

            new STag("/max", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, null);

            // inc is ZEROORONE, so C_Scale.AddInc does not run for a scale that omits it.
            new STag("inc", STag.Types.OPENTAG, STag.Processes.GETTEXT, STag.Permits.ZEROORONE,
                new STag.CalloutDelegate(C_Scale.AddInc));

            new STag("/inc", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, null);

            // Close runs after whichever of AddMin, AddMax and AddInc fired for this scale.
            new STag("/scale", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY,
                new STag.CalloutDelegate(C_Scale.Close));
        }
    }
}
