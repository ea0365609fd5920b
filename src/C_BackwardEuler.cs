/*
 * Collects the parts of an Eq_BackwardEuler across calls through static fields. Open makes a new
 * equation and clears DervDefined. The Add methods pass it resolved variable names and parsed
 * numbers, and Close adds the derivative variable. Open must therefore run before any method that
 * reaches BE, or BE is still null.
 */
namespace ModelSolver
{
public class C_BackwardEuler
	{
	private static Eq_BackwardEuler BE;
	private static string BackwardEulerName;
	private static bool DervDefined;
	private static string DervName;

	public static void Open(PData PD)
		{
		BE = new Eq_BackwardEuler();
		DervDefined = false;
		}
	public static void AddName(PData PD)
		{
		BackwardEulerName = PD.Content;
		}
	public static void AddIntegralName(PData PD)
		{
		CTools.MakeVariableName( PD );
		BE.AddName( PD.Var.GlobalName );
		}
	public static void AddInitialVal(PData PD)
		{
		BE.AddVal( CTools.GetNumber( PD ) );
		}
	public static void AddF1Name(PData PD)
		{
		Var_Var V = new Var_Var();
		CTools.MakeVariableName( PD );
		V.Name = PD.Var.GlobalName;
		BE.AddF1( V );
		}
	public static void AddF2Name(PData PD)
		{
		Var_Var V = new Var_Var();
		CTools.MakeVariableName( PD );
		V.Name = PD.Var.GlobalName;
		BE.AddF2( V );
		}
	public static void AddDervName(PData PD)
		{
		DervName = PD.Content;
		DervDefined = true;
		}
	public static void AddErrorLim(PData PD)
		{
		BE.AddErrorLim( CTools.GetNumber( PD ) );
		}

	public static void Close(PData PD)
		{
		Var_Var V = new Var_Var();

		// A name given to AddDervName wins; otherwise "_Derv" is appended to the AddName content,
		// so "Tank" becomes "Tank_Derv". PD.Content is overwritten here before MakeVariableName
		// resolves it.
		if ( DervDefined )	{PD.Content = DervName;}
		else				{PD.Content = BackwardEulerName + "_Derv";}
		CTools.MakeVariableName( PD );
		V.Name = PD.Var.GlobalName;
		V.IsDefined = true;
		BE.AddDerv( V );
		}
	}
}
