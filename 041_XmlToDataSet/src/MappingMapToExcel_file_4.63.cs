/*
 * Builds lazy sequences over XML nodes. Filter enumerables narrow the ITR4 children of an input's
 * first item, level by level, to those that contain a given chain of master-namespace elements.
 * Three-item enumerables emit two attribute nodes and then one number read from under
 * ScheduleCGFor4 of a context node. A filter's enumerator opens the enumerator of the next deeper
 * filter on its first MoveNext, so a chain such as seq703 to seq704 to seq705 pulls one ITR4 node
 * at a time through every test. Each enumerator is a state machine on an int state field in which
 * 0 means finished, and nothing is read until MoveNext runs.
 */
using System;
using System.Xml.Schema;
using System.Collections;
using System.Collections.Generic;
using System.Data.Odbc;

namespace XmlToDataSet
{
    public partial class MappingMapToExcel_file_4 : Altova.TraceProvider
    {
        private partial class seq702_seq_ : System.Collections.IEnumerable
        {
            private partial class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                #region IEnumerator Members

                /// <summary>
                /// Yields three items, one per call, as state moves from 1 to 2 to 3 to 0. The
                /// first two are the stored attribute nodes in order. The third is the number read
                /// from CGSlumpSale under CapGainSlumpSale, ShortTermCapGainFor4 and ScheduleCGFor4
                /// of the stored current node. A fourth call finds state 0 and returns false, and
                /// pos ends at 3.
                /// </summary>
                public bool MoveNext()
                {
                    // Every case below returns, so each call runs at most one pass of this loop.
                    // The loop is only skipped once state is 0.
                    while (state != 0) 
                    {
                        switch (state)
                        {
                            case 1:
                                state = 2;
                                // The attribute node is handed over as it is; nothing is computed
                                // for the first two items.
                                current = closure.var1_create_attribute_qname;
                                // pos counts the items handed out, so Position reads 1 after this
                                // item and 2 after the next.
                                pos++;
                                return true;
                            case 2:
                                state = 3;
                                current = closure.var2_create_attribute_qname;
                                pos++;
                                return true;
                            case 3:
                                // State is set to 0 before the value is computed, so the sequence
                                // is marked finished even if the computation throws.
                                state = 0;
                                // Each of the four levels takes the first matching child, starting
                                // from the stored current node. The element's text is parsed as a
                                // decimal, passed through DecimalToInteger, DecimalToLong and
                                // LongToDecimal, and then turned into a double and a string. The
                                // emitted string therefore comes from a whole number held in a
                                // long. For example, text 2500 is carried through as the whole
                                // number 2500 and emitted by DoubleToString.
                                current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.LongToDecimal(Altova.CoreTypes.DecimalToLong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CGSlumpSale", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CapGainSlumpSale", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ShortTermCapGainFor4", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor4", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
                                pos++;
                                return true;
                        }
                    }
                    // Reached on any call made after the third item has been returned.
                    return false;
                }

                #endregion

                #region IDisposable Members

                /// <summary>
                /// Holds nothing to release: this enumerator only hands out stored nodes and a
                /// computed string and opens no inner enumerator.
                /// </summary>
                public void Dispose()
                {
                }

                #endregion
            }
        }

        /// <summary>
        /// Outermost of three chained filters. It passes on, in the order seq704_filter delivers
        /// them, the ITR4 nodes whose first ScheduleCGFor4 child's first ShortTermCapGainFor4 child
        /// has at least one CapGainSlumpSale child. That is the path prefix that seq702_seq_,
        /// seq706_seq_ and seq710_seq_ read their values under.
        /// </summary>
        private class seq703_filter : System.Collections.IEnumerable
        {
            /// <summary>
            /// Input sequence, passed unchanged down to seq704_filter. Only its first item is ever
            /// used, by seq705_filter.
            /// </summary>
            System.Collections.IEnumerable var1_filter_elements_qname;
            #region seq703_filter constructors

            /// <summary>
            /// Stores the input without enumerating it, so every GetEnumerator call starts a new
            /// walk from the input.
            /// </summary>
            public seq703_filter(System.Collections.IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }

            #endregion

            #region IEnumerable Members

            public System.Collections.IEnumerator GetEnumerator()
            {
                // Each call returns a new enumerator that shares this object's input but has its
                // own state, position and inner enumerator.
                return new seq703_filter.Enumerator(this);
            }

            #endregion

            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                /// <summary>
                /// Last node returned. It is not cleared when the sequence ends.
                /// </summary>
                object current;
                /// <summary>
                /// Number of nodes returned so far, reported through Position.
                /// </summary>
                int pos;
                /// <summary>
                /// Owning filter, read only for its input sequence.
                /// </summary>
                MappingMapToExcel_file_4.seq703_filter closure;
                /// <summary>
                /// Enumerator over seq704_filter. It is opened in state 1, kept open and positioned
                /// across calls while state is 2, and disposed and cleared in state 3 or by
                /// Dispose.
                /// </summary>
                IEnumerator var2_filter;
                /// <summary>
                /// 1 before the first call, 2 while nodes are being pulled, 3 once the inner
                /// enumerator is exhausted, and 0 when finished.
                /// </summary>
                int state = 1;

                #region seq703_filter.Enumerator constructors

                public Enumerator(MappingMapToExcel_file_4.seq703_filter closure)
                {
                    this.closure = closure;
                }

                #endregion

                #region IEnumerator Members

                /// <summary>
                /// Sets state to 0 and zeroes the count. The next MoveNext then returns false
                /// without opening an inner enumerator.
                /// </summary>
                public void Reset()
                {
                    state = 0;
                    pos = 0;
                }

                /// <summary>
                /// One-based index of the last node returned, or 0 before the first match.
                /// </summary>
                public int Position
                {
                    get { return pos; }
                }

                public object Current
                {
                    get { return current; }
                }

                /// <summary>
                /// Opens the inner enumerator on the first call, then pulls from it until a node
                /// passes the test and returns that node. State stays 2 and the inner enumerator
                /// keeps its place, so the next call resumes just after the last match. Example: if
                /// seq704_filter yields A, B and C and only A and C have the CapGainSlumpSale
                /// child, the calls return A with Position 1, C with Position 2, and then false.
                /// </summary>
                public bool MoveNext()
                {
                    while (state != 0) 
                    {
                        switch (state)
                        {
                            case 1:
                                state = 2;
                                // The inner filter is built here rather than in the constructor,
                                // so the input is not touched until the first MoveNext.
                                var2_filter = new seq704_filter(closure.var1_filter_elements_qname).GetEnumerator();
                                // break goes back round the while loop with state 2, so the first
                                // call goes straight on to pulling nodes in the same call.
                                break;
                            case 2:
                                while (var2_filter.MoveNext())
                                {
                                    // First keeps only the first ScheduleCGFor4 and the first
                                    // ShortTermCapGainFor4. A CapGainSlumpSale under a later
                                    // sibling of either does not let the node pass. Exists is true
                                    // for one or more CapGainSlumpSale children.
                                    if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CapGainSlumpSale", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ShortTermCapGainFor4", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor4", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))
                                    {
                                        // The node passes through unchanged. The nested elements
                                        // are only tested here, not returned.
                                        current = var2_filter.Current;
                                        pos++;
                                        return true;
                                    }
                                }
                                // Reached once the inner enumerator has no more nodes. The while
                                // loop then runs state 3 in this same call.
                                state = 3;
                                break;
                            case 3:
                                state = 0;
                                // The exhausted inner enumerator is released at once and the field
                                // is cleared, so a later Dispose gets null instead of the finished
                                // enumerator.
                                Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                                var2_filter = null;
                                // Returns false this once; later calls fall through to the final
                                // return because state is 0.
                                return false;
                        }
                    }
                    return false;
                }

                #endregion

                #region IDisposable Members

                /// <summary>
                /// Releases the inner enumerator when a caller stops before the end while state is
                /// 2. After a full run the field is already null.
                /// </summary>
                public void Dispose()
                {
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                    var2_filter = null;
                }

                #endregion
            }
        }

        /// <summary>
        /// Middle filter of its chain. It passes on the ITR4 nodes from seq705_filter whose first
        /// ScheduleCGFor4 child has at least one ShortTermCapGainFor4 child. Combined with
        /// seq705_filter's test, this ensures that both First calls in seq703_filter's test find an
        /// element.
        /// </summary>
        private class seq704_filter : System.Collections.IEnumerable
        {
            /// <summary>
            /// Input sequence, handed unchanged to seq705_filter, which reads its first item.
            /// </summary>
            System.Collections.IEnumerable var1_filter_elements_qname;
            #region seq704_filter constructors

            /// <summary>
            /// Only stores the input; no node is read until an enumerator is advanced.
            /// </summary>
            public seq704_filter(System.Collections.IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }

            #endregion

            #region IEnumerable Members

            public System.Collections.IEnumerator GetEnumerator()
            {
                // New enumerator per call, each with its own state and inner seq705_filter
                // enumerator.
                return new seq704_filter.Enumerator(this);
            }

            #endregion

            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                /// <summary>
                /// Last ITR4 node that passed the test.
                /// </summary>
                object current;
                /// <summary>
                /// Count of nodes passed on, reported through Position.
                /// </summary>
                int pos;
                MappingMapToExcel_file_4.seq704_filter closure;
                /// <summary>
                /// Enumerator over seq705_filter. It is opened in state 1, resumed in state 2, and
                /// disposed in state 3 or by Dispose.
                /// </summary>
                IEnumerator var2_filter;
                /// <summary>
                /// Starts at 1 so the first MoveNext opens the inner enumerator. 0 means finished.
                /// </summary>
                int state = 1;

                #region seq704_filter.Enumerator constructors

                public Enumerator(MappingMapToExcel_file_4.seq704_filter closure)
                {
                    this.closure = closure;
                }

                #endregion

                #region IEnumerator Members

                public void Reset()
                {
                    // Marks the enumerator finished and zeroes the count, so MoveNext returns
                    // false from then on.
                    state = 0;
                    pos = 0;
                }

                public int Position
                {
                    get { return pos; }
                }

                public object Current
                {
                    get { return current; }
                }

                /// <summary>
                /// Same three-step cycle as seq703_filter's enumerator, one level shallower.
                /// Example: if seq705_filter yields P and Q and only Q's first ScheduleCGFor4 has a
                /// ShortTermCapGainFor4 child, the first call returns Q with Position 1 and the
                /// second returns false.
                /// </summary>
                public bool MoveNext()
                {
                    while (state != 0) 
                    {
                        switch (state)
                        {
                            case 1:
                                state = 2;
                                // Opening the inner filter lazily keeps the input unread until the
                                // first call.
                                var2_filter = new seq705_filter(closure.var1_filter_elements_qname).GetEnumerator();
                                break;
                            case 2:
                                while (var2_filter.MoveNext())
                                {
                                    // Only the first ScheduleCGFor4 child is searched.
                                    // seq705_filter has already guaranteed that at least one
                                    // exists.
                                    if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ShortTermCapGainFor4", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor4", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
                                    {
                                        current = var2_filter.Current;
                                        pos++;
                                        return true;
                                    }
                                }
                                // Falls through the while loop to state 3 in the same call.
                                state = 3;
                                break;
                            case 3:
                                state = 0;
                                // Disposes the exhausted inner enumerator and nulls the field so
                                // it is not disposed again through Dispose.
                                Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                                var2_filter = null;
                                return false;
                        }
                    }
                    return false;
                }

                #endregion

                #region IDisposable Members

                /// <summary>
                /// Needed only when enumeration stops early. It releases the seq705_filter
                /// enumerator that is still open.
                /// </summary>
                public void Dispose()
                {
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                    var2_filter = null;
                }

                #endregion
            }
        }

        /// <summary>
        /// Innermost filter. It takes the first item of the input, lists that item's ITR4 children
        /// in the ITR4 namespace, and passes on those with at least one ScheduleCGFor4 child. Later
        /// items of the input are never read.
        /// </summary>
        private class seq705_filter : System.Collections.IEnumerable
        {
            /// <summary>
            /// Input sequence, used only for its first item.
            /// </summary>
            System.Collections.IEnumerable var1_filter_elements_qname;
            #region seq705_filter constructors

            /// <summary>
            /// Stores the input; First is applied only when MoveNext runs.
            /// </summary>
            public seq705_filter(System.Collections.IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }

            #endregion

            #region IEnumerable Members

            public System.Collections.IEnumerator GetEnumerator()
            {
                // Each walk gets a fresh enumerator and therefore a fresh FilterElements
                // enumeration.
                return new seq705_filter.Enumerator(this);
            }

            #endregion

            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                /// <summary>
                /// Last ITR4 node that had a ScheduleCGFor4 child.
                /// </summary>
                object current;
                /// <summary>
                /// Count of nodes passed on so far.
                /// </summary>
                int pos;
                MappingMapToExcel_file_4.seq705_filter closure;
                /// <summary>
                /// Enumerator over the ITR4 children of the input's first item. It is created in
                /// state 1 and disposed in state 3 or by Dispose.
                /// </summary>
                IEnumerator var2_filter_elements_qname;
                /// <summary>
                /// 1 before the first call, 2 while scanning children, 3 when they are used up, 0
                /// when finished.
                /// </summary>
                int state = 1;

                #region seq705_filter.Enumerator constructors

                public Enumerator(MappingMapToExcel_file_4.seq705_filter closure)
                {
                    this.closure = closure;
                }

                #endregion

                #region IEnumerator Members

                public void Reset()
                {
                    // Marks the enumerator finished and clears the count.
                    state = 0;
                    pos = 0;
                }

                public int Position
                {
                    get { return pos; }
                }

                public object Current
                {
                    get { return current; }
                }

                /// <summary>
                /// Scans the ITR4 children of the input's first item and returns each one that has
                /// a ScheduleCGFor4 child, resuming from the same place on the next call. Example:
                /// if that item has ITR4 children X and Y and only Y has ScheduleCGFor4, the first
                /// call returns Y with Position 1 and the second returns false.
                /// </summary>
                public bool MoveNext()
                {
                    while (state != 0) 
                    {
                        switch (state)
                        {
                            case 1:
                                state = 2;
                                // Only the first item of the input is read. With several input
                                // items, only the ITR4 children of the first item are listed.
                                var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                                // Goes back round the loop to state 2 so the scan starts in this
                                // same call.
                                break;
                            case 2:
                                while (var2_filter_elements_qname.MoveNext())
                                {
                                    // Any ScheduleCGFor4 child satisfies Exists here, but the
                                    // outer filters and the value reads then look only under the
                                    // first one.
                                    if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor4", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
                                    {
                                        current = var2_filter_elements_qname.Current;
                                        pos++;
                                        return true;
                                    }
                                }
                                // All children scanned; state 3 runs next in the same call.
                                state = 3;
                                break;
                            case 3:
                                state = 0;
                                // Releases the child enumerator once exhausted and clears it so
                                // Dispose does not pass it on again.
                                Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                                var2_filter_elements_qname = null;
                                return false;
                        }
                    }
                    return false;
                }

                #endregion

                #region IDisposable Members

                public void Dispose()
                {
                    // Releases the child enumerator if the caller abandons the sequence while
                    // state is 2.
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                    var2_filter_elements_qname = null;
                }

                #endregion
            }
        }

        /// <summary>
        /// Three-item sequence of the same shape as seq702_seq_: two attribute nodes followed by a
        /// number. Here the number is read from DednUs54s under CapGainSlumpSale,
        /// ShortTermCapGainFor4 and ScheduleCGFor4.
        /// </summary>
        private class seq706_seq_ : System.Collections.IEnumerable
        {
            /// <summary>
            /// Node returned as the first item.
            /// </summary>
            Altova.Mapforce.IMFNode var1_create_attribute_qname;
            /// <summary>
            /// Node returned as the second item.
            /// </summary>
            Altova.Mapforce.IMFNode var2_create_attribute_qname;
            /// <summary>
            /// Start of the four-level path read for the third item.
            /// </summary>
            Altova.Mapforce.IMFNode var3_current;
            #region seq706_seq_ constructors

            /// <summary>
            /// Stores the three nodes as given; nothing is read from var3_current until the third
            /// MoveNext.
            /// </summary>
            public seq706_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
                this.var3_current = var3_current;
            }

            #endregion

            #region IEnumerable Members

            public System.Collections.IEnumerator GetEnumerator()
            {
                // Each enumerator walks the three items independently and recomputes the value
                // when it reaches its third step.
                return new seq706_seq_.Enumerator(this);
            }

            #endregion

            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                object current;
                int pos;
                MappingMapToExcel_file_4.seq706_seq_ closure;
                /// <summary>
                /// 1, 2 and 3 select which item comes next; 0 means all three have been returned.
                /// </summary>
                int state = 1;

                #region seq706_seq_.Enumerator constructors

                public Enumerator(MappingMapToExcel_file_4.seq706_seq_ closure)
                {
                    this.closure = closure;
                }

                #endregion

                #region IEnumerator Members

                public void Reset()
                {
                    // Marks the sequence finished; MoveNext then returns false and the value is
                    // not read.
                    state = 0;
                    pos = 0;
                }

                public int Position
                {
                    get { return pos; }
                }

                public object Current
                {
                    get { return current; }
                }

                /// <summary>
                /// Returns the two stored nodes and then the computed value, one per call, with pos
                /// reaching 3. Every call after that returns false.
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
                                // State is cleared before the value is computed, so the sequence
                                // counts as finished even if the computation throws.
                                state = 0;
                                // Follows the first matching child at each level from var3_current
                                // and parses the element's text as a decimal. Unlike the
                                // seq702_seq_ and seq710_seq_ reads, this one routes the whole
                                // number through DecimalToULong and ULongToDecimal. Example: text
                                // 5000 becomes the decimal 5000, which is turned into the double
                                // 5000 and then into its string.
                                current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DednUs54s", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CapGainSlumpSale", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ShortTermCapGainFor4", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor4", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
                                pos++;
                                return true;
                        }
                    }
                    return false;
                }

                #endregion

                #region IDisposable Members

                /// <summary>
                /// Nothing to release; this enumerator opens no inner enumerator.
                /// </summary>
                public void Dispose()
                {
                }

                #endregion
            }
        }

        /// <summary>
        /// Same test as seq703_filter, applied on its own chain of seq708_filter and seq709_filter.
        /// It passes on the ITR4 nodes whose first ScheduleCGFor4 child's first
        /// ShortTermCapGainFor4 child has a CapGainSlumpSale child.
        /// </summary>
        private class seq707_filter : System.Collections.IEnumerable
        {
            /// <summary>
            /// Input sequence, passed unchanged to seq708_filter.
            /// </summary>
            System.Collections.IEnumerable var1_filter_elements_qname;
            #region seq707_filter constructors

            public seq707_filter(System.Collections.IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }

            #endregion

            #region IEnumerable Members

            public System.Collections.IEnumerator GetEnumerator()
            {
                // Fresh enumerator per call, sharing only the stored input.
                return new seq707_filter.Enumerator(this);
            }

            #endregion

            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                object current;
                int pos;
                MappingMapToExcel_file_4.seq707_filter closure;
                /// <summary>
                /// Enumerator over seq708_filter, kept open between calls while state is 2.
                /// </summary>
                IEnumerator var2_filter;
                /// <summary>
                /// Starts at 1 so the first MoveNext builds the inner chain.
                /// </summary>
                int state = 1;

                #region seq707_filter.Enumerator constructors

                public Enumerator(MappingMapToExcel_file_4.seq707_filter closure)
                {
                    this.closure = closure;
                }

                #endregion

                #region IEnumerator Members

                public void Reset()
                {
                    // Marks the enumerator finished and zeroes Position.
                    state = 0;
                    pos = 0;
                }

                public int Position
                {
                    get { return pos; }
                }

                public object Current
                {
                    get { return current; }
                }

                /// <summary>
                /// Opens seq708_filter's enumerator once, then returns each node that passes the
                /// test, resuming after the last match on the next call. Example: with inner nodes
                /// A and B where only B passes, the first call returns B with Position 1 and the
                /// second returns false.
                /// </summary>
                public bool MoveNext()
                {
                    while (state != 0) 
                    {
                        switch (state)
                        {
                            case 1:
                                state = 2;
                                // Building the chain here keeps the whole chain unread until the
                                // first MoveNext.
                                var2_filter = new seq708_filter(closure.var1_filter_elements_qname).GetEnumerator();
                                break;
                            case 2:
                                while (var2_filter.MoveNext())
                                {
                                    // Only the first ScheduleCGFor4 and its first
                                    // ShortTermCapGainFor4 are searched for a CapGainSlumpSale
                                    // child.
                                    if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CapGainSlumpSale", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ShortTermCapGainFor4", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor4", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))
                                    {
                                        current = var2_filter.Current;
                                        pos++;
                                        return true;
                                    }
                                }
                                // Inner sequence used up; state 3 runs next without leaving the
                                // while loop.
                                state = 3;
                                break;
                            case 3:
                                state = 0;
                                // Releases and clears the exhausted inner enumerator before
                                // reporting the end.
                                Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                                var2_filter = null;
                                return false;
                        }
                    }
                    return false;
                }

                #endregion

                #region IDisposable Members

                public void Dispose()
                {
                    // Releases the inner enumerator when iteration is abandoned early; after a
                    // full run the field is already null.
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                    var2_filter = null;
                }

                #endregion
            }
        }

        /// <summary>
        /// Middle filter for seq707_filter. It keeps the ITR4 nodes from seq709_filter whose first
        /// ScheduleCGFor4 child has a ShortTermCapGainFor4 child.
        /// </summary>
        private class seq708_filter : System.Collections.IEnumerable
        {
            /// <summary>
            /// Input sequence, passed unchanged to seq709_filter.
            /// </summary>
            System.Collections.IEnumerable var1_filter_elements_qname;
            #region seq708_filter constructors

            public seq708_filter(System.Collections.IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }

            #endregion

            #region IEnumerable Members

            public System.Collections.IEnumerator GetEnumerator()
            {
                // Each call gets its own state and its own seq709_filter enumerator.
                return new seq708_filter.Enumerator(this);
            }

            #endregion

            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                object current;
                int pos;
                MappingMapToExcel_file_4.seq708_filter closure;
                /// <summary>
                /// Enumerator over seq709_filter, opened in state 1 and disposed in state 3 or by
                /// Dispose.
                /// </summary>
                IEnumerator var2_filter;
                int state = 1;

                #region seq708_filter.Enumerator constructors

                public Enumerator(MappingMapToExcel_file_4.seq708_filter closure)
                {
                    this.closure = closure;
                }

                #endregion

                #region IEnumerator Members

                public void Reset()
                {
                    // Marks the enumerator finished and zeroes the count.
                    state = 0;
                    pos = 0;
                }

                public int Position
                {
                    get { return pos; }
                }

                public object Current
                {
                    get { return current; }
                }

                /// <summary>
                /// Pulls nodes from seq709_filter and returns each one that has a
                /// ShortTermCapGainFor4 child under its first ScheduleCGFor4, one per call, then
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
                                // The inner filter is created on the first call only, because
                                // state then moves to 2.
                                var2_filter = new seq709_filter(closure.var1_filter_elements_qname).GetEnumerator();
                                break;
                            case 2:
                                while (var2_filter.MoveNext())
                                {
                                    // seq709_filter has already ensured a ScheduleCGFor4 child, so
                                    // First here finds an element.
                                    if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ShortTermCapGainFor4", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor4", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
                                    {
                                        current = var2_filter.Current;
                                        pos++;
                                        return true;
                                    }
                                }
                                // No more inner nodes; the while loop continues to state 3.
                                state = 3;
                                break;
                            case 3:
                                state = 0;
                                // Disposes and nulls the inner enumerator once it is exhausted.
                                Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                                var2_filter = null;
                                return false;
                        }
                    }
                    return false;
                }

                #endregion

                #region IDisposable Members

                public void Dispose()
                {
                    // Releases the seq709_filter enumerator if enumeration stops early.
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                    var2_filter = null;
                }

                #endregion
            }
        }

        /// <summary>
        /// Innermost filter for seq707_filter. It lists the ITR4 children of the input's first item
        /// and keeps those with at least one ScheduleCGFor4 child.
        /// </summary>
        private class seq709_filter : System.Collections.IEnumerable
        {
            /// <summary>
            /// Input sequence; only its first item is read.
            /// </summary>
            System.Collections.IEnumerable var1_filter_elements_qname;
            #region seq709_filter constructors

            public seq709_filter(System.Collections.IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }

            #endregion

            #region IEnumerable Members

            public System.Collections.IEnumerator GetEnumerator()
            {
                // Fresh enumerator for each walk.
                return new seq709_filter.Enumerator(this);
            }

            #endregion

            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                object current;
                int pos;
                MappingMapToExcel_file_4.seq709_filter closure;
                /// <summary>
                /// Enumerator over the ITR4 children, created on the first MoveNext.
                /// </summary>
                IEnumerator var2_filter_elements_qname;
                int state = 1;

                #region seq709_filter.Enumerator constructors

                public Enumerator(MappingMapToExcel_file_4.seq709_filter closure)
                {
                    this.closure = closure;
                }

                #endregion

                #region IEnumerator Members

                public void Reset()
                {
                    // Marks the enumerator finished and zeroes the count.
                    state = 0;
                    pos = 0;
                }

                public int Position
                {
                    get { return pos; }
                }

                public object Current
                {
                    get { return current; }
                }

                /// <summary>
                /// Returns, one per call, each ITR4 child that has a ScheduleCGFor4 child, then
                /// false. Example: children X, Y and Z where X and Z qualify give X with Position
                /// 1, Z with Position 2, then false.
                /// </summary>
                public bool MoveNext()
                {
                    while (state != 0) 
                    {
                        switch (state)
                        {
                            case 1:
                                state = 2;
                                // First restricts the search to the input's first item, even when
                                // the input holds more.
                                var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                                break;
                            case 2:
                                while (var2_filter_elements_qname.MoveNext())
                                {
                                    // Exists is true for one or more ScheduleCGFor4 children.
                                    if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor4", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
                                    {
                                        current = var2_filter_elements_qname.Current;
                                        pos++;
                                        return true;
                                    }
                                }
                                // All children scanned; state 3 disposes the enumerator in the
                                // same call.
                                state = 3;
                                break;
                            case 3:
                                state = 0;
                                // Clears the field after disposing so Dispose does not receive the
                                // finished enumerator.
                                Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                                var2_filter_elements_qname = null;
                                return false;
                        }
                    }
                    return false;
                }

                #endregion

                #region IDisposable Members

                public void Dispose()
                {
                    // Releases the child enumerator if the caller stops while state is 2.
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                    var2_filter_elements_qname = null;
                }

                #endregion
            }
        }

        /// <summary>
        /// Three-item sequence of the same shape as seq702_seq_, with the value read from
        /// NetCGSlumpSale under CapGainSlumpSale, ShortTermCapGainFor4 and ScheduleCGFor4 of
        /// var3_current.
        /// </summary>
        private class seq710_seq_ : System.Collections.IEnumerable
        {
            /// <summary>
            /// First item returned.
            /// </summary>
            Altova.Mapforce.IMFNode var1_create_attribute_qname;
            /// <summary>
            /// Second item returned.
            /// </summary>
            Altova.Mapforce.IMFNode var2_create_attribute_qname;
            /// <summary>
            /// Node the four-level value path starts from.
            /// </summary>
            Altova.Mapforce.IMFNode var3_current;
            #region seq710_seq_ constructors

            /// <summary>
            /// Stores the nodes only; the value is computed during the third MoveNext.
            /// </summary>
            public seq710_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
                this.var3_current = var3_current;
            }

            #endregion

            #region IEnumerable Members

            public System.Collections.IEnumerator GetEnumerator()
            {
                return new seq710_seq_.Enumerator(this);
            }

            #endregion

            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                object current;
                int pos;
                MappingMapToExcel_file_4.seq710_seq_ closure;
                /// <summary>
                /// Selects the next of the three items; 0 means done.
                /// </summary>
                int state = 1;

                #region seq710_seq_.Enumerator constructors

                public Enumerator(MappingMapToExcel_file_4.seq710_seq_ closure)
                {
                    this.closure = closure;
                }

                #endregion

                #region IEnumerator Members

                public void Reset()
                {
                    // Marks the sequence finished so no further items or values are produced.
                    state = 0;
                    pos = 0;
                }

                public int Position
                {
                    get { return pos; }
                }

                public object Current
                {
                    get { return current; }
                }

                /// <summary>
                /// Returns the first stored node, then the second, then the NetCGSlumpSale value,
                /// and then false on every later call.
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
                                // Takes the first match at each level, parses the text as a
                                // decimal, and passes it through the integer and signed long
                                // conversions before DoubleToString. The string therefore comes
                                // from a whole number. Example: text 800 is emitted from the
                                // double 800.
                                current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.LongToDecimal(Altova.CoreTypes.DecimalToLong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("NetCGSlumpSale", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CapGainSlumpSale", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ShortTermCapGainFor4", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor4", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
                                pos++;
                                return true;
                        }
                    }
                    return false;
                }

                #endregion

                #region IDisposable Members

                /// <summary>
                /// No inner enumerator exists, so there is nothing to release.
                /// </summary>
                public void Dispose()
                {
                }

                #endregion
            }
        }

        /// <summary>
        /// Outer filter of a two-level chain. It passes on the ITR4 nodes from seq712_filter whose
        /// first ScheduleCGFor4 child has at least one ShortTermCapGainFor4 child, which is the
        /// prefix that seq713_seq_ reads its value under.
        /// </summary>
        private class seq711_filter : System.Collections.IEnumerable
        {
            /// <summary>
            /// Input sequence, passed unchanged to seq712_filter.
            /// </summary>
            System.Collections.IEnumerable var1_filter_elements_qname;
            #region seq711_filter constructors

            public seq711_filter(System.Collections.IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }

            #endregion

            #region IEnumerable Members

            public System.Collections.IEnumerator GetEnumerator()
            {
                // Each call starts an independent walk with its own seq712_filter enumerator.
                return new seq711_filter.Enumerator(this);
            }

            #endregion

            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                object current;
                int pos;
                MappingMapToExcel_file_4.seq711_filter closure;
                /// <summary>
                /// Enumerator over seq712_filter, opened in state 1 and disposed in state 3 or by
                /// Dispose.
                /// </summary>
                IEnumerator var2_filter;
                int state = 1;

                #region seq711_filter.Enumerator constructors

                public Enumerator(MappingMapToExcel_file_4.seq711_filter closure)
                {
                    this.closure = closure;
                }

                #endregion

                #region IEnumerator Members

                public void Reset()
                {
                    // Marks the enumerator finished and zeroes the count.
                    state = 0;
                    pos = 0;
                }

                public int Position
                {
                    get { return pos; }
                }

                public object Current
                {
                    get { return current; }
                }

                /// <summary>
                /// Opens seq712_filter's enumerator on the first call and then returns qualifying
                /// nodes one per call. Example: inner nodes M and N where only M qualifies give M
                /// with Position 1, then false.
                /// </summary>
                public bool MoveNext()
                {
                    while (state != 0) 
                    {
                        switch (state)
                        {
                            case 1:
                                state = 2;
                                // Lazily builds the inner filter, so the input is untouched until
                                // this runs.
                                var2_filter = new seq712_filter(closure.var1_filter_elements_qname).GetEnumerator();
                                break;
                            case 2:
                                while (var2_filter.MoveNext())
                                {
                                    // Only the first ScheduleCGFor4 is searched; seq712_filter has
                                    // ensured that one exists.
                                    if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ShortTermCapGainFor4", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor4", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
                                    {
                                        current = var2_filter.Current;
                                        pos++;
                                        return true;
                                    }
                                }
                                // Inner nodes used up; state 3 runs in this same call.
                                state = 3;
                                break;
                            case 3:
                                state = 0;
                                // Releases the exhausted enumerator and clears the field before
                                // returning false.
                                Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                                var2_filter = null;
                                return false;
                        }
                    }
                    return false;
                }

                #endregion

                #region IDisposable Members

                public void Dispose()
                {
                    // Releases seq712_filter's enumerator if the caller stops early.
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                    var2_filter = null;
                }

                #endregion
            }
        }

        /// <summary>
        /// Innermost filter for seq711_filter. It lists the ITR4 children of the input's first item
        /// and passes on those with at least one ScheduleCGFor4 child.
        /// </summary>
        private class seq712_filter : System.Collections.IEnumerable
        {
            /// <summary>
            /// Input sequence; only its first item is used.
            /// </summary>
            System.Collections.IEnumerable var1_filter_elements_qname;
            #region seq712_filter constructors

            public seq712_filter(System.Collections.IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }

            #endregion

            #region IEnumerable Members

            public System.Collections.IEnumerator GetEnumerator()
            {
                // Fresh enumerator and fresh child enumeration for each walk.
                return new seq712_filter.Enumerator(this);
            }

            #endregion

            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                object current;
                int pos;
                MappingMapToExcel_file_4.seq712_filter closure;
                /// <summary>
                /// Enumerator over the ITR4 children, created on the first MoveNext.
                /// </summary>
                IEnumerator var2_filter_elements_qname;
                int state = 1;

                #region seq712_filter.Enumerator constructors

                public Enumerator(MappingMapToExcel_file_4.seq712_filter closure)
                {
                    this.closure = closure;
                }

                #endregion

                #region IEnumerator Members

                public void Reset()
                {
                    // Marks the enumerator finished and zeroes the count.
                    state = 0;
                    pos = 0;
                }

                public int Position
                {
                    get { return pos; }
                }

                public object Current
                {
                    get { return current; }
                }

                /// <summary>
                /// Scans the ITR4 children of the input's first item and returns each one with a
                /// ScheduleCGFor4 child, resuming from the same place on the next call, then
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
                                // Later items of the input are ignored because First picks only
                                // the leading one.
                                var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                                break;
                            case 2:
                                while (var2_filter_elements_qname.MoveNext())
                                {
                                    // Any ScheduleCGFor4 child is enough; seq711_filter then looks
                                    // under the first one only.
                                    if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor4", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
                                    {
                                        current = var2_filter_elements_qname.Current;
                                        pos++;
                                        return true;
                                    }
                                }
                                // All children examined; state 3 follows in the same call.
                                state = 3;
                                break;
                            case 3:
                                state = 0;
                                // Disposes the child enumerator once exhausted and nulls it.
                                Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                                var2_filter_elements_qname = null;
                                return false;
                        }
                    }
                    return false;
                }

                #endregion

                #region IDisposable Members

                public void Dispose()
                {
                    // Releases the child enumerator if iteration is abandoned while state is 2.
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                    var2_filter_elements_qname = null;
                }

                #endregion
            }
        }

        /// <summary>
        /// Three-item sequence: two attribute nodes, then a number read from NRIAssetSec48. Unlike
        /// the other value reads, that element sits directly under ShortTermCapGainFor4, three
        /// levels below var3_current.
        /// </summary>
        private class seq713_seq_ : System.Collections.IEnumerable
        {
            /// <summary>
            /// Returned as the first item.
            /// </summary>
            Altova.Mapforce.IMFNode var1_create_attribute_qname;
            /// <summary>
            /// Returned as the second item.
            /// </summary>
            Altova.Mapforce.IMFNode var2_create_attribute_qname;
            /// <summary>
            /// Node the three-level value path starts from.
            /// </summary>
            Altova.Mapforce.IMFNode var3_current;
            #region seq713_seq_ constructors

            /// <summary>
            /// Stores the nodes; the value is read only during the third MoveNext.
            /// </summary>
            public seq713_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
                this.var3_current = var3_current;
            }

            #endregion

            #region IEnumerable Members

            public System.Collections.IEnumerator GetEnumerator()
            {
                return new seq713_seq_.Enumerator(this);
            }

            #endregion

            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                object current;
                int pos;
                MappingMapToExcel_file_4.seq713_seq_ closure;
                /// <summary>
                /// 1, 2 and 3 pick the next item; 0 ends the sequence.
                /// </summary>
                int state = 1;

                #region seq713_seq_.Enumerator constructors

                public Enumerator(MappingMapToExcel_file_4.seq713_seq_ closure)
                {
                    this.closure = closure;
                }

                #endregion

                #region IEnumerator Members

                public void Reset()
                {
                    // Marks the sequence finished; later MoveNext calls return false.
                    state = 0;
                    pos = 0;
                }

                public int Position
                {
                    get { return pos; }
                }

                public object Current
                {
                    get { return current; }
                }

                /// <summary>
                /// Returns the two stored nodes and then the NRIAssetSec48 value, one per call,
                /// with pos ending at 3, then false.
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
                                // Walks ScheduleCGFor4, ShortTermCapGainFor4 and NRIAssetSec48,
                                // taking the first match at each level. The text is parsed as a
                                // decimal and passed through the integer and signed long
                                // conversions, so DoubleToString receives a whole number. Example:
                                // text 300 is emitted from the double 300.
                                current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.LongToDecimal(Altova.CoreTypes.DecimalToLong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("NRIAssetSec48", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ShortTermCapGainFor4", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor4", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));
                                pos++;
                                return true;
                        }
                    }
                    return false;
                }

                #endregion

                #region IDisposable Members

                /// <summary>
                /// Nothing to release; no inner enumerator is opened.
                /// </summary>
                public void Dispose()
                {
                }

                #endregion
            }
        }

        private partial class seq714_filter : System.Collections.IEnumerable
        {
            /// <summary>
            /// Input sequence this filter is built over.
            /// </summary>
            System.Collections.IEnumerable var1_filter_elements_qname;
        }
    }
}
