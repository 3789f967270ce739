/*
 * Builds lazy sequences for one mapping step that reads ScheduleBFLA data out of an ITR5 XML tree.
 * The filter classes form chains: the innermost lists the ITR5 children of the input's first item
 * that have a ScheduleBFLA child, and each outer level keeps only the items whose deeper elements
 * under ScheduleBFLA exist. seq1078_seq_, seq1081_seq_ and seq1085_seq_ each yield three items: a
 * given node, a new attribute with value "n", and a string converted from the text of one element
 * under ScheduleBFLA. Every enumerator is a switch-driven state machine in which state 1 is the
 * start and state 0 is finished. Work happens only inside MoveNext, so nothing is read until a
 * caller iterates.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Altova;
using Altova.Types;
using Altova.Mapforce;
using Altova.Functions;

namespace XmlToDataSet
{
    public partial class MappingMapToExcel_file_5 : TraceProvider
    {
        partial class seq1078_seq_ : IEnumerable
        {
            partial class Enumerator : IMFEnumerator
            {
                /// <summary>
                /// Yields three items in a fixed order, one per call, then reports the end. Each
                /// case sets the next state before returning, so the following call resumes at the
                /// next item.
                /// </summary>
                public bool MoveNext()
                {
                    // Every case below returns, so the loop body runs once per call and the switch
                    // decides the whole result.
                    while(true)
                    {
                        switch(state)
                        {
                            // State 0 is reached after the third item or after Reset. From then
                            // on, no more items are produced.
                            case 0: return false;
                            // First item: the node held in var1_create_attribute_qname, handed
                            // back as it is. pos becomes 1.
                            case 1: state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
                            // Second item: a newly built attribute whose name is var2_create_qname
                            // and whose value is the boxed string "n".
                            case 2: state = 3; current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n")); pos++; return true;
                            // Third item: takes the first match at each level under
                            // closure.var3_current (ScheduleBFLA, SpeculationIncome, IncBFLA, then
                            // IncOfCurYrAfterSetOffBFLosses) and reads that element's text. The
                            // text is parsed as a decimal and passed through integer, unsigned
                            // long, decimal and double conversions before it is formatted. For the
                            // text "500", the value stays 500 at every step. State jumps to 0, so
                            // the next call returns false.
                            case 3: state = 0; current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("IncOfCurYrAfterSetOffBFLosses", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("SpeculationIncome", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current))))))))))))))); pos++; return true;
                        }
                    }
                }

                #region IDisposable Members

                /// <summary>
                /// Left empty because this enumerator owns no inner enumerator or other resource to
                /// release.
                /// </summary>
                public void Dispose()
                {
                }

                #endregion
            }
        }
        /// <summary>
        /// Lazy filter over the ITR5 elements from seq1080_filter. It keeps only the elements whose
        /// first ScheduleBFLA child has at least one SpecifiedBusIncome child. The input sequence
        /// is stored unevaluated and passed down only when the first MoveNext runs.
        /// </summary>
        class seq1079_filter : IEnumerable
        {
            /// <summary>
            /// Source sequence handed to seq1080_filter, which uses only its first item as the
            /// parent whose ITR5 children are scanned.
            /// </summary>
            IEnumerable var1_filter_elements_qname;

            public seq1079_filter(IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }

            /// <summary>
            /// Each call returns a new enumerator that starts in state 1, so the sequence can be
            /// walked more than once. Each walk repeats the filtering from the start.
            /// </summary>
            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            /// <summary>
            /// State machine: state 1 builds the inner enumerator, state 2 pulls and tests items,
            /// state 3 releases the inner enumerator, and state 0 is done.
            /// </summary>
            class Enumerator : IMFEnumerator
            {
                /// <summary>
                /// Last item yielded. It only has meaning after MoveNext has returned true.
                /// </summary>
                object current;
                /// <summary>
                /// Number of items yielded so far, returned by Position. After two accepted items
                /// it is 2.
                /// </summary>
                int pos;

                seq1079_filter closure;
  /// <summary>
  /// Inner enumerator over seq1080_filter. It is null before the first MoveNext, and null again
  /// once it has been exhausted or disposed.
  /// </summary>
  IEnumerator var2_filter;
                /// <summary>
                /// Starts at 1 so that the first MoveNext sets up the inner enumerator.
                /// </summary>
                int state = 1;

                public Enumerator(seq1079_filter closure)
                {
                    this.closure = closure;
                }

                /// <summary>
                /// Sets state 0 and zeroes pos. After this, MoveNext returns false instead of
                /// starting over, and any inner enumerator stays in place until Dispose.
                /// </summary>
                public void Reset()
                {
                    state = 0;
                    pos = 0;
                }

                /// <summary>
                /// Counts items yielded by this enumerator, not items pulled from the inner one;
                /// rejected items are not counted.
                /// </summary>
                public int Position
                {
                    get { return pos; }
                }

                #region IEnumerator Members

                public object Current
                {
                    get { return current; }
                }

                /// <summary>
                /// Keeps pulling from the inner filter until an item passes the test or the inner
                /// sequence ends, all within one call.
                /// </summary>
                public bool MoveNext()
                {
                    while(true)
                    {
                        switch(state)
                        {
                            case 0: return false;
                            // The inner enumerator is created lazily, on the first call only, and
                            // the same call then falls straight into the pulling step.
                            case 1: state = 2; var2_filter = new seq1080_filter(closure.var1_filter_elements_qname).GetEnumerator(); goto case 2;
                            case 2:
state = 2;
// When the inner sequence runs out, control moves to the cleanup state, which ends this sequence
// too.
if (!var2_filter.MoveNext()) { state = 3; goto case 3; }
// The item is skipped unless its first ScheduleBFLA child contains a SpecifiedBusIncome element. A
// skip jumps back to pull the next inner item without returning to the caller.
if (!Core.Exists(Core.FilterElements(Core.CreateQName("SpecifiedBusIncome", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current))))) { goto case 2; }
                                // State stays 2, so the next call continues pulling from the point
                                // where this one stopped.
                                current = var2_filter.Current; pos++; return true;
                            // Releases the inner enumerator as soon as it is exhausted, nulls the
                            // field so Dispose does not touch it again, and ends the sequence.
                            case 3: state = 0; MFEnumerator.Dispose(var2_filter); var2_filter = null;return false;
                        }
                    }
                }
                #endregion

                #region IDisposable Members

                /// <summary>
                /// Covers the case where the caller stops before the end: the inner enumerator is
                /// released and the field is nulled.
                /// </summary>
                public void Dispose()
                {
                    MFEnumerator.Dispose(var2_filter); var2_filter = null;
                }

                #endregion


            }
        }
        /// <summary>
        /// Innermost filter of its chain. It lists the ITR5-namespace ITR5 child elements of the
        /// input's first item and keeps those that have a ScheduleBFLA child in the Corpmaster
        /// namespace.
        /// </summary>
        class seq1080_filter : IEnumerable
        {
            /// <summary>
            /// Only the first item of this sequence is ever read, in state 1 of MoveNext; any later
            /// items are ignored.
            /// </summary>
            IEnumerable var1_filter_elements_qname;

            public seq1080_filter(IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }

            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            class Enumerator : IMFEnumerator
            {
                object current;
                int pos;

                seq1080_filter closure;
  /// <summary>
  /// Enumerator over the ITR5 child elements. It is created on the first MoveNext and released in
  /// state 3 or by Dispose.
  /// </summary>
  IEnumerator var2_filter_elements_qname;
                int state = 1;

                public Enumerator(seq1080_filter closure)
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

                #region IEnumerator Members

                public object Current
                {
                    get { return current; }
                }

                public bool MoveNext()
                {
                    while(true)
                    {
                        switch(state)
                        {
                            case 0: return false;
                            // Takes the first item of the input as the parent node and enumerates
                            // its child elements named ITR5, then moves into testing them.
                            case 1: state = 2; var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator(); goto case 2;
                            case 2:
state = 2;
if (!var2_filter_elements_qname.MoveNext()) { state = 3; goto case 3; }
// An ITR5 element with no ScheduleBFLA child is skipped, so every outer filter only sees elements
// in which that schedule exists.
if (!Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current))) { goto case 2; }
                                // The accepted ITR5 element itself is yielded, not its
                                // ScheduleBFLA child. Outer levels therefore repeat the path from
                                // ScheduleBFLA downward.
                                current = var2_filter_elements_qname.Current; pos++; return true;
                            // Releases the child-element enumerator once it is exhausted and
                            // clears the field before ending.
                            case 3: state = 0; MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;return false;
                        }
                    }
                }
                #endregion

                #region IDisposable Members

                /// <summary>
                /// Releases the child-element enumerator if iteration stops early.
                /// </summary>
                public void Dispose()
                {
                    MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
                }

                #endregion


            }
        }
        /// <summary>
        /// Three-item sequence built like seq1078_seq_. Its value item comes from
        /// IncOfCurYrUndHeadFromCYLA under ScheduleBFLA, SpecifiedBusIncome and IncBFLA.
        /// </summary>
        class seq1081_seq_ : IEnumerable
        {
            /// <summary>
            /// Node yielded unchanged as the first item.
            /// </summary>
            IMFNode var1_create_attribute_qname;
            /// <summary>
            /// Name given to the attribute built as the second item.
            /// </summary>
            QName var2_create_qname;
            /// <summary>
            /// Context node whose ScheduleBFLA subtree supplies the third item. It is read only
            /// when that item is produced.
            /// </summary>
            IMFNode var3_current;

            public seq1081_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_qname = var2_create_qname;
                this.var3_current = var3_current;
            }

            /// <summary>
            /// A new enumerator each time, so the attribute in the second item is built again on
            /// every walk.
            /// </summary>
            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            class Enumerator : IMFEnumerator
            {
                object current;
                int pos;

                seq1081_seq_ closure;
                /// <summary>
                /// 1 means nothing has been yielded yet, 2 and 3 mark the next item to produce, and
                /// 0 means done.
                /// </summary>
                int state = 1;

                public Enumerator(seq1081_seq_ closure)
                {
                    this.closure = closure;
                }

                /// <summary>
                /// Moves to the finished state and zeroes the count. MoveNext then returns false.
                /// </summary>
                public void Reset()
                {
                    state = 0;
                    pos = 0;
                }

                /// <summary>
                /// Equals the number of items yielded, from 0 up to 3 for this sequence.
                /// </summary>
                public int Position
                {
                    get { return pos; }
                }

                #region IEnumerator Members

                public object Current
                {
                    get { return current; }
                }

                /// <summary>
                /// Produces the node, then the attribute, then the converted value, one per call.
                /// Exactly three true results come before false.
                /// </summary>
                public bool MoveNext()
                {
                    while(true)
                    {
                        switch(state)
                        {
                            case 0: return false;
                            // First item: the stored node, with no conversion applied.
                            case 1: state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
                            // Second item: a new attribute named by var2_create_qname, with the
                            // value "n".
                            case 2: state = 3; current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n")); pos++; return true;
                            // Third item: the first IncOfCurYrUndHeadFromCYLA element under the
                            // first IncBFLA, SpecifiedBusIncome and ScheduleBFLA elements of
                            // var3_current. Its text goes through the same decimal, integer,
                            // unsigned long and double chain as in seq1078_seq_. For the text "0",
                            // every step holds 0. State becomes 0 right away.
                            case 3: state = 0; current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("IncOfCurYrUndHeadFromCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("SpecifiedBusIncome", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current))))))))))))))); pos++; return true;
                        }
                    }
                }
                #endregion

                #region IDisposable Members

                /// <summary>
                /// Empty because this sequence holds no inner enumerator.
                /// </summary>
                public void Dispose()
                {
                }

                #endregion
            }
        }
        /// <summary>
        /// Outermost level of the chain seq1082_filter, seq1083_filter, seq1084_filter. It keeps
        /// only the ITR5 elements in which ScheduleBFLA, SpecifiedBusIncome and IncBFLA lead to a
        /// BFlossPrevYrUndSameHeadSetoff element, each level narrowing the items of the one below.
        /// </summary>
        class seq1082_filter : IEnumerable
        {
            /// <summary>
            /// Passed down unchanged through seq1083_filter to seq1084_filter, where only its first
            /// item is used.
            /// </summary>
            IEnumerable var1_filter_elements_qname;

            public seq1082_filter(IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }

            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            class Enumerator : IMFEnumerator
            {
                object current;
                int pos;

                seq1082_filter closure;
  /// <summary>
  /// Inner enumerator over seq1083_filter. It is null before the first pull and after cleanup.
  /// </summary>
  IEnumerator var2_filter;
                int state = 1;

                public Enumerator(seq1082_filter closure)
                {
                    this.closure = closure;
                }

                public void Reset()
                {
                    // Leaves the enumerator finished rather than restarted; Dispose is still the
                    // place to release the inner enumerator.
                    state = 0;
                    pos = 0;
                }

                public int Position
                {
                    get { return pos; }
                }

                #region IEnumerator Members

                public object Current
                {
                    get { return current; }
                }

                /// <summary>
                /// Same pull-and-test loop as seq1079_filter, with a deeper existence test on each
                /// item.
                /// </summary>
                public bool MoveNext()
                {
                    while(true)
                    {
                        switch(state)
                        {
                            case 0: return false;
                            // Builds seq1083_filter over the same input, so every item arriving
                            // here already has a ScheduleBFLA child containing SpecifiedBusIncome.
                            case 1: state = 2; var2_filter = new seq1083_filter(closure.var1_filter_elements_qname).GetEnumerator(); goto case 2;
                            case 2:
state = 2;
// End of the inner sequence sends control to cleanup and a false result.
if (!var2_filter.MoveNext()) { state = 3; goto case 3; }
// Follows the first ScheduleBFLA, SpecifiedBusIncome and IncBFLA elements in turn. The item is
// kept only if at least one BFlossPrevYrUndSameHeadSetoff element exists there, which is the
// element seq1085_seq_ reads its value from.
if (!Core.Exists(Core.FilterElements(Core.CreateQName("BFlossPrevYrUndSameHeadSetoff", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("SpecifiedBusIncome", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current))))))))) { goto case 2; }
                                // The item is yielded and the state stays 2 for the next pull.
                                current = var2_filter.Current; pos++; return true;
                            // Releases and clears the inner enumerator before reporting the end.
                            case 3: state = 0; MFEnumerator.Dispose(var2_filter); var2_filter = null;return false;
                        }
                    }
                }
                #endregion

                #region IDisposable Members

                public void Dispose()
                {
                    // Releases the inner enumerator when iteration is abandoned early.
                    MFEnumerator.Dispose(var2_filter); var2_filter = null;
                }

                #endregion


            }
        }
        /// <summary>
        /// Middle level of its chain. It applies the same SpecifiedBusIncome test as seq1079_filter
        /// to the items of seq1084_filter.
        /// </summary>
        class seq1083_filter : IEnumerable
        {
            IEnumerable var1_filter_elements_qname;

            public seq1083_filter(IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }

            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            class Enumerator : IMFEnumerator
            {
                object current;
                int pos;

                seq1083_filter closure;
  /// <summary>
  /// Inner enumerator over seq1084_filter. It is created on the first MoveNext.
  /// </summary>
  IEnumerator var2_filter;
                int state = 1;

                public Enumerator(seq1083_filter closure)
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

                #region IEnumerator Members

                public object Current
                {
                    get { return current; }
                }

                /// <summary>
                /// Pulls ITR5 elements that already have ScheduleBFLA and passes on those whose
                /// first ScheduleBFLA holds SpecifiedBusIncome.
                /// </summary>
                public bool MoveNext()
                {
                    while(true)
                    {
                        switch(state)
                        {
                            case 0: return false;
                            // Creates the inner seq1084_filter enumerator on the first call, then
                            // goes straight to pulling.
                            case 1: state = 2; var2_filter = new seq1084_filter(closure.var1_filter_elements_qname).GetEnumerator(); goto case 2;
                            case 2:
state = 2;
if (!var2_filter.MoveNext()) { state = 3; goto case 3; }
// Only the first ScheduleBFLA child is checked. A SpecifiedBusIncome inside a later ScheduleBFLA
// child does not count.
if (!Core.Exists(Core.FilterElements(Core.CreateQName("SpecifiedBusIncome", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current))))) { goto case 2; }
                                current = var2_filter.Current; pos++; return true;
                            // Cleanup after exhaustion: the inner enumerator is released, the
                            // field is nulled, and false is returned.
                            case 3: state = 0; MFEnumerator.Dispose(var2_filter); var2_filter = null;return false;
                        }
                    }
                }
                #endregion

                #region IDisposable Members

                public void Dispose()
                {
                    // Releases the inner enumerator if the caller stops before the end.
                    MFEnumerator.Dispose(var2_filter); var2_filter = null;
                }

                #endregion


            }
        }
        /// <summary>
        /// Innermost level with the same logic as seq1080_filter: the ITR5 children of the input's
        /// first item that have a ScheduleBFLA child.
        /// </summary>
        class seq1084_filter : IEnumerable
        {
            IEnumerable var1_filter_elements_qname;

            public seq1084_filter(IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }

            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            class Enumerator : IMFEnumerator
            {
                object current;
                int pos;

                seq1084_filter closure;
  /// <summary>
  /// Enumerator over the ITR5 child elements. It is null until the first MoveNext and after
  /// cleanup.
  /// </summary>
  IEnumerator var2_filter_elements_qname;
                int state = 1;

                public Enumerator(seq1084_filter closure)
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

                #region IEnumerator Members

                public object Current
                {
                    get { return current; }
                }

                public bool MoveNext()
                {
                    while(true)
                    {
                        switch(state)
                        {
                            case 0: return false;
                            // Only the first input item is used as the parent whose ITR5 children
                            // are listed.
                            case 1: state = 2; var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator(); goto case 2;
                            case 2:
state = 2;
if (!var2_filter_elements_qname.MoveNext()) { state = 3; goto case 3; }
// ITR5 elements without a ScheduleBFLA child are skipped here, before any deeper test runs.
if (!Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current))) { goto case 2; }
                                current = var2_filter_elements_qname.Current; pos++; return true;
                            // Releases the child-element enumerator once it runs out and ends the
                            // sequence.
                            case 3: state = 0; MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;return false;
                        }
                    }
                }
                #endregion

                #region IDisposable Members

                public void Dispose()
                {
                    // Releases the child-element enumerator on early termination.
                    MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
                }

                #endregion


            }
        }
        /// <summary>
        /// Three-item sequence like seq1081_seq_. Its value item comes from
        /// BFlossPrevYrUndSameHeadSetoff under ScheduleBFLA, SpecifiedBusIncome and IncBFLA.
        /// </summary>
        class seq1085_seq_ : IEnumerable
        {
            IMFNode var1_create_attribute_qname;
            QName var2_create_qname;
            /// <summary>
            /// Context node whose ScheduleBFLA subtree supplies the value in the third item.
            /// </summary>
            IMFNode var3_current;

            public seq1085_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_qname = var2_create_qname;
                this.var3_current = var3_current;
            }

            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            class Enumerator : IMFEnumerator
            {
                /// <summary>
                /// Last item produced: a node, an attribute or a string, depending on the step.
                /// </summary>
                object current;
                int pos;

                seq1085_seq_ closure;
                /// <summary>
                /// 1 before the first item, then 2 and 3 for the following items, and 0 once all
                /// three are out.
                /// </summary>
                int state = 1;

                public Enumerator(seq1085_seq_ closure)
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

                #region IEnumerator Members

                public object Current
                {
                    get { return current; }
                }

                /// <summary>
                /// Emits the stored node, a fresh attribute with value "n", and the converted
                /// number, then false on the fourth call.
                /// </summary>
                public bool MoveNext()
                {
                    while(true)
                    {
                        switch(state)
                        {
                            case 0: return false;
                            // First item: the stored node, unchanged.
                            case 1: state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
                            // Second item: an attribute built on each walk, named by
                            // var2_create_qname.
                            case 2: state = 3; current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n")); pos++; return true;
                            // Third item: the text of the first BFlossPrevYrUndSameHeadSetoff
                            // element on the ScheduleBFLA, SpecifiedBusIncome, IncBFLA path,
                            // converted like the other value items. For the text "1200", the value
                            // is 1200 at each step. State becomes 0 right away.
                            case 3: state = 0; current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("BFlossPrevYrUndSameHeadSetoff", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("SpecifiedBusIncome", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current))))))))))))))); pos++; return true;
                        }
                    }
                }
                #endregion

                #region IDisposable Members

                /// <summary>
                /// Empty because this enumerator owns nothing that needs releasing.
                /// </summary>
                public void Dispose()
                {
                }

                #endregion
            }
        }
        /// <summary>
        /// Outermost level of the chain seq1086_filter, seq1087_filter, seq1088_filter. It keeps
        /// the ITR5 elements in which ScheduleBFLA, SpecifiedBusIncome and IncBFLA lead to a
        /// BFUnabsorbedDeprSetoff element.
        /// </summary>
        class seq1086_filter : IEnumerable
        {
            IEnumerable var1_filter_elements_qname;

            public seq1086_filter(IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }

            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            class Enumerator : IMFEnumerator
            {
                object current;
                int pos;

                seq1086_filter closure;
  /// <summary>
  /// Inner enumerator over seq1087_filter, created lazily on the first MoveNext.
  /// </summary>
  IEnumerator var2_filter;
                int state = 1;

                public Enumerator(seq1086_filter closure)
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

                #region IEnumerator Members

                public object Current
                {
                    get { return current; }
                }

                /// <summary>
                /// Pulls from seq1087_filter and yields only the items that pass the
                /// BFUnabsorbedDeprSetoff existence test.
                /// </summary>
                public bool MoveNext()
                {
                    while(true)
                    {
                        switch(state)
                        {
                            case 0: return false;
                            // Builds the middle level over the same input. Items reaching the test
                            // below already contain ScheduleBFLA with SpecifiedBusIncome.
                            case 1: state = 2; var2_filter = new seq1087_filter(closure.var1_filter_elements_qname).GetEnumerator(); goto case 2;
                            case 2:
state = 2;
if (!var2_filter.MoveNext()) { state = 3; goto case 3; }
// Follows the first ScheduleBFLA, SpecifiedBusIncome and IncBFLA elements, and keeps the item only
// when a BFUnabsorbedDeprSetoff element exists under that IncBFLA.
if (!Core.Exists(Core.FilterElements(Core.CreateQName("BFUnabsorbedDeprSetoff", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("SpecifiedBusIncome", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current))))))))) { goto case 2; }
                                current = var2_filter.Current; pos++; return true;
                            // Releases and clears the inner enumerator once it is exhausted, then
                            // ends.
                            case 3: state = 0; MFEnumerator.Dispose(var2_filter); var2_filter = null;return false;
                        }
                    }
                }
                #endregion

                #region IDisposable Members

                public void Dispose()
                {
                    // Releases the inner enumerator when iteration stops early.
                    MFEnumerator.Dispose(var2_filter); var2_filter = null;
                }

                #endregion


            }
        }
        /// <summary>
        /// Middle level of its chain, with the same SpecifiedBusIncome test as seq1083_filter
        /// applied to the items of seq1088_filter.
        /// </summary>
        class seq1087_filter : IEnumerable
        {
            IEnumerable var1_filter_elements_qname;

            public seq1087_filter(IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }

            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            class Enumerator : IMFEnumerator
            {
                object current;
                int pos;

                seq1087_filter closure;
  IEnumerator var2_filter;
                int state = 1;

                public Enumerator(seq1087_filter closure)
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

                #region IEnumerator Members

                public object Current
                {
                    get { return current; }
                }

                /// <summary>
                /// Same pull-and-test loop as the other middle levels, reading from seq1088_filter.
                /// </summary>
                public bool MoveNext()
                {
                    while(true)
                    {
                        switch(state)
                        {
                            case 0: return false;
                            case 1: state = 2; var2_filter = new seq1088_filter(closure.var1_filter_elements_qname).GetEnumerator(); goto case 2;
                            case 2:
state = 2;
if (!var2_filter.MoveNext()) { state = 3; goto case 3; }
// The item is kept when its first ScheduleBFLA child has at least one SpecifiedBusIncome child;
// otherwise the next item is pulled.
if (!Core.Exists(Core.FilterElements(Core.CreateQName("SpecifiedBusIncome", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current))))) { goto case 2; }
                                current = var2_filter.Current; pos++; return true;
                            // Cleanup after the inner sequence ends: release, null the field,
                            // return false.
                            case 3: state = 0; MFEnumerator.Dispose(var2_filter); var2_filter = null;return false;
                        }
                    }
                }
                #endregion

                #region IDisposable Members

                public void Dispose()
                {
                    MFEnumerator.Dispose(var2_filter); var2_filter = null;
                }

                #endregion


            }
        }
        /// <summary>
        /// Innermost level with the same logic as seq1080_filter and seq1084_filter: the ITR5
        /// children of the input's first item that have ScheduleBFLA.
        /// </summary>
        class seq1088_filter : IEnumerable
        {
            IEnumerable var1_filter_elements_qname;

            public seq1088_filter(IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }

            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            class Enumerator : IMFEnumerator
            {
                object current;
                int pos;

                seq1088_filter closure;
  IEnumerator var2_filter_elements_qname;
                int state = 1;

                public Enumerator(seq1088_filter closure)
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

                #region IEnumerator Members

                public object Current
                {
                    get { return current; }
                }

                public bool MoveNext()
                {
                    while(true)
                    {
                        switch(state)
                        {
                            case 0: return false;
                            // Lists the ITR5 child elements of the input's first item and moves on
                            // to testing them.
                            case 1: state = 2; var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator(); goto case 2;
                            case 2:
state = 2;
if (!var2_filter_elements_qname.MoveNext()) { state = 3; goto case 3; }
// Skips ITR5 elements that lack a ScheduleBFLA child.
if (!Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current))) { goto case 2; }
                                current = var2_filter_elements_qname.Current; pos++; return true;
                            case 3: state = 0; MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;return false;
                        }
                    }
                }
                #endregion

                #region IDisposable Members

                public void Dispose()
                {
                    // Releases the child-element enumerator if the caller stops early.
                    MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
                }

                #endregion


            }
        }
        partial class seq1089_seq_ : IEnumerable
        {
            /// <summary>
            /// Node stored for the sequence, taken as is in the constructor, like the first-item
            /// node of the other seq_ classes.
            /// </summary>
            IMFNode var1_create_attribute_qname;
            /// <summary>
            /// Attribute name stored for the sequence, passed in the same way as in seq1081_seq_
            /// and seq1085_seq_.
            /// </summary>
            QName var2_create_qname;
            /// <summary>
            /// Context node stored for the sequence. The enumerator reaches it through closure.
            /// </summary>
            IMFNode var3_current;

            public seq1089_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_qname = var2_create_qname;
                this.var3_current = var3_current;
            }

            /// <summary>
            /// A new enumerator for every walk, starting in state 1.
            /// </summary>
            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            partial class Enumerator : IMFEnumerator
            {
                /// <summary>
                /// Last item produced by this enumerator.
                /// </summary>
                object current;
                /// <summary>
                /// Count of items produced, returned by Position.
                /// </summary>
                int pos;

                /// <summary>
                /// Back-reference to the sequence object that supplies the stored nodes and name.
                /// </summary>
                seq1089_seq_ closure;
                /// <summary>
                /// Starts at 1, the same starting state as the other enumerators here.
                /// </summary>
                int state = 1;

                public Enumerator(seq1089_seq_ closure)
                {
                    this.closure = closure;
                }

                /// <summary>
                /// Puts the enumerator into state 0 and zeroes the count, matching Reset in the
                /// other enumerators.
                /// </summary>
                public void Reset()
                {
                    state = 0;
                    pos = 0;
                }

                /// <summary>
                /// Number of items produced so far.
                /// </summary>
                public int Position
                {
                    get { return pos; }
                }

                #region IEnumerator Members

                /// <summary>
                /// The value stored by the most recent successful step.
                /// </summary>
                public object Current
                {
                    get { return current; }
                }

                #endregion
            }
        }
    }
}
