/*
 * Builds a Work_Def whose name and parent are the same global name. Its value is stored both as
 * the MathParser result and as PD.Math.
 */
using System;

namespace ModelSolver
{
public class C_Def
	{
	private static Work_Def Work;
	public static void Open(PData PD)
		{
		Work = new Work_Def();
		}

	public static void AddName(PData PD)
		{
		CTools.MakeGlobalName( PD );
		Work.AddName( PD.Name );
		Work.AddParent( PD.Name );
		}

	public static void AddVal(PData PD)
		{
		Work.AddMaths( MathParser.Parse(PD) );
		Work.AddMath( PD.Math );
		}

	public static void Close(PData PD)
		{
		}
	}
}
