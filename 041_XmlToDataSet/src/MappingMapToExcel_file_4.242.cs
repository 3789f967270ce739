/*
 * Builds lazily evaluated node sequences over a tax-return XML tree. The filter types pick out
 * ITR4 elements under the first node of a source sequence that have a ScheduleDPM child, and the
 * outer filters keep only those whose ScheduleDPM leads to PlantMachinery with a Rate40 child. The
 * seq types yield a three-item row: the two nodes held in var1_create_attribute_qname and
 * var2_create_attribute_qname, then a whole-number string read from one DepreciationDetail field
 * under ScheduleDPM/PlantMachinery/Rate40 of a given node. Each enumerator is a state machine (1
 * start, 2 scanning or second item, 3 cleanup or third item, 0 done) driven by MoveNext. An outer
 * filter creates, owns and disposes the inner filter's enumerator.
 */
using System.Collections;
using Altova;
using Altova.Mapforce;
using Core = Altova.Functions.Core;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_4 : Altova.TraceProvider
	{
		#region "multi-function/user-function calls"
        partial class seq2789_filter : IEnumerable
        {
            partial class Enumerator : IMFEnumerator
            {
                /// <summary>
                /// Releases the ITR4 child enumerator kept across MoveNext calls and clears the
                /// field. This covers a caller that stops before the sequence ends, since the
                /// normal path only releases it in state 3.
                /// </summary>
                public void Dispose()
                {
                    MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
                }

                /// <summary>
                /// Advances to the next ITR4 child of the first source node that has at least one
                /// ScheduleDPM child. Returns true with Current set to that element, or false once
                /// the children run out.
                /// </summary>
                public bool MoveNext()
                {
                    // The loop lets a step that only changes state (case 1, or case 2 after its
                    // scan ends) go on to the next state in the same call instead of returning.
                    // State 0 ends the loop.
                    while(state != 0) {
                        switch (state) {
                            case 1:
                                state = 2;
                                // Only the first node of closure.var1_filter_elements_qname is
                                // searched, so any later nodes in that sequence are never visited.
                                // The child enumerator is stored in a field because one scan spans
                                // several MoveNext calls.
                                var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                                break;
                            case 2:
                                // State stays 2 while matches are being yielded. The next call
                                // re-enters here and resumes the same child enumerator just after
                                // the element returned last time, instead of starting over.
                                while (var2_filter_elements_qname.MoveNext())
                                {
                                    // An ITR4 element with no ScheduleDPM child is skipped. For
                                    // example, children [A with ScheduleDPM, B without, C with]
                                    // yield A and then C, and Position reads 1 and then 2.
                                    if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))
                                    {
                                        current = var2_filter_elements_qname.Current;
                                        pos++;
                                        return true;
                                    }
                                }
                                // Every ITR4 child has now been checked. Moving to state 3 lets
                                // the loop run the cleanup during this same call.
                                state = 3;
                                break;
                            case 3:
                                state = 0;
                                // State is set to 0 before the enumerator is released, so every
                                // later MoveNext returns false at once and never touches the
                                // released enumerator.
                                MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
                                return false;
                        }
                    }
                    // Reached only when MoveNext is entered with state already 0, that is after
                    // the sequence has ended or after Reset.
                    return false;
                }
            }
        }

        /// <summary>
        /// Yields exactly three items: the node in var1_create_attribute_qname, then the node in
        /// var2_create_attribute_qname, then a string computed from the FullRateDeprAmt element
        /// reached from var3_current through ScheduleDPM, PlantMachinery, Rate40 and
        /// DepreciationDetail. Nothing is read from var3_current until the third MoveNext.
        /// </summary>
        class seq2790_seq_ : IEnumerable
        {
            /// <summary>
            /// Set once by the constructor and shared by every enumerator this instance hands out.
            /// The enumerators read these fields and never assign them.
            /// </summary>
            private IMFNode var1_create_attribute_qname, var2_create_attribute_qname, var3_current;

            public seq2790_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
                this.var3_current = var3_current;
            }

            /// <summary>
            /// Each call returns an independent enumerator starting in state 1, so the row can be
            /// walked more than once.
            /// </summary>
            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            class Enumerator : IMFEnumerator
            {
                private object current;
                private int pos;
                /// <summary>
                /// Starts at 1 so that the first MoveNext yields the first node. States 2 and 3
                /// produce the second and third items, and 0 means finished.
                /// </summary>
                private int state = 1;

                /// <summary>
                /// Back-reference through which the enumerator reads the three captured nodes.
                /// </summary>
                seq2790_seq_ closure;

                public Enumerator(seq2790_seq_ closure)
                {
                    this.closure = closure;
                }

                /// <summary>
                /// Sets state to 0 rather than 1, so after Reset MoveNext returns false straight
                /// away. Walking the row again needs a new enumerator from GetEnumerator.
                /// </summary>
                public void Reset()
                {
                    state = 0;
                    pos = 0;
                }
                /// <summary>
                /// Number of items yielded so far: 1 after the first node, 2 after the second, 3
                /// after the computed string.
                /// </summary>
                public int Position
                {
                    get { return pos; }
                }

                /// <summary>
                /// Holds the last yielded item as an object: an IMFNode for the first two items and
                /// the converted text for the third.
                /// </summary>
                public object Current
                {
                    get { return current; }
                }

                /// <summary>
                /// Each call moves one state forward and returns true, so three calls give three
                /// items and the fourth returns false.
                /// </summary>
                public bool MoveNext()
                {
                    while(state != 0) {
                        switch (state) {
                            case 1:
                                state = 2;
                                // The node is handed out as given, not copied or converted here.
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
                                // Takes the first match at each level from var3_current down
                                // through ScheduleDPM, PlantMachinery, Rate40 and
                                // DepreciationDetail, then reads the text of FullRateDeprAmt. The
                                // text is parsed as a decimal and passed through integer and
                                // unsigned 64-bit conversions, then back to decimal and double,
                                // before being formatted as a string. Because of the integer steps
                                // the result is a whole number; a field holding 2500 comes out as
                                // the text form of 2500.
                                current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("FullRateDeprAmt", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Rate40", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))));
                                pos++;
                                return true;
                        }
                    }
                    // Reached once the three items have been returned, or after Reset, when state
                    // is 0.
                    return false;
                }

                /// <summary>
                /// Nothing to release: this enumerator opens no inner enumerator and computes the
                /// third item directly from the captured node.
                /// </summary>
                public void Dispose()
                {
                }
            }
        }

        /// <summary>
        /// Outer filter over seq2792_filter. Of the ITR4 elements that have a ScheduleDPM child, it
        /// yields only those whose first ScheduleDPM has a first PlantMachinery with a Rate40
        /// child.
        /// </summary>
        class seq2791_filter : IEnumerable
        {
            /// <summary>
            /// Source sequence, passed on unchanged to the inner seq2792_filter, which searches
            /// only its first node.
            /// </summary>
            private IEnumerable var1_filter_elements_qname;

            public seq2791_filter(IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }

            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            class Enumerator : IMFEnumerator
            {
                private object current;
                private int pos;
                private int state = 1;

                seq2791_filter closure;
                /// <summary>
                /// Enumerator of the inner seq2792_filter. It is created in state 1, owned by this
                /// enumerator, and released at the end of the scan or in Dispose.
                /// </summary>
                private IEnumerator var2_filter;

                public Enumerator(seq2791_filter closure)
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
                /// Yields inner matches that pass the Rate40 test, one per call. The inner
                /// enumerator is advanced lazily, so no ITR4 element is examined before it is
                /// needed.
                /// </summary>
                public bool MoveNext()
                {
                    while(state != 0) {
                        switch (state) {
                            case 1:
                                state = 2;
                                // A fresh seq2792_filter enumerator is built over the same source,
                                // so the inner scan begins in its own state 1 regardless of other
                                // walks.
                                var2_filter = new seq2792_filter(closure.var1_filter_elements_qname).GetEnumerator();
                                break;
                            case 2:
                                // Resuming here on each call continues the inner enumerator after
                                // the element yielded last time. Inner matches that fail the test
                                // are consumed and dropped in this loop.
                                while (var2_filter.MoveNext())
                                {
                                    // Only the first ScheduleDPM and its first PlantMachinery are
                                    // checked, so a Rate40 under a later PlantMachinery does not
                                    // let the element pass. For example, if the inner filter
                                    // yields [X, Y] and only Y's path reaches Rate40, this filter
                                    // yields Y alone with Position 1.
                                    if (Core.Exists(Core.FilterElements(Core.CreateQName("Rate40", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))))
                                    {
                                        current = var2_filter.Current;
                                        pos++;
                                        return true;
                                    }
                                }
                                // The inner sequence is exhausted, so the loop goes on to cleanup
                                // in the same call.
                                state = 3;
                                break;
                            case 3:
                                state = 0;
                                // The inner enumerator is released as soon as the scan ends, not
                                // only when this enumerator is disposed.
                                MFEnumerator.Dispose(var2_filter); var2_filter = null;
                                return false;
                        }
                    }
                    return false;
                }

                /// <summary>
                /// Releases the inner filter's enumerator for callers that stop before MoveNext
                /// returns false.
                /// </summary>
                public void Dispose()
                {
                    MFEnumerator.Dispose(var2_filter); var2_filter = null;
                }
            }
        }

        /// <summary>
        /// Inner stage for seq2791_filter. It yields each ITR4 child of the first source node that
        /// has a ScheduleDPM child, in document order, with the same state steps as seq2789_filter.
        /// </summary>
        class seq2792_filter : IEnumerable
        {
            private IEnumerable var1_filter_elements_qname;

            public seq2792_filter(IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }

            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            class Enumerator : IMFEnumerator
            {
                private object current;
                private int pos;
                private int state = 1;

                seq2792_filter closure;
                /// <summary>
                /// Child enumerator over ITR4 elements, held across calls while state is 2.
                /// </summary>
                private IEnumerator var2_filter_elements_qname;

                public Enumerator(seq2792_filter closure)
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

                public bool MoveNext()
                {
                    while(state != 0) {
                        switch (state) {
                            case 1:
                                state = 2;
                                // Only the first node of the source sequence is searched. Its ITR4
                                // children are then tested one at a time in case 2.
                                var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                                break;
                            case 2:
                                while (var2_filter_elements_qname.MoveNext())
                                {
                                    // Presence of any ScheduleDPM child is enough, and its
                                    // contents are not inspected here. The Rate40 test is left to
                                    // the outer filter.
                                    if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))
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
                                MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
                                return false;
                        }
                    }
                    return false;
                }

                public void Dispose()
                {
                    // Releases the ITR4 child enumerator if the walk stops early. The field is
                    // also cleared when state 3 is reached.
                    MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
                }
            }
        }

        /// <summary>
        /// Three-item row like seq2790_seq_: the two captured nodes, then a whole-number string
        /// read from the AdditionsLessThan180Days element under var3_current's
        /// ScheduleDPM/PlantMachinery/Rate40/DepreciationDetail path.
        /// </summary>
        class seq2793_seq_ : IEnumerable
        {
            private IMFNode var1_create_attribute_qname, var2_create_attribute_qname, var3_current;

            public seq2793_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
                this.var3_current = var3_current;
            }

            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            class Enumerator : IMFEnumerator
            {
                private object current;
                private int pos;
                /// <summary>
                /// Starts at 1. Each MoveNext yields one item and advances the state, and 0 ends
                /// the row after the third item.
                /// </summary>
                private int state = 1;

                seq2793_seq_ closure;

                public Enumerator(seq2793_seq_ closure)
                {
                    this.closure = closure;
                }

                /// <summary>
                /// Leaves state at 0, so this enumerator yields nothing more after Reset. A new
                /// enumerator from GetEnumerator restarts the row.
                /// </summary>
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

                public bool MoveNext()
                {
                    while(state != 0) {
                        switch (state) {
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
                                // Follows the first match at each level to
                                // AdditionsLessThan180Days and applies the same decimal, integer,
                                // unsigned, double and string conversion chain as the other rows.
                                // The result is whole-number text; a field holding 800 yields the
                                // text form of 800.
                                current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("AdditionsLessThan180Days", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Rate40", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))));
                                pos++;
                                return true;
                        }
                    }
                    return false;
                }

                /// <summary>
                /// No inner enumerator is opened, so there is nothing to release.
                /// </summary>
                public void Dispose()
                {
                }
            }
        }

        /// <summary>
        /// Outer filter over seq2795_filter with the same rule as seq2791_filter: keep ITR4
        /// elements whose first ScheduleDPM has a first PlantMachinery containing Rate40.
        /// </summary>
        class seq2794_filter : IEnumerable
        {
            private IEnumerable var1_filter_elements_qname;

            public seq2794_filter(IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }

            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            class Enumerator : IMFEnumerator
            {
                private object current;
                private int pos;
                private int state = 1;

                seq2794_filter closure;
                /// <summary>
                /// Owned enumerator of the inner seq2795_filter. It is released at the end of the
                /// scan or in Dispose.
                /// </summary>
                private IEnumerator var2_filter;

                public Enumerator(seq2794_filter closure)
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

                public bool MoveNext()
                {
                    while(state != 0) {
                        switch (state) {
                            case 1:
                                state = 2;
                                // Built on first MoveNext from the same source sequence, so the
                                // inner scan is independent of other enumerators.
                                var2_filter = new seq2795_filter(closure.var1_filter_elements_qname).GetEnumerator();
                                break;
                            case 2:
                                while (var2_filter.MoveNext())
                                {
                                    // The same first-match path test as in seq2791_filter:
                                    // ScheduleDPM, then PlantMachinery, then any Rate40 child.
                                    if (Core.Exists(Core.FilterElements(Core.CreateQName("Rate40", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))))
                                    {
                                        current = var2_filter.Current;
                                        pos++;
                                        return true;
                                    }
                                }
                                state = 3;
                                break;
                            case 3:
                                state = 0;
                                // State is 0 before the release, so later calls return false
                                // without using the cleared field.
                                MFEnumerator.Dispose(var2_filter); var2_filter = null;
                                return false;
                        }
                    }
                    return false;
                }

                public void Dispose()
                {
                    // Releases the inner enumerator when the caller stops early.
                    MFEnumerator.Dispose(var2_filter); var2_filter = null;
                }
            }
        }

        /// <summary>
        /// Inner stage for seq2794_filter, with the same logic as seq2792_filter: ITR4 children of
        /// the first source node that have a ScheduleDPM child.
        /// </summary>
        class seq2795_filter : IEnumerable
        {
            private IEnumerable var1_filter_elements_qname;

            public seq2795_filter(IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }

            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            class Enumerator : IMFEnumerator
            {
                private object current;
                private int pos;
                private int state = 1;

                seq2795_filter closure;
                private IEnumerator var2_filter_elements_qname;

                public Enumerator(seq2795_filter closure)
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

                public bool MoveNext()
                {
                    while(state != 0) {
                        switch (state) {
                            case 1:
                                state = 2;
                                // Searches only the first source node's ITR4 children. The
                                // enumerator is kept for resumption in case 2.
                                var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                                break;
                            case 2:
                                while (var2_filter_elements_qname.MoveNext())
                                {
                                    // Elements lacking ScheduleDPM are skipped, and the next ITR4
                                    // child is tried in the same call.
                                    if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))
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
                                MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
                                return false;
                        }
                    }
                    return false;
                }

                public void Dispose()
                {
                    MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
                }
            }
        }

        /// <summary>
        /// Three-item row: the two captured nodes, then a whole-number string taken from
        /// RealizationPeriodLessThan180days under var3_current's
        /// ScheduleDPM/PlantMachinery/Rate40/DepreciationDetail path.
        /// </summary>
        class seq2796_seq_ : IEnumerable
        {
            private IMFNode var1_create_attribute_qname, var2_create_attribute_qname, var3_current;

            public seq2796_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
                this.var3_current = var3_current;
            }

            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            class Enumerator : IMFEnumerator
            {
                private object current;
                private int pos;
                /// <summary>
                /// Drives the three yields, with 1 for the first node, 2 for the second and 3 for
                /// the computed string. State 0 ends the row.
                /// </summary>
                private int state = 1;

                seq2796_seq_ closure;

                public Enumerator(seq2796_seq_ closure)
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

                public bool MoveNext()
                {
                    while(state != 0) {
                        switch (state) {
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
                                // Reads RealizationPeriodLessThan180days by the first match at
                                // each level and runs it through the same chain, decimal then
                                // integer then unsigned then decimal then double then string. A
                                // field holding 350 gives the text form of 350.
                                current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("RealizationPeriodLessThan180days", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Rate40", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))));
                                pos++;
                                return true;
                        }
                    }
                    return false;
                }

                /// <summary>
                /// This enumerator holds nothing that needs releasing.
                /// </summary>
                public void Dispose()
                {
                }
            }
        }

        /// <summary>
        /// Outer filter over seq2798_filter that keeps only elements passing the
        /// ScheduleDPM/PlantMachinery/Rate40 test, in inner order.
        /// </summary>
        class seq2797_filter : IEnumerable
        {
            private IEnumerable var1_filter_elements_qname;

            public seq2797_filter(IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }

            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            class Enumerator : IMFEnumerator
            {
                private object current;
                private int pos;
                private int state = 1;

                seq2797_filter closure;
                /// <summary>
                /// Inner seq2798_filter enumerator, created on first MoveNext and owned until the
                /// scan ends or Dispose.
                /// </summary>
                private IEnumerator var2_filter;

                public Enumerator(seq2797_filter closure)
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

                public bool MoveNext()
                {
                    while(state != 0) {
                        switch (state) {
                            case 1:
                                state = 2;
                                // A new inner enumerator over the same source, starting in state
                                // 1.
                                var2_filter = new seq2798_filter(closure.var1_filter_elements_qname).GetEnumerator();
                                break;
                            case 2:
                                while (var2_filter.MoveNext())
                                {
                                    // Tests only the first ScheduleDPM and its first
                                    // PlantMachinery for a Rate40 child. Failing elements are
                                    // skipped within this call.
                                    if (Core.Exists(Core.FilterElements(Core.CreateQName("Rate40", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))))
                                    {
                                        current = var2_filter.Current;
                                        pos++;
                                        return true;
                                    }
                                }
                                state = 3;
                                break;
                            case 3:
                                state = 0;
                                MFEnumerator.Dispose(var2_filter); var2_filter = null;
                                return false;
                        }
                    }
                    return false;
                }

                public void Dispose()
                {
                    // Releases the owned inner enumerator if iteration stops before the end.
                    MFEnumerator.Dispose(var2_filter); var2_filter = null;
                }
            }
        }

        /// <summary>
        /// Inner stage for seq2797_filter that yields ITR4 children of the first source node having
        /// a ScheduleDPM child.
        /// </summary>
        class seq2798_filter : IEnumerable
        {
            private IEnumerable var1_filter_elements_qname;

            public seq2798_filter(IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }

            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            class Enumerator : IMFEnumerator
            {
                private object current;
                private int pos;
                private int state = 1;

                seq2798_filter closure;
                private IEnumerator var2_filter_elements_qname;

                public Enumerator(seq2798_filter closure)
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

                public bool MoveNext()
                {
                    while(state != 0) {
                        switch (state) {
                            case 1:
                                state = 2;
                                // Only the first node of the source is used, and its ITR4 children
                                // are scanned lazily.
                                var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                                break;
                            case 2:
                                while (var2_filter_elements_qname.MoveNext())
                                {
                                    if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))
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
                                MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
                                return false;
                        }
                    }
                    return false;
                }

                public void Dispose()
                {
                    // Releases the ITR4 child enumerator held for resumption if the caller stops
                    // early.
                    MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
                }
            }
        }

        /// <summary>
        /// Three-item row: the two captured nodes, then a whole-number string from HalfRateDeprAmt
        /// under var3_current's ScheduleDPM/PlantMachinery/Rate40/DepreciationDetail path.
        /// </summary>
        class seq2799_seq_ : IEnumerable
        {
            private IMFNode var1_create_attribute_qname, var2_create_attribute_qname, var3_current;

            public seq2799_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
                this.var3_current = var3_current;
            }

            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            class Enumerator : IMFEnumerator
            {
                private object current;
                private int pos;
                /// <summary>
                /// Starts at 1 so the first call yields the first captured node. 0 marks the end of
                /// the row.
                /// </summary>
                private int state = 1;

                seq2799_seq_ closure;

                public Enumerator(seq2799_seq_ closure)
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

                public bool MoveNext()
                {
                    while(state != 0) {
                        switch (state) {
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
                                // Reads HalfRateDeprAmt through the first match at each level and
                                // converts it with the same decimal, integer, unsigned, double and
                                // string chain. A field holding 1200 yields the text form of 1200.
                                current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("HalfRateDeprAmt", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Rate40", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))));
                                pos++;
                                return true;
                        }
                    }
                    return false;
                }

                /// <summary>
                /// Nothing to release, since the third item is computed in place.
                /// </summary>
                public void Dispose()
                {
                }
            }
        }

        partial class seq2800_filter : IEnumerable
        {
            /// <summary>
            /// Source sequence captured at construction and read by the enumerators through their
            /// closure reference.
            /// </summary>
            private IEnumerable var1_filter_elements_qname;

            public seq2800_filter(IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }

            /// <summary>
            /// Each call hands out a new enumerator in state 1, so separate walks do not share scan
            /// position.
            /// </summary>
            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            partial class Enumerator : IMFEnumerator
            {
                private object current;
                private int pos;
                /// <summary>
                /// Starts at 1, which sets up the inner scan on the first MoveNext.
                /// </summary>
                private int state = 1;

                seq2800_filter closure;
                /// <summary>
                /// Inner filter enumerator owned by this enumerator while it scans.
                /// </summary>
                private IEnumerator var2_filter;

                public Enumerator(seq2800_filter closure)
                {
                    this.closure = closure;
                }

                /// <summary>
                /// Sets state to 0 and clears the count, which ends iteration for this enumerator
                /// instead of restarting it.
                /// </summary>
                public void Reset()
                {
                    state = 0;
                    pos = 0;
                }
			}
        }
		#endregion
	}
}
