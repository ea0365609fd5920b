/*
 * Builds the STag entries for a delay element: an opening tag with C_Delay.Open, seven child text
 * tags each routed to a matching C_Delay Add callout, and a closing tag with C_Delay.Close. name,
 * outputname, inputname and rateconstname are ONEONLY, while initialval, dervname and errorlim are
 * ZEROORONE. Every child closing tag is ONEONLY with a null callout.
 */
namespace ModelSolver
{
    /// <summary>
    ///	The XML description of the delay semantics.
    /// </summary>
    public class S_Delay
    {
        /// <summary>
        /// XML file description of the delay semantics.
        /// </summary>
        public static void Make()					
        {
            // delay
            new STag("delay", STag.Types.OPENTAG, STag.Processes.SKIPTEXT,
                STag.Permits.ANYNUMBER, new STag.CalloutDelegate(C_Delay.Open));

            // name
            new STag("name", STag.Types.OPENTAG, STag.Processes.GETTEXT,
                STag.Permits.ONEONLY, new STag.CalloutDelegate(C_Delay.AddName));
            // Shares the tag name "name" with the other element definitions, with C_Delay.AddName
            // as its callout.
            new STag("/name", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,
                STag.Permits.ONEONLY, null);

            // outputname
            new STag("outputname", STag.Types.OPENTAG, STag.Processes.GETTEXT,
                STag.Permits.ONEONLY, new STag.CalloutDelegate(C_Delay.AddOutputName));
            new STag("/outputname", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,
                STag.Permits.ONEONLY, null);

            // initialval
            new STag("initialval", STag.Types.OPENTAG, STag.Processes.GETTEXT,
                STag.Permits.ZEROORONE, new STag.CalloutDelegate(C_Delay.AddInitialVal));
            // initialval may be left out because it is ZEROORONE, while its closing tag is
            // ONEONLY.
            new STag("/initialval", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,
                STag.Permits.ONEONLY, null);

            // inputname
            new STag("inputname", STag.Types.OPENTAG, STag.Processes.GETTEXT,
                STag.Permits.ONEONLY, new STag.CalloutDelegate(C_Delay.AddInputName));
            new STag("/inputname", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,
                STag.Permits.ONEONLY, null);

            // rateconstname
            new STag("rateconstname", STag.Types.OPENTAG, STag.Processes.GETTEXT,
                STag.Permits.ONEONLY, new STag.CalloutDelegate(C_Delay.AddRateConstName));
            // rateconstname is ONEONLY, and it is a tag that the diffeq element does not have.
            new STag("/rateconstname", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,
                STag.Permits.ONEONLY, null);

            // dervname
            new STag("dervname", STag.Types.OPENTAG, STag.Processes.GETTEXT,
                STag.Permits.ZEROORONE, new STag.CalloutDelegate(C_Delay.AddDervName));
            // dervname is ZEROORONE here, whereas S_DiffEq registers dervname as ONEONLY.
            new STag("/dervname", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,
                STag.Permits.ONEONLY, null);

            // errorlim
            new STag("errorlim", STag.Types.OPENTAG, STag.Processes.GETTEXT,
                STag.Permits.ZEROORONE, new STag.CalloutDelegate(C_Delay.AddErrorLim));
            // Closing errorlim. The optional errorlim above uses C_Delay.AddErrorLim, just as
            // S_DiffEq uses C_DiffEq.AddErrorLim.
            new STag("/errorlim", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,
                STag.Permits.ONEONLY, null);

            // /delay
            new STag("/delay", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,
                STag.Permits.ONEONLY, new STag.CalloutDelegate(C_Delay.Close));
        }
    }
}
