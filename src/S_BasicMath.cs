/*
 * Appends eleven statement tag groups in this order at the current chain position, nesting them
 * under the open tag built last.
 */
namespace ModelSolver
{
    public class S_BasicMath {
        public static void Make()
        {
            S_Beep.Make();
            S_CalcLag.Make();
            S_Call.Make();
            S_Conditional.Make();
            S_Copy.Make();
            S_Def.Make();
            S_ExitBlock.Make();
            S_Message.Make();
            S_Page.Make();
            S_Stop.Make();
            S_Timer.Make();
        }
    }
}
