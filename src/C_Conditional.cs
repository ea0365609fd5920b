/*
 * Builds one Work_Conditional per Open and keeps it in a static field. AddName gives the same
 * global name as both its name and its parent. The test, true and false values are each parsed by
 * MathParser and stored twice: as the parse result and as PD.Math read afterwards.
 */
using System;

namespace ModelSolver
{
public class C_Conditional
	{
	private static Work_Conditional Work;

	public static void Open(PData PD)
		{
		Work = new Work_Conditional();
		}

	public static void AddName(PData PD)
		{
		CTools.MakeGlobalName( PD );
		Work.AddName( PD.Name );
		Work.AddParent( PD.Name );
		}

	public static void AddTest(PData PD)
		{
		Work.AddTestMaths( MathParser.Parse(PD) );
		Work.AddTestMath( PD.Math );
		}

	public static void AddTrue(PData PD)
		{
		Work.AddTrueMaths( MathParser.Parse(PD) );
		Work.AddTrueMath( PD.Math );
		}

	public static void AddFalse(PData PD)
		{
		Work.AddFalseMaths( MathParser.Parse(PD) );
		Work.AddFalseMath( PD.Math );
		}

	public static void Close(PData PD)
		{
		}
	}
}
