/*
 * Builds the map-list, repeat-list and symbol tag sets, in that order.
 */
namespace ModelSolver
{
    public class S_Shared
    {
        static public void Make()
        {
            S_MapList.Make();
            S_RepeatList.Make();
            S_Symbol.Make();
        }

    }
}
