/*
 * Builds lazy, nested node sequences that select "ITR3" elements and pull amounts out of their
 * "ScheduleCYLA" / "Salary" / "IncCYLA" sub-elements, for the MappingMapToExcel_file_3 mapping.
 * The *_filter classes wrap an input sequence and yield only the ITR3 elements under its first
 * item whose path to a given child exists. seq925_filter and seq928_filter stack a second, deeper
 * check on top of a fresh seq926_filter or seq929_filter. The *_seq_ classes yield, for one
 * current node, a fixed series of three items: a supplied attribute node, a new attribute with the
 * value "n", and one amount read from that node as text. Every sequence keeps its inputs in fields
 * and builds a new state-machine Enumerator for each GetEnumerator call, so work happens only as
 * MoveNext is called.
 */
namespace XmlToDataSet {
    using System;
    using System.Xml.Schema;
    using System.Collections;
    using System.Collections.Generic;
    using Altova.Types;
    using Altova.Mapforce;
    
    // MappingMapToExcel_file_3 : MapForce mapping
    public partial class MappingMapToExcel_file_3 : Altova.TraceProvider
    {
        #region Sequences

        private partial class seq922_join : IEnumerable
        {
            #region Sequence implementation

            private partial class Enumerator: IMFEnumerator
            {
                #region Dispose
                // Implements the System.IDisposable.Dispose method
                public void Dispose()
                {
                    // Releases each nested filter enumerator this join may be holding and clears
                    // the field right after. A later Dispose call, or any code that checks the
                    // field, then no longer reaches an enumerator that has already been released.
                    // The filters are released in the same fixed order every time.
                    MFEnumerator.Dispose(var2_filter);
                    var2_filter = null;
                    MFEnumerator.Dispose(var6_filter);
                    var6_filter = null;
                    MFEnumerator.Dispose(var8_filter);
                    var8_filter = null;
                    MFEnumerator.Dispose(var10_filter);
                    var10_filter = null;
                    MFEnumerator.Dispose(var12_filter);
                    var12_filter = null;
                    MFEnumerator.Dispose(var14_filter);
                    var14_filter = null;
                    MFEnumerator.Dispose(var16_filter);
                    var16_filter = null;
                    MFEnumerator.Dispose(var18_filter);
                    var18_filter = null;
                    MFEnumerator.Dispose(var20_filter);
                    var20_filter = null;
                    MFEnumerator.Dispose(var22_filter);
                    var22_filter = null;
                    MFEnumerator.Dispose(var24_filter);
                    var24_filter = null;
                    MFEnumerator.Dispose(var26_filter);
                    var26_filter = null;
                    MFEnumerator.Dispose(var28_filter);
                    var28_filter = null;
                    MFEnumerator.Dispose(var30_filter);
                    var30_filter = null;
                    MFEnumerator.Dispose(var32_filter);
                    var32_filter = null;
                    MFEnumerator.Dispose(var34_filter);
                    var34_filter = null;
                    MFEnumerator.Dispose(var36_filter);
                    var36_filter = null;
                    MFEnumerator.Dispose(var38_filter);
                    var38_filter = null;
                    MFEnumerator.Dispose(var40_filter);
                    var40_filter = null;
                    MFEnumerator.Dispose(var42_filter);
                    var42_filter = null;
                    MFEnumerator.Dispose(var44_filter);
                    var44_filter = null;
                    MFEnumerator.Dispose(var46_filter);
                    var46_filter = null;
                    MFEnumerator.Dispose(var48_filter);
                    var48_filter = null;
                    MFEnumerator.Dispose(var50_filter);
                    var50_filter = null;
                    MFEnumerator.Dispose(var52_filter);
                    var52_filter = null;
                    MFEnumerator.Dispose(var54_filter);
                    var54_filter = null;
                    MFEnumerator.Dispose(var56_filter);
                    var56_filter = null;
                    MFEnumerator.Dispose(var58_filter);
                    var58_filter = null;
                    MFEnumerator.Dispose(var60_filter);
                    var60_filter = null;
                    MFEnumerator.Dispose(var62_filter);
                    var62_filter = null;
                    MFEnumerator.Dispose(var64_filter);
                    var64_filter = null;
                    MFEnumerator.Dispose(var66_filter);
                    var66_filter = null;
                    MFEnumerator.Dispose(var68_filter);
                    var68_filter = null;
                    MFEnumerator.Dispose(var70_filter);
                    var70_filter = null;
                    MFEnumerator.Dispose(var72_filter);
                    var72_filter = null;
                    MFEnumerator.Dispose(var74_filter);
                    var74_filter = null;
                    MFEnumerator.Dispose(var76_filter);
                    var76_filter = null;
                    MFEnumerator.Dispose(var78_filter);
                    var78_filter = null;
                    MFEnumerator.Dispose(var80_filter);
                    var80_filter = null;
                    MFEnumerator.Dispose(var82_filter);
                    var82_filter = null;
                    MFEnumerator.Dispose(var84_filter);
                    var84_filter = null;
                    MFEnumerator.Dispose(var86_filter);
                    var86_filter = null;
                    MFEnumerator.Dispose(var88_filter);
                    var88_filter = null;
                    MFEnumerator.Dispose(var90_filter);
                    var90_filter = null;
                    MFEnumerator.Dispose(var92_filter);
                    var92_filter = null;
                    MFEnumerator.Dispose(var94_filter);
                    var94_filter = null;
                    MFEnumerator.Dispose(var96_filter);
                    var96_filter = null;
                }
                #endregion
            }
            #endregion
        }

        /// <summary>
        /// Yields each "ITR3" child element of the first item of the input sequence that has a
        /// "Salary" element under its first "ScheduleCYLA" child. Elements that fail this test are
        /// skipped and not replaced by any placeholder, so the output can be shorter than the input
        /// or empty.
        /// </summary>
        private class seq923_filter : IEnumerable
        {
            /// <summary>
            /// Input sequence handed in by the caller. Only its first item is ever read, and it is
            /// read again each time a new enumerator starts.
            /// </summary>
            private IEnumerable var1_filter_elements_qname;

            public seq923_filter(IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }

            #region Sequence implementation

            /// <summary>
            /// Returns a new Enumerator on every call, so the sequence can be walked more than
            /// once. Each walk filters the input again from scratch.
            /// </summary>
            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            private class Enumerator: IMFEnumerator
            {
                #region Current property
                object current;

                public object Current 
                {
                    get
                    {
                        return current;
                    }
                }
                #endregion

                #region Position property
                /// <summary>
                /// Counts the items yielded so far. After the first successful MoveNext it is 1, so
                /// it gives the 1-based position of Current.
                /// </summary>
                int pos = 0;

                public int Position
                {
                    get
                    {
                        return pos;
                    }
                }
                #endregion

                private seq923_filter closure;
                /// <summary>
                /// Enumerator over the ITR3 children of the input's first item. It is created on
                /// the first MoveNext and released when the walk ends or on Dispose.
                /// </summary>
                private IEnumerator var2_filter_elements_qname;

                public Enumerator(seq923_filter closure)
                {
                    this.closure = closure;
                }

                /// <summary>
                /// Resume point of MoveNext. 1 means not started, 2 means inside the candidate
                /// loop, 3 means the candidates are used up, and 0 means finished, which makes
                /// MoveNext return false at once.
                /// </summary>
                int state = 1;

                /// <summary>
                /// Works like a hand-written iterator. The switch jumps back into the loop at the
                /// spot where the last call returned, so each call moves the inner enumerator only
                /// as far as the next element that passes the test.
                /// </summary>
                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
                            // On the first call the break leaves the switch and falls into the
                            // setup code below. That code creates the candidate enumerator only
                            // once.
                            case 1: 
                                break;
                            case 2: 
                                goto L0;
                            case 3: 
                                goto L1;
                            // Any state value outside 1 to 3, other than 0, sends control back to
                            // the while test without doing anything.
                            default: continue;
                        }
                        state = 2;
                        // Creates the QName ITR3 in its namespace and takes only the first item of
                        // the input with First. It then lists that item's ITR3 children. Later
                        // items of the input are never looked at.
                        var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator(); L0: 
                        while (true)
                        {
                            state = 2;
                            // Once no candidates are left, control goes to the cleanup label
                            // instead of yielding, so an input with no ITR3 children gives an
                            // empty sequence.
                            if (!var2_filter_elements_qname.MoveNext())
                            {
                                state = 3; goto L1;
                            }
                            // Tests only the first ScheduleCYLA child of the candidate. A Salary
                            // element under a second ScheduleCYLA is not seen, so that candidate
                            // is skipped. On a match the break leaves the loop so the element can
                            // be yielded.
                            if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Salary", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current))))) break;
                            state = 2;
                        }
                        // Stores the matching element, bumps pos and returns true. The state stays
                        // 2, so the next call jumps to L0 and moves on from this candidate. L1
                        // marks the end-of-sequence path.
                        current = var2_filter_elements_qname.Current; pos++; return true; L1: 
                        state = 0;
                        // Setting state to 0 before releasing the enumerator means any further
                        // MoveNext returns false without touching the released enumerator.
                        MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null; return false;
                    }
                    // Reached only when MoveNext is called after the state has already become 0.
                    return false;
                }

                #region Reset
                public void Reset()
                {
                    state = 0;
                    pos = 0;
                }
                #endregion

                #region Dispose
                // Implements the System.IDisposable.Dispose method
                public void Dispose()
                {
                    // Allows the walk to be dropped early. It releases the candidate enumerator
                    // even if the end of the sequence was never reached.
                    MFEnumerator.Dispose(var2_filter_elements_qname);
                    var2_filter_elements_qname = null;
                }
                #endregion
            }
            #endregion
        }

        /// <summary>
        /// Yields exactly three items for one node, always in this order: the attribute node it was
        /// given, a new attribute named by var2_create_qname with the value "n", and a text form of
        /// the IncOfCurYrUnderThatHead amount. This amount is found under ScheduleCYLA / Salary /
        /// IncCYLA of var3_current.
        /// </summary>
        private class seq924_seq_ : IEnumerable
        {
            /// <summary>
            /// An attribute node built by the caller. It is passed through unchanged as the first
            /// item.
            /// </summary>
            private IMFNode var1_create_attribute_qname;
            /// <summary>
            /// Name used for the second item, which is an attribute with the value "n".
            /// </summary>
            private QName var2_create_qname;
            /// <summary>
            /// The node the amount is read from. It is normally one element taken from a filter
            /// sequence.
            /// </summary>
            private IMFNode var3_current;

            public seq924_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_qname = var2_create_qname;
                this.var3_current = var3_current;
            }

            #region Sequence implementation

            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            private class Enumerator: IMFEnumerator
            {
                #region Current property
                object current;

                public object Current 
                {
                    get
                    {
                        return current;
                    }
                }
                #endregion

                #region Position property
                int pos = 0;

                public int Position
                {
                    get
                    {
                        return pos;
                    }
                }
                #endregion

                private seq924_seq_ closure;

                public Enumerator(seq924_seq_ closure)
                {
                    this.closure = closure;
                }

                int state = 1;

                /// <summary>
                /// There is no loop over input here. Each state yields one item and moves to the
                /// next state, and state 0 ends the sequence after three items.
                /// </summary>
                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
                            case 1: 
                                state = 2;
                                // The first call returns the supplied attribute as it is.
                                current = closure.var1_create_attribute_qname;
                                pos++;
                                return true;
                            case 2: 
                                state = 3;
                                // The second call builds a new attribute from the stored name and
                                // the boxed string "n". Each walk of the sequence creates a new
                                // attribute object.
                                current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
                                pos++;
                                return true;
                            case 3: 
                                state = 0;
                                // Follows the first ScheduleCYLA, then the first Salary, the first
                                // IncCYLA and the first IncOfCurYrUnderThatHead. It reads that
                                // node's text and parses it as a decimal. The value is then passed
                                // through integer and unsigned long, and back through decimal and
                                // double, before being turned into a string. For example, the text
                                // "2500" goes 2500 → 2500 → 2500 → 2500.0 and is then formatted by
                                // DoubleToString. Only the first node at each level is used.
                                current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncOfCurYrUnderThatHead", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncCYLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Salary", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
                                pos++;
                                return true;
                        }
                    }
                    // Reached only after the third item, when state is 0.
                    return false;
                }

                #region Reset
                public void Reset()
                {
                    state = 0;
                    pos = 0;
                }
                #endregion

                #region Dispose
                // Implements the System.IDisposable.Dispose method
                public void Dispose()
                {
                }
                #endregion
            }
            #endregion
        }

        /// <summary>
        /// Narrows the output of a new seq926_filter to elements whose first ScheduleCYLA / Salary
        /// / IncCYLA path also has an "HPlossCurYrSetoff" child. Its result is therefore a subset
        /// of seq926_filter's result over the same input, in the same order.
        /// </summary>
        private class seq925_filter : IEnumerable
        {
            private IEnumerable var1_filter_elements_qname;

            public seq925_filter(IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }

            #region Sequence implementation

            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            private class Enumerator: IMFEnumerator
            {
                #region Current property
                object current;

                public object Current 
                {
                    get
                    {
                        return current;
                    }
                }
                #endregion

                #region Position property
                int pos = 0;

                public int Position
                {
                    get
                    {
                        return pos;
                    }
                }
                #endregion

                private seq925_filter closure;
                private IEnumerator var2_filter;

                public Enumerator(seq925_filter closure)
                {
                    this.closure = closure;
                }

                int state = 1;

                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
                            case 1: 
                                break;
                            case 2: 
                                goto L0;
                            case 3: 
                                goto L1;
                            default: continue;
                        }
                        state = 2;
                        // The inner seq926_filter is built only when the walk starts. Its own ITR3
                        // and Salary test therefore runs lazily as this loop pulls candidates from
                        // it.
                        var2_filter = new seq926_filter(closure.var1_filter_elements_qname).GetEnumerator(); L0: 
                        while (true)
                        {
                            state = 2;
                            if (!var2_filter.MoveNext())
                            {
                                state = 3; goto L1;
                            }
                            // Each candidate has already passed the inner Salary test. This adds
                            // the IncCYLA / HPlossCurYrSetoff check, again following only the
                            // first element at each level.
                            if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("HPlossCurYrSetoff", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncCYLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Salary", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current))))))))) break;
                            state = 2;
                        }
                        current = var2_filter.Current; pos++; return true; L1: 
                        state = 0;
                        // Ending the walk also releases the inner seq926_filter enumerator. That
                        // one in turn has already released its own ITR3 enumerator when it ran out
                        // of items.
                        MFEnumerator.Dispose(var2_filter); var2_filter = null; return false;
                    }
                    return false;
                }

                #region Reset
                public void Reset()
                {
                    state = 0;
                    pos = 0;
                }
                #endregion

                #region Dispose
                // Implements the System.IDisposable.Dispose method
                public void Dispose()
                {
                    MFEnumerator.Dispose(var2_filter);
                    var2_filter = null;
                }
                #endregion
            }
            #endregion
        }

        /// <summary>
        /// Same selection as seq923_filter. It keeps the ITR3 children of the input's first item
        /// that have ScheduleCYLA / Salary, and here it serves as the inner source of
        /// seq925_filter.
        /// </summary>
        private class seq926_filter : IEnumerable
        {
            private IEnumerable var1_filter_elements_qname;

            public seq926_filter(IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }

            #region Sequence implementation

            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            private class Enumerator: IMFEnumerator
            {
                #region Current property
                object current;

                public object Current 
                {
                    get
                    {
                        return current;
                    }
                }
                #endregion

                #region Position property
                int pos = 0;

                public int Position
                {
                    get
                    {
                        return pos;
                    }
                }
                #endregion

                private seq926_filter closure;
                private IEnumerator var2_filter_elements_qname;

                public Enumerator(seq926_filter closure)
                {
                    this.closure = closure;
                }

                int state = 1;

                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
                            case 1: 
                                break;
                            case 2: 
                                goto L0;
                            case 3: 
                                goto L1;
                            default: continue;
                        }
                        state = 2;
                        // A new enumerator of ITR3 children is made for each walk, so a second
                        // walk of seq925_filter filters the input again.
                        var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator(); L0: 
                        while (true)
                        {
                            state = 2;
                            if (!var2_filter_elements_qname.MoveNext())
                            {
                                state = 3; goto L1;
                            }
                            // Elements that pass this test go on to the HPlossCurYrSetoff check in
                            // seq925_filter.
                            if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Salary", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current))))) break;
                            state = 2;
                        }
                        current = var2_filter_elements_qname.Current; pos++; return true; L1: 
                        state = 0;
                        MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null; return false;
                    }
                    return false;
                }

                #region Reset
                public void Reset()
                {
                    state = 0;
                    pos = 0;
                }
                #endregion

                #region Dispose
                // Implements the System.IDisposable.Dispose method
                public void Dispose()
                {
                    MFEnumerator.Dispose(var2_filter_elements_qname);
                    var2_filter_elements_qname = null;
                }
                #endregion
            }
            #endregion
        }

        /// <summary>
        /// Same three-item pattern as seq924_seq_. The third item is read from HPlossCurYrSetoff
        /// instead of IncOfCurYrUnderThatHead, which is the same path that seq925_filter checks
        /// for.
        /// </summary>
        private class seq927_seq_ : IEnumerable
        {
            private IMFNode var1_create_attribute_qname;
            private QName var2_create_qname;
            private IMFNode var3_current;

            public seq927_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_qname = var2_create_qname;
                this.var3_current = var3_current;
            }

            #region Sequence implementation

            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            private class Enumerator: IMFEnumerator
            {
                #region Current property
                object current;

                public object Current 
                {
                    get
                    {
                        return current;
                    }
                }
                #endregion

                #region Position property
                int pos = 0;

                public int Position
                {
                    get
                    {
                        return pos;
                    }
                }
                #endregion

                private seq927_seq_ closure;

                public Enumerator(seq927_seq_ closure)
                {
                    this.closure = closure;
                }

                int state = 1;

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
                                current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
                                pos++;
                                return true;
                            case 3: 
                                state = 0;
                                // Takes the first node at each step of ScheduleCYLA / Salary /
                                // IncCYLA / HPlossCurYrSetoff. Its text goes through the same
                                // decimal, integer, unsigned long, double and string chain as in
                                // seq924_seq_. For example, the text "300" ends as the string form
                                // of the double 300.
                                current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("HPlossCurYrSetoff", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncCYLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Salary", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
                                pos++;
                                return true;
                        }
                    }
                    return false;
                }

                #region Reset
                public void Reset()
                {
                    state = 0;
                    pos = 0;
                }
                #endregion

                #region Dispose
                // Implements the System.IDisposable.Dispose method
                public void Dispose()
                {
                }
                #endregion
            }
            #endregion
        }

        /// <summary>
        /// Narrows a new seq929_filter's output to ITR3 elements whose first ScheduleCYLA / Salary
        /// / IncCYLA path has an "OthSrcLossNoRaceHorseSetoff" child. It keeps the order of its
        /// source.
        /// </summary>
        private class seq928_filter : IEnumerable
        {
            private IEnumerable var1_filter_elements_qname;

            public seq928_filter(IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }

            #region Sequence implementation

            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            private class Enumerator: IMFEnumerator
            {
                #region Current property
                object current;

                public object Current 
                {
                    get
                    {
                        return current;
                    }
                }
                #endregion

                #region Position property
                int pos = 0;

                public int Position
                {
                    get
                    {
                        return pos;
                    }
                }
                #endregion

                private seq928_filter closure;
                private IEnumerator var2_filter;

                public Enumerator(seq928_filter closure)
                {
                    this.closure = closure;
                }

                int state = 1;

                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
                            case 1: 
                                break;
                            case 2: 
                                goto L0;
                            case 3: 
                                goto L1;
                            default: continue;
                        }
                        state = 2;
                        // The inner sequence is seq929_filter, which applies the ITR3 and Salary
                        // test before this stage sees any element.
                        var2_filter = new seq929_filter(closure.var1_filter_elements_qname).GetEnumerator(); L0: 
                        while (true)
                        {
                            state = 2;
                            if (!var2_filter.MoveNext())
                            {
                                state = 3; goto L1;
                            }
                            // As in seq925_filter, only the first IncCYLA under the first Salary
                            // is searched for the child. A match breaks out so the element can be
                            // yielded.
                            if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OthSrcLossNoRaceHorseSetoff", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncCYLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Salary", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current))))))))) break;
                            state = 2;
                        }
                        current = var2_filter.Current; pos++; return true; L1: 
                        state = 0;
                        MFEnumerator.Dispose(var2_filter); var2_filter = null; return false;
                    }
                    return false;
                }

                #region Reset
                public void Reset()
                {
                    state = 0;
                    pos = 0;
                }
                #endregion

                #region Dispose
                // Implements the System.IDisposable.Dispose method
                public void Dispose()
                {
                    MFEnumerator.Dispose(var2_filter);
                    var2_filter = null;
                }
                #endregion
            }
            #endregion
        }

        /// <summary>
        /// Same ITR3 and ScheduleCYLA / Salary selection as seq926_filter. It is used as the source
        /// stage of seq928_filter.
        /// </summary>
        private class seq929_filter : IEnumerable
        {
            private IEnumerable var1_filter_elements_qname;

            public seq929_filter(IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }

            #region Sequence implementation

            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            private class Enumerator: IMFEnumerator
            {
                #region Current property
                object current;

                public object Current 
                {
                    get
                    {
                        return current;
                    }
                }
                #endregion

                #region Position property
                int pos = 0;

                public int Position
                {
                    get
                    {
                        return pos;
                    }
                }
                #endregion

                private seq929_filter closure;
                private IEnumerator var2_filter_elements_qname;

                public Enumerator(seq929_filter closure)
                {
                    this.closure = closure;
                }

                int state = 1;

                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
                            case 1: 
                                break;
                            case 2: 
                                goto L0;
                            case 3: 
                                goto L1;
                            default: continue;
                        }
                        state = 2;
                        var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator(); L0: 
                        while (true)
                        {
                            state = 2;
                            if (!var2_filter_elements_qname.MoveNext())
                            {
                                state = 3; goto L1;
                            }
                            if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Salary", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current))))) break;
                            state = 2;
                        }
                        current = var2_filter_elements_qname.Current; pos++; return true; L1: 
                        state = 0;
                        MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null; return false;
                    }
                    return false;
                }

                #region Reset
                public void Reset()
                {
                    state = 0;
                    pos = 0;
                }
                #endregion

                #region Dispose
                // Implements the System.IDisposable.Dispose method
                public void Dispose()
                {
                    MFEnumerator.Dispose(var2_filter_elements_qname);
                    var2_filter_elements_qname = null;
                }
                #endregion
            }
            #endregion
        }

        /// <summary>
        /// Three-item sequence like seq924_seq_. The third item comes from
        /// OthSrcLossNoRaceHorseSetoff, which is the child that seq928_filter requires to exist.
        /// </summary>
        private class seq930_seq_ : IEnumerable
        {
            private IMFNode var1_create_attribute_qname;
            private QName var2_create_qname;
            private IMFNode var3_current;

            public seq930_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_qname = var2_create_qname;
                this.var3_current = var3_current;
            }

            #region Sequence implementation

            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            private class Enumerator: IMFEnumerator
            {
                #region Current property
                object current;

                public object Current 
                {
                    get
                    {
                        return current;
                    }
                }
                #endregion

                #region Position property
                int pos = 0;

                public int Position
                {
                    get
                    {
                        return pos;
                    }
                }
                #endregion

                private seq930_seq_ closure;

                public Enumerator(seq930_seq_ closure)
                {
                    this.closure = closure;
                }

                int state = 1;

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
                                current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
                                pos++;
                                return true;
                            case 3: 
                                state = 0;
                                // The value path is ScheduleCYLA / Salary / IncCYLA /
                                // OthSrcLossNoRaceHorseSetoff, using the first node at each step.
                                // The text is parsed as a decimal and passed through integer,
                                // unsigned long, decimal and double before the final string
                                // conversion.
                                current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OthSrcLossNoRaceHorseSetoff", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncCYLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Salary", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
                                pos++;
                                return true;
                        }
                    }
                    return false;
                }

                #region Reset
                public void Reset()
                {
                    state = 0;
                    pos = 0;
                }
                #endregion

                #region Dispose
                // Implements the System.IDisposable.Dispose method
                public void Dispose()
                {
                }
                #endregion
            }
            #endregion
        }

        /// <summary>
        /// Another copy of the ITR3 and ScheduleCYLA / Salary selection. It yields the ITR3
        /// children of the input's first item that have Salary under their first ScheduleCYLA.
        /// </summary>
        private class seq931_filter : IEnumerable
        {
            private IEnumerable var1_filter_elements_qname;

            public seq931_filter(IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }

            #region Sequence implementation

            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            private class Enumerator: IMFEnumerator
            {
                #region Current property
                object current;

                public object Current 
                {
                    get
                    {
                        return current;
                    }
                }
                #endregion

                #region Position property
                int pos = 0;

                public int Position
                {
                    get
                    {
                        return pos;
                    }
                }
                #endregion

                private seq931_filter closure;
                private IEnumerator var2_filter_elements_qname;

                public Enumerator(seq931_filter closure)
                {
                    this.closure = closure;
                }

                int state = 1;

                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
                            case 1: 
                                break;
                            case 2: 
                                goto L0;
                            case 3: 
                                goto L1;
                            default: continue;
                        }
                        state = 2;
                        // Only the first item of the stored input is used, so a caller passing
                        // several nodes gets results from the first one alone.
                        var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator(); L0: 
                        while (true)
                        {
                            state = 2;
                            if (!var2_filter_elements_qname.MoveNext())
                            {
                                state = 3; goto L1;
                            }
                            if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Salary", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current))))) break;
                            state = 2;
                        }
                        current = var2_filter_elements_qname.Current; pos++; return true; L1: 
                        state = 0;
                        MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null; return false;
                    }
                    return false;
                }

                #region Reset
                public void Reset()
                {
                    state = 0;
                    pos = 0;
                }
                #endregion

                #region Dispose
                // Implements the System.IDisposable.Dispose method
                public void Dispose()
                {
                    MFEnumerator.Dispose(var2_filter_elements_qname);
                    var2_filter_elements_qname = null;
                }
                #endregion
            }
            #endregion
        }

        private partial class seq932_seq_ : IEnumerable
        {
            /// <summary>
            /// Holds the same three inputs as the other *_seq_ classes: an attribute node to pass
            /// through, a name for a new attribute, and the node the amount is read from.
            /// </summary>
            private IMFNode var1_create_attribute_qname;
            private QName var2_create_qname;
            private IMFNode var3_current;
        }

        #endregion
    }
}
