/*
 * Answers requests about variables by queueing replies on the out outputs. Index and name lookups
 * go through Find, which queues a failed request reply when nothing matches, so a lookup request
 * gets either its answer or that failure. RestartModel returns every value to its IC.
 */
namespace ModelSolver
{
	public class Var_Base_Messages
	{
		public static void RequestRoster()
		{
			foreach (Var_Base V in Var_Base.Vars)
				IPC_Out_VarRoster.Make(V.Name);
			// A roster is built one name per Make and then sent once, after the loop.
			IPC_Out_VarRoster.Send();
		}
		public static void RequestData(int Index)
		{
			Var_Base V = Find(Index);
			if (V != null)
				RequestData(V);
		}
		public static void RequestData(string Name)
		{
			Var_Base V = Find(Name);
			if (V != null)
				RequestData(V);
		}
		public static void RequestData(Var_Base V)
		{
			string crlf = System.Environment.NewLine;
			string Data = "Name : " + V.Name + crlf;
			Data += "Type : " + V.Type + crlf + crlf;
			Data += "Current Value : " + Real.GetImage(V.Val) + crlf;
			Data += "Initial Value : " + Real.GetImage(V.IC) + crlf;
			Data += "Default IC : " + Real.GetImage(V.DefaultIC) + crlf + crlf;
			Data += "Is Defined? " + V.IsDefined.ToString() + crlf;
			Data += "Can Change Value? " + V.CanChangeValue.ToString() + crlf;
			Data += "Is Read Only? " + V.IsReadOnly.ToString() + crlf + crlf;
			// Subclasses add their own lines through ExtraData, which is empty in the base class.
			IPC_Out_VarData.Make(Data + V.ExtraData());
		}
		public static void GetVariableIndex(string Name)
		{
			Var_Base V = Find(Name);
			if (V != null)
				IPC_Out_VariableIndex.Make(V.Index);
		}
		public static void GetValueByIndex(int Index)
		{
			Var_Base V = Find(Index);
			if (V != null)
				IPC_Out_Value.Make(V.Val);
		}
		public static void GetValueByName(string Name)
		{
			Var_Base V = Find(Name);
			if (V != null)
				IPC_Out_Value.Make(V.Val);
		}
		public static void RequestParmRoster()
		{
			foreach (Var_Base V in Var_Base.Vars)
				if (V is Var_Parm)
					IPC_Out_ParmRoster.Make(V.Name);
			IPC_Out_ParmRoster.Send();
		}
		// A variable that is not there is answered as a failed request.
		public static Var_Base Find(int Index)
		{
			// With 5 variables, indexes 0 to 4 are found, while -1 or 5 gives a failed request and
			// null.
			if (Index >= 0 && Index < Var_Base.Vars.Count)
				return (Var_Base)Var_Base.Vars[Index];
			IPC_Out_DocRequestFailed.Make();
			return null;
		}
		static Var_Base Find(string Name)
		{
			Var_Base V = Var_Base.Get(Name);
			if (V == null)
				IPC_Out_DocRequestFailed.Make();
			return V;
		}
		public static void RestartModel()
		{
			// Every value goes back to its IC, and then the timers get back their initial state.
			foreach (Var_Base V in Var_Base.Vars)
				V.Val = V.IC;
			Var_TimerVar.RestartModel();
		}
	}
}
