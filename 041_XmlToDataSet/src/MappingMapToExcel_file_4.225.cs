/*
 * Builds a set of small lazy sequences, each of three items: the two IMFNode values handed to its
 * constructor, then one fixed string literal. The literal is the only thing that differs from one
 * sequence class to the next. GetEnumerator starts a fresh Enumerator that holds a reference to
 * its sequence object, named closure, and reads that object's two fields only when it reaches
 * them. MoveNext moves the Enumerator through states 1, 2 and 3 and then to 0. Each step sets
 * current and adds one to pos before returning true, and state 0 ends the sequence with false.
 */
namespace XmlToDataSet {
    using Altova.Mapforce;
    using System.Collections;
    using System.Collections.Generic;
    using System.Xml;
    
    
    /// <summary>
    /// C# mapping code for MapToExcel_file_4.mff
    /// </summary>
    public partial class MappingMapToExcel_file_4 : Altova.TraceProvider {
        
        private partial class seq2585_seq_ : global::System.Collections.IEnumerable {
            private partial class Enumerator : Altova.Mapforce.IMFEnumerator {
                
                /// <summary>
                /// Steps a three-stage state machine: state 1 yields the first captured node, state
                /// 2 the second, state 3 the literal, and each step stores the next state before
                /// returning. Trace: with state starting at 1, three calls return true with pos at
                /// 1, 2 and 3, and the fourth call finds state 0, skips the loop and returns false.
                /// Every case returns, so the while body runs at most once per call.
                /// </summary>
                public bool MoveNext() {
                    while ((state != 0)) {
                        switch (state) {
                            case 1:
                                this.state = 2;
                                // The node is read from the closure object when this step runs,
                                // not when the Enumerator was built, so this step yields whatever
                                // that field holds at this moment.
                                this.current = this.closure.var1_create_attribute_qname;
                                pos++;
                                return true;
                            case 2:
                                this.state = 3;
                                this.current = this.closure.var2_create_attribute_qname;
                                pos++;
                                return true;
                            case 3:
                                // Setting state to 0 before returning makes this the last item,
                                // because the loop condition fails on every later call.
                                this.state = 0;
                                // The literal goes into current, which is typed object, so a
                                // consumer gets two IMFNode items followed by a string and must
                                // handle both types.
                                this.current = "Section44AF";
                                pos++;
                                return true;
                        }
                    }
                    // Reached once state is 0. Current still holds the literal from the last step
                    // and pos stays at 3, because nothing here clears them.
                    return false;
                }
                
                public void Dispose() {
                }
            }
        }
        
        /// <summary>
        /// A fixed three-item sequence: the two nodes passed to the constructor, then the literal
        /// "Section44B". Building it yields nothing; items come out only as an enumerator is moved.
        /// </summary>
        private class seq2586_seq_ : global::System.Collections.IEnumerable {
            /// <summary>
            /// The first item of every enumeration of this object. Each Enumerator reads it through
            /// its closure reference.
            /// </summary>
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            
            /// <summary>
            /// The second item, yielded after the first node and before the literal.
            /// </summary>
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            
            /// <summary>
            /// Stores both arguments with no null check. A null argument is yielded as a null item
            /// in its place, and the item count stays three.
            /// </summary>
            public seq2586_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            
            /// <summary>
            /// Each call builds a new Enumerator whose state starts at 1, so the sequence can be
            /// walked more than once, and two enumerators from the same object advance
            /// independently.
            /// </summary>
            public global::System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            
            /// <summary>
            /// Walks the parent sequence one item per MoveNext. It keeps its own position and its
            /// own state and reads the items from the closure object.
            /// </summary>
            private class Enumerator : Altova.Mapforce.IMFEnumerator {
                /// <summary>
                /// The item produced by the most recent MoveNext. It is null until the first
                /// successful call and keeps the literal after the sequence ends.
                /// </summary>
                private object current;
                /// <summary>
                /// Counts the items yielded so far: 0 before the first item, 3 after the last.
                /// </summary>
                private int pos = 0;
                /// <summary>
                /// The sequence object whose two node fields this Enumerator yields. It is set once
                /// in the constructor.
                /// </summary>
                private MappingMapToExcel_file_4.seq2586_seq_ closure;
                /// <summary>
                /// 1 means the first node is next, 2 the second node, 3 the literal, and 0 that the
                /// sequence is done. The starting value of 1 is what makes the first MoveNext yield
                /// the first node.
                /// </summary>
                private int state = 1;
                
                public Enumerator(MappingMapToExcel_file_4.seq2586_seq_ closure) {
                    this.closure = closure;
                }
                
                public void Reset() {
                    this.state = 0;
                    this.pos = 0;
                }
                
                /// <summary>
                /// Returns the one-based index of the item in current. For example it is 2 while
                /// current holds the second node, and it stays at 3 after MoveNext has returned
                /// false.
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
                /// Yields the first node, then the second node, then "Section44B", returning true
                /// each time. Once state is 0 it returns false without changing current or pos.
                /// </summary>
                public bool MoveNext() {
                    while ((state != 0)) {
                        switch (state) {
                            case 1:
                                this.state = 2;
                                // Reads the field through closure at this step, so the Enumerator
                                // keeps no node of its own.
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
                                // This string is the third and last item. It comes from the code
                                // and not from the constructor arguments.
                                this.current = "Section44B";
                                pos++;
                                return true;
                        }
                    }
                    return false;
                }
                
                /// <summary>
                /// Holds no resources, so disposing of it changes nothing, and the fields keep
                /// their values.
                /// </summary>
                public void Dispose() {
                }
            }
        }
        
        /// <summary>
        /// Same three-step shape as the sequences above: the two constructor nodes, then the
        /// literal "Section44BB".
        /// </summary>
        private class seq2587_seq_ : global::System.Collections.IEnumerable {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            
            /// <summary>
            /// Keeps the two nodes in the order given. The first argument is always yielded first,
            /// so swapping the arguments swaps the first two items.
            /// </summary>
            public seq2587_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            
            /// <summary>
            /// Passes this object as the closure, which ties each new Enumerator to this object's
            /// two fields.
            /// </summary>
            public global::System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            
            private class Enumerator : Altova.Mapforce.IMFEnumerator {
                private object current;
                private int pos = 0;
                private MappingMapToExcel_file_4.seq2587_seq_ closure;
                /// <summary>
                /// Trace of this field: it starts at 1 and becomes 2, then 3, then 0 on the first
                /// three MoveNext calls, and it holds 0 from then on.
                /// </summary>
                private int state = 1;
                
                public Enumerator(MappingMapToExcel_file_4.seq2587_seq_ closure) {
                    this.closure = closure;
                }
                
                public void Reset() {
                    this.state = 0;
                    this.pos = 0;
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
                /// The first three calls set current to the first node, the second node and
                /// "Section44BB" in that order, raising pos to 1, 2 and 3. Any later call returns
                /// false.
                /// </summary>
                public bool MoveNext() {
                    while ((state != 0)) {
                        switch (state) {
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
                            // The last stage sets state to 0 so that later calls leave the loop at
                            // once.
                            case 3:
                                this.state = 0;
                                // Yielded third as a string, so this item does not have the
                                // IMFNode type of the first two.
                                this.current = "Section44BB";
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
        /// Yields the two constructor nodes and then the literal "Section44BBA", computing each
        /// item only when the enumerator reaches it.
        /// </summary>
        private class seq2588_seq_ : global::System.Collections.IEnumerable {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            
            /// <summary>
            /// Runs no logic beyond the two assignments, so building the object is cheap and the
            /// items are produced only when the sequence is enumerated.
            /// </summary>
            public seq2588_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            
            /// <summary>
            /// Creates a separate Enumerator on every call, so an enumeration left half done does
            /// not affect the next one.
            /// </summary>
            public global::System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            
            private class Enumerator : Altova.Mapforce.IMFEnumerator {
                private object current;
                private int pos = 0;
                private MappingMapToExcel_file_4.seq2588_seq_ closure;
                /// <summary>
                /// Starting at 1 instead of 0 matters here, because 0 is the value that MoveNext
                /// treats as finished.
                /// </summary>
                private int state = 1;
                
                public Enumerator(MappingMapToExcel_file_4.seq2588_seq_ closure) {
                    this.closure = closure;
                }
                
                public void Reset() {
                    this.state = 0;
                    this.pos = 0;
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
                /// Each case moves state forward before it returns, so no item is yielded twice
                /// within one enumeration.
                /// </summary>
                public bool MoveNext() {
                    while ((state != 0)) {
                        switch (state) {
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
                                // The third item, yielded after both nodes; it is the only thing
                                // that sets this class apart from its neighbours.
                                this.current = "Section44BBA";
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
        /// Yields the first node, the second node and the literal "Section44BBB", in that order.
        /// </summary>
        private class seq2589_seq_ : global::System.Collections.IEnumerable {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            
            public seq2589_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            
            /// <summary>
            /// The Enumerator reads both fields through this object, so it does not copy the nodes
            /// at creation time.
            /// </summary>
            public global::System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            
            private class Enumerator : Altova.Mapforce.IMFEnumerator {
                private object current;
                private int pos = 0;
                private MappingMapToExcel_file_4.seq2589_seq_ closure;
                /// <summary>
                /// Counting the calls: MoveNext call k, for k from 1 to 3, leaves this field at k+1
                /// for k below 3 and at 0 after the third.
                /// </summary>
                private int state = 1;
                
                public Enumerator(MappingMapToExcel_file_4.seq2589_seq_ closure) {
                    this.closure = closure;
                }
                
                public void Reset() {
                    this.state = 0;
                    this.pos = 0;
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
                /// Returns true three times and then false. A consumer can rely on Position being 3
                /// once the items run out.
                /// </summary>
                public bool MoveNext() {
                    while ((state != 0)) {
                        switch (state) {
                            case 1:
                                this.state = 2;
                                // The first item. If the constructor got null for this node,
                                // current becomes null here even though MoveNext still returns
                                // true.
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
                                // Ends the sequence with the literal "Section44BBB" and sets pos
                                // to 3.
                                this.current = "Section44BBB";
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
        /// Same pattern as its neighbours: the two captured nodes, then the literal "Section44D".
        /// </summary>
        private class seq2590_seq_ : global::System.Collections.IEnumerable {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            
            /// <summary>
            /// Saves the two node arguments as this object's only state, and both are read back
            /// later by every Enumerator of this object.
            /// </summary>
            public seq2590_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            
            /// <summary>
            /// Builds a new Enumerator that points at this object and starts at state 1 and
            /// position 0.
            /// </summary>
            public global::System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            
            private class Enumerator : Altova.Mapforce.IMFEnumerator {
                /// <summary>
                /// Typed object so that the one field can hold both the IMFNode items and the
                /// closing string.
                /// </summary>
                private object current;
                private int pos = 0;
                private MappingMapToExcel_file_4.seq2590_seq_ closure;
                /// <summary>
                /// Each enumeration moves through the fixed order 1, 2, 3 and 0, with no branch
                /// that skips a step.
                /// </summary>
                private int state = 1;
                
                public Enumerator(MappingMapToExcel_file_4.seq2590_seq_ closure) {
                    this.closure = closure;
                }
                
                public void Reset() {
                    this.state = 0;
                    this.pos = 0;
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
                /// One item per call: the first node, the second node, then "Section44D". A fourth
                /// call returns false and leaves current on the string.
                /// </summary>
                public bool MoveNext() {
                    while ((state != 0)) {
                        switch (state) {
                            case 1:
                                this.state = 2;
                                // The value comes from the closure, so two Enumerators made from
                                // one object yield the same node at this step.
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
                                // The closing literal, set at the same step that marks the
                                // sequence as finished.
                                this.current = "Section44D";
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
        /// Lazily yields the two nodes given to the constructor, followed by the string
        /// "Section44DA".
        /// </summary>
        private class seq2591_seq_ : global::System.Collections.IEnumerable {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            
            /// <summary>
            /// Accepts any two nodes, including null ones. Their order fixes the order of the first
            /// two items.
            /// </summary>
            public seq2591_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            
            /// <summary>
            /// No enumeration state lives in the sequence itself, so each call starts the walk from
            /// the first item.
            /// </summary>
            public global::System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            
            private class Enumerator : Altova.Mapforce.IMFEnumerator {
                private object current;
                private int pos = 0;
                private MappingMapToExcel_file_4.seq2591_seq_ closure;
                /// <summary>
                /// The value MoveNext reads to pick which item comes next. It is only written
                /// inside MoveNext and Reset.
                /// </summary>
                private int state = 1;
                
                public Enumerator(MappingMapToExcel_file_4.seq2591_seq_ closure) {
                    this.closure = closure;
                }
                
                public void Reset() {
                    this.state = 0;
                    this.pos = 0;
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
                /// Walkthrough: call 1 yields the first node with pos 1, call 2 the second node
                /// with pos 2, call 3 "Section44DA" with pos 3, and call 4 returns false.
                /// </summary>
                public bool MoveNext() {
                    while ((state != 0)) {
                        switch (state) {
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
                                // Yielded last and marks the end of the three items.
                                this.current = "Section44DA";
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
        /// A three-item sequence: the two constructor nodes, then the literal "ChapterXIIG".
        /// </summary>
        private class seq2592_seq_ : global::System.Collections.IEnumerable {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            
            /// <summary>
            /// The order of the parameters is the order of the first two items in every enumeration
            /// of this object.
            /// </summary>
            public seq2592_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            
            /// <summary>
            /// Hands out a new Enumerator each time, so nested or repeated loops over one object
            /// each see all three items.
            /// </summary>
            public global::System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            
            private class Enumerator : Altova.Mapforce.IMFEnumerator {
                private object current;
                private int pos = 0;
                private MappingMapToExcel_file_4.seq2592_seq_ closure;
                /// <summary>
                /// Trace of a full run: the field holds 1, then 2 after the first item, 3 after the
                /// second, and 0 after the literal.
                /// </summary>
                private int state = 1;
                
                public Enumerator(MappingMapToExcel_file_4.seq2592_seq_ closure) {
                    this.closure = closure;
                }
                
                public void Reset() {
                    this.state = 0;
                    this.pos = 0;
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
                /// Returns true with current set, in turn, to each captured node and then to
                /// "ChapterXIIG". It returns false when state is 0.
                /// </summary>
                public bool MoveNext() {
                    while ((state != 0)) {
                        switch (state) {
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
                                // The only item not passed in by the caller, and always the last
                                // one yielded.
                                this.current = "ChapterXIIG";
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
        /// Yields the two nodes from the constructor and then the literal "FirstSchTAct".
        /// </summary>
        private class seq2593_seq_ : global::System.Collections.IEnumerable {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            
            /// <summary>
            /// Saves references to the two arguments for later reads by the Enumerator and does no
            /// work on them here.
            /// </summary>
            public seq2593_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            
            /// <summary>
            /// Each enumeration begins again from the first node, because the new Enumerator starts
            /// with state 1.
            /// </summary>
            public global::System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            
            private class Enumerator : Altova.Mapforce.IMFEnumerator {
                private object current;
                private int pos = 0;
                private MappingMapToExcel_file_4.seq2593_seq_ closure;
                /// <summary>
                /// Moves through 1, 2, 3 and 0 once per enumeration and never goes back to 1 inside
                /// MoveNext.
                /// </summary>
                private int state = 1;
                
                public Enumerator(MappingMapToExcel_file_4.seq2593_seq_ closure) {
                    this.closure = closure;
                }
                
                public void Reset() {
                    this.state = 0;
                    this.pos = 0;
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
                /// Three successful steps and then false. Position counts the steps, so it reads 3
                /// after the string "FirstSchTAct" has been yielded.
                /// </summary>
                public bool MoveNext() {
                    while ((state != 0)) {
                        switch (state) {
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
                                // A fixed string placed after the two nodes. Changing it changes
                                // only the third item of this sequence.
                                this.current = "FirstSchTAct";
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
        /// Same shape again: the first node, the second node, then the literal
        /// "TotDeemedProfitBusUs".
        /// </summary>
        private class seq2594_seq_ : global::System.Collections.IEnumerable {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            
            /// <summary>
            /// The two nodes are the only per-instance data. The literal yielded third is the same
            /// for every instance of this class.
            /// </summary>
            public seq2594_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            
            /// <summary>
            /// Returns an Enumerator bound to this object, which reads the node fields when it
            /// reaches them.
            /// </summary>
            public global::System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            
            private class Enumerator : Altova.Mapforce.IMFEnumerator {
                private object current;
                private int pos = 0;
                private MappingMapToExcel_file_4.seq2594_seq_ closure;
                /// <summary>
                /// 1 when the Enumerator is made. MoveNext's loop runs only while this field is not
                /// 0.
                /// </summary>
                private int state = 1;
                
                public Enumerator(MappingMapToExcel_file_4.seq2594_seq_ closure) {
                    this.closure = closure;
                }
                
                public void Reset() {
                    this.state = 0;
                    this.pos = 0;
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
                /// Trace: the first three calls return true and give the first node, the second
                /// node and "TotDeemedProfitBusUs", with pos 1, 2 and 3. Every call after that
                /// returns false.
                /// </summary>
                public bool MoveNext() {
                    while ((state != 0)) {
                        switch (state) {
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
                                // The third item, typed as a string inside the object-typed
                                // current.
                                this.current = "TotDeemedProfitBusUs";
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
        /// Yields the two captured nodes and then the string "ProfitLossBfrDeductUs10s".
        /// </summary>
        private class seq2595_seq_ : global::System.Collections.IEnumerable {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            
            /// <summary>
            /// Has no checks, so the item count is three whatever values are passed in, null
            /// included.
            /// </summary>
            public seq2595_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            
            /// <summary>
            /// Separate Enumerators do not share pos or state, and each one walks this object's
            /// three items on its own.
            /// </summary>
            public global::System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            
            private class Enumerator : Altova.Mapforce.IMFEnumerator {
                private object current;
                private int pos = 0;
                private MappingMapToExcel_file_4.seq2595_seq_ closure;
                /// <summary>
                /// This field, not pos, decides which item comes next. pos only counts what has
                /// been yielded so far.
                /// </summary>
                private int state = 1;
                
                public Enumerator(MappingMapToExcel_file_4.seq2595_seq_ closure) {
                    this.closure = closure;
                }
                
                public void Reset() {
                    this.state = 0;
                    this.pos = 0;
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
                /// Yields the items one per call in a fixed order and leaves current on
                /// "ProfitLossBfrDeductUs10s" after the last call that returns true.
                /// </summary>
                public bool MoveNext() {
                    while ((state != 0)) {
                        switch (state) {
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
                                // Yielded last, after which state is 0 and MoveNext returns false
                                // on every later call.
                                this.current = "ProfitLossBfrDeductUs10s";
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
        /// A lazy sequence of the two constructor nodes followed by the literal "Section10A".
        /// </summary>
        private class seq2596_seq_ : global::System.Collections.IEnumerable {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            
            /// <summary>
            /// Saves both nodes for the Enumerators to read later. Nothing is yielded until
            /// MoveNext runs.
            /// </summary>
            public seq2596_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            
            /// <summary>
            /// A new Enumerator per call, starting at the first node.
            /// </summary>
            public global::System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            
            private class Enumerator : Altova.Mapforce.IMFEnumerator {
                private object current;
                private int pos = 0;
                private MappingMapToExcel_file_4.seq2596_seq_ closure;
                /// <summary>
                /// Trace: 1 → 2 after the first node, 2 → 3 after the second, 3 → 0 after
                /// "Section10A".
                /// </summary>
                private int state = 1;
                
                public Enumerator(MappingMapToExcel_file_4.seq2596_seq_ closure) {
                    this.closure = closure;
                }
                
                public void Reset() {
                    this.state = 0;
                    this.pos = 0;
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
                /// Gives exactly three items per Enumerator, then returns false, with pos ending at
                /// 3.
                /// </summary>
                public bool MoveNext() {
                    while ((state != 0)) {
                        switch (state) {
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
                                // This class's closing literal, the only line that differs from
                                // the classes around it.
                                this.current = "Section10A";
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
        /// Yields the first node, the second node, and then "Section10AA".
        /// </summary>
        private class seq2597_seq_ : global::System.Collections.IEnumerable {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            
            /// <summary>
            /// Takes two nodes and keeps them in the order given, which is the order they are
            /// yielded.
            /// </summary>
            public seq2597_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            
            /// <summary>
            /// The Enumerator gets this object as its closure, so it can read the two private
            /// fields of this class.
            /// </summary>
            public global::System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            
            private class Enumerator : Altova.Mapforce.IMFEnumerator {
                private object current;
                private int pos = 0;
                private MappingMapToExcel_file_4.seq2597_seq_ closure;
                /// <summary>
                /// Begins at 1 so that the first MoveNext takes the first-node branch.
                /// </summary>
                private int state = 1;
                
                public Enumerator(MappingMapToExcel_file_4.seq2597_seq_ closure) {
                    this.closure = closure;
                }
                
                public void Reset() {
                    this.state = 0;
                    this.pos = 0;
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
                /// The same three steps as its neighbours. The literal "Section10AA" is yielded
                /// when state is 3, and false follows once state is 0.
                /// </summary>
                public bool MoveNext() {
                    while ((state != 0)) {
                        switch (state) {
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
                                // The third and final item of this sequence.
                                this.current = "Section10AA";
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
        /// Lazily yields two nodes and then the literal "Section10B".
        /// </summary>
        private class seq2598_seq_ : global::System.Collections.IEnumerable {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            
            /// <summary>
            /// Stores the two arguments. Because they are stored on the object, every enumeration
            /// made from it yields these same nodes.
            /// </summary>
            public seq2598_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            
            /// <summary>
            /// Builds a new Enumerator, so the sequence object itself keeps no enumeration state.
            /// </summary>
            public global::System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            
            private class Enumerator : Altova.Mapforce.IMFEnumerator {
                private object current;
                private int pos = 0;
                private MappingMapToExcel_file_4.seq2598_seq_ closure;
                /// <summary>
                /// 0 marks the end. Each enumeration reaches it after exactly three successful
                /// calls.
                /// </summary>
                private int state = 1;
                
                public Enumerator(MappingMapToExcel_file_4.seq2598_seq_ closure) {
                    this.closure = closure;
                }
                
                public void Reset() {
                    this.state = 0;
                    this.pos = 0;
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
                /// Trace: call 1 gives the first node with pos 1, call 2 the second node with pos
                /// 2, call 3 "Section10B" with pos 3, and call 4 returns false.
                /// </summary>
                public bool MoveNext() {
                    while ((state != 0)) {
                        switch (state) {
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
                                // The literal yielded third; it is fixed in code.
                                this.current = "Section10B";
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
        /// Yields the two constructor nodes, then "Section10BA".
        /// </summary>
        private class seq2599_seq_ : global::System.Collections.IEnumerable {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            
            /// <summary>
            /// A plain store of both nodes, with no validation or transformation.
            /// </summary>
            public seq2599_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            
            /// <summary>
            /// Each call starts a separate walk over the three items.
            /// </summary>
            public global::System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            
            private class Enumerator : Altova.Mapforce.IMFEnumerator {
                private object current;
                private int pos = 0;
                private MappingMapToExcel_file_4.seq2599_seq_ closure;
                /// <summary>
                /// Steps through 1, 2, 3 and 0, one step per successful MoveNext.
                /// </summary>
                private int state = 1;
                
                public Enumerator(MappingMapToExcel_file_4.seq2599_seq_ closure) {
                    this.closure = closure;
                }
                
                public void Reset() {
                    this.state = 0;
                    this.pos = 0;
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
                /// Three calls return true, with the literal "Section10BA" as the last item, and
                /// after that MoveNext returns false and leaves current as it was.
                /// </summary>
                public bool MoveNext() {
                    while ((state != 0)) {
                        switch (state) {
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
                                // The closing item; it sets this sequence apart from the ones
                                // around it.
                                this.current = "Section10BA";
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
        /// A three-item sequence: the two nodes, then the literal "TotDeductionUs10s".
        /// </summary>
        private class seq2600_seq_ : global::System.Collections.IEnumerable {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            
            /// <summary>
            /// Saves the two nodes that will be yielded as items one and two.
            /// </summary>
            public seq2600_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            
            /// <summary>
            /// Every Enumerator from here reads the same two fields, so all of them yield the same
            /// items.
            /// </summary>
            public global::System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            
            private class Enumerator : Altova.Mapforce.IMFEnumerator {
                private object current;
                private int pos = 0;
                private MappingMapToExcel_file_4.seq2600_seq_ closure;
                /// <summary>
                /// The current stage. It is 0 after the literal has been yielded.
                /// </summary>
                private int state = 1;
                
                public Enumerator(MappingMapToExcel_file_4.seq2600_seq_ closure) {
                    this.closure = closure;
                }
                
                public void Reset() {
                    this.state = 0;
                    this.pos = 0;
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
                /// Yields the first node, the second node and "TotDeductionUs10s" in order, then
                /// returns false. pos counts 1, 2 and 3.
                /// </summary>
                public bool MoveNext() {
                    while ((state != 0)) {
                        switch (state) {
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
                                // Yielded third, together with the change of state to 0 that ends
                                // the sequence.
                                this.current = "TotDeductionUs10s";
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
        /// Yields the two constructor nodes followed by the literal "NetPLAftAdjBusOthThanSpec".
        /// </summary>
        private class seq2601_seq_ : global::System.Collections.IEnumerable {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            
            /// <summary>
            /// The first argument becomes the first item and the second argument the second item.
            /// </summary>
            public seq2601_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            
            /// <summary>
            /// Creates a new Enumerator on each call, so restarting means calling this again.
            /// </summary>
            public global::System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            
            private class Enumerator : Altova.Mapforce.IMFEnumerator {
                private object current;
                private int pos = 0;
                private MappingMapToExcel_file_4.seq2601_seq_ closure;
                /// <summary>
                /// Trace: starts at 1 and ends at 0 after three successful MoveNext calls.
                /// </summary>
                private int state = 1;
                
                public Enumerator(MappingMapToExcel_file_4.seq2601_seq_ closure) {
                    this.closure = closure;
                }
                
                public void Reset() {
                    this.state = 0;
                    this.pos = 0;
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
                /// Returns one item per call, ending with "NetPLAftAdjBusOthThanSpec" at pos 3, and
                /// then false.
                /// </summary>
                public bool MoveNext() {
                    while ((state != 0)) {
                        switch (state) {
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
                                // The string literal that ends this sequence.
                                this.current = "NetPLAftAdjBusOthThanSpec";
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
        /// Lazily yields the two nodes and then the literal "NetPLBusOthThanSpec7A7B7C".
        /// </summary>
        private class seq2602_seq_ : global::System.Collections.IEnumerable {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            
            /// <summary>
            /// Keeps both nodes exactly as passed, null included, for later enumeration.
            /// </summary>
            public seq2602_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            
            /// <summary>
            /// Binds a new Enumerator to this object, starting before the first item.
            /// </summary>
            public global::System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            
            private class Enumerator : Altova.Mapforce.IMFEnumerator {
                private object current;
                private int pos = 0;
                private MappingMapToExcel_file_4.seq2602_seq_ closure;
                /// <summary>
                /// Chooses the next item: 1 for the first node, 2 for the second, 3 for the
                /// literal, 0 when done.
                /// </summary>
                private int state = 1;
                
                public Enumerator(MappingMapToExcel_file_4.seq2602_seq_ closure) {
                    this.closure = closure;
                }
                
                public void Reset() {
                    this.state = 0;
                    this.pos = 0;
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
                /// Same fixed walk as the classes above: three true results, with
                /// "NetPLBusOthThanSpec7A7B7C" last, then false.
                /// </summary>
                public bool MoveNext() {
                    while ((state != 0)) {
                        switch (state) {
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
                                // The third item, supplied by this class rather than by the
                                // caller.
                                this.current = "NetPLBusOthThanSpec7A7B7C";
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
        /// Yields the two constructor nodes and then the string "NetPLFrmSpecBus".
        /// </summary>
        private class seq2603_seq_ : global::System.Collections.IEnumerable {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            
            /// <summary>
            /// Stores both nodes. They are read by each Enumerator at steps one and two.
            /// </summary>
            public seq2603_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            
            /// <summary>
            /// A fresh Enumerator per call, so earlier walks have no effect on a new one.
            /// </summary>
            public global::System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            
            private class Enumerator : Altova.Mapforce.IMFEnumerator {
                private object current;
                private int pos = 0;
                private MappingMapToExcel_file_4.seq2603_seq_ closure;
                /// <summary>
                /// Moves 1 → 2 → 3 → 0. The value 0 makes every later MoveNext return false.
                /// </summary>
                private int state = 1;
                
                public Enumerator(MappingMapToExcel_file_4.seq2603_seq_ closure) {
                    this.closure = closure;
                }
                
                public void Reset() {
                    this.state = 0;
                    this.pos = 0;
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
                /// Trace: the first node with pos 1, the second node with pos 2, "NetPLFrmSpecBus"
                /// with pos 3, and then false.
                /// </summary>
                public bool MoveNext() {
                    while ((state != 0)) {
                        switch (state) {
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
                                // The closing literal, yielded when state is 3.
                                this.current = "NetPLFrmSpecBus";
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
        
        private partial class seq2604_seq_ : global::System.Collections.IEnumerable {
            /// <summary>
            /// Holds the node that this sequence's Enumerator yields first, in the same role as
            /// var1_create_attribute_qname in the classes above.
            /// </summary>
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            
            /// <summary>
            /// Holds the node yielded second, before the sequence's closing item.
            /// </summary>
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
        }
    }
}
