/*
 * One piece of a fitted curve: a cubic in plain powers of X, plus the X up to which Curve.Calc
 * selects this piece.
 */
namespace ModelSolver
{
    public class Curve_Cs
    {
        public double X;
        public double C0;
        public double C1;
        public double C2;
        public double C3;

        public double Calc(double XArg)
        {
            return C0 + C1 * XArg + C2 * XArg * XArg + C3 * XArg * XArg * XArg;
        }
    }
}
