/*
 * Builds the tag set for a solverin message by creating its opener, calling the Make method of
 * each message kind it may contain, and creating its closer. The solverin opener and closer carry
 * ONEONLY and null callouts, so every callout comes from the nested builders. The order of these
 * calls decides where each message's tags fall between the two solverin entries.
 */
namespace ModelSolver
{
	public class S_SolverIn
	{
		public static void Make()
		{
			// Message from Front To Controller
			// <solverin> ... </solverin>
			new STag("solverin",STag.Types.OPENTAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ONEONLY,
				null) ;

			S_RequestParseMetrics.Make() ;
			S_GeneralMessage.Make();
			S_RequestVarRoster.Make() ;
			S_RequestVarData.Make() ;
			S_RequestIntegralRoster.Make() ;
			S_RequestIntegralData.Make() ;
			S_RequestImplicitRoster.Make() ;
			S_RequestImplicitData.Make() ;
			S_RequestCurveRoster.Make() ;
			S_RequestCurves.Make() ;
			S_GoFor_Message.Make() ;
			S_GoTo_Message.Make() ;
			S_Restart.Make() ;
			S_NewICs.Make() ;
			// S_StopSolution.Make adds the stopsolution empty tag, routed to
			// IPC_In_StopSolution.Empty.
			S_StopSolution.Make();
			S_ActionButton.Make();
			S_SetValue.Make();
			S_SetPipeID.Make();
			S_SetPipeInterval.Make();

			S_AddToValuesGroupByName.Make();
			S_AddToValuesGroupByIndex.Make();
			S_RequestSettling.Make();
			S_RequestMap.Make();
			S_Sending_Current_Values.Make();

			S_RequestValueByIndex.Make();
			S_RequestValueByName.Make();
			S_DontSendValues.Make() ;
			S_SendValues.Make() ;
			S_UseValuesGroup.Make() ;
			S_UseValuesFrame.Make() ;
			S_RequestValuesGroup.Make();
			S_RequestValuesFrame.Make() ;
			S_GetVariableIndex.Make() ;
			S_Scramble.Make() ;

			S_RequestControllerInfo.Make() ;
			S_RequestTitle.Make() ;
			S_ClickActionButton.Make() ;
			S_RequestCurveDataByName.Make() ;
			S_RequestImplicitDataByName.Make() ;
			S_RequestIntegralDataByName.Make() ;
			S_RequestVarDataByName.Make() ;
			S_RequestParmRoster.Make() ;

			new STag("/solverin",STag.Types.CLOSETAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ONEONLY,
				null) ;
		}
	}
}
