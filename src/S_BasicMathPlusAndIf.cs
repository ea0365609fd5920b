/*
 * Appends the andif tags, then the basic math tags.
 */
namespace ModelSolver
{
    public class S_BasicMathPlusAndIf {
        public static void Make()
        {
            S_AndIf.Make();
            S_BasicMath.Make();
        }
    }
}
