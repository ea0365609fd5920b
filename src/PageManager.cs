/*
 * Buffers page strings and sends them in queue order through IPC_Out_Page on Flush. Flush leaves
 * the list intact, so Clear must run before a new batch. While turned off, Clear, Queue and Flush
 * do nothing.
 */
using System.Collections;

namespace ModelSolver
{
//=========================
public class PageManager
//=========================
{

static ArrayList Pages = new ArrayList(10);
static bool IsActive = true;

//------------------
public static void Clear()
//------------------
{
if (IsActive) Pages.Clear();
}

//------------------
public static void Queue(string Page)
//------------------
{
if (IsActive) Pages.Add(Page);
}

//------------------
public static void Flush()
//------------------
{
if (IsActive)
   foreach(string Page in Pages) 
      IPC_Out_Page.Make(Page);
}

//------------------
public static void TurnOn()
//------------------
{
IsActive = true;
}

//------------------
public static void TurnOff()
//------------------
{
IsActive = false;
}

} // end class
} // end namespace
