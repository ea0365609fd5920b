/*
 * Holds the open schema tags on a fixed-size stack while a schema is built. Each open tag's
 * constructor pushes itself and each close tag's constructor pops its matching open tag, so the
 * stack depth equals the current nesting level. Overflow, underflow and reading an empty stack
 * each throw a PData carrying an error number and text.
 */
namespace ModelSolver
{
    /// <summary>
    /// The stack manager for STags.
    /// </summary>
    public class STagStack {
        /// <summary>
        /// The array has MAXINDEX slots, indices 0 to 62. Push refuses only when Index is already
        /// 62, so up to 63 open tags can be nested.
        /// </summary>
        static int MAXINDEX = 63;
        static STag[] Stack = new STag[MAXINDEX];
        /// <summary>
        /// Index of the top entry; -1 means empty.
        /// </summary>
        static int Index = -1;


        public static void Push(STag TagArg)
        {
            //overflow?
            if (Index == MAXINDEX - 1) {
                PData PD = new PData();
                PD.Subject = "Schema Creation Error";
                PD.No = 10510;
                PD.Error = "Schema tag stack overflow";
                PD.Comment = "The schema tag stack overflowed during schema creation. A possible cause "
                    + "is that child elements are nested too deeply.";
                throw PD;
            }


            Index++;
            Stack[Index] = TagArg;
        }

        public static STag Pop()
        {
            //underflow?
            if (Index == -1) {
                PData PD = new PData();
                PD.Subject = "Schema Creation Error";
                PD.No = 10520;
                PD.Error = "Schema tag stack underflow";
                PD.Comment = "The schema tag stack was popped when it was empty. Please file a "
                    + "bug report. A copy of your model will be needed.";
                throw PD;
            }


            // Decrements first, so the popped tag is read from one slot above the new Index. That
            // slot is left holding its reference.
            Index--;
            return Stack[Index + 1];
        }

        public static STag Get()
        {
            //attempt to access empty stack?
            if (Index == -1) {
                PData PD = new PData();
                PD.Subject = "Schema Creation Error";
                PD.No = 10530;
                PD.Error = "Schema get tag failure";
                PD.Comment = "A tag was requested from the schema tag stack when it was empty. Please file a "
                    + "bug report. A copy of your model will be needed.";
                throw PD;
            }
            
            
            return Stack[Index];
        }

        public static void Reset()
        {
            Index = -1;
        }

        public static bool IsEmpty()
        {
            if (Index == -1) {
                return true;
            }
            else {
                return false;
            }
        }

        public static int GetIndex()
        {
            return Index;
        }
    }
}
