/*
 * Builds the STag entries for a diffeq element: an opening tag with C_DiffEq.Open, then name,
 * integralname, initialval, dervname and errorlim text tags each routed to a matching C_DiffEq Add
 * callout, and a closing tag with C_DiffEq.Close. name, integralname and dervname are ONEONLY,
 * while initialval and errorlim are ZEROORONE.
 */
namespace ModelSolver
{
    /// <summary>
    ///	The XML description of the diffeq semantics.
    /// </summary>
    public class S_DiffEq
    {
        /// <summary>
        /// XML file description of the diffeq semantics.
        /// </summary>
        public static void Make()
        {
            // diffeq
            new STag("diffeq", STag.Types.OPENTAG, STag.Processes.SKIPTEXT,
                STag.Permits.ANYNUMBER, new STag.CalloutDelegate(C_DiffEq.Open));

            // name
            new STag("name", STag.Types.OPENTAG, STag.Processes.GETTEXT,
                STag.Permits.ONEONLY, new STag.CalloutDelegate(C_DiffEq.AddName));
            // Closing name tag, which like every child closing tag here passes a null callout.
            new STag("/name", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,
                STag.Permits.ONEONLY, null);
		
            // integralname
            new STag("integralname", STag.Types.OPENTAG, STag.Processes.GETTEXT,
                STag.Permits.ONEONLY, new STag.CalloutDelegate(C_DiffEq.AddIntegralName));
            // Among the element definitions here, integralname appears only in this file.
            new STag("/integralname", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,
                STag.Permits.ONEONLY, null);

            // initialval
            new STag("initialval", STag.Types.OPENTAG, STag.Processes.GETTEXT,
                STag.Permits.ZEROORONE, new STag.CalloutDelegate(C_DiffEq.AddInitialVal));
            new STag("/initialval", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,
                STag.Permits.ONEONLY, null);

            // dervname
            new STag("dervname", STag.Types.OPENTAG, STag.Processes.GETTEXT,
                STag.Permits.ONEONLY, new STag.CalloutDelegate(C_DiffEq.AddDervName));
            // dervname is ONEONLY here, unlike its ZEROORONE entry in S_Delay.
            new STag("/dervname", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,
                STag.Permits.ONEONLY, null);

            // errorlim
            new STag("errorlim", STag.Types.OPENTAG, STag.Processes.GETTEXT,
                STag.Permits.ZEROORONE, new STag.CalloutDelegate(C_DiffEq.AddErrorLim));
            // Closing errorlim; the errorlim tag itself is ZEROORONE and may be absent.
            new STag("/errorlim", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,
                STag.Permits.ONEONLY, null);

            // /diffeq
            new STag("/diffeq", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,
                STag.Permits.ONEONLY, new STag.CalloutDelegate(C_DiffEq.Close));
        }
    }
}
