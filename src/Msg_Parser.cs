/*
 * Parses a message string, or INI content, with Msg_Engine against a schema that is built once and
 * cached in a static field. Message failures are reported through IPC_Out_ParserReport and
 * announced on the status bar, or on the console when the third command-line argument is "true".
 * INI failures only show a message box.
 */
using System;

namespace ModelSolver
{

//==========================
public class Msg_Parser
//==========================
{

//------------------
// LOCAL
//------------------

// Only make these once
static STag MessageRoot = null;
static STag INIRoot = null;


//------------------
// INTERFACE
//------------------
public static void Call(string Msg) {

try {

   PData PD = new PData();
   PD.PosInFile = 0;

   // Make the schema
   if (MessageRoot == null) {
      MessageRoot = SchemaMaker.Make(new SchemaMaker.RootType(S_SolverIn.Make));
      // If the maker returns null, the field stays null, so the next call tries again.
      if (MessageRoot == null) MsgBox.Show("Schema maker failed.");
      }
   PD.SchemaRoot = MessageRoot;

   PD.FileContent = Msg;

   // Call the engine
   Msg_Engine.Call(PD);
   }
   catch (PData Except) {
      Except.Application = AppMain.AppName;
      Except.Activity = "Parsing Message";
      PTagStack.GetImage(Except);
      IPC_Out_ParserReport.Make(Except);
      // The comparison is case-insensitive, so "TRUE" also selects console output.
      if (!CommandLine.arg3.ToLower().Equals("true"))
      	StatusBarManager.ShowText("Parsing message ... Failed.");
      else Console.WriteLine("Parsing message ... Failed."); 
   }
}

//--------------
public static void ParseINI(string Content)
//--------------
{
try {

   PData PD = new PData();
   PD.PosInFile = 0;

   // Make the schema
   if (INIRoot == null) {
      INIRoot = SchemaMaker.Make(new SchemaMaker.RootType(S_INI.Make));
      if (INIRoot == null) MsgBox.Show("Schema maker failed.");
      }
   PD.SchemaRoot = INIRoot;

   PD.FileContent = Content;

   // Call the engine
   Msg_Engine.Call(PD);
   }
   catch (PData) {
      MsgBox.Show("Parsing INI ... Failed.");
   }
}
} // end class
}
