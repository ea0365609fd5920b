/*
 * Collects an Eq_Lag across calls through static fields. Open makes the equation and clears
 * DervDefined. The Add methods pass it the output name, the initial value and the input and
 * rate-constant variables. Close then adds the derivative variable, marked as defined.
 */
namespace ModelSolver
{
public class C_Lag
	{
	private static Eq_Lag L;
	private static string LagName;
	private static bool DervDefined;
	private static string DervName;

	public static void Open(PData PD)
		{
		L = new Eq_Lag();
		DervDefined = false;
		}
	public static void AddName(PData PD)
		{
		LagName = PD.Content;
		}
	public static void AddOutputName(PData PD)
		{
		CTools.MakeVariableName( PD );
		L.AddName( PD.Var.GlobalName );
		}
	public static void AddInitialVal(PData PD)
		{
		L.AddVal( CTools.GetNumber( PD ) );
		}
	public static void AddInputName(PData PD)
		{
		Var_Var V = new Var_Var();
		CTools.MakeVariableName( PD );
		V.Name = PD.Var.GlobalName;
		L.AddInput( V );
		}
	public static void AddRateConstName(PData PD)
		{
		Var_Var V = new Var_Var();
		CTools.MakeVariableName( PD );
		V.Name = PD.Var.GlobalName;
		L.AddRateConst( V );
		}
	public static void AddDervName(PData PD)
		{
		DervName = PD.Content;
		DervDefined = true;
		}

	public static void Close(PData PD)
		{
		Var_Var V = new Var_Var();

		// A name given to AddDervName wins; otherwise "_Derv" is appended to the AddName content,
		// so "Flow" gives "Flow_Derv". PD.Content is overwritten before MakeVariableName.
		if ( DervDefined )	{PD.Content = DervName;}
		else				{PD.Content = LagName + "_Derv";}
		CTools.MakeVariableName( PD );
		V.Name = PD.Var.GlobalName;
		V.IsDefined = true;
		L.AddDerv( V );
		}
	}
}
