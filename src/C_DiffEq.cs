/*
 * Collects an Eq_DiffEq: Open creates it, and the integral name, initial value, derivative
 * variable and error limit are then added. Unlike the other derivative handlers, the derivative
 * here comes only from AddDervName, with no default name. AddName and Close do nothing.
 */
namespace ModelSolver
{
public class C_DiffEq
	{
	private static Eq_DiffEq DE;

	public static void Open(PData PD)
		{
		DE = new Eq_DiffEq();
		}
	public static void AddName(PData PD)
		{
		}
	public static void AddIntegralName(PData PD)
		{
		CTools.MakeVariableName( PD );
		DE.AddName( PD.Var.GlobalName );
		}
	public static void AddInitialVal(PData PD)
		{
		DE.AddVal( CTools.GetNumber( PD ) );
		}
	public static void AddDervName(PData PD)
		{
		Var_Var V = new Var_Var();
		CTools.MakeVariableName( PD );
		V.Name = PD.Var.GlobalName;
		DE.AddDerv( V );
		}
	public static void AddErrorLim(PData PD)
		{
		DE.AddErrorLim( CTools.GetNumber( PD ) );
		}

	public static void Close(PData PD)
		{
		}
	}
}
