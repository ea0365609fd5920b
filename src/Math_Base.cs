/*
 * Base of the math steps: construction appends each object to the static Maths list, which
 * NewThread must create first. Subclasses override the empty Calc.
 */
using System.Collections;

namespace ModelSolver
{
//====================
public class Math_Base
//====================
{

// Each thread has its own maths
public static ArrayList Maths;

//------------------
public Math_Base()
//------------------
{
Maths.Add(this);
}

//-------------------------------
public static void NewThread()
//-------------------------------
{
Maths = new ArrayList();
}

//----------------------------
public virtual void Calc(RunData RD)
//----------------------------
{
}
}
}
