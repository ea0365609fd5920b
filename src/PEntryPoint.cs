/*
 * Runs the two top-level parses: a model file and the command-line text. Call resets static parser
 * state, records the root file, builds the model schema, loads the file and runs PParserEngine,
 * then requires the tag stack to be empty before reporting success. A PDataException from
 * expression parsing is folded into its PData and rethrown, so the outer handler reports both
 * kinds of failure. ParseCommandLine follows the same path on in-memory text and sets the
 * StartupManager failure flag when it fails.
 */
using System;

namespace ModelSolver
{

//=========================
public class PEntryPoint
//=========================
{

//--------------
public static void Call(string FileName)
//--------------
{

try {
try {
   // Reset runs before the first PData is made, so PData.Reset zeroes Count and the PData created
   // below gets ID 1.
   Reset();
   PTimer.Start();
   PFileManager.StoreRootData(FileName);
   PData PD = new PData();

// Make the schema
   PD.SchemaRoot = SchemaMaker.Make(new SchemaMaker.RootType(S_Model.Make));
   if (PD.SchemaRoot == null) MsgBox.Show("Schema maker failed.");

   // Get blocks from the root and any includes.
   Console.WriteLine("Trying File " + FileName);
   // PathName is still "", so Load combines nothing with the bare root file name and then joins
   // the result to the stored root directory.
   PD.Attr = PFileManager.RootFileName;
   PFileManager.Load(PD);

   PParserEngine.Call(PD);

   // Done if the stack is empty
   if (!PTagStack.IsEmpty())
      IncompleteDocument(PD);

   PTimer.Finish();

   // Notify IDE that the parsing actually finished and do some reporting.
   IPC_Out_ParseOutcome.Done();

   if (!CommandLine.arg3.ToLower().Equals("true"))
      StatusBarManager.ShowText("Parsing ... Done.");
   else Console.WriteLine("Parsing ... Done.");
}
// An expression error carries its report beside the PData being parsed.
catch (PDataException PX) {
   PData PD = PX.ExceptingPData;
   // Copying the report fields lets the outer catch treat expression errors like any other PData
   // failure.
   PD.Subject = PX.Subject; PD.No = PX.No; PD.Error = PX.Error; PD.Comment = PX.Comment;
   throw PD;
   }
}

catch (PData Except) {
   IPC_Out_ParseOutcome.Failed();
   Except.Application = AppMain.AppName;
   Except.Activity = "Parsing Model";
   PTagStack.GetImage(Except);
   IPC_Out_ParserReport.Make(Except);
   if (!CommandLine.arg3.ToLower().Equals("true"))
      StatusBarManager.ShowText("Parsing ... Failed.");
   else Console.WriteLine("Parsing ... Failed.");
   // The report dialog is shown only outside console mode.
   if (!CommandLine.arg3.ToLower().Equals("true")) PParserReport.Show(Except);
   }
}

//-----------------------
public static void ParseCommandLine(string Content)
//-----------------------
{

try {
   Reset();
   PData PD = new PData();

   // The content is passed in rather than loaded, so the start position is set here instead of by
   // PFileManager.Load.
   PD.PosInFile = 0;

   PD.SchemaRoot = SchemaMaker.Make(S_CommandLine.Make);
   if (PD.SchemaRoot == null) MsgBox.Show("Schema maker failed.");

   PD.FileContent = Content;

   // Get blocks
   PParserEngine.Call(PD);

   // Done if the stack is empty
   if (!PTagStack.IsEmpty())
      IncompleteDocument(PD);

 } // end try

catch (PData Except) {
   Except.Application = AppMain.AppName;
   Except.Activity = "Parsing Command Line";
   PTagStack.GetImage(Except);
   IPC_Out_ParserReport.Make(Except);
   StartupManager.CommandLineParseFailed = true;

   if (!CommandLine.arg3.ToLower().Equals("true"))
      StatusBarManager.ShowText("Parsing Command Line ... Failed.");
   else Console.WriteLine("Parsing Command Line ... Failed.");
   }
}

//----------------------------------
static void Reset()
//----------------------------------
{
PParserEngine.Reset();
PToken.Reset();
File.Reset();
Var.Reset();
PData.Reset();
C_Structure.Reset();
Var_Base.Reset();
Var_Var.Reset();
Var_WhiteNoise.Reset();
Var_NormalDistribution.Reset();
Eq_IntBase.Reset();
Eq_ImplicitEq.Reset();
Eq_Lag.Reset();
Curve.Reset();
WorkBlock.Reset();
WorkEntryPoint.Reset();
WorkStack.Reset();
}

//--------------------------
static void IncompleteDocument(PData PD)
//--------------------------
{
// Thrown when parsing ends with tags still open on PTagStack.
PD.Subject = "Document Error";
PD.No = 10710;
PD.Error = "Incomplete document element";
PD.Comment = "The parse ended with an incomplete document element (root element) and possibly some incomplete child elements.";
throw PD;
}
} // end class
} // end namespace
