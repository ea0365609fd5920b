namespace ModelSolver
{

using System;

//=====================
public class Msg_TagStack // Push, Pop, GetSide
//=====================
{

static STag Root;
static bool FirstTime;

//---------------------
// INTERFACE
//---------------------
public static void InstallRoot(STag RootArg)
{
Root = RootArg;
// Resets the root's statuses so the schema from an earlier parse starts fresh.
Root.Init();
// The first GetSide returns the root itself, because nothing has been pushed yet.
FirstTime = true;
}

// Push pop
public static void Push(STag TagArg) {
   // Checked before incrementing: 64 slots, indices 0 to 63.
   if (Index == MAXINDEX) {
      PData PD = new PData();
      PD.Subject = "Parsing Error";
      PD.No = 10510;
      PD.Error = "Parser tag stack overflow";
      PD.Comment = "The parser tag stack overflowed during parsing. A possible cause is that child elements are nested to deeply.";
      // This PData is newly made, so it carries none of the caller's parse position.
      throw PD;
   }
   Index++;
   Stack[Index] = TagArg;
   }

// Routine to pop tags from the tag stack
public static STag Pop() {
   if (Index == -1) {
      PData PD = new PData();
      PD.Subject = "Parsing Error";
      PD.No = 10520;
      PD.Error = "Parser tag stack underflow";
      PD.Comment = "The parser tag stack was popped when it was empty.";
      throw PD;
   }
   Index--;
   // Index was decremented first, so Index + 1 is the popped slot.
   return Stack[Index + 1];
   }

// GetSide - This function returns the side logic of the previous tag pushed on the tag stack.  The side logic are the tags that are allowed to appear below the current position.
public static STag GetSide()
{

// The first time through, it is the root
if (FirstTime) {
   FirstTime = false;
   return Root;
   }

// Try to get the previous one from the tag stack
if (Index == -1) {
   PData PD = new PData();
   PD.Subject = "Parsing Error";
   PD.No = 10530;
   PD.Error = "Parser get tag error";
   PD.Comment = "A tag was requested from the parser tag stack when it was empty.";
   throw PD;
   }
// Returns the children of the most recently pushed tag, which are the tags allowed next.
return Stack[Index].Side;
}

// Reset
public static void Reset()
{
Index = -1;
}

//---------------------
// LOCAL
//---------------------
static int MAXINDEX = 63;
static STag[] Stack = new STag[MAXINDEX + 1];
/// <summary>
/// -1 means empty, and Index always points at the top tag.
/// </summary>
static int Index = -1;
}
}
