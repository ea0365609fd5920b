namespace ModelSolver
{

//====================
public class Math_Curve : Math_Base
//====================
{

Curve CurveObject;
public string CurveName;

//-----------------------------
public override void Calc(RunData RD)
//-----------------------------
{
if (CurveObject == null) {
   RD.Variable = CurveName;
   CurveObject = Curve.Get(RD);
   }
double V = MathStack.Pop(RD);
double R = CurveObject.Calc(V);
MathStack.Push(RD,R);
}

} // end class
} // end namespace
