/*
 * Locates and reads model files. StoreRootData splits the root path into a name and a directory.
 * Load resolves each file relative to that directory, reads it whole, strips carriage returns and
 * rewinds the parse position. MakePath turns an attribute into the path prefix used for later
 * loads.
 */
using System;
using System.IO;

namespace ModelSolver
{

//======================
public class PFileManager
//======================
{

public static string RootFileName = null;
public static string RootDirectoryName = null;

//--------------------
public static void StoreRootData(string FullName)
//--------------------
{
RootFileName = Path.GetFileName(FullName);
RootDirectoryName = Path.GetDirectoryName(FullName);
}

//--------------------
public static void Load(PData PD)
//--------------------
{
// With PathName "inc" and Attr "a.xml", this joins inc and a.xml with the platform separator;
// FullName then prefixes the root directory.
string FileName = Path.Combine(PD.PathName,PD.Attr);
PD.File.FileName = Path.GetFileName(FileName);
PD.File.DirectoryName = Path.GetDirectoryName(FileName);
PD.File.FullName = Path.Combine(RootDirectoryName, FileName);

// Lets backslash-separated names open on platforms other than Windows.
if (!Environment.OSVersion.Platform.ToString().Contains("Win"))
    PD.File.FullName = PD.File.FullName.Replace('\\','/');

StreamReader SR;
try {
	SR = new StreamReader(PD.File.FullName);
	} catch {
	   PD.Subject = "File Error";
	   PD.No = 2020;
	   PD.Error = "Can't read this file : " + PD.File.FullName;
	   PD.Comment = "The most likely reason is that the file doesn't exist or the filename specification has an error in it.";
	   throw PD;
	   }
PD.FileContent = SR.ReadToEnd();
SR.Close();
// Stripping CR turns CRLF line ends into LF.
PD.FileContent = PD.FileContent.Replace("\r", "");

if (!CommandLine.arg3.ToLower().Equals("true"))
   StatusBarManager.ShowText("Parsing " + PD.File.FullName);
else Console.WriteLine("Parsing " + PD.File.FullName);

PD.PosInFile = 0;
PD.FileTagCount = 0;
}

//--------------------
public static void MakePath(PData PD)
//--------------------
{
if (PD.Attr == null || PD.Attr.Length == 0) {
   PD.PathName = "";
   return;
   }
int Last = PD.Attr.Length - 1;
// One trailing backslash is dropped: "inc\" becomes "inc", while "inc" is kept as it is.
if (PD.Attr[Last] == '\\') PD.PathName = PD.Attr.Substring(0,Last);
else PD.PathName = PD.Attr;
}

// This routine checks whether the file with the given name exists.
public static bool Verify(string FileName)
 {
 return (System.IO.File.Exists(FileName));
 }
} // end class
}
