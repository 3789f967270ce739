/*
 * Builds lazy, pull-based sequences that pick ITR4 elements out of an XML input and turn values
 * nested under their ScheduleCFL element into output items. Filtering is layered in three levels.
 * A base filter takes the first node of its input and keeps the ITR4 children that have a
 * ScheduleCFL child. A middle filter wraps it and keeps those whose first ScheduleCFL has a
 * LossCFFromPrevYrToAY child, and an outer filter wraps that and checks for one specific loss
 * element under CarryFwdLossDetail. The seq_ classes yield two nodes supplied at construction,
 * then one such loss value rendered as a whole-number string, while every enumerator is a small
 * state machine that works only as MoveNext is called.
 */
namespace XmlToDataSet {
    using System.Collections;
    using System.Collections.Generic;
    using Altova.Mapforce;
    using Altova.Functions;
    
    public partial class MappingMapToExcel_file_4: Altova.TraceProvider
    {
        private partial class seq1584_seq_ : System.Collections.IEnumerable
        {
            private partial class Enumerator : Altova.Mapforce.IMFEnumerator
                {
                    /// <summary>
                    /// Yields three items in order, one per call, then reports the end. State 1
                    /// returns the first captured node, state 2 the second, and state 3 the
                    /// computed value. State 0 makes every later call skip the loop and return
                    /// false.
                    /// </summary>
                    public bool MoveNext()
                    {
                        // State 0 is terminal. Each case below returns, so one call passes through
                        // this loop at most once.
                        while (state != 0)
                        {
                            switch (state)
                            {
                                case 1:
                                    // The state advances before the return, so the next call
                                    // resumes at the following item.
                                    state = 2;
                            current = closure.var1_create_attribute_qname;
                            // pos counts the items handed out, so Position is 1 after the first
                            // item and 3 after the last.
                            pos++;
                            return true;
                                case 2:
                                    // Moving to 3 queues the computed item for the next call.
                                    state = 3;
                            current = closure.var2_create_attribute_qname;
                            pos++;
                            return true;
                                case 3:
                                    // Setting 0 here means a fourth MoveNext returns false without
                                    // computing anything again.
                                    state = 0;
                            // The value is read only now, on the third call. The walk goes from
                            // var3_current through the first ScheduleCFL, the first
                            // LossCFFromPrevYrToAY and the first CarryFwdLossDetail to the first
                            // BusLossOthThanSpecLossCF element. Its text is parsed as a decimal,
                            // reduced to a whole number, passed through an unsigned 64-bit
                            // conversion and back, and formatted from a double. For example, the
                            // text 2500 stays 2500 through each step and then becomes a string
                            // again.
                            current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("BusLossOthThanSpecLossCF","http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("CarryFwdLossDetail","http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("LossCFFromPrevYrToAY","http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL","http://incometaxindiaefiling.gov.in/master"),closure.var3_current)))))))))))))));
                            pos++;
                            return true;
                            }
                        }
                        // Reached only when state is already 0 on entry, that is after the third
                        // item or after Reset.
                        return false;
                    }
                    
                    /// <summary>
                    /// Nothing to release, because this enumerator holds no inner enumerator, only
                    /// a reference to its closure.
                    /// </summary>
                    public void Dispose() {
                    }
                    
                }
        }


        /// <summary>
        /// Outer filter over seq1586_filter. It passes through only those ITR4 elements whose
        /// ScheduleCFL, LossCFFromPrevYrToAY and CarryFwdLossDetail chain leads to at least one
        /// LossFrmSpecBusCF child, and it keeps them in input order.
        /// </summary>
        private class seq1585_filter : System.Collections.IEnumerable
        {
            /// <summary>
            /// The raw input sequence. It is not read here but handed down unchanged to
            /// seq1586_filter, and the base filter at the bottom of the chain uses only its first
            /// item.
            /// </summary>
            private System.Collections.IEnumerable var1_filter_elements_qname;
            public seq1585_filter(System.Collections.IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            
            /// <summary>
            /// Each call builds a fresh enumerator with state 1. The sequence can therefore be
            /// walked several times, and each walk evaluates the whole filter chain again from the
            /// start.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator()
            {
                // The enumerator reads its input through this object, so every enumerator shares
                // the same captured sequence but keeps its own position.
                return new Enumerator(this);
            }
            
            private class Enumerator : Altova.Mapforce.IMFEnumerator
                {
                    /// <summary>
                    /// The last element that passed the test. It is meaningless before the first
                    /// MoveNext that returns true.
                    /// </summary>
                    private object current;
                    /// <summary>
                    /// The number of elements yielded so far, exposed through Position.
                    /// </summary>
                    private int pos = 0;
                    
                    private seq1585_filter closure;
                    /// <summary>
                    /// The enumerator of the next-inner filter. It is created on the first MoveNext
                    /// and released when the walk ends or Dispose is called.
                    /// </summary>
                    private System.Collections.IEnumerator var2_filter;
            /// <summary>
            /// 1 means not started, 2 means pulling candidates from var2_filter, 3 means exhausted
            /// and about to clean up, and 0 means finished.
            /// </summary>
            private int state = 1;
            public Enumerator(seq1585_filter closure) {
                this.closure = closure;
            }
            
            /// <summary>
            /// Sets state to 0 rather than 1, so after Reset MoveNext returns false instead of
            /// starting over. A new walk needs a new enumerator from GetEnumerator.
            /// </summary>
            public void Reset()
            {
                state = 0;
                pos = 0;
            }
            
            public int Position { get { return pos; } }
            
            /// <summary>
            /// Holds whatever the last successful MoveNext stored.
            /// </summary>
            public object Current { get { return current; } }
                    
                    /// <summary>
                    /// A resumable loop. The switch sets up or cleans up according to state, and
                    /// the inner while pulls candidates until one passes the test. It returns true
                    /// with state left at 2, so the next call continues with the candidate after
                    /// the one just yielded.
                    /// </summary>
                    public bool MoveNext()
                    {
                        while (state != 0)
                        {
                            switch (state)
                            {
                                // First call only. The inner filter chain is built lazily here, so
                                // no input is touched until enumeration begins.
                                case 1:
                                    state = 2;
                                    var2_filter = new seq1586_filter(closure.var1_filter_elements_qname).GetEnumerator();
                                    // break leaves the switch, not the loop, and falls into the
                                    // candidate scan below.
                                    break;
                                // Later calls arrive here and go straight back to scanning where
                                // the previous call stopped.
                                case 2:
                                    break;
                                // Reached on the next turn of the outer loop after the inner
                                // enumerator ran dry. It releases that enumerator and ends the
                                // walk.
                                case 3:
                                    state = 0;
                                    // The field is cleared after disposal, so the enumerator holds
                                    // no reference to the finished inner walk.
                                    MFEnumerator.Dispose(var2_filter); var2_filter = null;
                                    return false;
                                // The loop sets only states 1 to 3 while it runs, and 0 stops it,
                                // so this branch is not taken.
                                default:
                                    continue;
                            }
                            // Each candidate is an ITR4 element that the inner filters have
                            // already accepted.
                            while (var2_filter.MoveNext())
                            {
            // Each step takes only the first matching child, so a second ScheduleCFL,
            // LossCFFromPrevYrToAY or CarryFwdLossDetail is ignored. The element passes when that
            // first CarryFwdLossDetail has any LossFrmSpecBusCF child.
            if (Core.Exists(Core.FilterElements(Core.CreateQName("LossFrmSpecBusCF","http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("CarryFwdLossDetail","http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("LossCFFromPrevYrToAY","http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL","http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)var2_filter.Current)))))))))
                                {
            // The ITR4 element itself is yielded, not the loss element found under it.
            current = var2_filter.Current;
            pos++;
            return true;
                                }
                            }
                            // The inner sequence is exhausted. Switching to the cleanup state lets
                            // the outer loop handle case 3 on its next turn within this same call.
                            state = 3;
                        }
                        // Reached only when state is already 0 on entry.
                        return false;
                    }
                    
                    /// <summary>
                    /// Lets a caller stop early. The inner enumerator is released even if the walk
                    /// never reached state 3.
                    /// </summary>
                    public void Dispose() {
                        MFEnumerator.Dispose(var2_filter); var2_filter = null;
                    }
                }
        }

        /// <summary>
        /// Middle filter over seq1587_filter. It keeps the ITR4 elements whose first ScheduleCFL
        /// child has at least one LossCFFromPrevYrToAY child.
        /// </summary>
        private class seq1586_filter : System.Collections.IEnumerable
        {
            /// <summary>
            /// Passed unchanged to seq1587_filter when enumeration starts.
            /// </summary>
            private System.Collections.IEnumerable var1_filter_elements_qname;
            public seq1586_filter(System.Collections.IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            
            public System.Collections.IEnumerator GetEnumerator()
            {
                // Each walk gets its own enumerator and so its own base-filter enumerator.
                return new Enumerator(this);
            }
            
            private class Enumerator : Altova.Mapforce.IMFEnumerator
                {
                    private object current;
                    private int pos = 0;
                    
                    private seq1586_filter closure;
                    /// <summary>
                    /// The enumerator of seq1587_filter, owned by this enumerator until cleanup or
                    /// Dispose.
                    /// </summary>
                    private System.Collections.IEnumerator var2_filter;
            /// <summary>
            /// Uses the same state scheme as the outer filters: 1 for setup, 2 for scanning, 3 for
            /// cleanup and 0 for finished.
            /// </summary>
            private int state = 1;
            public Enumerator(seq1586_filter closure) {
                this.closure = closure;
            }
            
            public void Reset()
            {
                state = 0;
                pos = 0;
            }
            
            public int Position { get { return pos; } }
            
            public object Current { get { return current; } }
                    
                    /// <summary>
                    /// Same resumable pattern as the outer filter: setup on the first call,
                    /// scanning while state is 2, and disposal on the call that exhausts the input.
                    /// </summary>
                    public bool MoveNext()
                    {
                        while (state != 0)
                        {
                            switch (state)
                            {
                                case 1:
                                    state = 2;
                                    // The base filter is created here, on first use, from the same
                                    // captured input.
                                    var2_filter = new seq1587_filter(closure.var1_filter_elements_qname).GetEnumerator();
                                    break;
                                case 2:
                                    // A resumed call skips setup and continues the scan.
                                    break;
                                case 3:
                                    state = 0;
                                    MFEnumerator.Dispose(var2_filter); var2_filter = null;
                                    return false;
                                default:
                                    continue;
                            }
                            while (var2_filter.MoveNext())
                            {
            // Checks one level deeper than seq1587_filter does: the first ScheduleCFL must contain
            // a LossCFFromPrevYrToAY element. Candidates that reach an outer filter already have
            // this part of its path.
            if (Core.Exists(Core.FilterElements(Core.CreateQName("LossCFFromPrevYrToAY","http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL","http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)var2_filter.Current)))))
                                {
            // The candidate is passed on unchanged. Filtering only drops elements and never
            // replaces them.
            current = var2_filter.Current;
            pos++;
            return true;
                                }
                            }
                            // No candidate is left, so the next loop turn disposes the base-filter
                            // enumerator and returns false.
                            state = 3;
                        }
                        return false;
                    }
                    
                    /// <summary>
                    /// Safe to call at any point of the walk, because it releases whatever inner
                    /// enumerator is still held.
                    /// </summary>
                    public void Dispose() {
                        MFEnumerator.Dispose(var2_filter); var2_filter = null;
                    }
                }
        }

        /// <summary>
        /// Base filter. It takes the first item of the captured input as a node and yields those of
        /// its ITR4 child elements, in the ITR4 namespace, that contain a ScheduleCFL element.
        /// </summary>
        private class seq1587_filter : System.Collections.IEnumerable
        {
            /// <summary>
            /// The sequence whose first item is the parent node being searched.
            /// </summary>
            private System.Collections.IEnumerable var1_filter_elements_qname;
            public seq1587_filter(System.Collections.IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            
            private class Enumerator : Altova.Mapforce.IMFEnumerator
                {
                    private object current;
                    private int pos = 0;
                    
                    private seq1587_filter closure;
                    /// <summary>
                    /// Enumerates the ITR4 children of the first input node.
                    /// </summary>
                    private System.Collections.IEnumerator var2_filter_elements_qname;
            private int state = 1;
            public Enumerator(seq1587_filter closure) {
                this.closure = closure;
            }
            
            public void Reset()
            {
                state = 0;
                pos = 0;
            }
            
            public int Position { get { return pos; } }
            
            public object Current { get { return current; } }
                    
                    /// <summary>
                    /// Unlike the filters above, this one scans the XML directly instead of
                    /// wrapping another filter.
                    /// </summary>
                    public bool MoveNext()
                    {
                        while (state != 0)
                        {
                            switch (state)
                            {
                                case 1:
                                    state = 2;
                                    // Only the first item of var1_filter_elements_qname is used,
                                    // and it is cast to a node. The ITR4 children of that one node
                                    // are the whole candidate set for this filter chain.
                                    var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4","http://incometaxindiaefiling.gov.in/ITR4"),(Altova.Mapforce.IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                                    break;
                                case 2:
                                    break;
                                case 3:
                                    state = 0;
                                    MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
                                    return false;
                                default:
                                    continue;
                            }
                            // The candidates are visited in document order as returned by
                            // FilterElements.
                            while (var2_filter_elements_qname.MoveNext())
                            {
            // The test checks only that the element exists. The element yielded is the ITR4 node
            // itself, not its ScheduleCFL child.
            if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleCFL","http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
                                {
            current = var2_filter_elements_qname.Current;
            pos++;
            return true;
                                }
                            }
                            // All ITR4 children have been checked, so cleanup runs on the next
                            // loop turn.
                            state = 3;
                        }
                        return false;
                    }
                    
                    public void Dispose() {
                        // Releases the child-element enumerator if the walk stops before the end.
                        MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
                    }
                }
        }


        /// <summary>
        /// The same three-item sequence as seq1584_seq_, except that the third item comes from the
        /// LossFrmSpecBusCF element, the same element that seq1585_filter tests for.
        /// </summary>
        private class seq1588_seq_ : System.Collections.IEnumerable
        {
            /// <summary>
            /// The first item yielded, returned exactly as given.
            /// </summary>
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            /// <summary>
            /// The second item yielded, returned exactly as given.
            /// </summary>
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            /// <summary>
            /// The starting node for the path that produces the third item.
            /// </summary>
            private Altova.Mapforce.IMFNode var3_current;
            public seq1588_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
                this.var3_current = var3_current;
            }
            
            public System.Collections.IEnumerator GetEnumerator()
            {
                // Each enumerator starts at state 1. Every walk therefore yields all three items
                // again and reads var3_current again.
                return new Enumerator(this);
            }
            
            private class Enumerator : Altova.Mapforce.IMFEnumerator
                {
                    private object current;
                    private int pos = 0;
                    
                    private seq1588_seq_ closure;
            /// <summary>
            /// 1, 2 and 3 select which item the next MoveNext returns, and 0 means all three have
            /// been given.
            /// </summary>
            private int state = 1;
            public Enumerator(seq1588_seq_ closure) {
                this.closure = closure;
            }
            
            /// <summary>
            /// After Reset, MoveNext returns false. No item is repeated.
            /// </summary>
            public void Reset()
            {
                state = 0;
                pos = 0;
            }
            
            public int Position { get { return pos; } }
            
            public object Current { get { return current; } }
                    
                    /// <summary>
                    /// Three calls return true and every later call returns false. The third item
                    /// is computed only if a caller asks for it.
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
                                case 3:
                                    state = 0;
                            // The same conversion chain as in seq1584_seq_, but it reads
                            // LossFrmSpecBusCF. For example, the text 1200 parses to 1200 and
                            // comes back as the string for 1200.
                            current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("LossFrmSpecBusCF","http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("CarryFwdLossDetail","http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("LossCFFromPrevYrToAY","http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL","http://incometaxindiaefiling.gov.in/master"),closure.var3_current)))))))))))))));
                            pos++;
                            return true;
                            }
                        }
                        // Reached on any call after the third item.
                        return false;
                    }
                    
                    /// <summary>
                    /// Empty, because no inner enumerator is ever created here.
                    /// </summary>
                    public void Dispose() {
                    }
                    
                }
        }


        /// <summary>
        /// Outer filter like seq1585_filter, built on its own seq1590_filter chain. It accepts ITR4
        /// elements whose first CarryFwdLossDetail has a LossFrmSpecifiedBusCF child, which is the
        /// element seq1592_seq_ reads.
        /// </summary>
        private class seq1589_filter : System.Collections.IEnumerable
        {
            /// <summary>
            /// Handed down to seq1590_filter and on to seq1591_filter.
            /// </summary>
            private System.Collections.IEnumerable var1_filter_elements_qname;
            public seq1589_filter(System.Collections.IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            
            private class Enumerator : Altova.Mapforce.IMFEnumerator
                {
                    private object current;
                    private int pos = 0;
                    
                    private seq1589_filter closure;
                    /// <summary>
                    /// Owned enumerator of seq1590_filter. It is disposed in case 3 or by Dispose.
                    /// </summary>
                    private System.Collections.IEnumerator var2_filter;
            private int state = 1;
            public Enumerator(seq1589_filter closure) {
                this.closure = closure;
            }
            
            public void Reset()
            {
                state = 0;
                pos = 0;
            }
            
            public int Position { get { return pos; } }
            
            public object Current { get { return current; } }
                    
                    /// <summary>
                    /// Same state flow as seq1585_filter.MoveNext: build the inner chain, scan
                    /// until a match, and dispose when exhausted.
                    /// </summary>
                    public bool MoveNext()
                    {
                        while (state != 0)
                        {
                            switch (state)
                            {
                                case 1:
                                    state = 2;
                                    // This chain is built only from the seq1590 and seq1591
                                    // classes, so it shares no enumerator state with the other
                                    // chains.
                                    var2_filter = new seq1590_filter(closure.var1_filter_elements_qname).GetEnumerator();
                                    break;
                                case 2:
                                    break;
                                case 3:
                                    state = 0;
                                    MFEnumerator.Dispose(var2_filter); var2_filter = null;
                                    return false;
                                default:
                                    continue;
                            }
                            while (var2_filter.MoveNext())
                            {
            // The path steps take only the first child each time, and the element passes if any
            // LossFrmSpecifiedBusCF element sits under the first CarryFwdLossDetail.
            if (Core.Exists(Core.FilterElements(Core.CreateQName("LossFrmSpecifiedBusCF","http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("CarryFwdLossDetail","http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("LossCFFromPrevYrToAY","http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL","http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)var2_filter.Current)))))))))
                                {
            current = var2_filter.Current;
            pos++;
            return true;
                                }
                            }
                            // Moves to cleanup, so the inner enumerator is released within this
                            // same call.
                            state = 3;
                        }
                        return false;
                    }
                    
                    /// <summary>
                    /// Releases the inner chain if enumeration stops early.
                    /// </summary>
                    public void Dispose() {
                        MFEnumerator.Dispose(var2_filter); var2_filter = null;
                    }
                }
        }

        /// <summary>
        /// Middle filter that applies the same test as seq1586_filter but wraps seq1591_filter, so
        /// this chain has its own enumerators.
        /// </summary>
        private class seq1590_filter : System.Collections.IEnumerable
        {
            private System.Collections.IEnumerable var1_filter_elements_qname;
            public seq1590_filter(System.Collections.IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            
            private class Enumerator : Altova.Mapforce.IMFEnumerator
                {
                    private object current;
                    private int pos = 0;
                    
                    private seq1590_filter closure;
                    /// <summary>
                    /// Owned enumerator of seq1591_filter.
                    /// </summary>
                    private System.Collections.IEnumerator var2_filter;
            private int state = 1;
            public Enumerator(seq1590_filter closure) {
                this.closure = closure;
            }
            
            public void Reset()
            {
                state = 0;
                pos = 0;
            }
            
            public int Position { get { return pos; } }
            
            public object Current { get { return current; } }
                    
                    /// <summary>
                    /// Same resumable state machine as the other filters. A match returns true with
                    /// state left at 2.
                    /// </summary>
                    public bool MoveNext()
                    {
                        while (state != 0)
                        {
                            switch (state)
                            {
                                case 1:
                                    state = 2;
                                    // Created on the first MoveNext only.
                                    var2_filter = new seq1591_filter(closure.var1_filter_elements_qname).GetEnumerator();
                                    break;
                                case 2:
                                    break;
                                case 3:
                                    state = 0;
                                    MFEnumerator.Dispose(var2_filter); var2_filter = null;
                                    return false;
                                default:
                                    continue;
                            }
                            while (var2_filter.MoveNext())
                            {
            // Requires a LossCFFromPrevYrToAY element inside the first ScheduleCFL of the
            // candidate.
            if (Core.Exists(Core.FilterElements(Core.CreateQName("LossCFFromPrevYrToAY","http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL","http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)var2_filter.Current)))))
                                {
            current = var2_filter.Current;
            pos++;
            return true;
                                }
                            }
                            // The inner filter is exhausted, so cleanup follows on the next loop
                            // turn.
                            state = 3;
                        }
                        return false;
                    }
                    
                    public void Dispose() {
                        MFEnumerator.Dispose(var2_filter); var2_filter = null;
                    }
                }
        }

        /// <summary>
        /// Base filter with the same behavior as seq1587_filter: ITR4 children of the first input
        /// node that contain a ScheduleCFL.
        /// </summary>
        private class seq1591_filter : System.Collections.IEnumerable
        {
            private System.Collections.IEnumerable var1_filter_elements_qname;
            public seq1591_filter(System.Collections.IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            
            private class Enumerator : Altova.Mapforce.IMFEnumerator
                {
                    private object current;
                    private int pos = 0;
                    
                    private seq1591_filter closure;
                    /// <summary>
                    /// Enumerates the ITR4 children found when the walk starts.
                    /// </summary>
                    private System.Collections.IEnumerator var2_filter_elements_qname;
            private int state = 1;
            public Enumerator(seq1591_filter closure) {
                this.closure = closure;
            }
            
            public void Reset()
            {
                state = 0;
                pos = 0;
            }
            
            public int Position { get { return pos; } }
            
            public object Current { get { return current; } }
                    
                    public bool MoveNext()
                    {
                        while (state != 0)
                        {
                            switch (state)
                            {
                                case 1:
                                    state = 2;
                                    // Reads only the first input item, cast to a node, and lists
                                    // its ITR4 children in the ITR4 namespace.
                                    var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4","http://incometaxindiaefiling.gov.in/ITR4"),(Altova.Mapforce.IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                                    break;
                                case 2:
                                    break;
                                case 3:
                                    state = 0;
                                    MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
                                    return false;
                                default:
                                    continue;
                            }
                            while (var2_filter_elements_qname.MoveNext())
                            {
            // The test checks only that a ScheduleCFL element exists under the candidate.
            if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleCFL","http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
                                {
            current = var2_filter_elements_qname.Current;
            pos++;
            return true;
                                }
                            }
                            // No ITR4 child is left to test.
                            state = 3;
                        }
                        return false;
                    }
                    
                    public void Dispose() {
                        MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
                    }
                }
        }


        /// <summary>
        /// Three-item sequence whose third item is read from LossFrmSpecifiedBusCF under the same
        /// ScheduleCFL path.
        /// </summary>
        private class seq1592_seq_ : System.Collections.IEnumerable
        {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            /// <summary>
            /// The starting node for the third item's path. It is read only when that item is
            /// requested.
            /// </summary>
            private Altova.Mapforce.IMFNode var3_current;
            public seq1592_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
                this.var3_current = var3_current;
            }
            
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            
            private class Enumerator : Altova.Mapforce.IMFEnumerator
                {
                    private object current;
                    private int pos = 0;
                    
                    private seq1592_seq_ closure;
            /// <summary>
            /// 1, 2 and 3 pick the next item, and 0 ends the sequence.
            /// </summary>
            private int state = 1;
            public Enumerator(seq1592_seq_ closure) {
                this.closure = closure;
            }
            
            public void Reset()
            {
                state = 0;
                pos = 0;
            }
            
            public int Position { get { return pos; } }
            
            public object Current { get { return current; } }
                    
                    /// <summary>
                    /// Yields the two captured nodes and then the converted loss value, one per
                    /// call.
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
                                case 3:
                                    state = 0;
                            // Walks ScheduleCFL, LossCFFromPrevYrToAY and CarryFwdLossDetail to
                            // the first LossFrmSpecifiedBusCF element and converts its text
                            // through decimal, whole number, unsigned 64-bit and double into a
                            // string. For example, the text 800 is returned as the string for 800.
                            current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("LossFrmSpecifiedBusCF","http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("CarryFwdLossDetail","http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("LossCFFromPrevYrToAY","http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL","http://incometaxindiaefiling.gov.in/master"),closure.var3_current)))))))))))))));
                            pos++;
                            return true;
                            }
                        }
                        // Reached once all three items have been yielded.
                        return false;
                    }
                    
                    public void Dispose() {
                    }
                    
                }
        }


        /// <summary>
        /// Outer filter on seq1594_filter that accepts ITR4 elements whose first CarryFwdLossDetail
        /// has an STCGLossCF child.
        /// </summary>
        private class seq1593_filter : System.Collections.IEnumerable
        {
            private System.Collections.IEnumerable var1_filter_elements_qname;
            public seq1593_filter(System.Collections.IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            
            private class Enumerator : Altova.Mapforce.IMFEnumerator
                {
                    private object current;
                    private int pos = 0;
                    
                    private seq1593_filter closure;
                    /// <summary>
                    /// Owned enumerator of seq1594_filter, created lazily and released at the end
                    /// of the walk.
                    /// </summary>
                    private System.Collections.IEnumerator var2_filter;
            private int state = 1;
            public Enumerator(seq1593_filter closure) {
                this.closure = closure;
            }
            
            public void Reset()
            {
                state = 0;
                pos = 0;
            }
            
            public int Position { get { return pos; } }
            
            public object Current { get { return current; } }
                    
                    /// <summary>
                    /// Same state flow as the other outer filters, with STCGLossCF as the element
                    /// that must be present.
                    /// </summary>
                    public bool MoveNext()
                    {
                        while (state != 0)
                        {
                            switch (state)
                            {
                                case 1:
                                    state = 2;
                                    // Builds the seq1594 and seq1595 chain on the first call.
                                    var2_filter = new seq1594_filter(closure.var1_filter_elements_qname).GetEnumerator();
                                    break;
                                case 2:
                                    break;
                                case 3:
                                    state = 0;
                                    MFEnumerator.Dispose(var2_filter); var2_filter = null;
                                    return false;
                                default:
                                    continue;
                            }
                            while (var2_filter.MoveNext())
                            {
            // Each path step uses only the first matching child. Any STCGLossCF child under the
            // first CarryFwdLossDetail is enough to pass.
            if (Core.Exists(Core.FilterElements(Core.CreateQName("STCGLossCF","http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("CarryFwdLossDetail","http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("LossCFFromPrevYrToAY","http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL","http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)var2_filter.Current)))))))))
                                {
            current = var2_filter.Current;
            pos++;
            return true;
                                }
                            }
                            // Cleanup follows on the next loop turn within this same call.
                            state = 3;
                        }
                        return false;
                    }
                    
                    /// <summary>
                    /// Releases the inner chain if the caller stops before the end.
                    /// </summary>
                    public void Dispose() {
                        MFEnumerator.Dispose(var2_filter); var2_filter = null;
                    }
                }
        }

        /// <summary>
        /// Middle filter for the STCGLossCF chain, with the same test as seq1586_filter.
        /// </summary>
        private class seq1594_filter : System.Collections.IEnumerable
        {
            private System.Collections.IEnumerable var1_filter_elements_qname;
            public seq1594_filter(System.Collections.IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            
            private class Enumerator : Altova.Mapforce.IMFEnumerator
                {
                    private object current;
                    private int pos = 0;
                    
                    private seq1594_filter closure;
                    /// <summary>
                    /// Owned enumerator of seq1595_filter.
                    /// </summary>
                    private System.Collections.IEnumerator var2_filter;
            private int state = 1;
            public Enumerator(seq1594_filter closure) {
                this.closure = closure;
            }
            
            public void Reset()
            {
                state = 0;
                pos = 0;
            }
            
            public int Position { get { return pos; } }
            
            public object Current { get { return current; } }
                    
                    /// <summary>
                    /// Same scan-and-resume logic as the other middle filters.
                    /// </summary>
                    public bool MoveNext()
                    {
                        while (state != 0)
                        {
                            switch (state)
                            {
                                case 1:
                                    state = 2;
                                    // The base filter for this chain is created here, on first
                                    // use.
                                    var2_filter = new seq1595_filter(closure.var1_filter_elements_qname).GetEnumerator();
                                    break;
                                case 2:
                                    break;
                                case 3:
                                    state = 0;
                                    MFEnumerator.Dispose(var2_filter); var2_filter = null;
                                    return false;
                                default:
                                    continue;
                            }
                            while (var2_filter.MoveNext())
                            {
            // Keeps only candidates whose first ScheduleCFL contains a LossCFFromPrevYrToAY
            // element.
            if (Core.Exists(Core.FilterElements(Core.CreateQName("LossCFFromPrevYrToAY","http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL","http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)var2_filter.Current)))))
                                {
            current = var2_filter.Current;
            pos++;
            return true;
                                }
                            }
                            // The base filter ran dry, so the next loop turn disposes it and
                            // returns false.
                            state = 3;
                        }
                        return false;
                    }
                    
                    /// <summary>
                    /// Releases the base-filter enumerator on early termination.
                    /// </summary>
                    public void Dispose() {
                        MFEnumerator.Dispose(var2_filter); var2_filter = null;
                    }
                }
        }

        private partial class seq1595_filter : System.Collections.IEnumerable
        {
            /// <summary>
            /// The captured input, passed down from seq1594_filter and read by the enumerator
            /// through its closure.
            /// </summary>
            private System.Collections.IEnumerable var1_filter_elements_qname;
            public seq1595_filter(System.Collections.IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            
            /// <summary>
            /// A fresh enumerator starts at state 1 for every walk.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            
            private partial class Enumerator : Altova.Mapforce.IMFEnumerator
                {
                    /// <summary>
                    /// Holds the ITR4 element most recently yielded.
                    /// </summary>
                    private object current;
                    private int pos = 0;
                    
                    /// <summary>
                    /// Gives the enumerator access to the captured input sequence.
                    /// </summary>
                    private seq1595_filter closure;
                    /// <summary>
                    /// The child-element enumerator, created when the walk starts.
                    /// </summary>
                    private System.Collections.IEnumerator var2_filter_elements_qname;
            /// <summary>
            /// Starts at 1 so that the first MoveNext performs the setup.
            /// </summary>
            private int state = 1;
            public Enumerator(seq1595_filter closure) {
                this.closure = closure;
            }
            
            /// <summary>
            /// Moves to the finished state and clears the count. It does not restart the walk.
            /// </summary>
            public void Reset()
            {
                state = 0;
                pos = 0;
            }
            
            /// <summary>
            /// Counts the elements yielded by this enumerator.
            /// </summary>
            public int Position { get { return pos; } }
            
            /// <summary>
            /// Valid only after a MoveNext that returned true.
            /// </summary>
            public object Current { get { return current; } }
                }
        }
    }
}
