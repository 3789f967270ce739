/*
 * Builds lazy sequences that find parts of an XML tree and turn them into text values for
 * spreadsheet output. Three filter chains, each three classes deep, start from the first item of
 * an input sequence and keep its ITR2 children that have a ScheduleCFL child. They then keep those
 * whose first ScheduleCFL holds LossCFFromPrevYrToAY, and two chains go on to test for a specific
 * loss element under CarryFwdLossDetail. The _seq_ classes yield a fixed run of items for one
 * node: a captured node, an attribute named by a captured QName with value "n", and a value read
 * from a nested path and converted to text. Every enumerator is a state machine that advances one
 * step per MoveNext call and builds its inner enumerator only on the first call.
 */
using System.Collections;
using System.Collections.Generic;
using CoreConstants = Altova.Functions.Core;

namespace XmlToDataSet
{
    public partial class MappingMapToExcel_file_2 : Altova.TraceProvider
    {
        private partial class seq1477_seq_ : IEnumerable
        {
            private partial class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                /// <summary>
                /// Yields three items, one per call, then returns false. State 1 returns the node
                /// captured by the enclosing sequence, state 2 a new attribute, and state 3 the
                /// converted number, setting state to 0 so later calls skip the loop. Example:
                /// after three true returns pos is 3, and the fourth call returns false without
                /// reading anything.
                /// </summary>
                public bool MoveNext()
                {
                    // Every case returns, so this loop does not repeat; it only keeps a finished
                    // enumerator (state 0) from entering the switch.
                    while (state != 0)
                    {
                        switch (state)
                        {
                            case 1:
                                // Output(1/0): n
                                state = 2;
                                // The captured reference is returned as is, so callers get the
                                // same node object the sequence was built with.
                                current = this.closure.var1_create_attribute_qname;
                                pos++;
                                return true;

                            case 2:
                                // Output(2/0): {qname := QName('n' as fn:string)}
                                state = 3;
                                // The attribute name comes from the QName passed to the enclosing
                                // sequence, and its value is always the literal "n"; moving to
                                // state 3 makes the number the next item.
                                current = CoreConstants.CreateAttribute(this.closure.var2_create_qname, CoreConstants.Box("n"));
                                pos++;
                                return true;

                            case 3:
                                state = 0;
                                // Read inside out: take the first ScheduleCFL of the captured
                                // node, its first LossCFFromPrev2ndYearFromAY, that element's
                                // first CarryFwdLossDetail, and finally the text of its first
                                // OthSrcLossRaceHorseCF. The text is parsed as a decimal, passed
                                // through integer, unsigned long and decimal, then made a double
                                // and formatted as text. A whole number such as "1500" keeps the
                                // value 1500 at every step. State is set to 0 before the lookup,
                                // so this is the last item.
                                current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)CoreConstants.First((System.Collections.IEnumerable)CoreConstants.FilterElements(CoreConstants.CreateQName("OthSrcLossRaceHorseCF", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)CoreConstants.First((System.Collections.IEnumerable)CoreConstants.FilterElements(CoreConstants.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)CoreConstants.First((System.Collections.IEnumerable)CoreConstants.FilterElements(CoreConstants.CreateQName("LossCFFromPrev2ndYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)CoreConstants.First((System.Collections.IEnumerable)CoreConstants.FilterElements(CoreConstants.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), this.closure.var3_current)))))))))))))));
                                pos++;
                                return true;
                        }
                    }
                    // Reached only once state is 0, so every call after the third item returns
                    // false.
                    return false;
                }

                /// <summary>
                /// This enumerator holds no inner enumerator, so there is nothing to release.
                /// </summary>
                public void Dispose()
                {
                }
            }
        }

        /// <summary>
        /// Keeps the nodes produced by seq1479_filter whose first ScheduleCFL child contains
        /// LossCFFromPrevYrToAY. Its own input is passed unchanged to that inner filter, which
        /// decides where the candidate nodes come from.
        /// </summary>
        private class seq1478_filter : IEnumerable
        {
            /// <summary>
            /// The input sequence; only the innermost filter reads it, taking its first item. This
            /// class just stores the sequence and passes it on.
            /// </summary>
            private IEnumerable var1_filter_elements_qname;

            /// <summary>
            /// Stores the input without reading it, so building the sequence costs nothing until it
            /// is enumerated.
            /// </summary>
            public seq1478_filter(IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }

            /// <summary>
            /// Each call returns a fresh enumerator with its own state, so separate enumerations of
            /// one instance do not disturb each other, and each one runs the inner filters again.
            /// </summary>
            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                /// <summary>
                /// Last node returned; it keeps its value after the scan ends.
                /// </summary>
                object current;
                int pos;
                seq1478_filter closure;
                /// <summary>
                /// Inner enumerator over seq1479_filter. It is null until the first MoveNext, and
                /// null again after the scan ends or after Dispose.
                /// </summary>
                IEnumerator var2_filter;
                /// <summary>
                /// Starts at 1 so the first MoveNext builds the inner enumerator. State 2 means
                /// scanning, state 3 means cleanup, and state 0 means finished.
                /// </summary>
                int state = 1;

                public Enumerator(seq1478_filter closure)
                {
                    this.closure = closure;
                }

                public void Reset()
                {
                    state = 0;
                    pos = 0;
                }

                /// <summary>
                /// Counts only the nodes that passed the test, so it equals the number of items
                /// returned so far.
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
                /// Pulls from the inner filter until a node passes the test, then returns that
                /// node. When the inner sequence runs out, it disposes the inner enumerator and
                /// returns false. Rejected nodes are skipped within one call by jumping back to
                /// case 2, so one call may consume many inner items. Example: if the inner filter
                /// yields A, B and C and only C passes, the first call returns C with pos at 1, and
                /// the second call reaches state 3.
                /// </summary>
                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
                            case 1:
                                state = 2;
                                // Created here rather than in the constructor, so no input is read
                                // until enumeration actually starts.
                                var2_filter = new seq1479_filter(closure.var1_filter_elements_qname).GetEnumerator();

                                // Goes straight into the scan so that the first call already
                                // returns a result or false.
                                goto case 2;

                            case 2:
                                // Set again because case 2 is also entered by jumps from case 1
                                // and from the rejection below.
                                state = 2;
                                // Running out of inner items is the only way this enumerator ends
                                // normally.
                                if (!var2_filter.MoveNext())
                                {
                                    state = 3;
                                    goto case 3;
                                }
                                // Only the first ScheduleCFL child of the candidate is examined,
                                // and the candidate passes when the Exists test on that child's
                                // LossCFFromPrevYrToAY elements succeeds. The cast requires every
                                // inner item to be an IMFNode; any other type throws
                                // InvalidCastException.
                                if (!CoreConstants.Exists(CoreConstants.FilterElements(CoreConstants.CreateQName("LossCFFromPrevYrToAY", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)CoreConstants.First((System.Collections.IEnumerable)CoreConstants.FilterElements(CoreConstants.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)this.var2_filter.Current)))))
                                    goto case 2;
                                // Output(1/0): var2.filter
                                current = var2_filter.Current;
                                // Incremented only after a node passes, never for skipped nodes.
                                pos++;
                                return true;

                            case 3:
                                state = 0;
                                // Releases the inner chain as soon as the scan ends, even if the
                                // caller never calls Dispose.
                                Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter);
                                // Cleared so that a later Dispose call passes null instead of the
                                // enumerator that was just disposed.
                                this.var2_filter = null;
                                return false;

                        }
                    }
                    // Reached on calls made after state has become 0.
                    return false;
                }

                /// <summary>
                /// Covers enumeration stopped early: it releases the inner enumerator that is still
                /// open. After a completed scan the field is already null.
                /// </summary>
                public void Dispose()
                {
                    Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter);
                    this.var2_filter = null;
                }
            }
        }

        /// <summary>
        /// Innermost filter of its chain. It treats the first item of its input as a node and
        /// yields that node's ITR2 children that have a ScheduleCFL child.
        /// </summary>
        private class seq1479_filter : IEnumerable
        {
            /// <summary>
            /// The input sequence; only its first item is ever read.
            /// </summary>
            private IEnumerable var1_filter_elements_qname;

            public seq1479_filter(IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }

            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                object current;
                int pos;
                seq1479_filter closure;
                /// <summary>
                /// Enumerates the ITR2 children of the input's first item; it is set on the first
                /// MoveNext.
                /// </summary>
                IEnumerator var2_filter_elements_qname;
                int state = 1;

                public Enumerator(seq1479_filter closure)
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
                /// Same scan pattern as the outer filters, except that the source is the element
                /// list itself rather than another filter. Example: if the first input node has two
                /// ITR2 children and only the second has a ScheduleCFL child, the first call skips
                /// one and returns the second, and the next call returns false.
                /// </summary>
                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
                            case 1:
                                state = 2;
                                // Any items after the first in the input are ignored. The first
                                // item must be an IMFNode for the cast to succeed.
                                var2_filter_elements_qname = CoreConstants.FilterElements(CoreConstants.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (Altova.Mapforce.IMFNode)CoreConstants.First(closure.var1_filter_elements_qname)).GetEnumerator();

                                goto case 2;

                            case 2:
                                state = 2;
                                if (!var2_filter_elements_qname.MoveNext())
                                {
                                    state = 3;
                                    goto case 3;
                                }
                                // The test runs on the ITR2 element itself: it passes when the
                                // Exists test on its ScheduleCFL children succeeds.
                                if (!CoreConstants.Exists(CoreConstants.FilterElements(CoreConstants.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)this.var2_filter_elements_qname.Current)))
                                    goto case 2;
                                // Output(1/0): var2.filter-elements-qname
                                current = var2_filter_elements_qname.Current;
                                // Position therefore counts the ITR2 elements accepted so far.
                                pos++;
                                return true;

                            case 3:
                                state = 0;
                                // Frees the element enumerator once every ITR2 child has been
                                // seen.
                                Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter_elements_qname);
                                this.var2_filter_elements_qname = null;
                                return false;

                        }
                    }
                    return false;
                }

                public void Dispose()
                {
                    Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter_elements_qname);
                    this.var2_filter_elements_qname = null;
                }
            }
        }

        /// <summary>
        /// Yields four items for one node. They are the captured node, an attribute named by the
        /// captured QName with value "n", an attribute named f in no namespace with value "d", and
        /// the DateOfFiling text converted through DateToXLSX.
        /// </summary>
        private class seq1480_seq_ : IEnumerable
        {
            /// <summary>
            /// Returned unchanged as the first item.
            /// </summary>
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            /// <summary>
            /// Name of the attribute produced in state 2.
            /// </summary>
            private Altova.Types.QName var2_create_qname;
            /// <summary>
            /// Node from which the DateOfFiling path is read; it is not examined until the fourth
            /// item is requested.
            /// </summary>
            private Altova.Mapforce.IMFNode var3_current;

            public seq1480_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_qname = var2_create_qname;
                this.var3_current = var3_current;
            }

            /// <summary>
            /// A fresh enumerator for each call, so all four items are produced again on every
            /// enumeration.
            /// </summary>
            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                object current;
                int pos;
                seq1480_seq_ closure;
                /// <summary>
                /// Runs from 1 to 4, one state per item, then 0.
                /// </summary>
                int state = 1;

                public Enumerator(seq1480_seq_ closure)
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
                /// Each call runs one state and returns true, so the items always come in the same
                /// order. After the fourth item state is 0, pos is 4, and later calls return false.
                /// </summary>
                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
                            case 1:
                                // Output(1/0): n
                                state = 2;
                                // The captured node is handed out without change.
                                current = this.closure.var1_create_attribute_qname;
                                pos++;
                                return true;

                            case 2:
                                // Output(2/0): {qname := QName('n' as fn:string)}
                                state = 3;
                                // The name comes from the constructor argument, so different
                                // instances can name this attribute differently while its value
                                // stays "n".
                                current = CoreConstants.CreateAttribute((Altova.Types.QName)this.closure.var2_create_qname, CoreConstants.Box("n"));
                                pos++;
                                return true;

                            case 3:
                                // Output(3/0): {qname := QName('f')}
                                state = 4;
                                // Unlike state 2, this attribute's name is fixed in code with an
                                // empty namespace, and its value is the literal "d".
                                current = CoreConstants.CreateAttribute(CoreConstants.CreateQName("f", ""), CoreConstants.Box("d"));
                                pos++;
                                return true;

                            case 4:
                                state = 0;
                                // Takes the first match at each level: ScheduleCFL, then
                                // LossCFFromPrevYrToAY, then CarryFwdLossDetail, then
                                // DateOfFiling. The element text is parsed as a date, converted by
                                // DateToXLSX to a double, and formatted as text. The lookups and
                                // parsing happen only when this fourth item is requested, so
                                // earlier items are returned even if this step later throws.
                                current = Altova.CoreTypes.DoubleToString(Altova.Functions.Xlsx.DateToXLSX(Altova.CoreTypes.ParseDate(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)CoreConstants.First((System.Collections.IEnumerable)CoreConstants.FilterElements(CoreConstants.CreateQName("DateOfFiling", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)CoreConstants.First((System.Collections.IEnumerable)CoreConstants.FilterElements(CoreConstants.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)CoreConstants.First((System.Collections.IEnumerable)CoreConstants.FilterElements(CoreConstants.CreateQName("LossCFFromPrevYrToAY", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)CoreConstants.First((System.Collections.IEnumerable)CoreConstants.FilterElements(CoreConstants.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), this.closure.var3_current))))))))))));
                                pos++;
                                return true;
                        }
                    }
                    // Reached on every call after the fourth item.
                    return false;
                }

                /// <summary>
                /// No inner enumerator is held, so there is nothing to release.
                /// </summary>
                public void Dispose()
                {
                }
            }
        }

        /// <summary>
        /// Keeps the nodes from seq1482_filter whose path through the first ScheduleCFL, first
        /// LossCFFromPrevYrToAY and first CarryFwdLossDetail reaches an HPLossCF element. With
        /// seq1482_filter and seq1483_filter it forms a chain one test deeper than the first chain.
        /// </summary>
        private class seq1481_filter : IEnumerable
        {
            /// <summary>
            /// Passed on unchanged to seq1482_filter; this class never reads it.
            /// </summary>
            private IEnumerable var1_filter_elements_qname;

            public seq1481_filter(IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }

            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                object current;
                int pos;
                seq1481_filter closure;
                /// <summary>
                /// Inner enumerator over seq1482_filter; it exists only between the first MoveNext
                /// and the end of the scan or Dispose.
                /// </summary>
                IEnumerator var2_filter;
                int state = 1;

                public Enumerator(seq1481_filter closure)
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
                /// Scans seq1482_filter's output and returns the next node that has an HPLossCF
                /// element at that path. Because the inner filter already requires
                /// LossCFFromPrevYrToAY, only the CarryFwdLossDetail and HPLossCF levels can reject
                /// a node here.
                /// </summary>
                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
                            case 1:
                                state = 2;
                                // Building the inner enumerator also builds seq1483_filter's
                                // enumerator lazily beneath it, so the whole chain starts on this
                                // first call.
                                var2_filter = new seq1482_filter(closure.var1_filter_elements_qname).GetEnumerator();

                                goto case 2;

                            case 2:
                                state = 2;
                                if (!var2_filter.MoveNext())
                                {
                                    state = 3;
                                    goto case 3;
                                }
                                // Only the first element at each level is followed, so an HPLossCF
                                // under a second CarryFwdLossDetail would not count. The candidate
                                // must be an IMFNode for the cast to succeed.
                                if (!CoreConstants.Exists(CoreConstants.FilterElements(CoreConstants.CreateQName("HPLossCF", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)CoreConstants.First((System.Collections.IEnumerable)CoreConstants.FilterElements(CoreConstants.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)CoreConstants.First((System.Collections.IEnumerable)CoreConstants.FilterElements(CoreConstants.CreateQName("LossCFFromPrevYrToAY", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)CoreConstants.First((System.Collections.IEnumerable)CoreConstants.FilterElements(CoreConstants.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)this.var2_filter.Current)))))))))
                                    goto case 2;
                                // Output(1/0): var2.filter
                                current = var2_filter.Current;
                                // Counted only for nodes that pass the HPLossCF test.
                                pos++;
                                return true;

                            case 3:
                                state = 0;
                                // Disposing this enumerator is the only release of the inner chain
                                // on normal completion.
                                Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter);
                                this.var2_filter = null;
                                return false;

                        }
                    }
                    return false;
                }

                public void Dispose()
                {
                    Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter);
                    this.var2_filter = null;
                }
            }
        }

        /// <summary>
        /// Middle filter: keeps the nodes from seq1483_filter whose first ScheduleCFL has
        /// LossCFFromPrevYrToAY, the same test seq1478_filter applies in the first chain.
        /// </summary>
        private class seq1482_filter : IEnumerable
        {
            private IEnumerable var1_filter_elements_qname;

            public seq1482_filter(IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }

            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                object current;
                int pos;
                seq1482_filter closure;
                /// <summary>
                /// Inner enumerator over seq1483_filter; it is set on the first MoveNext.
                /// </summary>
                IEnumerator var2_filter;
                int state = 1;

                public Enumerator(seq1482_filter closure)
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
                /// Returns the next node from seq1483_filter that passes the LossCFFromPrevYrToAY
                /// test, looping past rejected nodes within the same call. It returns false once
                /// the inner filter runs out.
                /// </summary>
                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
                            case 1:
                                state = 2;
                                // The input sequence goes down to seq1483_filter unchanged.
                                var2_filter = new seq1483_filter(closure.var1_filter_elements_qname).GetEnumerator();

                                goto case 2;

                            case 2:
                                state = 2;
                                if (!var2_filter.MoveNext())
                                {
                                    state = 3;
                                    goto case 3;
                                }
                                // The inner filter guarantees that a ScheduleCFL child exists, so
                                // this test decides only on LossCFFromPrevYrToAY.
                                if (!CoreConstants.Exists(CoreConstants.FilterElements(CoreConstants.CreateQName("LossCFFromPrevYrToAY", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)CoreConstants.First((System.Collections.IEnumerable)CoreConstants.FilterElements(CoreConstants.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)this.var2_filter.Current)))))
                                    goto case 2;
                                // Output(1/0): var2.filter
                                current = var2_filter.Current;
                                pos++;
                                return true;

                            case 3:
                                state = 0;
                                // Frees seq1483_filter's enumerator as soon as no candidates
                                // remain.
                                Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter);
                                this.var2_filter = null;
                                return false;

                        }
                    }
                    return false;
                }

                public void Dispose()
                {
                    Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter);
                    this.var2_filter = null;
                }
            }
        }

        /// <summary>
        /// Same logic as seq1479_filter: yields the ITR2 children of the first input item that have
        /// a ScheduleCFL child.
        /// </summary>
        private class seq1483_filter : IEnumerable
        {
            private IEnumerable var1_filter_elements_qname;

            public seq1483_filter(IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }

            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                object current;
                int pos;
                seq1483_filter closure;
                /// <summary>
                /// Enumerator over the ITR2 children; it is null before the first call and after
                /// cleanup.
                /// </summary>
                IEnumerator var2_filter_elements_qname;
                int state = 1;

                public Enumerator(seq1483_filter closure)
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
                /// Walks the ITR2 children and returns each one that has ScheduleCFL, skipping the
                /// rest within one call.
                /// </summary>
                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
                            case 1:
                                state = 2;
                                // Only the first input item is used, and it must be an IMFNode.
                                var2_filter_elements_qname = CoreConstants.FilterElements(CoreConstants.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (Altova.Mapforce.IMFNode)CoreConstants.First(closure.var1_filter_elements_qname)).GetEnumerator();

                                goto case 2;

                            case 2:
                                state = 2;
                                if (!var2_filter_elements_qname.MoveNext())
                                {
                                    state = 3;
                                    goto case 3;
                                }
                                // Passes when the Exists test on the ITR2 element's ScheduleCFL
                                // children succeeds.
                                if (!CoreConstants.Exists(CoreConstants.FilterElements(CoreConstants.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)this.var2_filter_elements_qname.Current)))
                                    goto case 2;
                                // Output(1/0): var2.filter-elements-qname
                                current = var2_filter_elements_qname.Current;
                                pos++;
                                return true;

                            case 3:
                                state = 0;
                                // Releases the element enumerator once the children have all been
                                // seen.
                                Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter_elements_qname);
                                this.var2_filter_elements_qname = null;
                                return false;

                        }
                    }
                    return false;
                }

                public void Dispose()
                {
                    Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter_elements_qname);
                    this.var2_filter_elements_qname = null;
                }
            }
        }

        /// <summary>
        /// Yields three items for one node: the captured node, an attribute with value "n" named by
        /// the captured QName, and the HPLossCF amount read through ScheduleCFL,
        /// LossCFFromPrevYrToAY and CarryFwdLossDetail as text.
        /// </summary>
        private class seq1484_seq_ : IEnumerable
        {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Types.QName var2_create_qname;
            /// <summary>
            /// Node from which the HPLossCF path is read in the third state.
            /// </summary>
            private Altova.Mapforce.IMFNode var3_current;

            public seq1484_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_qname = var2_create_qname;
                this.var3_current = var3_current;
            }

            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                object current;
                int pos;
                seq1484_seq_ closure;
                /// <summary>
                /// Runs from 1 to 3 and then stops at 0.
                /// </summary>
                int state = 1;

                public Enumerator(seq1484_seq_ closure)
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
                /// Each call runs one state; after three true returns pos is 3 and further calls
                /// return false.
                /// </summary>
                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
                            case 1:
                                // Output(1/0): n
                                state = 2;
                                current = this.closure.var1_create_attribute_qname;
                                pos++;
                                return true;

                            case 2:
                                // Output(2/0): {qname := QName('n' as fn:string)}
                                state = 3;
                                // The value is always "n"; only the attribute name varies with the
                                // constructor argument.
                                current = CoreConstants.CreateAttribute(this.closure.var2_create_qname, CoreConstants.Box("n"));
                                pos++;
                                return true;

                            case 3:
                                state = 0;
                                // Follows the first ScheduleCFL, first LossCFFromPrevYrToAY and
                                // first CarryFwdLossDetail to the first HPLossCF. Its text goes
                                // through the same conversions as in seq1477_seq_: decimal,
                                // integer, unsigned long, decimal, double, then text. An input of
                                // "2500" comes out with the value 2500.
                                current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)CoreConstants.First((System.Collections.IEnumerable)CoreConstants.FilterElements(CoreConstants.CreateQName("HPLossCF", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)CoreConstants.First((System.Collections.IEnumerable)CoreConstants.FilterElements(CoreConstants.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)CoreConstants.First((System.Collections.IEnumerable)CoreConstants.FilterElements(CoreConstants.CreateQName("LossCFFromPrevYrToAY", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)CoreConstants.First((System.Collections.IEnumerable)CoreConstants.FilterElements(CoreConstants.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), this.closure.var3_current)))))))))))))));
                                pos++;
                                return true;
                        }
                    }
                    // Reached only after the third item has been returned.
                    return false;
                }

                /// <summary>
                /// Nothing to release, because no inner enumerator is held.
                /// </summary>
                public void Dispose()
                {
                }
            }
        }

        /// <summary>
        /// Keeps the nodes from seq1486_filter whose first ScheduleCFL, first LossCFFromPrevYrToAY
        /// and first CarryFwdLossDetail lead to a BusLossOthThanSpecLossCF element. It has the same
        /// shape as seq1481_filter, testing a different final element.
        /// </summary>
        private class seq1485_filter : IEnumerable
        {
            private IEnumerable var1_filter_elements_qname;

            public seq1485_filter(IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }

            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                object current;
                int pos;
                seq1485_filter closure;
                /// <summary>
                /// Inner enumerator over seq1486_filter, created on the first MoveNext.
                /// </summary>
                IEnumerator var2_filter;
                int state = 1;

                public Enumerator(seq1485_filter closure)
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
                /// Returns the next node from seq1486_filter that has the BusLossOthThanSpecLossCF
                /// element, skipping others within one call. It disposes the inner enumerator and
                /// returns false when none remain.
                /// </summary>
                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
                            case 1:
                                state = 2;
                                // Starts the three-level chain; nothing below is evaluated before
                                // this call.
                                var2_filter = new seq1486_filter(closure.var1_filter_elements_qname).GetEnumerator();

                                goto case 2;

                            case 2:
                                state = 2;
                                if (!var2_filter.MoveNext())
                                {
                                    state = 3;
                                    goto case 3;
                                }
                                // Only the first element at each level is followed, and the
                                // candidate must be an IMFNode.
                                if (!CoreConstants.Exists(CoreConstants.FilterElements(CoreConstants.CreateQName("BusLossOthThanSpecLossCF", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)CoreConstants.First((System.Collections.IEnumerable)CoreConstants.FilterElements(CoreConstants.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)CoreConstants.First((System.Collections.IEnumerable)CoreConstants.FilterElements(CoreConstants.CreateQName("LossCFFromPrevYrToAY", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)CoreConstants.First((System.Collections.IEnumerable)CoreConstants.FilterElements(CoreConstants.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)this.var2_filter.Current)))))))))
                                    goto case 2;
                                // Output(1/0): var2.filter
                                current = var2_filter.Current;
                                pos++;
                                return true;

                            case 3:
                                state = 0;
                                // Frees the inner chain at the end of a completed scan.
                                Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter);
                                this.var2_filter = null;
                                return false;

                        }
                    }
                    return false;
                }

                public void Dispose()
                {
                    Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter);
                    this.var2_filter = null;
                }
            }
        }

        /// <summary>
        /// Middle filter of the third chain, with the same test as seq1482_filter: its first
        /// ScheduleCFL must have LossCFFromPrevYrToAY.
        /// </summary>
        private class seq1486_filter : IEnumerable
        {
            private IEnumerable var1_filter_elements_qname;

            public seq1486_filter(IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }

            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                object current;
                int pos;
                seq1486_filter closure;
                /// <summary>
                /// Inner enumerator over seq1487_filter.
                /// </summary>
                IEnumerator var2_filter;
                int state = 1;

                public Enumerator(seq1486_filter closure)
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
                /// Pulls from seq1487_filter and returns the first remaining node that passes the
                /// LossCFFromPrevYrToAY test.
                /// </summary>
                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
                            case 1:
                                state = 2;
                                var2_filter = new seq1487_filter(closure.var1_filter_elements_qname).GetEnumerator();

                                goto case 2;

                            case 2:
                                state = 2;
                                if (!var2_filter.MoveNext())
                                {
                                    state = 3;
                                    goto case 3;
                                }
                                // The inner filter has already required ScheduleCFL, so only the
                                // LossCFFromPrevYrToAY check can reject a node here.
                                if (!CoreConstants.Exists(CoreConstants.FilterElements(CoreConstants.CreateQName("LossCFFromPrevYrToAY", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)CoreConstants.First((System.Collections.IEnumerable)CoreConstants.FilterElements(CoreConstants.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)this.var2_filter.Current)))))
                                    goto case 2;
                                // Output(1/0): var2.filter
                                current = var2_filter.Current;
                                pos++;
                                return true;

                            case 3:
                                state = 0;
                                // Disposes seq1487_filter's enumerator once it is used up.
                                Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter);
                                this.var2_filter = null;
                                return false;

                        }
                    }
                    return false;
                }

                public void Dispose()
                {
                    Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter);
                    this.var2_filter = null;
                }
            }
        }

        /// <summary>
        /// Innermost filter of the third chain: the ITR2 children of the first input item that have
        /// a ScheduleCFL child.
        /// </summary>
        private class seq1487_filter : IEnumerable
        {
            private IEnumerable var1_filter_elements_qname;

            public seq1487_filter(IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }

            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                object current;
                int pos;
                seq1487_filter closure;
                /// <summary>
                /// Enumerator over those ITR2 children; it is set lazily on the first call.
                /// </summary>
                IEnumerator var2_filter_elements_qname;
                int state = 1;

                public Enumerator(seq1487_filter closure)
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
                /// Scans the ITR2 children and returns the next one with a ScheduleCFL child, or
                /// false after the last one.
                /// </summary>
                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
                            case 1:
                                state = 2;
                                // Later items of the input are ignored; the first one must be an
                                // IMFNode.
                                var2_filter_elements_qname = CoreConstants.FilterElements(CoreConstants.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (Altova.Mapforce.IMFNode)CoreConstants.First(closure.var1_filter_elements_qname)).GetEnumerator();

                                goto case 2;

                            case 2:
                                state = 2;
                                if (!var2_filter_elements_qname.MoveNext())
                                {
                                    state = 3;
                                    goto case 3;
                                }
                                // The candidate is the ITR2 element itself, so ScheduleCFL is
                                // looked for directly beneath it.
                                if (!CoreConstants.Exists(CoreConstants.FilterElements(CoreConstants.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)this.var2_filter_elements_qname.Current)))
                                    goto case 2;
                                // Output(1/0): var2.filter-elements-qname
                                current = var2_filter_elements_qname.Current;
                                pos++;
                                return true;

                            case 3:
                                state = 0;
                                // Releases the element enumerator when the children are used up.
                                Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter_elements_qname);
                                this.var2_filter_elements_qname = null;
                                return false;

                        }
                    }
                    return false;
                }

                public void Dispose()
                {
                    Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter_elements_qname);
                    this.var2_filter_elements_qname = null;
                }
            }
        }

        private partial class seq1488_seq_ : IEnumerable
        {
            /// <summary>
            /// Node returned as the first item of this sequence.
            /// </summary>
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            /// <summary>
            /// Name for the attribute this sequence builds.
            /// </summary>
            private Altova.Types.QName var2_create_qname;
            /// <summary>
            /// Node from which this sequence's values are read.
            /// </summary>
            private Altova.Mapforce.IMFNode var3_current;

            /// <summary>
            /// Only stores the three arguments; nothing is read from them until enumeration.
            /// </summary>
            public seq1488_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_qname = var2_create_qname;
                this.var3_current = var3_current;
            }

            /// <summary>
            /// Gives each caller its own enumerator over the stored arguments.
            /// </summary>
            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            private partial class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                /// <summary>
                /// Item returned by the most recent MoveNext.
                /// </summary>
                object current;
                /// <summary>
                /// Number of items returned so far, exposed through Position.
                /// </summary>
                int pos;
                seq1488_seq_ closure;
                /// <summary>
                /// Starts at 1 so the first call produces the first item.
                /// </summary>
                int state = 1;

                public Enumerator(seq1488_seq_ closure)
                {
                    this.closure = closure;
                }

                public void Reset()
                {
                    state = 0;
                    pos = 0;
                }

                /// <summary>
                /// Reports how many items this enumerator has handed out.
                /// </summary>
                public int Position
                {
                    get { return pos; }
                }

                public object Current
                {
                    get { return current; }
                }
            }
        }
    }
}
