namespace ModelSolver
{
    public class Curve_Cs
    {
        public double X;
        public double C0;
        public double C1;
        public double C2;
        public double C3;

        public double Calc(double X)
        {
            return C0 + C1 * X + C2 * X * X + C3 * X * X * X;
        }
    }
}
