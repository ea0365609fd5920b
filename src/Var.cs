/*
 * Counts constructed instances in Count until Reset sets it back to zero.
 */
namespace ModelSolver
{
	public class Var
	{
		public static int Count;
		public string StructureName;
		public string LocalName;
		public string GlobalName;
		public Var()
		{
			Count++;
		}
		public static void Reset()
		{
			Count = 0;
		}
	}
}
