/*
 * Serialises every registered curve into XML-like text and passes it to IPC_Out_Curves.Make. Each
 * curve gets a name element, then one point element per input point with its X, Y and slope. After
 * that comes one coeff element per fitted piece, with its boundary X and four coefficients.
 * Numbers are written through Real.GetImage. Curves appear in creation order, and a curve that has
 * not been fitted yet produces no coeff elements.
 */
using System;
using System.Text;
using System.Collections;

namespace ModelSolver
{
    public class Curve_Message
    {
        public static void Make()
        {
            // Padding.
            StringBuilder Content = new StringBuilder(10000);
            string nl = Environment.NewLine;

            // Tags.
            string CRV1 = "<curve>";
            string CRV2 = "</curve>" + nl;

            string NM1 = "<name>";
            string NM2 = "</name>" + nl;

            string XY1 = "<point>";
            string XY2 = "</point>" + nl;
            string X1 = "<x>";
            string X2 = "</x>";
            string Y1 = "<y>";
            string Y2 = "</y>";
            string SL1 = "<slope>";
            string SL2 = "</slope>";

            string CF1 = "<coeff>";
            string CF2 = "</coeff>" + nl;
            // The x tag is shared by points and coefficients; only the enclosing point or coeff
            // element tells them apart.
            string CX1 = "<x>";
            string CX2 = "</x>";
            string C01 = "<c0>";
            string C02 = "</c0>";
            string C11 = "<c1>";
            string C12 = "</c1>";
            string C21 = "<c2>";
            string C22 = "</c2>";
            string C31 = "<c3>";
            string C32 = "</c3>";

            // Get curves.
            ArrayList Curves = Curve.GetCurves();
            foreach(Curve Cvs in Curves)
            {
                // Add curve header.
                Content.Append(CRV1);
                Content.Append(NM1 + Cvs.Name + NM2);

                // Add points.
                foreach (Curve_Point Pt in Cvs.Points)
                {
                    Content.Append(XY1);
                    Content.Append(X1 + Real.GetImage(Pt.X) + X2); 
                    Content.Append(Y1 + Real.GetImage(Pt.Y) + Y2);
                    Content.Append(SL1 + Real.GetImage(Pt.Slope) + SL2);
                    Content.Append(XY2);
                }

                // Add coefficients.
                foreach (Curve_Cs Coeff in Cvs.Coeffs)
                {
                    Content.Append(CF1);
                    Content.Append(CX1 + Real.GetImage(Coeff.X) + CX2);
                    Content.Append(C01 + Real.GetImage(Coeff.C0) + C02);
                    Content.Append(C11 + Real.GetImage(Coeff.C1) + C12);
                    Content.Append(C21 + Real.GetImage(Coeff.C2) + C22);
                    Content.Append(C31 + Real.GetImage(Coeff.C3) + C32);
                    Content.Append(CF2);
                }

                // Each curve element ends with a newline, so the output holds one curve block
                // after another.
                Content.Append(CRV2);
            }

            // Go.
            IPC_Out_Curves.Make(Content.ToString());
        }
    }
}
