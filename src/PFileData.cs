/*
 * Saved position in one file, pushed and restored by PFileStack around includes.
 */
namespace ModelSolver
{
//=====================
public class PFileData
//=====================
{
public File File;
public string FileContent;
public int PosInFile;
public int FileTagCount;
public string PathName;
} // end class
}
