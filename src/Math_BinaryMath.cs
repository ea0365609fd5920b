/*
 * Evaluation step that hands its operator to MathOperators.BinaryMath once both operands are on
 * the math stack.
 */
namespace ModelSolver
{
//=========================
public class Math_BinaryMath : Math_Base
//=========================
{
public string Operator;

//-----------------------------
public override void Calc(RunData RD)
//-----------------------------
{
MathOperators.BinaryMath(RD,Operator);
}

} // end class
} // end namespace
