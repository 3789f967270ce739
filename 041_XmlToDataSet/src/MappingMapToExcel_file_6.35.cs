/*
 * Builds small fixed-length sequences for the enclosing mapping class. Most nested types pair a
 * constructor that keeps two IMFNode values with an enumerator that gives out those two nodes and
 * then one constant string, three items in all. A caller goes through the standard IEnumerable
 * path: GetEnumerator creates a fresh enumerator linked back to the sequence object, and each
 * MoveNext moves an integer state from 1 to 2, then 3, then 0, setting Current and raising
 * Position as it goes. The enumerator and its sequence share only the pair of node fields, which
 * the enumerator reads at each step. Once state reaches 0, MoveNext returns false and Current
 * keeps its last item.
 */
using System.Web;
using System.Collections;

namespace XmlToDataSet
{
    public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
    {
        #region Create Enumerations
        private partial class seq364_seq_ : System.Collections.IEnumerable
        {
            private partial class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                #region generated
                
                
                /// <summary>
                /// Advances a three-step walk and reports whether an item was produced. Starting
                /// from state 1, call one moves state 1→2 and yields the first closure node with
                /// pos 1. Call two moves 2→3 and yields the second node with pos 2. Call three
                /// moves 3→0 and yields "Deposits" with pos 3. Call four finds state 0 and returns
                /// false.
                /// </summary>
                public bool MoveNext()
                {
                    // State 0 is the finished marker. Each case below returns, so for states 1 to
                    // 3 the body runs once per call. The loop's test sends a finished enumerator
                    // straight to the false return.
                    while (state != 0)
                    {
                        switch (state)
                        {
                            // The state is moved on before returning so that the next call lands
                            // in case 2.
                            case 1:
                            {
                                state = 2;
                                // The node is read from the closure at this moment, not captured
                                // when the enumerator was made, so it reflects whatever the
                                // closure field holds now. A null node is handed out as a null
                                // item with no check.
                                current = closure.var1_create_attribute_qname;
                                // pos is raised once per item, so after this step it reads 1. It
                                // counts items given out, not the index of the next one.
                                ++pos;
                                return true;
                            }
                            // The second step yields the other node, so the output order is var1
                            // before var2.
                            case 2:
                            {
                                state = 3;
                                current = closure.var2_create_attribute_qname;
                                ++pos;
                                return true;
                            }
                            // This last step sets state to 0 before returning true, so this item
                            // is still delivered and only the following call ends the walk.
                            case 3:
                            {
                                state = 0;
                                // This item is a constant string, unlike the two node items.
                                // Current therefore holds objects of different types during one
                                // walk, and a consumer has to check the type of each item.
                                current = "Deposits";
                                ++pos;
                                return true;
                            }
                        }
                    }
                    // Reached only when state is 0 on entry. current is left untouched, so after a
                    // complete walk Current still returns "Deposits".
                    return false;
                }
                
                
                /// <summary>
                /// Nothing is held that needs releasing, so the body is empty and calling it any
                /// number of times has no effect. It does not reset state or pos.
                /// </summary>
                public void Dispose()
                {
                }
                
                #endregion
            }
        }
        
        /// <summary>
        /// A three-item sequence of two nodes and then the string "BalWithRevAuth". The type holds
        /// only the two nodes, and all enumeration is done by its nested Enumerator.
        /// </summary>
        private class seq365_seq_ : System.Collections.IEnumerable
        {
            /// <summary>
            /// The first node, given out as item one. It is set in the constructor and not changed
            /// by any code here, so every walk over one instance sees the same reference.
            /// </summary>
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            /// <summary>
            /// The second node, given out as item two, with the same lifetime as the first.
            /// </summary>
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            #region generated
            
            
            /// <summary>
            /// Takes both nodes with no null check; a null argument simply becomes a null item in
            /// the sequence.
            /// </summary>
            public seq365_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
            {
                // Storing an interface reference shares the caller's node object instead of
                // copying it, so changes made to that node are seen when it is enumerated.
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            
            
            /// <summary>
            /// Each call builds a new enumerator starting at state 1 and pos 0. A sequence can
            /// therefore be walked any number of times, and two walks in progress at once do not
            /// disturb each other.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator()
            {
                // Passes this instance as the closure. The enumerator keeps no node values of its
                // own and reaches them through that link.
                return new MappingMapToExcel_file_6.seq365_seq_.Enumerator(this);
            }
            
            /// <summary>
            /// The state machine behind the sequence: state picks which item comes next, pos counts
            /// items given out, and current holds the latest item for Current.
            /// </summary>
            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                /// <summary>
                /// Null until the first successful MoveNext. After that it holds a node or the
                /// string, and is typed as object so it can carry both.
                /// </summary>
                private object current;
                /// <summary>
                /// The number of items given out so far: 0, then 1, 2 and 3 across the three steps.
                /// It stays 3 once the walk is over.
                /// </summary>
                private int pos;
                /// <summary>
                /// A back-link to the owning sequence, through which MoveNext reads the two node
                /// fields at each step.
                /// </summary>
                private MappingMapToExcel_file_6.seq365_seq_ closure;
                /// <summary>
                /// Starts at 1 so that the first MoveNext gives the first node. Values 2 and 3
                /// select the later items, and 0 means finished.
                /// </summary>
                private int state = 1;
                
                
                /// <summary>
                /// Only records the owning sequence. state, pos and current keep their field
                /// initial values of 1, 0 and null.
                /// </summary>
                public Enumerator(MappingMapToExcel_file_6.seq365_seq_ closure)
                {
                    this.closure = closure;
                }
                
                
                /// <summary>
                /// Sets state to 0, the finished value, so after Reset MoveNext returns false at
                /// once. pos goes back to 0 and current keeps its last item. A fresh walk comes
                /// from calling GetEnumerator again.
                /// </summary>
                public void Reset()
                {
                    this.state = 0;
                    this.pos = 0;
                }
                
                
                /// <summary>
                /// A one-based count of items delivered: 1 while Current is the first node and 3
                /// while it is the string. It is 0 before the first MoveNext and after Reset.
                /// </summary>
                public int Position
                {
                    get
                    {
                        return this.pos;
                    }
                }
                
                
                /// <summary>
                /// Returns the stored item without advancing, so repeated reads between MoveNext
                /// calls give the same object. Before any MoveNext it is null.
                /// </summary>
                public object Current
                {
                    get
                    {
                        return this.current;
                    }
                }
                
                
                /// <summary>
                /// Worked trace: calls one to three return true, with Current set to the var1 node,
                /// the var2 node and "BalWithRevAuth" and Position at 1, 2 and 3. Call four and any
                /// later call return false.
                /// </summary>
                public bool MoveNext()
                {
                    // With state 1, 2 or 3 the matching case runs and returns, so this loop does
                    // not run its body twice in one call. With state 0 the body is skipped.
                    while (this.state != 0)
                    {
                        switch (this.state)
                        {
                            // Advances state before returning so that the next call picks up at
                            // case 2.
                            case 1:
                            {
                                this.state = 2;
                                // Read through the closure at this step, so the value is whatever
                                // the sequence field holds now.
                                this.current = this.closure.var1_create_attribute_qname;
                                ++this.pos;
                                return true;
                            }
                            case 2:
                            {
                                // Moving to 3 queues the string as the final item.
                                this.state = 3;
                                this.current = this.closure.var2_create_attribute_qname;
                                ++this.pos;
                                return true;
                            }
                            case 3:
                            {
                                // State 0 is set before the return, so the string is still
                                // delivered on this call and only the following call reports the
                                // end.
                                this.state = 0;
                                // The literal is the same on every walk and on every instance of
                                // this type, whatever the two nodes are.
                                this.current = "BalWithRevAuth";
                                ++this.pos;
                                return true;
                            }
                        }
                    }
                    // Only reached with state 0 on entry, which happens after the third item or
                    // after Reset. Nothing changes here, so Current and Position keep their
                    // values.
                    return false;
                }
                
                
                /// <summary>
                /// Holds nothing to release. The body is empty and does not change state, so
                /// MoveNext behaves the same after Dispose as before it.
                /// </summary>
                public void Dispose()
                {
                }
                #endregion
            }
        }
        
        /// <summary>
        /// Gives out its first node, its second node and then "TotLoanAdv", three items per walk.
        /// There is no empty case: even null nodes count as items.
        /// </summary>
        private class seq366_seq_ : System.Collections.IEnumerable
        {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            #region generated
            
            
            /// <summary>
            /// The order of the parameters fixes the order of output: the first argument becomes
            /// item one and the second becomes item two.
            /// </summary>
            public seq366_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            
            
            public System.Collections.IEnumerator GetEnumerator()
            {
                // A new enumerator per call keeps walks independent. None of them can change this
                // sequence, since the enumerator only reads its fields.
                return new MappingMapToExcel_file_6.seq366_seq_.Enumerator(this);
            }
            
            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                private object current;
                private int pos;
                private MappingMapToExcel_file_6.seq366_seq_ closure;
                /// <summary>
                /// The initial value 1 is what makes the first MoveNext land on the first node. A
                /// starting value of 0 would make the sequence read as empty.
                /// </summary>
                private int state = 1;
                
                
                public Enumerator(MappingMapToExcel_file_6.seq366_seq_ closure)
                {
                    this.closure = closure;
                }
                
                
                public void Reset()
                {
                    // After this line the state matches the end of a full walk, so the next
                    // MoveNext returns false.
                    this.state = 0;
                    this.pos = 0;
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
                /// Each call performs one step of the fixed order var1, var2, "TotLoanAdv". The
                /// boolean tells the caller whether Current was just set.
                /// </summary>
                public bool MoveNext()
                {
                    while (this.state != 0)
                    {
                        switch (this.state)
                        {
                            case 1:
                            {
                                this.state = 2;
                                this.current = this.closure.var1_create_attribute_qname;
                                ++this.pos;
                                return true;
                            }
                            case 2:
                            {
                                this.state = 3;
                                this.current = this.closure.var2_create_attribute_qname;
                                ++this.pos;
                                return true;
                            }
                            case 3:
                            {
                                this.state = 0;
                                // The constant final item for this sequence type; unlike the
                                // nodes, it does not come from the constructor.
                                this.current = "TotLoanAdv";
                                ++this.pos;
                                return true;
                            }
                        }
                    }
                    // The return path for an exhausted enumerator; no field is touched.
                    return false;
                }
                
                
                public void Dispose()
                {
                }
                #endregion
            }
        }
        
        /// <summary>
        /// A three-item sequence ending in "TotCurrAssetLoanAdv". A foreach over it runs its body
        /// three times, first with two IMFNode items and then with a string.
        /// </summary>
        private class seq367_seq_ : System.Collections.IEnumerable
        {
            /// <summary>
            /// Held for the life of the sequence object and shared by every enumerator created from
            /// it.
            /// </summary>
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            #region generated
            
            
            /// <summary>
            /// Stores both arguments unchanged. Nothing is validated or read from them here, so the
            /// nodes are only touched when enumerated.
            /// </summary>
            public seq367_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            
            
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new MappingMapToExcel_file_6.seq367_seq_.Enumerator(this);
            }
            
            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                private object current;
                private int pos;
                private MappingMapToExcel_file_6.seq367_seq_ closure;
                /// <summary>
                /// Step selector: 1 gives the first node, 2 the second node, 3 the string, and 0
                /// means done.
                /// </summary>
                private int state = 1;
                
                
                public Enumerator(MappingMapToExcel_file_6.seq367_seq_ closure)
                {
                    this.closure = closure;
                }
                
                
                public void Reset()
                {
                    // Reset does not restart enumeration, because state 0 ends it, although pos
                    // drops back to 0.
                    this.state = 0;
                    this.pos = 0;
                }
                
                
                public int Position
                {
                    // For example, this returns 2 right after the second node has been given out.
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
                /// Outcomes are either true with a new Current or false with Current unchanged; no
                /// other field than state, current and pos is written.
                /// </summary>
                public bool MoveNext()
                {
                    while (this.state != 0)
                    {
                        switch (this.state)
                        {
                            case 1:
                            {
                                this.state = 2;
                                this.current = this.closure.var1_create_attribute_qname;
                                ++this.pos;
                                return true;
                            }
                            case 2:
                            {
                                this.state = 3;
                                this.current = this.closure.var2_create_attribute_qname;
                                ++this.pos;
                                return true;
                            }
                            case 3:
                            {
                                this.state = 0;
                                // Setting state to 0 first makes this return the last true this
                                // enumerator gives.
                                this.current = "TotCurrAssetLoanAdv";
                                ++this.pos;
                                return true;
                            }
                        }
                    }
                    return false;
                }
                
                
                public void Dispose()
                {
                }
                #endregion
            }
        }
        
        /// <summary>
        /// The two stored nodes followed by "SundryCred". Current is typed object, so the caller
        /// has to tell the nodes from the string by type.
        /// </summary>
        private class seq368_seq_ : System.Collections.IEnumerable
        {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            #region generated
            
            
            /// <summary>
            /// Keeping the nodes in fields lets each later enumerator read them lazily instead of
            /// receiving them up front.
            /// </summary>
            public seq368_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            
            
            /// <summary>
            /// A foreach over this type calls this once per loop, and each loop starts over at the
            /// first node.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new MappingMapToExcel_file_6.seq368_seq_.Enumerator(this);
            }
            
            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                /// <summary>
                /// Typed object so that one field can hold both the IMFNode items and the closing
                /// string.
                /// </summary>
                private object current;
                private int pos;
                private MappingMapToExcel_file_6.seq368_seq_ closure;
                /// <summary>
                /// One enumerator per walk: this field moves through 1, 2, 3 and then stays at 0.
                /// </summary>
                private int state = 1;
                
                
                public Enumerator(MappingMapToExcel_file_6.seq368_seq_ closure)
                {
                    this.closure = closure;
                }
                
                
                public void Reset()
                {
                    this.state = 0;
                    this.pos = 0;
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
                /// Trace with nodes A and B: true, Current A, Position 1; then true, B, 2; then
                /// true, "SundryCred", 3; then false, with Current still "SundryCred" and Position
                /// 3.
                /// </summary>
                public bool MoveNext()
                {
                    while (this.state != 0)
                    {
                        switch (this.state)
                        {
                            case 1:
                            {
                                this.state = 2;
                                this.current = this.closure.var1_create_attribute_qname;
                                ++this.pos;
                                return true;
                            }
                            case 2:
                            {
                                this.state = 3;
                                this.current = this.closure.var2_create_attribute_qname;
                                ++this.pos;
                                return true;
                            }
                            case 3:
                            {
                                this.state = 0;
                                // A fixed string rather than anything read from the closure, so it
                                // is the same for every instance of this type.
                                this.current = "SundryCred";
                                ++this.pos;
                                return true;
                            }
                        }
                    }
                    return false;
                }
                
                
                public void Dispose()
                {
                }
                #endregion
            }
        }
        
        /// <summary>
        /// Yields the two constructor nodes and then "LiabForLeasedAsset". The item count is 3
        /// whatever the nodes hold.
        /// </summary>
        private class seq369_seq_ : System.Collections.IEnumerable
        {
            /// <summary>
            /// Read by the enumerator on its first step, not when the enumerator is created.
            /// </summary>
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            #region generated
            
            
            /// <summary>
            /// Nodes must be supplied at construction, since no other code here sets the fields.
            /// </summary>
            public seq369_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            
            
            public System.Collections.IEnumerator GetEnumerator()
            {
                // The fresh enumerator starts at the first item even if an earlier enumerator over
                // this instance is still part-way through.
                return new MappingMapToExcel_file_6.seq369_seq_.Enumerator(this);
            }
            
            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                private object current;
                private int pos;
                private MappingMapToExcel_file_6.seq369_seq_ closure;
                /// <summary>
                /// Only MoveNext and Reset write this value, so it cannot skip ahead except through
                /// those calls.
                /// </summary>
                private int state = 1;
                
                
                public Enumerator(MappingMapToExcel_file_6.seq369_seq_ closure)
                {
                    this.closure = closure;
                }
                
                
                public void Reset()
                {
                    // Leaves current as it was: after a full walk, Current still returns
                    // "LiabForLeasedAsset" though Position reads 0.
                    this.state = 0;
                    this.pos = 0;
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
                /// The three true results come in a fixed order, and a fourth call reports the end
                /// with no side effects.
                /// </summary>
                public bool MoveNext()
                {
                    while (this.state != 0)
                    {
                        switch (this.state)
                        {
                            case 1:
                            {
                                this.state = 2;
                                this.current = this.closure.var1_create_attribute_qname;
                                ++this.pos;
                                return true;
                            }
                            case 2:
                            {
                                this.state = 3;
                                this.current = this.closure.var2_create_attribute_qname;
                                ++this.pos;
                                return true;
                            }
                            case 3:
                            {
                                this.state = 0;
                                // The last item is a string, so code expecting only IMFNode items
                                // must handle this case separately.
                                this.current = "LiabForLeasedAsset";
                                ++this.pos;
                                return true;
                            }
                        }
                    }
                    return false;
                }
                
                
                public void Dispose()
                {
                }
                #endregion
            }
        }
        
        /// <summary>
        /// A three-item sequence: two stored nodes and then "UnpaidDividend".
        /// </summary>
        private class seq370_seq_ : System.Collections.IEnumerable
        {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            #region generated
            
            
            /// <summary>
            /// Nothing is computed here; both references are stored for MoveNext to read later.
            /// </summary>
            public seq370_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            
            
            public System.Collections.IEnumerator GetEnumerator()
            {
                // The enumerator gets this instance, not the node values, so it keeps a reference
                // to the sequence.
                return new MappingMapToExcel_file_6.seq370_seq_.Enumerator(this);
            }
            
            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                private object current;
                /// <summary>
                /// Incremented once per true result from MoveNext, so it equals the number of true
                /// results since creation or since Reset.
                /// </summary>
                private int pos;
                private MappingMapToExcel_file_6.seq370_seq_ closure;
                private int state = 1;
                
                
                public Enumerator(MappingMapToExcel_file_6.seq370_seq_ closure)
                {
                    this.closure = closure;
                }
                
                
                public void Reset()
                {
                    // From here MoveNext returns false; building a new enumerator is the only way
                    // to see the items again.
                    this.state = 0;
                    this.pos = 0;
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
                /// Delivers the first node, then the second, then "UnpaidDividend", and then
                /// returns false.
                /// </summary>
                public bool MoveNext()
                {
                    while (this.state != 0)
                    {
                        switch (this.state)
                        {
                            case 1:
                            {
                                this.state = 2;
                                // A null first node gives a null Current while MoveNext still
                                // returns true, so a null Current does not signal the end.
                                this.current = this.closure.var1_create_attribute_qname;
                                ++this.pos;
                                return true;
                            }
                            case 2:
                            {
                                this.state = 3;
                                this.current = this.closure.var2_create_attribute_qname;
                                ++this.pos;
                                return true;
                            }
                            case 3:
                            {
                                this.state = 0;
                                // The constant last item of this sequence.
                                this.current = "UnpaidDividend";
                                ++this.pos;
                                return true;
                            }
                        }
                    }
                    return false;
                }
                
                
                public void Dispose()
                {
                }
                #endregion
            }
        }
        
        /// <summary>
        /// The first node, the second node and then "UnpaidMatureDebenture", in that order.
        /// </summary>
        private class seq371_seq_ : System.Collections.IEnumerable
        {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            /// <summary>
            /// Given out as the middle item; read only on the second MoveNext.
            /// </summary>
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            #region generated
            
            
            /// <summary>
            /// Accepts any IMFNode values, including the same node twice, which would then appear
            /// as items one and two.
            /// </summary>
            public seq371_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            
            
            public System.Collections.IEnumerator GetEnumerator()
            {
                // Each call returns a separate enumerator; enumerators do not share position with
                // one another.
                return new MappingMapToExcel_file_6.seq371_seq_.Enumerator(this);
            }
            
            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                private object current;
                /// <summary>
                /// Reads 0 until the first successful MoveNext, then 1, 2 and 3.
                /// </summary>
                private int pos;
                private MappingMapToExcel_file_6.seq371_seq_ closure;
                private int state = 1;
                
                
                public Enumerator(MappingMapToExcel_file_6.seq371_seq_ closure)
                {
                    this.closure = closure;
                }
                
                
                public void Reset()
                {
                    // A finished enumerator: state 0 makes the while test fail immediately on the
                    // next MoveNext.
                    this.state = 0;
                    this.pos = 0;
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
                /// One step per call along 1→2→3→0. After state 0, further calls keep returning
                /// false and change nothing.
                /// </summary>
                public bool MoveNext()
                {
                    while (this.state != 0)
                    {
                        switch (this.state)
                        {
                            case 1:
                            {
                                this.state = 2;
                                this.current = this.closure.var1_create_attribute_qname;
                                ++this.pos;
                                return true;
                            }
                            case 2:
                            {
                                this.state = 3;
                                this.current = this.closure.var2_create_attribute_qname;
                                ++this.pos;
                                return true;
                            }
                            case 3:
                            {
                                this.state = 0;
                                // Fixed final string; it is the only item not taken from the
                                // closure.
                                this.current = "UnpaidMatureDebenture";
                                ++this.pos;
                                return true;
                            }
                        }
                    }
                    return false;
                }
                
                
                public void Dispose()
                {
                }
                #endregion
            }
        }
        
        /// <summary>
        /// Yields two nodes and then "UnpaidCallMoney"; the Count is fixed at three.
        /// </summary>
        private class seq372_seq_ : System.Collections.IEnumerable
        {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            #region generated
            
            
            /// <summary>
            /// Both values are kept as given, with nothing checked.
            /// </summary>
            public seq372_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            
            
            public System.Collections.IEnumerator GetEnumerator()
            {
                // Links the new enumerator to this instance; later node reads go through that
                // link.
                return new MappingMapToExcel_file_6.seq372_seq_.Enumerator(this);
            }
            
            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                private object current;
                private int pos;
                private MappingMapToExcel_file_6.seq372_seq_ closure;
                /// <summary>
                /// Starts the walk at the first item; a new enumerator is needed to start over.
                /// </summary>
                private int state = 1;
                
                
                public Enumerator(MappingMapToExcel_file_6.seq372_seq_ closure)
                {
                    this.closure = closure;
                }
                
                
                public void Reset()
                {
                    // pos returns to 0 but state does not go back to 1, so Position and the
                    // delivered items are out of step after this call.
                    this.state = 0;
                    this.pos = 0;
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
                /// Trace: Position goes 1, 2, 3 across the three true results and stays at 3 on the
                /// false one.
                /// </summary>
                public bool MoveNext()
                {
                    while (this.state != 0)
                    {
                        switch (this.state)
                        {
                            case 1:
                            {
                                this.state = 2;
                                // The first item comes straight from the closure field, as it is
                                // at this call.
                                this.current = this.closure.var1_create_attribute_qname;
                                ++this.pos;
                                return true;
                            }
                            case 2:
                            {
                                this.state = 3;
                                this.current = this.closure.var2_create_attribute_qname;
                                ++this.pos;
                                return true;
                            }
                            case 3:
                            {
                                this.state = 0;
                                // After this call Current stays "UnpaidCallMoney" until the
                                // enumerator is dropped.
                                this.current = "UnpaidCallMoney";
                                ++this.pos;
                                return true;
                            }
                        }
                    }
                    return false;
                }
                
                
                public void Dispose()
                {
                }
                #endregion
            }
        }
        
        /// <summary>
        /// The two nodes and then "AccrInterest".
        /// </summary>
        private class seq373_seq_ : System.Collections.IEnumerable
        {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            #region generated
            
            
            /// <summary>
            /// Stores the pair that becomes items one and two of every walk.
            /// </summary>
            public seq373_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            
            
            public System.Collections.IEnumerator GetEnumerator()
            {
                // Creates a new state machine for each walk.
                return new MappingMapToExcel_file_6.seq373_seq_.Enumerator(this);
            }
            
            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                private object current;
                private int pos;
                private MappingMapToExcel_file_6.seq373_seq_ closure;
                /// <summary>
                /// This value decides the item; only MoveNext and Reset change it.
                /// </summary>
                private int state = 1;
                
                
                public Enumerator(MappingMapToExcel_file_6.seq373_seq_ closure)
                {
                    this.closure = closure;
                }
                
                
                public void Reset()
                {
                    // After Reset, MoveNext returns false on its first call.
                    this.state = 0;
                    this.pos = 0;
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
                /// The switch picks the step from state, and every step returns true after storing
                /// one item.
                /// </summary>
                public bool MoveNext()
                {
                    while (this.state != 0)
                    {
                        switch (this.state)
                        {
                            case 1:
                            {
                                this.state = 2;
                                this.current = this.closure.var1_create_attribute_qname;
                                ++this.pos;
                                return true;
                            }
                            case 2:
                            {
                                this.state = 3;
                                this.current = this.closure.var2_create_attribute_qname;
                                ++this.pos;
                                return true;
                            }
                            case 3:
                            {
                                // Moving to 0 here ends the walk after this item is delivered.
                                this.state = 0;
                                // The final, constant item.
                                this.current = "AccrInterest";
                                ++this.pos;
                                return true;
                            }
                        }
                    }
                    return false;
                }
                
                
                public void Dispose()
                {
                }
                #endregion
            }
        }
        
        /// <summary>
        /// A three-item sequence ending in "AccrInterestNotDue".
        /// </summary>
        private class seq374_seq_ : System.Collections.IEnumerable
        {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            #region generated
            
            
            /// <summary>
            /// Nodes are held by reference and read when enumerated, not at construction.
            /// </summary>
            public seq374_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            
            
            public System.Collections.IEnumerator GetEnumerator()
            {
                // A new enumerator starts at state 1 with Position 0.
                return new MappingMapToExcel_file_6.seq374_seq_.Enumerator(this);
            }
            
            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                private object current;
                private int pos;
                private MappingMapToExcel_file_6.seq374_seq_ closure;
                private int state = 1;
                
                
                public Enumerator(MappingMapToExcel_file_6.seq374_seq_ closure)
                {
                    this.closure = closure;
                }
                
                
                public void Reset()
                {
                    // This puts state in its end value; the walk is not repeated.
                    this.state = 0;
                    this.pos = 0;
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
                /// The first call gives the var1 node, the second the var2 node, and the third the
                /// string; any call after that returns false.
                /// </summary>
                public bool MoveNext()
                {
                    while (this.state != 0)
                    {
                        switch (this.state)
                        {
                            case 1:
                            {
                                this.state = 2;
                                this.current = this.closure.var1_create_attribute_qname;
                                ++this.pos;
                                return true;
                            }
                            case 2:
                            {
                                this.state = 3;
                                this.current = this.closure.var2_create_attribute_qname;
                                ++this.pos;
                                return true;
                            }
                            case 3:
                            {
                                this.state = 0;
                                // A string item, unlike the two nodes before it.
                                this.current = "AccrInterestNotDue";
                                ++this.pos;
                                return true;
                            }
                        }
                    }
                    // Leaves current, pos and state as they are.
                    return false;
                }
                
                
                public void Dispose()
                {
                }
                #endregion
            }
        }
        
        /// <summary>
        /// Gives two nodes and then "TotCurrLiabilities".
        /// </summary>
        private class seq375_seq_ : System.Collections.IEnumerable
        {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            #region generated
            
            
            /// <summary>
            /// The argument order becomes the output order.
            /// </summary>
            public seq375_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            
            
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new MappingMapToExcel_file_6.seq375_seq_.Enumerator(this);
            }
            
            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                private object current;
                private int pos;
                private MappingMapToExcel_file_6.seq375_seq_ closure;
                /// <summary>
                /// A value of 1 means the next call gives the first node.
                /// </summary>
                private int state = 1;
                
                
                public Enumerator(MappingMapToExcel_file_6.seq375_seq_ closure)
                {
                    this.closure = closure;
                }
                
                
                public void Reset()
                {
                    // Ends enumeration and sets Position back to 0.
                    this.state = 0;
                    this.pos = 0;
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
                /// Each true result sets Current and raises Position by one; a false result changes
                /// neither.
                /// </summary>
                public bool MoveNext()
                {
                    while (this.state != 0)
                    {
                        switch (this.state)
                        {
                            case 1:
                            {
                                this.state = 2;
                                this.current = this.closure.var1_create_attribute_qname;
                                ++this.pos;
                                return true;
                            }
                            case 2:
                            {
                                this.state = 3;
                                this.current = this.closure.var2_create_attribute_qname;
                                ++this.pos;
                                return true;
                            }
                            case 3:
                            {
                                this.state = 0;
                                // The fixed last item for this type.
                                this.current = "TotCurrLiabilities";
                                ++this.pos;
                                return true;
                            }
                        }
                    }
                    return false;
                }
                
                
                public void Dispose()
                {
                }
                #endregion
            }
        }
        
        /// <summary>
        /// Gives two nodes and then "ITProvision".
        /// </summary>
        private class seq376_seq_ : System.Collections.IEnumerable
        {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            #region generated
            
            
            /// <summary>
            /// Stores both nodes; a null one becomes a null item.
            /// </summary>
            public seq376_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            
            
            public System.Collections.IEnumerator GetEnumerator()
            {
                // Walks over this instance do not affect one another.
                return new MappingMapToExcel_file_6.seq376_seq_.Enumerator(this);
            }
            
            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                private object current;
                private int pos;
                private MappingMapToExcel_file_6.seq376_seq_ closure;
                /// <summary>
                /// Starting the state at 1 makes the first node the first item.
                /// </summary>
                private int state = 1;
                
                
                public Enumerator(MappingMapToExcel_file_6.seq376_seq_ closure)
                {
                    this.closure = closure;
                }
                
                
                public void Reset()
                {
                    // After Reset this enumerator gives no more items.
                    this.state = 0;
                    this.pos = 0;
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
                /// Returns true three times and then false, moving along the states 1, 2, 3 and 0.
                /// </summary>
                public bool MoveNext()
                {
                    while (this.state != 0)
                    {
                        switch (this.state)
                        {
                            case 1:
                            {
                                this.state = 2;
                                this.current = this.closure.var1_create_attribute_qname;
                                ++this.pos;
                                return true;
                            }
                            case 2:
                            {
                                this.state = 3;
                                this.current = this.closure.var2_create_attribute_qname;
                                ++this.pos;
                                return true;
                            }
                            case 3:
                            {
                                this.state = 0;
                                // A constant string, independent of the nodes.
                                this.current = "ITProvision";
                                ++this.pos;
                                return true;
                            }
                        }
                    }
                    return false;
                }
                
                
                public void Dispose()
                {
                }
                #endregion
            }
        }
        
        /// <summary>
        /// Gives two nodes and then "WTProvision".
        /// </summary>
        private class seq377_seq_ : System.Collections.IEnumerable
        {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            #region generated
            
            
            /// <summary>
            /// The nodes are kept for later reads by each enumerator.
            /// </summary>
            public seq377_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            
            
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new MappingMapToExcel_file_6.seq377_seq_.Enumerator(this);
            }
            
            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                private object current;
                private int pos;
                private MappingMapToExcel_file_6.seq377_seq_ closure;
                /// <summary>
                /// The starting step is 1, the first node.
                /// </summary>
                private int state = 1;
                
                
                public Enumerator(MappingMapToExcel_file_6.seq377_seq_ closure)
                {
                    this.closure = closure;
                }
                
                
                public void Reset()
                {
                    // State 0 means the next MoveNext returns false.
                    this.state = 0;
                    this.pos = 0;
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
                /// Walks items one, two and three, then stops.
                /// </summary>
                public bool MoveNext()
                {
                    while (this.state != 0)
                    {
                        switch (this.state)
                        {
                            case 1:
                            {
                                this.state = 2;
                                this.current = this.closure.var1_create_attribute_qname;
                                ++this.pos;
                                return true;
                            }
                            case 2:
                            {
                                this.state = 3;
                                this.current = this.closure.var2_create_attribute_qname;
                                ++this.pos;
                                return true;
                            }
                            case 3:
                            {
                                this.state = 0;
                                // The fixed closing item of this sequence.
                                this.current = "WTProvision";
                                ++this.pos;
                                return true;
                            }
                        }
                    }
                    return false;
                }
                
                
                public void Dispose()
                {
                }
                #endregion
            }
        }
        
        /// <summary>
        /// Gives two nodes and then "ELSuperAnnGratProvision".
        /// </summary>
        private class seq378_seq_ : System.Collections.IEnumerable
        {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            #region generated
            
            
            /// <summary>
            /// Stores the pair that is given out first in every walk.
            /// </summary>
            public seq378_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            
            
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new MappingMapToExcel_file_6.seq378_seq_.Enumerator(this);
            }
            
            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                private object current;
                private int pos;
                private MappingMapToExcel_file_6.seq378_seq_ closure;
                /// <summary>
                /// Begins at step 1 so the first node comes first.
                /// </summary>
                private int state = 1;
                
                
                public Enumerator(MappingMapToExcel_file_6.seq378_seq_ closure)
                {
                    this.closure = closure;
                }
                
                
                public void Reset()
                {
                    // After this, the walk stays ended.
                    this.state = 0;
                    this.pos = 0;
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
                /// Three items in a fixed order, then false.
                /// </summary>
                public bool MoveNext()
                {
                    while (this.state != 0)
                    {
                        switch (this.state)
                        {
                            case 1:
                            {
                                this.state = 2;
                                this.current = this.closure.var1_create_attribute_qname;
                                ++this.pos;
                                return true;
                            }
                            case 2:
                            {
                                this.state = 3;
                                this.current = this.closure.var2_create_attribute_qname;
                                ++this.pos;
                                return true;
                            }
                            case 3:
                            {
                                this.state = 0;
                                // Final constant string; the same on every walk.
                                this.current = "ELSuperAnnGratProvision";
                                ++this.pos;
                                return true;
                            }
                        }
                    }
                    return false;
                }
                
                
                public void Dispose()
                {
                }
                #endregion
            }
        }
        
        /// <summary>
        /// Gives two nodes and then "OthProvision".
        /// </summary>
        private class seq379_seq_ : System.Collections.IEnumerable
        {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            #region generated
            
            
            /// <summary>
            /// Takes the two items that precede the string.
            /// </summary>
            public seq379_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            
            
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new MappingMapToExcel_file_6.seq379_seq_.Enumerator(this);
            }
            
            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                private object current;
                private int pos;
                private MappingMapToExcel_file_6.seq379_seq_ closure;
                /// <summary>
                /// State 1 selects the first item.
                /// </summary>
                private int state = 1;
                
                
                public Enumerator(MappingMapToExcel_file_6.seq379_seq_ closure)
                {
                    this.closure = closure;
                }
                
                
                public void Reset()
                {
                    // Ends the walk; Position reads 0 afterwards.
                    this.state = 0;
                    this.pos = 0;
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
                /// Each call gives the next of the three items until state is 0.
                /// </summary>
                public bool MoveNext()
                {
                    while (this.state != 0)
                    {
                        switch (this.state)
                        {
                            case 1:
                            {
                                this.state = 2;
                                this.current = this.closure.var1_create_attribute_qname;
                                ++this.pos;
                                return true;
                            }
                            case 2:
                            {
                                this.state = 3;
                                this.current = this.closure.var2_create_attribute_qname;
                                ++this.pos;
                                return true;
                            }
                            case 3:
                            {
                                this.state = 0;
                                // The fixed last item.
                                this.current = "OthProvision";
                                ++this.pos;
                                return true;
                            }
                        }
                    }
                    return false;
                }
                
                
                public void Dispose()
                {
                }
                #endregion
            }
        }
        
        /// <summary>
        /// Gives two nodes and then "ProposedDividend".
        /// </summary>
        private class seq380_seq_ : System.Collections.IEnumerable
        {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            #region generated
            
            
            /// <summary>
            /// The two node items are fixed at construction.
            /// </summary>
            public seq380_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            
            
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new MappingMapToExcel_file_6.seq380_seq_.Enumerator(this);
            }
            
            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                private object current;
                private int pos;
                private MappingMapToExcel_file_6.seq380_seq_ closure;
                /// <summary>
                /// The walk begins at the first node.
                /// </summary>
                private int state = 1;
                
                
                public Enumerator(MappingMapToExcel_file_6.seq380_seq_ closure)
                {
                    this.closure = closure;
                }
                
                
                public void Reset()
                {
                    // No further items after this call.
                    this.state = 0;
                    this.pos = 0;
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
                /// Three true results in order, then false.
                /// </summary>
                public bool MoveNext()
                {
                    while (this.state != 0)
                    {
                        switch (this.state)
                        {
                            case 1:
                            {
                                this.state = 2;
                                this.current = this.closure.var1_create_attribute_qname;
                                ++this.pos;
                                return true;
                            }
                            case 2:
                            {
                                this.state = 3;
                                this.current = this.closure.var2_create_attribute_qname;
                                ++this.pos;
                                return true;
                            }
                            case 3:
                            {
                                this.state = 0;
                                // Constant closing item.
                                this.current = "ProposedDividend";
                                ++this.pos;
                                return true;
                            }
                        }
                    }
                    return false;
                }
                
                
                public void Dispose()
                {
                }
                #endregion
            }
        }
        
        /// <summary>
        /// Gives two nodes and then "TaxOnDividend".
        /// </summary>
        private class seq381_seq_ : System.Collections.IEnumerable
        {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            #region generated
            
            
            /// <summary>
            /// Keeps both nodes for enumeration.
            /// </summary>
            public seq381_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            
            
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new MappingMapToExcel_file_6.seq381_seq_.Enumerator(this);
            }
            
            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                private object current;
                private int pos;
                private MappingMapToExcel_file_6.seq381_seq_ closure;
                /// <summary>
                /// The first step gives the var1 node.
                /// </summary>
                private int state = 1;
                
                
                public Enumerator(MappingMapToExcel_file_6.seq381_seq_ closure)
                {
                    this.closure = closure;
                }
                
                
                public void Reset()
                {
                    // Leaves the enumerator finished.
                    this.state = 0;
                    this.pos = 0;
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
                /// Items one to three in a fixed order, then false.
                /// </summary>
                public bool MoveNext()
                {
                    while (this.state != 0)
                    {
                        switch (this.state)
                        {
                            case 1:
                            {
                                this.state = 2;
                                this.current = this.closure.var1_create_attribute_qname;
                                ++this.pos;
                                return true;
                            }
                            case 2:
                            {
                                this.state = 3;
                                this.current = this.closure.var2_create_attribute_qname;
                                ++this.pos;
                                return true;
                            }
                            case 3:
                            {
                                this.state = 0;
                                // The final, constant item.
                                this.current = "TaxOnDividend";
                                ++this.pos;
                                return true;
                            }
                        }
                    }
                    return false;
                }
                
                
                public void Dispose()
                {
                }
                #endregion
            }
        }
        
        /// <summary>
        /// Gives two nodes and then "TotProvisions".
        /// </summary>
        private class seq382_seq_ : System.Collections.IEnumerable
        {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            #region generated
            
            
            /// <summary>
            /// Keeps both nodes for later walks.
            /// </summary>
            public seq382_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            
            
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new MappingMapToExcel_file_6.seq382_seq_.Enumerator(this);
            }
            
            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                private object current;
                private int pos;
                private MappingMapToExcel_file_6.seq382_seq_ closure;
                /// <summary>
                /// Starts with the first node.
                /// </summary>
                private int state = 1;
                
                
                public Enumerator(MappingMapToExcel_file_6.seq382_seq_ closure)
                {
                    this.closure = closure;
                }
                
                
                public void Reset()
                {
                    // Leaves the enumerator in its end state.
                    this.state = 0;
                    this.pos = 0;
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
                /// Gives three items in turn and then returns false.
                /// </summary>
                public bool MoveNext()
                {
                    while (this.state != 0)
                    {
                        switch (this.state)
                        {
                            case 1:
                            {
                                this.state = 2;
                                this.current = this.closure.var1_create_attribute_qname;
                                ++this.pos;
                                return true;
                            }
                            case 2:
                            {
                                this.state = 3;
                                this.current = this.closure.var2_create_attribute_qname;
                                ++this.pos;
                                return true;
                            }
                            case 3:
                            {
                                this.state = 0;
                                // The constant last item of this sequence.
                                this.current = "TotProvisions";
                                ++this.pos;
                                return true;
                            }
                        }
                    }
                    return false;
                }
                
                
                public void Dispose()
                {
                }
                #endregion
            }
        }
        
        private partial class seq383_seq_ : System.Collections.IEnumerable
        {
            /// <summary>
            /// The first of the two nodes this sequence holds.
            /// </summary>
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            #region generated
            
            
            /// <summary>
            /// Stores both nodes, unchecked, in the order given.
            /// </summary>
            public seq383_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            #endregion
        }
        #endregion
    }
}
