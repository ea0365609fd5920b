namespace ModelSolver
{
public class C_Page
	{
	public static void AddMessage(PData PD)
		{
		Work_Page page = new Work_Page();
		page.AddPage( PD.Content );
		}
	}
}
