/*
 * Sends its stored message text out through IPC_Out_Message every time it runs.
 */
namespace ModelSolver
{
	public class Work_Message : Work_Base
	{
		string Message;
		public Work_Message()
		{}
		public void AddMessage(string MessageArg)
		{
			Message = MessageArg;}
		public override void Calc(RunData RD)
		{	
			IPC_Out_Message.Make(Message);}
	}
}
