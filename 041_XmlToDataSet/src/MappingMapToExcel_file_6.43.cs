/*
 * Defines small private sequence types nested in MappingMapToExcel_file_6. Each one stores two
 * IMFNode values passed to its constructor. The types whose MoveNext appears here yield three
 * items in a fixed order: the var1_create_attribute_qname node, the var2_create_attribute_qname
 * node, and then a string literal that differs from type to type, such as "Purchases" or
 * "Freight". GetEnumerator gives a new Enumerator a reference to its sequence object, and MoveNext
 * reads that object's two fields while it steps an integer state from 1 through 3 and then to 0.
 * Apart from the literal, these types are the same, so any of them yields node, node, text when
 * walked with foreach.
 */
namespace XmlToDataSet
{
    using System.Web;
    using Altova;
    using System.Data.OleDb;
    using System.Collections;

    public partial class MappingMapToExcel_file_6: Altova.TraceProvider
    {
        private partial class seq496_seq_ : System.Collections.IEnumerable {
            private partial class Enumerator : Altova.Mapforce.IMFEnumerator {
                /// <summary>
                /// Returns the items one per call: state 1 puts var1_create_attribute_qname in the
                /// current field and makes pos 1; state 2 does the same with
                /// var2_create_attribute_qname and makes pos 2; state 3 puts the string
                /// "OpeningStock" there and makes pos 3. Each of these returns true. After that,
                /// state is 0 and the method returns false.
                /// </summary>
                public bool MoveNext() {
                    // Every case returns from the method, so the loop body runs at most once per
                    // call. The while acts as a guard: when state is 0, the switch is skipped and
                    // control falls through to return false.
                    while (this.state != 0) {
                        switch (this.state) {
                            case 1:
                                this.state = 2;
                                current = closure.var1_create_attribute_qname;
                                pos++; return true;
                            case 2:
                                this.state = 3;
                                current = closure.var2_create_attribute_qname;
                                pos++; return true;
                            case 3:
                                // State becomes 0 before the last item is returned. The next call
                                // can then report the end at once, without a separate step.
                                this.state = 0;
                                current = "OpeningStock";
                                pos++; return true;
                        }
                    }
                    // Reached only when state is 0. Nothing here clears the current field, so it
                    // keeps the last item, "OpeningStock", after the end.
                    return false;
                }

                /// <summary>
                /// The method has no body, so state and pos are left as they were. An enumerator
                /// that is disposed partway through can still be advanced by MoveNext.
                /// </summary>
                public void Dispose() {
                }
            }
        }
        /// <summary>
        /// Holds two nodes, and when enumerated gives them back followed by the string "Purchases".
        /// The object keeps no iteration state itself. All stepping happens in the Enumerator it
        /// hands out, so several foreach loops over one instance do not disturb each other.
        /// </summary>
        private class seq497_seq_ : System.Collections.IEnumerable {
            private class Enumerator : Altova.Mapforce.IMFEnumerator {
                /// <summary>
                /// The item stored by the most recent successful MoveNext. Nothing assigns it
                /// earlier, so it is null until the first call that returns true.
                /// </summary>
                object current;
                /// <summary>
                /// Number of items produced so far: 0 before the first MoveNext, then 1, 2 and 3
                /// after each call that returns true. It stays at 3 once the sequence is finished.
                /// </summary>
                int pos = 0;
                /// <summary>
                /// Reference back to the sequence that created this enumerator. MoveNext reads the
                /// two node fields through it at each step instead of copying them when the
                /// enumerator is built.
                /// </summary>
                seq497_seq_ closure;
                /// <summary>
                /// Starts at 1, so the first MoveNext yields the first node. The values 1, 2 and 3
                /// select the next item to produce, and 0 means finished.
                /// </summary>
                int state = 1;

                public Enumerator(seq497_seq_ closure) {
                    this.closure = closure;
                }

                /// <summary>
                /// Sets state to 0, the finished state, and pos to 0. After this, MoveNext returns
                /// false at once and Position reads 0, while the current field keeps whatever it
                /// held. To walk the items from the start again, get a new enumerator from
                /// GetEnumerator.
                /// </summary>
                public void Reset() {
                    state = 0;
                    pos = 0;
                }

                public int Position { get { return pos; } }

                public bool MoveNext() {
                    while (this.state != 0) {
                        switch (this.state) {
                            case 1:
                                this.state = 2;
                                current = closure.var1_create_attribute_qname;
                                pos++; return true;
                            case 2:
                                this.state = 3;
                                current = closure.var2_create_attribute_qname;
                                pos++; return true;
                            case 3:
                                this.state = 0;
                                current = "Purchases";
                                pos++; return true;
                        }
                    }
                    return false;
                }

                public object Current {
                    get {
                        return current;
                    }
                }

                public void Dispose() {
                }
            }

            /// <summary>
            /// Both node fields are readonly and are assigned only in the constructor. Every
            /// enumerator made from this object therefore sees the same pair for its whole life.
            /// </summary>
            readonly Altova.Mapforce.IMFNode var1_create_attribute_qname;
            readonly Altova.Mapforce.IMFNode var2_create_attribute_qname;

            public seq497_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }

            /// <summary>
            /// Each call builds a new Enumerator with state 1 and pos 0. That is what lets one
            /// sequence object be enumerated from the beginning any number of times.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
        }
        /// <summary>
        /// Yields its two stored nodes, then "CustomDuty". For nodes A and B passed to the
        /// constructor, a foreach sees A, B, "CustomDuty" in that order. The items are typed
        /// object, so a consumer must tell the IMFNode entries apart from the string.
        /// </summary>
        private class seq498_seq_ : System.Collections.IEnumerable {
            private class Enumerator : Altova.Mapforce.IMFEnumerator {
                object current;
                int pos = 0;
                seq498_seq_ closure;
                int state = 1;

                public Enumerator(seq498_seq_ closure) {
                    this.closure = closure;
                }

                public void Reset() {
                    state = 0;
                    pos = 0;
                }

                public int Position { get { return pos; } }

                /// <summary>
                /// Step by step: the first call leaves Position 1 and Current A, the second
                /// Position 2 and Current B, and the third Position 3 and Current "CustomDuty". A
                /// fourth call returns false, and Position stays 3.
                /// </summary>
                public bool MoveNext() {
                    while (this.state != 0) {
                        switch (this.state) {
                            case 1:
                                this.state = 2;
                                current = closure.var1_create_attribute_qname;
                                pos++; return true;
                            case 2:
                                this.state = 3;
                                current = closure.var2_create_attribute_qname;
                                pos++; return true;
                            case 3:
                                this.state = 0;
                                current = "CustomDuty";
                                pos++; return true;
                        }
                    }
                    return false;
                }

                /// <summary>
                /// Returns whatever the last step stored, without checking position. Read before
                /// any MoveNext it gives null, and read after the end it gives "CustomDuty" again.
                /// </summary>
                public object Current {
                    get {
                        return current;
                    }
                }

                public void Dispose() {
                }
            }

            readonly Altova.Mapforce.IMFNode var1_create_attribute_qname;
            readonly Altova.Mapforce.IMFNode var2_create_attribute_qname;

            /// <summary>
            /// Neither argument is checked. A null passed in is stored as it is and comes out of
            /// the enumeration as a null item in first or second place, while the literal is still
            /// produced third.
            /// </summary>
            public seq498_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }

            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
        }
        /// <summary>
        /// Gives the two stored nodes and then the string "CounterVailDuty". The result is always
        /// three items long, because nothing in MoveNext depends on the contents of the nodes.
        /// </summary>
        private class seq499_seq_ : System.Collections.IEnumerable {
            private class Enumerator : Altova.Mapforce.IMFEnumerator {
                object current;
                int pos = 0;
                seq499_seq_ closure;
                /// <summary>
                /// The field initializer sets the starting state, not the constructor. Every new
                /// Enumerator therefore begins at the first node, whichever constructor path
                /// created it.
                /// </summary>
                int state = 1;

                /// <summary>
                /// Keeps only the parent reference. The node values are read later, in MoveNext,
                /// and since the parent's fields are readonly this gives the same result as copying
                /// them here.
                /// </summary>
                public Enumerator(seq499_seq_ closure) {
                    this.closure = closure;
                }

                public void Reset() {
                    state = 0;
                    pos = 0;
                }

                public int Position { get { return pos; } }

                public bool MoveNext() {
                    while (this.state != 0) {
                        switch (this.state) {
                            case 1:
                                this.state = 2;
                                current = closure.var1_create_attribute_qname;
                                pos++; return true;
                            case 2:
                                this.state = 3;
                                current = closure.var2_create_attribute_qname;
                                pos++; return true;
                            // Final case: produces "CounterVailDuty" and moves to state 0 in the
                            // same call. If a fourth item were added, this case would have to move
                            // to a new state instead of 0, and a new case would have to set 0.
                            case 3:
                                this.state = 0;
                                current = "CounterVailDuty";
                                pos++; return true;
                        }
                    }
                    return false;
                }

                public object Current {
                    get {
                        return current;
                    }
                }

                public void Dispose() {
                }
            }

            readonly Altova.Mapforce.IMFNode var1_create_attribute_qname;
            readonly Altova.Mapforce.IMFNode var2_create_attribute_qname;

            public seq499_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }

            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
        }
        /// <summary>
        /// Produces var1_create_attribute_qname, var2_create_attribute_qname and then the literal
        /// "SplAddDuty". The order of the items follows the order of the switch cases.
        /// </summary>
        private class seq500_seq_ : System.Collections.IEnumerable {
            private class Enumerator : Altova.Mapforce.IMFEnumerator {
                object current;
                int pos = 0;
                seq500_seq_ closure;
                int state = 1;

                public Enumerator(seq500_seq_ closure) {
                    this.closure = closure;
                }

                public void Reset() {
                    state = 0;
                    pos = 0;
                }

                /// <summary>
                /// Reports how many items have been handed out so far. It is not an index of the
                /// current item, since it is already 1 while the first item is current.
                /// </summary>
                public int Position { get { return pos; } }

                /// <summary>
                /// The returned bool follows the usual enumerator contract: true means Current now
                /// holds a new item, and false means the sequence is done. Once false has been
                /// returned, later calls keep returning false, because state stays 0.
                /// </summary>
                public bool MoveNext() {
                    while (this.state != 0) {
                        switch (this.state) {
                            case 1:
                                this.state = 2;
                                current = closure.var1_create_attribute_qname;
                                pos++; return true;
                            case 2:
                                this.state = 3;
                                current = closure.var2_create_attribute_qname;
                                pos++; return true;
                            case 3:
                                this.state = 0;
                                // A string literal, so the same interned string instance is
                                // yielded on every enumeration of every instance of this type.
                                current = "SplAddDuty";
                                pos++; return true;
                        }
                    }
                    return false;
                }

                public object Current {
                    get {
                        return current;
                    }
                }

                public void Dispose() {
                }
            }

            readonly Altova.Mapforce.IMFNode var1_create_attribute_qname;
            readonly Altova.Mapforce.IMFNode var2_create_attribute_qname;

            /// <summary>
            /// Stores the pair exactly as received. The order of the two arguments decides which
            /// node is yielded first.
            /// </summary>
            public seq500_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }

            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
        }
        /// <summary>
        /// Enumerates to three objects: the var1 node, the var2 node, and "UnionExciseDutyDebit" as
        /// the last one.
        /// </summary>
        private class seq501_seq_ : System.Collections.IEnumerable {
            private class Enumerator : Altova.Mapforce.IMFEnumerator {
                object current;
                int pos = 0;
                seq501_seq_ closure;
                int state = 1;

                public Enumerator(seq501_seq_ closure) {
                    this.closure = closure;
                }

                /// <summary>
                /// After this call the enumerator is finished rather than rewound. Both a MoveNext
                /// and a Position read show an empty, unstarted walk: false and 0.
                /// </summary>
                public void Reset() {
                    state = 0;
                    pos = 0;
                }

                public int Position { get { return pos; } }

                public bool MoveNext() {
                    // The switch has cases only for 1, 2 and 3. The loop condition keeps state 0
                    // from reaching it.
                    while (this.state != 0) {
                        switch (this.state) {
                            case 1:
                                this.state = 2;
                                current = closure.var1_create_attribute_qname;
                                pos++; return true;
                            case 2:
                                this.state = 3;
                                current = closure.var2_create_attribute_qname;
                                pos++; return true;
                            case 3:
                                this.state = 0;
                                current = "UnionExciseDutyDebit";
                                pos++; return true;
                        }
                    }
                    return false;
                }

                public object Current {
                    get {
                        return current;
                    }
                }

                /// <summary>
                /// Calling it inside or after a foreach changes nothing, because it neither resets
                /// state nor releases the parent reference.
                /// </summary>
                public void Dispose() {
                }
            }

            readonly Altova.Mapforce.IMFNode var1_create_attribute_qname;
            readonly Altova.Mapforce.IMFNode var2_create_attribute_qname;

            public seq501_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }

            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
        }
        /// <summary>
        /// Three-item sequence ending in "ServiceTaxDebit". The two nodes come from the constructor
        /// and are never replaced.
        /// </summary>
        private class seq502_seq_ : System.Collections.IEnumerable {
            private class Enumerator : Altova.Mapforce.IMFEnumerator {
                /// <summary>
                /// Typed object because the same field holds both IMFNode items and the trailing
                /// string.
                /// </summary>
                object current;
                int pos = 0;
                seq502_seq_ closure;
                int state = 1;

                public Enumerator(seq502_seq_ closure) {
                    this.closure = closure;
                }

                public void Reset() {
                    state = 0;
                    pos = 0;
                }

                public int Position { get { return pos; } }

                public bool MoveNext() {
                    while (this.state != 0) {
                        switch (this.state) {
                            // First step: takes the first stored node from the parent and points
                            // state at the second node for the next call.
                            case 1:
                                this.state = 2;
                                current = closure.var1_create_attribute_qname;
                                pos++; return true;
                            // Second step: takes the other stored node and points state at the
                            // literal.
                            case 2:
                                this.state = 3;
                                current = closure.var2_create_attribute_qname;
                                pos++; return true;
                            case 3:
                                this.state = 0;
                                current = "ServiceTaxDebit";
                                pos++; return true;
                        }
                    }
                    return false;
                }

                public object Current {
                    get {
                        return current;
                    }
                }

                public void Dispose() {
                }
            }

            readonly Altova.Mapforce.IMFNode var1_create_attribute_qname;
            readonly Altova.Mapforce.IMFNode var2_create_attribute_qname;

            public seq502_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }

            /// <summary>
            /// Callers such as foreach dispose the enumerator they get here when the loop ends.
            /// Because Dispose has no body, this has no effect on the parent sequence.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
        }
        /// <summary>
        /// Yields the two nodes given to the constructor, then the string "VATorSaleTaxDebit".
        /// </summary>
        private class seq503_seq_ : System.Collections.IEnumerable {
            private class Enumerator : Altova.Mapforce.IMFEnumerator {
                object current;
                int pos = 0;
                /// <summary>
                /// Set once in the constructor and never changed, so one enumerator is tied to one
                /// sequence object for its lifetime.
                /// </summary>
                seq503_seq_ closure;
                int state = 1;

                public Enumerator(seq503_seq_ closure) {
                    this.closure = closure;
                }

                public void Reset() {
                    state = 0;
                    pos = 0;
                }

                public int Position { get { return pos; } }

                /// <summary>
                /// Uses no loop counter or collection: the integer state alone records progress.
                /// With two nodes N1 and N2, three calls yield N1, N2, "VATorSaleTaxDebit", and a
                /// fourth returns false.
                /// </summary>
                public bool MoveNext() {
                    while (this.state != 0) {
                        switch (this.state) {
                            case 1:
                                this.state = 2;
                                current = closure.var1_create_attribute_qname;
                                pos++; return true;
                            case 2:
                                this.state = 3;
                                current = closure.var2_create_attribute_qname;
                                pos++; return true;
                            case 3:
                                this.state = 0;
                                current = "VATorSaleTaxDebit";
                                pos++; return true;
                        }
                    }
                    return false;
                }

                public object Current {
                    get {
                        return current;
                    }
                }

                public void Dispose() {
                }
            }

            readonly Altova.Mapforce.IMFNode var1_create_attribute_qname;
            readonly Altova.Mapforce.IMFNode var2_create_attribute_qname;

            /// <summary>
            /// Allocates nothing beyond storing the two references. The enumerators are created
            /// later, one per GetEnumerator call.
            /// </summary>
            public seq503_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }

            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
        }
        /// <summary>
        /// Enumeration gives var1_create_attribute_qname, var2_create_attribute_qname and then
        /// "OthDutyTaxCessDebit".
        /// </summary>
        private class seq504_seq_ : System.Collections.IEnumerable {
            private class Enumerator : Altova.Mapforce.IMFEnumerator {
                object current;
                int pos = 0;
                seq504_seq_ closure;
                int state = 1;

                public Enumerator(seq504_seq_ closure) {
                    this.closure = closure;
                }

                /// <summary>
                /// Moves straight to the end state: MoveNext after this returns false, and Current
                /// still returns the item that was current before the reset.
                /// </summary>
                public void Reset() {
                    state = 0;
                    pos = 0;
                }

                public int Position { get { return pos; } }

                public bool MoveNext() {
                    while (this.state != 0) {
                        switch (this.state) {
                            case 1:
                                this.state = 2;
                                current = closure.var1_create_attribute_qname;
                                pos++; return true;
                            case 2:
                                this.state = 3;
                                current = closure.var2_create_attribute_qname;
                                pos++; return true;
                            // Ends the sequence in this call. The item is still returned with
                            // true, and only the next call reports false.
                            case 3:
                                this.state = 0;
                                current = "OthDutyTaxCessDebit";
                                pos++; return true;
                        }
                    }
                    return false;
                }

                public object Current {
                    get {
                        return current;
                    }
                }

                public void Dispose() {
                }
            }

            readonly Altova.Mapforce.IMFNode var1_create_attribute_qname;
            readonly Altova.Mapforce.IMFNode var2_create_attribute_qname;

            /// <summary>
            /// The two parameter names match the fields, so the this qualifier is what makes each
            /// assignment target the field instead of the parameter.
            /// </summary>
            public seq504_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }

            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
        }
        /// <summary>
        /// Sequence of the two stored nodes followed by "TotExciseCustomsVATDebit".
        /// </summary>
        private class seq505_seq_ : System.Collections.IEnumerable {
            private class Enumerator : Altova.Mapforce.IMFEnumerator {
                object current;
                int pos = 0;
                seq505_seq_ closure;
                /// <summary>
                /// The value 0 is shared between the finished state and the state Reset leaves
                /// behind, so the enumerator cannot tell a finished walk from a reset one.
                /// </summary>
                int state = 1;

                public Enumerator(seq505_seq_ closure) {
                    this.closure = closure;
                }

                public void Reset() {
                    state = 0;
                    pos = 0;
                }

                public int Position { get { return pos; } }

                public bool MoveNext() {
                    while (this.state != 0) {
                        switch (this.state) {
                            case 1:
                                this.state = 2;
                                // Current gets the node object itself, not a copy. Any change a
                                // caller makes to the node through this reference is seen through
                                // the parent's field too.
                                current = closure.var1_create_attribute_qname;
                                pos++; return true;
                            case 2:
                                this.state = 3;
                                current = closure.var2_create_attribute_qname;
                                pos++; return true;
                            case 3:
                                this.state = 0;
                                current = "TotExciseCustomsVATDebit";
                                pos++; return true;
                        }
                    }
                    return false;
                }

                public object Current {
                    get {
                        return current;
                    }
                }

                public void Dispose() {
                }
            }

            readonly Altova.Mapforce.IMFNode var1_create_attribute_qname;
            readonly Altova.Mapforce.IMFNode var2_create_attribute_qname;

            public seq505_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }

            /// <summary>
            /// The returned IEnumerator is also an Altova.Mapforce.IMFEnumerator, which is how
            /// Position can be reached by code that knows that interface.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
        }
        /// <summary>
        /// Yields the two constructor nodes and then the literal "Freight".
        /// </summary>
        private class seq506_seq_ : System.Collections.IEnumerable {
            private class Enumerator : Altova.Mapforce.IMFEnumerator {
                object current;
                int pos = 0;
                seq506_seq_ closure;
                int state = 1;

                public Enumerator(seq506_seq_ closure) {
                    this.closure = closure;
                }

                public void Reset() {
                    state = 0;
                    pos = 0;
                }

                /// <summary>
                /// Read-only view of pos. After a full walk it is 3, which also equals the number
                /// of items in the sequence.
                /// </summary>
                public int Position { get { return pos; } }

                public bool MoveNext() {
                    while (this.state != 0) {
                        switch (this.state) {
                            case 1:
                                this.state = 2;
                                current = closure.var1_create_attribute_qname;
                                pos++; return true;
                            case 2:
                                this.state = 3;
                                current = closure.var2_create_attribute_qname;
                                pos++; return true;
                            case 3:
                                this.state = 0;
                                // The only item not taken from the parent object. It is fixed at
                                // compile time, so no constructor argument can change the last
                                // value yielded.
                                current = "Freight";
                                pos++; return true;
                        }
                    }
                    return false;
                }

                public object Current {
                    get {
                        return current;
                    }
                }

                public void Dispose() {
                }
            }

            readonly Altova.Mapforce.IMFNode var1_create_attribute_qname;
            readonly Altova.Mapforce.IMFNode var2_create_attribute_qname;

            /// <summary>
            /// Runs no logic beyond storing the pair, so building the sequence cannot fail because
            /// of the nodes' contents.
            /// </summary>
            public seq506_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }

            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
        }
        /// <summary>
        /// Produces the var1 node, the var2 node and then "ConsumptionOfStores", in that order, on
        /// each fresh enumeration.
        /// </summary>
        private class seq507_seq_ : System.Collections.IEnumerable {
            private class Enumerator : Altova.Mapforce.IMFEnumerator {
                object current;
                int pos = 0;
                seq507_seq_ closure;
                int state = 1;

                public Enumerator(seq507_seq_ closure) {
                    this.closure = closure;
                }

                public void Reset() {
                    state = 0;
                    pos = 0;
                }

                /// <summary>
                /// Changes only in MoveNext, which adds one per yielded item, and in Reset, which
                /// sets it to 0.
                /// </summary>
                public int Position { get { return pos; } }

                public bool MoveNext() {
                    while (this.state != 0) {
                        switch (this.state) {
                            case 1:
                                this.state = 2;
                                current = closure.var1_create_attribute_qname;
                                pos++; return true;
                            case 2:
                                this.state = 3;
                                current = closure.var2_create_attribute_qname;
                                pos++; return true;
                            // The literal comes last because this is the last state before 0.
                            // Swapping case numbers would change where it appears in the output.
                            case 3:
                                this.state = 0;
                                current = "ConsumptionOfStores";
                                pos++; return true;
                        }
                    }
                    return false;
                }

                public object Current {
                    get {
                        return current;
                    }
                }

                public void Dispose() {
                }
            }

            readonly Altova.Mapforce.IMFNode var1_create_attribute_qname;
            readonly Altova.Mapforce.IMFNode var2_create_attribute_qname;

            public seq507_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }

            /// <summary>
            /// A foreach over this object calls this once per loop, so two nested loops over the
            /// same instance each get their own state and pos.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
        }
        /// <summary>
        /// Enumerates to the two stored nodes and the closing string "PowerFuel".
        /// </summary>
        private class seq508_seq_ : System.Collections.IEnumerable {
            private class Enumerator : Altova.Mapforce.IMFEnumerator {
                /// <summary>
                /// Stays null until the first call returns true. A caller must not rely on it
                /// before then.
                /// </summary>
                object current;
                int pos = 0;
                seq508_seq_ closure;
                int state = 1;

                public Enumerator(seq508_seq_ closure) {
                    this.closure = closure;
                }

                public void Reset() {
                    state = 0;
                    pos = 0;
                }

                public int Position { get { return pos; } }

                /// <summary>
                /// Within one enumerator, pos and state always move together: state 2 goes with pos
                /// 1, state 3 with pos 2, and state 0 with pos 3 after a full walk, or with pos 0
                /// after Reset.
                /// </summary>
                public bool MoveNext() {
                    while (this.state != 0) {
                        switch (this.state) {
                            case 1:
                                this.state = 2;
                                current = closure.var1_create_attribute_qname;
                                pos++; return true;
                            case 2:
                                this.state = 3;
                                current = closure.var2_create_attribute_qname;
                                pos++; return true;
                            case 3:
                                this.state = 0;
                                current = "PowerFuel";
                                pos++; return true;
                        }
                    }
                    return false;
                }

                public object Current {
                    get {
                        return current;
                    }
                }

                public void Dispose() {
                }
            }

            readonly Altova.Mapforce.IMFNode var1_create_attribute_qname;
            readonly Altova.Mapforce.IMFNode var2_create_attribute_qname;

            /// <summary>
            /// The arguments are kept unchanged for the sequence's lifetime, because both fields
            /// are readonly.
            /// </summary>
            public seq508_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }

            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
        }
        /// <summary>
        /// Three-item sequence made of two nodes and the string "RentExpdr".
        /// </summary>
        private class seq509_seq_ : System.Collections.IEnumerable {
            private class Enumerator : Altova.Mapforce.IMFEnumerator {
                object current;
                int pos = 0;
                seq509_seq_ closure;
                /// <summary>
                /// Also the only field Reset changes besides pos. Setting it to 0 is what makes the
                /// enumerator report the end.
                /// </summary>
                int state = 1;

                public Enumerator(seq509_seq_ closure) {
                    this.closure = closure;
                }

                public void Reset() {
                    state = 0;
                    pos = 0;
                }

                public int Position { get { return pos; } }

                public bool MoveNext() {
                    while (this.state != 0) {
                        switch (this.state) {
                            case 1:
                                this.state = 2;
                                current = closure.var1_create_attribute_qname;
                                pos++; return true;
                            case 2:
                                this.state = 3;
                                current = closure.var2_create_attribute_qname;
                                pos++; return true;
                            case 3:
                                this.state = 0;
                                // This text is the one thing that sets this type apart from its
                                // sibling sequences.
                                current = "RentExpdr";
                                pos++; return true;
                        }
                    }
                    return false;
                }

                public object Current {
                    get {
                        return current;
                    }
                }

                public void Dispose() {
                }
            }

            readonly Altova.Mapforce.IMFNode var1_create_attribute_qname;
            readonly Altova.Mapforce.IMFNode var2_create_attribute_qname;

            public seq509_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }

            /// <summary>
            /// Takes no lock and shares no enumerator between callers. Each call's result is
            /// independent of every other.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
        }
        /// <summary>
        /// Gives var1_create_attribute_qname, var2_create_attribute_qname, then "RepairsBldg".
        /// </summary>
        private class seq510_seq_ : System.Collections.IEnumerable {
            private class Enumerator : Altova.Mapforce.IMFEnumerator {
                object current;
                int pos = 0;
                seq510_seq_ closure;
                int state = 1;

                public Enumerator(seq510_seq_ closure) {
                    this.closure = closure;
                }

                public void Reset() {
                    state = 0;
                    pos = 0;
                }

                public int Position { get { return pos; } }

                public bool MoveNext() {
                    // Any state other than 0 enters the switch. Only the values 1, 2 and 3 are
                    // ever assigned there, and each of them returns before the loop runs again.
                    while (this.state != 0) {
                        switch (this.state) {
                            case 1:
                                this.state = 2;
                                current = closure.var1_create_attribute_qname;
                                pos++; return true;
                            case 2:
                                this.state = 3;
                                current = closure.var2_create_attribute_qname;
                                pos++; return true;
                            case 3:
                                this.state = 0;
                                current = "RepairsBldg";
                                pos++; return true;
                        }
                    }
                    return false;
                }

                /// <summary>
                /// Typed object, so code reading the first two items needs a cast to IMFNode, and
                /// code reading the third needs a cast to string.
                /// </summary>
                public object Current {
                    get {
                        return current;
                    }
                }

                public void Dispose() {
                }
            }

            readonly Altova.Mapforce.IMFNode var1_create_attribute_qname;
            readonly Altova.Mapforce.IMFNode var2_create_attribute_qname;

            /// <summary>
            /// Takes the nodes as IMFNode but exposes them only through the enumerator, as untyped
            /// objects.
            /// </summary>
            public seq510_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }

            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
        }
        /// <summary>
        /// Sequence ending with the literal "RepairMach" after the two stored nodes.
        /// </summary>
        private class seq511_seq_ : System.Collections.IEnumerable {
            private class Enumerator : Altova.Mapforce.IMFEnumerator {
                object current;
                int pos = 0;
                seq511_seq_ closure;
                int state = 1;

                public Enumerator(seq511_seq_ closure) {
                    this.closure = closure;
                }

                /// <summary>
                /// If this is called partway through, for example after the first node, a later
                /// MoveNext does not yield the second node; it returns false.
                /// </summary>
                public void Reset() {
                    state = 0;
                    pos = 0;
                }

                public int Position { get { return pos; } }

                public bool MoveNext() {
                    while (this.state != 0) {
                        switch (this.state) {
                            case 1:
                                this.state = 2;
                                // Reads through the parent reference at the moment of the call, so
                                // the value is whatever that readonly field was set to in the
                                // constructor.
                                current = closure.var1_create_attribute_qname;
                                pos++; return true;
                            case 2:
                                this.state = 3;
                                current = closure.var2_create_attribute_qname;
                                pos++; return true;
                            case 3:
                                this.state = 0;
                                current = "RepairMach";
                                pos++; return true;
                        }
                    }
                    return false;
                }

                public object Current {
                    get {
                        return current;
                    }
                }

                public void Dispose() {
                }
            }

            readonly Altova.Mapforce.IMFNode var1_create_attribute_qname;
            readonly Altova.Mapforce.IMFNode var2_create_attribute_qname;

            public seq511_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }

            /// <summary>
            /// The new enumerator gets this object as its parent. The sequence must stay reachable
            /// while the enumeration runs, which that reference ensures.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
        }
        /// <summary>
        /// Yields the two constructor nodes and then "SalsWages".
        /// </summary>
        private class seq512_seq_ : System.Collections.IEnumerable {
            private class Enumerator : Altova.Mapforce.IMFEnumerator {
                object current;
                int pos = 0;
                seq512_seq_ closure;
                int state = 1;

                public Enumerator(seq512_seq_ closure) {
                    this.closure = closure;
                }

                public void Reset() {
                    state = 0;
                    pos = 0;
                }

                /// <summary>
                /// Counts calls that returned true, not all calls. Extra MoveNext calls after the
                /// end leave it at 3.
                /// </summary>
                public int Position { get { return pos; } }

                public bool MoveNext() {
                    while (this.state != 0) {
                        switch (this.state) {
                            case 1:
                                this.state = 2;
                                current = closure.var1_create_attribute_qname;
                                pos++; return true;
                            case 2:
                                this.state = 3;
                                current = closure.var2_create_attribute_qname;
                                pos++; return true;
                            case 3:
                                this.state = 0;
                                // Like every literal in these sequences, this value is set here
                                // and is not read from any field or argument.
                                current = "SalsWages";
                                pos++; return true;
                        }
                    }
                    return false;
                }

                public object Current {
                    get {
                        return current;
                    }
                }

                public void Dispose() {
                }
            }

            readonly Altova.Mapforce.IMFNode var1_create_attribute_qname;
            readonly Altova.Mapforce.IMFNode var2_create_attribute_qname;

            /// <summary>
            /// Two nodes in, three items out: the nodes in argument order, then the string.
            /// </summary>
            public seq512_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }

            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
        }
        /// <summary>
        /// Produces var1_create_attribute_qname, var2_create_attribute_qname and "Bonus".
        /// </summary>
        private class seq513_seq_ : System.Collections.IEnumerable {
            private class Enumerator : Altova.Mapforce.IMFEnumerator {
                object current;
                int pos = 0;
                seq513_seq_ closure;
                int state = 1;

                public Enumerator(seq513_seq_ closure) {
                    this.closure = closure;
                }

                public void Reset() {
                    state = 0;
                    pos = 0;
                }

                public int Position { get { return pos; } }

                /// <summary>
                /// Advancing after the literal takes the state 0 path: no switch case runs, pos is
                /// not incremented, and the method returns false.
                /// </summary>
                public bool MoveNext() {
                    while (this.state != 0) {
                        switch (this.state) {
                            case 1:
                                this.state = 2;
                                current = closure.var1_create_attribute_qname;
                                pos++; return true;
                            case 2:
                                this.state = 3;
                                current = closure.var2_create_attribute_qname;
                                pos++; return true;
                            case 3:
                                this.state = 0;
                                current = "Bonus";
                                pos++; return true;
                        }
                    }
                    return false;
                }

                public object Current {
                    get {
                        return current;
                    }
                }

                /// <summary>
                /// Present because the enumerator interface requires it. There is nothing for it to
                /// release.
                /// </summary>
                public void Dispose() {
                }
            }

            readonly Altova.Mapforce.IMFNode var1_create_attribute_qname;
            readonly Altova.Mapforce.IMFNode var2_create_attribute_qname;

            /// <summary>
            /// No validation or copying happens here. The readonly fields only stop reassignment,
            /// not changes made to the nodes themselves.
            /// </summary>
            public seq513_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }

            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
        }
        /// <summary>
        /// Sequence of the two stored nodes followed by "MedExpReimb".
        /// </summary>
        private class seq514_seq_ : System.Collections.IEnumerable {
            private class Enumerator : Altova.Mapforce.IMFEnumerator {
                object current;
                int pos = 0;
                seq514_seq_ closure;
                /// <summary>
                /// Holds the next step to perform, not the current one. When Current is the second
                /// node, state is already 3.
                /// </summary>
                int state = 1;

                public Enumerator(seq514_seq_ closure) {
                    this.closure = closure;
                }

                public void Reset() {
                    state = 0;
                    pos = 0;
                }

                public int Position { get { return pos; } }

                public bool MoveNext() {
                    while (this.state != 0) {
                        switch (this.state) {
                            case 1:
                                this.state = 2;
                                current = closure.var1_create_attribute_qname;
                                pos++; return true;
                            case 2:
                                this.state = 3;
                                current = closure.var2_create_attribute_qname;
                                pos++; return true;
                            case 3:
                                this.state = 0;
                                // Last item; after this call the enumerator's state is 0 and
                                // Position is 3.
                                current = "MedExpReimb";
                                pos++; return true;
                        }
                    }
                    return false;
                }

                public object Current {
                    get {
                        return current;
                    }
                }

                public void Dispose() {
                }
            }

            readonly Altova.Mapforce.IMFNode var1_create_attribute_qname;
            readonly Altova.Mapforce.IMFNode var2_create_attribute_qname;

            public seq514_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }

            /// <summary>
            /// Each foreach over this object starts again from the first node, because a new
            /// Enumerator is made here every time.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
        }
        private partial class seq515_seq_ : System.Collections.IEnumerable {
            /// <summary>
            /// The first of the two nodes this sequence stores. Like its siblings, it is readonly
            /// and set only by the constructor.
            /// </summary>
            readonly Altova.Mapforce.IMFNode var1_create_attribute_qname;
            readonly Altova.Mapforce.IMFNode var2_create_attribute_qname;

            /// <summary>
            /// Stores the pair for later enumeration in the order given. Nothing else is done with
            /// the arguments here.
            /// </summary>
            public seq515_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
        }
    }
}
