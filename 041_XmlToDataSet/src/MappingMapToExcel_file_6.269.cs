/*
 * Builds a family of small fixed sequences, each yielding two attribute-name nodes and then one
 * constant string. Each seq class takes its two IMFNode values in its constructor. GetEnumerator
 * gives a fresh Enumerator a reference to that instance, and the Enumerator's MoveNext steps
 * through states 1, 2 and 3 to return the first node, the second node and then the class's own
 * string literal. Apart from their names, the fully shown classes differ only in that literal.
 * Enumeration is lazy: the stored fields are read only when MoveNext runs, and each GetEnumerator
 * call starts a separate pass.
 */
namespace XmlToDataSet {
    using System.Collections;
    using System.Collections.Generic;
    using System.Security.Cryptography.X509Certificates;
    using System.Xml.Schema;
    using System.Xml.XPath;
    using System.Xml.Serialization;
    using XmlNodes = System.Collections.Generic.IEnumerable<Altova.Mapforce.IMFNode>;
    using Altova.Mapforce;

    public partial class MappingMapToExcel_file_6 : Altova.TraceProvider {
        private partial class seq2988_seq_ : System.Collections.IEnumerable {
            private partial class Enumerator : IMFEnumerator {
                /// <summary>
                /// Yields closure.var1_create_attribute_qname, then
                /// closure.var2_create_attribute_qname, then the literal "BSLSCF", one item per
                /// call, moving state from 1 to 2 to 3 to 0 and incrementing pos each time. For
                /// states 1 to 3 the matching case returns at once, so the loop body runs a single
                /// time per call.
                /// </summary>
                public bool MoveNext() {
                    while (state != 0) {
                        switch (state) {
                        case 1:
                            state = 2;
                            // The node is stored into current unchanged, so a null node is yielded
                            // as a null item and MoveNext still returns true.
                            current = closure.var1_create_attribute_qname;
                            pos++;
                            return true;
                        case 2:
                            state = 3;
                            current = closure.var2_create_attribute_qname;
                            pos++;
                            return true;
                        case 3:
                            state = 0;
                            // This is the last of the three items. Setting state to 0 before
                            // returning means the next call skips the loop and returns false.
                            current = "BSLSCF";
                            pos++;
                            return true;
                        }
                    }
                    // This line is reached only once state is 0. Because current and pos are left
                    // as they are, Current still returns the literal after the sequence has ended.
                    return false;
                }

                /// <summary>
                /// Left empty because the enumerator holds only references to its sequence and its
                /// current item, and releases nothing.
                /// </summary>
                public void Dispose() {
                }
            }
        }
        /// <summary>
        /// Three-item sequence of the two stored nodes followed by "SFLSTOT". It implements the
        /// non-generic IEnumerable because the items mix IMFNode and string, so consumers receive
        /// them as object.
        /// </summary>
        private class seq2989_seq_ : System.Collections.IEnumerable {
            /// <summary>
            /// Yielded first. It is assigned only in the constructor, so every enumerator of this
            /// instance sees the same node.
            /// </summary>
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;

            /// <summary>
            /// Stores both nodes without checking them. A null argument is later yielded as a null
            /// item, because MoveNext copies the field into current unchanged.
            /// </summary>
            public seq2989_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }

            /// <summary>
            /// Each call builds a new Enumerator that starts at state 1. Two foreach loops over one
            /// instance therefore each get all three items and do not disturb each other.
            /// </summary>
            public IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }

            private class Enumerator : IMFEnumerator {
                private object current;
                /// <summary>
                /// Count of items yielded so far. It is 1 after the first successful MoveNext and 3
                /// after the third, and it stays 3 once MoveNext starts returning false.
                /// </summary>
                private int pos;
                private seq2989_seq_ closure;
                /// <summary>
                /// State 1 means the next item is the first node, 2 the second node, 3 the literal,
                /// and 0 means finished. With no access modifier the field is private.
                /// </summary>
                int state = 1;

                public Enumerator(seq2989_seq_ closure) {
                    this.closure = closure;
                }

                public void Reset() {
                    this.state = 0;
                    this.pos = 0;
                }

                /// <summary>
                /// Reports pos, which is the 1-based index of the item in Current. For example,
                /// when Current is the second node, Position is 2.
                /// </summary>
                public int Position {
                    get {
                        return this.pos;
                    }
                }

                /// <summary>
                /// Returns null before the first MoveNext because current is never initialised, so
                /// callers must call MoveNext before reading it.
                /// </summary>
                public object Current {
                    get {
                        return this.current;
                    }
                }

                /// <summary>
                /// Trace from a fresh enumerator: the first call returns true with the first node,
                /// the second returns true with the second node, the third returns true with
                /// "SFLSTOT", and every later call returns false.
                /// </summary>
                public bool MoveNext() {
                    while (state != 0) {
                        switch (state) {
                        case 1:
                            state = 2;
                            current = closure.var1_create_attribute_qname;
                            pos++;
                            return true;
                        case 2:
                            state = 3;
                            current = closure.var2_create_attribute_qname;
                            pos++;
                            return true;
                        case 3:
                            state = 0;
                            // After this assignment state is 0, so the while condition fails on
                            // the next call and the method falls through to return false.
                            current = "SFLSTOT";
                            pos++;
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
        /// Same shape as the other seq classes: two stored nodes, then the literal "SFLSA".
        /// </summary>
        private class seq2990_seq_ : System.Collections.IEnumerable {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;

            public seq2990_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }

            /// <summary>
            /// Passes this instance rather than the two nodes, so the enumerator reads the fields
            /// through closure at the moment each item is produced.
            /// </summary>
            public IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }

            private class Enumerator : IMFEnumerator {
                private object current;
                private int pos;
                private seq2990_seq_ closure;
                int state = 1;

                /// <summary>
                /// Keeps a reference to the owning sequence. Several enumerators can share one
                /// sequence because none of them writes to its fields.
                /// </summary>
                public Enumerator(seq2990_seq_ closure) {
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
                /// Returns whatever the last successful MoveNext stored. After the sequence ends it
                /// keeps returning "SFLSA".
                /// </summary>
                public object Current {
                    get {
                        return this.current;
                    }
                }

                /// <summary>
                /// With a fresh enumerator: true with the first node and Position 1, true with the
                /// second node and Position 2, true with "SFLSA" and Position 3, then false on
                /// every later call with Position still 3.
                /// </summary>
                public bool MoveNext() {
                    while (state != 0) {
                        switch (state) {
                        case 1:
                            state = 2;
                            current = closure.var1_create_attribute_qname;
                            pos++;
                            return true;
                        case 2:
                            state = 3;
                            current = closure.var2_create_attribute_qname;
                            pos++;
                            return true;
                        case 3:
                            state = 0;
                            // Final item of this sequence. State becomes 0 here, so no further
                            // items can follow.
                            current = "SFLSA";
                            pos++;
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
        /// Yields the two stored nodes and then "SFLSCU", always in that order and always exactly
        /// three items.
        /// </summary>
        private class seq2991_seq_ : System.Collections.IEnumerable {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;

            public seq2991_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }

            /// <summary>
            /// Every enumerator returned here starts from the first node regardless of any other
            /// enumerator already in progress.
            /// </summary>
            public IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }

            private class Enumerator : IMFEnumerator {
                private object current;
                private int pos;
                private seq2991_seq_ closure;
                /// <summary>
                /// Starts at 1 so that the first MoveNext takes case 1 and yields the first node.
                /// </summary>
                int state = 1;

                public Enumerator(seq2991_seq_ closure) {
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
                        return this.current;
                    }
                }

                /// <summary>
                /// The switch has no default branch. For states 1 to 3 a case always returns, so
                /// each call advances exactly one step.
                /// </summary>
                public bool MoveNext() {
                    while (state != 0) {
                        switch (state) {
                        case 1:
                            state = 2;
                            current = closure.var1_create_attribute_qname;
                            pos++;
                            return true;
                        case 2:
                            state = 3;
                            current = closure.var2_create_attribute_qname;
                            pos++;
                            return true;
                        case 3:
                            state = 0;
                            // Yielded as a string rather than a node, which is why Current is
                            // typed as object.
                            current = "SFLSCU";
                            pos++;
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
        /// Yields the first node, the second node and then "SFLSCF". Only the literal distinguishes
        /// it from its sibling classes.
        /// </summary>
        private class seq2992_seq_ : System.Collections.IEnumerable {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;

            public seq2992_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }

            /// <summary>
            /// Creates the enumerator lazily, and nothing is read from the nodes until MoveNext is
            /// called.
            /// </summary>
            public IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }

            private class Enumerator : IMFEnumerator {
                private object current;
                private int pos;
                private seq2992_seq_ closure;
                int state = 1;

                /// <summary>
                /// Stores the sequence reference. The nodes themselves are fetched on each step
                /// through closure.
                /// </summary>
                public Enumerator(seq2992_seq_ closure) {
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
                        return this.current;
                    }
                }

                /// <summary>
                /// Step order is fixed by the state values: 1 yields var1, 2 yields var2, 3 yields
                /// the literal. The third call sets state to 0, which ends the sequence.
                /// </summary>
                public bool MoveNext() {
                    while (state != 0) {
                        switch (state) {
                        case 1:
                            state = 2;
                            current = closure.var1_create_attribute_qname;
                            pos++;
                            return true;
                        case 2:
                            state = 3;
                            current = closure.var2_create_attribute_qname;
                            pos++;
                            return true;
                        case 3:
                            state = 0;
                            // The third and last item. Both pos and current change here for the
                            // final time.
                            current = "SFLSCF";
                            pos++;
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
        /// Three-item sequence ending in "STLSTOT" after the two stored nodes.
        /// </summary>
        private class seq2993_seq_ : System.Collections.IEnumerable {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;

            public seq2993_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }

            public IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }

            private class Enumerator : IMFEnumerator {
                private object current;
                private int pos;
                private seq2993_seq_ closure;
                int state = 1;

                public Enumerator(seq2993_seq_ closure) {
                    this.closure = closure;
                }

                public void Reset() {
                    this.state = 0;
                    this.pos = 0;
                }

                /// <summary>
                /// pos only grows, by one per successful MoveNext, so it never exceeds 3 for this
                /// sequence.
                /// </summary>
                public int Position {
                    get {
                        return this.pos;
                    }
                }

                public object Current {
                    get {
                        return this.current;
                    }
                }

                /// <summary>
                /// Each case sets the next state before returning. This ordering is what makes the
                /// following call resume at the right item.
                /// </summary>
                public bool MoveNext() {
                    while (state != 0) {
                        switch (state) {
                        case 1:
                            state = 2;
                            current = closure.var1_create_attribute_qname;
                            pos++;
                            return true;
                        case 2:
                            state = 3;
                            current = closure.var2_create_attribute_qname;
                            pos++;
                            return true;
                        case 3:
                            state = 0;
                            // Once this returns, the enumerator is exhausted and later calls
                            // return false without touching current or pos.
                            current = "STLSTOT";
                            pos++;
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
        /// Yields the two stored nodes, then "STLSA".
        /// </summary>
        private class seq2994_seq_ : System.Collections.IEnumerable {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;

            public seq2994_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }

            public IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }

            private class Enumerator : IMFEnumerator {
                private object current;
                private int pos;
                private seq2994_seq_ closure;
                int state = 1;

                /// <summary>
                /// The sequence reference is fixed for the enumerator's lifetime, so every item
                /// comes from the same pair of nodes.
                /// </summary>
                public Enumerator(seq2994_seq_ closure) {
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
                        return this.current;
                    }
                }

                /// <summary>
                /// A foreach over this sequence runs its body three times: with the first node, the
                /// second node and "STLSA".
                /// </summary>
                public bool MoveNext() {
                    while (state != 0) {
                        switch (state) {
                        case 1:
                            state = 2;
                            current = closure.var1_create_attribute_qname;
                            pos++;
                            return true;
                        case 2:
                            state = 3;
                            current = closure.var2_create_attribute_qname;
                            pos++;
                            return true;
                        case 3:
                            state = 0;
                            // Setting state to 0 here makes the while condition false on the next
                            // call.
                            current = "STLSA";
                            pos++;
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
        /// Yields the two stored nodes followed by "STLSCU".
        /// </summary>
        private class seq2995_seq_ : System.Collections.IEnumerable {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;

            public seq2995_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }

            public IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }

            private class Enumerator : IMFEnumerator {
                private object current;
                private int pos;
                private seq2995_seq_ closure;
                int state = 1;

                public Enumerator(seq2995_seq_ closure) {
                    this.closure = closure;
                }

                public void Reset() {
                    this.state = 0;
                    this.pos = 0;
                }

                /// <summary>
                /// After the three items have been yielded, Position reads 3 and stays there.
                /// </summary>
                public int Position {
                    get {
                        return this.pos;
                    }
                }

                public object Current {
                    get {
                        return this.current;
                    }
                }

                /// <summary>
                /// Each call produces exactly one item while state is 1, 2 or 3, then reports false
                /// once state is 0.
                /// </summary>
                public bool MoveNext() {
                    while (state != 0) {
                        switch (state) {
                        case 1:
                            state = 2;
                            current = closure.var1_create_attribute_qname;
                            pos++;
                            return true;
                        case 2:
                            state = 3;
                            current = closure.var2_create_attribute_qname;
                            pos++;
                            return true;
                        case 3:
                            state = 0;
                            // The only item in this class that does not come from a constructor
                            // argument.
                            current = "STLSCU";
                            pos++;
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
        /// Yields the two stored nodes followed by "STLSCF".
        /// </summary>
        private class seq2996_seq_ : System.Collections.IEnumerable {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;

            public seq2996_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }

            public IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }

            private class Enumerator : IMFEnumerator {
                private object current;
                private int pos;
                /// <summary>
                /// Reference back to the owning sequence, used in cases 1 and 2 to read the two
                /// nodes.
                /// </summary>
                private seq2996_seq_ closure;
                int state = 1;

                public Enumerator(seq2996_seq_ closure) {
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
                        return this.current;
                    }
                }

                /// <summary>
                /// A trace from state 1 gives var1_create_attribute_qname,
                /// var2_create_attribute_qname and "STLSCF" across three calls, with pos going 1,
                /// 2, 3.
                /// </summary>
                public bool MoveNext() {
                    while (state != 0) {
                        switch (state) {
                        case 1:
                            state = 2;
                            current = closure.var1_create_attribute_qname;
                            pos++;
                            return true;
                        case 2:
                            state = 3;
                            current = closure.var2_create_attribute_qname;
                            pos++;
                            return true;
                        case 3:
                            state = 0;
                            // Last item. After it, Current keeps returning "STLSCF" while MoveNext
                            // returns false.
                            current = "STLSCF";
                            pos++;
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
        /// Three-item sequence of the two stored nodes and "LTLSTOT".
        /// </summary>
        private class seq2997_seq_ : System.Collections.IEnumerable {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;

            public seq2997_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }

            public IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }

            private class Enumerator : IMFEnumerator {
                private object current;
                private int pos;
                private seq2997_seq_ closure;
                int state = 1;

                public Enumerator(seq2997_seq_ closure) {
                    this.closure = closure;
                }

                public void Reset() {
                    this.state = 0;
                    this.pos = 0;
                }

                /// <summary>
                /// Position counts items already yielded, so it reads 0 before the first MoveNext.
                /// </summary>
                public int Position {
                    get {
                        return this.pos;
                    }
                }

                public object Current {
                    get {
                        return this.current;
                    }
                }

                /// <summary>
                /// The loop exits only when state is 0, so false is returned only after all three
                /// items have been produced.
                /// </summary>
                public bool MoveNext() {
                    while (state != 0) {
                        switch (state) {
                        case 1:
                            state = 2;
                            current = closure.var1_create_attribute_qname;
                            pos++;
                            return true;
                        case 2:
                            state = 3;
                            current = closure.var2_create_attribute_qname;
                            pos++;
                            return true;
                        case 3:
                            state = 0;
                            // Yielding this literal sets state to 0 and completes the sequence.
                            current = "LTLSTOT";
                            pos++;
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
        /// Yields the two stored nodes, then "LTLSA".
        /// </summary>
        private class seq2998_seq_ : System.Collections.IEnumerable {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;

            public seq2998_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }

            public IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }

            private class Enumerator : IMFEnumerator {
                private object current;
                private int pos;
                private seq2998_seq_ closure;
                int state = 1;

                /// <summary>
                /// Stores only the reference to the sequence; the node fields are read later
                /// through closure.
                /// </summary>
                public Enumerator(seq2998_seq_ closure) {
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
                        return this.current;
                    }
                }

                /// <summary>
                /// Three successful calls yield var1, var2 and "LTLSA". The fourth call finds state
                /// 0 and returns false.
                /// </summary>
                public bool MoveNext() {
                    while (state != 0) {
                        switch (state) {
                        case 1:
                            state = 2;
                            current = closure.var1_create_attribute_qname;
                            pos++;
                            return true;
                        case 2:
                            state = 3;
                            current = closure.var2_create_attribute_qname;
                            pos++;
                            return true;
                        case 3:
                            state = 0;
                            // The third item. pos reaches 3 here.
                            current = "LTLSA";
                            pos++;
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
        /// Yields the two stored nodes, then "LTLSCU".
        /// </summary>
        private class seq2999_seq_ : System.Collections.IEnumerable {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;

            public seq2999_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }

            public IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }

            private class Enumerator : IMFEnumerator {
                private object current;
                private int pos;
                private seq2999_seq_ closure;
                int state = 1;

                public Enumerator(seq2999_seq_ closure) {
                    this.closure = closure;
                }

                public void Reset() {
                    this.state = 0;
                    this.pos = 0;
                }

                /// <summary>
                /// Returns pos unchanged. It is 1-based, matching the item currently in Current.
                /// </summary>
                public int Position {
                    get {
                        return this.pos;
                    }
                }

                public object Current {
                    get {
                        return this.current;
                    }
                }

                /// <summary>
                /// Each case writes current and pos, then returns true. Only state 0 leads to the
                /// false result below.
                /// </summary>
                public bool MoveNext() {
                    while (state != 0) {
                        switch (state) {
                        case 1:
                            state = 2;
                            current = closure.var1_create_attribute_qname;
                            pos++;
                            return true;
                        case 2:
                            state = 3;
                            current = closure.var2_create_attribute_qname;
                            pos++;
                            return true;
                        case 3:
                            state = 0;
                            // After this item, state 0 stops any further yield from this
                            // enumerator.
                            current = "LTLSCU";
                            pos++;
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
        /// Three-item sequence ending with "LTLSCF" after the two stored nodes.
        /// </summary>
        private class seq3000_seq_ : System.Collections.IEnumerable {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;

            public seq3000_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }

            public IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }

            private class Enumerator : IMFEnumerator {
                private object current;
                private int pos;
                private seq3000_seq_ closure;
                int state = 1;

                public Enumerator(seq3000_seq_ closure) {
                    this.closure = closure;
                }

                public void Reset() {
                    this.state = 0;
                    this.pos = 0;
                }

                /// <summary>
                /// Position can be read at any time. Between calls it gives how many items have
                /// been produced, at most 3.
                /// </summary>
                public int Position {
                    get {
                        return this.pos;
                    }
                }

                public object Current {
                    get {
                        return this.current;
                    }
                }

                /// <summary>
                /// Cases run in a fixed order 1, 2, 3 because each case sets the state of the next
                /// one before returning.
                /// </summary>
                public bool MoveNext() {
                    while (state != 0) {
                        switch (state) {
                        case 1:
                            state = 2;
                            current = closure.var1_create_attribute_qname;
                            pos++;
                            return true;
                        case 2:
                            state = 3;
                            current = closure.var2_create_attribute_qname;
                            pos++;
                            return true;
                        case 3:
                            state = 0;
                            // Final item. It is not taken from the sequence's fields but fixed in
                            // this case.
                            current = "LTLSCF";
                            pos++;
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
        /// Yields the two stored nodes followed by "RACELSTOT".
        /// </summary>
        private class seq3001_seq_ : System.Collections.IEnumerable {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;

            public seq3001_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }

            public IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }

            private class Enumerator : IMFEnumerator {
                private object current;
                private int pos;
                private seq3001_seq_ closure;
                int state = 1;

                /// <summary>
                /// Several enumerators may hold the same sequence. Each keeps its own state and
                /// pos, so they advance independently.
                /// </summary>
                public Enumerator(seq3001_seq_ closure) {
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
                        return this.current;
                    }
                }

                /// <summary>
                /// Trace: call 1 gives the first node (pos 1), call 2 the second node (pos 2), call
                /// 3 "RACELSTOT" (pos 3), and call 4 returns false.
                /// </summary>
                public bool MoveNext() {
                    while (state != 0) {
                        switch (state) {
                        case 1:
                            state = 2;
                            current = closure.var1_create_attribute_qname;
                            pos++;
                            return true;
                        case 2:
                            state = 3;
                            current = closure.var2_create_attribute_qname;
                            pos++;
                            return true;
                        case 3:
                            state = 0;
                            // Last item. State 0 after this means the loop is skipped on every
                            // further call.
                            current = "RACELSTOT";
                            pos++;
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
        /// Yields the two stored nodes, then "RACELSA".
        /// </summary>
        private class seq3002_seq_ : System.Collections.IEnumerable {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;

            public seq3002_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }

            public IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }

            private class Enumerator : IMFEnumerator {
                private object current;
                private int pos;
                private seq3002_seq_ closure;
                int state = 1;

                /// <summary>
                /// Saves the sequence reference so that cases 1 and 2 can read its two nodes.
                /// </summary>
                public Enumerator(seq3002_seq_ closure) {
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
                        return this.current;
                    }
                }

                /// <summary>
                /// One item per call, in the order var1, var2, literal. The loop body runs once per
                /// call while state is 1, 2 or 3.
                /// </summary>
                public bool MoveNext() {
                    while (state != 0) {
                        switch (state) {
                        case 1:
                            state = 2;
                            current = closure.var1_create_attribute_qname;
                            pos++;
                            return true;
                        case 2:
                            state = 3;
                            current = closure.var2_create_attribute_qname;
                            pos++;
                            return true;
                        case 3:
                            state = 0;
                            // Ends the sequence. The next MoveNext returns false and leaves
                            // Current holding "RACELSA".
                            current = "RACELSA";
                            pos++;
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
        /// Three-item sequence of the two stored nodes and "RACELSCU".
        /// </summary>
        private class seq3003_seq_ : System.Collections.IEnumerable {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;

            public seq3003_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }

            public IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }

            private class Enumerator : IMFEnumerator {
                private object current;
                private int pos;
                private seq3003_seq_ closure;
                int state = 1;

                public Enumerator(seq3003_seq_ closure) {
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
                        return this.current;
                    }
                }

                /// <summary>
                /// Every case increments pos after setting current, so pos always equals the number
                /// of items handed out.
                /// </summary>
                public bool MoveNext() {
                    while (state != 0) {
                        switch (state) {
                        case 1:
                            state = 2;
                            current = closure.var1_create_attribute_qname;
                            pos++;
                            return true;
                        case 2:
                            state = 3;
                            current = closure.var2_create_attribute_qname;
                            pos++;
                            return true;
                        case 3:
                            state = 0;
                            // Third and final item, after which state is 0.
                            current = "RACELSCU";
                            pos++;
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
        /// Yields the two stored nodes followed by "RACELSCF".
        /// </summary>
        private class seq3004_seq_ : System.Collections.IEnumerable {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;

            public seq3004_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }

            /// <summary>
            /// A new enumerator per call lets the same sequence be walked several times, each walk
            /// yielding the same three items.
            /// </summary>
            public IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }

            private class Enumerator : IMFEnumerator {
                private object current;
                private int pos;
                private seq3004_seq_ closure;
                int state = 1;

                public Enumerator(seq3004_seq_ closure) {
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
                        return this.current;
                    }
                }

                /// <summary>
                /// From a fresh enumerator this returns true three times, with var1, var2 and
                /// "RACELSCF", then false from then on.
                /// </summary>
                public bool MoveNext() {
                    while (state != 0) {
                        switch (state) {
                        case 1:
                            state = 2;
                            current = closure.var1_create_attribute_qname;
                            pos++;
                            return true;
                        case 2:
                            state = 3;
                            current = closure.var2_create_attribute_qname;
                            pos++;
                            return true;
                        case 3:
                            state = 0;
                            // Last item. State is set to 0 before returning so that the next call
                            // ends the sequence.
                            current = "RACELSCF";
                            pos++;
                            return true;
                        }
                    }
                    return false;
                }

                /// <summary>
                /// Nothing to release: the enumerator holds only references to the sequence and the
                /// current item.
                /// </summary>
                public void Dispose() {
                }
            }
        }
    }
}
