/*
 * Builds lazy, forward-only sequences of nodes and values, and seq3740_join passes such sequences
 * to Core.CreateElement as element content. The *_seq_ classes each yield two attribute nodes
 * handed in by the caller, then a whole-number string read from a fixed path under ScheduleSTTR of
 * a context node. The *_filter classes take the first item of an input sequence and yield only
 * those ITR4 elements beneath it that contain a ScheduleSTTR element, or a ScheduleTCS element in
 * seq3739_filter. seq3740_join yields a fixed "TCS" attribute, a prepared element and a header
 * element, then one element for each TCS entry. Each class stores its constructor arguments, and
 * each GetEnumerator call makes a new enumerator that reads them through its closure field and
 * steps through numbered states, with 0 meaning finished.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

using Altova;
using Altova.Functions;
using Altova.Mapforce;
using Altova.Types;

namespace XmlToDataSet
{
    public partial class MappingMapToExcel_file_4 : Altova.TraceProvider
    {
        private partial class seq3730_seq_ : IEnumerable
        {
            private partial class Enumerator : IMFEnumerator, IEnumerator, IDisposable
            {
                /// <summary>
                /// Yields exactly three items, one per call: the first attribute node, the second
                /// attribute node, then a computed string. After the third item, state is 0 and
                /// later calls take the default branch and return false.
                /// </summary>
                public bool MoveNext()
                {
                    switch (state)
                    {
                        // State 1 is the starting state, so the first call returns the first
                        // attribute node stored on the closure.
                        case 1:
                            state = 2;
                            current = closure.var1_create_attribute_qname;
                            break;
                        // The second call returns the second stored attribute node unchanged.
                        case 2:
                            state = 3;
                            current = closure.var2_create_attribute_qname;
                            break;
                        // The third call moves to state 0 before setting current, so this item is
                        // the last one the enumerator yields.
                        case 3:
                            state = 0;
                            // The value is computed only when the third item is requested. It
                            // follows ScheduleSTTR, then IncChrgSTT, then STTSpecBus under the
                            // closure's context node, taking the first match at each step. The
                            // text is parsed as a decimal, taken to an integer, passed through
                            // ulong and back to decimal, and written as a string, so a node text
                            // of "1234.00" comes out as "1234".
                            current = CoreTypes.DecimalToString(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("STTSpecBus", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("IncChrgSTT", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleSTTR", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))))))));
                            break;
                        default:
                            return false;
                    }
                    // Only the three yielding branches reach this line, so pos counts items
                    // delivered. Position is 3 after the last item, and the default branch leaves
                    // it there.
                    pos++;
                    return true;
                }

                /// <summary>
                /// This enumerator opens no inner enumerator, so Dispose has nothing to release.
                /// </summary>
                public void Dispose()
                {
                }
            }
        }

        /// <summary>
        /// Yields those ITR4 elements, found from the first item of the stored sequence, that have
        /// a ScheduleSTTR element beneath them. Each GetEnumerator call starts a separate scan over
        /// the stored sequence.
        /// </summary>
        private class seq3731_filter : IEnumerable
        {
            /// <summary>
            /// The input sequence. Only its first item is used, through Core.First. Later items are
            /// never read.
            /// </summary>
            private IEnumerable var1_filter_elements_qname;

            public seq3731_filter(IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }

            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            /// <summary>
            /// A state machine. State 1 builds the inner enumerator, state 2 scans and yields
            /// matches, state 3 disposes the inner enumerator and ends, and state 0 means finished.
            /// </summary>
            private class Enumerator : IMFEnumerator, IEnumerator, IDisposable
            {
                private object current;
                private int pos;
                private seq3731_filter closure;
                /// <summary>
                /// The inner enumerator over the ITR4 candidates. It is created in state 1 and
                /// released in state 3 or in Dispose.
                /// </summary>
                private IEnumerator var2_filter_elements_qname;
                /// <summary>
                /// Starts at 1 so the first MoveNext call sets up the inner enumerator before any
                /// matching begins.
                /// </summary>
                private int state = 1;

                public Enumerator(seq3731_filter closure)
                {
                    this.closure = closure;
                }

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

                /// <summary>
                /// The outer loop lets a state that yields nothing, such as set-up or clean-up,
                /// pass control straight to the next state in the same call. Only a match or the
                /// end of the scan returns from the method.
                /// </summary>
                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
                            case 1:
                                state = 2;
                                // Creates the enumerator over ITR4 elements selected from the
                                // first item of the input sequence. It is created once per
                                // enumeration, on the first MoveNext call.
                                var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                                // This break leaves only the switch. The while loop then enters
                                // case 2 in the same call, so the first call can already return a
                                // match.
                                break;
                            case 2:
                                // Because state stays 2 after a yield, each later call continues
                                // the inner enumerator from where the previous call stopped, so no
                                // candidate is tested twice.
                                while (var2_filter_elements_qname.MoveNext())
                                {
                                    // The candidate is kept only if Core.Exists reports a
                                    // ScheduleSTTR element beneath it. For example, with three
                                    // ITR4 candidates where only the second has one, the
                                    // enumerator yields one item and Position ends at 1.
                                    if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleSTTR", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))
                                    {
                                        current = var2_filter_elements_qname.Current;
                                        pos++;
                                        return true;
                                    }
                                }
                                // The candidates are used up, so the next loop pass goes to
                                // clean-up instead of returning.
                                state = 3;
                                break;
                            case 3:
                                state = 0;
                                // Releases the inner enumerator when the scan ends normally.
                                // Clearing the field drops the reference before the enumerator
                                // reports its end.
                                MFEnumerator.Dispose(var2_filter_elements_qname);
                                var2_filter_elements_qname = null;
                                return false;
                        }
                    }
                    // Reached only when state is already 0, after the end. Every later call
                    // returns false without touching the inner enumerator.
                    return false;
                }

                /// <summary>
                /// Covers enumerations abandoned before case 3 runs, such as a foreach loop that
                /// breaks out after the first match. Without it, the inner enumerator would not be
                /// released.
                /// </summary>
                public void Dispose()
                {
                    MFEnumerator.Dispose(var2_filter_elements_qname);
                    var2_filter_elements_qname = null;
                }
            }
        }

        /// <summary>
        /// Holds two attribute nodes and a context node. Its enumerator yields the two nodes and
        /// then a whole-number string taken from TotChrgAmtSTT.
        /// </summary>
        private class seq3732_seq_ : IEnumerable
        {
            private IMFNode var1_create_attribute_qname;
            private IMFNode var2_create_attribute_qname;
            /// <summary>
            /// The context node. On the third item, the path ScheduleSTTR, IncChrgSTT,
            /// TotChrgAmtSTT is read below it.
            /// </summary>
            private IMFNode var3_current;

            public seq3732_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
                this.var3_current = var3_current;
            }

            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            private class Enumerator : IMFEnumerator, IEnumerator, IDisposable
            {
                private object current;
                private int pos;
                private seq3732_seq_ closure;
                /// <summary>
                /// State 1 is the start, states 2 and 3 give the second and third items, and 0
                /// means finished.
                /// </summary>
                private int state = 1;

                public Enumerator(seq3732_seq_ closure)
                {
                    this.closure = closure;
                }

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

                /// <summary>
                /// Same three-step order as the other *_seq_ enumerators. Each call advances
                /// exactly one state, and the fourth and later calls return false.
                /// </summary>
                public bool MoveNext()
                {
                    switch (state)
                    {
                        case 1:
                            state = 2;
                            current = closure.var1_create_attribute_qname;
                            break;
                        case 2:
                            state = 3;
                            current = closure.var2_create_attribute_qname;
                            break;
                        case 3:
                            state = 0;
                            // The path runs ScheduleSTTR, IncChrgSTT, TotChrgAmtSTT under the
                            // context node, with the first match taken at each level. The text
                            // goes through decimal, integer, ulong and back to decimal before
                            // becoming a string, so "500.00" yields "500".
                            current = CoreTypes.DecimalToString(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("TotChrgAmtSTT", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("IncChrgSTT", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleSTTR", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))))))));
                            break;
                        default:
                            return false;
                    }
                    // Only reached after a yielding case, so Position equals the number of items
                    // delivered, at most 3.
                    pos++;
                    return true;
                }

                /// <summary>
                /// Nothing to release, because no inner enumerator is opened.
                /// </summary>
                public void Dispose()
                {
                }
            }
        }

        /// <summary>
        /// Performs the same ITR4 selection as seq3731_filter: the first item of the input sequence
        /// is searched, and only ITR4 elements containing ScheduleSTTR are yielded.
        /// </summary>
        private class seq3733_filter : IEnumerable
        {
            private IEnumerable var1_filter_elements_qname;

            public seq3733_filter(IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }

            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            private class Enumerator : IMFEnumerator, IEnumerator, IDisposable
            {
                private object current;
                private int pos;
                private seq3733_filter closure;
                private IEnumerator var2_filter_elements_qname;
                private int state = 1;

                public Enumerator(seq3733_filter closure)
                {
                    this.closure = closure;
                }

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

                /// <summary>
                /// Set-up and clean-up states fall through inside the loop, and only a match or the
                /// end of the scan returns.
                /// </summary>
                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
                            case 1:
                                state = 2;
                                // Built once per enumeration from the first item of the stored
                                // sequence. Other items in that sequence are ignored.
                                var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                                break;
                            case 2:
                                // Resumes the same inner enumerator on each call, because state
                                // stays 2 while matches remain.
                                while (var2_filter_elements_qname.MoveNext())
                                {
                                    // An ITR4 element without a ScheduleSTTR element beneath it is
                                    // skipped silently, and the loop moves to the next candidate
                                    // in the same call.
                                    if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleSTTR", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))
                                    {
                                        current = var2_filter_elements_qname.Current;
                                        pos++;
                                        return true;
                                    }
                                }
                                state = 3;
                                break;
                            case 3:
                                state = 0;
                                // Normal end of the scan: the inner enumerator is released here,
                                // and the field is cleared before returning false.
                                MFEnumerator.Dispose(var2_filter_elements_qname);
                                var2_filter_elements_qname = null;
                                return false;
                        }
                    }
                    return false;
                }

                /// <summary>
                /// Releases the inner enumerator when the caller stops before the scan finishes.
                /// </summary>
                public void Dispose()
                {
                    MFEnumerator.Dispose(var2_filter_elements_qname);
                    var2_filter_elements_qname = null;
                }
            }
        }

        /// <summary>
        /// Holds two attribute nodes and a context node. Its third item comes from
        /// TaxPaySTTAvgRate, one level below ScheduleSTTR.
        /// </summary>
        private class seq3734_seq_ : IEnumerable
        {
            private IMFNode var1_create_attribute_qname;
            private IMFNode var2_create_attribute_qname;
            private IMFNode var3_current;

            public seq3734_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
                this.var3_current = var3_current;
            }

            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            private class Enumerator : IMFEnumerator, IEnumerator, IDisposable
            {
                private object current;
                private int pos;
                private seq3734_seq_ closure;
                private int state = 1;

                public Enumerator(seq3734_seq_ closure)
                {
                    this.closure = closure;
                }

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

                /// <summary>
                /// Yields the first attribute node, the second attribute node and the computed
                /// string in that order, then returns false on each later call.
                /// </summary>
                public bool MoveNext()
                {
                    switch (state)
                    {
                        case 1:
                            state = 2;
                            current = closure.var1_create_attribute_qname;
                            break;
                        case 2:
                            state = 3;
                            current = closure.var2_create_attribute_qname;
                            break;
                        case 3:
                            state = 0;
                            // The path is shorter than in the IncChrgSTT variants: ScheduleSTTR,
                            // then TaxPaySTTAvgRate, with the first match taken at each level. The
                            // text is turned into a whole number and then into a string, so
                            // "75.00" becomes "75".
                            current = CoreTypes.DecimalToString(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("TaxPaySTTAvgRate", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleSTTR", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))))));
                            break;
                        default:
                            return false;
                    }
                    // Counts only the items actually yielded. The default branch returns before
                    // this line.
                    pos++;
                    return true;
                }

                public void Dispose()
                {
                }
            }
        }

        /// <summary>
        /// Another copy of the ITR4 filter that requires a ScheduleSTTR element beneath each
        /// yielded element.
        /// </summary>
        private class seq3735_filter : IEnumerable
        {
            private IEnumerable var1_filter_elements_qname;

            public seq3735_filter(IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }

            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            private class Enumerator : IMFEnumerator, IEnumerator, IDisposable
            {
                private object current;
                private int pos;
                private seq3735_filter closure;
                private IEnumerator var2_filter_elements_qname;
                private int state = 1;

                public Enumerator(seq3735_filter closure)
                {
                    this.closure = closure;
                }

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

                /// <summary>
                /// Follows the same four-state scan as the other *_filter enumerators. State 0 is
                /// final, and every call made after it returns false.
                /// </summary>
                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
                            case 1:
                                state = 2;
                                // Only the first item of the stored input sequence is used as the
                                // root for selecting ITR4 elements.
                                var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                                break;
                            case 2:
                                while (var2_filter_elements_qname.MoveNext())
                                {
                                    // The test uses Core.Exists, so the number of ScheduleSTTR
                                    // elements beneath the candidate does not matter, as long as
                                    // there is at least one.
                                    if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleSTTR", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))
                                    {
                                        current = var2_filter_elements_qname.Current;
                                        pos++;
                                        return true;
                                    }
                                }
                                state = 3;
                                break;
                            case 3:
                                state = 0;
                                // Releases the inner enumerator once no candidates remain.
                                MFEnumerator.Dispose(var2_filter_elements_qname);
                                var2_filter_elements_qname = null;
                                return false;
                        }
                    }
                    return false;
                }

                /// <summary>
                /// Cleans up when the enumeration is abandoned part way through.
                /// </summary>
                public void Dispose()
                {
                    MFEnumerator.Dispose(var2_filter_elements_qname);
                    var2_filter_elements_qname = null;
                }
            }
        }

        /// <summary>
        /// Holds the values for a sequence of two attribute nodes followed by the STTPaid value as
        /// a whole-number string.
        /// </summary>
        private class seq3736_seq_ : IEnumerable
        {
            private IMFNode var1_create_attribute_qname;
            private IMFNode var2_create_attribute_qname;
            private IMFNode var3_current;

            public seq3736_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
                this.var3_current = var3_current;
            }

            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            private class Enumerator : IMFEnumerator, IEnumerator, IDisposable
            {
                private object current;
                private int pos;
                private seq3736_seq_ closure;
                private int state = 1;

                public Enumerator(seq3736_seq_ closure)
                {
                    this.closure = closure;
                }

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

                /// <summary>
                /// Each call advances one state, giving three items in all. Later calls hit the
                /// default branch.
                /// </summary>
                public bool MoveNext()
                {
                    switch (state)
                    {
                        case 1:
                            state = 2;
                            current = closure.var1_create_attribute_qname;
                            break;
                        case 2:
                            state = 3;
                            current = closure.var2_create_attribute_qname;
                            break;
                        case 3:
                            state = 0;
                            // Reads STTPaid directly under the first ScheduleSTTR of the context
                            // node. The decimal, integer, ulong and decimal chain removes a zero
                            // fraction, so "2000.00" gives "2000".
                            current = CoreTypes.DecimalToString(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("STTPaid", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleSTTR", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))))));
                            break;
                        default:
                            return false;
                    }
                    pos++;
                    return true;
                }

                public void Dispose()
                {
                }
            }
        }

        /// <summary>
        /// Yields ITR4 elements from the first input item that contain ScheduleSTTR. It selects
        /// exactly as seq3731_filter does.
        /// </summary>
        private class seq3737_filter : IEnumerable
        {
            private IEnumerable var1_filter_elements_qname;

            public seq3737_filter(IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }

            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            private class Enumerator : IMFEnumerator, IEnumerator, IDisposable
            {
                private object current;
                private int pos;
                private seq3737_filter closure;
                private IEnumerator var2_filter_elements_qname;
                private int state = 1;

                public Enumerator(seq3737_filter closure)
                {
                    this.closure = closure;
                }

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

                /// <summary>
                /// The loop continues through states that yield nothing, so one call can go from
                /// set-up straight to the first match.
                /// </summary>
                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
                            case 1:
                                state = 2;
                                // Created lazily on the first MoveNext call rather than in the
                                // constructor, so building this object does not read the input.
                                var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                                break;
                            case 2:
                                while (var2_filter_elements_qname.MoveNext())
                                {
                                    // Only candidates with a ScheduleSTTR element beneath them are
                                    // yielded. Each candidate is tested once, as the enumerator
                                    // moves forward.
                                    if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleSTTR", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))
                                    {
                                        current = var2_filter_elements_qname.Current;
                                        pos++;
                                        return true;
                                    }
                                }
                                state = 3;
                                break;
                            case 3:
                                state = 0;
                                MFEnumerator.Dispose(var2_filter_elements_qname);
                                var2_filter_elements_qname = null;
                                return false;
                        }
                    }
                    return false;
                }

                /// <summary>
                /// Needed for early exits. Normal completion has already released the inner
                /// enumerator in state 3.
                /// </summary>
                public void Dispose()
                {
                    MFEnumerator.Dispose(var2_filter_elements_qname);
                    var2_filter_elements_qname = null;
                }
            }
        }

        /// <summary>
        /// Holds the values for a sequence of two attribute nodes followed by the RebateUs88E
        /// value.
        /// </summary>
        private class seq3738_seq_ : IEnumerable
        {
            private IMFNode var1_create_attribute_qname;
            private IMFNode var2_create_attribute_qname;
            private IMFNode var3_current;

            public seq3738_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
                this.var3_current = var3_current;
            }

            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            private class Enumerator : IMFEnumerator, IEnumerator, IDisposable
            {
                private object current;
                private int pos;
                private seq3738_seq_ closure;
                private int state = 1;

                public Enumerator(seq3738_seq_ closure)
                {
                    this.closure = closure;
                }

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

                /// <summary>
                /// The item order is fixed: first attribute, second attribute, then the computed
                /// value. Callers that build element content from this sequence get them in that
                /// order.
                /// </summary>
                public bool MoveNext()
                {
                    switch (state)
                    {
                        case 1:
                            state = 2;
                            current = closure.var1_create_attribute_qname;
                            break;
                        case 2:
                            state = 3;
                            current = closure.var2_create_attribute_qname;
                            break;
                        case 3:
                            state = 0;
                            // Reads RebateUs88E under the first ScheduleSTTR of the context node.
                            // The value is parsed as a decimal and brought to a whole number
                            // before being written back as text, so "10.00" yields "10".
                            current = CoreTypes.DecimalToString(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("RebateUs88E", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleSTTR", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))))));
                            break;
                        default:
                            return false;
                    }
                    pos++;
                    return true;
                }

                public void Dispose()
                {
                }
            }
        }

        /// <summary>
        /// Like the other filters, but the ITR4 elements it keeps must contain ScheduleTCS rather
        /// than ScheduleSTTR.
        /// </summary>
        private class seq3739_filter : IEnumerable
        {
            private IEnumerable var1_filter_elements_qname;

            public seq3739_filter(IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }

            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            private class Enumerator : IMFEnumerator, IEnumerator, IDisposable
            {
                private object current;
                private int pos;
                private seq3739_filter closure;
                private IEnumerator var2_filter_elements_qname;
                private int state = 1;

                public Enumerator(seq3739_filter closure)
                {
                    this.closure = closure;
                }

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

                /// <summary>
                /// State 1 sets up, state 2 yields matches across calls, state 3 releases the inner
                /// enumerator, and state 0 ends for good.
                /// </summary>
                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
                            case 1:
                                state = 2;
                                // The candidate ITR4 elements come from the first item of the
                                // stored input sequence only.
                                var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                                break;
                            case 2:
                                while (var2_filter_elements_qname.MoveNext())
                                {
                                    // This test looks for ScheduleTCS. Every other filter here
                                    // tests for ScheduleSTTR.
                                    if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleTCS", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))
                                    {
                                        current = var2_filter_elements_qname.Current;
                                        pos++;
                                        return true;
                                    }
                                }
                                state = 3;
                                break;
                            case 3:
                                state = 0;
                                // Releases the inner enumerator after the last candidate has been
                                // tested.
                                MFEnumerator.Dispose(var2_filter_elements_qname);
                                var2_filter_elements_qname = null;
                                return false;
                        }
                    }
                    return false;
                }

                /// <summary>
                /// Covers early termination by the caller, before state 3 has run.
                /// </summary>
                public void Dispose()
                {
                    MFEnumerator.Dispose(var2_filter_elements_qname);
                    var2_filter_elements_qname = null;
                }
            }
        }

        /// <summary>
        /// Produces content for a TCS section: an attribute with value "TCS", a prepared element, a
        /// header element, then one element per TCS entry found under the context node.
        /// </summary>
        private class seq3740_join : IEnumerable
        {
            private QName var1_create_qname;
            private IMFNode var2_create_element_qname;
            private QName var3_create_qname;
            private QName var4_create_qname;
            private IMFNode var5_create_attribute_qname;
            private IMFNode var6_create_attribute_qname;
            private IMFNode var7_create_attribute_qname;
            private IMFNode var8_create_attribute_qname;
            private IMFNode var9_create_attribute_qname;
            /// <summary>
            /// The context node. Its first ScheduleTCS element supplies the TCS entries enumerated
            /// in state 4.
            /// </summary>
            private IMFNode var10_current;
            /// <summary>
            /// Used only for the per-entry elements, not for the header element.
            /// </summary>
            private IMFNode var12_create_attribute_qname;

            public seq3740_join(QName var1_create_qname, IMFNode var2_create_element_qname, QName var3_create_qname, QName var4_create_qname, IMFNode var5_create_attribute_qname, IMFNode var6_create_attribute_qname, IMFNode var7_create_attribute_qname, IMFNode var8_create_attribute_qname, IMFNode var9_create_attribute_qname, IMFNode var10_current, IMFNode var12_create_attribute_qname)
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
                this.var10_current = var10_current;
                this.var12_create_attribute_qname = var12_create_attribute_qname;
            }

            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            private class Enumerator : IMFEnumerator, IEnumerator, IDisposable
            {
                private object current;
                private int pos;
                private seq3740_join closure;
                /// <summary>
                /// The enumerator over TCS entries. It is created in state 4 and released in state
                /// 6 or in Dispose.
                /// </summary>
                private IEnumerator var11_filter_elements_qname;
                private int state = 1;

                public Enumerator(seq3740_join closure)
                {
                    this.closure = closure;
                }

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

                /// <summary>
                /// States 1 to 3 each yield one fixed item, state 4 sets up the entry scan, state 5
                /// yields one element per entry, and state 6 ends. With two TCS entries, the first
                /// five calls return true, the sixth returns false, and Position ends at 5.
                /// </summary>
                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
                            case 1:
                                state = 2;
                                // The attribute's name comes from the closure, and its value is
                                // the string "TCS", boxed by Core.Box.
                                current = Core.CreateAttribute(closure.var1_create_qname, Core.Box("TCS"));
                                pos++;
                                return true;
                            case 2:
                                state = 3;
                                // The element node passed to the constructor is yielded as is, in
                                // second place.
                                current = closure.var2_create_element_qname;
                                pos++;
                                return true;
                            case 3:
                                state = 4;
                                // The header element uses the same name as the per-entry elements.
                                // Its content is a seq3741_seq_ built from the closure's name and
                                // five attribute nodes.
                                current = Core.CreateElement(closure.var3_create_qname, new seq3741_seq_(closure.var4_create_qname, closure.var5_create_attribute_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname));
                                pos++;
                                return true;
                            case 4:
                                state = 5;
                                // Built only after the three fixed items have been delivered. It
                                // selects TCS elements under the first ScheduleTCS of the context
                                // node.
                                var11_filter_elements_qname = Core.FilterElements(Core.CreateQName("TCS", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleTCS", "http://incometaxindiaefiling.gov.in/master"), closure.var10_current))).GetEnumerator();
                                // Yields nothing, so the loop goes straight on to state 5 in the
                                // same call.
                                break;
                            case 5:
                                // Uses if rather than while, so each call yields at most one entry
                                // element. State stays 5 until the entries run out.
                                if (var11_filter_elements_qname.MoveNext())
                                {
                                    // Each entry element gets a seq3746_seq_ content sequence that
                                    // includes the current TCS node. The arguments pass var6
                                    // before var5, which is the reverse of the header, and add
                                    // var12 before var9, so the constructor's parameter order must
                                    // be checked before either call is edited.
                                    current = Core.CreateElement(closure.var3_create_qname, new seq3746_seq_(closure.var4_create_qname, closure.var6_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var11_filter_elements_qname.Current, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var12_create_attribute_qname, closure.var9_create_attribute_qname));
                                    pos++;
                                    return true;
                                }
                                // With no entries left, the next loop pass runs clean-up. With
                                // zero TCS entries, the sequence still yields its three fixed
                                // items.
                                state = 6;
                                break;
                            case 6:
                                state = 0;
                                // Releases the entry enumerator on normal completion. Clearing the
                                // field drops the reference.
                                MFEnumerator.Dispose(var11_filter_elements_qname);
                                var11_filter_elements_qname = null;
                                return false;
                        }
                    }
                    return false;
                }

                /// <summary>
                /// Releases the entry enumerator if enumeration stops before state 6, for example
                /// after only the header element has been read.
                /// </summary>
                public void Dispose()
                {
                    MFEnumerator.Dispose(var11_filter_elements_qname);
                    var11_filter_elements_qname = null;
                }
            }
        }

        private partial class seq3741_seq_ : IEnumerable
        {
            /// <summary>
            /// The element name and five attribute nodes for the header element's content, in the
            /// order seq3740_join supplies them.
            /// </summary>
            private QName var1_create_qname;
            private IMFNode var2_create_attribute_qname;
            private IMFNode var3_create_attribute_qname;
            private IMFNode var4_create_attribute_qname;
            private IMFNode var5_create_attribute_qname;
            private IMFNode var6_create_attribute_qname;

            /// <summary>
            /// Takes values only. The order of the five attribute nodes here follows the header
            /// call in seq3740_join, which differs from the order passed to seq3746_seq_.
            /// </summary>
            public seq3741_seq_(QName var1_create_qname, IMFNode var2_create_attribute_qname, IMFNode var3_create_attribute_qname, IMFNode var4_create_attribute_qname, IMFNode var5_create_attribute_qname, IMFNode var6_create_attribute_qname)
            {
                this.var1_create_qname = var1_create_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
                this.var3_create_attribute_qname = var3_create_attribute_qname;
                this.var4_create_attribute_qname = var4_create_attribute_qname;
                this.var5_create_attribute_qname = var5_create_attribute_qname;
                this.var6_create_attribute_qname = var6_create_attribute_qname;
            }

            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
        }
    }
}
