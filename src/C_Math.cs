/*
 * Hands four pieces of raw text unchanged from PD.Content to the matching WorkEntryPoint methods:
 * the context, parms, dervs and wrapup.
 */
namespace ModelSolver
{
public class C_Math
	{
	public static void AddContext(PData PD)
		{
		WorkEntryPoint.AddContext( PD.Content );
		}

	public static void AddParms(PData PD)
		{
		WorkEntryPoint.AddParms( PD.Content );
		}

	public static void AddDervs(PData PD)
		{
		WorkEntryPoint.AddDervs( PD.Content );
		}
	public static void AddWrapup(PData PD)
		{
		WorkEntryPoint.AddWrapup( PD.Content );
		}
	}
}
