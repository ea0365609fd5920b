/*
 * Step that pushes the number parsed from the expression onto the math stack.
 */
namespace ModelSolver
{

//==========================
public class Math_LoadLiteral : Math_Base
//==========================
{

public double Val;

//-------------------------------
public override void Calc(RunData RD)
//-------------------------------
{
MathStack.Push(RD,Val);
}

} // end class
} // end namespace
