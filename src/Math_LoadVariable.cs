/*
 * Variable step: the first Calc resolves the name to a variable and keeps it, and each Calc pushes
 * that variable's current Val.
 */
namespace ModelSolver
{

//==========================
public class Math_LoadVariable : Math_Base
//==========================
{

Var_Base Var;
public string Name;

//-------------------------------
public override void Calc(RunData RD)
//-------------------------------
{
if (Var == null) {
   RD.Variable = Name;
   Var = Var_Base_RunTime.Get(RD);
   }
MathStack.Push(RD,Var.Val);
}

} // end class
} // end namespace
