/*
 * Builds lazy node sequences for an XML mapping. Filter enumerables narrow an input sequence down
 * to ITR6 elements whose ScheduleDOA subtree contains a given path, and sequence enumerables emit
 * attribute nodes followed by a number read from that subtree. Filters are stacked: seq1938 and
 * seq1942 select ITR6 children holding ScheduleDOA, seq1937 and seq1941 wrap them to also require
 * FurnitureFittings, and seq1936 and seq1940 wrap those to also require Rate10; seq1933 wraps
 * seq1934 for the two-level check. Each enumerable only stores its inputs, and each GetEnumerator
 * call returns a new state-machine enumerator that reads them through a closure reference and does
 * no work until the first MoveNext. Each seq_ class yields exactly three items in order: a
 * passed-in attribute node, a new attribute with value "n", and the converted text of one
 * DepreciationDetail child (ExpdrOnTrforSaleAsset, CapGainUs50 or WDVLastDay).
 */
using System.Collections;
using System.Collections.Generic;
using Altova;
using Altova.Mapforce;
using Altova.Functions;


namespace XmlToDataSet
{
    public partial class MappingMapToExcel_file_6 : TraceProvider
    {
        private partial class seq1933_filter : System.Collections.IEnumerable
        {
            private partial class Enumerator : IMFEnumerator
            {
                /// <summary>
                /// Yields only those seq1934 results whose first ScheduleDOA child has at least one
                /// FurnitureFittings child. State 1 creates the inner enumerator, state 2 scans it,
                /// state 3 releases it, and state 0 means finished.
                /// </summary>
                public bool MoveNext ()
                {
                    if (state == 1)
                    {
                        state = 2;
                        // The inner seq1934 enumerator is built on the first call rather than at
                        // construction, so the captured input sequence is not read until
                        // enumeration actually starts.
                        var2_filter = new MappingMapToExcel_file_6.seq1934_filter(closure.var1_filter_elements_qname).GetEnumerator();
                    }
                    if (state == 2)
                    {
                        // The scan resumes where it left off on each call because var2_filter
                        // keeps its position between calls; elements that fail the test are
                        // skipped without being yielded.
                        while (var2_filter.MoveNext())
                        {
                            // Only the first ScheduleDOA child is tested. An element whose first
                            // ScheduleDOA lacks FurnitureFittings is dropped even if a later
                            // ScheduleDOA has one.
                            if (Core.Exists(Core.FilterElements(Core.CreateQName("FurnitureFittings", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) var2_filter.Current)))))
                            {
                                current = var2_filter.Current;
                                // Counts yielded elements, so Position is 1 after the first match
                                // and 2 after the second.
                                pos++;
                                return true;
                            }
                        }
                        // Falling through to state 3 in the same call releases the inner
                        // enumerator as soon as it is exhausted, before false is returned.
                        state = 3;
                    }
                    if (state == 3)
                    {
                        state = 0;
                        // Clearing the field means the exhausted inner enumerator is not held
                        // after the sequence ends.
                        MFEnumerator.Dispose(var2_filter); var2_filter = null;
                    }
                    // State 0 (finished or reset) skips every branch and lands here, so any
                    // further call keeps returning false.
                    return false;
                }
                /// <summary>
                /// Covers enumeration that stops early: it releases the inner enumerator that state
                /// 3 would otherwise have released.
                /// </summary>
                public void Dispose ()
                {
                    MFEnumerator.Dispose(var2_filter); var2_filter = null;
                }
            }
        }
        /// <summary>
        /// Selects, from the first item of the input sequence only, its ITR6 child elements that
        /// contain at least one ScheduleDOA child. It is the innermost filter feeding seq1933.
        /// </summary>
        private class seq1934_filter : System.Collections.IEnumerable
        {
            private class Enumerator : IMFEnumerator
            {
                /// <summary>
                /// Starts at 1 so that the first MoveNext initialises. 2 means scanning, 3 means
                /// cleanup is pending, and 0 means done.
                /// </summary>
                int state = 1;
                /// <summary>
                /// Holds the last yielded element. It is not cleared when enumeration ends, so it
                /// keeps that value after MoveNext returns false; before the first MoveNext it is
                /// null.
                /// </summary>
                private object current;
                /// <summary>
                /// Number of elements yielded so far, exposed through Position.
                /// </summary>
                private int pos;
                /// <summary>
                /// The owning enumerable, through which the captured input sequence is read.
                /// Several enumerators created from one filter share the same closure.
                /// </summary>
                private MappingMapToExcel_file_6.seq1934_filter closure;

                public Enumerator(MappingMapToExcel_file_6.seq1934_filter closure)
                {
                    this.closure = closure;
                }
                /// <summary>
                /// Sets state to 0, not 1, so afterwards MoveNext returns false instead of starting
                /// over. A fresh pass needs a new GetEnumerator call.
                /// </summary>
                public void Reset ()
                {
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
                /// Enumerator over the ITR6 children. It is created in state 1 and released in
                /// state 3 or by Dispose.
                /// </summary>
                private System.Collections.IEnumerator var2_filter_elements_qname;
                public bool MoveNext ()
                {
                    if (state == 1)
                    {
                        state = 2;
                        // Core.First takes just the first item of the input sequence, so further
                        // items are ignored. For example, given two root nodes, only the ITR6
                        // children of the first are examined.
                        var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode) Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                    }
                    if (state == 2)
                    {
                        while (var2_filter_elements_qname.MoveNext())
                        {
                            // The ITR6 name is matched in its own namespace, while ScheduleDOA is
                            // looked up in the Corpmaster namespace. Any number of ScheduleDOA
                            // children, from one upward, passes the test.
                            if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) var2_filter_elements_qname.Current)))
                            {
                                current = var2_filter_elements_qname.Current;
                                pos++;
                                return true;
                            }
                        }
                        // Reached only when the ITR6 children are exhausted, which moves on to
                        // cleanup in this same call.
                        state = 3;
                    }
                    if (state == 3)
                    {
                        state = 0;
                        // Releases the exhausted child enumerator and drops the reference before
                        // reporting the end.
                        MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
                    }
                    return false;
                }
                /// <summary>
                /// Releases the child enumerator if enumeration is abandoned before it reaches
                /// state 3.
                /// </summary>
                public void Dispose ()
                {
                    MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
                }
            }
            /// <summary>
            /// Input sequence captured at construction and read lazily by each enumerator when its
            /// first MoveNext runs.
            /// </summary>
            private System.Collections.IEnumerable var1_filter_elements_qname;

            public seq1934_filter(System.Collections.IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            /// <summary>
            /// Returns a new enumerator on each call, so separate passes over the same filter do
            /// not share position or state.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator ()
            {
                return new MappingMapToExcel_file_6.seq1934_filter.Enumerator(this);
            }
        }
        /// <summary>
        /// Produces a fixed three-item sequence: the attribute node given by the caller, a freshly
        /// created attribute with the text "n", and a string converted from the
        /// ExpdrOnTrforSaleAsset value found under ScheduleDOA, FurnitureFittings, Rate10 and
        /// DepreciationDetail of var3_current.
        /// </summary>
        private class seq1935_seq_ : System.Collections.IEnumerable
        {
            private class Enumerator : IMFEnumerator
            {
                int state = 1;
                private object current;
                private int pos;
                private MappingMapToExcel_file_6.seq1935_seq_ closure;

                public Enumerator(MappingMapToExcel_file_6.seq1935_seq_ closure)
                {
                    this.closure = closure;
                }
                public void Reset ()
                {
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
                /// Each call runs one case and returns, so the three items come out one per call.
                /// The next state is stored before returning, so the following call resumes at the
                /// next case.
                /// </summary>
                public bool MoveNext ()
                {
                    // The loop ends only once state is 0, which happens after the third item or
                    // after Reset.
                    while (state != 0)
                    {
                        switch (state)
                        {
                            case 1: 
                                state = 2;
                                // Yields the same node reference passed to the constructor as the
                                // first item.
                                current = closure.var1_create_attribute_qname;
                                pos++;
                                return true;
                            case 2: 
                                state = 3;
                                // A new attribute object is created on each pass, named by
                                // var2_create_qname and holding the boxed text "n".
                                current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
                                pos++;
                                return true;
                            case 3: 
                                state = 0;
                                // Walks the path by taking the first match at each level, reads
                                // that node's text, and parses it as a decimal. It then converts
                                // to integer, to ulong, back to decimal, to double, and finally to
                                // a string. The filters test ScheduleDOA, FurnitureFittings and
                                // Rate10 for presence; DepreciationDetail and the leaf are taken
                                // as found.
                                current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode) Core.First(Core.FilterElements(Core.CreateQName("ExpdrOnTrforSaleAsset", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("Rate10", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("FurnitureFittings", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
                                pos++;
                                return true;
                        }
                    }
                    // Reached once state is 0, so the sequence never yields more than three items.
                    return false;
                }
                /// <summary>
                /// Nothing to release, because this enumerator holds no inner enumerator.
                /// </summary>
                public void Dispose ()
                {
                }
            }
            /// <summary>
            /// Attribute node yielded unchanged as the first item.
            /// </summary>
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            /// <summary>
            /// Name given to the attribute created as the second item.
            /// </summary>
            private Altova.Types.QName var2_create_qname;
            /// <summary>
            /// Context node from which the third item's path is resolved; only its first
            /// ScheduleDOA child is used.
            /// </summary>
            private Altova.Mapforce.IMFNode var3_current;

            /// <summary>
            /// Only stores the three inputs. No navigation or conversion happens until enumeration.
            /// </summary>
            public seq1935_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_qname = var2_create_qname;
                this.var3_current = var3_current;
            }
            public System.Collections.IEnumerator GetEnumerator ()
            {
                return new MappingMapToExcel_file_6.seq1935_seq_.Enumerator(this);
            }
        }
        /// <summary>
        /// Outermost filter of its chain. It takes the elements from seq1937 (ITR6 elements whose
        /// first ScheduleDOA has FurnitureFittings) and keeps those whose first FurnitureFittings
        /// under that also has a Rate10 child.
        /// </summary>
        private class seq1936_filter : System.Collections.IEnumerable
        {
            private class Enumerator : IMFEnumerator
            {
                int state = 1;
                private object current;
                private int pos;
                private MappingMapToExcel_file_6.seq1936_filter closure;

                public Enumerator(MappingMapToExcel_file_6.seq1936_filter closure)
                {
                    this.closure = closure;
                }
                public void Reset ()
                {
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
                /// Enumerator over the seq1937 results. It is created lazily in state 1 and
                /// released in state 3 or by Dispose.
                /// </summary>
                private System.Collections.IEnumerator var2_filter;
                public bool MoveNext ()
                {
                    if (state == 1)
                    {
                        state = 2;
                        // The inner filter is built over the same captured input, so the seq1938,
                        // seq1937 and seq1936 chain all starts lazily on this first call.
                        var2_filter = new MappingMapToExcel_file_6.seq1937_filter(closure.var1_filter_elements_qname).GetEnumerator();
                    }
                    if (state == 2)
                    {
                        while (var2_filter.MoveNext())
                        {
                            // Rechecks the path from ScheduleDOA down, taking the first element at
                            // each step. For example, an element whose first FurnitureFittings
                            // lacks Rate10 is dropped even if a later FurnitureFittings has one.
                            if (Core.Exists(Core.FilterElements(Core.CreateQName("Rate10", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("FurnitureFittings", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) var2_filter.Current)))))))
                            {
                                current = var2_filter.Current;
                                pos++;
                                return true;
                            }
                        }
                        // The inner results are exhausted, so cleanup runs in this same call.
                        state = 3;
                    }
                    if (state == 3)
                    {
                        state = 0;
                        // Releases the seq1937 enumerator once it is exhausted and drops the
                        // reference.
                        MFEnumerator.Dispose(var2_filter); var2_filter = null;
                    }
                    return false;
                }
                public void Dispose ()
                {
                    MFEnumerator.Dispose(var2_filter); var2_filter = null;
                }
            }
            /// <summary>
            /// Input sequence handed unchanged to the inner seq1937 filter.
            /// </summary>
            private System.Collections.IEnumerable var1_filter_elements_qname;

            public seq1936_filter(System.Collections.IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            public System.Collections.IEnumerator GetEnumerator ()
            {
                return new MappingMapToExcel_file_6.seq1936_filter.Enumerator(this);
            }
        }
        /// <summary>
        /// Middle filter of its chain. It keeps the seq1938 elements whose first ScheduleDOA child
        /// has a FurnitureFittings child, the same test seq1933 applies to seq1934.
        /// </summary>
        private class seq1937_filter : System.Collections.IEnumerable
        {
            private class Enumerator : IMFEnumerator
            {
                int state = 1;
                private object current;
                private int pos;
                private MappingMapToExcel_file_6.seq1937_filter closure;

                public Enumerator(MappingMapToExcel_file_6.seq1937_filter closure)
                {
                    this.closure = closure;
                }
                public void Reset ()
                {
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
                private System.Collections.IEnumerator var2_filter;
                public bool MoveNext ()
                {
                    if (state == 1)
                    {
                        state = 2;
                        // Builds the innermost seq1938 filter from the captured input on the first
                        // call.
                        var2_filter = new MappingMapToExcel_file_6.seq1938_filter(closure.var1_filter_elements_qname).GetEnumerator();
                    }
                    if (state == 2)
                    {
                        while (var2_filter.MoveNext())
                        {
                            // Only the first ScheduleDOA is checked for a FurnitureFittings child;
                            // elements that pass are handed to seq1936 for the Rate10 check.
                            if (Core.Exists(Core.FilterElements(Core.CreateQName("FurnitureFittings", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) var2_filter.Current)))))
                            {
                                current = var2_filter.Current;
                                pos++;
                                return true;
                            }
                        }
                        state = 3;
                    }
                    if (state == 3)
                    {
                        state = 0;
                        MFEnumerator.Dispose(var2_filter); var2_filter = null;
                    }
                    return false;
                }
                public void Dispose ()
                {
                    MFEnumerator.Dispose(var2_filter); var2_filter = null;
                }
            }
            private System.Collections.IEnumerable var1_filter_elements_qname;

            public seq1937_filter(System.Collections.IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            public System.Collections.IEnumerator GetEnumerator ()
            {
                return new MappingMapToExcel_file_6.seq1937_filter.Enumerator(this);
            }
        }
        /// <summary>
        /// Same selection as seq1934: ITR6 children of the first input item that have a ScheduleDOA
        /// child. It feeds seq1937.
        /// </summary>
        private class seq1938_filter : System.Collections.IEnumerable
        {
            private class Enumerator : IMFEnumerator
            {
                int state = 1;
                private object current;
                private int pos;
                private MappingMapToExcel_file_6.seq1938_filter closure;

                public Enumerator(MappingMapToExcel_file_6.seq1938_filter closure)
                {
                    this.closure = closure;
                }
                public void Reset ()
                {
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
                private System.Collections.IEnumerator var2_filter_elements_qname;
                public bool MoveNext ()
                {
                    if (state == 1)
                    {
                        state = 2;
                        // Only the first item of the captured input is navigated; any further
                        // items are never reached.
                        var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode) Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                    }
                    if (state == 2)
                    {
                        while (var2_filter_elements_qname.MoveNext())
                        {
                            // Elements without a ScheduleDOA child are skipped, so the outer
                            // filters can assume one exists.
                            if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) var2_filter_elements_qname.Current)))
                            {
                                current = var2_filter_elements_qname.Current;
                                pos++;
                                return true;
                            }
                        }
                        state = 3;
                    }
                    if (state == 3)
                    {
                        state = 0;
                        MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
                    }
                    return false;
                }
                public void Dispose ()
                {
                    MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
                }
            }
            private System.Collections.IEnumerable var1_filter_elements_qname;

            public seq1938_filter(System.Collections.IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            public System.Collections.IEnumerator GetEnumerator ()
            {
                return new MappingMapToExcel_file_6.seq1938_filter.Enumerator(this);
            }
        }
        /// <summary>
        /// Same three-item pattern as seq1935, but the third item comes from CapGainUs50 under the
        /// same DepreciationDetail path.
        /// </summary>
        private class seq1939_seq_ : System.Collections.IEnumerable
        {
            private class Enumerator : IMFEnumerator
            {
                int state = 1;
                private object current;
                private int pos;
                private MappingMapToExcel_file_6.seq1939_seq_ closure;

                public Enumerator(MappingMapToExcel_file_6.seq1939_seq_ closure)
                {
                    this.closure = closure;
                }
                public void Reset ()
                {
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
                public bool MoveNext ()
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
                                current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
                                pos++;
                                return true;
                            case 3: 
                                state = 0;
                                // Unlike seq1935 and seq1943, the value passes through signed long
                                // rather than ulong. The long type can represent negative amounts
                                // and ulong cannot.
                                current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.LongToDecimal(CoreTypes.DecimalToLong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode) Core.First(Core.FilterElements(Core.CreateQName("CapGainUs50", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("Rate10", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("FurnitureFittings", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
                                pos++;
                                return true;
                        }
                    }
                    return false;
                }
                public void Dispose ()
                {
                }
            }
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Types.QName var2_create_qname;
            private Altova.Mapforce.IMFNode var3_current;

            public seq1939_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_qname = var2_create_qname;
                this.var3_current = var3_current;
            }
            public System.Collections.IEnumerator GetEnumerator ()
            {
                return new MappingMapToExcel_file_6.seq1939_seq_.Enumerator(this);
            }
        }
        /// <summary>
        /// Same test as seq1936, but built over the seq1941 and seq1942 chain. It is a separate
        /// instance with its own inner enumerators.
        /// </summary>
        private class seq1940_filter : System.Collections.IEnumerable
        {
            private class Enumerator : IMFEnumerator
            {
                int state = 1;
                private object current;
                private int pos;
                private MappingMapToExcel_file_6.seq1940_filter closure;

                public Enumerator(MappingMapToExcel_file_6.seq1940_filter closure)
                {
                    this.closure = closure;
                }
                public void Reset ()
                {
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
                private System.Collections.IEnumerator var2_filter;
                public bool MoveNext ()
                {
                    if (state == 1)
                    {
                        state = 2;
                        // Builds the seq1941 filter from the captured input on the first call,
                        // which in turn sets up seq1942 lazily.
                        var2_filter = new MappingMapToExcel_file_6.seq1941_filter(closure.var1_filter_elements_qname).GetEnumerator();
                    }
                    if (state == 2)
                    {
                        while (var2_filter.MoveNext())
                        {
                            // Keeps an element only when the first ScheduleDOA, then the first
                            // FurnitureFittings, leads to at least one Rate10 child.
                            if (Core.Exists(Core.FilterElements(Core.CreateQName("Rate10", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("FurnitureFittings", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) var2_filter.Current)))))))
                            {
                                current = var2_filter.Current;
                                pos++;
                                return true;
                            }
                        }
                        state = 3;
                    }
                    if (state == 3)
                    {
                        state = 0;
                        MFEnumerator.Dispose(var2_filter); var2_filter = null;
                    }
                    return false;
                }
                public void Dispose ()
                {
                    MFEnumerator.Dispose(var2_filter); var2_filter = null;
                }
            }
            private System.Collections.IEnumerable var1_filter_elements_qname;

            public seq1940_filter(System.Collections.IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            public System.Collections.IEnumerator GetEnumerator ()
            {
                return new MappingMapToExcel_file_6.seq1940_filter.Enumerator(this);
            }
        }
        /// <summary>
        /// Same test as seq1937 over seq1942. It keeps ITR6 elements whose first ScheduleDOA has a
        /// FurnitureFittings child.
        /// </summary>
        private class seq1941_filter : System.Collections.IEnumerable
        {
            private class Enumerator : IMFEnumerator
            {
                int state = 1;
                private object current;
                private int pos;
                private MappingMapToExcel_file_6.seq1941_filter closure;

                public Enumerator(MappingMapToExcel_file_6.seq1941_filter closure)
                {
                    this.closure = closure;
                }
                public void Reset ()
                {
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
                private System.Collections.IEnumerator var2_filter;
                public bool MoveNext ()
                {
                    if (state == 1)
                    {
                        state = 2;
                        // The seq1942 enumerator is created here, so the captured input is first
                        // read during this call.
                        var2_filter = new MappingMapToExcel_file_6.seq1942_filter(closure.var1_filter_elements_qname).GetEnumerator();
                    }
                    if (state == 2)
                    {
                        while (var2_filter.MoveNext())
                        {
                            // Elements failing the FurnitureFittings test are skipped silently;
                            // Position counts only those that pass.
                            if (Core.Exists(Core.FilterElements(Core.CreateQName("FurnitureFittings", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) var2_filter.Current)))))
                            {
                                current = var2_filter.Current;
                                pos++;
                                return true;
                            }
                        }
                        state = 3;
                    }
                    if (state == 3)
                    {
                        state = 0;
                        MFEnumerator.Dispose(var2_filter); var2_filter = null;
                    }
                    return false;
                }
                public void Dispose ()
                {
                    MFEnumerator.Dispose(var2_filter); var2_filter = null;
                }
            }
            private System.Collections.IEnumerable var1_filter_elements_qname;

            public seq1941_filter(System.Collections.IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            public System.Collections.IEnumerator GetEnumerator ()
            {
                return new MappingMapToExcel_file_6.seq1941_filter.Enumerator(this);
            }
        }
        /// <summary>
        /// Same selection as seq1934 and seq1938: ITR6 children of the first input item having a
        /// ScheduleDOA child. It feeds seq1941.
        /// </summary>
        private class seq1942_filter : System.Collections.IEnumerable
        {
            private class Enumerator : IMFEnumerator
            {
                int state = 1;
                private object current;
                private int pos;
                private MappingMapToExcel_file_6.seq1942_filter closure;

                public Enumerator(MappingMapToExcel_file_6.seq1942_filter closure)
                {
                    this.closure = closure;
                }
                public void Reset ()
                {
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
                private System.Collections.IEnumerator var2_filter_elements_qname;
                public bool MoveNext ()
                {
                    if (state == 1)
                    {
                        state = 2;
                        // Core.First reads only the first input item, so the result depends on
                        // input order.
                        var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode) Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                    }
                    if (state == 2)
                    {
                        while (var2_filter_elements_qname.MoveNext())
                        {
                            if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) var2_filter_elements_qname.Current)))
                            {
                                current = var2_filter_elements_qname.Current;
                                pos++;
                                return true;
                            }
                        }
                        state = 3;
                    }
                    if (state == 3)
                    {
                        state = 0;
                        MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
                    }
                    return false;
                }
                public void Dispose ()
                {
                    MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
                }
            }
            private System.Collections.IEnumerable var1_filter_elements_qname;

            public seq1942_filter(System.Collections.IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            public System.Collections.IEnumerator GetEnumerator ()
            {
                return new MappingMapToExcel_file_6.seq1942_filter.Enumerator(this);
            }
        }
        /// <summary>
        /// Same three-item pattern as seq1935, with the third item read from WDVLastDay under
        /// ScheduleDOA, FurnitureFittings, Rate10 and DepreciationDetail.
        /// </summary>
        private class seq1943_seq_ : System.Collections.IEnumerable
        {
            private class Enumerator : IMFEnumerator
            {
                int state = 1;
                private object current;
                private int pos;
                private MappingMapToExcel_file_6.seq1943_seq_ closure;

                public Enumerator(MappingMapToExcel_file_6.seq1943_seq_ closure)
                {
                    this.closure = closure;
                }
                public void Reset ()
                {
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
                public bool MoveNext ()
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
                                current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
                                pos++;
                                return true;
                            case 3: 
                                state = 0;
                                // Uses the same conversion chain as seq1935, through integer and
                                // ulong, then decimal and double, to produce the string.
                                current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode) Core.First(Core.FilterElements(Core.CreateQName("WDVLastDay", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("Rate10", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("FurnitureFittings", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
                                pos++;
                                return true;
                        }
                    }
                    return false;
                }
                public void Dispose ()
                {
                }
            }
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Types.QName var2_create_qname;
            private Altova.Mapforce.IMFNode var3_current;

            public seq1943_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_qname = var2_create_qname;
                this.var3_current = var3_current;
            }
            public System.Collections.IEnumerator GetEnumerator ()
            {
                return new MappingMapToExcel_file_6.seq1943_seq_.Enumerator(this);
            }
        }
        private partial class seq1944_seq_ : System.Collections.IEnumerable
        {
            /// <summary>
            /// Holds the inputs for a larger sequence: qualified names, an element node, a captured
            /// element sequence and a run of attribute nodes.
            /// </summary>
            private Altova.Types.QName var1_create_qname;
            private Altova.Mapforce.IMFNode var2_create_element_qname;
            private Altova.Types.QName var3_create_qname;
            /// <summary>
            /// An element sequence captured as an input, of the same type the filter constructors
            /// above accept.
            /// </summary>
            private System.Collections.IEnumerable var4_filter_elements_qname;
            private Altova.Types.QName var5_create_qname;
            private Altova.Mapforce.IMFNode var6_create_attribute_qname;
            private Altova.Types.QName var7_create_qname;
            private Altova.Mapforce.IMFNode var8_create_attribute_qname;
            /// <summary>
            /// The fields from var8 through var21 are all attribute nodes, of the same type the
            /// seq_ classes above yield as their first item; var7, by contrast, is a name, not a
            /// node.
            /// </summary>
            private Altova.Mapforce.IMFNode var9_create_attribute_qname;
            private Altova.Mapforce.IMFNode var10_create_attribute_qname;
            private Altova.Mapforce.IMFNode var11_create_attribute_qname;
            private Altova.Mapforce.IMFNode var12_create_attribute_qname;
            private Altova.Mapforce.IMFNode var13_create_attribute_qname;
            private Altova.Mapforce.IMFNode var14_create_attribute_qname;
            private Altova.Mapforce.IMFNode var15_create_attribute_qname;
            private Altova.Mapforce.IMFNode var16_create_attribute_qname;
            private Altova.Mapforce.IMFNode var17_create_attribute_qname;
            private Altova.Mapforce.IMFNode var18_create_attribute_qname;
            private Altova.Mapforce.IMFNode var19_create_attribute_qname;
            private Altova.Mapforce.IMFNode var20_create_attribute_qname;
            private Altova.Mapforce.IMFNode var21_create_attribute_qname;
        }
    }
}
