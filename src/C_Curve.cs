/*
 * Builds a Curve point by point through static fields. OpenPoint starts a new Curve_Point, and
 * AddX, AddY and AddSlope set fields on that current point. ClosePoint adds the point to the
 * curve. Close calls Fit with PD once all points are in.
 */
namespace ModelSolver
{
public class C_Curve
	{
	private static Curve Crv;
	private static Curve_Point Pt;

	public static void Open(PData PD)
		{
		Crv = new Curve();
		}

	public static void AddName(PData PD)
		{
		CTools.MakeGlobalName( PD );
		Curve.UniqueName( PD );
		Crv.AddName( PD.Name );
		}

	public static void OpenPoint(PData PD)
		{
		Pt = new Curve_Point();
		}

	public static void AddX(PData PD)
		{
		Pt.X = CTools.GetNumber( PD );
		}
	public static void AddY(PData PD)
		{
		Pt.Y = CTools.GetNumber( PD );
		}
	public static void AddSlope(PData PD)
		{
		Pt.Slope = CTools.GetNumber( PD );
		}
	public static void ClosePoint(PData PD)
		{
		Crv.AddPoint( Pt );
		}

	public static void Close(PData PD)
		{
		Crv.Fit( PD );
		}
	}
}
