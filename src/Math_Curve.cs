/*
 * Curve step: the first Calc looks up the curve by name and caches it. Each Calc pops the argument
 * and pushes the curve's result.
 */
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
MathStack.Push(RD,CurveObject.Calc(MathStack.Pop(RD)));
}

} // end class
} // end namespace
