/*
 * Builds a set of small fixed three-item sequences, each an IEnumerable that yields two stored
 * Altova.Mapforce.IMFNode values followed by a constant string such as "EducationCess", "TDS" or
 * "RefundDue". Each sequence hands itself to a nested Enumerator, which keeps a reference back to
 * it and reads the two nodes through that reference as it advances. The MoveNext methods are small
 * state machines: state 1 produces the first node, state 2 the second, state 3 the string, and
 * state 0 ends the walk, while pos counts the items handed out. Every GetEnumerator call creates a
 * fresh enumerator, so one sequence can be walked several times independently. The sequence
 * classes keep only instance fields and share no state with each other.
 */
namespace XmlToDataSet 
{
    using System.Windows.Forms;
    using System.Xml.Schema;
    using System.Collections;
    using System.Web.Services.Protocols;
    using System.Xml.XPath;
    using XmlToDataSet;
    public partial class MappingMapToExcel_file_2 : Altova.TraceProvider
    {
        private partial class seq146_seq_ : IEnumerable
        {
            /// <summary>
            /// Builds a new enumerator bound to this instance on every call, so two loops over the
            /// same sequence never share a position or a current item.
            /// </summary>
            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            
            /// <summary>
            /// Walks the three items of seq146_seq_ one at a time. It keeps no copies of the items;
            /// it reads each node from the owning sequence only when MoveNext reaches it.
            /// </summary>
            class Enumerator : Altova.Mapforce.IMFEnumerator {
                
                /// <summary>
                /// Holds the item produced by the last successful MoveNext. It is null until the
                /// first call, and it keeps the final string after the end, because the call that
                /// returns false does not touch it.
                /// </summary>
                private object current;
                /// <summary>
                /// Starts at 1 so that the first MoveNext yields the first node. Values 2 and 3
                /// select the later items, and 0 means the sequence is exhausted.
                /// </summary>
                private int state = 1;
                /// <summary>
                /// Counts the items handed out so far: 0 before the first MoveNext, then 1, 2 and
                /// 3. The call that returns false leaves it unchanged.
                /// </summary>
                private int pos;
                
                /// <summary>
                /// Back-reference to the owning sequence. A nested type may read the private fields
                /// of the type that contains it, which is how MoveNext reaches the stored nodes.
                /// </summary>
                private seq146_seq_ closure;
                
                public Enumerator(seq146_seq_ closure) {
                    this.closure = closure;
                }
                
                public void Reset() {
                    this.state = 0;
                    this.pos = 0;
                }
                
                /// <summary>
                /// Reports pos, which is the one-based index of Current while enumeration is under
                /// way. It stays at 3 once the last item has been produced.
                /// </summary>
                public int Position {
                    get {
                        return this.pos;
                    }
                }
                
                /// <summary>
                /// Typed as object because the sequence mixes two IMFNode values with a string.
                /// Callers must check the type of each item before using it.
                /// </summary>
                public object Current {
                    get {
                        return current;
                    }
                }
                
                /// <summary>
                /// Trace: the first call sets state to 2, current to the first node and pos to 1,
                /// and returns true. The second call yields the second node with pos 2. The third
                /// yields "EducationCess" with pos 3 and sets state to 0. A fourth call finds state
                /// 0, skips the loop and returns false.
                /// </summary>
                public bool MoveNext() {
                    // Every case returns, so the loop body runs at most once per call. The loop
                    // condition is the part that turns state 0 into a false result.
                    while(state != 0) {
                        switch(state) {
                            case 1:
                                // The next state is stored before returning, so the following call
                                // resumes at the second item rather than repeating this one.
                                state = 2;
                                current = closure.var1_create_attribute_qname;
                                pos = pos + 1;
                                return true;
                            case 2:
                                state = 3;
                                current = closure.var2_create_attribute_qname;
                                pos = pos + 1;
                                return true;
                            case 3:
                                // Moving to state 0 here ends the sequence after this string. No
                                // later call can produce another item.
                                state = 0;
                                current = "EducationCess";
                                pos = pos + 1;
                                return true;
                        }
                    }
                    return false;
                }
                
                /// <summary>
                /// Releases nothing, because the enumerator owns only a reference and two counters.
                /// </summary>
                public void Dispose() {
                }
            }
        }
        
        /// <summary>
        /// Three-item sequence: the two nodes come first, in the order of the constructor
        /// arguments, and the string "GrossTaxLiability" comes last.
        /// </summary>
        private class seq147_seq_ : IEnumerable
        {
            
            /// <summary>
            /// Yielded first. It is assigned only by the constructor, so an enumerator always
            /// returns the value that was passed at construction.
            /// </summary>
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            
            /// <summary>
            /// Stores both nodes without checking them. A null argument is yielded as a null
            /// Current while MoveNext still returns true for that step.
            /// </summary>
            public seq147_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
            {
                
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            
            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            
            class Enumerator : Altova.Mapforce.IMFEnumerator {
                
                private object current;
                private int state = 1;
                private int pos;
                
                private seq147_seq_ closure;
                
                public Enumerator(seq147_seq_ closure) {
                    this.closure = closure;
                }
                
                public void Reset() {
                    this.state = 0;
                    this.pos = 0;
                }
                
                public int Position {
                    get {
                        return this.pos;
                    }
                }
                
                public object Current {
                    get {
                        return current;
                    }
                }
                
                /// <summary>
                /// Trace for nodes a and b: the calls return true with Current a and pos 1, then
                /// true with b and pos 2, then true with "GrossTaxLiability" and pos 3. The next
                /// call returns false, and Current is still the string.
                /// </summary>
                public bool MoveNext() {
                    while(state != 0) {
                        switch(state) {
                            case 1:
                                state = 2;
                                current = closure.var1_create_attribute_qname;
                                pos = pos + 1;
                                return true;
                            case 2:
                                state = 3;
                                current = closure.var2_create_attribute_qname;
                                pos = pos + 1;
                                return true;
                            case 3:
                                state = 0;
                                // This literal is the only thing that distinguishes this
                                // sequence's output from its neighbours, which share the same
                                // two-node prefix layout.
                                current = "GrossTaxLiability";
                                pos = pos + 1;
                                return true;
                        }
                    }
                    return false;
                }
                
                public void Dispose() {
                }
            }
        }
        
        /// <summary>
        /// Always produces exactly three items, whatever the nodes are: the first stored node, the
        /// second stored node, then "Section89".
        /// </summary>
        private class seq148_seq_ : IEnumerable
        {
            
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            
            /// <summary>
            /// Argument order matters: the first parameter becomes the first item of every
            /// enumeration and the second parameter becomes the second item.
            /// </summary>
            public seq148_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
            {
                
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            
            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            
            class Enumerator : Altova.Mapforce.IMFEnumerator {
                
                private object current;
                private int state = 1;
                /// <summary>
                /// Used only by Position. It never limits iteration, which is driven by state
                /// alone.
                /// </summary>
                private int pos;
                
                private seq148_seq_ closure;
                
                public Enumerator(seq148_seq_ closure) {
                    this.closure = closure;
                }
                
                public void Reset() {
                    this.state = 0;
                    this.pos = 0;
                }
                
                public int Position {
                    get {
                        return this.pos;
                    }
                }
                
                public object Current {
                    get {
                        return current;
                    }
                }
                
                /// <summary>
                /// The switch is re-entered on every call from the stored state, so a caller can
                /// pause between items and later continue without the enumerator losing its place.
                /// </summary>
                public bool MoveNext() {
                    while(state != 0) {
                        switch(state) {
                            case 1:
                                state = 2;
                                current = closure.var1_create_attribute_qname;
                                pos = pos + 1;
                                return true;
                            case 2:
                                state = 3;
                                current = closure.var2_create_attribute_qname;
                                pos = pos + 1;
                                return true;
                            case 3:
                                state = 0;
                                // This is the third and final item. Position reads 3 once this
                                // case has run.
                                current = "Section89";
                                pos = pos + 1;
                                return true;
                        }
                    }
                    return false;
                }
                
                public void Dispose() {
                }
            }
        }
        
        /// <summary>
        /// Sequence whose items are its two stored nodes followed by "Section90". Each enumeration
        /// starts again from the first node.
        /// </summary>
        private class seq149_seq_ : IEnumerable
        {
            
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            
            public seq149_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
            {
                
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            
            /// <summary>
            /// Two enumerators from the same instance advance separately. For example, after one
            /// has returned both nodes, a new one still starts at state 1 and yields the first
            /// node.
            /// </summary>
            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            
            class Enumerator : Altova.Mapforce.IMFEnumerator {
                
                private object current;
                private int state = 1;
                private int pos;
                
                /// <summary>
                /// The reference is shared, not copied: all enumerators of one seq149_seq_ read the
                /// same two fields of that instance.
                /// </summary>
                private seq149_seq_ closure;
                
                public Enumerator(seq149_seq_ closure) {
                    this.closure = closure;
                }
                
                public void Reset() {
                    this.state = 0;
                    this.pos = 0;
                }
                
                public int Position {
                    get {
                        return this.pos;
                    }
                }
                
                public object Current {
                    get {
                        return current;
                    }
                }
                
                /// <summary>
                /// Each successful call changes three things together: the next state, the current
                /// item and pos. This keeps Position and Current consistent after every true
                /// result.
                /// </summary>
                public bool MoveNext() {
                    while(state != 0) {
                        switch(state) {
                            case 1:
                                state = 2;
                                current = closure.var1_create_attribute_qname;
                                pos = pos + 1;
                                return true;
                            case 2:
                                state = 3;
                                current = closure.var2_create_attribute_qname;
                                pos = pos + 1;
                                return true;
                            case 3:
                                state = 0;
                                // Ends the walk after yielding "Section90". Any further call
                                // returns false.
                                current = "Section90";
                                pos = pos + 1;
                                return true;
                        }
                    }
                    return false;
                }
                
                public void Dispose() {
                }
            }
        }
        
        /// <summary>
        /// Holds two nodes and yields them before the string "Section91". This gives a caller a
        /// fixed three-entry list built from two variable nodes and one constant.
        /// </summary>
        private class seq150_seq_ : IEnumerable
        {
            
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            
            /// <summary>
            /// The constructor only stores its arguments. No enumeration work happens until
            /// GetEnumerator and MoveNext are called.
            /// </summary>
            public seq150_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
            {
                
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            
            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            
            class Enumerator : Altova.Mapforce.IMFEnumerator {
                
                private object current;
                /// <summary>
                /// Only 0 through 3 are assigned anywhere in this enumerator: the initial 1, the 2
                /// and 3 set during the walk, and the 0 set after the last item.
                /// </summary>
                private int state = 1;
                private int pos;
                
                private seq150_seq_ closure;
                
                public Enumerator(seq150_seq_ closure) {
                    this.closure = closure;
                }
                
                public void Reset() {
                    this.state = 0;
                    this.pos = 0;
                }
                
                public int Position {
                    get {
                        return this.pos;
                    }
                }
                
                public object Current {
                    get {
                        return current;
                    }
                }
                
                /// <summary>
                /// Returns false only once state has reached 0, that is, on the fourth call and any
                /// later call. Repeated calls after the end keep returning false without changing
                /// pos or Current.
                /// </summary>
                public bool MoveNext() {
                    while(state != 0) {
                        switch(state) {
                            case 1:
                                state = 2;
                                current = closure.var1_create_attribute_qname;
                                pos = pos + 1;
                                return true;
                            case 2:
                                state = 3;
                                current = closure.var2_create_attribute_qname;
                                pos = pos + 1;
                                return true;
                            case 3:
                                state = 0;
                                // A string literal, so every enumeration of this sequence yields
                                // the same interned string object as its third item.
                                current = "Section91";
                                pos = pos + 1;
                                return true;
                        }
                    }
                    return false;
                }
                
                public void Dispose() {
                }
            }
        }
        
        /// <summary>
        /// Three-item sequence ending in "NetTaxLiability". Its first two items are the nodes
        /// supplied to the constructor.
        /// </summary>
        private class seq151_seq_ : IEnumerable
        {
            
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            
            public seq151_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
            {
                
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            
            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            
            /// <summary>
            /// Enumerator for seq151_seq_. Its whole progress is held in the three fields below
            /// plus the closure reference.
            /// </summary>
            class Enumerator : Altova.Mapforce.IMFEnumerator {
                
                /// <summary>
                /// Reading Current before the first MoveNext gives null, because no value has been
                /// assigned to this field yet.
                /// </summary>
                private object current;
                private int state = 1;
                private int pos;
                
                private seq151_seq_ closure;
                
                public Enumerator(seq151_seq_ closure) {
                    this.closure = closure;
                }
                
                public void Reset() {
                    this.state = 0;
                    this.pos = 0;
                }
                
                public int Position {
                    get {
                        return this.pos;
                    }
                }
                
                /// <summary>
                /// Returns the stored item without advancing. Reading it several times between
                /// MoveNext calls gives the same object each time.
                /// </summary>
                public object Current {
                    get {
                        return current;
                    }
                }
                
                /// <summary>
                /// Example with nodes x and y: calls one to three give x, y and "NetTaxLiability"
                /// with Position 1, 2 and 3, and the fourth call returns false.
                /// </summary>
                public bool MoveNext() {
                    while(state != 0) {
                        switch(state) {
                            case 1:
                                state = 2;
                                current = closure.var1_create_attribute_qname;
                                pos = pos + 1;
                                return true;
                            case 2:
                                state = 3;
                                current = closure.var2_create_attribute_qname;
                                pos = pos + 1;
                                return true;
                            case 3:
                                state = 0;
                                // Constant third item. Changing this literal changes only what
                                // this sequence yields, not its length.
                                current = "NetTaxLiability";
                                pos = pos + 1;
                                return true;
                        }
                    }
                    return false;
                }
                
                public void Dispose() {
                }
            }
        }
        
        /// <summary>
        /// Yields its two nodes and then "IntrstPayUs234A".
        /// </summary>
        private class seq152_seq_ : IEnumerable
        {
            
            /// <summary>
            /// This field and the next one are private and assigned only in the constructor, so the
            /// sequence's content cannot change after it is created.
            /// </summary>
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            
            public seq152_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
            {
                
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            
            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            
            class Enumerator : Altova.Mapforce.IMFEnumerator {
                
                private object current;
                private int state = 1;
                private int pos;
                
                private seq152_seq_ closure;
                
                public Enumerator(seq152_seq_ closure) {
                    this.closure = closure;
                }
                
                public void Reset() {
                    this.state = 0;
                    this.pos = 0;
                }
                
                public int Position {
                    get {
                        return this.pos;
                    }
                }
                
                public object Current {
                    get {
                        return current;
                    }
                }
                
                /// <summary>
                /// Runs the same state walk from 1 to 2 to 3 to 0 as the other enumerators, but
                /// against this instance's fields and its own literal.
                /// </summary>
                public bool MoveNext() {
                    while(state != 0) {
                        switch(state) {
                            case 1:
                                state = 2;
                                current = closure.var1_create_attribute_qname;
                                pos = pos + 1;
                                return true;
                            case 2:
                                state = 3;
                                current = closure.var2_create_attribute_qname;
                                pos = pos + 1;
                                return true;
                            case 3:
                                state = 0;
                                // The final item. After this call state is 0, so the walk cannot
                                // be continued by further MoveNext calls.
                                current = "IntrstPayUs234A";
                                pos = pos + 1;
                                return true;
                        }
                    }
                    return false;
                }
                
                public void Dispose() {
                }
            }
        }
        
        /// <summary>
        /// Sequence of the first node, the second node and then "IntrstPayUs234B".
        /// </summary>
        private class seq153_seq_ : IEnumerable
        {
            
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            
            /// <summary>
            /// The first argument is the item reached at state 1, and the second is the item
            /// reached at state 2.
            /// </summary>
            public seq153_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
            {
                
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            
            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            
            class Enumerator : Altova.Mapforce.IMFEnumerator {
                
                private object current;
                private int state = 1;
                private int pos;
                
                private seq153_seq_ closure;
                
                public Enumerator(seq153_seq_ closure) {
                    this.closure = closure;
                }
                
                public void Reset() {
                    this.state = 0;
                    this.pos = 0;
                }
                
                /// <summary>
                /// Example: after the second successful MoveNext, Position is 2 and Current is the
                /// second stored node.
                /// </summary>
                public int Position {
                    get {
                        return this.pos;
                    }
                }
                
                public object Current {
                    get {
                        return current;
                    }
                }
                
                /// <summary>
                /// State is the single source of truth here. pos and current are outputs that are
                /// updated alongside it in every case.
                /// </summary>
                public bool MoveNext() {
                    while(state != 0) {
                        switch(state) {
                            case 1:
                                state = 2;
                                current = closure.var1_create_attribute_qname;
                                pos = pos + 1;
                                return true;
                            case 2:
                                state = 3;
                                current = closure.var2_create_attribute_qname;
                                pos = pos + 1;
                                return true;
                            case 3:
                                state = 0;
                                // The third item is a string rather than an IMFNode, so code that
                                // casts every item to IMFNode fails on this one.
                                current = "IntrstPayUs234B";
                                pos = pos + 1;
                                return true;
                        }
                    }
                    return false;
                }
                
                public void Dispose() {
                }
            }
        }
        
        /// <summary>
        /// Three-item sequence ending in "IntrstPayUs234C". The first two items are the stored
        /// nodes.
        /// </summary>
        private class seq154_seq_ : IEnumerable
        {
            
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            
            public seq154_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
            {
                
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            
            /// <summary>
            /// Returned as the non-generic IEnumerator, so a foreach over this sequence sees each
            /// item typed as object.
            /// </summary>
            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            
            class Enumerator : Altova.Mapforce.IMFEnumerator {
                
                private object current;
                private int state = 1;
                private int pos;
                
                private seq154_seq_ closure;
                
                public Enumerator(seq154_seq_ closure) {
                    this.closure = closure;
                }
                
                public void Reset() {
                    this.state = 0;
                    this.pos = 0;
                }
                
                public int Position {
                    get {
                        return this.pos;
                    }
                }
                
                public object Current {
                    get {
                        return current;
                    }
                }
                
                /// <summary>
                /// Trace: state 1 yields the first node (pos 1), state 2 yields the second node
                /// (pos 2), state 3 yields "IntrstPayUs234C" (pos 3) and moves to state 0. After
                /// that the method returns false.
                /// </summary>
                public bool MoveNext() {
                    while(state != 0) {
                        switch(state) {
                            case 1:
                                state = 2;
                                current = closure.var1_create_attribute_qname;
                                pos = pos + 1;
                                return true;
                            case 2:
                                state = 3;
                                current = closure.var2_create_attribute_qname;
                                pos = pos + 1;
                                return true;
                            case 3:
                                state = 0;
                                // Third item of this sequence. Which node it follows depends only
                                // on the constructor argument order.
                                current = "IntrstPayUs234C";
                                pos = pos + 1;
                                return true;
                        }
                    }
                    return false;
                }
                
                public void Dispose() {
                }
            }
        }
        
        /// <summary>
        /// Yields two nodes and then "TotTaxPlusIntrstPay", in that fixed order.
        /// </summary>
        private class seq155_seq_ : IEnumerable
        {
            
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            
            /// <summary>
            /// Keeps references to the two nodes given by the caller. The enumerators read these
            /// same references later.
            /// </summary>
            public seq155_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
            {
                
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            
            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            
            class Enumerator : Altova.Mapforce.IMFEnumerator {
                
                /// <summary>
                /// Set on each successful MoveNext and never cleared, so after the end it still
                /// refers to "TotTaxPlusIntrstPay".
                /// </summary>
                private object current;
                private int state = 1;
                private int pos;
                
                private seq155_seq_ closure;
                
                public Enumerator(seq155_seq_ closure) {
                    this.closure = closure;
                }
                
                public void Reset() {
                    this.state = 0;
                    this.pos = 0;
                }
                
                public int Position {
                    get {
                        return this.pos;
                    }
                }
                
                public object Current {
                    get {
                        return current;
                    }
                }
                
                /// <summary>
                /// The loop body runs at most once per call because every case returns, so each
                /// call yields at most one item.
                /// </summary>
                public bool MoveNext() {
                    while(state != 0) {
                        switch(state) {
                            case 1:
                                state = 2;
                                current = closure.var1_create_attribute_qname;
                                pos = pos + 1;
                                return true;
                            case 2:
                                state = 3;
                                current = closure.var2_create_attribute_qname;
                                pos = pos + 1;
                                return true;
                            case 3:
                                state = 0;
                                // Final, constant item. Setting state to 0 on the line above is
                                // what stops the walk after it.
                                current = "TotTaxPlusIntrstPay";
                                pos = pos + 1;
                                return true;
                        }
                    }
                    return false;
                }
                
                public void Dispose() {
                }
            }
        }
        
        /// <summary>
        /// Sequence whose third and last item is "AdvanceTax". The first and second items are the
        /// stored nodes.
        /// </summary>
        private class seq156_seq_ : IEnumerable
        {
            
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            
            /// <summary>
            /// The constructor arguments map directly onto the two fields that the enumerator
            /// yields first and second.
            /// </summary>
            public seq156_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
            {
                
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            
            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            
            class Enumerator : Altova.Mapforce.IMFEnumerator {
                
                private object current;
                private int state = 1;
                private int pos;
                
                private seq156_seq_ closure;
                
                public Enumerator(seq156_seq_ closure) {
                    this.closure = closure;
                }
                
                public void Reset() {
                    this.state = 0;
                    this.pos = 0;
                }
                
                public int Position {
                    get {
                        return this.pos;
                    }
                }
                
                public object Current {
                    get {
                        return current;
                    }
                }
                
                /// <summary>
                /// With state 0 the condition fails at once and control falls through to return
                /// false. This is how the sequence reports its end.
                /// </summary>
                public bool MoveNext() {
                    while(state != 0) {
                        switch(state) {
                            case 1:
                                state = 2;
                                current = closure.var1_create_attribute_qname;
                                pos = pos + 1;
                                return true;
                            case 2:
                                state = 3;
                                current = closure.var2_create_attribute_qname;
                                pos = pos + 1;
                                return true;
                            case 3:
                                state = 0;
                                // Yielded on the third call. Position becomes 3 at this point.
                                current = "AdvanceTax";
                                pos = pos + 1;
                                return true;
                        }
                    }
                    return false;
                }
                
                public void Dispose() {
                }
            }
        }
        
        /// <summary>
        /// Three-item sequence: the first stored node, the second stored node, then the string
        /// "TDS".
        /// </summary>
        private class seq157_seq_ : IEnumerable
        {
            
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            
            public seq157_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
            {
                
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            
            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            
            /// <summary>
            /// Exposes Position in addition to Current and MoveNext, so a caller can ask how many
            /// items it has taken so far.
            /// </summary>
            class Enumerator : Altova.Mapforce.IMFEnumerator {
                
                private object current;
                private int state = 1;
                private int pos;
                
                private seq157_seq_ closure;
                
                public Enumerator(seq157_seq_ closure) {
                    this.closure = closure;
                }
                
                public void Reset() {
                    this.state = 0;
                    this.pos = 0;
                }
                
                public int Position {
                    get {
                        return this.pos;
                    }
                }
                
                public object Current {
                    get {
                        return current;
                    }
                }
                
                /// <summary>
                /// Each call consumes exactly one state. Skipping an item is not possible; a caller
                /// that wants the string must first pass both nodes.
                /// </summary>
                public bool MoveNext() {
                    while(state != 0) {
                        switch(state) {
                            case 1:
                                state = 2;
                                current = closure.var1_create_attribute_qname;
                                pos = pos + 1;
                                return true;
                            case 2:
                                state = 3;
                                current = closure.var2_create_attribute_qname;
                                pos = pos + 1;
                                return true;
                            case 3:
                                state = 0;
                                // The string item of this sequence. It is the same constant on
                                // every enumeration.
                                current = "TDS";
                                pos = pos + 1;
                                return true;
                        }
                    }
                    return false;
                }
                
                public void Dispose() {
                }
            }
        }
        
        /// <summary>
        /// Yields its two nodes and then "TCS".
        /// </summary>
        private class seq158_seq_ : IEnumerable
        {
            
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            
            public seq158_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
            {
                
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            
            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            
            class Enumerator : Altova.Mapforce.IMFEnumerator {
                
                /// <summary>
                /// Refers to the node or string most recently produced. Before any MoveNext it is
                /// null.
                /// </summary>
                private object current;
                private int state = 1;
                private int pos;
                
                private seq158_seq_ closure;
                
                public Enumerator(seq158_seq_ closure) {
                    this.closure = closure;
                }
                
                public void Reset() {
                    this.state = 0;
                    this.pos = 0;
                }
                
                public int Position {
                    get {
                        return this.pos;
                    }
                }
                
                public object Current {
                    get {
                        return current;
                    }
                }
                
                /// <summary>
                /// Example: for a sequence built from nodes p and q, a foreach loop sees p, q and
                /// "TCS", then stops because the fourth call returns false.
                /// </summary>
                public bool MoveNext() {
                    while(state != 0) {
                        switch(state) {
                            case 1:
                                state = 2;
                                current = closure.var1_create_attribute_qname;
                                pos = pos + 1;
                                return true;
                            case 2:
                                state = 3;
                                current = closure.var2_create_attribute_qname;
                                pos = pos + 1;
                                return true;
                            case 3:
                                state = 0;
                                // Last item. After this call, state is 0 and every later MoveNext
                                // returns false.
                                current = "TCS";
                                pos = pos + 1;
                                return true;
                        }
                    }
                    return false;
                }
                
                public void Dispose() {
                }
            }
        }
        
        /// <summary>
        /// Sequence ending with "SelfAssessmentTax". It is built from two nodes that are returned
        /// first and second.
        /// </summary>
        private class seq159_seq_ : IEnumerable
        {
            
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            
            /// <summary>
            /// Stores the two nodes as given. Both are returned as they are, including null values.
            /// </summary>
            public seq159_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
            {
                
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            
            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            
            class Enumerator : Altova.Mapforce.IMFEnumerator {
                
                private object current;
                private int state = 1;
                private int pos;
                
                private seq159_seq_ closure;
                
                public Enumerator(seq159_seq_ closure) {
                    this.closure = closure;
                }
                
                public void Reset() {
                    this.state = 0;
                    this.pos = 0;
                }
                
                public int Position {
                    get {
                        return this.pos;
                    }
                }
                
                public object Current {
                    get {
                        return current;
                    }
                }
                
                /// <summary>
                /// Drives the same four-state walk as the other enumerators. The only output
                /// specific to this one is its third item.
                /// </summary>
                public bool MoveNext() {
                    while(state != 0) {
                        switch(state) {
                            case 1:
                                state = 2;
                                current = closure.var1_create_attribute_qname;
                                pos = pos + 1;
                                return true;
                            case 2:
                                state = 3;
                                current = closure.var2_create_attribute_qname;
                                pos = pos + 1;
                                return true;
                            case 3:
                                state = 0;
                                // Constant third item. Position reads 3 once this case has run.
                                current = "SelfAssessmentTax";
                                pos = pos + 1;
                                return true;
                        }
                    }
                    return false;
                }
                
                public void Dispose() {
                }
            }
        }
        
        /// <summary>
        /// Three-item sequence whose last item is "BalTaxPayable".
        /// </summary>
        private class seq160_seq_ : IEnumerable
        {
            
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            
            /// <summary>
            /// The first parameter feeds the state-1 step and the second parameter feeds the
            /// state-2 step of every enumerator created from this instance.
            /// </summary>
            public seq160_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
            {
                
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            
            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            
            class Enumerator : Altova.Mapforce.IMFEnumerator {
                
                private object current;
                private int state = 1;
                private int pos;
                
                private seq160_seq_ closure;
                
                public Enumerator(seq160_seq_ closure) {
                    this.closure = closure;
                }
                
                public void Reset() {
                    this.state = 0;
                    this.pos = 0;
                }
                
                public int Position {
                    get {
                        return this.pos;
                    }
                }
                
                public object Current {
                    get {
                        return current;
                    }
                }
                
                /// <summary>
                /// Trace: three true results give the first node, the second node and
                /// "BalTaxPayable" with pos 1, 2 and 3. Every later call returns false.
                /// </summary>
                public bool MoveNext() {
                    while(state != 0) {
                        switch(state) {
                            case 1:
                                state = 2;
                                current = closure.var1_create_attribute_qname;
                                pos = pos + 1;
                                return true;
                            case 2:
                                state = 3;
                                current = closure.var2_create_attribute_qname;
                                pos = pos + 1;
                                return true;
                            case 3:
                                state = 0;
                                // Ends the sequence with this string by moving to the terminal
                                // state 0.
                                current = "BalTaxPayable";
                                pos = pos + 1;
                                return true;
                        }
                    }
                    return false;
                }
                
                /// <summary>
                /// Has nothing to release, so calling Dispose early or more than once has no
                /// effect.
                /// </summary>
                public void Dispose() {
                }
            }
        }
        
        /// <summary>
        /// Yields the two stored nodes, then "RefundDue".
        /// </summary>
        private class seq161_seq_ : IEnumerable
        {
            
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            
            /// <summary>
            /// Captures both nodes for the lifetime of this instance. Each enumerator reads them
            /// through its closure reference.
            /// </summary>
            public seq161_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
            {
                
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            
            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            
            class Enumerator : Altova.Mapforce.IMFEnumerator {
                
                private object current;
                private int state = 1;
                private int pos;
                
                private seq161_seq_ closure;
                
                public Enumerator(seq161_seq_ closure) {
                    this.closure = closure;
                }
                
                public void Reset() {
                    this.state = 0;
                    this.pos = 0;
                }
                
                public int Position {
                    get {
                        return this.pos;
                    }
                }
                
                public object Current {
                    get {
                        return current;
                    }
                }
                
                /// <summary>
                /// Each true result means Current holds a new item. A false result means Current is
                /// left as it was.
                /// </summary>
                public bool MoveNext() {
                    while(state != 0) {
                        switch(state) {
                            case 1:
                                state = 2;
                                current = closure.var1_create_attribute_qname;
                                pos = pos + 1;
                                return true;
                            case 2:
                                state = 3;
                                current = closure.var2_create_attribute_qname;
                                pos = pos + 1;
                                return true;
                            case 3:
                                state = 0;
                                // Third item, produced only after both nodes have been returned.
                                current = "RefundDue";
                                pos = pos + 1;
                                return true;
                        }
                    }
                    return false;
                }
                
                public void Dispose() {
                }
            }
        }
        
        /// <summary>
        /// Three-item sequence ending in the string "RentOfEarlierYrSec25AandAA".
        /// </summary>
        private class seq162_seq_ : IEnumerable
        {
            
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            
            /// <summary>
            /// Only assigns the fields. Nothing is yielded until a caller enumerates the sequence.
            /// </summary>
            public seq162_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
            {
                
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            
            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            
            class Enumerator : Altova.Mapforce.IMFEnumerator {
                
                private object current;
                private int state = 1;
                private int pos;
                
                private seq162_seq_ closure;
                
                public Enumerator(seq162_seq_ closure) {
                    this.closure = closure;
                }
                
                public void Reset() {
                    this.state = 0;
                    this.pos = 0;
                }
                
                public int Position {
                    get {
                        return this.pos;
                    }
                }
                
                public object Current {
                    get {
                        return current;
                    }
                }
                
                /// <summary>
                /// Example: the first call yields the first node with Position 1, and the third
                /// call yields "RentOfEarlierYrSec25AandAA" with Position 3.
                /// </summary>
                public bool MoveNext() {
                    while(state != 0) {
                        switch(state) {
                            case 1:
                                state = 2;
                                current = closure.var1_create_attribute_qname;
                                pos = pos + 1;
                                return true;
                            case 2:
                                state = 3;
                                current = closure.var2_create_attribute_qname;
                                pos = pos + 1;
                                return true;
                            case 3:
                                state = 0;
                                // Constant final item. State 0, set on the line above, makes the
                                // next call return false.
                                current = "RentOfEarlierYrSec25AandAA";
                                pos = pos + 1;
                                return true;
                        }
                    }
                    return false;
                }
                
                public void Dispose() {
                }
            }
        }
        
        /// <summary>
        /// Sequence of the two stored nodes followed by the string
        /// "RentArearsSec25BAfter30pcDeduct".
        /// </summary>
        private class seq163_seq_ : IEnumerable
        {
            
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            
            /// <summary>
            /// The argument order fixes the item order: the first argument is yielded first and the
            /// second argument second.
            /// </summary>
            public seq163_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
            {
                
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            
            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            
            class Enumerator : Altova.Mapforce.IMFEnumerator {
                
                private object current;
                private int state = 1;
                private int pos;
                
                private seq163_seq_ closure;
                
                public Enumerator(seq163_seq_ closure) {
                    this.closure = closure;
                }
                
                public void Reset() {
                    this.state = 0;
                    this.pos = 0;
                }
                
                public int Position {
                    get {
                        return this.pos;
                    }
                }
                
                public object Current {
                    get {
                        return current;
                    }
                }
                
                /// <summary>
                /// Runs the four-state walk for this sequence. Exactly three calls return true
                /// before the first false result.
                /// </summary>
                public bool MoveNext() {
                    while(state != 0) {
                        switch(state) {
                            case 1:
                                state = 2;
                                current = closure.var1_create_attribute_qname;
                                pos = pos + 1;
                                return true;
                            case 2:
                                state = 3;
                                current = closure.var2_create_attribute_qname;
                                pos = pos + 1;
                                return true;
                            case 3:
                                state = 0;
                                // Third and final item. Because it is a string, consumers must not
                                // treat it as an IMFNode.
                                current = "RentArearsSec25BAfter30pcDeduct";
                                pos = pos + 1;
                                return true;
                        }
                    }
                    return false;
                }
                
                /// <summary>
                /// Empty, because the enumerator holds only references and counters.
                /// </summary>
                public void Dispose() {
                }
            }
        }
        
        private partial class seq164_seq_ : IEnumerable
        {
            
            /// <summary>
            /// First of the two nodes this sequence stores. Like the second, it is assigned only in
            /// the constructor.
            /// </summary>
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            
            /// <summary>
            /// Stores both nodes as given and does nothing else.
            /// </summary>
            public seq164_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
            {
                
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            
            /// <summary>
            /// Returns a new enumerator bound to this instance, so each caller gets its own
            /// independent position.
            /// </summary>
            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            
            partial class Enumerator : Altova.Mapforce.IMFEnumerator {
                
                /// <summary>
                /// Stays null until a value is assigned to it; Current simply returns this field.
                /// </summary>
                private object current;
                /// <summary>
                /// Starts at 1, the same starting state that the other enumerators use for their
                /// first item.
                /// </summary>
                private int state = 1;
                /// <summary>
                /// Begins at 0 and is exposed through Position.
                /// </summary>
                private int pos;
                
                /// <summary>
                /// Back-reference to the owning seq164_seq_. Through it the enumerator can read
                /// that instance's private node fields.
                /// </summary>
                private seq164_seq_ closure;
                
                public Enumerator(seq164_seq_ closure) {
                    this.closure = closure;
                }
                
                public void Reset() {
                    this.state = 0;
                    this.pos = 0;
                }
                
                /// <summary>
                /// Returns pos unchanged. Reading it has no side effects.
                /// </summary>
                public int Position {
                    get {
                        return this.pos;
                    }
                }
                
                /// <summary>
                /// Returns the stored current item as object, without advancing the enumerator.
                /// </summary>
                public object Current {
                    get {
                        return current;
                    }
                }
            }
        }
    }
}
