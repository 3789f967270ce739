/*
 * Produces lazily evaluated node sequences that pick parts of an input XML tree and build
 * attributes, elements and text for an output tree. The filter classes come in pairs: an inner
 * class takes the first node of an input sequence, walks its ITR2 children and keeps those with a
 * ScheduleOS child, and an outer class wraps it and tests one level deeper. The _seq_ classes
 * store prebuilt nodes and names in their constructors and hand them out one per MoveNext call.
 * seq840_seq_ and seq843_seq_ end with a number read from an input node, while seq844_seq_ ends
 * with two elements whose content comes from other sequence classes. Each GetEnumerator call
 * returns a new resumable state machine, so a sequence can be walked more than once, and no input
 * is read before the first MoveNext.
 */
namespace XmlToDataSet
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using Altova.Types;
    using Altova.Mapforce;
    using Altova.Functions;
    using Altova;

    public partial class MappingMapToExcel_file_2 : Altova.TraceProvider
    {
        private partial class seq838_filter : IEnumerable
        {
            /// <summary>
            /// Returns a fresh enumerator that starts at state 1 and builds its own inner
            /// enumerator. Two walks running at once therefore do not share a cursor.
            /// </summary>
            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            /// <summary>
            /// Yields each ITR2 element from the inner seq839_filter whose first ScheduleOS child
            /// contains at least one IncFromOwnHorse element, in input order. State 1 means not
            /// started, 2 means inside the scan loop, 3 means the inner sequence ran out, and 0
            /// means finished.
            /// </summary>
            private class Enumerator : IMFEnumerator
            {
                /// <summary>
                /// Holds the element most recently accepted by MoveNext. It keeps that value after
                /// MoveNext returns false.
                /// </summary>
                private object current;
                /// <summary>
                /// Counts accepted items: it is 1 after the first successful MoveNext, 2 after the
                /// second, and so on.
                /// </summary>
                private int pos;

                /// <summary>
                /// The sequence object that created this enumerator. MoveNext reads its
                /// var1_filter_elements_qname to build the inner filter.
                /// </summary>
                private seq838_filter closure;

                public Enumerator(seq838_filter closure)
                {
                    this.closure = closure;
                }

                #region IEnumerator members
                public void Reset()
                {
                    state = 0;
                    pos = 0;
                }

                /// <summary>
                /// Exposes the count of items yielded so far, not a zero-based index.
                /// </summary>
                public int Position
                {
                    get { return pos; }
                }

                public object Current
                {
                    get { return current; }
                }
                #endregion

                #region IDisposable members
                /// <summary>
                /// Releases the inner enumerator when a caller stops early. On a normal end,
                /// MoveNext has already done this and nulled the field.
                /// </summary>
                public void Dispose()
                {
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                    var2_filter = null;
                }
                #endregion

                #region Local variables
                /// <summary>
                /// Inner enumerator over seq839_filter results. It lives across MoveNext calls so
                /// scanning resumes at the next candidate instead of restarting.
                /// </summary>
                IEnumerator var2_filter;
                #endregion

                /// <summary>
                /// Starts at 1 so the first MoveNext builds the inner enumerator. A finished
                /// enumerator sits at 0, and every later MoveNext then returns false at once.
                /// </summary>
                private int state = 1;
                public bool MoveNext()
                {
                    // The switch resumes where the previous call stopped: state 1 falls through to
                    // set-up, state 2 jumps back into the loop, and state 3 jumps to clean-up.
                    while (state != 0)
                    {
                        switch (state)
                        {
                            case 1: break;
                            case 2: goto label2;
                            case 3: goto label3;
                            default: continue;
                        }

                        // Moves to state 2 before building the inner enumerator so a later call
                        // resumes the loop instead of building it again.
                        state = 2;

                        // The inner filter is created here, on first use, so nothing in the input
                        // is touched until a caller asks for the first item.
                        var2_filter = new seq839_filter(closure.var1_filter_elements_qname).GetEnumerator();

                    label2:
                        while (true)
                        {
                            // Re-asserts state 2 on every pass so a resumed call lands back in
                            // this loop.
                            state = 2;
                            // When the inner sequence is exhausted, state 3 routes to clean-up,
                            // which ends the walk.
                            if (!var2_filter.MoveNext()) { state = 3; goto label3; }

                            // Keeps the candidate only if its first ScheduleOS child has an
                            // IncFromOwnHorse child; otherwise the loop pulls the next candidate.
                            // For example, with three ITR2 elements where only the second
                            // qualifies, the first call skips one and yields the second. The next
                            // call scans the third, rejects it and returns false.
                            if (Core.Exists(Core.FilterElements(Core.CreateQName("IncFromOwnHorse", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleOS", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
                                break;
                        }

                        // Returns with state still 2, so the next MoveNext jumps to label2 and
                        // asks the inner enumerator for the following candidate.
                        current = var2_filter.Current; pos++; return true;

                    // Sets state 0 before disposing so any later MoveNext exits without touching
                    // the released enumerator.
                    label3:
                        state = 0;
                        Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                        var2_filter = null;
                        return false;
                    }
                    // Reached only when MoveNext is called after the walk has finished.
                    return false;
                }
            }
        }
        /// <summary>
        /// Takes the first node of the given sequence, lists its ITR2 child elements, and yields
        /// those that have at least one ScheduleOS child. It is the inner stage of seq838_filter.
        /// </summary>
        private class seq839_filter : IEnumerable
        {
            /// <summary>
            /// Input sequence; only its first item is used, as the parent whose ITR2 children are
            /// scanned.
            /// </summary>
            private IEnumerable var1_filter_elements_qname;

            /// <summary>
            /// Stores the sequence without reading it; evaluation waits for the first MoveNext.
            /// </summary>
            public seq839_filter(IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }

            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            /// <summary>
            /// Resumable enumerator using the same state scheme as the outer filters: 1 not
            /// started, 2 scanning, 3 exhausted, 0 done.
            /// </summary>
            private class Enumerator : IMFEnumerator
            {
                private object current;
                private int pos;

                private seq839_filter closure;

                public Enumerator(seq839_filter closure)
                {
                    this.closure = closure;
                }

                #region IEnumerator members
                public void Reset()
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
                #endregion

                #region IDisposable members
                /// <summary>
                /// Releases the child cursor if the caller stops before the end of the scan.
                /// </summary>
                public void Dispose()
                {
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                    var2_filter_elements_qname = null;
                }
                #endregion

                #region Local variables
                /// <summary>
                /// Cursor over the ITR2 children of the first input node. It is kept between calls
                /// so each MoveNext continues after the last yielded element.
                /// </summary>
                IEnumerator var2_filter_elements_qname;
                #endregion

                private int state = 1;
                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
                            case 1: break;
                            case 2: goto label2;
                            case 3: goto label3;
                            default: continue;
                        }

                        state = 2;

                        // Core.First picks a single parent node from the input sequence, so ITR2
                        // elements under any later items in that sequence are never seen.
                        var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (Altova.Mapforce.IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();

                    label2:
                        while (true)
                        {
                            state = 2;
                            if (!var2_filter_elements_qname.MoveNext()) { state = 3; goto label3; }

                            // Accepts the element if at least one ScheduleOS child exists. The
                            // outer filter then looks only inside the first of those children.
                            if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleOS", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
                                break;
                        }

                        // Leaves state at 2 so the next call resumes the scan after this element.
                        current = var2_filter_elements_qname.Current; pos++; return true;

                    // Clean-up path: marks the enumerator finished and releases the child cursor
                    // so the input is not held after the end.
                    label3:
                        state = 0;
                        Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                        var2_filter_elements_qname = null;
                        return false;
                    }
                    return false;
                }
            }
        }
        /// <summary>
        /// Yields exactly three items in fixed order for one input node. These are a prebuilt
        /// attribute node, a new attribute with value "n", and the text of the element at
        /// ScheduleOS/IncFromOwnHorse/DeductSec57 under that node.
        /// </summary>
        private class seq840_seq_ : IEnumerable
        {
            /// <summary>
            /// Prebuilt attribute node returned unchanged as the first item.
            /// </summary>
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            /// <summary>
            /// Name given to the attribute built as the second item.
            /// </summary>
            private QName var2_create_qname;
            /// <summary>
            /// Input node whose ScheduleOS data supplies the third item.
            /// </summary>
            private Altova.Mapforce.IMFNode var3_current;

            public seq840_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_qname = var2_create_qname;
                this.var3_current = var3_current;
            }

            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            private class Enumerator : IMFEnumerator
            {
                private object current;
                private int pos;

                private seq840_seq_ closure;

                public Enumerator(seq840_seq_ closure)
                {
                    this.closure = closure;
                }

                #region IEnumerator members
                public void Reset()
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
                #endregion

                #region IDisposable members
                /// <summary>
                /// Nothing to release, since this enumerator holds no inner enumerator.
                /// </summary>
                public void Dispose()
                {
                }
                #endregion

                /// <summary>
                /// States 1, 2 and 3 each emit one item and advance, so three MoveNext calls return
                /// true and the fourth returns false.
                /// </summary>
                private int state = 1;
                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
                            // The prebuilt node is handed out as the stored reference; this code
                            // makes no copy.
                            case 1: state = 2; current = closure.var1_create_attribute_qname; pos++; return true;

                            // Builds a new attribute every time this state is reached, so separate
                            // walks get separate attribute nodes.
                            case 2: state = 3; current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n")); pos++; return true;

                            // Follows the first ScheduleOS, then its first IncFromOwnHorse, then
                            // its first DeductSec57, and reads that element's text. It parses the
                            // text as a decimal and passes it through integer types before turning
                            // it back into a string, so no fractional part reaches the output. For
                            // example, text "2500" becomes 2500 as a decimal, an integer and an
                            // unsigned value, then goes back through decimal and double before
                            // formatting. State becomes 0 first, so this is the final item.
                            case 3: state = 0; current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("DeductSec57", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("IncFromOwnHorse", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleOS", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))))))))); pos++; return true;

                        }
                    }
                    // Reached when MoveNext is called after all three items were handed out.
                    return false;
                }
            }
        }
        /// <summary>
        /// Same pattern as seq838_filter but tests a different element. It yields ITR2 elements
        /// from seq842_filter whose first ScheduleOS child has at least one IncChargeable child.
        /// </summary>
        private class seq841_filter : IEnumerable
        {
            private IEnumerable var1_filter_elements_qname;

            public seq841_filter(IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }

            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            private class Enumerator : IMFEnumerator
            {
                private object current;
                private int pos;

                private seq841_filter closure;

                public Enumerator(seq841_filter closure)
                {
                    this.closure = closure;
                }

                #region IEnumerator members
                public void Reset()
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
                #endregion

                #region IDisposable members
                /// <summary>
                /// Releases the inner filter's enumerator if iteration is abandoned early.
                /// </summary>
                public void Dispose()
                {
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                    var2_filter = null;
                }
                #endregion

                #region Local variables
                /// <summary>
                /// Cursor over seq842_filter results, kept across calls so the scan resumes where
                /// it stopped.
                /// </summary>
                IEnumerator var2_filter;
                #endregion

                private int state = 1;
                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
                            case 1: break;
                            case 2: goto label2;
                            case 3: goto label3;
                            default: continue;
                        }

                        // State moves to 2 before set-up so a resumed call never rebuilds the
                        // inner filter.
                        state = 2;

                        // Inner filter built lazily on the first MoveNext.
                        var2_filter = new seq842_filter(closure.var1_filter_elements_qname).GetEnumerator();

                    label2:
                        while (true)
                        {
                            state = 2;
                            if (!var2_filter.MoveNext()) { state = 3; goto label3; }

                            // Looks directly under the first ScheduleOS for IncChargeable, one
                            // level shallower than the IncFromOwnHorse test in seq838_filter.
                            if (Core.Exists(Core.FilterElements(Core.CreateQName("IncChargeable", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleOS", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
                                break;
                        }

                        // Yields with state 2 left in place so the following call continues the
                        // scan.
                        current = var2_filter.Current; pos++; return true;

                    // End of input: marks the enumerator finished, then releases the inner cursor.
                    label3:
                        state = 0;
                        Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                        var2_filter = null;
                        return false;
                    }
                    return false;
                }
            }
        }
        /// <summary>
        /// Same logic as seq839_filter: yields ITR2 children of the first input node that have a
        /// ScheduleOS child, feeding seq841_filter.
        /// </summary>
        private class seq842_filter : IEnumerable
        {
            private IEnumerable var1_filter_elements_qname;

            public seq842_filter(IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }

            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            private class Enumerator : IMFEnumerator
            {
                private object current;
                private int pos;

                private seq842_filter closure;

                public Enumerator(seq842_filter closure)
                {
                    this.closure = closure;
                }

                #region IEnumerator members
                public void Reset()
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
                #endregion

                #region IDisposable members
                /// <summary>
                /// Releases the child cursor if the caller stops before the end.
                /// </summary>
                public void Dispose()
                {
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                    var2_filter_elements_qname = null;
                }
                #endregion

                #region Local variables
                /// <summary>
                /// Cursor over ITR2 children, preserved between MoveNext calls.
                /// </summary>
                IEnumerator var2_filter_elements_qname;
                #endregion

                private int state = 1;
                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
                            case 1: break;
                            case 2: goto label2;
                            case 3: goto label3;
                            default: continue;
                        }

                        state = 2;

                        // Only the first node of the input sequence is used as the parent to scan.
                        var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (Altova.Mapforce.IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();

                    label2:
                        while (true)
                        {
                            state = 2;
                            if (!var2_filter_elements_qname.MoveNext()) { state = 3; goto label3; }

                            // Rejected elements are skipped without yielding; the loop pulls the
                            // next one.
                            if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleOS", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
                                break;
                        }

                        current = var2_filter_elements_qname.Current; pos++; return true;

                    // Exhausted: state 0 is set before release, so later calls return false
                    // without touching the disposed cursor.
                    label3:
                        state = 0;
                        Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                        var2_filter_elements_qname = null;
                        return false;
                    }
                    return false;
                }
            }
        }
        /// <summary>
        /// Like seq840_seq_, yields a prebuilt attribute, then a new attribute with value "n", then
        /// a number read from the input node, here from ScheduleOS/IncChargeable.
        /// </summary>
        private class seq843_seq_ : IEnumerable
        {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private QName var2_create_qname;
            private Altova.Mapforce.IMFNode var3_current;

            public seq843_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_qname = var2_create_qname;
                this.var3_current = var3_current;
            }

            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            private class Enumerator : IMFEnumerator
            {
                private object current;
                private int pos;

                private seq843_seq_ closure;

                public Enumerator(seq843_seq_ closure)
                {
                    this.closure = closure;
                }

                #region IEnumerator members
                public void Reset()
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
                #endregion

                #region IDisposable members
                public void Dispose()
                {
                }
                #endregion

                /// <summary>
                /// Three states, one item each; the third sets state 0 so a fourth call returns
                /// false.
                /// </summary>
                private int state = 1;
                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
                            // First item: the prebuilt attribute, handed out unchanged.
                            case 1: state = 2; current = closure.var1_create_attribute_qname; pos++; return true;

                            // Second item: a new attribute named by var2_create_qname with value
                            // "n".
                            case 2: state = 3; current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n")); pos++; return true;

                            // Reads the first IncChargeable under the first ScheduleOS of the
                            // input node and reformats it through integer types. Text such as
                            // "900" therefore comes out as a whole-number string. This is the last
                            // item, and state becomes 0.
                            case 3: state = 0; current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("IncChargeable", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleOS", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))))))); pos++; return true;

                        }
                    }
                    return false;
                }
            }
        }
        /// <summary>
        /// Yields four items in order: an attribute with value "CYLA", a prebuilt element, and two
        /// elements sharing the var3_create_qname name. The content of those two elements comes
        /// from seq845_seq_ and seq893_join.
        /// </summary>
        private class seq844_seq_ : IEnumerable
        {
            /// <summary>
            /// Name of the attribute yielded first.
            /// </summary>
            private QName var1_create_qname;
            /// <summary>
            /// Prebuilt element yielded second, unchanged.
            /// </summary>
            private Altova.Mapforce.IMFNode var2_create_element_qname;
            /// <summary>
            /// Name shared by the third and fourth elements.
            /// </summary>
            private QName var3_create_qname;
            /// <summary>
            /// Name passed as the first argument to seq845_seq_ and the second to seq893_join.
            /// </summary>
            private QName var4_create_qname;
            private Altova.Mapforce.IMFNode var5_create_attribute_qname;
            private Altova.Mapforce.IMFNode var6_create_attribute_qname;
            private Altova.Mapforce.IMFNode var7_create_attribute_qname;
            private Altova.Mapforce.IMFNode var8_create_attribute_qname;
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
            private Altova.Mapforce.IMFNode var22_create_attribute_qname;
            private Altova.Mapforce.IMFNode var23_create_attribute_qname;
            private Altova.Mapforce.IMFNode var24_create_attribute_qname;
            private Altova.Mapforce.IMFNode var25_create_attribute_qname;
            private Altova.Mapforce.IMFNode var26_create_attribute_qname;
            private Altova.Mapforce.IMFNode var27_create_attribute_qname;
            private Altova.Mapforce.IMFNode var28_create_attribute_qname;
            private Altova.Mapforce.IMFNode var29_create_attribute_qname;
            private Altova.Mapforce.IMFNode var30_create_attribute_qname;
            private Altova.Mapforce.IMFNode var31_create_attribute_qname;
            private Altova.Mapforce.IMFNode var32_create_attribute_qname;
            private Altova.Mapforce.IMFNode var33_create_attribute_qname;
            private Altova.Mapforce.IMFNode var34_create_attribute_qname;
            private Altova.Mapforce.IMFNode var35_create_attribute_qname;
            private Altova.Mapforce.IMFNode var36_create_attribute_qname;
            private Altova.Mapforce.IMFNode var37_create_attribute_qname;
            private Altova.Mapforce.IMFNode var38_create_attribute_qname;
            private Altova.Mapforce.IMFNode var39_create_attribute_qname;
            private Altova.Mapforce.IMFNode var40_create_attribute_qname;
            private Altova.Mapforce.IMFNode var41_create_attribute_qname;
            private Altova.Mapforce.IMFNode var42_create_attribute_qname;
            private Altova.Mapforce.IMFNode var43_create_attribute_qname;
            private Altova.Mapforce.IMFNode var44_create_attribute_qname;
            private Altova.Mapforce.IMFNode var45_create_attribute_qname;
            private Altova.Mapforce.IMFNode var46_create_attribute_qname;
            private Altova.Mapforce.IMFNode var47_create_attribute_qname;
            private Altova.Mapforce.IMFNode var48_create_attribute_qname;
            private Altova.Mapforce.IMFNode var49_create_attribute_qname;
            private Altova.Mapforce.IMFNode var50_create_attribute_qname;
            private Altova.Mapforce.IMFNode var51_create_attribute_qname;
            private Altova.Mapforce.IMFNode var52_create_attribute_qname;
            /// <summary>
            /// Sequence passed on only to seq893_join in the fourth item.
            /// </summary>
            private IEnumerable var53_filter_elements_qname;
            /// <summary>
            /// Name passed on only to seq893_join.
            /// </summary>
            private QName var54_create_qname;

            /// <summary>
            /// Stores every argument without reading any input. The content sequences are created
            /// only when MoveNext reaches states 3 and 4.
            /// </summary>
            public seq844_seq_(QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_element_qname, QName var3_create_qname, QName var4_create_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var12_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var14_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname, Altova.Mapforce.IMFNode var16_create_attribute_qname, Altova.Mapforce.IMFNode var17_create_attribute_qname, Altova.Mapforce.IMFNode var18_create_attribute_qname, Altova.Mapforce.IMFNode var19_create_attribute_qname, Altova.Mapforce.IMFNode var20_create_attribute_qname, Altova.Mapforce.IMFNode var21_create_attribute_qname, Altova.Mapforce.IMFNode var22_create_attribute_qname, Altova.Mapforce.IMFNode var23_create_attribute_qname, Altova.Mapforce.IMFNode var24_create_attribute_qname, Altova.Mapforce.IMFNode var25_create_attribute_qname, Altova.Mapforce.IMFNode var26_create_attribute_qname, Altova.Mapforce.IMFNode var27_create_attribute_qname, Altova.Mapforce.IMFNode var28_create_attribute_qname, Altova.Mapforce.IMFNode var29_create_attribute_qname, Altova.Mapforce.IMFNode var30_create_attribute_qname, Altova.Mapforce.IMFNode var31_create_attribute_qname, Altova.Mapforce.IMFNode var32_create_attribute_qname, Altova.Mapforce.IMFNode var33_create_attribute_qname, Altova.Mapforce.IMFNode var34_create_attribute_qname, Altova.Mapforce.IMFNode var35_create_attribute_qname, Altova.Mapforce.IMFNode var36_create_attribute_qname, Altova.Mapforce.IMFNode var37_create_attribute_qname, Altova.Mapforce.IMFNode var38_create_attribute_qname, Altova.Mapforce.IMFNode var39_create_attribute_qname, Altova.Mapforce.IMFNode var40_create_attribute_qname, Altova.Mapforce.IMFNode var41_create_attribute_qname, Altova.Mapforce.IMFNode var42_create_attribute_qname, Altova.Mapforce.IMFNode var43_create_attribute_qname, Altova.Mapforce.IMFNode var44_create_attribute_qname, Altova.Mapforce.IMFNode var45_create_attribute_qname, Altova.Mapforce.IMFNode var46_create_attribute_qname, Altova.Mapforce.IMFNode var47_create_attribute_qname, Altova.Mapforce.IMFNode var48_create_attribute_qname, Altova.Mapforce.IMFNode var49_create_attribute_qname, Altova.Mapforce.IMFNode var50_create_attribute_qname, Altova.Mapforce.IMFNode var51_create_attribute_qname, Altova.Mapforce.IMFNode var52_create_attribute_qname, IEnumerable var53_filter_elements_qname, QName var54_create_qname)
            {
                this.var1_create_qname = var1_create_qname;
                this.var2_create_element_qname = var2_create_element_qname;
                this.var3_create_qname = var3_create_qname;
                this.var4_create_qname = var4_create_qname;
                this.var5_create_attribute_qname = var5_create_attribute_qname;
                this.var6_create_attribute_qname = var6_create_attribute_qname;
                this.var7_create_attribute_qname = var7_create_attribute_qname;
                this.var8_create_attribute_qname = var8_create_attribute_qname;
                this.var9_create_attribute_qname = var9_create_attribute_qname;
                this.var10_create_attribute_qname = var10_create_attribute_qname;
                this.var11_create_attribute_qname = var11_create_attribute_qname;
                this.var12_create_attribute_qname = var12_create_attribute_qname;
                this.var13_create_attribute_qname = var13_create_attribute_qname;
                this.var14_create_attribute_qname = var14_create_attribute_qname;
                this.var15_create_attribute_qname = var15_create_attribute_qname;
                this.var16_create_attribute_qname = var16_create_attribute_qname;
                this.var17_create_attribute_qname = var17_create_attribute_qname;
                this.var18_create_attribute_qname = var18_create_attribute_qname;
                this.var19_create_attribute_qname = var19_create_attribute_qname;
                this.var20_create_attribute_qname = var20_create_attribute_qname;
                this.var21_create_attribute_qname = var21_create_attribute_qname;
                this.var22_create_attribute_qname = var22_create_attribute_qname;
                this.var23_create_attribute_qname = var23_create_attribute_qname;
                this.var24_create_attribute_qname = var24_create_attribute_qname;
                this.var25_create_attribute_qname = var25_create_attribute_qname;
                this.var26_create_attribute_qname = var26_create_attribute_qname;
                this.var27_create_attribute_qname = var27_create_attribute_qname;
                this.var28_create_attribute_qname = var28_create_attribute_qname;
                this.var29_create_attribute_qname = var29_create_attribute_qname;
                this.var30_create_attribute_qname = var30_create_attribute_qname;
                this.var31_create_attribute_qname = var31_create_attribute_qname;
                this.var32_create_attribute_qname = var32_create_attribute_qname;
                this.var33_create_attribute_qname = var33_create_attribute_qname;
                this.var34_create_attribute_qname = var34_create_attribute_qname;
                this.var35_create_attribute_qname = var35_create_attribute_qname;
                this.var36_create_attribute_qname = var36_create_attribute_qname;
                this.var37_create_attribute_qname = var37_create_attribute_qname;
                this.var38_create_attribute_qname = var38_create_attribute_qname;
                this.var39_create_attribute_qname = var39_create_attribute_qname;
                this.var40_create_attribute_qname = var40_create_attribute_qname;
                this.var41_create_attribute_qname = var41_create_attribute_qname;
                this.var42_create_attribute_qname = var42_create_attribute_qname;
                this.var43_create_attribute_qname = var43_create_attribute_qname;
                this.var44_create_attribute_qname = var44_create_attribute_qname;
                this.var45_create_attribute_qname = var45_create_attribute_qname;
                this.var46_create_attribute_qname = var46_create_attribute_qname;
                this.var47_create_attribute_qname = var47_create_attribute_qname;
                this.var48_create_attribute_qname = var48_create_attribute_qname;
                this.var49_create_attribute_qname = var49_create_attribute_qname;
                this.var50_create_attribute_qname = var50_create_attribute_qname;
                this.var51_create_attribute_qname = var51_create_attribute_qname;
                this.var52_create_attribute_qname = var52_create_attribute_qname;
                this.var53_filter_elements_qname = var53_filter_elements_qname;
                this.var54_create_qname = var54_create_qname;
            }

            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            private class Enumerator : IMFEnumerator
            {
                private object current;
                private int pos;

                private seq844_seq_ closure;

                public Enumerator(seq844_seq_ closure)
                {
                    this.closure = closure;
                }

                #region IEnumerator members
                public void Reset()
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
                #endregion

                #region IDisposable members
                public void Dispose()
                {
                }
                #endregion

                /// <summary>
                /// Four states each emit one item; after the fourth, state 0 makes later calls
                /// return false.
                /// </summary>
                private int state = 1;
                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
                            // A new attribute with the fixed value "CYLA" is built on each walk.
                            case 1: state = 2; current = Core.CreateAttribute(closure.var1_create_qname, Core.Box("CYLA")); pos++; return true;

                            // Second item is the stored element reference, handed out as-is.
                            case 2: state = 3; current = closure.var2_create_element_qname; pos++; return true;

                            // This element's content sequence receives var4_create_qname and the
                            // attribute nodes var5 through var52 in order. The argument order must
                            // match the seq845_seq_ constructor.
                            case 3: state = 4; current = Core.CreateElement(closure.var3_create_qname, new seq845_seq_(closure.var4_create_qname, closure.var5_create_attribute_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var20_create_attribute_qname, closure.var21_create_attribute_qname, closure.var22_create_attribute_qname, closure.var23_create_attribute_qname, closure.var24_create_attribute_qname, closure.var25_create_attribute_qname, closure.var26_create_attribute_qname, closure.var27_create_attribute_qname, closure.var28_create_attribute_qname, closure.var29_create_attribute_qname, closure.var30_create_attribute_qname, closure.var31_create_attribute_qname, closure.var32_create_attribute_qname, closure.var33_create_attribute_qname, closure.var34_create_attribute_qname, closure.var35_create_attribute_qname, closure.var36_create_attribute_qname, closure.var37_create_attribute_qname, closure.var38_create_attribute_qname, closure.var39_create_attribute_qname, closure.var40_create_attribute_qname, closure.var41_create_attribute_qname, closure.var42_create_attribute_qname, closure.var43_create_attribute_qname, closure.var44_create_attribute_qname, closure.var45_create_attribute_qname, closure.var46_create_attribute_qname, closure.var47_create_attribute_qname, closure.var48_create_attribute_qname, closure.var49_create_attribute_qname, closure.var50_create_attribute_qname, closure.var51_create_attribute_qname, closure.var52_create_attribute_qname)); pos++; return true;

                            // The fourth element's content sequence receives var53, var4, var6 and
                            // var54, then var7 through var52; var5 is not among them. Because it
                            // shares its name with the third element, the output has two sibling
                            // elements of that name.
                            case 4: state = 0; current = Core.CreateElement(closure.var3_create_qname, new seq893_join(closure.var53_filter_elements_qname, closure.var4_create_qname, closure.var6_create_attribute_qname, closure.var54_create_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var20_create_attribute_qname, closure.var21_create_attribute_qname, closure.var22_create_attribute_qname, closure.var23_create_attribute_qname, closure.var24_create_attribute_qname, closure.var25_create_attribute_qname, closure.var26_create_attribute_qname, closure.var27_create_attribute_qname, closure.var28_create_attribute_qname, closure.var29_create_attribute_qname, closure.var30_create_attribute_qname, closure.var31_create_attribute_qname, closure.var32_create_attribute_qname, closure.var33_create_attribute_qname, closure.var34_create_attribute_qname, closure.var35_create_attribute_qname, closure.var36_create_attribute_qname, closure.var37_create_attribute_qname, closure.var38_create_attribute_qname, closure.var39_create_attribute_qname, closure.var40_create_attribute_qname, closure.var41_create_attribute_qname, closure.var42_create_attribute_qname, closure.var43_create_attribute_qname, closure.var44_create_attribute_qname, closure.var45_create_attribute_qname, closure.var46_create_attribute_qname, closure.var47_create_attribute_qname, closure.var48_create_attribute_qname, closure.var49_create_attribute_qname, closure.var50_create_attribute_qname, closure.var51_create_attribute_qname, closure.var52_create_attribute_qname)); pos++; return true;

                        }
                    }
                    // Reached when MoveNext is called again after the fourth item.
                    return false;
                }
            }
        }
    }
}
