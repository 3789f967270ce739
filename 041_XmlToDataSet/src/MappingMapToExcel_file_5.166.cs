/*
 * Builds a run of small lazy sequences that the mapping class uses. Each one captures two IMFNode
 * values when it is constructed and yields three items in a fixed order: the first node, then the
 * second node, then a string literal specific to that class. GetEnumerator creates a new
 * Enumerator that holds a reference back to its sequence (`closure`) and reads the two nodes
 * through it, one per MoveNext call. An integer `state` drives the order of the items, `pos`
 * counts how many have been produced, and `current` holds the most recent item. The enumerators
 * release nothing on Dispose.
 */
namespace XmlToDataSet {
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Xml.XPath;
    using Altova.Mapforce;
    
    
    public partial class MappingMapToExcel_file_5: Altova.TraceProvider {
        
        private partial class seq1799_seq_ : System.Collections.IEnumerable {
            
            private partial class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
                /// <summary>
                /// Counts the items produced so far. It is 0 before the first MoveNext and becomes
                /// 1, 2 and 3 as the three items come out. Only the returning-true paths increment
                /// it, so it stays at 3 once the sequence has ended.
                /// </summary>
                public int Position
                {
                    get
                    {
                        return this.pos;
                    }
                }

                /// <summary>
                /// Returns the item stored by the last successful MoveNext. Before the first call
                /// this is the field's default. After the end it still holds the final string,
                /// because the finishing path does not clear it.
                /// </summary>
                public object Current
                {
                    get
                    {
                        return this.current;
                    }
                }

                /// <summary>
                /// Steps through a small state machine. State 1 yields the first node and moves to
                /// 2. State 2 yields the second node and moves to 3. State 3 yields the literal and
                /// moves to 0. State 0 skips the loop and returns false. Every case returns, so the
                /// while body runs at most once per call.
                /// </summary>
                public bool MoveNext() {
                    while (this.state != 0) {
                        switch (this.state) {
                            case 1:
                                this.state = 2;
                                // The node is read through the owning sequence at the moment of
                                // this step rather than copied when the enumerator was created.
                                this.current = this.closure.var1_create_attribute_qname;
                                pos++;
                                return true;
                            case 2:
                                this.state = 3;
                                this.current = this.closure.var2_create_attribute_qname;
                                pos++;
                                return true;
                            case 3:
                                this.state = 0;
                                // The third item is a plain string rather than an IMFNode, so the
                                // sequence is mixed-type. Anything reading Current must accept
                                // both kinds of object.
                                this.current = "GovOthSecUnQoted";
                                pos++;
                                return true;
                        }
                    }
                    // Reached only when state is 0. Further calls after the end keep returning
                    // false and leave pos and current as they were.
                    return false;
                }

                /// <summary>
                /// There is nothing to release, because the enumerator holds only object
                /// references.
                /// </summary>
                public void Dispose() {        }
            }
        }
        
        /// <summary>
        /// Lazy three-item sequence: the two captured nodes followed by "TotLongTermInv". Nothing
        /// is produced until it is enumerated. It can be enumerated any number of times, because
        /// each GetEnumerator call starts a new state machine.
        /// </summary>
        private class seq1800_seq_ : System.Collections.IEnumerable {
            /// <summary>
            /// First item of the sequence. It is assigned only in the constructor, so every
            /// enumeration sees the same node.
            /// </summary>
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            /// <summary>
            /// Second item of the sequence, yielded after the first node and before the literal.
            /// </summary>
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;

            /// <summary>
            /// Stores both arguments as they are given, with no checks. A null node is kept and
            /// later yielded as a null Current, and MoveNext still returns true for that step.
            /// </summary>
            public seq1800_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }

            /// <summary>
            /// Each call returns an independent enumerator starting at state 1 with pos 0. Two
            /// loops over the same sequence therefore do not disturb each other's position.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            
            /// <summary>
            /// State-machine enumerator for the sequence. Besides the standard IEnumerator members
            /// it exposes Position, the count of items yielded so far.
            /// </summary>
            private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
                /// <summary>
                /// Last yielded item. It stays at the default until the first successful MoveNext.
                /// </summary>
                private object current;

                /// <summary>
                /// Number of items yielded so far, and therefore the 1-based index of the item held
                /// in current.
                /// </summary>
                private int pos = 0;

                /// <summary>
                /// Back-reference to the sequence that created this enumerator. The nodes are read
                /// through it at each step.
                /// </summary>
                private seq1800_seq_ closure;

                public Enumerator(seq1800_seq_ closure) {
                    this.closure = closure;
                }

                /// <summary>
                /// Step selector. 1 means the first node comes next, 2 the second node, 3 the
                /// literal, and 0 means finished. Starting at 1 makes the first MoveNext yield the
                /// first node.
                /// </summary>
                private int state = 1;

                public void Reset()
                {
                    this.state = 0; pos = 0;
                }

                /// <summary>
                /// Trace: after the first MoveNext this is 1 with current holding the first node.
                /// After the third it is 3 with current holding "TotLongTermInv". A fourth call
                /// returns false and it stays 3.
                /// </summary>
                public int Position
                {
                    get
                    {
                        return this.pos;
                    }
                }

                public object Current
                {
                    get
                    {
                        return this.current;
                    }
                }

                /// <summary>
                /// Each call advances exactly one step. The three true results come in order, and
                /// the fourth call returns false. The while condition is what turns state 0 into
                /// the end of the sequence.
                /// </summary>
                public bool MoveNext() {
                    while (this.state != 0) {
                        switch (this.state) {
                            case 1:
                                this.state = 2;
                                this.current = this.closure.var1_create_attribute_qname;
                                pos++;
                                return true;
                            case 2:
                                this.state = 3;
                                this.current = this.closure.var2_create_attribute_qname;
                                pos++;
                                return true;
                            case 3:
                                this.state = 0;
                                // Setting state to 0 before returning true means this literal is
                                // delivered once. The next call sees state 0 and reports the end.
                                this.current = "TotLongTermInv";
                                pos++;
                                return true;
                        }
                    }
                    // The end-of-sequence result. Current is left holding "TotLongTermInv".
                    return false;
                }

                /// <summary>
                /// No resources are held, so disposal does nothing. Using the enumerator in a
                /// foreach is still fine.
                /// </summary>
                public void Dispose() {        }
            }
        }
        
        /// <summary>
        /// Same three-step shape as its siblings: first node, second node, then "EquityShares".
        /// Only the literal differs from the neighbouring classes.
        /// </summary>
        private class seq1801_seq_ : System.Collections.IEnumerable {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;

            /// <summary>
            /// Captures the two nodes that the enumerator later reads. Their order here is the
            /// order they are yielded in.
            /// </summary>
            public seq1801_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }

            /// <summary>
            /// A new enumerator per call, so the sequence itself holds no iteration state and can
            /// be reused.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            
            /// <summary>
            /// Walks the two captured nodes and the literal, one per MoveNext.
            /// </summary>
            private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
                private object current;

                private int pos = 0;

                private seq1801_seq_ closure;

                public Enumerator(seq1801_seq_ closure) {
                    this.closure = closure;
                }

                /// <summary>
                /// Begins at 1. Any caller looping on MoveNext gets exactly three items before
                /// false.
                /// </summary>
                private int state = 1;

                public void Reset()
                {
                    this.state = 0; pos = 0;
                }

                public int Position
                {
                    get
                    {
                        return this.pos;
                    }
                }

                public object Current
                {
                    get
                    {
                        return this.current;
                    }
                }

                /// <summary>
                /// Trace: call 1 gives current = first node and pos = 1. Call 2 gives the second
                /// node and pos = 2. Call 3 gives "EquityShares" and pos = 3. Call 4 returns false.
                /// </summary>
                public bool MoveNext() {
                    while (this.state != 0) {
                        switch (this.state) {
                            case 1:
                                this.state = 2;
                                this.current = this.closure.var1_create_attribute_qname;
                                pos++;
                                return true;
                            case 2:
                                this.state = 3;
                                this.current = this.closure.var2_create_attribute_qname;
                                pos++;
                                return true;
                            case 3:
                                this.state = 0;
                                // The final item and the only one not taken from the constructor
                                // arguments.
                                this.current = "EquityShares";
                                pos++;
                                return true;
                        }
                    }
                    // Returned on every call once state is 0. It is never thrown as an error.
                    return false;
                }

                /// <summary>
                /// Empty because the enumerator owns nothing disposable.
                /// </summary>
                public void Dispose() {        }
            }
        }
        
        /// <summary>
        /// Yields the two nodes and then "PreferShares". Because it is built from object references
        /// only, constructing it does no work beyond storing them.
        /// </summary>
        private class seq1802_seq_ : System.Collections.IEnumerable {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;

            /// <summary>
            /// The arguments are kept by reference. Whatever the caller passes is exactly what
            /// appears as the first two items.
            /// </summary>
            public seq1802_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }

            /// <summary>
            /// Returns a fresh enumerator, so each consumer starts from the first node.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            
            private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
                private object current;

                private int pos = 0;

                /// <summary>
                /// Enumerator-to-sequence link. It is needed because the nodes live on the
                /// sequence, not on the enumerator.
                /// </summary>
                private seq1802_seq_ closure;

                public Enumerator(seq1802_seq_ closure) {
                    this.closure = closure;
                }

                /// <summary>
                /// Drives the order first node, second node, literal. Changing a case's next-state
                /// value would reorder or repeat items.
                /// </summary>
                private int state = 1;

                public void Reset()
                {
                    this.state = 0; pos = 0;
                }

                /// <summary>
                /// Lets a consumer ask how far enumeration has got. Its values are 1, 2 and 3 for
                /// the three items.
                /// </summary>
                public int Position
                {
                    get
                    {
                        return this.pos;
                    }
                }

                public object Current
                {
                    get
                    {
                        return this.current;
                    }
                }

                /// <summary>
                /// The while loop never iterates twice, because each case returns. When state is 0
                /// the condition fails at once and false comes back.
                /// </summary>
                public bool MoveNext() {
                    while (this.state != 0) {
                        switch (this.state) {
                            case 1:
                                this.state = 2;
                                this.current = this.closure.var1_create_attribute_qname;
                                pos++;
                                return true;
                            case 2:
                                this.state = 3;
                                this.current = this.closure.var2_create_attribute_qname;
                                pos++;
                                return true;
                            case 3:
                                this.state = 0;
                                // Last item. Assigning state 0 first ensures the next call ends
                                // the sequence.
                                this.current = "PreferShares";
                                pos++;
                                return true;
                        }
                    }
                    return false;
                }

                public void Dispose() {        }
            }
        }
        
        /// <summary>
        /// Three-item sequence of the two nodes followed by "Debenture", enumerated lazily through
        /// its nested Enumerator.
        /// </summary>
        private class seq1803_seq_ : System.Collections.IEnumerable {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;

            /// <summary>
            /// Only assigns fields. A null node is not rejected here and would later come out as a
            /// null item.
            /// </summary>
            public seq1803_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }

            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            
            private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
                private object current;

                private int pos = 0;

                /// <summary>
                /// Points back to the owning sequence so MoveNext can fetch the current node from
                /// it.
                /// </summary>
                private seq1803_seq_ closure;

                public Enumerator(seq1803_seq_ closure) {
                    this.closure = closure;
                }

                /// <summary>
                /// 1 means nothing yielded yet. Once it reaches 0 it never changes again inside
                /// MoveNext.
                /// </summary>
                private int state = 1;

                public void Reset()
                {
                    this.state = 0; pos = 0;
                }

                public int Position
                {
                    get
                    {
                        return this.pos;
                    }
                }

                public object Current
                {
                    get
                    {
                        return this.current;
                    }
                }

                /// <summary>
                /// Trace for this sequence: true with first node, true with second node, true with
                /// "Debenture", then false forever after.
                /// </summary>
                public bool MoveNext() {
                    while (this.state != 0) {
                        switch (this.state) {
                            case 1:
                                this.state = 2;
                                this.current = this.closure.var1_create_attribute_qname;
                                pos++;
                                return true;
                            case 2:
                                this.state = 3;
                                this.current = this.closure.var2_create_attribute_qname;
                                pos++;
                                return true;
                            case 3:
                                this.state = 0;
                                // Fixed text delivered as the third and last item, after both
                                // nodes.
                                this.current = "Debenture";
                                pos++;
                                return true;
                        }
                    }
                    // Ends the sequence. Pos remains 3 here.
                    return false;
                }

                public void Dispose() {        }
            }
        }
        
        /// <summary>
        /// Produces the two captured nodes and then "TotTradeInv", in that order, every time it is
        /// enumerated.
        /// </summary>
        private class seq1804_seq_ : System.Collections.IEnumerable {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;

            /// <summary>
            /// Stores the node pair. The first argument becomes item 1 and the second becomes item
            /// 2.
            /// </summary>
            public seq1804_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }

            /// <summary>
            /// A fresh enumerator per call means nested or repeated enumerations each see all three
            /// items.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            
            private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
                private object current;

                private int pos = 0;

                private seq1804_seq_ closure;

                public Enumerator(seq1804_seq_ closure) {
                    this.closure = closure;
                }

                /// <summary>
                /// Step marker read by MoveNext. Values 1 to 3 select the next item and 0 marks
                /// exhaustion.
                /// </summary>
                private int state = 1;

                public void Reset()
                {
                    this.state = 0; pos = 0;
                }

                /// <summary>
                /// After a full pass this reads 3, matching the three items produced.
                /// </summary>
                public int Position
                {
                    get
                    {
                        return this.pos;
                    }
                }

                public object Current
                {
                    get
                    {
                        return this.current;
                    }
                }

                /// <summary>
                /// One step per call. The state set in each case decides what the following call
                /// yields.
                /// </summary>
                public bool MoveNext() {
                    while (this.state != 0) {
                        switch (this.state) {
                            case 1:
                                this.state = 2;
                                this.current = this.closure.var1_create_attribute_qname;
                                pos++;
                                return true;
                            case 2:
                                this.state = 3;
                                this.current = this.closure.var2_create_attribute_qname;
                                pos++;
                                return true;
                            case 3:
                                this.state = 0;
                                // Third item. Unlike the nodes it is a constant, not taken from
                                // the captured arguments.
                                this.current = "TotTradeInv";
                                pos++;
                                return true;
                        }
                    }
                    // Reached only after "TotTradeInv" has been yielded, or on any later call.
                    return false;
                }

                public void Dispose() {        }
            }
        }
        
        /// <summary>
        /// Sequence of the two nodes followed by "StoresConsumables". Its structure matches the
        /// neighbouring seq classes exactly.
        /// </summary>
        private class seq1805_seq_ : System.Collections.IEnumerable {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;

            /// <summary>
            /// Keeps the two node references for later. No copy or validation is made here.
            /// </summary>
            public seq1805_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }

            /// <summary>
            /// Hands out a new state machine so that the sequence can be iterated repeatedly.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            
            /// <summary>
            /// Yields mixed items: IMFNode values for the first two steps and a string for the
            /// third.
            /// </summary>
            private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
                private object current;

                private int pos = 0;

                private seq1805_seq_ closure;

                public Enumerator(seq1805_seq_ closure) {
                    this.closure = closure;
                }

                /// <summary>
                /// Initial step is 1. Therefore the first MoveNext call delivers the first captured
                /// node.
                /// </summary>
                private int state = 1;

                public void Reset()
                {
                    this.state = 0; pos = 0;
                }

                public int Position
                {
                    get
                    {
                        return this.pos;
                    }
                }

                public object Current
                {
                    get
                    {
                        return this.current;
                    }
                }

                /// <summary>
                /// Trace: calls 1 to 3 return true with the first node, the second node, and
                /// "StoresConsumables". Call 4 finds state 0 and returns false.
                /// </summary>
                public bool MoveNext() {
                    while (this.state != 0) {
                        switch (this.state) {
                            case 1:
                                this.state = 2;
                                this.current = this.closure.var1_create_attribute_qname;
                                pos++;
                                return true;
                            case 2:
                                this.state = 3;
                                this.current = this.closure.var2_create_attribute_qname;
                                pos++;
                                return true;
                            case 3:
                                this.state = 0;
                                // The last of the three items. Setting state to 0 beforehand
                                // prevents it from being yielded twice.
                                this.current = "StoresConsumables";
                                pos++;
                                return true;
                        }
                    }
                    return false;
                }

                /// <summary>
                /// Nothing to clean up beyond dropping references.
                /// </summary>
                public void Dispose() {        }
            }
        }
        
        /// <summary>
        /// Yields the two nodes and then "RawMatl". Enumeration is deferred until a caller walks
        /// it.
        /// </summary>
        private class seq1806_seq_ : System.Collections.IEnumerable {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;

            /// <summary>
            /// The pair captured here is shared by every enumerator this sequence creates.
            /// </summary>
            public seq1806_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }

            /// <summary>
            /// Returns an Enumerator bound to this instance, starting from the first item.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            
            private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
                private object current;

                private int pos = 0;

                /// <summary>
                /// Needed to reach the captured nodes, which are private fields of the outer
                /// sequence class.
                /// </summary>
                private seq1806_seq_ closure;

                public Enumerator(seq1806_seq_ closure) {
                    this.closure = closure;
                }

                /// <summary>
                /// Sequencing value: 1, then 2, then 3, then 0 after the third item.
                /// </summary>
                private int state = 1;

                public void Reset()
                {
                    this.state = 0; pos = 0;
                }

                public int Position
                {
                    get
                    {
                        return this.pos;
                    }
                }

                public object Current
                {
                    get
                    {
                        return this.current;
                    }
                }

                /// <summary>
                /// Each branch sets the next state before storing the item, then increments pos and
                /// returns true.
                /// </summary>
                public bool MoveNext() {
                    while (this.state != 0) {
                        switch (this.state) {
                            case 1:
                                this.state = 2;
                                this.current = this.closure.var1_create_attribute_qname;
                                pos++;
                                return true;
                            case 2:
                                this.state = 3;
                                this.current = this.closure.var2_create_attribute_qname;
                                pos++;
                                return true;
                            case 3:
                                this.state = 0;
                                // Final item. After this step Position reads 3.
                                this.current = "RawMatl";
                                pos++;
                                return true;
                        }
                    }
                    // False signals to foreach that the three items are done.
                    return false;
                }

                public void Dispose() {        }
            }
        }
        
        /// <summary>
        /// Two captured nodes followed by "StkInProcess". The order is fixed by the case numbering
        /// in MoveNext.
        /// </summary>
        private class seq1807_seq_ : System.Collections.IEnumerable {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;

            /// <summary>
            /// Assigns the nodes in argument order. That order is the yield order.
            /// </summary>
            public seq1807_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }

            /// <summary>
            /// Each enumeration starts anew. No progress is stored on the sequence object.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            
            private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
                private object current;

                private int pos = 0;

                private seq1807_seq_ closure;

                public Enumerator(seq1807_seq_ closure) {
                    this.closure = closure;
                }

                /// <summary>
                /// Starts at 1 so the sequence opens with the first node.
                /// </summary>
                private int state = 1;

                public void Reset()
                {
                    this.state = 0; pos = 0;
                }

                /// <summary>
                /// Equal to the number of true results returned so far, from 0 up to 3.
                /// </summary>
                public int Position
                {
                    get
                    {
                        return this.pos;
                    }
                }

                public object Current
                {
                    get
                    {
                        return this.current;
                    }
                }

                /// <summary>
                /// Trace: state 1 gives the first node and pos 1, state 2 gives the second node and
                /// pos 2, state 3 gives "StkInProcess" and pos 3, and state 0 gives false.
                /// </summary>
                public bool MoveNext() {
                    while (this.state != 0) {
                        switch (this.state) {
                            case 1:
                                this.state = 2;
                                this.current = this.closure.var1_create_attribute_qname;
                                pos++;
                                return true;
                            case 2:
                                this.state = 3;
                                this.current = this.closure.var2_create_attribute_qname;
                                pos++;
                                return true;
                            case 3:
                                this.state = 0;
                                // Literal tail item of this sequence.
                                this.current = "StkInProcess";
                                pos++;
                                return true;
                        }
                    }
                    // Returned once the state machine has reached 0 and on every call after that.
                    return false;
                }

                public void Dispose() {        }
            }
        }
        
        /// <summary>
        /// Sequence of the two nodes and "FinOrTradGood", following the same three-state pattern as
        /// the other classes here.
        /// </summary>
        private class seq1808_seq_ : System.Collections.IEnumerable {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;

            /// <summary>
            /// Only stores the arguments. Any work on the nodes happens in whatever consumes the
            /// enumerated items.
            /// </summary>
            public seq1808_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }

            /// <summary>
            /// Returns a new enumerator so independent consumers each get all three items.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            
            private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
                private object current;

                private int pos = 0;

                private seq1808_seq_ closure;

                public Enumerator(seq1808_seq_ closure) {
                    this.closure = closure;
                }

                /// <summary>
                /// 1 to 3 pick the next item and 0 means exhausted. The initial value of 1 is what
                /// makes the first item the first node.
                /// </summary>
                private int state = 1;

                public void Reset()
                {
                    this.state = 0; pos = 0;
                }

                public int Position
                {
                    get
                    {
                        return this.pos;
                    }
                }

                public object Current
                {
                    get
                    {
                        return this.current;
                    }
                }

                /// <summary>
                /// Advances a single step per call. The loop exists so that state 0 falls through
                /// to the false return.
                /// </summary>
                public bool MoveNext() {
                    while (this.state != 0) {
                        switch (this.state) {
                            case 1:
                                this.state = 2;
                                this.current = this.closure.var1_create_attribute_qname;
                                pos++;
                                return true;
                            case 2:
                                this.state = 3;
                                this.current = this.closure.var2_create_attribute_qname;
                                pos++;
                                return true;
                            case 3:
                                this.state = 0;
                                // Third and final value. It is a string, so consumers expecting
                                // nodes must check the type.
                                this.current = "FinOrTradGood";
                                pos++;
                                return true;
                        }
                    }
                    // End of sequence. Current keeps "FinOrTradGood".
                    return false;
                }

                public void Dispose() {        }
            }
        }
        
        /// <summary>
        /// Yields the captured nodes and then "TotInventries". Like its siblings it is a lazy
        /// three-item enumerable.
        /// </summary>
        private class seq1809_seq_ : System.Collections.IEnumerable {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;

            /// <summary>
            /// Stores the two nodes. A null here would appear as a null item during enumeration.
            /// </summary>
            public seq1809_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }

            /// <summary>
            /// Each call builds a separate enumerator positioned before the first item.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            
            private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
                private object current;

                private int pos = 0;

                private seq1809_seq_ closure;

                public Enumerator(seq1809_seq_ closure) {
                    this.closure = closure;
                }

                /// <summary>
                /// Initial step. The order is first node, second node, literal.
                /// </summary>
                private int state = 1;

                public void Reset()
                {
                    this.state = 0; pos = 0;
                }

                public int Position
                {
                    get
                    {
                        return this.pos;
                    }
                }

                public object Current
                {
                    get
                    {
                        return this.current;
                    }
                }

                /// <summary>
                /// Trace: true with the first node, true with the second node, true with
                /// "TotInventries", then false. Position ends at 3.
                /// </summary>
                public bool MoveNext() {
                    while (this.state != 0) {
                        switch (this.state) {
                            case 1:
                                this.state = 2;
                                this.current = this.closure.var1_create_attribute_qname;
                                pos++;
                                return true;
                            case 2:
                                this.state = 3;
                                this.current = this.closure.var2_create_attribute_qname;
                                pos++;
                                return true;
                            case 3:
                                this.state = 0;
                                // Constant last item. Setting state to 0 ends the sequence after
                                // it.
                                this.current = "TotInventries";
                                pos++;
                                return true;
                        }
                    }
                    // Repeated calls after exhaustion return false with no side effects.
                    return false;
                }

                public void Dispose() {        }
            }
        }
        
        /// <summary>
        /// Produces the two nodes and then "SndryDebtors", three items in total.
        /// </summary>
        private class seq1810_seq_ : System.Collections.IEnumerable {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;

            /// <summary>
            /// Captures the node pair read later by the enumerator.
            /// </summary>
            public seq1810_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }

            /// <summary>
            /// Returns a fresh enumerator bound to this sequence.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            
            private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
                private object current;

                private int pos = 0;

                private seq1810_seq_ closure;

                public Enumerator(seq1810_seq_ closure) {
                    this.closure = closure;
                }

                /// <summary>
                /// Tracks which of the three items comes next, or 0 once all are out.
                /// </summary>
                private int state = 1;

                public void Reset()
                {
                    this.state = 0; pos = 0;
                }

                public int Position
                {
                    get
                    {
                        return this.pos;
                    }
                }

                public object Current
                {
                    get
                    {
                        return this.current;
                    }
                }

                /// <summary>
                /// One item per call. State goes 1 to 2 to 3 to 0, and each step increments pos
                /// once.
                /// </summary>
                public bool MoveNext() {
                    while (this.state != 0) {
                        switch (this.state) {
                            case 1:
                                this.state = 2;
                                this.current = this.closure.var1_create_attribute_qname;
                                pos++;
                                return true;
                            case 2:
                                this.state = 3;
                                this.current = this.closure.var2_create_attribute_qname;
                                pos++;
                                return true;
                            case 3:
                                this.state = 0;
                                // Final fixed-string item of this sequence.
                                this.current = "SndryDebtors";
                                pos++;
                                return true;
                        }
                    }
                    // Returned only from state 0.
                    return false;
                }

                public void Dispose() {        }
            }
        }
        
        /// <summary>
        /// Yields the two nodes then "CashinHand", built on the same enumerator pattern as the
        /// classes above.
        /// </summary>
        private class seq1811_seq_ : System.Collections.IEnumerable {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;

            /// <summary>
            /// Stores references as given, in yield order.
            /// </summary>
            public seq1811_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }

            /// <summary>
            /// No shared cursor exists: each enumeration gets its own state and pos.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            
            private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
                private object current;

                private int pos = 0;

                private seq1811_seq_ closure;

                public Enumerator(seq1811_seq_ closure) {
                    this.closure = closure;
                }

                /// <summary>
                /// Starting value 1 selects the first node for the first MoveNext.
                /// </summary>
                private int state = 1;

                public void Reset()
                {
                    this.state = 0; pos = 0;
                }

                public int Position
                {
                    get
                    {
                        return this.pos;
                    }
                }

                public object Current
                {
                    get
                    {
                        return this.current;
                    }
                }

                /// <summary>
                /// Trace: call 1 gives the first node, call 2 the second node, call 3 "CashinHand",
                /// and call 4 returns false.
                /// </summary>
                public bool MoveNext() {
                    while (this.state != 0) {
                        switch (this.state) {
                            case 1:
                                this.state = 2;
                                this.current = this.closure.var1_create_attribute_qname;
                                pos++;
                                return true;
                            case 2:
                                this.state = 3;
                                this.current = this.closure.var2_create_attribute_qname;
                                pos++;
                                return true;
                            case 3:
                                this.state = 0;
                                // Third item. The transition to state 0 here makes it the last.
                                this.current = "CashinHand";
                                pos++;
                                return true;
                        }
                    }
                    return false;
                }

                public void Dispose() {        }
            }
        }
        
        /// <summary>
        /// Two nodes followed by "BankBal". Enumeration is lazy and repeatable.
        /// </summary>
        private class seq1812_seq_ : System.Collections.IEnumerable {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;

            /// <summary>
            /// Assigns the node pair used by every enumerator of this instance.
            /// </summary>
            public seq1812_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }

            /// <summary>
            /// Creates the enumerator. Its closure argument gives it access to the stored nodes.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            
            private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
                private object current;

                private int pos = 0;

                private seq1812_seq_ closure;

                public Enumerator(seq1812_seq_ closure) {
                    this.closure = closure;
                }

                /// <summary>
                /// State begins at 1 and only MoveNext changes it after that.
                /// </summary>
                private int state = 1;

                public void Reset()
                {
                    this.state = 0; pos = 0;
                }

                public int Position
                {
                    get
                    {
                        return this.pos;
                    }
                }

                public object Current
                {
                    get
                    {
                        return this.current;
                    }
                }

                /// <summary>
                /// Each case returns true after storing its item, so the loop body is entered once
                /// per call while items remain.
                /// </summary>
                public bool MoveNext() {
                    while (this.state != 0) {
                        switch (this.state) {
                            case 1:
                                this.state = 2;
                                this.current = this.closure.var1_create_attribute_qname;
                                pos++;
                                return true;
                            case 2:
                                this.state = 3;
                                this.current = this.closure.var2_create_attribute_qname;
                                pos++;
                                return true;
                            case 3:
                                this.state = 0;
                                // Closing literal of this sequence.
                                this.current = "BankBal";
                                pos++;
                                return true;
                        }
                    }
                    // Signals the end after three items.
                    return false;
                }

                public void Dispose() {        }
            }
        }
        
        /// <summary>
        /// Sequence yielding both captured nodes and then "TotCashOrBankBal".
        /// </summary>
        private class seq1813_seq_ : System.Collections.IEnumerable {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;

            /// <summary>
            /// Stores the two nodes. Their order determines the first two items.
            /// </summary>
            public seq1813_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }

            /// <summary>
            /// A new Enumerator per call, starting before the first item.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            
            private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
                private object current;

                private int pos = 0;

                private seq1813_seq_ closure;

                public Enumerator(seq1813_seq_ closure) {
                    this.closure = closure;
                }

                /// <summary>
                /// Next-item selector, with 0 as the terminal value.
                /// </summary>
                private int state = 1;

                public void Reset()
                {
                    this.state = 0; pos = 0;
                }

                public int Position
                {
                    get
                    {
                        return this.pos;
                    }
                }

                public object Current
                {
                    get
                    {
                        return this.current;
                    }
                }

                /// <summary>
                /// Trace: pos goes 1, 2, 3 as the first node, second node and "TotCashOrBankBal"
                /// are yielded, and the fourth call returns false.
                /// </summary>
                public bool MoveNext() {
                    while (this.state != 0) {
                        switch (this.state) {
                            case 1:
                                this.state = 2;
                                this.current = this.closure.var1_create_attribute_qname;
                                pos++;
                                return true;
                            case 2:
                                this.state = 3;
                                this.current = this.closure.var2_create_attribute_qname;
                                pos++;
                                return true;
                            case 3:
                                this.state = 0;
                                // The only item not supplied by the constructor.
                                this.current = "TotCashOrBankBal";
                                pos++;
                                return true;
                        }
                    }
                    // Returned once state is 0, after all three items.
                    return false;
                }

                public void Dispose() {        }
            }
        }
        
        /// <summary>
        /// Yields the two nodes followed by "OthCurrAsset" in a fixed order.
        /// </summary>
        private class seq1814_seq_ : System.Collections.IEnumerable {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;

            /// <summary>
            /// Captures the pair. Nothing else is computed at construction.
            /// </summary>
            public seq1814_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }

            /// <summary>
            /// Fresh enumerator, so reuse of this sequence is independent per pass.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            
            private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
                private object current;

                private int pos = 0;

                private seq1814_seq_ closure;

                public Enumerator(seq1814_seq_ closure) {
                    this.closure = closure;
                }

                /// <summary>
                /// Begins at 1. It reaches 0 after the literal is yielded.
                /// </summary>
                private int state = 1;

                public void Reset()
                {
                    this.state = 0; pos = 0;
                }

                public int Position
                {
                    get
                    {
                        return this.pos;
                    }
                }

                public object Current
                {
                    get
                    {
                        return this.current;
                    }
                }

                /// <summary>
                /// Advances by one item per call, setting the next state before returning true.
                /// </summary>
                public bool MoveNext() {
                    while (this.state != 0) {
                        switch (this.state) {
                            case 1:
                                this.state = 2;
                                this.current = this.closure.var1_create_attribute_qname;
                                pos++;
                                return true;
                            case 2:
                                this.state = 3;
                                this.current = this.closure.var2_create_attribute_qname;
                                pos++;
                                return true;
                            case 3:
                                this.state = 0;
                                // Final item. Current keeps this value after the sequence ends.
                                this.current = "OthCurrAsset";
                                pos++;
                                return true;
                        }
                    }
                    // End of enumeration. Pos is left at 3.
                    return false;
                }

                public void Dispose() {        }
            }
        }
        
        /// <summary>
        /// Three items: the first node, the second node and "TotCurrAsset".
        /// </summary>
        private class seq1815_seq_ : System.Collections.IEnumerable {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;

            /// <summary>
            /// Keeps both arguments by reference for the enumerator to read.
            /// </summary>
            public seq1815_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }

            /// <summary>
            /// Each call yields a separate state machine starting at the first node.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            
            private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
                private object current;

                private int pos = 0;

                private seq1815_seq_ closure;

                public Enumerator(seq1815_seq_ closure) {
                    this.closure = closure;
                }

                /// <summary>
                /// The state of 1 through 3 selects the next item, and 0 ends enumeration.
                /// </summary>
                private int state = 1;

                public void Reset()
                {
                    this.state = 0; pos = 0;
                }

                public int Position
                {
                    get
                    {
                        return this.pos;
                    }
                }

                public object Current
                {
                    get
                    {
                        return this.current;
                    }
                }

                /// <summary>
                /// Trace: true and first node, true and second node, true and "TotCurrAsset", then
                /// false on the fourth call.
                /// </summary>
                public bool MoveNext() {
                    while (this.state != 0) {
                        switch (this.state) {
                            case 1:
                                this.state = 2;
                                this.current = this.closure.var1_create_attribute_qname;
                                pos++;
                                return true;
                            case 2:
                                this.state = 3;
                                this.current = this.closure.var2_create_attribute_qname;
                                pos++;
                                return true;
                            case 3:
                                this.state = 0;
                                // Last of the three items, a constant string.
                                this.current = "TotCurrAsset";
                                pos++;
                                return true;
                        }
                    }
                    return false;
                }

                public void Dispose() {        }
            }
        }
        
        /// <summary>
        /// Lazy sequence of the two captured nodes and "AdvRecoverable".
        /// </summary>
        private class seq1816_seq_ : System.Collections.IEnumerable {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;

            /// <summary>
            /// Stores the nodes. Null values are not rejected and would be yielded as null.
            /// </summary>
            public seq1816_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }

            /// <summary>
            /// Returns a new enumerator. Concurrent loops over one instance each keep their own
            /// position.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            
            private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
                private object current;

                private int pos = 0;

                private seq1816_seq_ closure;

                public Enumerator(seq1816_seq_ closure) {
                    this.closure = closure;
                }

                /// <summary>
                /// First step is 1, so enumeration opens with the first node.
                /// </summary>
                private int state = 1;

                public void Reset()
                {
                    this.state = 0; pos = 0;
                }

                public int Position
                {
                    get
                    {
                        return this.pos;
                    }
                }

                public object Current
                {
                    get
                    {
                        return this.current;
                    }
                }

                /// <summary>
                /// Steps one item per call. Once state is 0 the while condition ends the sequence.
                /// </summary>
                public bool MoveNext() {
                    while (this.state != 0) {
                        switch (this.state) {
                            case 1:
                                this.state = 2;
                                this.current = this.closure.var1_create_attribute_qname;
                                pos++;
                                return true;
                            case 2:
                                this.state = 3;
                                this.current = this.closure.var2_create_attribute_qname;
                                pos++;
                                return true;
                            case 3:
                                this.state = 0;
                                // Tail literal. State 0 is set first so the next call returns
                                // false.
                                this.current = "AdvRecoverable";
                                pos++;
                                return true;
                        }
                    }
                    // Returned for every call after the third item.
                    return false;
                }

                public void Dispose() {        }
            }
        }
        
        /// <summary>
        /// Yields the two captured nodes and then "Deposits", using the same three-state enumerator
        /// as its siblings.
        /// </summary>
        private class seq1817_seq_ : System.Collections.IEnumerable {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;

            /// <summary>
            /// Assigns the node pair in argument order.
            /// </summary>
            public seq1817_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }

            /// <summary>
            /// A new enumerator is created on each call, so the sequence stays stateless.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            
            private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
                private object current;

                private int pos = 0;

                private seq1817_seq_ closure;

                public Enumerator(seq1817_seq_ closure) {
                    this.closure = closure;
                }

                /// <summary>
                /// Initial step. Values 1, 2 and 3 pick the item, and 0 marks the end.
                /// </summary>
                private int state = 1;

                public void Reset()
                {
                    this.state = 0; pos = 0;
                }

                public int Position
                {
                    get
                    {
                        return this.pos;
                    }
                }

                public object Current
                {
                    get
                    {
                        return this.current;
                    }
                }

                /// <summary>
                /// Trace: call 1 gives the first node with pos 1, call 2 the second node with pos
                /// 2, call 3 "Deposits" with pos 3, and call 4 gives false.
                /// </summary>
                public bool MoveNext() {
                    while (this.state != 0) {
                        switch (this.state) {
                            case 1:
                                this.state = 2;
                                this.current = this.closure.var1_create_attribute_qname;
                                pos++;
                                return true;
                            case 2:
                                this.state = 3;
                                this.current = this.closure.var2_create_attribute_qname;
                                pos++;
                                return true;
                            case 3:
                                this.state = 0;
                                // Third and final item of this sequence.
                                this.current = "Deposits";
                                pos++;
                                return true;
                        }
                    }
                    // Ends enumeration. Current keeps "Deposits".
                    return false;
                }

                /// <summary>
                /// Nothing to dispose. The enumerator holds only references.
                /// </summary>
                public void Dispose() {        }
            }
        }
        
        private partial class seq1818_seq_ : System.Collections.IEnumerable {
            /// <summary>
            /// First captured node, held on the sequence in the same way as its siblings.
            /// </summary>
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            /// <summary>
            /// Second captured node, the counterpart to the first field.
            /// </summary>
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
        }
    }
}
