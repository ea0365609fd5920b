/*
 * Defines the ordinary variable type and builds the read-only system variables the solver starts
 * from. Reset creates sixteen variables, names each from SystemNames, gives it a starting value
 * and marks it read-only.
 */
using System.Drawing.Drawing2D;
using System.Security.Permissions;
using System.Windows.Forms;

namespace ModelSolver
{
	public class Var_Var : Var_Base
	{
		/// <summary>
		/// Read only when Reset runs, so a new value reaches X and InitialX only after the next
		/// Reset; both start out equal.
		/// </summary>
		public static double InitialX = 0.0;
		public Var_Var() 
		{ 
			AddType("Ordinary Variable");	
		}
		/// <summary>
		/// The starting values fall into four groups: UndefinedVal for DefaultDx, BiggestDx,
		/// SmallestDx and IntegrationError; UnknownVal for DisplayInterval, Dx, SolutionInterval,
		/// Starting and StopAt; zero for Tries, Steps, Retries and ElapsedTime; and System.Math.PI
		/// for Pi.
		/// </summary>
		public static void Reset()
		{
			Var_Var Item = new Var_Var();
			Item.AddName(SystemNames.DefaultDx);
			Item.AddVal(Real.UndefinedVal);
			Item.IsReadOnly = true;
			Item = new Var_Var();
			Item.AddName(SystemNames.DisplayInterval);
			Item.AddVal(Real.UnknownVal);
			Item.IsReadOnly = true;
			Item = new Var_Var();
			Item.AddName(SystemNames.Dx);
			Item.AddVal(Real.UnknownVal);
			Item.IsReadOnly = true;
			Item = new Var_Var();
			Item.AddName(SystemNames.Pi);
			Item.AddVal( System.Math.PI );
			Item.IsReadOnly = true;
			Item = new Var_Var();
			Item.AddName(SystemNames.SolutionInterval);
			Item.AddVal(Real.UnknownVal);
			Item.IsReadOnly = true;
			Item = new Var_Var();
			Item.AddName(SystemNames.Starting);
			Item.AddVal(Real.UnknownVal);
			Item.IsReadOnly = true;
			Item = new Var_Var();
			Item.AddName(SystemNames.Tries);
			Item.AddVal(0.0);
			Item.IsReadOnly = true;
			Item = new Var_Var();
			Item.AddName(SystemNames.Steps);
			Item.AddVal(0.0);
			Item.IsReadOnly = true;
			Item = new Var_Var();
			Item.AddName(SystemNames.Retries);
			Item.AddVal(0.0);
			Item.IsReadOnly = true;
			Item = new Var_Var();
			Item.AddName(SystemNames.StopAt);
			Item.AddVal(Real.UnknownVal);
			Item.IsReadOnly = true;
			Item = new Var_Var();
			Item.AddName(SystemNames.X);
			Item.AddVal(InitialX);
			Item.IsReadOnly = true;
			Item = new Var_Var();
			Item.AddName(SystemNames.InitialX);
			Item.AddVal(InitialX);
			Item.IsReadOnly = true;
			Item = new Var_Var();
			Item.AddName(SystemNames.BiggestDx);
			Item.AddVal(Real.UndefinedVal);
			Item.IsReadOnly = true;
			Item = new Var_Var();
			Item.AddName(SystemNames.SmallestDx);
			Item.AddVal(Real.UndefinedVal);
			Item.IsReadOnly = true;
			Item = new Var_Var();
			Item.AddName(SystemNames.ElapsedTime);
			Item.AddVal(0.0);
			Item.IsReadOnly = true;
			Item = new Var_Var();
			Item.AddName(SystemNames.IntegrationError);
			Item.AddVal(Real.UndefinedVal);
			Item.IsReadOnly = true;
		}
	}
}
