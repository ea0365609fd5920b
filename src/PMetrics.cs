/*
 * Builds a text summary of the last parse, with its elapsed time and the static counts of tags,
 * structures, variables and more, and sends it through IPC_Out_ParseMetrics.
 */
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
string nl = Environment.NewLine;
// "f2" gives two decimals, so 1.5 prints as 1.50.
Msg += "Parsing Time : " + PTimer.ElapsedTime.ToString("f2") + nl + nl;
Msg += "Tags : " + PParserEngine.TagCount.ToString() + nl;
Msg += "Structures : " + C_Structure.Count.ToString() + nl;
Msg += "Variables : " + Var_Base.Count.ToString() + nl;
Msg += "Integrals : " + Eq_IntBase.Count.ToString() + nl;
Msg += "Implicits : " + Eq_ImplicitEq.Count.ToString() + nl;
Msg += "Curves : " + Curve.Count.ToString() + nl;
Msg += "Blocks : " + WorkBlock.Count.ToString() + nl + nl;
Msg += "Panels : " + C_Panel.Count.ToString() + nl;
return Msg;
}
} // end class
}
