/*
 * Sends a text dump of a curve through IPC_Out_CurveData. The string overload finds the curve by
 * name and hands it to the Curve overload. That overload lists the curve's name, then three lines
 * per point and five per coefficient set, with each block followed by a blank line.
 */
using System;
using System.Collections;
namespace ModelSolver
{
public class Curve_Requests
	{
	public static void RequestData( string Name )
		{
		ArrayList Items = Curve.GetCurves();
		foreach ( Curve Item in Items )
			{
			// Only the first curve whose Name matches is sent, because of the break; a name with
			// no match sends nothing.
			if ( Item.Name == Name)
				{
				RequestData( Item );
				break;
				}
			}
		}
	public static void RequestData( Curve Item )
		{
		// Build Data Items
		string Data = "";
		string Crlf = Environment.NewLine;
		Data += "Name : " + Item.Name + Crlf + Crlf;
		foreach ( Curve_Point Pt in Item.Points )
			{
			Data += "X : " + Pt.X + Crlf;
			Data += "Y : " + Pt.Y + Crlf;
			Data += "Slope : " + Pt.Slope + Crlf + Crlf;
			}
		foreach ( Curve_Cs Cs in Item.Coeffs )
			{
			Data += "X : " + Cs.X + Crlf;
			Data += "C0 : " + Cs.C0 + Crlf;
			Data += "C1 : " + Cs.C1 + Crlf;
			Data += "C2 : " + Cs.C2 + Crlf;
			Data += "C3 : " + Cs.C3 + Crlf + Crlf;
			}
		IPC_Out_CurveData.Make( Data );
		}
	}
}
