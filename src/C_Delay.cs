/*
 * Collects an Eq_Delay across calls through static fields. Open makes the equation and clears
 * DervDefined. The Add methods pass it the output name, the initial value, the input and
 * rate-constant variables and an error limit. Close then adds the derivative variable, marked as
 * defined.
 */
namespace ModelSolver
{
public class C_Delay
	{
	private static Eq_Delay DL;
	private static string DelayName;
	private static bool DervDefined;
	private static string DervName;

	public static void Open(PData PD)
		{
		DL = new Eq_Delay();
		DervDefined = false;
		}
	public static void AddName(PData PD)
		{
		DelayName = PD.Content;
		}
	public static void AddOutputName(PData PD)
		{
		CTools.MakeVariableName( PD );
		DL.AddName( PD.Var.GlobalName );
		}
	public static void AddInitialVal(PData PD)
		{
		DL.AddVal( CTools.GetNumber( PD ) );
		}
	public static void AddInputName(PData PD)
		{
		Var_Var V = new Var_Var();
		CTools.MakeVariableName( PD );
		V.Name = PD.Var.GlobalName;
		DL.AddInput( V );
		}
	public static void AddRateConstName(PData PD)
		{
		Var_Var V = new Var_Var();
		CTools.MakeVariableName( PD );
		V.Name = PD.Var.GlobalName;
		DL.AddRateConst( V );
		}
	public static void AddDervName(PData PD)
		{
		DervName = PD.Content;
		DervDefined = true;
		}
	public static void AddErrorLim(PData PD)
		{
		DL.AddErrorLim( CTools.GetNumber( PD ) );
		}

	public static void Close(PData PD)
		{
		Var_Var V = new Var_Var();

		// A name given to AddDervName wins; otherwise "_Derv" is appended to the AddName content,
		// so "Pipe" gives "Pipe_Derv". PD.Content is overwritten before MakeVariableName.
		if ( DervDefined )	{PD.Content = DervName;}
		else				{PD.Content = DelayName + "_Derv";}
		CTools.MakeVariableName( PD );
		V.Name = PD.Var.GlobalName;
		V.IsDefined = true;
		DL.AddDerv( V );
		}
	}
}
