using System;

namespace ModelSolver
{

//============================
public class Msg_Engine // Call
//============================
{

//-------------------------
public static void Call(PData PD)
//-------------------------
{

// Skip over until the open of the root
PTools.SkipToOpen(PD);
// With no opening tag at all, nothing is parsed and the tag stack is not touched.
if (PD.EndOfFile) return;

// Set up the tag stack with the root tag
Msg_TagStack.Reset();
// Reset comes before InstallRoot, because the first GetSide returns the root itself rather than a
// stack entry.
Msg_TagStack.InstallRoot(PD.SchemaRoot);

// Loop until out of both content and tokens
bool Done = false;
while (!Done) {

   // This clears EndOfFile, so only the SkipToOpen at the end of the loop decides when to stop.
   PD.PrepForElement();
   PTools.ParseName(PD);
   Parsing(PD);

   PTools.SkipToOpen(PD);
   if (PD.EndOfFile) Done = true;
   }
}

//-------------------------
static void Parsing(PData PD)
//-------------------------
{

// PD.Name contains the element name

string Name = PD.Name;

// Loop through side peak tags
STag Tag = Msg_TagStack.GetSide();
// Walks the tags allowed at this level in schema order. Every tag passed over must already be
// satisfied, which enforces element sequence.
while (Tag != null) {

   // Compare
   if (Name == Tag.Name) {

      // Update the status
      if (Tag.Status == STag.Statuses.DONE) ElementNotAllowed(PD);
      else if (Tag.Permit == STag.Permits.ONEONLY) Tag.Status = STag.Statuses.DONE;
      else if (Tag.Permit == STag.Permits.ONEORMORE) Tag.Status = STag.Statuses.ADD;
      else if (Tag.Permit == STag.Permits.ZEROORONE) Tag.Status = STag.Statuses.DONE;

      // Push the tag
      if (Tag.Type == STag.Types.OPENTAG) {
         // Reset the children's statuses before the push, so each occurrence of a repeating
         // element starts with fresh counts.
         Tag.Side.Init();
         Msg_TagStack.Push(Tag);
         }
 
      // Pop the tag
      else if (Tag.Type == STag.Types.CLOSETAG) {
         // A close tag returns to the parent's list of allowed tags.
         Msg_TagStack.Pop();
         }

      // Process the tag
      if (Tag.Process == STag.Processes.GETTEXT) {
         // The content span runs from the position after the current one up to where ParseContent
         // stops.
         PD.File.StartMarker = PD.PosInFile + 1;
         PTools.ParseContent(PD);
         PD.File.EndMarker = PD.PosInFile;
         }
      else if (Tag.Process == STag.Processes.GETELEMENT) PTools.GetElement(PD);
      else if (Tag.Process == STag.Processes.SKIPELEMENT) PTools.SkipElement(PD);

      // Call the callout
      if (Tag.Callout != null)
         Tag.Callout(PD);

      // Done parsing
      return;
      }

   // If the peak status is READY then a required element was omitted
   if (Tag.Status == STag.Statuses.READY) ElementRequired(PD,Tag.Name);

   // If the peak status is ADD then increment it to DONE
   else if (Tag.Status == STag.Statuses.ADD) Tag.Status = STag.Statuses.DONE;

   // Next
   Tag = Tag.Next;
   }


// Didn't find the tag
IrregularSchema(PD);
}

//----------------------------
static void IrregularSchema(PData PD)
//----------------------------
{
PD.Subject = "Parsing Error";
PD.No = 2210;
PD.Error = "Irregular schema";
PD.Comment = "The schema appears to have an incorrect close tag. Please file a bug report. ";
// PData is itself the exception, so it carries the position and names of the failed parse.
throw PD;
}

//----------------------------
static void ElementRequired(PData PD, string Tag)
//----------------------------
{
PD.Subject = "Parsing Error";
PD.No = 2220;
PD.Error = "An invalid element was encountered. Next required element at this point in the document : " + Tag;
PD.Comment = "The invalid element may be unknown, out of sequence or defined in the wrong order. Sequence and number are significant in XML. Case in element names is also signicant in XML.";
throw PD;
}

//----------------------------
static void ElementNotAllowed(PData PD)
//----------------------------
{
PD.Subject = "Parsing Error";
PD.No = 2230;
PD.Error = "This element is not allowed at this point in the document : " + PD.Name;
PD.Comment = "The order of elements is significant in XML. The order and number of elements created must conform to the specification.";
throw PD;
}

} // end class
} // end namespace
