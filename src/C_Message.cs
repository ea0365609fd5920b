/*
 * Creates a Work_Message holding PD.Content; no reference is kept here.
 */
namespace ModelSolver
{
public class C_Message
	{
	public static void AddMessage(PData PD)
		{
		Work_Message mesg = new Work_Message();
		mesg.AddMessage( PD.Content );
		}
	}
}
