/*
 * Step that hands its operator to MathOperators.UnaryMath once its operand is on the math stack.
 */
namespace ModelSolver
{
//========================
public class Math_UnaryMath : Math_Base
//========================
{

public string Operator;

//-----------------------------
public override void Calc(RunData RD)
//-----------------------------
{
MathOperators.UnaryMath(RD,Operator);
}

} // end class
} // end namespace
