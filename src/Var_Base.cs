/*
 * Keeps each constructed variable in one static list. Each constructor appends its own object,
 * records its position as Index, and starts value, IC and default IC as unknown. Lookups by name
 * scan that list.
 */
using System.Collections;

namespace ModelSolver
{
	public class Var_Base
	{
		public static ArrayList Vars = new ArrayList(1000);
		public static int Count = 0;

		public int Index;
		public string Name;
		public string Type;
		public double Val;
		public double IC;
		public double DefaultIC;
		public bool IsDefined;
		public bool CanChangeValue;
		public bool IsReadOnly;

		public Var_Base()
		{
			Count++;
			Index = Vars.Count;
			// Index stays equal to the list position as long as entries are only appended or all
			// cleared.
			Vars.Add(this);
			Val = Real.UnknownVal;
			IC = Real.UnknownVal;
			DefaultIC = Real.UnknownVal;
		}
		public void AddName(string NameArg)
		{
			Name = NameArg;
		}
		public void AddType(string TypeArg)
		{
			Type = TypeArg;
		}
		public void AddVal(double ValArg)
		{
			Val = ValArg;
			IC = ValArg;
			DefaultIC = ValArg;
			IsDefined = true;
		}
		public virtual string ExtraData()
		{
			return "";
		}
		public static Var_Base Get(string NameArg)
		{
			// The first match wins, so with a duplicate name the earlier variable is found.
			foreach (Var_Base V in Vars)
				if (V.Name == NameArg)
					return V;
			return null;
		}
		public static bool IsUniqueName(string NameArg)
		{
			return Get(NameArg) == null;
		}
		public static void NewICs()
		{
			foreach (Var_Base V in Vars)
				if (!V.IsReadOnly)
					V.IC = V.Val;
			Var_TimerVar.NewICs();
		}
		public static void SetValue(string NameArg, double ValArg)
		{
			Var_Base V = Get(NameArg);
			// A missing name, or a variable not marked changeable, is ignored without any reply.
			if (V == null || !V.CanChangeValue)
				return;
			V.Val = ValArg;
			V.IC = ValArg;
		}
		public static void Reset()
		{
			Vars.Clear();
			Count = 0;
		}
	}
}
