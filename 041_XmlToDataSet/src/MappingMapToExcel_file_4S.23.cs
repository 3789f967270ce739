/*
 * Builds fixed three-item sequences for the mapping: each nested sequence class stores two nodes
 * handed to its constructor and, when enumerated, yields the first node, then the second node,
 * then one constant string, which is the only thing that sets one class apart from another.
 * GetEnumerator creates a new Enumerator holding a reference to the sequence object. That
 * enumerator's MoveNext walks a small integer state machine from 1 through 3 to 0, reading the
 * stored nodes from the sequence object as it goes. Because the yielded items mix nodes and a
 * string, Current is typed as object, and callers must accept both kinds. An enumerator keeps its
 * own state and position, and GetEnumerator returns a new one per call, so one sequence object can
 * be enumerated several times with each pass independent.
 */
namespace XmlToDataSet {
    using System;
    using System.Xml.Schema;
    using Altova;
    using System.Collections;
    using System.Xml.Xsl;
    using System.Xml.Serialization;
    using System.Collections.Generic;
    using System.Runtime.Remoting.Messaging;
    using System.Runtime.Remoting;
    

    /// <summary>
    /// Class containing functions for parsing MapForce XmlToDataSet mapping
    /// </summary>
    public partial class MappingMapToExcel_file_4S : Altova.TraceProvider {
        // class seq283_seq_
        private partial class seq283_seq_ : System.Collections.IEnumerable {
        
            private partial class Enumerator : Altova.Mapforce.IMFEnumerator {
                /// <summary>
                /// Moves through the three items by state. From 1 it yields the first stored node,
                /// from 2 the second, and from 3 the constant string. Each time it moves to the
                /// next state and adds 1 to the position before returning true. Once state is 0 the
                /// loop is skipped and false is returned.
                /// </summary>
                public bool MoveNext() {
                    // The loop only re-tests the state. Every case returns, so at most one pass of
                    // the switch runs per call.
                    while (this.state != 0) {
                        switch (this.state) {
                            // State 1: the next call must yield the second node, so the state is
                            // set to 2 before the first node becomes Current.
                            case 1:
                                this.state = 2;
                                // The node is read from the enclosing sequence object at this
                                // moment, not captured when the enumerator was made.
                                this.current = this.closure.var1_create_attribute_qname;
                                // Position counts the items yielded so far; after this step it is
                                // 1.
                                this.pos++;
                                return true;
                            // State 2 yields the second node and prepares state 3 for the constant
                            // string.
                            case 2:
                                this.state = 3;
                                // Second item of the pass, taken from the same sequence object as
                                // the first.
                                this.current = this.closure.var2_create_attribute_qname;
                                // Position becomes 2 here when the pass started from state 1.
                                this.pos++;
                                return true;
                            // State 3 is the last item. Setting state 0 makes any later call fall
                            // through the loop and return false.
                            case 3:
                                this.state = 0;
                                // Current now holds a string rather than a node, which is why
                                // Current is typed as object.
                                this.current = "CCC280";
                                // Position reaches 3 here on a pass started from state 1, matching
                                // the item count.
                                this.pos++;
                                return true;
                        }
                    }
                    // Reached only when state is 0. Current and Position keep the values left by
                    // the last item, the constant string and 3, since neither is cleared here.
                    return false;
                }
            
                /// <summary>
                /// Nothing to release. The body is empty, so disposing changes no state and the
                /// enumerator can still be advanced afterwards.
                /// </summary>
                public void Dispose() { }
            }
        }

        // class seq284_seq_
        private class seq284_seq_ : System.Collections.IEnumerable {
            /// <summary>
            /// First node of the sequence. It is set once by the constructor and read by the
            /// enumerator in state 1, so every pass yields the same node.
            /// </summary>
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            /// <summary>
            /// Second node, yielded in state 2 right after the first node.
            /// </summary>
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
        
            /// <summary>
            /// Stores both nodes without checking them. A null argument is stored as given and
            /// later yielded as a null Current.
            /// </summary>
            public seq284_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
                // Assigned through this. because the parameters share the field names and would
                // otherwise hide them.
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
        
            /// <summary>
            /// Returns a new Enumerator per call, so two loops over one sequence object do not
            /// share state or position.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator() {
                // The cast to the non-generic IEnumerator is allowed because Enumerator implements
                // that interface, as its explicit Current member requires.
                return (System.Collections.IEnumerator)new seq284_seq_.Enumerator(this);
            }
        
            /// <summary>
            /// Hand-written state machine over the three items. State 1 means nothing has been
            /// yielded yet, 2 and 3 mean one or two items are done, and 0 means finished.
            /// </summary>
            private class Enumerator : Altova.Mapforce.IMFEnumerator {
            
                /// <summary>
                /// Keeps a reference to the sequence object rather than copying its nodes; the
                /// nodes are read through it on each MoveNext.
                /// </summary>
                public Enumerator(MappingMapToExcel_file_4S.seq284_seq_ closure) {
                    this.closure = closure;
                }
            
                /// <summary>
                /// Sets state to 0, the value MoveNext treats as finished, and sets Position back
                /// to 0. A MoveNext after Reset therefore returns false.
                /// </summary>
                public void Reset() { this.state = 0; this.pos = 0; }
                /// <summary>
                /// Number of items yielded so far: 0 before the first MoveNext, then 1, 2 and 3. It
                /// stays at 3 once the sequence is exhausted.
                /// </summary>
                public int Position { get { return this.pos; } }
                /// <summary>
                /// Explicit interface member that forwards to the public Current, so both views
                /// return the same object.
                /// </summary>
                Object System.Collections.IEnumerator.Current { get { return this.Current; } }
            
                /// <summary>
                /// Typed as object because the first two items are IMFNode values and the third is
                /// a string. Before the first MoveNext it is null, since the field starts unset.
                /// </summary>
                public object Current {
                    get {
                        return this.current;
                    }
                }
            
                /// <summary>
                /// Trace for a fresh enumerator: call 1 yields the first node with Position 1, call
                /// 2 the second node with Position 2, and call 3 the string CCF80 with Position 3.
                /// Call 4 returns false.
                /// </summary>
                public bool MoveNext() {
                    // Each case returns, so this loop never runs the switch twice in one call.
                    while (this.state != 0) {
                        switch (this.state) {
                            // Moving to state 2 before returning makes the next call pick up the
                            // second node.
                            case 1:
                                this.state = 2;
                                this.current = this.closure.var1_create_attribute_qname;
                                this.pos++;
                                return true;
                            // Second item. The state advances to 3 so the constant string follows.
                            case 2:
                                this.state = 3;
                                this.current = this.closure.var2_create_attribute_qname;
                                this.pos++;
                                return true;
                            // Final item for this class; state 0 ends the sequence after it.
                            case 3:
                                this.state = 0;
                                // This constant is the only value that differs from the
                                // neighbouring sequence classes.
                                this.current = "CCF80";
                                this.pos++;
                                return true;
                        }
                    }
                    // Returned on every call once state is 0, including straight after Reset.
                    return false;
                }
            
                /// <summary>
                /// Empty body; there is nothing for the enumerator to release.
                /// </summary>
                public void Dispose() { }
                /// <summary>
                /// Last yielded item, read by Current. It is not cleared when the sequence ends.
                /// </summary>
                object current;
                /// <summary>
                /// Starts at 1 so the first MoveNext yields the first node; 0 is the finished state
                /// checked by the loop.
                /// </summary>
                private int state = 1;
                /// <summary>
                /// The sequence object whose two node fields are read. Its private fields are
                /// reachable here because Enumerator is nested inside that class.
                /// </summary>
                private MappingMapToExcel_file_4S.seq284_seq_ closure;
                /// <summary>
                /// Incremented once per yielded item and exposed through Position.
                /// </summary>
                private int pos;
            }
        }

        // class seq285_seq_
        private class seq285_seq_ : System.Collections.IEnumerable {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
        
            /// <summary>
            /// Same shape as the other sequence classes; only the string yielded third, D80,
            /// differs. Both nodes are kept as passed, including null.
            /// </summary>
            public seq285_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
        
            /// <summary>
            /// Each call makes an independent enumerator starting at state 1, so the three items
            /// can be read again from the start.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator() {
                return (System.Collections.IEnumerator)new seq285_seq_.Enumerator(this);
            }
        
            private class Enumerator : Altova.Mapforce.IMFEnumerator {
            
                /// <summary>
                /// Holds the sequence object, not copies of its nodes.
                /// </summary>
                public Enumerator(MappingMapToExcel_file_4S.seq285_seq_ closure) {
                    this.closure = closure;
                }
            
                /// <summary>
                /// Leaves the enumerator finished rather than at its start: with state 0, MoveNext
                /// returns false.
                /// </summary>
                public void Reset() { this.state = 0; this.pos = 0; }
                public int Position { get { return this.pos; } }
                Object System.Collections.IEnumerator.Current { get { return this.Current; } }
            
                /// <summary>
                /// Holds a node after the first two successful calls and the string D80 after the
                /// third.
                /// </summary>
                public object Current {
                    get {
                        return this.current;
                    }
                }
            
                /// <summary>
                /// A fresh enumerator returns true three times, then false on the fourth and every
                /// later call.
                /// </summary>
                public bool MoveNext() {
                    while (this.state != 0) {
                        switch (this.state) {
                            case 1:
                                this.state = 2;
                                this.current = this.closure.var1_create_attribute_qname;
                                this.pos++;
                                return true;
                            case 2:
                                this.state = 3;
                                this.current = this.closure.var2_create_attribute_qname;
                                this.pos++;
                                return true;
                            case 3:
                                this.state = 0;
                                // Third and last item of this sequence; after it Position is 3.
                                this.current = "D80";
                                this.pos++;
                                return true;
                        }
                    }
                    return false;
                }
            
                public void Dispose() { }
                object current;
                /// <summary>
                /// Initial state 1 is what lets the first MoveNext yield
                /// var1_create_attribute_qname.
                /// </summary>
                private int state = 1;
                private MappingMapToExcel_file_4S.seq285_seq_ closure;
                private int pos;
            }
        }

        // class seq286_seq_
        private class seq286_seq_ : System.Collections.IEnumerable {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
        
            /// <summary>
            /// Captures the two nodes that begin every enumeration of this sequence; the third
            /// item, DD80, is fixed.
            /// </summary>
            public seq286_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
        
            /// <summary>
            /// New enumerator per call; its position starts at 0.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator() {
                return (System.Collections.IEnumerator)new seq286_seq_.Enumerator(this);
            }
        
            private class Enumerator : Altova.Mapforce.IMFEnumerator {
            
                public Enumerator(MappingMapToExcel_file_4S.seq286_seq_ closure) {
                    this.closure = closure;
                }
            
                /// <summary>
                /// Zeroes both counters. Since 0 is the end state, no items follow a Reset.
                /// </summary>
                public void Reset() { this.state = 0; this.pos = 0; }
                public int Position { get { return this.pos; } }
                Object System.Collections.IEnumerator.Current { get { return this.Current; } }
            
                public object Current {
                    get {
                        return this.current;
                    }
                }
            
                /// <summary>
                /// Each successful call sets Current and increments Position by one, so Position
                /// equals the number of true results.
                /// </summary>
                public bool MoveNext() {
                    while (this.state != 0) {
                        switch (this.state) {
                            case 1:
                                this.state = 2;
                                this.current = this.closure.var1_create_attribute_qname;
                                this.pos++;
                                return true;
                            case 2:
                                this.state = 3;
                                this.current = this.closure.var2_create_attribute_qname;
                                this.pos++;
                                return true;
                            // Last transition of the walk, from 3 to 0.
                            case 3:
                                this.state = 0;
                                // Fixed third item. Unlike the first two items, it does not depend
                                // on the constructor arguments.
                                this.current = "DD80";
                                this.pos++;
                                return true;
                        }
                    }
                    return false;
                }
            
                public void Dispose() { }
                /// <summary>
                /// Keeps the last yielded item after MoveNext returns false.
                /// </summary>
                object current;
                private int state = 1;
                private MappingMapToExcel_file_4S.seq286_seq_ closure;
                private int pos;
            }
        }

        // class seq287_seq_
        private class seq287_seq_ : System.Collections.IEnumerable {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
        
            /// <summary>
            /// Stores the nodes for a sequence whose fixed third item is DDB80.
            /// </summary>
            public seq287_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
        
            /// <summary>
            /// The returned enumerator reads this object's fields directly while it runs.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator() {
                return (System.Collections.IEnumerator)new seq287_seq_.Enumerator(this);
            }
        
            private class Enumerator : Altova.Mapforce.IMFEnumerator {
            
                public Enumerator(MappingMapToExcel_file_4S.seq287_seq_ closure) {
                    this.closure = closure;
                }
            
                public void Reset() { this.state = 0; this.pos = 0; }
                /// <summary>
                /// Reports 0 to 3. The count never goes past 3 because state 0 stops further
                /// increments.
                /// </summary>
                public int Position { get { return this.pos; } }
                Object System.Collections.IEnumerator.Current { get { return this.Current; } }
            
                public object Current {
                    get {
                        return this.current;
                    }
                }
            
                /// <summary>
                /// A pass yields node, node, string: Position 1 with the first node, 2 with the
                /// second, and 3 with DDB80.
                /// </summary>
                public bool MoveNext() {
                    while (this.state != 0) {
                        switch (this.state) {
                            case 1:
                                this.state = 2;
                                this.current = this.closure.var1_create_attribute_qname;
                                this.pos++;
                                return true;
                            case 2:
                                this.state = 3;
                                this.current = this.closure.var2_create_attribute_qname;
                                this.pos++;
                                return true;
                            // State 3 leads to state 0, so this case runs at most once per
                            // enumerator, since no code path sets state back to 1.
                            case 3:
                                this.state = 0;
                                this.current = "DDB80";
                                this.pos++;
                                return true;
                        }
                    }
                    return false;
                }
            
                public void Dispose() { }
                object current;
                private int state = 1;
                private MappingMapToExcel_file_4S.seq287_seq_ closure;
                /// <summary>
                /// Starts at 0 by default and is raised only inside MoveNext.
                /// </summary>
                private int pos;
            }
        }

        // class seq288_seq_
        private class seq288_seq_ : System.Collections.IEnumerable {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
        
            /// <summary>
            /// Fixed third item E80; both node arguments are stored unchanged.
            /// </summary>
            public seq288_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
        
            /// <summary>
            /// No state is kept on the sequence object itself, so enumerations do not interfere
            /// with each other.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator() {
                return (System.Collections.IEnumerator)new seq288_seq_.Enumerator(this);
            }
        
            private class Enumerator : Altova.Mapforce.IMFEnumerator {
            
                public Enumerator(MappingMapToExcel_file_4S.seq288_seq_ closure) {
                    this.closure = closure;
                }
            
                /// <summary>
                /// After Reset both state and Position read 0, and enumeration stays finished.
                /// </summary>
                public void Reset() { this.state = 0; this.pos = 0; }
                public int Position { get { return this.pos; } }
                Object System.Collections.IEnumerator.Current { get { return this.Current; } }
            
                /// <summary>
                /// Returns whatever the last successful MoveNext stored. Callers should test its
                /// type, since it may be a node or a string.
                /// </summary>
                public object Current {
                    get {
                        return this.current;
                    }
                }
            
                /// <summary>
                /// Three true results, then false. The order of items is fixed by the state
                /// transitions, not by the node values.
                /// </summary>
                public bool MoveNext() {
                    while (this.state != 0) {
                        switch (this.state) {
                            case 1:
                                this.state = 2;
                                this.current = this.closure.var1_create_attribute_qname;
                                this.pos++;
                                return true;
                            case 2:
                                this.state = 3;
                                this.current = this.closure.var2_create_attribute_qname;
                                this.pos++;
                                return true;
                            case 3:
                                this.state = 0;
                                // Third item; Position becomes 3.
                                this.current = "E80";
                                this.pos++;
                                return true;
                        }
                    }
                    return false;
                }
            
                public void Dispose() { }
                object current;
                private int state = 1;
                private MappingMapToExcel_file_4S.seq288_seq_ closure;
                private int pos;
            }
        }

        // class seq289_seq_
        private class seq289_seq_ : System.Collections.IEnumerable {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
        
            /// <summary>
            /// Sequence ending in the fixed string G80, after the two stored nodes.
            /// </summary>
            public seq289_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
        
            /// <summary>
            /// Fresh enumerator per call, beginning in state 1.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator() {
                return (System.Collections.IEnumerator)new seq289_seq_.Enumerator(this);
            }
        
            private class Enumerator : Altova.Mapforce.IMFEnumerator {
            
                /// <summary>
                /// The enumerator keeps only this reference plus its own counters.
                /// </summary>
                public Enumerator(MappingMapToExcel_file_4S.seq289_seq_ closure) {
                    this.closure = closure;
                }
            
                public void Reset() { this.state = 0; this.pos = 0; }
                public int Position { get { return this.pos; } }
                Object System.Collections.IEnumerator.Current { get { return this.Current; } }
            
                public object Current {
                    get {
                        return this.current;
                    }
                }
            
                /// <summary>
                /// The while loop exits only when state is 0; each case returns before a second
                /// iteration.
                /// </summary>
                public bool MoveNext() {
                    while (this.state != 0) {
                        switch (this.state) {
                            case 1:
                                this.state = 2;
                                this.current = this.closure.var1_create_attribute_qname;
                                this.pos++;
                                return true;
                            case 2:
                                this.state = 3;
                                this.current = this.closure.var2_create_attribute_qname;
                                this.pos++;
                                return true;
                            case 3:
                                this.state = 0;
                                // Last item. State 0 is set first so the next call ends the
                                // sequence.
                                this.current = "G80";
                                this.pos++;
                                return true;
                        }
                    }
                    return false;
                }
            
                public void Dispose() { }
                object current;
                /// <summary>
                /// State 1 marks an enumerator that has yielded nothing yet.
                /// </summary>
                private int state = 1;
                private MappingMapToExcel_file_4S.seq289_seq_ closure;
                private int pos;
            }
        }

        // class seq290_seq_
        private class seq290_seq_ : System.Collections.IEnumerable {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
        
            /// <summary>
            /// Stores the nodes used as items one and two; GG80 is the third.
            /// </summary>
            public seq290_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
        
            /// <summary>
            /// Calling this twice gives two enumerators that each yield all three items.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator() {
                return (System.Collections.IEnumerator)new seq290_seq_.Enumerator(this);
            }
        
            private class Enumerator : Altova.Mapforce.IMFEnumerator {
            
                public Enumerator(MappingMapToExcel_file_4S.seq290_seq_ closure) {
                    this.closure = closure;
                }
            
                /// <summary>
                /// Sets state to the end value 0, so MoveNext yields nothing afterwards.
                /// </summary>
                public void Reset() { this.state = 0; this.pos = 0; }
                public int Position { get { return this.pos; } }
                Object System.Collections.IEnumerator.Current { get { return this.Current; } }
            
                public object Current {
                    get {
                        return this.current;
                    }
                }
            
                /// <summary>
                /// Trace: state 1 to 2 with the first node, 2 to 3 with the second, and 3 to 0 with
                /// GG80. A fourth call sees state 0 and returns false.
                /// </summary>
                public bool MoveNext() {
                    while (this.state != 0) {
                        switch (this.state) {
                            case 1:
                                this.state = 2;
                                this.current = this.closure.var1_create_attribute_qname;
                                this.pos++;
                                return true;
                            case 2:
                                this.state = 3;
                                this.current = this.closure.var2_create_attribute_qname;
                                this.pos++;
                                return true;
                            case 3:
                                this.state = 0;
                                // The one string literal in this class; it distinguishes this
                                // sequence from the others.
                                this.current = "GG80";
                                this.pos++;
                                return true;
                        }
                    }
                    return false;
                }
            
                public void Dispose() { }
                object current;
                private int state = 1;
                private MappingMapToExcel_file_4S.seq290_seq_ closure;
                /// <summary>
                /// Item counter behind Position; it is 3 after a full pass.
                /// </summary>
                private int pos;
            }
        }

        // class seq291_seq_
        private class seq291_seq_ : System.Collections.IEnumerable {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
        
            /// <summary>
            /// Third item of this sequence is GGA80; the two nodes come first.
            /// </summary>
            public seq291_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
        
            /// <summary>
            /// Each enumerator has its own state, so nested loops over one sequence object each see
            /// all three items.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator() {
                return (System.Collections.IEnumerator)new seq291_seq_.Enumerator(this);
            }
        
            private class Enumerator : Altova.Mapforce.IMFEnumerator {
            
                public Enumerator(MappingMapToExcel_file_4S.seq291_seq_ closure) {
                    this.closure = closure;
                }
            
                /// <summary>
                /// Resets Position to 0 but leaves the enumerator in the finished state.
                /// </summary>
                public void Reset() { this.state = 0; this.pos = 0; }
                public int Position { get { return this.pos; } }
                Object System.Collections.IEnumerator.Current { get { return this.Current; } }
            
                /// <summary>
                /// Typed as object, because the value may be an IMFNode or a string.
                /// </summary>
                public object Current {
                    get {
                        return this.current;
                    }
                }
            
                /// <summary>
                /// Returns true while items remain and advances one state per call.
                /// </summary>
                public bool MoveNext() {
                    while (this.state != 0) {
                        switch (this.state) {
                            case 1:
                                this.state = 2;
                                this.current = this.closure.var1_create_attribute_qname;
                                this.pos++;
                                return true;
                            case 2:
                                this.state = 3;
                                this.current = this.closure.var2_create_attribute_qname;
                                this.pos++;
                                return true;
                            case 3:
                                this.state = 0;
                                // Fixed string yielded as the third item; after this Position is
                                // 3.
                                this.current = "GGA80";
                                this.pos++;
                                return true;
                        }
                    }
                    return false;
                }
            
                public void Dispose() { }
                object current;
                private int state = 1;
                private MappingMapToExcel_file_4S.seq291_seq_ closure;
                private int pos;
            }
        }

        // class seq292_seq_
        private class seq292_seq_ : System.Collections.IEnumerable {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
        
            /// <summary>
            /// Nodes for a sequence ending in GGC80; no checks are made on them.
            /// </summary>
            public seq292_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
        
            /// <summary>
            /// Starts a new pass over node, node, GGC80.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator() {
                return (System.Collections.IEnumerator)new seq292_seq_.Enumerator(this);
            }
        
            private class Enumerator : Altova.Mapforce.IMFEnumerator {
            
                public Enumerator(MappingMapToExcel_file_4S.seq292_seq_ closure) {
                    this.closure = closure;
                }
            
                /// <summary>
                /// Leaves state at 0, the end state.
                /// </summary>
                public void Reset() { this.state = 0; this.pos = 0; }
                public int Position { get { return this.pos; } }
                Object System.Collections.IEnumerator.Current { get { return this.Current; } }
            
                public object Current {
                    get {
                        return this.current;
                    }
                }
            
                /// <summary>
                /// A fresh enumerator returns true three times. Later calls return false and leave
                /// Current on GGC80.
                /// </summary>
                public bool MoveNext() {
                    while (this.state != 0) {
                        switch (this.state) {
                            case 1:
                                this.state = 2;
                                this.current = this.closure.var1_create_attribute_qname;
                                this.pos++;
                                return true;
                            case 2:
                                this.state = 3;
                                this.current = this.closure.var2_create_attribute_qname;
                                this.pos++;
                                return true;
                            case 3:
                                this.state = 0;
                                // Third and last yielded value.
                                this.current = "GGC80";
                                this.pos++;
                                return true;
                        }
                    }
                    return false;
                }
            
                public void Dispose() { }
                object current;
                /// <summary>
                /// 1 is the start state. After construction only MoveNext changes it, apart from
                /// Reset setting 0.
                /// </summary>
                private int state = 1;
                private MappingMapToExcel_file_4S.seq292_seq_ closure;
                private int pos;
            }
        }

        // class seq293_seq_
        private class seq293_seq_ : System.Collections.IEnumerable {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
        
            /// <summary>
            /// Sequence of the two given nodes followed by U80.
            /// </summary>
            public seq293_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
        
            /// <summary>
            /// Each call returns a separate enumerator over the same stored nodes.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator() {
                return (System.Collections.IEnumerator)new seq293_seq_.Enumerator(this);
            }
        
            private class Enumerator : Altova.Mapforce.IMFEnumerator {
            
                public Enumerator(MappingMapToExcel_file_4S.seq293_seq_ closure) {
                    this.closure = closure;
                }
            
                public void Reset() { this.state = 0; this.pos = 0; }
                /// <summary>
                /// Counts items yielded; it is 0 until the first successful MoveNext.
                /// </summary>
                public int Position { get { return this.pos; } }
                Object System.Collections.IEnumerator.Current { get { return this.Current; } }
            
                public object Current {
                    get {
                        return this.current;
                    }
                }
            
                /// <summary>
                /// Yields the first node, the second node and U80 in that order, one per call.
                /// </summary>
                public bool MoveNext() {
                    while (this.state != 0) {
                        switch (this.state) {
                            case 1:
                                this.state = 2;
                                this.current = this.closure.var1_create_attribute_qname;
                                this.pos++;
                                return true;
                            case 2:
                                this.state = 3;
                                this.current = this.closure.var2_create_attribute_qname;
                                this.pos++;
                                return true;
                            case 3:
                                this.state = 0;
                                // Constant third item; state is already 0 when it is returned.
                                this.current = "U80";
                                this.pos++;
                                return true;
                        }
                    }
                    return false;
                }
            
                public void Dispose() { }
                object current;
                private int state = 1;
                private MappingMapToExcel_file_4S.seq293_seq_ closure;
                /// <summary>
                /// Raised by one for each true result of MoveNext.
                /// </summary>
                private int pos;
            }
        }

        // class seq294_seq_
        private class seq294_seq_ : System.Collections.IEnumerable {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
        
            /// <summary>
            /// Keeps the nodes yielded before the fixed string RRB80.
            /// </summary>
            public seq294_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
        
            /// <summary>
            /// The enumerator does not copy the nodes; it reaches them through this object.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator() {
                return (System.Collections.IEnumerator)new seq294_seq_.Enumerator(this);
            }
        
            private class Enumerator : Altova.Mapforce.IMFEnumerator {
            
                public Enumerator(MappingMapToExcel_file_4S.seq294_seq_ closure) {
                    this.closure = closure;
                }
            
                /// <summary>
                /// Once this is called, MoveNext reports no more items, because state 0 ends the
                /// loop.
                /// </summary>
                public void Reset() { this.state = 0; this.pos = 0; }
                public int Position { get { return this.pos; } }
                Object System.Collections.IEnumerator.Current { get { return this.Current; } }
            
                public object Current {
                    get {
                        return this.current;
                    }
                }
            
                /// <summary>
                /// State walk 1, 2, 3, 0 yields three items; further calls return false.
                /// </summary>
                public bool MoveNext() {
                    while (this.state != 0) {
                        switch (this.state) {
                            case 1:
                                this.state = 2;
                                this.current = this.closure.var1_create_attribute_qname;
                                this.pos++;
                                return true;
                            case 2:
                                this.state = 3;
                                this.current = this.closure.var2_create_attribute_qname;
                                this.pos++;
                                return true;
                            case 3:
                                this.state = 0;
                                // Third item; Position is 3 after this step.
                                this.current = "RRB80";
                                this.pos++;
                                return true;
                        }
                    }
                    return false;
                }
            
                public void Dispose() { }
                object current;
                /// <summary>
                /// Initial state of 1 starts the walk at the first node.
                /// </summary>
                private int state = 1;
                private MappingMapToExcel_file_4S.seq294_seq_ closure;
                private int pos;
            }
        }

        // class seq295_seq_
        private class seq295_seq_ : System.Collections.IEnumerable {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
        
            /// <summary>
            /// Stores the nodes for a sequence ending in QQB80.
            /// </summary>
            public seq295_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
        
            /// <summary>
            /// Returns a new enumerator in state 1 with Position 0.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator() {
                return (System.Collections.IEnumerator)new seq295_seq_.Enumerator(this);
            }
        
            private class Enumerator : Altova.Mapforce.IMFEnumerator {
            
                public Enumerator(MappingMapToExcel_file_4S.seq295_seq_ closure) {
                    this.closure = closure;
                }
            
                /// <summary>
                /// Sets both counters to 0, the finished state.
                /// </summary>
                public void Reset() { this.state = 0; this.pos = 0; }
                public int Position { get { return this.pos; } }
                Object System.Collections.IEnumerator.Current { get { return this.Current; } }
            
                public object Current {
                    get {
                        return this.current;
                    }
                }
            
                /// <summary>
                /// Yields exactly three items for a fresh enumerator: first node, second node,
                /// QQB80.
                /// </summary>
                public bool MoveNext() {
                    while (this.state != 0) {
                        switch (this.state) {
                            case 1:
                                this.state = 2;
                                this.current = this.closure.var1_create_attribute_qname;
                                this.pos++;
                                return true;
                            case 2:
                                this.state = 3;
                                this.current = this.closure.var2_create_attribute_qname;
                                this.pos++;
                                return true;
                            case 3:
                                this.state = 0;
                                // Fixed final value; after it MoveNext returns false.
                                this.current = "QQB80";
                                this.pos++;
                                return true;
                        }
                    }
                    return false;
                }
            
                public void Dispose() { }
                object current;
                /// <summary>
                /// Starting state. A start of 0 would make MoveNext return false at once.
                /// </summary>
                private int state = 1;
                private MappingMapToExcel_file_4S.seq295_seq_ closure;
                private int pos;
            }
        }

        // class seq296_seq_
        private class seq296_seq_ : System.Collections.IEnumerable {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
        
            /// <summary>
            /// Nodes for the sequence whose third item is IA80; arguments are stored as passed.
            /// </summary>
            public seq296_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
        
            /// <summary>
            /// Independent enumerator per call.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator() {
                return (System.Collections.IEnumerator)new seq296_seq_.Enumerator(this);
            }
        
            private class Enumerator : Altova.Mapforce.IMFEnumerator {
            
                public Enumerator(MappingMapToExcel_file_4S.seq296_seq_ closure) {
                    this.closure = closure;
                }
            
                /// <summary>
                /// After Reset, Position is 0 and no items are produced.
                /// </summary>
                public void Reset() { this.state = 0; this.pos = 0; }
                public int Position { get { return this.pos; } }
                Object System.Collections.IEnumerator.Current { get { return this.Current; } }
            
                public object Current {
                    get {
                        return this.current;
                    }
                }
            
                /// <summary>
                /// Each true result sets Current and moves state one step toward 0.
                /// </summary>
                public bool MoveNext() {
                    while (this.state != 0) {
                        switch (this.state) {
                            case 1:
                                this.state = 2;
                                this.current = this.closure.var1_create_attribute_qname;
                                this.pos++;
                                return true;
                            case 2:
                                this.state = 3;
                                this.current = this.closure.var2_create_attribute_qname;
                                this.pos++;
                                return true;
                            case 3:
                                this.state = 0;
                                // Third value of this sequence, a string rather than a node.
                                this.current = "IA80";
                                this.pos++;
                                return true;
                        }
                    }
                    return false;
                }
            
                public void Dispose() { }
                object current;
                private int state = 1;
                private MappingMapToExcel_file_4S.seq296_seq_ closure;
                /// <summary>
                /// Number of items produced; it equals the count of true MoveNext results.
                /// </summary>
                private int pos;
            }
        }

        // class seq297_seq_
        private class seq297_seq_ : System.Collections.IEnumerable {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
        
            /// <summary>
            /// Stores the two leading nodes; IAB80 is the fixed third item.
            /// </summary>
            public seq297_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
        
            /// <summary>
            /// Creates an enumerator bound to this object.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator() {
                return (System.Collections.IEnumerator)new seq297_seq_.Enumerator(this);
            }
        
            private class Enumerator : Altova.Mapforce.IMFEnumerator {
            
                public Enumerator(MappingMapToExcel_file_4S.seq297_seq_ closure) {
                    this.closure = closure;
                }
            
                /// <summary>
                /// Both fields are set to 0, and state 0 stops enumeration.
                /// </summary>
                public void Reset() { this.state = 0; this.pos = 0; }
                public int Position { get { return this.pos; } }
                Object System.Collections.IEnumerator.Current { get { return this.Current; } }
            
                public object Current {
                    get {
                        return this.current;
                    }
                }
            
                /// <summary>
                /// For a fresh enumerator: first node at Position 1, second at 2, IAB80 at 3, then
                /// false.
                /// </summary>
                public bool MoveNext() {
                    while (this.state != 0) {
                        switch (this.state) {
                            case 1:
                                this.state = 2;
                                this.current = this.closure.var1_create_attribute_qname;
                                this.pos++;
                                return true;
                            case 2:
                                this.state = 3;
                                this.current = this.closure.var2_create_attribute_qname;
                                this.pos++;
                                return true;
                            case 3:
                                this.state = 0;
                                // Closing item of the sequence, after which Position is 3.
                                this.current = "IAB80";
                                this.pos++;
                                return true;
                        }
                    }
                    return false;
                }
            
                public void Dispose() { }
                object current;
                /// <summary>
                /// Enumeration begins in state 1.
                /// </summary>
                private int state = 1;
                private MappingMapToExcel_file_4S.seq297_seq_ closure;
                private int pos;
            }
        }

        // class seq298_seq_
        private class seq298_seq_ : System.Collections.IEnumerable {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
        
            /// <summary>
            /// Sequence of the two given nodes followed by IB80.
            /// </summary>
            public seq298_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
        
            /// <summary>
            /// Each call yields an enumerator with its own counters.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator() {
                return (System.Collections.IEnumerator)new seq298_seq_.Enumerator(this);
            }
        
            private class Enumerator : Altova.Mapforce.IMFEnumerator {
            
                public Enumerator(MappingMapToExcel_file_4S.seq298_seq_ closure) {
                    this.closure = closure;
                }
            
                public void Reset() { this.state = 0; this.pos = 0; }
                /// <summary>
                /// Ranges from 0 before the first item to 3 after the last.
                /// </summary>
                public int Position { get { return this.pos; } }
                Object System.Collections.IEnumerator.Current { get { return this.Current; } }
            
                public object Current {
                    get {
                        return this.current;
                    }
                }
            
                /// <summary>
                /// Returns true three times and sets Current each time; false afterwards.
                /// </summary>
                public bool MoveNext() {
                    while (this.state != 0) {
                        switch (this.state) {
                            case 1:
                                this.state = 2;
                                this.current = this.closure.var1_create_attribute_qname;
                                this.pos++;
                                return true;
                            case 2:
                                this.state = 3;
                                this.current = this.closure.var2_create_attribute_qname;
                                this.pos++;
                                return true;
                            case 3:
                                this.state = 0;
                                // Constant third value, the same for every instance of this class.
                                this.current = "IB80";
                                this.pos++;
                                return true;
                        }
                    }
                    return false;
                }
            
                public void Dispose() { }
                object current;
                /// <summary>
                /// 1 is the starting state.
                /// </summary>
                private int state = 1;
                private MappingMapToExcel_file_4S.seq298_seq_ closure;
                private int pos;
            }
        }

        // class seq299_seq_
        private class seq299_seq_ : System.Collections.IEnumerable {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
        
            /// <summary>
            /// Nodes placed first and second; IC80 comes third.
            /// </summary>
            public seq299_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
        
            /// <summary>
            /// Fresh enumerator per call over the stored nodes.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator() {
                return (System.Collections.IEnumerator)new seq299_seq_.Enumerator(this);
            }
        
            private class Enumerator : Altova.Mapforce.IMFEnumerator {
            
                public Enumerator(MappingMapToExcel_file_4S.seq299_seq_ closure) {
                    this.closure = closure;
                }
            
                /// <summary>
                /// Puts the enumerator in the finished state 0 with Position 0.
                /// </summary>
                public void Reset() { this.state = 0; this.pos = 0; }
                public int Position { get { return this.pos; } }
                Object System.Collections.IEnumerator.Current { get { return this.Current; } }
            
                public object Current {
                    get {
                        return this.current;
                    }
                }
            
                /// <summary>
                /// Walks states 1 to 3, yielding one item per call, then returns false.
                /// </summary>
                public bool MoveNext() {
                    while (this.state != 0) {
                        switch (this.state) {
                            case 1:
                                this.state = 2;
                                this.current = this.closure.var1_create_attribute_qname;
                                this.pos++;
                                return true;
                            case 2:
                                this.state = 3;
                                this.current = this.closure.var2_create_attribute_qname;
                                this.pos++;
                                return true;
                            case 3:
                                this.state = 0;
                                // Third item of this sequence; state is already 0 here.
                                this.current = "IC80";
                                this.pos++;
                                return true;
                        }
                    }
                    return false;
                }
            
                public void Dispose() { }
                object current;
                private int state = 1;
                private MappingMapToExcel_file_4S.seq299_seq_ closure;
                /// <summary>
                /// Counter read by Position.
                /// </summary>
                private int pos;
            }
        }

        // class seq300_seq_
        private class seq300_seq_ : System.Collections.IEnumerable {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
        
            /// <summary>
            /// Stores nodes for the sequence ending in ID80.
            /// </summary>
            public seq300_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
        
            /// <summary>
            /// Enumerator starts in state 1 at Position 0.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator() {
                return (System.Collections.IEnumerator)new seq300_seq_.Enumerator(this);
            }
        
            private class Enumerator : Altova.Mapforce.IMFEnumerator {
            
                public Enumerator(MappingMapToExcel_file_4S.seq300_seq_ closure) {
                    this.closure = closure;
                }
            
                /// <summary>
                /// State 0 after Reset means MoveNext returns false.
                /// </summary>
                public void Reset() { this.state = 0; this.pos = 0; }
                public int Position { get { return this.pos; } }
                Object System.Collections.IEnumerator.Current { get { return this.Current; } }
            
                public object Current {
                    get {
                        return this.current;
                    }
                }
            
                /// <summary>
                /// Trace: node, node, ID80 at Positions 1, 2 and 3.
                /// </summary>
                public bool MoveNext() {
                    while (this.state != 0) {
                        switch (this.state) {
                            case 1:
                                this.state = 2;
                                this.current = this.closure.var1_create_attribute_qname;
                                this.pos++;
                                return true;
                            case 2:
                                this.state = 3;
                                this.current = this.closure.var2_create_attribute_qname;
                                this.pos++;
                                return true;
                            case 3:
                                this.state = 0;
                                // Fixed third value, independent of the constructor arguments.
                                this.current = "ID80";
                                this.pos++;
                                return true;
                        }
                    }
                    return false;
                }
            
                public void Dispose() { }
                /// <summary>
                /// Last item yielded, kept after the end.
                /// </summary>
                object current;
                private int state = 1;
                private MappingMapToExcel_file_4S.seq300_seq_ closure;
                private int pos;
            }
        }

        // class seq301_seq_
        private class seq301_seq_ : System.Collections.IEnumerable {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
        
            /// <summary>
            /// Nodes for the sequence whose fixed last item is JJA80.
            /// </summary>
            public seq301_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
        
            /// <summary>
            /// Each call gives an independent pass over three items.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator() {
                return (System.Collections.IEnumerator)new seq301_seq_.Enumerator(this);
            }
        
            private class Enumerator : Altova.Mapforce.IMFEnumerator {
            
                public Enumerator(MappingMapToExcel_file_4S.seq301_seq_ closure) {
                    this.closure = closure;
                }
            
                /// <summary>
                /// Leaves the enumerator finished, with Position 0.
                /// </summary>
                public void Reset() { this.state = 0; this.pos = 0; }
                public int Position { get { return this.pos; } }
                Object System.Collections.IEnumerator.Current { get { return this.Current; } }
            
                public object Current {
                    get {
                        return this.current;
                    }
                }
            
                /// <summary>
                /// Three true results, then false for every later call.
                /// </summary>
                public bool MoveNext() {
                    while (this.state != 0) {
                        switch (this.state) {
                            case 1:
                                this.state = 2;
                                this.current = this.closure.var1_create_attribute_qname;
                                this.pos++;
                                return true;
                            case 2:
                                this.state = 3;
                                this.current = this.closure.var2_create_attribute_qname;
                                this.pos++;
                                return true;
                            case 3:
                                this.state = 0;
                                // Constant third item, after which Position is 3.
                                this.current = "JJA80";
                                this.pos++;
                                return true;
                        }
                    }
                    return false;
                }
            
                public void Dispose() { }
                object current;
                /// <summary>
                /// Starting state 1.
                /// </summary>
                private int state = 1;
                private MappingMapToExcel_file_4S.seq301_seq_ closure;
                private int pos;
            }
        }

        // class seq302_seq_
        private partial class seq302_seq_ : System.Collections.IEnumerable {
            /// <summary>
            /// First node of this sequence, set by the constructor.
            /// </summary>
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
        
            /// <summary>
            /// Stores the two nodes passed in without checking them, under the same field names the
            /// other sequence classes use.
            /// </summary>
            public seq302_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
        }
    }
}
