/*
 * Builds a schema by resetting STag and running the supplied builder. It returns STag.Root only
 * when STagStack ends up empty, and null otherwise.
 */
namespace ModelSolver
    {
    public class SchemaMaker
        {
        public delegate void RootType();
        // ================================
        public static STag Make( RootType RootElement )
            {
            STag.Reset();
            RootElement();

            if ( !STagStack.IsEmpty() )
                return null;

            else
                return STag.Root;
            }
        }
    }
