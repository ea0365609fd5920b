/*
 * Registers the tags of the listed visual controls by calling each control's Make in turn; it adds
 * no tag of its own.
 */
namespace ModelSolver
{
	public class S_Visuals
	{
		public static void Make()
		{
			// The controls of a panel or a group box.
			S_ShowValue.Make() ;
			S_ShowTable.Make() ;
			S_ShowGraph.Make() ;
			S_ShowCurve.Make() ;
			S_ShowMap.Make() ;
			S_ShowBargraph.Make() ;
			S_ShowClock.Make() ;
			S_ShowBitmap.Make() ;
			S_ShowBitmapFile.Make() ;
			S_ShowFile.Make() ;
			S_ShowPanelName.Make() ;
			S_SlideBar.Make() ;
			S_CheckBox.Make() ;
			S_CheckMark.Make() ;
			S_RadioButtons.Make() ;
			S_EditBox.Make() ;
			S_InfoButton.Make() ;
			S_ActionButton.Make() ;
			S_Label.Make() ;
			S_Note.Make() ;
			S_StructureName.Make() ;
			S_ValueBar.Make() ;
		}
	}
}
