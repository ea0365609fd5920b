/*
 * Builds the STag entries for a curve: an opening tag with C_Curve.Open, a name text tag, then a
 * point element permitted ONEORMORE, each point holding x, y and slope text tags, and a closing
 * curve tag with C_Curve.Close. C_Curve.OpenPoint and C_Curve.ClosePoint bracket each point, and
 * AddX, AddY and AddSlope take the text of its child tags.
 */
namespace ModelSolver
{
    /// <summary>
    ///	The XML description of the curve semantics.
    /// </summary>
    public class S_Curve
    {
        /// <summary>
        /// XML file description of the curve semantics.
        /// </summary>
        public static void Make()
        {
            // curve
            new STag("curve", STag.Types.OPENTAG, STag.Processes.SKIPTEXT,
                STag.Permits.ANYNUMBER, new STag.CalloutDelegate(C_Curve.Open));

            // curvename
            new STag("name", STag.Types.OPENTAG, STag.Processes.GETTEXT,
                STag.Permits.ONEONLY, new STag.CalloutDelegate(C_Curve.AddName));
            // This name tag uses C_Curve.AddName, while other files build name with their own
            // callouts.
            new STag("/name", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,
                STag.Permits.ONEONLY, null);

            // point
            new STag("point", STag.Types.OPENTAG, STag.Processes.SKIPTEXT,
                STag.Permits.ONEORMORE, new STag.CalloutDelegate(C_Curve.OpenPoint));
            // x, y and slope are each ONEONLY, with their own Add callout.
            new STag("x", STag.Types.OPENTAG, STag.Processes.GETTEXT,
                STag.Permits.ONEONLY, new STag.CalloutDelegate(C_Curve.AddX));
            new STag("/x", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,
                STag.Permits.ONEONLY, null);
            new STag("y", STag.Types.OPENTAG, STag.Processes.GETTEXT,
                STag.Permits.ONEONLY, new STag.CalloutDelegate(C_Curve.AddY));
            new STag("/y", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,
                STag.Permits.ONEONLY, null);
            new STag("slope", STag.Types.OPENTAG, STag.Processes.GETTEXT,
                STag.Permits.ONEONLY, new STag.CalloutDelegate(C_Curve.AddSlope));
            new STag("/slope", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,
                STag.Permits.ONEONLY, null);
            // Unlike the other closing tags in this file, /point has a callout,
            // C_Curve.ClosePoint, paired with OpenPoint.
            new STag("/point", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,
                STag.Permits.ONEONLY, new STag.CalloutDelegate(C_Curve.ClosePoint));

            // /curve
            new STag("/curve", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,
                STag.Permits.ONEONLY, new STag.CalloutDelegate(C_Curve.Close));
        }
    }
}
