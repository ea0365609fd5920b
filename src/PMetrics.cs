using System;

namespace ModelSolver
{

//=====================
public class PMetrics
//=====================
{

//----------
public static void Make()
//----------
{
IPC_Out_ParseMetrics.Make(Get());
}
//-----------
public static string Get()
//-----------
{
string Msg = "";
string Path = Environment.NewLine;
Msg += "Parsing Time : " + PTimer.ElapsedTime.ToString("f2") + Path + Path;
Msg += "Tags : " + PParserEngine.TagCount.ToString() + Path;
Msg += "Structures : " + C_Structure.Count.ToString() + Path;
Msg += "Variables : " + Var_Base.Count.ToString() + Path;
Msg += "Integrals : " + Eq_IntBase.Count.ToString() + Path;
Msg += "Implicits : " + Eq_ImplicitEq.Count.ToString() + Path;
Msg += "Curves : " + Curve.Count.ToString() + Path;
Msg += "Blocks : " + WorkBlock.Count.ToString() + Path + Path;
Msg += "Panels : " + C_Panel.Count.ToString() + Path;
return Msg;
}
} // end class
}
