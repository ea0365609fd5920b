/*
 * Parser state that is also the parser's exception type: routines fill in Subject, No, Error and
 * Comment and throw the PData itself. It holds the current name, attribute and content, the file
 * text and position, and the math tokens. The static Count numbers instances so that each gets an
 * ID, and Reset restarts that numbering. The constructor also creates fresh File and Var objects
 * and clears per-element state.
 */
using System;

namespace ModelSolver
{

//===================
public class PData : Exception
//===================
{

public static int Count;

public string Name;
public string Attr;
public string Content;

public string Stack;
public string Error;
public string Comment;

public File File;
public File AuxFile;
public Var Var;
public Var AuxVar;

public string Subject;

public string FileContent = null;
public int PosInFile = -1;

public int Next;
public int ElementMarker;

public int FileTagCount;

public int No;
public bool Done = false;

public bool EndOfFile;

public string AuxContent;
public string PathName = "";
public string Target;

public int ID;

public string[] Tokens;
public int TokenCount;

public STag SchemaRoot;

public string Application;
public string Activity;

public string Token = "N/A";
public string Math = "N/A";

// Math
public string[] MathTokens;
public int MathIndex;
public int MathMaxIndex;

//----------
public PData()
//----------
{
Count++;
ID = Count;
FileContent = null;
PosInFile = -1;
Done = false;
PathName = "";
File = new File();
AuxFile = new File();
Var = new Var();
AuxVar = new Var();
PrepForElement();
}

//----------------------
public void PrepForElement()
//----------------------
{
Subject = null;
EndOfFile = false;
}

//----------
public static void Reset()
//----------
{
Count = 0;
}

} // end class
} // end namespace
