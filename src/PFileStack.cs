/*
 * Saves and restores a PData's file position around nested includes, up to 64 levels deep. Push
 * records the current file, path, text, position and tag count. Pop puts them back and clears
 * EndOfFile so parsing resumes in the outer file. FileCount counts pushes and starts at 1 after
 * Reset.
 */
using System;
namespace ModelSolver
{

//=========================
public class PFileStack
//=========================
{

static int MAXINDEX = 63;
/// <summary>
/// MAXINDEX is declared first because static initializers run in text order; otherwise the array
/// would get one slot.
/// </summary>
static PFileData[] Stack = new PFileData[MAXINDEX + 1];
static int Index = -1;
public static int FileCount = 0;

//-----------------
public static void Push(PData PD)
//-----------------
{
// An Index of 63 means 64 entries are held, so a 65th nested push throws 2040.
if (Index == MAXINDEX) {
      PD.Subject = "Parsing Error";
      PD.No = 2040;
      PD.Error = "File stack overflow.";
      PD.Comment = "There are too many nested <?include ... ?> processing instructions. This can be caused by an included file including itself, producing an endless cycle of includes.";
      throw PD;
      }
FileCount++;
Index++;
Stack[Index] = new PFileData();
Stack[Index].File = new File(PD.File);
Stack[Index].PathName = PD.PathName;
Stack[Index].FileContent = PD.FileContent;
Stack[Index].PosInFile = PD.PosInFile;
Stack[Index].FileTagCount = PD.FileTagCount;
}

//-----------------
public static void Pop(PData PD)
//-----------------
{
if (Index == -1) {
   PD.Subject = "Parsing Error";
   PD.No = 2042;
   PD.Error = "File stack underflow";
   PD.Comment = "The file stack was popped when it was empty.";
   throw PD;
   }
PD.File = Stack[Index].File;
PD.PathName = Stack[Index].PathName;
PD.FileContent = Stack[Index].FileContent;
PD.PosInFile = Stack[Index].PosInFile;
PD.FileTagCount = Stack[Index].FileTagCount;
PD.EndOfFile = false;
Index--;
}

//-----------------
public static bool IsEmpty()
//-----------------
{
if (Index == -1)
   return true;
else
   return false;
}

//-----------------
public static void Reset()
//-----------------
{
Index = -1;
FileCount = 1;
}
} // end class
}
