/*
 * Global on/off flag, false until Set is called, which Always reports to callers.
 */
namespace ModelSolver
{
    public class ConditionalIncludes
    {
        static bool IsAlways = false;

        public static bool Always()
        {
            return IsAlways;
        }

        public static void Set(bool Value)
        {
            IsAlways = Value;
        }
    }
}
