/*
 * Queues the current values of followed variables on the out box while active: either the chosen
 * group, in the order its indexes were added, or the whole frame. UseValuesGroup and
 * UseValuesFrame pick the mode, and Activate and Inactivate gate SendValues. The public send
 * methods skip that gate.
 */
using System.Collections;
using System.Text;

namespace ModelSolver
    {
    // The values the controller follows: a group of variables it chose, or the
    // frame of every variable in Var_Base.Vars order.
    public class ValuesManager
        {
        /// <summary>
        /// Indexes into Var_Base.Vars; nothing here removes them, and an index added twice is sent
        /// twice.
        /// </summary>
        static ArrayList Group = new ArrayList();
        static bool UseGroup = false;
        static bool Active = false;
        static string nl = "\r\n";
        ////////////////////////////////
        public static void AddIndex( int Index )
            {
            // An index out of range is left out, and Find queues a failed request reply for it.
            if ( Var_Base_Messages.Find( Index ) != null )
                Group.Add( Index );
            }
        ////////////////////////////////
        public static void UseValuesGroup()
            {
            UseGroup = true;
            }
        ////////////////////////////////
        public static void UseValuesFrame()
            {
            UseGroup = false;
            }
        ////////////////////////////////
        public static void Activate()
            {
            Active = true;
            }
        ////////////////////////////////
        public static void Inactivate()
            {
            Active = false;
            }
        ////////////////////////////////
        public static void SendValues()
            {
            if ( !Active )
                return;

            if ( UseGroup )
                SendValuesGroup();
            else
                SendValuesFrame();
            }
        ////////////////////////////////
        public static void SendValuesGroup()
            {
            StringBuilder Values = new StringBuilder( "<valuesgroup>" + nl );
            // Adding 2 and then 0 sends the value of Vars[2] before that of Vars[0].
            foreach ( int Index in Group )
                AddVal( Values, (Var_Base)Var_Base.Vars[Index] );
            IPC_OutBox.AddContent( Values.ToString() + "</valuesgroup>" + nl );
            }
        ////////////////////////////////
        public static void SendValuesFrame()
            {
            StringBuilder Values = new StringBuilder( "<valuesframe>" + nl );
            foreach ( Var_Base V in Var_Base.Vars )
                AddVal( Values, V );
            IPC_OutBox.AddContent( Values.ToString() + "</valuesframe>" + nl );
            }
        ////////////////////////////////
        static void AddVal( StringBuilder Values, Var_Base V )
            {
            // Values carry no name or index; only their order tells them apart.
            Values.Append( "<val>" + Real.GetImage( V.Val ) + "</val>" + nl );
            }
        }
    }
