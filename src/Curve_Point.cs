/*
 * Input sample for a curve: position X, value Y, and the slope the fitted pieces must match at
 * that point.
 */
namespace ModelSolver
{
	public class Curve_Point
	{
        public double X;
		public double Y;
		public double Slope;
	}
}
