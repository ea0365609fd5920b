/*
 * Collects an Eq_ImplicitEq across calls. Open creates it; AddStartName and AddInitialVal set the
 * start variable and its value, AddEndName sets the end variable, and AddErrorLim sets the error
 * limit. AddName and Close do nothing.
 */
namespace ModelSolver
{
public class C_ImplicitEq
	{
	private static Eq_ImplicitEq IE;

	public static void Open(PData PD)
		{
		IE = new Eq_ImplicitEq();
		}
	public static void AddName(PData PD)
		{
		}
	public static void AddStartName(PData PD)
		{
		CTools.MakeVariableName( PD );
		IE.AddName( PD.Var.GlobalName );
		}
	public static void AddInitialVal(PData PD)
		{
		IE.AddVal( CTools.GetNumber( PD ) );
		}
	public static void AddEndName(PData PD)
		{
		Var_Var V = new Var_Var();
		CTools.MakeVariableName( PD );
		V.Name = PD.Var.GlobalName;
		IE.AddEnd( V );
		}
	public static void AddErrorLim(PData PD)
		{
		IE.AddErrorLim( CTools.GetNumber( PD ) );
		}
	/// <summary>
	/// Each search bound comes in two forms: a variable through AddSearchMinName or
	/// AddSearchMaxName, or a plain number through AddSearchMin or AddSearchMax, which call AddMin
	/// and AddMax.
	/// </summary>
	public static void AddSearchMinName(PData PD)
		{
		Var_Var V = new Var_Var();
		CTools.MakeVariableName( PD );
		V.Name = PD.Var.GlobalName;
		IE.AddSearchMin( V );
		}
	public static void AddSearchMin(PData PD)
		{
		IE.AddMin( CTools.GetNumber( PD ) );
		}
	public static void AddSearchMaxName(PData PD)
		{
		Var_Var V = new Var_Var();
		CTools.MakeVariableName( PD );
		V.Name = PD.Var.GlobalName;
		IE.AddSearchMax( V );
		}
	public static void AddSearchMax(PData PD)
		{
		IE.AddMax( CTools.GetNumber( PD ) );
		}

	public static void Close(PData PD)
		{
		}
	}
}
