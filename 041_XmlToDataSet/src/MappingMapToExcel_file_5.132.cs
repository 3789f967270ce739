/*
 * Supplies lazily evaluated sequences that read tax-return XML and turn chosen values into items
 * for spreadsheet (XLSX) output. The *_filter classes form chains: the innermost layer takes the
 * ITR5 children of the first node of its input sequence that have a ScheduleCFL child, and each
 * outer layer wraps the next inner one and keeps only the nodes that also reach a deeper element,
 * such as LossCFFromPrev3rdYearFromAY or a loss element under CarryFwdLossDetail. The *_seq_
 * classes yield a fixed, short run of items: a given attribute node, an attribute with value "n"
 * (in one class also f="d"), then a text value read below the current node and converted. Every
 * enumerator is a state machine in which each productive MoveNext call hands out one item, and
 * each filter enumerator creates, owns and disposes the enumerator of the layer inside it.
 */
namespace XmlToDataSet {
    using System.Xml.Schema;
    using System.Collections;
    using Altova;
    using Altova.Types;
    using Altova.Mapforce;
    using Altova.Functions;

    public partial class MappingMapToExcel_file_5 : TraceProvider {
        private partial class seq1416_seq_ : IEnumerable {
            private partial class Enumerator : IMFEnumerator {
                /// <summary>
                /// Each call moves one state forward and returns exactly one item, so a caller sees
                /// three items and then false. State 1 yields the stored attribute node, state 2 a
                /// new attribute and state 3 the converted loss value, and pos ends at 3.
                /// </summary>
                public bool MoveNext() {
                    while (state != 0) // state:0 = stop iteration
                        switch (state) {
                            case 1: { // enter the sequence that composes the seq-variable
                                // return the [0]-th constituent of the seq-variable
                                state = 2;
                                // The attribute node held by the closure is handed out as the
                                // first item, the same reference on every enumeration.
                                current = closure.var1_create_attribute_qname;
                                pos++;
                                return true;
                            }
                            case 2: { // enter the sequence that composes the seq-variable
                                // return the [1]-th constituent of the seq-variable
                                state = 3;
                                // A fresh attribute is built each time this state runs. It is
                                // named by the closure's QName and holds the string "n".
                                current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
                                pos++;
                                return true;
                            }
                            case 3: { // enter the sequence that composes the seq-variable
                                // return the [2]-th constituent of the seq-variable
                                state = 0;
                                // Walks from the closure's current node through ScheduleCFL,
                                // LossCFFromPrev4thYearFromAY, CarryFwdLossDetail and LTCGLossCF,
                                // taking the first match at each level, reads the text and passes
                                // it through decimal, integer, unsigned long, decimal and double
                                // before formatting it as a string. For example, the text "2500"
                                // parses to decimal 2500 and stays 2500 through each conversion
                                // until DoubleToString formats it.
                                current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode) Core.First(Core.FilterElements(Core.CreateQName("LTCGLossCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("LossCFFromPrev4thYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
                                pos++;
                                return true;
                            }
                        }

                    // Reached only once state is 0, that is after the last item or after Reset.
                    return false;
                }

                /// <summary>
                /// Nothing to release here, because this enumerator holds only the closure
                /// reference and no inner enumerator.
                /// </summary>
                public void Dispose() {
                }
            }
        }

        /// <summary>
        /// Outermost of a three-layer chain (this class, seq1418_filter and seq1419_filter) that
        /// shares one input sequence. It keeps the nodes whose first ScheduleCFL,
        /// LossCFFromPrev4thYearFromAY, CarryFwdLossDetail path has at least one
        /// OthSrcLossRaceHorseCF child.
        /// </summary>
        private class seq1417_filter : IEnumerable {
            /// <summary>
            /// The input sequence is only forwarded, unchanged, to the inner filter. The innermost
            /// layer searches its first node for ITR5 children.
            /// </summary>
            private IEnumerable var1_filter_elements_qname;
            public seq1417_filter(IEnumerable var1_filter_elements_qname) : base() {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }

            /// <summary>
            /// Each call returns a new enumerator that starts at state 1, so the chain can be
            /// walked more than once, each walk searching the XML again.
            /// </summary>
            public IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }

            private class Enumerator : IMFEnumerator {
                /// <summary>
                /// The node most recently accepted. It keeps that value after the sequence ends.
                /// </summary>
                private object current;
                /// <summary>
                /// Count of nodes yielded so far, read through Position.
                /// </summary>
                private int pos;
                private MappingMapToExcel_file_5.seq1417_filter closure;
                /// <summary>
                /// Enumerator over seq1418_filter. It is created on the first MoveNext, then
                /// disposed and set to null when it runs out or when Dispose is called.
                /// </summary>
                private IEnumerator var2_filter;
                /// <summary>
                /// 1 means the inner enumerator is not created yet, 2 means items are being pulled
                /// from it, 3 means cleanup, and 0 means finished.
                /// </summary>
                private int state = 1;
                public Enumerator(MappingMapToExcel_file_5.seq1417_filter closure) : base() {
                    this.closure = closure;
                }

                /// <summary>
                /// Jumps to the finished state rather than back to the start, so later MoveNext
                /// calls return false at once. The inner enumerator is left for Dispose to release.
                /// </summary>
                public void Reset() {
                    state = 0;
                    pos = 0;
                }

                /// <summary>
                /// Number of accepted nodes so far. For example, it is 2 after two matches,
                /// whatever number of nodes were skipped.
                /// </summary>
                public int Position {
                    get {
                        return pos;
                    }
                }

                public object Current {
                    get {
                        return current;
                    }
                }
                /// <summary>
                /// Cycles through states inside one call until it either accepts a node or runs
                /// out. On a match it returns true and stays in state 2, so the next call resumes
                /// with the next inner item. When the input runs out, state 3 disposes the inner
                /// enumerator and state 0 ends the loop, so false is returned.
                /// </summary>
                public bool MoveNext() {
                    while (state != 0) // state:0 = stop iteration
                        switch (state) {
                            case 1: {
                                // iterate over the result of the XPath expression filter(filter_elements(qname("http://incometaxindiaefiling.gov.in/Corpmaster", "OthSrcLossRaceHorseCF"), first(filter_elements(qname("http://incometaxindiaefiling.gov.in/Corpmaster", "CarryFwdLossDetail"), first(filter_elements(qname("http://incometaxindiaefiling.gov.in/Corpmaster", "LossCFFromPrev4thYearFromAY"), first(filter_elements(qname("http://incometaxindiaefiling.gov.in/Corpmaster", "ScheduleCFL"), var3.current)))))))
                                state = 2;
                                // The inner filter is built here rather than in the constructor,
                                // so no XML is searched before the first MoveNext. It receives the
                                // same input sequence.
                                var2_filter = new MappingMapToExcel_file_5.seq1418_filter(closure.var1_filter_elements_qname).GetEnumerator();
                                // The break re-enters the while loop, which goes on in state 2
                                // during this same call.
                                break;
                            }
                            case 2: {
                                // When the inner layer is exhausted, cleanup in state 3 runs
                                // during the same call before false is returned.
                                if (!var2_filter.MoveNext()) {
                                    state = 3;
                                    break;
                                }
                                // Re-walks the path from the node the inner filter produced,
                                // taking the first match at each level. For example, if the inner
                                // layer yields A then B and only B has OthSrcLossRaceHorseCF, the
                                // first call skips A and returns B, leaving Position at 1.
                                if (Core.Exists(Core.FilterElements(Core.CreateQName("OthSrcLossRaceHorseCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("LossCFFromPrev4thYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) var2_filter.Current))))))))) {
                                    // return the [0]-th constituent of the filter-variable
                                    current = var2_filter.Current;
                                    pos++;
                                    return true;
                                }
                                // The node did not match, so the enumerator stays in state 2 and
                                // the loop pulls the next inner item.
                                break;
                            }
                            case 3: {
                                state = 0;
                                // The inner enumerator is released as soon as iteration ends
                                // rather than waiting for Dispose. Setting it to null stops a
                                // later Dispose from handing out the same object again.
                                MFEnumerator.Dispose(var2_filter);
                                var2_filter = null;
                                break;
                            }
                        }

                    return false;
                }

                /// <summary>
                /// Covers early abandonment, when a caller stops before the sequence is exhausted.
                /// After normal completion the field has already been set to null in state 3.
                /// </summary>
                public void Dispose() {
                    MFEnumerator.Dispose(var2_filter);
                    var2_filter = null;
                }
            }
        }

        /// <summary>
        /// Middle layer of the chain. It wraps seq1419_filter and keeps the nodes whose first
        /// ScheduleCFL child has a LossCFFromPrev4thYearFromAY child, and seq1417_filter relies on
        /// this test having passed.
        /// </summary>
        private class seq1418_filter : IEnumerable {
            /// <summary>
            /// Not used by this layer itself. It is passed down unchanged to seq1419_filter.
            /// </summary>
            private IEnumerable var1_filter_elements_qname;
            public seq1418_filter(IEnumerable var1_filter_elements_qname) : base() {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }

            /// <summary>
            /// A new enumerator each call, so separate walks do not share state.
            /// </summary>
            public IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }

            private class Enumerator : IMFEnumerator {
                private object current;
                private int pos;
                private MappingMapToExcel_file_5.seq1418_filter closure;
                private IEnumerator var2_filter;
                /// <summary>
                /// Same state scheme as the outer layer, with 1 meaning start, 2 meaning pull, 3
                /// meaning cleanup and 0 meaning done.
                /// </summary>
                private int state = 1;
                public Enumerator(MappingMapToExcel_file_5.seq1418_filter closure) : base() {
                    this.closure = closure;
                }

                /// <summary>
                /// After Reset, MoveNext returns false, and a fresh GetEnumerator call is needed to
                /// iterate again.
                /// </summary>
                public void Reset() {
                    state = 0;
                    pos = 0;
                }

                public int Position {
                    get {
                        return pos;
                    }
                }

                public object Current {
                    get {
                        return current;
                    }
                }
                /// <summary>
                /// Pulls ITR5 nodes from the innermost layer and returns only those that pass the
                /// test below. A call can skip many nodes before it returns.
                /// </summary>
                public bool MoveNext() {
                    while (state != 0) // state:0 = stop iteration
                        switch (state) {
                            case 1: {
                                // iterate over the result of the XPath expression filter(filter_elements(qname("http://incometaxindiaefiling.gov.in/Corpmaster", "LossCFFromPrev4thYearFromAY"), first(filter_elements(qname("http://incometaxindiaefiling.gov.in/Corpmaster", "ScheduleCFL"), var3.current))))
                                state = 2;
                                // Created lazily on the first MoveNext, so the innermost search
                                // starts only when this layer is first advanced.
                                var2_filter = new MappingMapToExcel_file_5.seq1419_filter(closure.var1_filter_elements_qname).GetEnumerator();
                                break;
                            }
                            case 2: {
                                // End of input from the inner layer. Cleanup runs before this call
                                // returns false.
                                if (!var2_filter.MoveNext()) {
                                    state = 3;
                                    break;
                                }
                                // Tests one step deeper than seq1419_filter. For example, an ITR5
                                // node with ScheduleCFL but no LossCFFromPrev4thYearFromAY under
                                // its first ScheduleCFL is dropped here.
                                if (Core.Exists(Core.FilterElements(Core.CreateQName("LossCFFromPrev4thYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) var2_filter.Current))))) {
                                    // return the [0]-th constituent of the filter-variable
                                    current = var2_filter.Current;
                                    pos++;
                                    return true;
                                }
                                // A rejected node leaves the state at 2, and the next inner item
                                // is tried in the same call.
                                break;
                            }
                            case 3: {
                                state = 0;
                                // Released once exhausted, and the null field tells Dispose there
                                // is nothing left to release.
                                MFEnumerator.Dispose(var2_filter);
                                var2_filter = null;
                                break;
                            }
                        }

                    return false;
                }

                /// <summary>
                /// Releases the inner enumerator if the walk was abandoned before it finished.
                /// </summary>
                public void Dispose() {
                    MFEnumerator.Dispose(var2_filter);
                    var2_filter = null;
                }
            }
        }

        /// <summary>
        /// Innermost layer, and the only one that reads the input sequence itself. It takes the
        /// ITR5 elements under the input's first node and keeps those that have a ScheduleCFL
        /// child.
        /// </summary>
        private class seq1419_filter : IEnumerable {
            /// <summary>
            /// Sequence whose first node is searched for ITR5 elements. Any further nodes in it are
            /// not looked at.
            /// </summary>
            private IEnumerable var1_filter_elements_qname;
            public seq1419_filter(IEnumerable var1_filter_elements_qname) : base() {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }

            /// <summary>
            /// Each enumerator searches the XML again from the start.
            /// </summary>
            public IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }

            private class Enumerator : IMFEnumerator {
                private object current;
                private int pos;
                private MappingMapToExcel_file_5.seq1419_filter closure;
                /// <summary>
                /// Enumerator over the ITR5 elements found under the first input node. It is
                /// created in state 1 and disposed in state 3 or in Dispose.
                /// </summary>
                private IEnumerator var2_filter_elements_qname;
                private int state = 1;
                public Enumerator(MappingMapToExcel_file_5.seq1419_filter closure) : base() {
                    this.closure = closure;
                }

                /// <summary>
                /// Sets the finished state, so MoveNext after Reset yields nothing.
                /// </summary>
                public void Reset() {
                    state = 0;
                    pos = 0;
                }

                public int Position {
                    get {
                        return pos;
                    }
                }

                public object Current {
                    get {
                        return current;
                    }
                }
                /// <summary>
                /// Each true result hands out one ITR5 element with a ScheduleCFL child. False
                /// means the candidates are exhausted and have been disposed.
                /// </summary>
                public bool MoveNext() {
                    while (state != 0) // state:0 = stop iteration
                        switch (state) {
                            case 1: {
                                // iterate over the result of the XPath expression filter(filter_elements(qname("http://incometaxindiaefiling.gov.in/ITR5", "ITR5"), first(var1.filter_elements(qname("http://incometaxindiaefiling.gov.in/Corpmaster", "ScheduleCFL"))))
                                state = 2;
                                // The ITR5 name uses a different namespace from the ScheduleCFL
                                // name tested below, so both QNames must keep their own namespace.
                                var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (IMFNode) Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                                break;
                            }
                            case 2: {
                                if (!var2_filter_elements_qname.MoveNext()) {
                                    state = 3;
                                    break;
                                }
                                // For example, if three ITR5 elements are found and only the
                                // second has ScheduleCFL, the first call skips one and returns the
                                // second, and the next call skips the third and returns false.
                                if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) var2_filter_elements_qname.Current))) {
                                    // return the [0]-th constituent of the filter-variable
                                    current = var2_filter_elements_qname.Current;
                                    pos++;
                                    return true;
                                }
                                // A candidate without ScheduleCFL is skipped, and the loop goes on
                                // in state 2.
                                break;
                            }
                            case 3: {
                                state = 0;
                                // Disposed as soon as the candidates run out.
                                MFEnumerator.Dispose(var2_filter_elements_qname);
                                var2_filter_elements_qname = null;
                                break;
                            }
                        }

                    return false;
                }

                /// <summary>
                /// Handles the case where the outer layers stop early.
                /// </summary>
                public void Dispose() {
                    MFEnumerator.Dispose(var2_filter_elements_qname);
                    var2_filter_elements_qname = null;
                }
            }
        }

        /// <summary>
        /// Fixed three-item sequence with the same shape as seq1416_seq_, except that the value
        /// read in the last step is OthSrcLossRaceHorseCF. The constructor captures everything the
        /// three items need.
        /// </summary>
        private class seq1420_seq_ : IEnumerable {
            /// <summary>
            /// Yielded as the first item, exactly as passed in.
            /// </summary>
            private IMFNode var1_create_attribute_qname;
            /// <summary>
            /// Name for the "n" attribute built in state 2.
            /// </summary>
            private QName var2_create_qname;
            /// <summary>
            /// Node from which the loss path is searched in state 3.
            /// </summary>
            private IMFNode var3_current;
            /// <summary>
            /// Only stores the three arguments. No XML is read until the enumerator reaches state
            /// 3.
            /// </summary>
            public seq1420_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current) : base() {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_qname = var2_create_qname;
                this.var3_current = var3_current;
            }

            /// <summary>
            /// Each enumerator builds its second and third items again, so a second walk produces
            /// new attribute objects.
            /// </summary>
            public IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }

            private class Enumerator : IMFEnumerator {
                private object current;
                private int pos;
                private MappingMapToExcel_file_5.seq1420_seq_ closure;
                /// <summary>
                /// Starts at 1 and steps through 2 and 3 to 0, one step per item.
                /// </summary>
                private int state = 1;
                public Enumerator(MappingMapToExcel_file_5.seq1420_seq_ closure) : base() {
                    this.closure = closure;
                }

                /// <summary>
                /// After Reset the sequence reports no more items, and pos is back to 0.
                /// </summary>
                public void Reset() {
                    state = 0;
                    pos = 0;
                }

                /// <summary>
                /// Number of items yielded, at most 3.
                /// </summary>
                public int Position {
                    get {
                        return pos;
                    }
                }

                public object Current {
                    get {
                        return current;
                    }
                }
                /// <summary>
                /// Every case returns, so the loop body runs once per call. False comes only after
                /// the third item or after Reset.
                /// </summary>
                public bool MoveNext() {
                    while (state != 0) // state:0 = stop iteration
                        switch (state) {
                            case 1: { // enter the sequence that composes the seq-variable
                                // return the [0]-th constituent of the seq-variable
                                state = 2;
                                // First item, the captured attribute node.
                                current = closure.var1_create_attribute_qname;
                                pos++;
                                return true;
                            }
                            case 2: { // enter the sequence that composes the seq-variable
                                // return the [1]-th constituent of the seq-variable
                                state = 3;
                                // Second item, an attribute named by the captured QName with the
                                // value "n".
                                current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
                                pos++;
                                return true;
                            }
                            case 3: { // enter the sequence that composes the seq-variable
                                // return the [2]-th constituent of the seq-variable
                                state = 0;
                                // Third item, from the OthSrcLossRaceHorseCF text under the first
                                // ScheduleCFL, LossCFFromPrev4thYearFromAY, CarryFwdLossDetail
                                // path. For example, "700" travels as 700 through the decimal,
                                // integer, unsigned long, decimal and double steps before it is
                                // formatted.
                                current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode) Core.First(Core.FilterElements(Core.CreateQName("OthSrcLossRaceHorseCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("LossCFFromPrev4thYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
                                pos++;
                                return true;
                            }
                        }

                    // Only reached when state is 0.
                    return false;
                }

                /// <summary>
                /// Empty because no inner enumerator is held.
                /// </summary>
                public void Dispose() {
                }
            }
        }

        /// <summary>
        /// Outer layer of a two-layer chain over seq1422_filter. It keeps the ITR5 nodes whose
        /// first ScheduleCFL child has a LossCFFromPrev3rdYearFromAY child.
        /// </summary>
        private class seq1421_filter : IEnumerable {
            /// <summary>
            /// Forwarded unchanged to seq1422_filter, which searches its first node.
            /// </summary>
            private IEnumerable var1_filter_elements_qname;
            public seq1421_filter(IEnumerable var1_filter_elements_qname) : base() {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }

            /// <summary>
            /// Each walk starts a new chain of enumerators.
            /// </summary>
            public IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }

            private class Enumerator : IMFEnumerator {
                private object current;
                private int pos;
                private MappingMapToExcel_file_5.seq1421_filter closure;
                /// <summary>
                /// Enumerator over seq1422_filter, owned by this enumerator and released in state 3
                /// or in Dispose.
                /// </summary>
                private IEnumerator var2_filter;
                /// <summary>
                /// 1 means create the inner enumerator, 2 means pull and test, 3 means dispose, and
                /// 0 means done.
                /// </summary>
                private int state = 1;
                public Enumerator(MappingMapToExcel_file_5.seq1421_filter closure) : base() {
                    this.closure = closure;
                }

                /// <summary>
                /// Ends the sequence without disposing the inner enumerator, so Dispose is still
                /// needed.
                /// </summary>
                public void Reset() {
                    state = 0;
                    pos = 0;
                }

                public int Position {
                    get {
                        return pos;
                    }
                }

                public object Current {
                    get {
                        return current;
                    }
                }
                /// <summary>
                /// Repeats the pull-and-test loop of the other filters, returning true for each
                /// ITR5 node that has the third-year element.
                /// </summary>
                public bool MoveNext() {
                    while (state != 0) // state:0 = stop iteration
                        switch (state) {
                            case 1: {
                                // iterate over the result of the XPath expression filter(filter_elements(qname("http://incometaxindiaefiling.gov.in/Corpmaster", "LossCFFromPrev3rdYearFromAY"), first(filter_elements(qname("http://incometaxindiaefiling.gov.in/Corpmaster", "ScheduleCFL"), var3.current))))
                                state = 2;
                                // Built on the first call only, so creating this enumerator costs
                                // no XML search.
                                var2_filter = new MappingMapToExcel_file_5.seq1422_filter(closure.var1_filter_elements_qname).GetEnumerator();
                                break;
                            }
                            case 2: {
                                // No more candidates, so the enumerator goes to cleanup and
                                // returns false in this same call.
                                if (!var2_filter.MoveNext()) {
                                    state = 3;
                                    break;
                                }
                                // For example, if an ITR5 node's first ScheduleCFL holds only
                                // LossCFFromPrev4thYearFromAY, it is skipped here.
                                if (Core.Exists(Core.FilterElements(Core.CreateQName("LossCFFromPrev3rdYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) var2_filter.Current))))) {
                                    // return the [0]-th constituent of the filter-variable
                                    current = var2_filter.Current;
                                    pos++;
                                    return true;
                                }
                                // A rejected candidate leaves the state at 2, and the loop tries
                                // the next one.
                                break;
                            }
                            case 3: {
                                state = 0;
                                // The inner enumerator is disposed as soon as it is exhausted, and
                                // the field is then set to null.
                                MFEnumerator.Dispose(var2_filter);
                                var2_filter = null;
                                break;
                            }
                        }

                    return false;
                }

                /// <summary>
                /// Releases the inner enumerator when the caller stops before the end.
                /// </summary>
                public void Dispose() {
                    MFEnumerator.Dispose(var2_filter);
                    var2_filter = null;
                }
            }
        }

        /// <summary>
        /// Innermost layer of the third-year chain, with the same logic as seq1419_filter. It takes
        /// the ITR5 elements under the input's first node that have a ScheduleCFL child.
        /// </summary>
        private class seq1422_filter : IEnumerable {
            /// <summary>
            /// Only its first node is searched for ITR5 elements.
            /// </summary>
            private IEnumerable var1_filter_elements_qname;
            public seq1422_filter(IEnumerable var1_filter_elements_qname) : base() {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }

            public IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }

            private class Enumerator : IMFEnumerator {
                private object current;
                private int pos;
                private MappingMapToExcel_file_5.seq1422_filter closure;
                /// <summary>
                /// Enumerator over the ITR5 candidates, created in state 1.
                /// </summary>
                private IEnumerator var2_filter_elements_qname;
                private int state = 1;
                public Enumerator(MappingMapToExcel_file_5.seq1422_filter closure) : base() {
                    this.closure = closure;
                }

                /// <summary>
                /// After Reset, MoveNext returns false until a new enumerator is taken.
                /// </summary>
                public void Reset() {
                    state = 0;
                    pos = 0;
                }

                public int Position {
                    get {
                        return pos;
                    }
                }

                public object Current {
                    get {
                        return current;
                    }
                }
                /// <summary>
                /// Each true result is an ITR5 element with ScheduleCFL, handed to seq1421_filter
                /// for its deeper test.
                /// </summary>
                public bool MoveNext() {
                    while (state != 0) // state:0 = stop iteration
                        switch (state) {
                            case 1: {
                                // iterate over the result of the XPath expression filter(filter_elements(qname("http://incometaxindiaefiling.gov.in/ITR5", "ITR5"), first(var1.filter_elements(qname("http://incometaxindiaefiling.gov.in/Corpmaster", "ScheduleCFL"))))
                                state = 2;
                                // Takes the first node of the input and lists its ITR5 children,
                                // in the ITR5 namespace rather than the one used for ScheduleCFL.
                                var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (IMFNode) Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                                break;
                            }
                            case 2: {
                                if (!var2_filter_elements_qname.MoveNext()) {
                                    state = 3;
                                    break;
                                }
                                // For example, an ITR5 element with no ScheduleCFL child never
                                // reaches the outer layer.
                                if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) var2_filter_elements_qname.Current))) {
                                    // return the [0]-th constituent of the filter-variable
                                    current = var2_filter_elements_qname.Current;
                                    pos++;
                                    return true;
                                }
                                break;
                            }
                            case 3: {
                                state = 0;
                                // Cleanup once the candidates are exhausted.
                                MFEnumerator.Dispose(var2_filter_elements_qname);
                                var2_filter_elements_qname = null;
                                break;
                            }
                        }

                    return false;
                }

                /// <summary>
                /// Releases the candidates if the walk stops early.
                /// </summary>
                public void Dispose() {
                    MFEnumerator.Dispose(var2_filter_elements_qname);
                    var2_filter_elements_qname = null;
                }
            }
        }

        /// <summary>
        /// Fixed four-item sequence. It yields the captured attribute node, an "n" attribute, an
        /// unqualified f="d" attribute, and a date value converted for spreadsheet output.
        /// </summary>
        private class seq1423_seq_ : IEnumerable {
            /// <summary>
            /// First item, yielded as given.
            /// </summary>
            private IMFNode var1_create_attribute_qname;
            /// <summary>
            /// Name of the "n" attribute created in state 2.
            /// </summary>
            private QName var2_create_qname;
            /// <summary>
            /// Node from which the DateOfFiling path is searched in state 4.
            /// </summary>
            private IMFNode var3_current;
            /// <summary>
            /// Stores the arguments only. The date is read when the fourth item is requested.
            /// </summary>
            public seq1423_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current) : base() {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_qname = var2_create_qname;
                this.var3_current = var3_current;
            }

            /// <summary>
            /// Each enumerator builds its attribute and date items again.
            /// </summary>
            public IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }

            private class Enumerator : IMFEnumerator {
                private object current;
                private int pos;
                private MappingMapToExcel_file_5.seq1423_seq_ closure;
                /// <summary>
                /// Runs from 1 through 4 to 0, one step per item.
                /// </summary>
                private int state = 1;
                public Enumerator(MappingMapToExcel_file_5.seq1423_seq_ closure) : base() {
                    this.closure = closure;
                }

                /// <summary>
                /// Ends the sequence early and sets pos to 0.
                /// </summary>
                public void Reset() {
                    state = 0;
                    pos = 0;
                }

                /// <summary>
                /// Counts items yielded, up to 4.
                /// </summary>
                public int Position {
                    get {
                        return pos;
                    }
                }

                public object Current {
                    get {
                        return current;
                    }
                }
                /// <summary>
                /// One item per call across four states, then false. A caller that stops after
                /// three items never triggers the date parse.
                /// </summary>
                public bool MoveNext() {
                    while (state != 0) // state:0 = stop iteration
                        switch (state) {
                            case 1: { // enter the sequence that composes the seq-variable
                                // return the [0]-th constituent of the seq-variable
                                state = 2;
                                // First item, the captured attribute node.
                                current = closure.var1_create_attribute_qname;
                                pos++;
                                return true;
                            }
                            case 2: { // enter the sequence that composes the seq-variable
                                // return the [1]-th constituent of the seq-variable
                                state = 3;
                                // Second item, an attribute named by the captured QName with the
                                // value "n".
                                current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
                                pos++;
                                return true;
                            }
                            case 3: { // enter the sequence that composes the seq-variable
                                // return the [2]-th constituent of the seq-variable
                                state = 4;
                                // The attribute name has an empty namespace, and its value "d"
                                // comes right before the date item it accompanies.
                                current = Core.CreateAttribute(Core.CreateQName("f", ""), Core.Box("d"));
                                pos++;
                                return true;
                            }
                            case 4: { // enter the sequence that composes the seq-variable
                                // return the [3]-th constituent of the seq-variable
                                state = 0;
                                // Reads the first DateOfFiling under ScheduleCFL,
                                // LossCFFromPrev3rdYearFromAY and CarryFwdLossDetail, parses it as
                                // a date, turns it into a number with Xlsx.DateToXLSX and formats
                                // that number as a string.
                                current = CoreTypes.DoubleToString(Xlsx.DateToXLSX(CoreTypes.ParseDate(CoreTypes.NodeToString((IMFNode) Core.First(Core.FilterElements(Core.CreateQName("DateOfFiling", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("LossCFFromPrev3rdYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current))))))))))));
                                pos++;
                                return true;
                            }
                        }

                    // Reached once all four items have been yielded or after Reset.
                    return false;
                }

                /// <summary>
                /// Nothing to release, because no inner enumerator is held.
                /// </summary>
                public void Dispose() {
                }
            }
        }

        /// <summary>
        /// Outermost of the chain seq1424_filter, seq1425_filter and seq1426_filter. It keeps the
        /// nodes whose first ScheduleCFL, LossCFFromPrev3rdYearFromAY, CarryFwdLossDetail path has
        /// at least one HPLossCF child.
        /// </summary>
        private class seq1424_filter : IEnumerable {
            /// <summary>
            /// Passed down unchanged to seq1425_filter and on to seq1426_filter.
            /// </summary>
            private IEnumerable var1_filter_elements_qname;
            public seq1424_filter(IEnumerable var1_filter_elements_qname) : base() {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }

            /// <summary>
            /// A new enumerator each time, so each walk searches the XML again.
            /// </summary>
            public IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }

            private class Enumerator : IMFEnumerator {
                private object current;
                private int pos;
                private MappingMapToExcel_file_5.seq1424_filter closure;
                /// <summary>
                /// Enumerator over seq1425_filter, created on the first MoveNext and released in
                /// state 3 or in Dispose.
                /// </summary>
                private IEnumerator var2_filter;
                /// <summary>
                /// 1 means create, 2 means pull and test, 3 means dispose, and 0 means done.
                /// </summary>
                private int state = 1;
                public Enumerator(MappingMapToExcel_file_5.seq1424_filter closure) : base() {
                    this.closure = closure;
                }

                /// <summary>
                /// Sets the finished state, so nothing more is yielded and the inner enumerator
                /// waits for Dispose.
                /// </summary>
                public void Reset() {
                    state = 0;
                    pos = 0;
                }

                public int Position {
                    get {
                        return pos;
                    }
                }

                public object Current {
                    get {
                        return current;
                    }
                }
                /// <summary>
                /// Pulls nodes through the two inner layers and returns each one that also has
                /// HPLossCF. It returns false once the inner layers run dry.
                /// </summary>
                public bool MoveNext() {
                    while (state != 0) // state:0 = stop iteration
                        switch (state) {
                            case 1: {
                                // iterate over the result of the XPath expression filter(filter_elements(qname("http://incometaxindiaefiling.gov.in/Corpmaster", "HPLossCF"), first(filter_elements(qname("http://incometaxindiaefiling.gov.in/Corpmaster", "CarryFwdLossDetail"), first(filter_elements(qname("http://incometaxindiaefiling.gov.in/Corpmaster", "LossCFFromPrev3rdYearFromAY"), first(filter_elements(qname("http://incometaxindiaefiling.gov.in/Corpmaster", "ScheduleCFL"), var3.current))))))))
                                state = 2;
                                // The chain beneath this layer is built only when this layer is
                                // first advanced.
                                var2_filter = new MappingMapToExcel_file_5.seq1425_filter(closure.var1_filter_elements_qname).GetEnumerator();
                                break;
                            }
                            case 2: {
                                // Inner input exhausted, so cleanup runs and false is returned in
                                // this call.
                                if (!var2_filter.MoveNext()) {
                                    state = 3;
                                    break;
                                }
                                // For example, if the inner layers yield A and B and only A's
                                // third-year CarryFwdLossDetail has HPLossCF, the first call
                                // returns A and the second call skips B and returns false.
                                if (Core.Exists(Core.FilterElements(Core.CreateQName("HPLossCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("LossCFFromPrev3rdYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) var2_filter.Current))))))))) {
                                    // return the [0]-th constituent of the filter-variable
                                    current = var2_filter.Current;
                                    pos++;
                                    return true;
                                }
                                // A skipped node leaves the state at 2, and the loop goes on to
                                // the next one.
                                break;
                            }
                            case 3: {
                                state = 0;
                                // Disposed once exhausted, and the field is then set to null.
                                MFEnumerator.Dispose(var2_filter);
                                var2_filter = null;
                                break;
                            }
                        }

                    return false;
                }

                /// <summary>
                /// Releases the inner chain when the caller stops before the end.
                /// </summary>
                public void Dispose() {
                    MFEnumerator.Dispose(var2_filter);
                    var2_filter = null;
                }
            }
        }

        /// <summary>
        /// Middle layer of the HPLossCF chain. It wraps seq1426_filter and keeps the nodes whose
        /// first ScheduleCFL has LossCFFromPrev3rdYearFromAY, the same test that seq1421_filter
        /// makes.
        /// </summary>
        private class seq1425_filter : IEnumerable {
            /// <summary>
            /// Not used here other than being forwarded to seq1426_filter.
            /// </summary>
            private IEnumerable var1_filter_elements_qname;
            public seq1425_filter(IEnumerable var1_filter_elements_qname) : base() {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }

            public IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }

            private class Enumerator : IMFEnumerator {
                private object current;
                private int pos;
                private MappingMapToExcel_file_5.seq1425_filter closure;
                /// <summary>
                /// Enumerator over seq1426_filter, owned by this enumerator.
                /// </summary>
                private IEnumerator var2_filter;
                private int state = 1;
                public Enumerator(MappingMapToExcel_file_5.seq1425_filter closure) : base() {
                    this.closure = closure;
                }

                /// <summary>
                /// After Reset only a new enumerator can walk the sequence again.
                /// </summary>
                public void Reset() {
                    state = 0;
                    pos = 0;
                }

                public int Position {
                    get {
                        return pos;
                    }
                }

                public object Current {
                    get {
                        return current;
                    }
                }
                /// <summary>
                /// Returns true for each ITR5 node with the third-year element, and false once
                /// seq1426_filter is exhausted.
                /// </summary>
                public bool MoveNext() {
                    while (state != 0) // state:0 = stop iteration
                        switch (state) {
                            case 1: {
                                // iterate over the result of the XPath expression filter(filter_elements(qname("http://incometaxindiaefiling.gov.in/Corpmaster", "LossCFFromPrev3rdYearFromAY"), first(filter_elements(qname("http://incometaxindiaefiling.gov.in/Corpmaster", "ScheduleCFL"), var3.current))))
                                state = 2;
                                // Created lazily, like the other layers.
                                var2_filter = new MappingMapToExcel_file_5.seq1426_filter(closure.var1_filter_elements_qname).GetEnumerator();
                                break;
                            }
                            case 2: {
                                if (!var2_filter.MoveNext()) {
                                    state = 3;
                                    break;
                                }
                                // Nodes lacking LossCFFromPrev3rdYearFromAY are skipped, so the
                                // outer layer only tests nodes that have the whole path above
                                // HPLossCF.
                                if (Core.Exists(Core.FilterElements(Core.CreateQName("LossCFFromPrev3rdYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) var2_filter.Current))))) {
                                    // return the [0]-th constituent of the filter-variable
                                    current = var2_filter.Current;
                                    pos++;
                                    return true;
                                }
                                break;
                            }
                            case 3: {
                                state = 0;
                                // Released as soon as the inner layer has no more items.
                                MFEnumerator.Dispose(var2_filter);
                                var2_filter = null;
                                break;
                            }
                        }

                    return false;
                }

                /// <summary>
                /// Releases the inner enumerator after an early stop.
                /// </summary>
                public void Dispose() {
                    MFEnumerator.Dispose(var2_filter);
                    var2_filter = null;
                }
            }
        }

        /// <summary>
        /// Innermost layer of the HPLossCF chain, with the same logic as seq1419_filter and
        /// seq1422_filter.
        /// </summary>
        private class seq1426_filter : IEnumerable {
            /// <summary>
            /// Only the first node of this sequence is searched for ITR5 elements.
            /// </summary>
            private IEnumerable var1_filter_elements_qname;
            public seq1426_filter(IEnumerable var1_filter_elements_qname) : base() {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }

            public IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }

            private class Enumerator : IMFEnumerator {
                private object current;
                private int pos;
                private MappingMapToExcel_file_5.seq1426_filter closure;
                /// <summary>
                /// Enumerator over the ITR5 children of the first input node.
                /// </summary>
                private IEnumerator var2_filter_elements_qname;
                private int state = 1;
                public Enumerator(MappingMapToExcel_file_5.seq1426_filter closure) : base() {
                    this.closure = closure;
                }

                /// <summary>
                /// Ends the sequence, and pos goes back to 0.
                /// </summary>
                public void Reset() {
                    state = 0;
                    pos = 0;
                }

                public int Position {
                    get {
                        return pos;
                    }
                }

                public object Current {
                    get {
                        return current;
                    }
                }
                /// <summary>
                /// Each true result is one ITR5 element that has a ScheduleCFL child.
                /// </summary>
                public bool MoveNext() {
                    while (state != 0) // state:0 = stop iteration
                        switch (state) {
                            case 1: {
                                // iterate over the result of the XPath expression filter(filter_elements(qname("http://incometaxindiaefiling.gov.in/ITR5", "ITR5"), first(var1.filter_elements(qname("http://incometaxindiaefiling.gov.in/Corpmaster", "ScheduleCFL"))))
                                state = 2;
                                // Searches the first input node for ITR5 in its own namespace.
                                // Later nodes in the sequence are ignored.
                                var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (IMFNode) Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                                break;
                            }
                            case 2: {
                                if (!var2_filter_elements_qname.MoveNext()) {
                                    state = 3;
                                    break;
                                }
                                // For example, if two ITR5 elements are found and neither has
                                // ScheduleCFL, the first call skips both and returns false.
                                if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) var2_filter_elements_qname.Current))) {
                                    // return the [0]-th constituent of the filter-variable
                                    current = var2_filter_elements_qname.Current;
                                    pos++;
                                    return true;
                                }
                                break;
                            }
                            case 3: {
                                state = 0;
                                // The candidate enumerator is disposed once it is exhausted.
                                MFEnumerator.Dispose(var2_filter_elements_qname);
                                var2_filter_elements_qname = null;
                                break;
                            }
                        }

                    return false;
                }

                /// <summary>
                /// Releases the candidates when the outer layers stop early.
                /// </summary>
                public void Dispose() {
                    MFEnumerator.Dispose(var2_filter_elements_qname);
                    var2_filter_elements_qname = null;
                }
            }
        }

        private partial class seq1427_seq_ : IEnumerable {
            /// <summary>
            /// Attribute node the sequence hands out unchanged.
            /// </summary>
            private IMFNode var1_create_attribute_qname;
            /// <summary>
            /// Name for an attribute built from it in the sequence.
            /// </summary>
            private QName var2_create_qname;
            /// <summary>
            /// Node from which the sequence's value path is searched.
            /// </summary>
            private IMFNode var3_current;
            /// <summary>
            /// Only captures the three arguments, so nothing is read from the XML until
            /// enumeration.
            /// </summary>
            public seq1427_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current) : base() {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_qname = var2_create_qname;
                this.var3_current = var3_current;
            }

            /// <summary>
            /// Each call starts a new enumerator at state 1.
            /// </summary>
            public IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }

            private partial class Enumerator : IMFEnumerator {
                private object current;
                private int pos;
                /// <summary>
                /// The closure supplying the captured node, QName and current node.
                /// </summary>
                private MappingMapToExcel_file_5.seq1427_seq_ closure;
                /// <summary>
                /// The enumeration begins in state 1, and state 0 ends it.
                /// </summary>
                private int state = 1;
                public Enumerator(MappingMapToExcel_file_5.seq1427_seq_ closure) : base() {
                    this.closure = closure;
                }

                /// <summary>
                /// Sets the finished state, so later MoveNext calls yield no more items.
                /// </summary>
                public void Reset() {
                    state = 0;
                    pos = 0;
                }

                /// <summary>
                /// Number of items yielded so far.
                /// </summary>
                public int Position {
                    get {
                        return pos;
                    }
                }

                public object Current {
                    get {
                        return current;
                    }
                }
            }
        }
    }
}
