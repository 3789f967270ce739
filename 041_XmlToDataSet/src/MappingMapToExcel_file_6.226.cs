/*
 * Nested enumerable classes that each wrap two IMFNode values and present them as a short
 * sequence. A caller builds one of these classes with the two nodes and then iterates it.
 * GetEnumerator hands out a fresh Enumerator that holds a reference back to the sequence object,
 * so separate loops over one object read the same two nodes but track their progress separately.
 * Inside each enumerator an integer state drives MoveNext: 1 yields the first node, 2 the second,
 * 3 a fixed string, and 0 ends the sequence, while pos counts the items produced. From
 * seq2545_seq_ through seq2562_seq_ the enumerators differ only in the string they yield last.
 */
using Altova;
using Altova.Mapforce;

namespace XmlToDataSet
{
    public partial class MappingMapToExcel_file_6 : TraceProvider
    {
        private partial class seq2545_seq_: System.Collections.IEnumerable
        {
            #region Constructors
            /// <summary>
            /// Stores the two nodes the enumerator yields first and second. There is no null check,
            /// so a null argument is not rejected here and comes out later as a null item.
            /// </summary>
            public seq2545_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            #endregion
            
            #region IEnumerable Members
            /// <summary>
            /// Returns a new Enumerator bound to this object. Every foreach therefore starts at
            /// state 1 with pos 0, and two loops running at once do not disturb each other's
            /// progress.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            #endregion
            
            #region Enumerator
            /// <summary>
            /// Three-step state machine over the enclosing object's two nodes plus a fixed string.
            /// It reads the nodes through the closure reference, so it sees whatever the enclosing
            /// fields hold at the moment MoveNext runs.
            /// </summary>
            private class Enumerator: IMFEnumerator
            {
                #region Constructors
                /// <summary>
                /// Keeps only a reference to the enclosing sequence; nothing is read from it until
                /// the first MoveNext.
                /// </summary>
                public Enumerator(seq2545_seq_ closure)
                {
                    this.closure = closure;
                }
                #endregion
                
                #region IEnumerator Members
                public void Reset()
                {
                    state = 0; pos = 0;
                }
                /// <summary>
                /// Count of items produced so far. It is 1 while the first node is current, 3 once
                /// the string is current, and it stays 3 after the sequence ends.
                /// </summary>
                public int Position { get { return pos; } }
                /// <summary>
                /// Returns null before the first MoveNext, because the field starts unset. After
                /// the sequence ends it still returns the last item, the string constant.
                /// </summary>
                public object Current { get { return current; } }
                /// <summary>
                /// Advances one item per call using state: 1 gives the first node, 2 the second, 3
                /// the string constant, and 0 means done. Trace: calls one to three return true
                /// with pos 1, 2 and 3; the fourth call returns false.
                /// </summary>
                public bool MoveNext()
                {
                    // Every case returns, so the body runs at most once per call. The loop test is
                    // what lets state 0 skip straight to the false result.
                    while (state != 0)
                    {
                        switch (state)
                        {
                            // First call. State moves to 2 before returning, so the next call
                            // yields the second node.
                            case 1:
                                state = 2;
                                current = closure.var1_create_attribute_qname;
                                pos++;
                                return true;
                            // Second call. State moves to 3, so the following call yields the
                            // fixed string.
                            case 2:
                                state = 3;
                                current = closure.var2_create_attribute_qname;
                                pos++;
                                return true;
                            // Last item. State is set to 0 first, so any later call finds the loop
                            // condition false.
                            case 3:
                                state = 0;
                                // The only item not taken from the constructor arguments. Because
                                // Current is typed object, the consumer receives a string here
                                // after two IMFNode values.
                                current = "LTOsLoss";
                                pos++;
                                return true;
                        }
                    }
                    // Reached only when state is already 0. Current and pos are left as they were,
                    // so Current still reports the string and Position stays 3.
                    return false;
                }
                #endregion
                
                #region IDisposable Members
                /// <summary>
                /// Nothing to release: the enumerator holds only a reference and plain values.
                /// </summary>
                public void Dispose()
                {
                }
                #endregion
                
                #region Fields
                /// <summary>
                /// Shared with any other enumerator made from the same sequence; it is only read,
                /// never reassigned, after construction.
                /// </summary>
                private seq2545_seq_ closure;
                private object current;
                /// <summary>
                /// Starts at 1 so the first MoveNext yields the first node; only the values 0
                /// through 3 are ever assigned.
                /// </summary>
                private int state = 1;
                /// <summary>
                /// Incremented once per item returned; it starts at 0 for every new enumerator.
                /// </summary>
                private int pos;
                #endregion
            }
            #endregion
        }
        
        /// <summary>
        /// Sequence of three items: the two constructor nodes followed by its own string constant.
        /// </summary>
        private class seq2546_seq_: System.Collections.IEnumerable
        {
            #region Constructors
            /// <summary>
            /// Captures both nodes by reference for later enumeration; null values are accepted and
            /// passed through unchanged.
            /// </summary>
            public seq2546_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            #endregion
            
            #region IEnumerable Members
            /// <summary>
            /// Each call makes an independent Enumerator, so the sequence can be iterated any
            /// number of times and always restarts at the first node.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            #endregion
            
            #region Fields
            /// <summary>
            /// Yielded as the first item.
            /// </summary>
            private IMFNode var1_create_attribute_qname;
            /// <summary>
            /// Yielded as the second item, after the first node and before the string.
            /// </summary>
            private IMFNode var2_create_attribute_qname;
            #endregion
            
            #region Enumerator
            /// <summary>
            /// Walks states 1, 2 and 3, then stops at 0. Position and Current reflect the most
            /// recent successful MoveNext.
            /// </summary>
            private class Enumerator: IMFEnumerator
            {
                #region Constructors
                public Enumerator(seq2546_seq_ closure)
                {
                    this.closure = closure;
                }
                #endregion
                
                #region IEnumerator Members
                public void Reset()
                {
                    state = 0; pos = 0;
                }
                public int Position { get { return pos; } }
                public object Current { get { return current; } }
                /// <summary>
                /// Call one returns the first node with pos 1, call two the second node with pos 2,
                /// call three the string constant with pos 3. Any further call returns false
                /// without changing Current.
                /// </summary>
                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
                            // Setting the next state before returning is what makes the following
                            // call advance instead of repeating this item.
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
                            // Final item. State 0 ends the loop on every later call.
                            case 3:
                                state = 0;
                                current = "LTIncAfter";
                                pos++;
                                return true;
                        }
                    }
                    // End of the sequence; pos is not reset, so Position keeps reporting 3.
                    return false;
                }
                #endregion
                
                #region IDisposable Members
                public void Dispose()
                {
                }
                #endregion
                
                #region Fields
                /// <summary>
                /// Read-only link to the enclosing sequence, whose two node fields supply the first
                /// two items.
                /// </summary>
                private seq2546_seq_ closure;
                private object current;
                /// <summary>
                /// Initial state 1 means "first node next"; the counter in pos is kept separately
                /// from it.
                /// </summary>
                private int state = 1;
                private int pos;
                #endregion
            }
            #endregion
        }
        
        /// <summary>
        /// Another three-item sequence of node, node, string constant, built and enumerated the
        /// same way as its neighbours.
        /// </summary>
        private class seq2547_seq_: System.Collections.IEnumerable
        {
            #region Constructors
            /// <summary>
            /// No copying or validation takes place; the enumerator later returns exactly these two
            /// references.
            /// </summary>
            public seq2547_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            #endregion
            
            #region IEnumerable Members
            /// <summary>
            /// A fresh enumerator per call keeps each iteration independent of any other running
            /// over the same object.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            #endregion
            
            #region Fields
            private IMFNode var1_create_attribute_qname;
            private IMFNode var2_create_attribute_qname;
            #endregion
            
            #region Enumerator
            /// <summary>
            /// Each MoveNext moves one step along state 1 to 2 to 3 to 0, with one item produced
            /// per step.
            /// </summary>
            private class Enumerator: IMFEnumerator
            {
                #region Constructors
                public Enumerator(seq2547_seq_ closure)
                {
                    this.closure = closure;
                }
                #endregion
                
                #region IEnumerator Members
                public void Reset()
                {
                    state = 0; pos = 0;
                }
                /// <summary>
                /// Equals the number of items returned so far, from 0 before the first call up to a
                /// maximum of 3.
                /// </summary>
                public int Position { get { return pos; } }
                public object Current { get { return current; } }
                /// <summary>
                /// Example: a foreach over this sequence sees the first node, the second node, then
                /// the string constant; the fourth MoveNext ends the loop.
                /// </summary>
                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
                            // State 1 is the starting value, so this branch handles the first
                            // call.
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
                            // Third and last item. State 0 is stored before returning so the next
                            // call falls through to false.
                            case 3:
                                state = 0;
                                current = "OSInc";
                                pos++;
                                return true;
                        }
                    }
                    // Only state 0 reaches here; with no case matching 0, the loop never runs.
                    return false;
                }
                #endregion
                
                #region IDisposable Members
                public void Dispose()
                {
                }
                #endregion
                
                #region Fields
                /// <summary>
                /// Used only to read the two node fields of the enclosing sequence.
                /// </summary>
                private seq2547_seq_ closure;
                private object current;
                /// <summary>
                /// Drives MoveNext; a new enumerator always begins at 1.
                /// </summary>
                private int state = 1;
                private int pos;
                #endregion
            }
            #endregion
        }
        
        /// <summary>
        /// Yields the two nodes it was built with, then a fixed string, through its own Enumerator.
        /// </summary>
        private class seq2548_seq_: System.Collections.IEnumerable
        {
            #region Constructors
            /// <summary>
            /// Stores the two node references consumed by cases 1 and 2 of the enumerator.
            /// </summary>
            public seq2548_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            #endregion
            
            #region IEnumerable Members
            /// <summary>
            /// Never returns a shared enumerator; each caller gets one that starts at the
            /// beginning.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            #endregion
            
            #region Fields
            private IMFNode var1_create_attribute_qname;
            private IMFNode var2_create_attribute_qname;
            #endregion
            
            #region Enumerator
            /// <summary>
            /// State machine with three productive states; state 0 is terminal and produces
            /// nothing.
            /// </summary>
            private class Enumerator: IMFEnumerator
            {
                #region Constructors
                public Enumerator(seq2548_seq_ closure)
                {
                    this.closure = closure;
                }
                #endregion
                
                #region IEnumerator Members
                public void Reset()
                {
                    state = 0; pos = 0;
                }
                /// <summary>
                /// Starts at 0 and climbs by one on each true result of MoveNext.
                /// </summary>
                public int Position { get { return pos; } }
                public object Current { get { return current; } }
                /// <summary>
                /// At most three true results per enumerator. The order is fixed: first node,
                /// second node, string constant.
                /// </summary>
                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
                            // Produces the first node and moves on to state 2.
                            case 1:
                                state = 2;
                                current = closure.var1_create_attribute_qname;
                                pos++;
                                return true;
                            // Produces the second node and moves on to state 3.
                            case 2:
                                state = 3;
                                current = closure.var2_create_attribute_qname;
                                pos++;
                                return true;
                            // Produces the string constant and marks the sequence finished.
                            case 3:
                                state = 0;
                                current = "OSHpLoss";
                                pos++;
                                return true;
                        }
                    }
                    // A finished enumerator keeps returning false here on every call.
                    return false;
                }
                #endregion
                
                #region IDisposable Members
                public void Dispose()
                {
                }
                #endregion
                
                #region Fields
                private seq2548_seq_ closure;
                private object current;
                /// <summary>
                /// A value of 1 here means nothing has been produced yet.
                /// </summary>
                private int state = 1;
                private int pos;
                #endregion
            }
            #endregion
        }
        
        /// <summary>
        /// Three-element sequence combining two IMFNode values with a trailing string constant.
        /// </summary>
        private class seq2549_seq_: System.Collections.IEnumerable
        {
            #region Constructors
            /// <summary>
            /// Both nodes are kept as given; whatever they hold is read only when enumeration
            /// reaches them.
            /// </summary>
            public seq2549_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            #endregion
            
            #region IEnumerable Members
            /// <summary>
            /// New enumerator per call, so repeated iteration over this object yields the same
            /// three items each time.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            #endregion
            
            #region Fields
            private IMFNode var1_create_attribute_qname;
            private IMFNode var2_create_attribute_qname;
            #endregion
            
            #region Enumerator
            /// <summary>
            /// Produces the enclosing object's nodes in constructor order, then the string
            /// constant.
            /// </summary>
            private class Enumerator: IMFEnumerator
            {
                #region Constructors
                public Enumerator(seq2549_seq_ closure)
                {
                    this.closure = closure;
                }
                #endregion
                
                #region IEnumerator Members
                public void Reset()
                {
                    state = 0; pos = 0;
                }
                /// <summary>
                /// After a full pass this reads 3, one for each item produced.
                /// </summary>
                public int Position { get { return pos; } }
                public object Current { get { return current; } }
                /// <summary>
                /// Runs the case matching the current state, which always returns true, or returns
                /// false once state is 0. Four calls give true, true, true, false.
                /// </summary>
                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
                            // Entry state: the first node becomes Current.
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
                            // Terminal transition to state 0 together with the last item.
                            case 3:
                                state = 0;
                                current = "OSBpLoss";
                                pos++;
                                return true;
                        }
                    }
                    // No item is produced here and Current is left unchanged.
                    return false;
                }
                #endregion
                
                #region IDisposable Members
                public void Dispose()
                {
                }
                #endregion
                
                #region Fields
                /// <summary>
                /// Link back to the sequence that holds the two nodes.
                /// </summary>
                private seq2549_seq_ closure;
                private object current;
                private int state = 1;
                private int pos;
                #endregion
            }
            #endregion
        }
        
        /// <summary>
        /// Sequence of the two constructor nodes followed by this class's string constant.
        /// </summary>
        private class seq2550_seq_: System.Collections.IEnumerable
        {
            #region Constructors
            /// <summary>
            /// Saves both arguments; a null argument is not rejected and later surfaces as a null
            /// item.
            /// </summary>
            public seq2550_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            #endregion
            
            #region IEnumerable Members
            public System.Collections.IEnumerator GetEnumerator()
            {
                // Hands out an Enumerator that reads this instance's fields through its closure
                // reference.
                return new Enumerator(this);
            }
            #endregion
            
            #region Fields
            private IMFNode var1_create_attribute_qname;
            private IMFNode var2_create_attribute_qname;
            #endregion
            
            #region Enumerator
            /// <summary>
            /// Produces three items in total, one per MoveNext, before reporting the end.
            /// </summary>
            private class Enumerator: IMFEnumerator
            {
                #region Constructors
                public Enumerator(seq2550_seq_ closure)
                {
                    this.closure = closure;
                }
                #endregion
                
                #region IEnumerator Members
                public void Reset()
                {
                    state = 0; pos = 0;
                }
                /// <summary>
                /// One-based index of the current item once enumeration has started; 0 before the
                /// first MoveNext.
                /// </summary>
                public int Position { get { return pos; } }
                /// <summary>
                /// Typed object because the items are two IMFNode values and one string.
                /// </summary>
                public object Current { get { return current; } }
                /// <summary>
                /// State 1, 2 and 3 each produce one item and advance; state 0 ends the sequence.
                /// Trace: pos goes 0 to 1 to 2 to 3, then stays there.
                /// </summary>
                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
                            // Yields the first node; the next call continues at state 2.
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
                            // Yields the closing string; the next call finds state 0.
                            case 3:
                                state = 0;
                                current = "OsIncAfter";
                                pos++;
                                return true;
                        }
                    }
                    // Returned on the fourth and every later call.
                    return false;
                }
                #endregion
                
                #region IDisposable Members
                public void Dispose()
                {
                }
                #endregion
                
                #region Fields
                private seq2550_seq_ closure;
                private object current;
                /// <summary>
                /// Begins at 1 so enumeration starts with the first node.
                /// </summary>
                private int state = 1;
                private int pos;
                #endregion
            }
            #endregion
        }
        
        /// <summary>
        /// Enumerable wrapping two nodes and a fixed string, yielded in that order.
        /// </summary>
        private class seq2551_seq_: System.Collections.IEnumerable
        {
            #region Constructors
            /// <summary>
            /// The nodes are stored here and read later by the enumerator through its closure.
            /// </summary>
            public seq2551_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            #endregion
            
            #region IEnumerable Members
            public System.Collections.IEnumerator GetEnumerator()
            {
                // Each enumeration is separate; none of the progress is stored on this object.
                return new Enumerator(this);
            }
            #endregion
            
            #region Fields
            private IMFNode var1_create_attribute_qname;
            private IMFNode var2_create_attribute_qname;
            #endregion
            
            #region Enumerator
            /// <summary>
            /// Tracks progress in its own state and pos fields, leaving the sequence object
            /// unchanged.
            /// </summary>
            private class Enumerator: IMFEnumerator
            {
                #region Constructors
                public Enumerator(seq2551_seq_ closure)
                {
                    this.closure = closure;
                }
                #endregion
                
                #region IEnumerator Members
                public void Reset()
                {
                    state = 0; pos = 0;
                }
                /// <summary>
                /// Reaches 3 after the string constant is produced and stays there.
                /// </summary>
                public int Position { get { return pos; } }
                public object Current { get { return current; } }
                /// <summary>
                /// Three calls return true with the first node, the second node and the string
                /// constant; the next call returns false.
                /// </summary>
                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
                            // The first node is produced with state advancing to 2.
                            case 1:
                                state = 2;
                                current = closure.var1_create_attribute_qname;
                                pos++;
                                return true;
                            // The second node is produced with state advancing to 3.
                            case 2:
                                state = 3;
                                current = closure.var2_create_attribute_qname;
                                pos++;
                                return true;
                            // The string constant is produced and state becomes 0, finishing the
                            // sequence.
                            case 3:
                                state = 0;
                                current = "OsRaceInc";
                                pos++;
                                return true;
                        }
                    }
                    // Nothing is produced once state is 0.
                    return false;
                }
                #endregion
                
                #region IDisposable Members
                public void Dispose()
                {
                }
                #endregion
                
                #region Fields
                private seq2551_seq_ closure;
                private object current;
                /// <summary>
                /// Initial value 1 selects the first case on the first call.
                /// </summary>
                private int state = 1;
                private int pos;
                #endregion
            }
            #endregion
        }
        
        /// <summary>
        /// Three-item sequence: the first node, the second node, then the string constant.
        /// </summary>
        private class seq2552_seq_: System.Collections.IEnumerable
        {
            #region Constructors
            /// <summary>
            /// Keeps both node references; they are not inspected here.
            /// </summary>
            public seq2552_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            #endregion
            
            #region IEnumerable Members
            public System.Collections.IEnumerator GetEnumerator()
            {
                // Returns a new enumerator so each loop starts from the first node.
                return new Enumerator(this);
            }
            #endregion
            
            #region Fields
            private IMFNode var1_create_attribute_qname;
            private IMFNode var2_create_attribute_qname;
            #endregion
            
            #region Enumerator
            /// <summary>
            /// Reads the enclosing object's nodes lazily, one per MoveNext, then yields the
            /// constant.
            /// </summary>
            private class Enumerator: IMFEnumerator
            {
                #region Constructors
                public Enumerator(seq2552_seq_ closure)
                {
                    this.closure = closure;
                }
                #endregion
                
                #region IEnumerator Members
                public void Reset()
                {
                    state = 0; pos = 0;
                }
                /// <summary>
                /// Number of successful MoveNext calls so far, at most 3.
                /// </summary>
                public int Position { get { return pos; } }
                public object Current { get { return current; } }
                /// <summary>
                /// Example pass: first node (pos 1), second node (pos 2), string constant (pos 3),
                /// then false.
                /// </summary>
                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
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
                            // Final branch. State 0 guarantees that every further call returns
                            // false.
                            case 3:
                                state = 0;
                                current = "OsRaceHpLoss";
                                pos++;
                                return true;
                        }
                    }
                    // Reached only after all three items have been produced.
                    return false;
                }
                #endregion
                
                #region IDisposable Members
                public void Dispose()
                {
                }
                #endregion
                
                #region Fields
                private seq2552_seq_ closure;
                private object current;
                /// <summary>
                /// A new enumerator always starts in the "first node next" state.
                /// </summary>
                private int state = 1;
                private int pos;
                #endregion
            }
            #endregion
        }
        
        /// <summary>
        /// Same node, node, string pattern, ending with its own string constant.
        /// </summary>
        private class seq2553_seq_: System.Collections.IEnumerable
        {
            #region Constructors
            /// <summary>
            /// Both arguments are stored without any checks.
            /// </summary>
            public seq2553_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            #endregion
            
            #region IEnumerable Members
            public System.Collections.IEnumerator GetEnumerator()
            {
                // Each enumerator created here keeps its own position.
                return new Enumerator(this);
            }
            #endregion
            
            #region Fields
            private IMFNode var1_create_attribute_qname;
            private IMFNode var2_create_attribute_qname;
            #endregion
            
            #region Enumerator
            /// <summary>
            /// Stepping goes from state 1 to 2 to 3 and finally to 0.
            /// </summary>
            private class Enumerator: IMFEnumerator
            {
                #region Constructors
                public Enumerator(seq2553_seq_ closure)
                {
                    this.closure = closure;
                }
                #endregion
                
                #region IEnumerator Members
                public void Reset()
                {
                    state = 0; pos = 0;
                }
                /// <summary>
                /// Stays at 3 after the end of the sequence, because nothing resets it once the
                /// sequence is done.
                /// </summary>
                public int Position { get { return pos; } }
                public object Current { get { return current; } }
                /// <summary>
                /// Returns true three times, once per item, then false from then on; Current keeps
                /// the last item.
                /// </summary>
                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
                            // Start of the sequence: the first node.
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
                            // End of the sequence: the string constant, with the state cleared to
                            // 0.
                            case 3:
                                state = 0;
                                current = "OsRaceBpLoss";
                                pos++;
                                return true;
                        }
                    }
                    // State 0 means the sequence is finished.
                    return false;
                }
                #endregion
                
                #region IDisposable Members
                public void Dispose()
                {
                }
                #endregion
                
                #region Fields
                /// <summary>
                /// Reference to the owning sequence; only its two node fields are read.
                /// </summary>
                private seq2553_seq_ closure;
                private object current;
                private int state = 1;
                private int pos;
                #endregion
            }
            #endregion
        }
        
        /// <summary>
        /// Enumerable of the two supplied nodes plus a trailing string constant.
        /// </summary>
        private class seq2554_seq_: System.Collections.IEnumerable
        {
            #region Constructors
            /// <summary>
            /// Saves the nodes for later use by the enumerator.
            /// </summary>
            public seq2554_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            #endregion
            
            #region IEnumerable Members
            public System.Collections.IEnumerator GetEnumerator()
            {
                // Creating a new enumerator per call is what allows this sequence to be iterated
                // more than once.
                return new Enumerator(this);
            }
            #endregion
            
            #region Fields
            private IMFNode var1_create_attribute_qname;
            private IMFNode var2_create_attribute_qname;
            #endregion
            
            #region Enumerator
            /// <summary>
            /// Emits three items through a state field, using pos to count them.
            /// </summary>
            private class Enumerator: IMFEnumerator
            {
                #region Constructors
                public Enumerator(seq2554_seq_ closure)
                {
                    this.closure = closure;
                }
                #endregion
                
                #region IEnumerator Members
                public void Reset()
                {
                    state = 0; pos = 0;
                }
                /// <summary>
                /// After the third item has been produced this equals 3.
                /// </summary>
                public int Position { get { return pos; } }
                public object Current { get { return current; } }
                /// <summary>
                /// Trace: state 1 gives the first node and becomes 2; state 2 gives the second node
                /// and becomes 3; state 3 gives the string constant and becomes 0. State 0 then
                /// returns false.
                /// </summary>
                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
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
                            // The last item is emitted and the machine is shut off.
                            case 3:
                                state = 0;
                                current = "OsRaceIncAfter";
                                pos++;
                                return true;
                        }
                    }
                    // The end-of-sequence result, repeated on every later call.
                    return false;
                }
                #endregion
                
                #region IDisposable Members
                public void Dispose()
                {
                }
                #endregion
                
                #region Fields
                private seq2554_seq_ closure;
                private object current;
                /// <summary>
                /// The enumerator is created in state 1, ready for the first node.
                /// </summary>
                private int state = 1;
                private int pos;
                #endregion
            }
            #endregion
        }
        
        /// <summary>
        /// Sequence of two nodes followed by its string constant, enumerated through a small state
        /// machine.
        /// </summary>
        private class seq2555_seq_: System.Collections.IEnumerable
        {
            #region Constructors
            /// <summary>
            /// Nodes are captured as given, including null.
            /// </summary>
            public seq2555_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            #endregion
            
            #region IEnumerable Members
            public System.Collections.IEnumerator GetEnumerator()
            {
                // A fresh enumerator per iteration, so no progress is carried over from earlier
                // loops.
                return new Enumerator(this);
            }
            #endregion
            
            #region Fields
            private IMFNode var1_create_attribute_qname;
            private IMFNode var2_create_attribute_qname;
            #endregion
            
            #region Enumerator
            /// <summary>
            /// One item per MoveNext until three have been produced.
            /// </summary>
            private class Enumerator: IMFEnumerator
            {
                #region Constructors
                public Enumerator(seq2555_seq_ closure)
                {
                    this.closure = closure;
                }
                #endregion
                
                #region IEnumerator Members
                public void Reset()
                {
                    state = 0; pos = 0;
                }
                /// <summary>
                /// Counts produced items: 0, 1, 2, then 3.
                /// </summary>
                public int Position { get { return pos; } }
                public object Current { get { return current; } }
                /// <summary>
                /// Selects the branch for the current state, sets Current, advances and returns
                /// true. Once state is 0 it returns false.
                /// </summary>
                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
                            // First node; next state 2.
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
                            // String constant; next state 0, which ends enumeration.
                            case 3:
                                state = 0;
                                current = "HpLossCurr";
                                pos++;
                                return true;
                        }
                    }
                    // No further items exist after the string constant.
                    return false;
                }
                #endregion
                
                #region IDisposable Members
                public void Dispose()
                {
                }
                #endregion
                
                #region Fields
                private seq2555_seq_ closure;
                private object current;
                /// <summary>
                /// Starting state for the first node.
                /// </summary>
                private int state = 1;
                private int pos;
                #endregion
            }
            #endregion
        }
        
        /// <summary>
        /// Three-item enumerable: the two constructor nodes, then a fixed string.
        /// </summary>
        private class seq2556_seq_: System.Collections.IEnumerable
        {
            #region Constructors
            /// <summary>
            /// Stores both nodes; the enumerator reads them through its closure reference.
            /// </summary>
            public seq2556_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            #endregion
            
            #region IEnumerable Members
            public System.Collections.IEnumerator GetEnumerator()
            {
                // Each call returns an enumerator positioned before the first item.
                return new Enumerator(this);
            }
            #endregion
            
            #region Fields
            private IMFNode var1_create_attribute_qname;
            private IMFNode var2_create_attribute_qname;
            #endregion
            
            #region Enumerator
            /// <summary>
            /// Its state field decides which of the three items the next MoveNext produces.
            /// </summary>
            private class Enumerator: IMFEnumerator
            {
                #region Constructors
                public Enumerator(seq2556_seq_ closure)
                {
                    this.closure = closure;
                }
                #endregion
                
                #region IEnumerator Members
                public void Reset()
                {
                    state = 0; pos = 0;
                }
                /// <summary>
                /// Equals 2 while the second node is current.
                /// </summary>
                public int Position { get { return pos; } }
                public object Current { get { return current; } }
                /// <summary>
                /// A full pass produces exactly three items. The fourth call leaves Current as the
                /// string constant and returns false.
                /// </summary>
                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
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
                            // Closing item; state 0 is set so the sequence ends here.
                            case 3:
                                state = 0;
                                current = "BpLossCurr";
                                pos++;
                                return true;
                        }
                    }
                    // Returned only when every item has been produced.
                    return false;
                }
                #endregion
                
                #region IDisposable Members
                public void Dispose()
                {
                }
                #endregion
                
                #region Fields
                private seq2556_seq_ closure;
                private object current;
                /// <summary>
                /// Value 1 means the first node is produced next.
                /// </summary>
                private int state = 1;
                private int pos;
                #endregion
            }
            #endregion
        }
        
        /// <summary>
        /// Wraps two nodes and yields them before its own string constant.
        /// </summary>
        private class seq2557_seq_: System.Collections.IEnumerable
        {
            #region Constructors
            /// <summary>
            /// Keeps the nodes for the enumerator, which yields them unchanged.
            /// </summary>
            public seq2557_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            #endregion
            
            #region IEnumerable Members
            public System.Collections.IEnumerator GetEnumerator()
            {
                // A new, independent enumerator per caller.
                return new Enumerator(this);
            }
            #endregion
            
            #region Fields
            private IMFNode var1_create_attribute_qname;
            private IMFNode var2_create_attribute_qname;
            #endregion
            
            #region Enumerator
            /// <summary>
            /// Advances through three producing states and one terminal state.
            /// </summary>
            private class Enumerator: IMFEnumerator
            {
                #region Constructors
                public Enumerator(seq2557_seq_ closure)
                {
                    this.closure = closure;
                }
                #endregion
                
                #region IEnumerator Members
                public void Reset()
                {
                    state = 0; pos = 0;
                }
                /// <summary>
                /// Holds 1 after the first item, 2 after the second and 3 after the string
                /// constant.
                /// </summary>
                public int Position { get { return pos; } }
                public object Current { get { return current; } }
                /// <summary>
                /// Each true result produces one item in fixed order; state 0 makes the call return
                /// false.
                /// </summary>
                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
                            // The first node is produced here.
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
                            // The string constant is produced here and the sequence is closed.
                            case 3:
                                state = 0;
                                current = "OsLossCurr";
                                pos++;
                                return true;
                        }
                    }
                    // Repeats on every call once finished.
                    return false;
                }
                #endregion
                
                #region IDisposable Members
                public void Dispose()
                {
                }
                #endregion
                
                #region Fields
                private seq2557_seq_ closure;
                private object current;
                /// <summary>
                /// Set to 1 so enumeration begins with the first node.
                /// </summary>
                private int state = 1;
                private int pos;
                #endregion
            }
            #endregion
        }
        
        /// <summary>
        /// Sequence yielding the two supplied nodes, then its string constant.
        /// </summary>
        private class seq2558_seq_: System.Collections.IEnumerable
        {
            #region Constructors
            /// <summary>
            /// Stores the arguments; no validation is done.
            /// </summary>
            public seq2558_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            #endregion
            
            #region IEnumerable Members
            public System.Collections.IEnumerator GetEnumerator()
            {
                // Enumeration always starts over with a new enumerator.
                return new Enumerator(this);
            }
            #endregion
            
            #region Fields
            private IMFNode var1_create_attribute_qname;
            private IMFNode var2_create_attribute_qname;
            #endregion
            
            #region Enumerator
            /// <summary>
            /// Three items, produced one per MoveNext in fixed order.
            /// </summary>
            private class Enumerator: IMFEnumerator
            {
                #region Constructors
                public Enumerator(seq2558_seq_ closure)
                {
                    this.closure = closure;
                }
                #endregion
                
                #region IEnumerator Members
                public void Reset()
                {
                    state = 0; pos = 0;
                }
                /// <summary>
                /// Position after a full pass is 3.
                /// </summary>
                public int Position { get { return pos; } }
                public object Current { get { return current; } }
                /// <summary>
                /// Steps 1, 2 and 3 return true with the first node, the second node and the string
                /// constant; step 0 returns false.
                /// </summary>
                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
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
                            // Final item; the state is set to 0 before returning.
                            case 3:
                                state = 0;
                                current = "HPLSA";
                                pos++;
                                return true;
                        }
                    }
                    // The sequence is exhausted.
                    return false;
                }
                #endregion
                
                #region IDisposable Members
                public void Dispose()
                {
                }
                #endregion
                
                #region Fields
                private seq2558_seq_ closure;
                private object current;
                /// <summary>
                /// Initial state 1 selects the first node.
                /// </summary>
                private int state = 1;
                private int pos;
                #endregion
            }
            #endregion
        }
        
        /// <summary>
        /// Two nodes followed by a string constant, produced on demand.
        /// </summary>
        private class seq2559_seq_: System.Collections.IEnumerable
        {
            #region Constructors
            /// <summary>
            /// Node references kept for the enumerator to read later.
            /// </summary>
            public seq2559_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            #endregion
            
            #region IEnumerable Members
            public System.Collections.IEnumerator GetEnumerator()
            {
                // Independent enumerator per call; the sequence itself holds no progress.
                return new Enumerator(this);
            }
            #endregion
            
            #region Fields
            private IMFNode var1_create_attribute_qname;
            private IMFNode var2_create_attribute_qname;
            #endregion
            
            #region Enumerator
            /// <summary>
            /// Produces its items one at a time based on state.
            /// </summary>
            private class Enumerator: IMFEnumerator
            {
                #region Constructors
                public Enumerator(seq2559_seq_ closure)
                {
                    this.closure = closure;
                }
                #endregion
                
                #region IEnumerator Members
                public void Reset()
                {
                    state = 0; pos = 0;
                }
                /// <summary>
                /// The number of items handed out, up to 3.
                /// </summary>
                public int Position { get { return pos; } }
                public object Current { get { return current; } }
                /// <summary>
                /// Trace of a full loop: pos 1 with the first node, pos 2 with the second node, pos
                /// 3 with the string constant, then false.
                /// </summary>
                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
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
                            // The last of the three items; afterwards only false is returned.
                            case 3:
                                state = 0;
                                current = "BPLSA";
                                pos++;
                                return true;
                        }
                    }
                    // Reached once state is 0.
                    return false;
                }
                #endregion
                
                #region IDisposable Members
                public void Dispose()
                {
                }
                #endregion
                
                #region Fields
                private seq2559_seq_ closure;
                private object current;
                /// <summary>
                /// Begins at the first-node state.
                /// </summary>
                private int state = 1;
                private int pos;
                #endregion
            }
            #endregion
        }
        
        /// <summary>
        /// Enumerable producing two nodes and then a fixed string.
        /// </summary>
        private class seq2560_seq_: System.Collections.IEnumerable
        {
            #region Constructors
            /// <summary>
            /// Stores the nodes given; they are read only while enumerating.
            /// </summary>
            public seq2560_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            #endregion
            
            #region IEnumerable Members
            public System.Collections.IEnumerator GetEnumerator()
            {
                // Returns an enumerator that begins at the first node.
                return new Enumerator(this);
            }
            #endregion
            
            #region Fields
            private IMFNode var1_create_attribute_qname;
            private IMFNode var2_create_attribute_qname;
            #endregion
            
            #region Enumerator
            /// <summary>
            /// A state machine with one item per state from 1 to 3.
            /// </summary>
            private class Enumerator: IMFEnumerator
            {
                #region Constructors
                public Enumerator(seq2560_seq_ closure)
                {
                    this.closure = closure;
                }
                #endregion
                
                #region IEnumerator Members
                public void Reset()
                {
                    state = 0; pos = 0;
                }
                /// <summary>
                /// Tracks how many items have been produced so far.
                /// </summary>
                public int Position { get { return pos; } }
                public object Current { get { return current; } }
                /// <summary>
                /// Produces at most three items. After the string constant, every call returns
                /// false and Current is left as it was.
                /// </summary>
                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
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
                            // Emits the string constant and ends the sequence.
                            case 3:
                                state = 0;
                                current = "OSLSA";
                                pos++;
                                return true;
                        }
                    }
                    // Signals that no items remain.
                    return false;
                }
                #endregion
                
                #region IDisposable Members
                public void Dispose()
                {
                }
                #endregion
                
                #region Fields
                private seq2560_seq_ closure;
                private object current;
                /// <summary>
                /// 1 means nothing has been produced yet.
                /// </summary>
                private int state = 1;
                private int pos;
                #endregion
            }
            #endregion
        }
        
        /// <summary>
        /// Three-item sequence: both nodes, then a string constant.
        /// </summary>
        private class seq2561_seq_: System.Collections.IEnumerable
        {
            #region Constructors
            /// <summary>
            /// Keeps the two node references for enumeration.
            /// </summary>
            public seq2561_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            #endregion
            
            #region IEnumerable Members
            public System.Collections.IEnumerator GetEnumerator()
            {
                // Each iteration gets its own enumerator starting at state 1.
                return new Enumerator(this);
            }
            #endregion
            
            #region Fields
            private IMFNode var1_create_attribute_qname;
            private IMFNode var2_create_attribute_qname;
            #endregion
            
            #region Enumerator
            /// <summary>
            /// Yields the enclosing nodes in order, then the constant.
            /// </summary>
            private class Enumerator: IMFEnumerator
            {
                #region Constructors
                public Enumerator(seq2561_seq_ closure)
                {
                    this.closure = closure;
                }
                #endregion
                
                #region IEnumerator Members
                public void Reset()
                {
                    state = 0; pos = 0;
                }
                /// <summary>
                /// Reads 0 until MoveNext first succeeds.
                /// </summary>
                public int Position { get { return pos; } }
                public object Current { get { return current; } }
                /// <summary>
                /// Three true results in node, node, string order; false afterwards.
                /// </summary>
                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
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
                            // Third item: the string constant; the state switches to 0.
                            case 3:
                                state = 0;
                                current = "HPLSREM";
                                pos++;
                                return true;
                        }
                    }
                    // The end is reached and nothing more is produced.
                    return false;
                }
                #endregion
                
                #region IDisposable Members
                public void Dispose()
                {
                }
                #endregion
                
                #region Fields
                private seq2561_seq_ closure;
                private object current;
                /// <summary>
                /// The enumerator is created ready to produce the first node.
                /// </summary>
                private int state = 1;
                private int pos;
                #endregion
            }
            #endregion
        }
        
        /// <summary>
        /// Produces the two constructor nodes followed by a string constant.
        /// </summary>
        private class seq2562_seq_: System.Collections.IEnumerable
        {
            #region Constructors
            /// <summary>
            /// Both nodes are stored as given for later enumeration.
            /// </summary>
            public seq2562_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            #endregion
            
            #region IEnumerable Members
            public System.Collections.IEnumerator GetEnumerator()
            {
                // A new enumerator per call keeps iterations independent.
                return new Enumerator(this);
            }
            #endregion
            
            #region Fields
            private IMFNode var1_create_attribute_qname;
            private IMFNode var2_create_attribute_qname;
            #endregion
            
            #region Enumerator
            /// <summary>
            /// One item per MoveNext across states 1, 2 and 3.
            /// </summary>
            private class Enumerator: IMFEnumerator
            {
                #region Constructors
                public Enumerator(seq2562_seq_ closure)
                {
                    this.closure = closure;
                }
                #endregion
                
                #region IEnumerator Members
                public void Reset()
                {
                    state = 0; pos = 0;
                }
                /// <summary>
                /// Counts items produced; its final value is 3.
                /// </summary>
                public int Position { get { return pos; } }
                public object Current { get { return current; } }
                /// <summary>
                /// Order of results: first node, second node, string constant, then false on every
                /// later call.
                /// </summary>
                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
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
                            // Last item; state 0 stops further output.
                            case 3:
                                state = 0;
                                current = "BPLSREM";
                                pos++;
                                return true;
                        }
                    }
                    // All items have been produced.
                    return false;
                }
                #endregion
                
                #region IDisposable Members
                public void Dispose()
                {
                }
                #endregion
                
                #region Fields
                private seq2562_seq_ closure;
                private object current;
                /// <summary>
                /// Begins in state 1.
                /// </summary>
                private int state = 1;
                private int pos;
                #endregion
            }
            #endregion
        }
        
        private partial class seq2563_seq_: System.Collections.IEnumerable
        {
            #region Constructors
            /// <summary>
            /// Stores both nodes for later enumeration; null values are accepted without a check.
            /// </summary>
            public seq2563_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            #endregion
            
            #region IEnumerable Members
            /// <summary>
            /// Each call creates a fresh enumerator bound to this instance, so separate loops keep
            /// separate positions.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            #endregion
            
            #region Fields
            /// <summary>
            /// Node read through the closure when enumeration begins.
            /// </summary>
            private IMFNode var1_create_attribute_qname;
            /// <summary>
            /// Second node held for the enumerator.
            /// </summary>
            private IMFNode var2_create_attribute_qname;
            #endregion
            
            #region Enumerator
            private partial class Enumerator: IMFEnumerator
            {
                #region Constructors
                /// <summary>
                /// Links the enumerator to its sequence, through which it reaches the stored nodes.
                /// </summary>
                public Enumerator(seq2563_seq_ closure)
                {
                    this.closure = closure;
                }
                #endregion
                
                #region IEnumerator Members
                public void Reset()
                {
                    state = 0; pos = 0;
                }
                /// <summary>
                /// Number of items produced so far by this enumerator.
                /// </summary>
                public int Position { get { return pos; } }
                #endregion
                
                #region Fields
                /// <summary>
                /// Reference to the owning sequence and its two node fields.
                /// </summary>
                private seq2563_seq_ closure;
                private object current;
                /// <summary>
                /// Every new enumerator begins with this value, since GetEnumerator always
                /// constructs a fresh instance.
                /// </summary>
                private int state = 1;
                private int pos;
                #endregion
            }
            #endregion
        }
    }
}
