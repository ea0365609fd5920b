namespace ModelSolver
{
    /// <summary>
    /// An schema tag definition provides the infrastructure on which
    /// the schema can be implemented.
    /// </summary>
    /// <remarks>
    /// <para>
    /// Name is the exact text that identifies the tag. If the tag has a PData system name, the
    /// tag and the PData system name are the same.
    /// </para>
    /// <para>
    /// Type is OPENTAG, CLOSETAG, or EMPTYTAG.
    /// </para>
    /// <para>
    /// Process is SKIPTEXT, GETTEXT, SKIPELEMENT, or GETELEMENT and determines how
    /// the processing routine handles the text immediately following the tag.
    /// </para>
    /// <para>
    /// Permit is ONEONLY, ONEORMORE, ZEROORONE, ZEROORMORE, or ANYNUMBER.
    /// It indicates how tag is used in the schema (only once, etc.).
    /// </para>
    /// <para>
    /// Callout is a function that implements the open, close, or empty function.
    /// If a function is not needed or useful it is set to null.
    /// </para>
    /// </remarks>
    public class STag
    {
        /// <summary>
        /// Name is the tag's exact text; empty tags carry their trailing slash, as in "nolabel/".
        /// </summary>
        public string Name;
        public Types Type;
        public Processes Process;
        public Permits Permit;
        public CalloutDelegate Callout;
        public Statuses Status;

        /// <summary>
        /// Next points to the following sibling and Side to an open tag's first child. UseSideChain
        /// is true only while an open tag is the newest still-open tag, so the next tag built
        /// becomes its child.
        /// </summary>
        public STag Next;
        public STag Side;
        public bool UseSideChain;

        /// <summary>
        /// Root is the first tag built since the last Reset, and End is where the next tag
        /// attaches.
        /// </summary>
        public static STag Root = null;
        public static STag End = null;




        // constructors
        public STag() {
            Next = null;
            Side = null;
            UseSideChain = false;
        }

        /// <summary>
        /// Building a tag links it into the chain at once, so tags must be built in document order,
        /// and each CLOSETAG needs its OPENTAG still on STagStack.
        /// </summary>
        public STag(string NameArg, Types TypeArg, Processes ProcessArg, Permits PermitArg, CalloutDelegate CalloutArg)
        {
            Name = NameArg;
            Type = TypeArg;
            Process = ProcessArg;
            Permit = PermitArg;
            Callout = CalloutArg;

            Next = null;
            Side = null;

            if (Type == Types.OPENTAG) {
                UseSideChain = true;
            }
            else {
                UseSideChain = false;
            }

            //add tag to chain
            if (Root == null) {
                Root = this;
            }
            else {
                // For a, b, /b, /a this gives a.Side = b, b.Side = /b and b.Next = /a, so a close
                // tag ends its parent's child list.
                if (End.UseSideChain) {
                    End.Side = this;
                }
                else {
                    End.Next = this;
                }
            }

            //build stack
            if (Type == Types.OPENTAG) {
                STagStack.Push(this);
                End = this;
            }
            else if (Type == Types.CLOSETAG) {
                // The parent becomes End again with its side chain shut, so the next tag follows
                // it as a sibling.
                End = STagStack.Pop();
                End.UseSideChain = false;
            }
            else {
                End = this;
            }
        }




        // initialize method
        public void Init()
        {
            //initialize all tags
            for (STag Curr = this; Curr != null; Curr = Curr.Next) {
                // Only the Next chain from this tag is walked, so tags on Side chains keep their
                // Status. Required tags start READY, optional ones ADD and ANYNUMBER ones ALWAYS;
                // DONE is never set here.
                if (Curr.Permit == Permits.ONEONLY) {
                    Curr.Status = Statuses.READY;
                }
                else if (Curr.Permit == Permits.ONEORMORE) {
                    Curr.Status = Statuses.READY;
                }
                else if (Curr.Permit == Permits.ZEROORONE) {
                    Curr.Status = Statuses.ADD;
                }
                else if (Curr.Permit == Permits.ZEROORMORE) {
                    Curr.Status = Statuses.ADD;
                }
                else if (Curr.Permit == Permits.ANYNUMBER) {
                    Curr.Status = Statuses.ALWAYS;
                }
            }
        }




        // reset method
        public static void Reset()
        {
            // STagStack is not touched; the next tag built becomes a new Root.
            Root = null;
            End = null;
        }




        // callout delegate
        public delegate void CalloutDelegate(PData PD);




        // enumerators

        /// <remarks/>
        public enum Permits
        {
            /// <remarks/>
            ONEONLY,
            /// <remarks/>
            ONEORMORE,
            /// <remarks/>
            ZEROORONE,
            /// <remarks/>
            ZEROORMORE,
            /// <remarks/>
            ANYNUMBER,
        }

        /// <remarks/>
        public enum Processes
        {
            /// <remarks/>
            SKIPTEXT,
            /// <remarks/>
            GETTEXT,
            /// <remarks/>
            SKIPELEMENT,
            /// <remarks/>
            GETELEMENT,
        }

        /// <remarks/>
        public enum Statuses
        {
            /// <remarks/>
            READY,
            /// <remarks/>
            ADD,
            /// <remarks/>
            ALWAYS,
            /// <remarks/>
            DONE,
        }

        /// <remarks/>
        public enum Types
        {
            /// <remarks/>
            OPENTAG,
            /// <remarks/>
            CLOSETAG,
            /// <remarks/>
            EMPTYTAG,
        }
    }
}
