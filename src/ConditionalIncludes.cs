namespace ModelSolver
{
    public class ConditionalIncludes
    {
        public static bool Always()
        {
            return true;
        }

        public static void Set(bool Value)
        {
        }
    }
}
