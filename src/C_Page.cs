/*
 * Creates a Work_Page holding PD.Content; no reference is kept here.
 */
namespace ModelSolver
{
public class C_Page
	{
	public static void AddPage(PData PD)
		{
		Work_Page page = new Work_Page();
		page.AddPage( PD.Content );
		}
	}
}
