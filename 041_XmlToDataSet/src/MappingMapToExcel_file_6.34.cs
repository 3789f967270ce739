/*
 * Supplies short fixed sequences to the mapping class: most nested enumerables here pair two
 * IMFNode values given to their constructor with one string literal, and yield them in the order
 * first node, second node, literal. Each GetEnumerator call builds a fresh Enumerator that keeps a
 * reference back to its enumerable and reads the two nodes through it as it advances. An integer
 * state steps 1, 2, 3, then 0, and pos counts the items handed out, so a full pass yields exactly
 * three objects and leaves Position at 3. Nothing is shared between enumerators, and Current is
 * null until the first MoveNext.
 */
namespace XmlToDataSet {
    
    /// <summary>
    /// TraceProvider implementation of map 'MappingMapToExcel_file_6'.
    /// </summary>
    public partial class MappingMapToExcel_file_6 : Altova.TraceProvider {
        
        /// <summary>
        /// Enumerable class for calc node: 'seq346_seq_'.
        /// </summary>
        private partial class seq346_seq_ : System.Collections.IEnumerable {
            
            /// <summary>
            /// Stores the two nodes that become the first and second items of every pass. Neither
            /// is checked, so a null argument is kept and later handed out as a null item. The
            /// third item, "Debenture", is not passed in; MoveNext supplies it.
            /// </summary>
            public seq346_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            
            /// <summary>
            /// Returns a new Enumerator on every call. Two loops over the same seq346_seq_ instance
            /// therefore keep separate state and position, and each sees all three items from the
            /// start.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            
            /// <summary>
            /// Walks the three items with an explicit state machine rather than yield return. It
            /// reads the nodes through closure at MoveNext time, so it gets whatever the
            /// enumerable's fields hold at that moment.
            /// </summary>
            private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
                
                /// <summary>
                /// Holds the last item handed out. It stays null until the first successful
                /// MoveNext, and it still holds "Debenture" after the sequence has ended.
                /// </summary>
                private object current;
                
                /// <summary>
                /// Counts the items handed out so far: 0 before the first MoveNext, then 1, 2 and 3
                /// after each successful call. It never exceeds 3 because the finished state
                /// returns false without touching it.
                /// </summary>
                private int pos;
                
                /// <summary>
                /// Reference to the owning enumerable, used only to read its two node fields.
                /// </summary>
                private seq346_seq_ closure;
                
                /// <summary>
                /// Names the next step: 1 yields the first node, 2 the second node, 3 the literal,
                /// and 0 means the sequence is finished. The initial value of 1 makes a new
                /// enumerator begin at the first item.
                /// </summary>
                private int state = 1;
                
                public Enumerator(seq346_seq_ closure) {
                    this.closure = closure;
                }
                
                /// <summary>
                /// Returns the enumerator to its starting point, so the next MoveNext yields the
                /// first node again and pos becomes 1. current is not cleared here, so Current
                /// keeps returning the previously yielded item until MoveNext runs.
                /// </summary>
                public void Reset() {
                    state = 1;
                    pos = 0;
                }
                
                /// <summary>
                /// Reports the 1-based index of the item in Current. For example, it is 2 once the
                /// second node has been handed out, and 0 before iteration and after Reset.
                /// </summary>
                public int Position {
                    get {
                        return pos;
                    }
                }
                
                /// <summary>
                /// Returns the item stored by the latest successful MoveNext without advancing.
                /// Reading it before any MoveNext gives null.
                /// </summary>
                public object Current {
                    get {
                        return current;
                    }
                }
                
                /// <summary>
                /// Advances one step and returns true while an item remains. Each case sets the
                /// following state before storing its item and returning, so the loop body runs
                /// once per call. Trace: the first three calls yield the first node, the second
                /// node and "Debenture", with pos at 1, 2 and 3. The fourth call finds state 0,
                /// skips the loop and returns false.
                /// </summary>
                public bool MoveNext() {
                    while(state != 0) {
                        switch(state) {
                            case 1:
                                // Setting state to 2 before returning makes the next call yield
                                // the second node instead of repeating this one.
                                state = 2;
                                current = closure.var1_create_attribute_qname;
                                pos++;
                                return true;
                            case 2:
                                // Moving on to state 3 queues the literal as the final item.
                                state = 3;
                                current = closure.var2_create_attribute_qname;
                                pos++;
                                return true;
                            case 3:
                                // State 0 ends the sequence after this item, so this is the last
                                // call that returns true.
                                state = 0;
                                // The third item is a string, not an IMFNode, so a consumer
                                // reading Current must be ready for both object types in one
                                // sequence.
                                current = "Debenture";
                                pos++;
                                return true;
                        }
                    }
                    // Reached only when state is already 0. pos and current are left unchanged, so
                    // repeated calls keep returning false.
                    return false;
                }

                /// <summary>
                /// Empty because the enumerator holds no resources. It lets the type satisfy
                /// IDisposable for foreach and using statements.
                /// </summary>
                public void Dispose() {
                }
            }
        }
        
        /// <summary>
        /// Enumerable class for calc node: 'seq347_seq_'.
        /// </summary>
        private class seq347_seq_ : System.Collections.IEnumerable {
            
            /// <summary>
            /// Node for variable bound to parameter: 'var1_create_attribute_qname'
            /// </summary>
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            
            /// <summary>
            /// Node for variable bound to parameter: 'var2_create_attribute_qname'
            /// </summary>
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            
            /// <summary>
            /// Keeps the two nodes for later use. They become items one and two of every pass,
            /// ahead of the fixed literal "TotTradeInv".
            /// </summary>
            public seq347_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            
            /// <summary>
            /// Each call creates an independent Enumerator over this instance, so nested or
            /// repeated enumerations never disturb each other's progress.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            
            /// <summary>
            /// Yields exactly three items per pass: the first stored node, the second stored node
            /// and "TotTradeInv". After that it reports the end.
            /// </summary>
            private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
                
                /// <summary>
                /// Last item handed out. It is null before the first step because the field starts
                /// at its default value.
                /// </summary>
                private object current;
                
                private int pos;
                
                private seq347_seq_ closure;
                
                /// <summary>
                /// Starts at 1, so the first MoveNext hands out the first node. 0 is the finished
                /// state.
                /// </summary>
                private int state = 1;
                
                public Enumerator(seq347_seq_ closure) {
                    this.closure = closure;
                }
                
                /// <summary>
                /// Rewinds to state 1 and pos 0, so the same enumerator can make a full three-item
                /// pass again.
                /// </summary>
                public void Reset() {
                    state = 1;
                    pos = 0;
                }
                
                /// <summary>
                /// Once the pass ends, pos stays at 3, the number of items this sequence yields.
                /// </summary>
                public int Position {
                    get {
                        return pos;
                    }
                }
                
                public object Current {
                    get {
                        return current;
                    }
                }
                
                /// <summary>
                /// Example pass: call 1 sets current to the first node with pos 1, call 2 to the
                /// second node with pos 2, and call 3 to "TotTradeInv" with pos 3. Call 4 returns
                /// false.
                /// </summary>
                public bool MoveNext() {
                    while(state != 0) {
                        switch(state) {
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
                                // Clearing the state to 0 before storing the literal makes the
                                // literal the final item.
                                state = 0;
                                current = "TotTradeInv";
                                pos++;
                                return true;
                        }
                    }
                    // End of sequence. Current still returns "TotTradeInv" after this point
                    // because nothing resets it.
                    return false;
                }

                /// <summary>
                /// No cleanup is needed, since the enumerator only references objects it did not
                /// create.
                /// </summary>
                public void Dispose() {
                }
            }
        }
        
        /// <summary>
        /// Enumerable class for calc node: 'seq348_seq_'.
        /// </summary>
        private class seq348_seq_ : System.Collections.IEnumerable {
            
            /// <summary>
            /// Node for variable bound to parameter: 'var1_create_attribute_qname'
            /// </summary>
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            
            /// <summary>
            /// Node for variable bound to parameter: 'var2_create_attribute_qname'
            /// </summary>
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            
            /// <summary>
            /// Assigns the arguments to the fields that MoveNext reads. A sequence built with null
            /// nodes still yields three items, the first two null, followed by "TotInvestments".
            /// </summary>
            public seq348_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            
            /// <summary>
            /// Hands out a fresh enumerator positioned before the first item, with pos 0 and state
            /// 1.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            
            /// <summary>
            /// Keeps no copy of the nodes. It reaches them through closure on each step, so the
            /// enumerable must stay referenced, which the closure field guarantees.
            /// </summary>
            private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
                
                private object current;
                
                /// <summary>
                /// 1-based count of items yielded, exposed through Position.
                /// </summary>
                private int pos;
                
                private seq348_seq_ closure;
                
                /// <summary>
                /// Every transition in MoveNext goes 1 to 2 to 3 to 0, and Reset sets it back to 1.
                /// </summary>
                private int state = 1;
                
                public Enumerator(seq348_seq_ closure) {
                    this.closure = closure;
                }
                
                /// <summary>
                /// Restores the initial state and count. A second pass after Reset yields the same
                /// two nodes and "TotInvestments" again, because the enumerable's fields are only
                /// assigned in its constructor.
                /// </summary>
                public void Reset() {
                    state = 1;
                    pos = 0;
                }
                
                public int Position {
                    get {
                        return pos;
                    }
                }
                
                public object Current {
                    get {
                        return current;
                    }
                }
                
                /// <summary>
                /// Each call runs exactly one case and returns, so the sequence cannot skip an
                /// item. Fourth and later calls return false.
                /// </summary>
                public bool MoveNext() {
                    while(state != 0) {
                        switch(state) {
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
                                // Final transition: after "TotInvestments" is stored, no case
                                // matches state 0 on later calls.
                                state = 0;
                                current = "TotInvestments";
                                pos++;
                                return true;
                        }
                    }
                    // Signals exhaustion and leaves Position at 3.
                    return false;
                }

                /// <summary>
                /// Nothing to release, so the method body is empty.
                /// </summary>
                public void Dispose() {
                }
            }
        }
        
        /// <summary>
        /// Enumerable class for calc node: 'seq349_seq_'.
        /// </summary>
        private class seq349_seq_ : System.Collections.IEnumerable {
            
            /// <summary>
            /// Node for variable bound to parameter: 'var1_create_attribute_qname'
            /// </summary>
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            
            /// <summary>
            /// Node for variable bound to parameter: 'var2_create_attribute_qname'
            /// </summary>
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            
            /// <summary>
            /// Captures the two nodes in the order they are later yielded: the first parameter
            /// comes out first and the second parameter second, before "StoresConsumables".
            /// </summary>
            public seq349_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            
            /// <summary>
            /// Each enumeration gets its own state. Calling this twice and advancing one enumerator
            /// leaves the other at its start.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            
            /// <summary>
            /// Produces the node, node, literal sequence. Its three item-yielding cases share one
            /// pattern: set the next state, store the item, increment pos, return true.
            /// </summary>
            private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
                
                private object current;
                
                private int pos;
                
                private seq349_seq_ closure;
                
                /// <summary>
                /// Step selector; 0 is the only value that makes MoveNext return false.
                /// </summary>
                private int state = 1;
                
                public Enumerator(seq349_seq_ closure) {
                    this.closure = closure;
                }
                
                /// <summary>
                /// After this call Position reads 0 again, matching a fresh enumerator.
                /// </summary>
                public void Reset() {
                    state = 1;
                    pos = 0;
                }
                
                /// <summary>
                /// Example: after two successful MoveNext calls this returns 2 and Current holds
                /// the second node.
                /// </summary>
                public int Position {
                    get {
                        return pos;
                    }
                }
                
                public object Current {
                    get {
                        return current;
                    }
                }
                
                /// <summary>
                /// Three successful calls yield the first node, the second node and
                /// "StoresConsumables". Any later call returns false without changing Current or
                /// Position.
                /// </summary>
                public bool MoveNext() {
                    while(state != 0) {
                        switch(state) {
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
                                // The literal is assigned directly, so this third item is the same
                                // text on every pass whatever nodes were supplied.
                                current = "StoresConsumables";
                                pos++;
                                return true;
                        }
                    }
                    // Exit path once state has reached 0.
                    return false;
                }

                /// <summary>
                /// Present only to meet IDisposable; disposing has no effect, so using the
                /// enumerator after Dispose behaves as before.
                /// </summary>
                public void Dispose() {
                }
            }
        }
        
        /// <summary>
        /// Enumerable class for calc node: 'seq350_seq_'.
        /// </summary>
        private class seq350_seq_ : System.Collections.IEnumerable {
            
            /// <summary>
            /// Node for variable bound to parameter: 'var1_create_attribute_qname'
            /// </summary>
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            
            /// <summary>
            /// Node for variable bound to parameter: 'var2_create_attribute_qname'
            /// </summary>
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            
            /// <summary>
            /// Saves the two nodes that precede "RawMatl" in this sequence. No copies are made; the
            /// same references are yielded.
            /// </summary>
            public seq350_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            
            /// <summary>
            /// Builds a separate Enumerator per call, so concurrent loops over one instance do not
            /// share a position.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            
            /// <summary>
            /// Iterates three items in fixed order, reading the nodes through the captured
            /// enumerable.
            /// </summary>
            private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
                
                private object current;
                
                /// <summary>
                /// Goes from 0 up to 3 over one full pass.
                /// </summary>
                private int pos;
                
                private seq350_seq_ closure;
                
                /// <summary>
                /// Set to 1 for a new enumerator so the first node comes out first.
                /// </summary>
                private int state = 1;
                
                public Enumerator(seq350_seq_ closure) {
                    this.closure = closure;
                }
                
                /// <summary>
                /// Resetting mid-pass, for example after the first node, makes the next MoveNext
                /// yield the first node again with pos 1.
                /// </summary>
                public void Reset() {
                    state = 1;
                    pos = 0;
                }
                
                public int Position {
                    get {
                        return pos;
                    }
                }
                
                public object Current {
                    get {
                        return current;
                    }
                }
                
                /// <summary>
                /// Trace: state 1 yields the first node and sets pos to 1, state 2 yields the
                /// second node with pos 2, and state 3 yields "RawMatl" with pos 3 and sets state
                /// to 0. The next call returns false.
                /// </summary>
                public bool MoveNext() {
                    while(state != 0) {
                        switch(state) {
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
                                // Marks the pass as finished once this third item is handed out.
                                state = 0;
                                current = "RawMatl";
                                pos++;
                                return true;
                        }
                    }
                    // Returned on every call after the literal; the enumerator does not restart by
                    // itself.
                    return false;
                }

                /// <summary>
                /// Holds no unmanaged or disposable objects, so there is nothing to free.
                /// </summary>
                public void Dispose() {
                }
            }
        }
        
        /// <summary>
        /// Enumerable class for calc node: 'seq351_seq_'.
        /// </summary>
        private class seq351_seq_ : System.Collections.IEnumerable {
            
            /// <summary>
            /// Node for variable bound to parameter: 'var1_create_attribute_qname'
            /// </summary>
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            
            /// <summary>
            /// Node for variable bound to parameter: 'var2_create_attribute_qname'
            /// </summary>
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            
            /// <summary>
            /// Stores the nodes that open the sequence ending in "StkInProcess"; null values are
            /// accepted unchanged.
            /// </summary>
            public seq351_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            
            /// <summary>
            /// A new enumerator per request keeps iteration stateless from the enumerable's point
            /// of view.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            
            /// <summary>
            /// Steps through the first node, the second node and the literal "StkInProcess", in
            /// that order only.
            /// </summary>
            private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
                
                /// <summary>
                /// Item most recently yielded; it may be null if a null node was supplied.
                /// </summary>
                private object current;
                
                private int pos;
                
                private seq351_seq_ closure;
                
                /// <summary>
                /// Tracks progress through the three items; 0 marks the end.
                /// </summary>
                private int state = 1;
                
                public Enumerator(seq351_seq_ closure) {
                    this.closure = closure;
                }
                
                /// <summary>
                /// Sets both counters back to their initial values so a full pass can repeat.
                /// </summary>
                public void Reset() {
                    state = 1;
                    pos = 0;
                }
                
                /// <summary>
                /// Counts from 1 for the first item. A consumer that wants a 0-based index must
                /// subtract 1.
                /// </summary>
                public int Position {
                    get {
                        return pos;
                    }
                }
                
                public object Current {
                    get {
                        return current;
                    }
                }
                
                /// <summary>
                /// Three calls return true, and the fourth and later calls return false. Example: a
                /// foreach over this sequence sees exactly three elements, the last being
                /// "StkInProcess".
                /// </summary>
                public bool MoveNext() {
                    while(state != 0) {
                        switch(state) {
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
                                // Ending the sequence here guarantees the literal is the last
                                // element.
                                state = 0;
                                current = "StkInProcess";
                                pos++;
                                return true;
                        }
                    }
                    // Leaves current and pos untouched after exhaustion.
                    return false;
                }

                /// <summary>
                /// Intentionally does nothing; the enumerator can still be used afterwards.
                /// </summary>
                public void Dispose() {
                }
            }
        }
        
        /// <summary>
        /// Enumerable class for calc node: 'seq352_seq_'.
        /// </summary>
        private class seq352_seq_ : System.Collections.IEnumerable {
            
            /// <summary>
            /// Node for variable bound to parameter: 'var1_create_attribute_qname'
            /// </summary>
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            
            /// <summary>
            /// Node for variable bound to parameter: 'var2_create_attribute_qname'
            /// </summary>
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            
            /// <summary>
            /// Records the two nodes placed before "FinOrTradGood" in every pass over this
            /// enumerable.
            /// </summary>
            public seq352_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            
            /// <summary>
            /// Every call starts a new pass at state 1, independent of earlier enumerators.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            
            /// <summary>
            /// Drives the three-step sequence; the state machine guarantees the order node, node,
            /// literal.
            /// </summary>
            private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
                
                private object current;
                
                private int pos;
                
                /// <summary>
                /// Back-reference through which the current node values are read on each step.
                /// </summary>
                private seq352_seq_ closure;
                
                private int state = 1;
                
                public Enumerator(seq352_seq_ closure) {
                    this.closure = closure;
                }
                
                /// <summary>
                /// Returns the enumerator to state 1 with pos 0; the stored current value remains
                /// until the next step.
                /// </summary>
                public void Reset() {
                    state = 1;
                    pos = 0;
                }
                
                /// <summary>
                /// Equals the number of successful MoveNext calls since creation or the last Reset,
                /// capped at 3.
                /// </summary>
                public int Position {
                    get {
                        return pos;
                    }
                }
                
                public object Current {
                    get {
                        return current;
                    }
                }
                
                /// <summary>
                /// Example: after the second call Current is the second node and Position is 2. The
                /// third call yields "FinOrTradGood" and Position becomes 3.
                /// </summary>
                public bool MoveNext() {
                    while(state != 0) {
                        switch(state) {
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
                                // Fixed third item; it is the same string on every pass.
                                current = "FinOrTradGood";
                                pos++;
                                return true;
                        }
                    }
                    // No more items once state is 0.
                    return false;
                }

                /// <summary>
                /// Empty implementation; there is no state that needs releasing.
                /// </summary>
                public void Dispose() {
                }
            }
        }
        
        /// <summary>
        /// Enumerable class for calc node: 'seq353_seq_'.
        /// </summary>
        private class seq353_seq_ : System.Collections.IEnumerable {
            
            /// <summary>
            /// Node for variable bound to parameter: 'var1_create_attribute_qname'
            /// </summary>
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            
            /// <summary>
            /// Node for variable bound to parameter: 'var2_create_attribute_qname'
            /// </summary>
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            
            /// <summary>
            /// Binds the two nodes yielded before "TotInventries". They are stored by reference, so
            /// the enumerator yields the very objects passed here.
            /// </summary>
            public seq353_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            
            /// <summary>
            /// Creates a new state machine for each caller, starting before the first item.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            
            /// <summary>
            /// Yields the stored nodes and then "TotInventries", three items in all.
            /// </summary>
            private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
                
                private object current;
                
                private int pos;
                
                private seq353_seq_ closure;
                
                /// <summary>
                /// 1 before the first step, 0 after the third; MoveNext uses it to pick which item
                /// to yield next.
                /// </summary>
                private int state = 1;
                
                public Enumerator(seq353_seq_ closure) {
                    this.closure = closure;
                }
                
                /// <summary>
                /// Rewind point: the following pass again yields three items.
                /// </summary>
                public void Reset() {
                    state = 1;
                    pos = 0;
                }
                
                /// <summary>
                /// Tells how many items have been consumed, for example 3 once the literal is
                /// current.
                /// </summary>
                public int Position {
                    get {
                        return pos;
                    }
                }
                
                public object Current {
                    get {
                        return current;
                    }
                }
                
                /// <summary>
                /// The while condition stops at state 0, and each case returns directly, so at most
                /// one item is produced per call. A fresh enumerator's first call yields the first
                /// node.
                /// </summary>
                public bool MoveNext() {
                    while(state != 0) {
                        switch(state) {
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
                                // Last element of this sequence; state was already set to 0 above.
                                current = "TotInventries";
                                pos++;
                                return true;
                        }
                    }
                    // Once the end is reached, every further call lands here.
                    return false;
                }

                /// <summary>
                /// Nothing to clean up.
                /// </summary>
                public void Dispose() {
                }
            }
        }
        
        /// <summary>
        /// Enumerable class for calc node: 'seq354_seq_'.
        /// </summary>
        private class seq354_seq_ : System.Collections.IEnumerable {
            
            /// <summary>
            /// Node for variable bound to parameter: 'var1_create_attribute_qname'
            /// </summary>
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            
            /// <summary>
            /// Node for variable bound to parameter: 'var2_create_attribute_qname'
            /// </summary>
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            
            /// <summary>
            /// Keeps the node arguments for the first two items, which precede "OverSixMonthSD".
            /// </summary>
            public seq354_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            
            /// <summary>
            /// A separate enumerator per call keeps positions independent across consumers.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            
            /// <summary>
            /// Emits exactly the two nodes and "OverSixMonthSD", then stops.
            /// </summary>
            private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
                
                private object current;
                
                /// <summary>
                /// Increments once per yielded item, so it equals 3 after a complete pass.
                /// </summary>
                private int pos;
                
                private seq354_seq_ closure;
                
                private int state = 1;
                
                public Enumerator(seq354_seq_ closure) {
                    this.closure = closure;
                }
                
                /// <summary>
                /// Allows the same enumerator to restart from the first node.
                /// </summary>
                public void Reset() {
                    state = 1;
                    pos = 0;
                }
                
                public int Position {
                    get {
                        return pos;
                    }
                }
                
                public object Current {
                    get {
                        return current;
                    }
                }
                
                /// <summary>
                /// Trace with nodes A and B: calls return A, B and "OverSixMonthSD" with Position
                /// 1, 2 and 3, then false.
                /// </summary>
                public bool MoveNext() {
                    while(state != 0) {
                        switch(state) {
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
                                // Switching to state 0 here makes the literal the final item.
                                state = 0;
                                current = "OverSixMonthSD";
                                pos++;
                                return true;
                        }
                    }
                    // The sequence is exhausted, so false is returned without side effects.
                    return false;
                }

                /// <summary>
                /// Provided for IDisposable; it has no work to do.
                /// </summary>
                public void Dispose() {
                }
            }
        }
        
        /// <summary>
        /// Enumerable class for calc node: 'seq355_seq_'.
        /// </summary>
        private class seq355_seq_ : System.Collections.IEnumerable {
            
            /// <summary>
            /// Node for variable bound to parameter: 'var1_create_attribute_qname'
            /// </summary>
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            
            /// <summary>
            /// Node for variable bound to parameter: 'var2_create_attribute_qname'
            /// </summary>
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            
            /// <summary>
            /// Saves both nodes. The first parameter is always the first item and the second
            /// parameter the second item before "OthSD".
            /// </summary>
            public seq355_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            
            /// <summary>
            /// Starts an independent iteration each time it is called.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            
            /// <summary>
            /// Three-state enumerator for this sequence; its behaviour matches the other sequences
            /// and differs only in the literal "OthSD".
            /// </summary>
            private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
                
                private object current;
                
                private int pos;
                
                private seq355_seq_ closure;
                
                /// <summary>
                /// Initial value 1 selects the first node on the first call.
                /// </summary>
                private int state = 1;
                
                public Enumerator(seq355_seq_ closure) {
                    this.closure = closure;
                }
                
                /// <summary>
                /// pos returns to 0 and state to 1, so Position again reads 0 until the next step.
                /// </summary>
                public void Reset() {
                    state = 1;
                    pos = 0;
                }
                
                public int Position {
                    get {
                        return pos;
                    }
                }
                
                public object Current {
                    get {
                        return current;
                    }
                }
                
                /// <summary>
                /// Each successful call adds one to pos. Example: Position is 1 after the first
                /// node and 3 after "OthSD".
                /// </summary>
                public bool MoveNext() {
                    while(state != 0) {
                        switch(state) {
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
                                // Terminal step: state 0 blocks further items.
                                state = 0;
                                current = "OthSD";
                                pos++;
                                return true;
                        }
                    }
                    // Returned for every call after the third item.
                    return false;
                }

                public void Dispose() {
                }
            }
        }
        
        /// <summary>
        /// Enumerable class for calc node: 'seq356_seq_'.
        /// </summary>
        private class seq356_seq_ : System.Collections.IEnumerable {
            
            /// <summary>
            /// Node for variable bound to parameter: 'var1_create_attribute_qname'
            /// </summary>
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            
            /// <summary>
            /// Node for variable bound to parameter: 'var2_create_attribute_qname'
            /// </summary>
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            
            /// <summary>
            /// Stores the two nodes ahead of the fixed text "TotSundryDebtors".
            /// </summary>
            public seq356_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            
            /// <summary>
            /// A fresh enumerator is returned, never a shared one, so iteration state is per
            /// caller.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            
            /// <summary>
            /// Yields the pair of stored nodes and then "TotSundryDebtors".
            /// </summary>
            private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
                
                /// <summary>
                /// Holds either a node or the literal string, depending on how far the pass has
                /// gone.
                /// </summary>
                private object current;
                
                private int pos;
                
                private seq356_seq_ closure;
                
                private int state = 1;
                
                public Enumerator(seq356_seq_ closure) {
                    this.closure = closure;
                }
                
                /// <summary>
                /// Puts the enumerator back before the first item, ready for another three-item
                /// pass.
                /// </summary>
                public void Reset() {
                    state = 1;
                    pos = 0;
                }
                
                public int Position {
                    get {
                        return pos;
                    }
                }
                
                public object Current {
                    get {
                        return current;
                    }
                }
                
                /// <summary>
                /// Three true results followed by false. A caller that reads Current after the
                /// false result still sees "TotSundryDebtors".
                /// </summary>
                public bool MoveNext() {
                    while(state != 0) {
                        switch(state) {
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
                                // Marks completion before storing the last item.
                                state = 0;
                                current = "TotSundryDebtors";
                                pos++;
                                return true;
                        }
                    }
                    // No item left to yield.
                    return false;
                }

                /// <summary>
                /// Nothing is held that needs disposal.
                /// </summary>
                public void Dispose() {
                }
            }
        }
        
        /// <summary>
        /// Enumerable class for calc node: 'seq357_seq_'.
        /// </summary>
        private class seq357_seq_ : System.Collections.IEnumerable {
            
            /// <summary>
            /// Node for variable bound to parameter: 'var1_create_attribute_qname'
            /// </summary>
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            
            /// <summary>
            /// Node for variable bound to parameter: 'var2_create_attribute_qname'
            /// </summary>
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            
            /// <summary>
            /// Assigns the two nodes used as items one and two; the third item, "CashinHand", is
            /// fixed in MoveNext.
            /// </summary>
            public seq357_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            
            /// <summary>
            /// Each call yields a new Enumerator starting at state 1.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            
            /// <summary>
            /// Steps through node, node and "CashinHand" using the integer state.
            /// </summary>
            private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
                
                private object current;
                
                private int pos;
                
                private seq357_seq_ closure;
                
                /// <summary>
                /// 1, 2 and 3 select which item comes next; 0 is terminal.
                /// </summary>
                private int state = 1;
                
                public Enumerator(seq357_seq_ closure) {
                    this.closure = closure;
                }
                
                /// <summary>
                /// Makes the next MoveNext begin again at the first node.
                /// </summary>
                public void Reset() {
                    state = 1;
                    pos = 0;
                }
                
                public int Position {
                    get {
                        return pos;
                    }
                }
                
                public object Current {
                    get {
                        return current;
                    }
                }
                
                /// <summary>
                /// Example: a consumer calling MoveNext four times gets true, true, true, false,
                /// and Current is the first node, the second node, then "CashinHand".
                /// </summary>
                public bool MoveNext() {
                    while(state != 0) {
                        switch(state) {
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
                                // The final transition, made as the literal is produced.
                                state = 0;
                                current = "CashinHand";
                                pos++;
                                return true;
                        }
                    }
                    // Ends the pass with Position left at 3.
                    return false;
                }

                public void Dispose() {
                }
            }
        }
        
        /// <summary>
        /// Enumerable class for calc node: 'seq358_seq_'.
        /// </summary>
        private class seq358_seq_ : System.Collections.IEnumerable {
            
            /// <summary>
            /// Node for variable bound to parameter: 'var1_create_attribute_qname'
            /// </summary>
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            
            /// <summary>
            /// Node for variable bound to parameter: 'var2_create_attribute_qname'
            /// </summary>
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            
            /// <summary>
            /// Keeps the two nodes handed out before "BankBal". No validation is done, so whatever
            /// is passed, including null, is yielded.
            /// </summary>
            public seq358_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            
            /// <summary>
            /// Produces a separate enumerator so several passes can run at once.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            
            /// <summary>
            /// Yields three items in fixed order, finishing with "BankBal".
            /// </summary>
            private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
                
                private object current;
                
                private int pos;
                
                private seq358_seq_ closure;
                
                /// <summary>
                /// Starts at 1; reaching 0 makes MoveNext return false.
                /// </summary>
                private int state = 1;
                
                public Enumerator(seq358_seq_ closure) {
                    this.closure = closure;
                }
                
                /// <summary>
                /// After Reset the enumerator behaves as if new, except that current still holds
                /// the last item.
                /// </summary>
                public void Reset() {
                    state = 1;
                    pos = 0;
                }
                
                public int Position {
                    get {
                        return pos;
                    }
                }
                
                public object Current {
                    get {
                        return current;
                    }
                }
                
                /// <summary>
                /// The three cases run in strict order 1, 2, 3, one per call, so the first node
                /// always precedes the second and the literal comes last.
                /// </summary>
                public bool MoveNext() {
                    while(state != 0) {
                        switch(state) {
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
                                // Finishes the sequence; no later call returns true.
                                state = 0;
                                current = "BankBal";
                                pos++;
                                return true;
                        }
                    }
                    // Exhausted path.
                    return false;
                }

                public void Dispose() {
                }
            }
        }
        
        /// <summary>
        /// Enumerable class for calc node: 'seq359_seq_'.
        /// </summary>
        private class seq359_seq_ : System.Collections.IEnumerable {
            
            /// <summary>
            /// Node for variable bound to parameter: 'var1_create_attribute_qname'
            /// </summary>
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            
            /// <summary>
            /// Node for variable bound to parameter: 'var2_create_attribute_qname'
            /// </summary>
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            
            /// <summary>
            /// Captures the two nodes placed before "TotCashOrBankBal".
            /// </summary>
            public seq359_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            
            /// <summary>
            /// Returns a new enumerator each time, so every foreach over this object starts from
            /// the first node.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            
            /// <summary>
            /// Three-item enumerator for this sequence.
            /// </summary>
            private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
                
                private object current;
                
                /// <summary>
                /// Reaches 3 after the literal and stays there.
                /// </summary>
                private int pos;
                
                private seq359_seq_ closure;
                
                private int state = 1;
                
                public Enumerator(seq359_seq_ closure) {
                    this.closure = closure;
                }
                
                /// <summary>
                /// Sets state back to 1 and the count back to 0.
                /// </summary>
                public void Reset() {
                    state = 1;
                    pos = 0;
                }
                
                public int Position {
                    get {
                        return pos;
                    }
                }
                
                public object Current {
                    get {
                        return current;
                    }
                }
                
                /// <summary>
                /// Example: the third call stores "TotCashOrBankBal" in current, sets pos to 3 and
                /// state to 0, and returns true. The fourth call returns false.
                /// </summary>
                public bool MoveNext() {
                    while(state != 0) {
                        switch(state) {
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
                                current = "TotCashOrBankBal";
                                pos++;
                                return true;
                        }
                    }
                    // Returned once all three items have been produced.
                    return false;
                }

                public void Dispose() {
                }
            }
        }
        
        /// <summary>
        /// Enumerable class for calc node: 'seq360_seq_'.
        /// </summary>
        private class seq360_seq_ : System.Collections.IEnumerable {
            
            /// <summary>
            /// Node for variable bound to parameter: 'var1_create_attribute_qname'
            /// </summary>
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            
            /// <summary>
            /// Node for variable bound to parameter: 'var2_create_attribute_qname'
            /// </summary>
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            
            /// <summary>
            /// Records the nodes yielded ahead of "OthCurrAsset" in each pass.
            /// </summary>
            public seq360_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            
            /// <summary>
            /// A new Enumerator per call, beginning with state 1 and pos 0.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            
            /// <summary>
            /// Steps through the two nodes and "OthCurrAsset", one per MoveNext.
            /// </summary>
            private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
                
                private object current;
                
                private int pos;
                
                private seq360_seq_ closure;
                
                private int state = 1;
                
                public Enumerator(seq360_seq_ closure) {
                    this.closure = closure;
                }
                
                /// <summary>
                /// Restarts the pass; the following three calls repeat the same three items.
                /// </summary>
                public void Reset() {
                    state = 1;
                    pos = 0;
                }
                
                public int Position {
                    get {
                        return pos;
                    }
                }
                
                public object Current {
                    get {
                        return current;
                    }
                }
                
                /// <summary>
                /// Yields the first node, the second node and "OthCurrAsset", then returns false on
                /// every later call.
                /// </summary>
                public bool MoveNext() {
                    while(state != 0) {
                        switch(state) {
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
                                // State 0 makes this the last item.
                                state = 0;
                                current = "OthCurrAsset";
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
        /// Enumerable class for calc node: 'seq361_seq_'.
        /// </summary>
        private class seq361_seq_ : System.Collections.IEnumerable {
            
            /// <summary>
            /// Node for variable bound to parameter: 'var1_create_attribute_qname'
            /// </summary>
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            
            /// <summary>
            /// Node for variable bound to parameter: 'var2_create_attribute_qname'
            /// </summary>
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            
            /// <summary>
            /// Saves the two nodes that lead the sequence ending with "TotCurrAsset".
            /// </summary>
            public seq361_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            
            /// <summary>
            /// Hands each caller its own enumerator.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            
            /// <summary>
            /// Enumerates node, node and "TotCurrAsset" in that order.
            /// </summary>
            private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
                
                private object current;
                
                private int pos;
                
                private seq361_seq_ closure;
                
                private int state = 1;
                
                public Enumerator(seq361_seq_ closure) {
                    this.closure = closure;
                }
                
                /// <summary>
                /// Returns the enumerator to its initial state so iteration can start over.
                /// </summary>
                public void Reset() {
                    state = 1;
                    pos = 0;
                }
                
                public int Position {
                    get {
                        return pos;
                    }
                }
                
                public object Current {
                    get {
                        return current;
                    }
                }
                
                /// <summary>
                /// Trace: Position goes 1, 2, 3 as the first node, the second node and
                /// "TotCurrAsset" become current. The fourth call returns false with Position still
                /// 3.
                /// </summary>
                public bool MoveNext() {
                    while(state != 0) {
                        switch(state) {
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
                                // Final step; the state becomes terminal here.
                                state = 0;
                                current = "TotCurrAsset";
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
        /// Enumerable class for calc node: 'seq362_seq_'.
        /// </summary>
        private class seq362_seq_ : System.Collections.IEnumerable {
            
            /// <summary>
            /// Node for variable bound to parameter: 'var1_create_attribute_qname'
            /// </summary>
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            
            /// <summary>
            /// Node for variable bound to parameter: 'var2_create_attribute_qname'
            /// </summary>
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            
            /// <summary>
            /// Stores the two nodes preceding "LoanToSubsComp"; both are kept by reference.
            /// </summary>
            public seq362_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            
            /// <summary>
            /// A fresh enumerator keeps this pass separate from any other.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            
            /// <summary>
            /// Yields three items: the first node, the second node and "LoanToSubsComp".
            /// </summary>
            private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
                
                private object current;
                
                private int pos;
                
                private seq362_seq_ closure;
                
                private int state = 1;
                
                public Enumerator(seq362_seq_ closure) {
                    this.closure = closure;
                }
                
                /// <summary>
                /// Rewinds state and count so the sequence can be read again.
                /// </summary>
                public void Reset() {
                    state = 1;
                    pos = 0;
                }
                
                public int Position {
                    get {
                        return pos;
                    }
                }
                
                public object Current {
                    get {
                        return current;
                    }
                }
                
                /// <summary>
                /// One item per call, in the order the states dictate. The fourth and later calls
                /// return false.
                /// </summary>
                public bool MoveNext() {
                    while(state != 0) {
                        switch(state) {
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
                                // The sequence ends after this literal.
                                state = 0;
                                current = "LoanToSubsComp";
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
        /// Enumerable class for calc node: 'seq363_seq_'.
        /// </summary>
        private class seq363_seq_ : System.Collections.IEnumerable {
            
            /// <summary>
            /// Node for variable bound to parameter: 'var1_create_attribute_qname'
            /// </summary>
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            
            /// <summary>
            /// Node for variable bound to parameter: 'var2_create_attribute_qname'
            /// </summary>
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            
            /// <summary>
            /// Keeps the nodes that come before "AdvRecoverable" in each pass.
            /// </summary>
            public seq363_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            
            /// <summary>
            /// Every call starts a new, independent pass.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            
            /// <summary>
            /// Iterates the two stored nodes, then "AdvRecoverable".
            /// </summary>
            private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
                
                private object current;
                
                private int pos;
                
                private seq363_seq_ closure;
                
                private int state = 1;
                
                public Enumerator(seq363_seq_ closure) {
                    this.closure = closure;
                }
                
                /// <summary>
                /// Back to state 1 and pos 0 for another pass.
                /// </summary>
                public void Reset() {
                    state = 1;
                    pos = 0;
                }
                
                public int Position {
                    get {
                        return pos;
                    }
                }
                
                public object Current {
                    get {
                        return current;
                    }
                }
                
                /// <summary>
                /// Example: the first call yields the first node with Position 1, and the third
                /// yields "AdvRecoverable" with Position 3. Calls after that return false.
                /// </summary>
                public bool MoveNext() {
                    while(state != 0) {
                        switch(state) {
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
                                // Marks the end of this sequence.
                                state = 0;
                                current = "AdvRecoverable";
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
        /// Enumerable class for calc node: 'seq364_seq_'.
        /// </summary>
        private partial class seq364_seq_ : System.Collections.IEnumerable {
            
            /// <summary>
            /// Node for variable bound to parameter: 'var1_create_attribute_qname'
            /// </summary>
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            
            /// <summary>
            /// Node for variable bound to parameter: 'var2_create_attribute_qname'
            /// </summary>
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            
            /// <summary>
            /// Stores the two nodes this enumerable exposes to its enumerator through the closure
            /// reference.
            /// </summary>
            public seq364_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            
            /// <summary>
            /// Creates a new Enumerator bound to this instance each time, so callers never share a
            /// position.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            
            private partial class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
                
                /// <summary>
                /// Item most recently yielded; null until the enumerator first advances.
                /// </summary>
                private object current;
                
                /// <summary>
                /// Count of items handed out, reported by Position and cleared by Reset.
                /// </summary>
                private int pos;
                
                /// <summary>
                /// Link back to the enumerable whose node fields the enumerator reads.
                /// </summary>
                private seq364_seq_ closure;
                
                /// <summary>
                /// Step selector that starts at 1; Reset also sets it back to 1.
                /// </summary>
                private int state = 1;
                
                /// <summary>
                /// Binds the enumerator to the enumerable that created it; state and pos keep their
                /// initial values of 1 and 0.
                /// </summary>
                public Enumerator(seq364_seq_ closure) {
                    this.closure = closure;
                }
                
                /// <summary>
                /// Returns state to 1 and pos to 0 without clearing current.
                /// </summary>
                public void Reset() {
                    state = 1;
                    pos = 0;
                }
                
                /// <summary>
                /// Exposes pos, which is 0 on a new or reset enumerator.
                /// </summary>
                public int Position {
                    get {
                        return pos;
                    }
                }
                
                /// <summary>
                /// Returns the stored current item without advancing; it is null before any item
                /// has been set.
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
