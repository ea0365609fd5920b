/*
 * Piecewise curve defined by points that each carry an X, a Y and a slope. Fit turns the points
 * into one cubic per interval plus a straight line beyond each end, and Calc evaluates the curve
 * at any X. Every constructed curve registers itself in a static list, which backs name checks,
 * lookup by name during runs, and roster and message output; the list is emptied only by Reset.
 * Callers set a name, add points and must call Fit before Calc, because Calc reads the coefficient
 * list that Fit fills. Errors are raised by filling and throwing the PData or RunData passed in.
 */
using System;
using System.Collections;


namespace ModelSolver
{
    public class Curve
    {
        public string Name;
        public ArrayList Points;
        public ArrayList Coeffs;

        // Track number of curves.
        public static int Count = 0;

        // Hold all curves.
        private static ArrayList Curves = new ArrayList(500);
        public Curve()
        {
            // Registration happens here, so even a curve that later fails validation stays listed
            // until Reset.
            Count++;
            Curves.Add(this);
            Points = new ArrayList();
            Coeffs = new ArrayList();
        }

        public void AddName(string NameArg)
        {
            Name = NameArg;
        }

        public void AddPoint(Curve_Point PointArg)
        {
            Points.Add(PointArg);
        }


        //---------------
        // Fit algorithms
        //---------------

        public void Fit(PData PD)
        {
            // The name is copied into PD first so that any error raised below identifies the
            // curve.
            PD.Name = Name;

            // One last check - abort if there are fewer than two points.
            if (Points.Count < 2)
            {
                IncompleteCurve(PD);
            }

            // X values must be strictly ascending before fitting, because an equal pair would make
            // num1 zero and divide by zero in the segment formulas.
            VerifyAscending(Points, PD);

            int PointCount = Points.Count;
            // With n points there are n-1 segments, and Coeffs ends with n+1 entries: the left
            // tail, n-1 cubics and the right tail. For example, 3 points give 4 entries.
            int SegmentCount = PointCount - 1;

            // Left end.
            FitLeftTail((Curve_Point) Points[0]);

            // Interior.
            for (int i = 0; i <= SegmentCount - 1; i++)
            {
                FitMiddleSegment((Curve_Point) Points[i], (Curve_Point) Points[i + 1]);
            }

            // Right end.
            FitRightTail((Curve_Point) Points[SegmentCount]);
        }

        /// <summary>
        /// The left tail is the tangent line through the first point. With point (2, 5) and slope
        /// 1, C0 = 5 - 1*2 = 3, giving y = 3 + x. Calc selects it for every X up to the first
        /// point's X.
        /// </summary>
        private void FitLeftTail(Curve_Point Pt)
        {
            Curve_Cs Cs = new Curve_Cs();
            Coeffs.Add(Cs);

            Cs.X = Pt.X;
            Cs.C0 = Pt.Y - (Pt.Slope * Pt.X);
            Cs.C1 = Pt.Slope;
            Cs.C2 = 0;
            Cs.C3 = 0;
        }

        /// <summary>
        /// Builds a cubic that passes through both points with both given slopes. X is the
        /// segment's right end, which Calc uses as the upper bound of this piece.
        /// </summary>
        private void FitMiddleSegment(Curve_Point Pt1, Curve_Point Pt2)
        {
            Curve_Cs Cs = new Curve_Cs();
            Coeffs.Add(Cs);

            Cs.X = Pt2.X;

            // Grab values and rename just for readability.
            double x1 = Pt1.X;
            double x2 = Pt2.X;

            double y1 = Pt1.Y;
            double y2 = Pt2.Y;

            double s1 = Pt1.Slope;
            double s2 = Pt2.Slope;

            // Year school algebra.
            double x2_2 = (x2 * x2);
            double x2_3 = (x2 * x2_2);

            // num1 is the signed width x1 - x2, which is negative because the points ascend. num2
            // is how far y1 lies from the tangent line at point 2. num3 is the difference in
            // slope.
            double num1 = (x1 - x2);
            double num1_2 = (num1 * num1);
            double num1_3 = (num1 * num1_2);

            double num2 = y1 - y2 - (s2 * num1);

            double den1 = (2 * num1);
            double den2 = (3 * num1_2);

            double num3 = s1 - s2;

            // The cubic is y2 + s2*d + K*d^2 + L*d^3 with d = x - x2. Requiring value y1 and slope
            // s1 at d = num1 gives K*num1^2 + L*num1^3 = num2 and 2K*num1 + 3L*num1^2 = num3, and
            // these two lines solve that pair.
            double K = (((num2 / num1_3) - (num3 / den2)) / ((num1_2 / num1_3) - den1 / den2));
            double L = (num2 - K * num1_2) / (num1_3);

            // Put final expressions in structure.
            Cs.C0 = y2 - s2 * x2 + K * x2_2 - L * x2_3;
            Cs.C1 = s2 - 2 * K * x2 + 3 * L * x2_2;
            Cs.C2 = K - 3 * L * x2;
            Cs.C3 = L;
        }

        private void FitRightTail(Curve_Point Pt)
        {
            Curve_Cs Cs = new Curve_Cs();
            Coeffs.Add(Cs);

            // Calc never compares against this X. It reaches the right tail only after every
            // earlier boundary has failed.
            Cs.X = Real.InfiniteVal;
            Cs.C0 = Pt.Y - (Pt.Slope * Pt.X);
            Cs.C1 = Pt.Slope;
            Cs.C2 = 0;
            Cs.C3 = 0;
        }

        private static void VerifyAscending(ArrayList Points, PData PD)
        {
            Curve_Point Pt;

            // Fetch first guy.
            Pt = (Curve_Point) Points[0];
            double PrevX = Pt.X;

            // The check loop starts on the second guy.
            for (int i = 1; i <= Points.Count - 1; i++)
            {
                Pt = (Curve_Point) Points[i];
                // Using <= rejects equal X values as well as descending ones.
                if (Pt.X <= PrevX)
                {
                    BadXOrder(PD);
                }

                PrevX = Pt.X;
            }
        }

        private static void IncompleteCurve(PData PD)
        {
            PD.Subject = "Curve Error";
            PD.No = 21100;
            PD.Error = "Incomplete curve : " + PD.Name;
            PD.Comment = "A curve must contain at least two points.";
            throw PD;
        }

        private static void BadXOrder(PData PD)
        {
            PD.Subject = "Curve Error";
            PD.No = 21110;
            PD.Error = "Improper X order : " + PD.Name;
            PD.Comment = "The X values in a curve must be defined in ascending order.";
            throw PD;
        }


        //--------------
        // Math function
        //--------------

        public double Calc(double XArg)
        {
            // Coeffs has an entry for every segment + a right end.

            int SegmentCount = Coeffs.Count - 2;
            Curve_Cs Seg;

            // Find a segment which contains XArg.
            for (int i = 0; i <= SegmentCount; i++)
            {
                Seg = (Curve_Cs) Coeffs[i];
                if (XArg <= Seg.X) return Seg.Calc(XArg);
            }

            // If we get this far, it's the right end.
            Seg = (Curve_Cs) Coeffs[SegmentCount + 1];
            return Seg.Calc(XArg);
        }

        // Name uniqueness check. PD.Name should be preloaded.
        public static void UniqueName(PData PD)
        {
            // A curve already registered under PD.Name counts as a duplicate, including one that
            // was just constructed and given that name.
            foreach(Curve Cvs in Curves)
            {
                if (Cvs.Name == PD.Name)
                {
                    DuplicateName(PD);
                }
            }
        }

        public static void DuplicateName(PData PD)
        {
            PD.Subject = "Curve Error";
            PD.No = 21400;
            PD.Error = "Duplicate curve name : " + PD.Name;
            PD.Comment = "Curve names must be unique across the entire model.";
            throw PD;
        }

        public static Curve Get(RunData RD)
        {
            foreach(Curve Cvs in Curves)
            {
                // The match is an exact, case-sensitive comparison, and the first registered curve
                // with that name is returned.
                if (Cvs.Name == RD.Variable)
                {
                    return Cvs;
                }
            }
            // CantFindCurve always throws, so the null return is not reached.
            CantFindCurve(RD);
            return null;
        }

        private static void CantFindCurve(RunData RD)
        {
            RD.Error = "Can't find this curve : " + RD.Variable;
            RD.ErrorNo = "26220";
            RD.Comment = "A curve has been referenced in a define statement or " +
                                    "something equivalent, but the curve doesn't exist. " +
                                    "The name may be malformed. Or the curve may actually not exist.";
            throw RD;
        }


        //--------------
        // Interrogation
        //--------------

        public static void RequestRoster()
        {
            // One roster entry is made per registered curve, in creation order, and then a single
            // Send goes out.
            foreach (Curve Cvs in Curves)
            {
                IPC_Out_CurveRoster.Make(Cvs.Name);
            }
            IPC_Out_CurveRoster.Send();
        }

        // Reset.
        public static void Reset()
        {
            Count = 0;
            Curves.Clear();
        }

        public static ArrayList GetCurves()
        {
            // This is the registry list itself, so callers see later additions and a Reset.
            return Curves;
        }

    }
}
