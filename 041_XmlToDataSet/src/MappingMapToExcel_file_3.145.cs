/*
 * Lazily selects and converts values from an XML document tree through small enumerable classes,
 * each with a hand-written state-machine enumerator. The filter classes form chains of three. The
 * innermost takes the first node of its input and yields its ITR3 children that have a ScheduleCFL
 * child. The middle one wraps it and keeps only those whose first ScheduleCFL has a
 * TotalOfBFLossesEarlierYrs or AdjTotBFLossInBFLA child, and the outer one also requires
 * LossSummaryDetail and a named loss element below that. A separate two-level chain tests the
 * TotalLossCFSummary path for HPLossCF. Each seq_ class yields a fixed three-item sequence: a
 * given attribute node, a new attribute whose value is "n", and one of these loss values as a
 * number rendered to text.
 */
namespace XmlToDataSet {
    using System.Collections;
    using System.Data.OleDb;
    using Altova;
    using Altova.Types;
    using Altova.Mapforce;
    using Altova.Functions;
    
    
    public partial class MappingMapToExcel_file_3 : TraceProvider {
        private partial class seq1550_filter : IEnumerable {
            private partial class Enumerator : IMFEnumerator {
                /// <summary>
                /// Continues the inner seq1551 sequence and returns true at the next ITR3 node
                /// whose ScheduleCFL/TotalLossCFSummary/LossSummaryDetail path ends in an HPLossCF
                /// element. State 1 sets up that sequence, state 2 scans it, state 3 releases it,
                /// and state 0 means finished.
                /// </summary>
                public bool MoveNext() {
                    while ((this.state != 0)) {
                        if ((this.state == 1)) {
                            this.state = 2;
                            // The inner sequence is built on the first MoveNext call, not at
                            // construction. State 1 falls through into state 2 in the same call,
                            // so the first call already returns the first match.
                            this.var2_filter = new seq1551_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
                        }
                        if ((this.state == 2)) {
                            while (this.var2_filter.MoveNext()) {
                                // At each level only the first matching child is followed, through
                                // Core.First. An ITR3 node is yielded only when the last step,
                                // HPLossCF, finds at least one element. For example, when the
                                // first LossSummaryDetail lacks HPLossCF, that ITR3 node is
                                // skipped even if a later LossSummaryDetail has one.
                                if (Core.Exists(Core.FilterElements(Core.CreateQName("HPLossCF", "http://incometaxindiaefiling.gov.in/master"), ((IMFNode)(Core.First(Core.FilterElements(Core.CreateQName("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/master"), ((IMFNode)(Core.First(Core.FilterElements(Core.CreateQName("TotalLossCFSummary", "http://incometaxindiaefiling.gov.in/master"), ((IMFNode)(Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), ((IMFNode)(this.var2_filter.Current))))))))))))))))) {
                                    // The state stays 2, so the next call resumes the same inner
                                    // loop after this node instead of starting over.
                                    this.current = this.var2_filter.Current;
                                    this.pos++;
                                    return true;
                                }
                            }
                            // The inner sequence is used up. Falling into state 3 in the same call
                            // ends the iteration at once.
                            this.state = 3;
                        }
                        if ((this.state == 3)) {
                            this.state = 0;
                            // The inner enumerator is released as soon as the sequence ends.
                            // Setting the field to null keeps Dispose from releasing it a second
                            // time.
                            MFEnumerator.Dispose(this.var2_filter);
                            this.var2_filter = null;
                            return false;
                        }
                    }
                    // Reached only when MoveNext is called again after the end, or after Reset,
                    // because the loop runs only while the state is not 0.
                    return false;
                }
                /// <summary>
                /// Lets a caller that stops early release the inner enumerator that state 3 would
                /// otherwise release.
                /// </summary>
                public void Dispose() {
                    MFEnumerator.Dispose(this.var2_filter);
                    this.var2_filter = null;
                }
            }
        }
        /// <summary>
        /// Innermost filter. Of the first node in its input it yields each ITR3 child element that
        /// has a ScheduleCFL child element. Both seq1550_filter and seq1561_filter build on a class
        /// of this shape.
        /// </summary>
        private class seq1551_filter : IEnumerable {
            /// <summary>
            /// Input sequence. It is read only when an enumerator first moves, and only its first
            /// item is used.
            /// </summary>
            private IEnumerable var1_filter_elements_qname;
            public seq1551_filter(IEnumerable var1_filter_elements_qname) {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            /// <summary>
            /// A single forward pass over the ITR3 children. A new enumerator is needed to iterate
            /// again.
            /// </summary>
            private class Enumerator : IMFEnumerator {
                /// <summary>
                /// Holds the last node yielded. It stays at that node after MoveNext returns false.
                /// </summary>
                private object current;
                /// <summary>
                /// Number of nodes yielded so far, so Position is 1 after the first successful
                /// MoveNext.
                /// </summary>
                private int pos;
                private seq1551_filter closure;
                /// <summary>
                /// Enumerator over the ITR3 children. It is created in state 1 and released in
                /// state 3 or by Dispose.
                /// </summary>
                private IEnumerator var2_filter_elements_qname;
                /// <summary>
                /// Starts at 1, so the first MoveNext builds the child enumerator.
                /// </summary>
                private int state = 1;
                public Enumerator(seq1551_filter closure) {
                    this.closure = closure;
                }
                /// <summary>
                /// Sets the finished state 0 and clears the count. Any MoveNext after this returns
                /// false, because the loop does not run in state 0.
                /// </summary>
                public void Reset() {
                    this.state = 0;
                    this.pos = 0;
                }
                /// <summary>
                /// 1-based index of the current node. It is 0 before the first successful MoveNext.
                /// </summary>
                public int Position {
                    get {
                        return this.pos;
                    }
                }
                public object Current {
                    get {
                        return this.current;
                    }
                }
                /// <summary>
                /// Yields the ITR3 children of the first input node one at a time, skipping those
                /// without a ScheduleCFL child. Its state steps match the other filter enumerators:
                /// build, scan, release, done.
                /// </summary>
                public bool MoveNext() {
                    while ((this.state != 0)) {
                        if ((this.state == 1)) {
                            this.state = 2;
                            // Core.First takes only the first item of the input sequence. Further
                            // input nodes are never searched, so two documents in the input yield
                            // matches from the first one only.
                            this.var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), ((IMFNode)(Core.First(this.closure.var1_filter_elements_qname)))).GetEnumerator();
                        }
                        if ((this.state == 2)) {
                            while (this.var2_filter_elements_qname.MoveNext()) {
                                // Core.Exists only tests for presence. An empty ScheduleCFL
                                // element still passes.
                                if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), ((IMFNode)(this.var2_filter_elements_qname.Current))))) {
                                    this.current = this.var2_filter_elements_qname.Current;
                                    this.pos++;
                                    return true;
                                }
                            }
                            this.state = 3;
                        }
                        if ((this.state == 3)) {
                            this.state = 0;
                            MFEnumerator.Dispose(this.var2_filter_elements_qname);
                            this.var2_filter_elements_qname = null;
                            return false;
                        }
                    }
                    return false;
                }
                /// <summary>
                /// Releases the child enumerator when iteration is abandoned before state 3 does
                /// so.
                /// </summary>
                public void Dispose() {
                    MFEnumerator.Dispose(this.var2_filter_elements_qname);
                    this.var2_filter_elements_qname = null;
                }
            }
        }
        /// <summary>
        /// Yields exactly three items in order: the attribute node passed in, a new attribute named
        /// by the given QName with the value "n", and the HPLossCF value converted to a whole
        /// number in string form.
        /// </summary>
        private class seq1552_seq_ : IEnumerable {
            /// <summary>
            /// Returned unchanged as the first item.
            /// </summary>
            private IMFNode var1_create_attribute_qname;
            /// <summary>
            /// Name for the second item, which is an attribute always holding "n".
            /// </summary>
            private QName var2_create_qname;
            /// <summary>
            /// Node whose first ScheduleCFL/TotalLossCFSummary/LossSummaryDetail/HPLossCF path
            /// supplies the third item.
            /// </summary>
            private IMFNode var3_current;
            public seq1552_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_qname = var2_create_qname;
                this.var3_current = var3_current;
            }
            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            private class Enumerator : IMFEnumerator {
                private object current;
                private int pos;
                private seq1552_seq_ closure;
                private int state = 1;
                public Enumerator(seq1552_seq_ closure) {
                    this.closure = closure;
                }
                public void Reset() {
                    this.state = 0;
                    this.pos = 0;
                }
                public int Position {
                    get {
                        return this.pos;
                    }
                }
                public object Current {
                    get {
                        return this.current;
                    }
                }
                /// <summary>
                /// Trace of one pass: the first call yields the attribute and sets pos to 1 and
                /// state to 2. The second yields the "n" attribute, with pos 2 and state 3. The
                /// third yields the number string, with pos 3 and state 0. A fourth call finds
                /// state 0, skips the loop and returns false.
                /// </summary>
                public bool MoveNext() {
                    while ((this.state != 0)) {
                        if ((this.state == 1)) {
                            this.state = 2;
                            this.current = this.closure.var1_create_attribute_qname;
                            this.pos++;
                            return true;
                        }
                        if ((this.state == 2)) {
                            this.state = 3;
                            // Built anew on each pass, so two enumerators over the same object
                            // give two separate attribute nodes.
                            this.current = Core.CreateAttribute(this.closure.var2_create_qname, Core.Box("n"));
                            this.pos++;
                            return true;
                        }
                        if ((this.state == 3)) {
                            // The state is set to 0 before the value is computed. If the
                            // conversion throws, any later MoveNext returns false and does not
                            // retry.
                            this.state = 0;
                            // The text of the first HPLossCF element is parsed as a decimal,
                            // narrowed to an integer and then to an unsigned long, and widened
                            // back through decimal and double before DoubleToString formats it.
                            // Text "2500" comes through as the double 2500. Any fractional part is
                            // lost at the integer step, in whatever way DecimalToInteger handles
                            // it.
                            this.current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString(((IMFNode)(Core.First(Core.FilterElements(Core.CreateQName("HPLossCF", "http://incometaxindiaefiling.gov.in/master"), ((IMFNode)(Core.First(Core.FilterElements(Core.CreateQName("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/master"), ((IMFNode)(Core.First(Core.FilterElements(Core.CreateQName("TotalLossCFSummary", "http://incometaxindiaefiling.gov.in/master"), ((IMFNode)(Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), this.closure.var3_current)))))))))))))))))))))));
                            this.pos++;
                            return true;
                        }
                    }
                    return false;
                }
                /// <summary>
                /// Holds no inner enumerator, so there is nothing to release.
                /// </summary>
                public void Dispose() {
                }
            }
        }
        /// <summary>
        /// Outer filter for the brought-forward business loss. It passes on only those nodes from
        /// seq1554_filter whose ScheduleCFL/TotalOfBFLossesEarlierYrs/LossSummaryDetail path ends
        /// in a BusLossOthThanSpecLossCF element.
        /// </summary>
        private class seq1553_filter : IEnumerable {
            private IEnumerable var1_filter_elements_qname;
            public seq1553_filter(IEnumerable var1_filter_elements_qname) {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            private class Enumerator : IMFEnumerator {
                private object current;
                private int pos;
                private seq1553_filter closure;
                private IEnumerator var2_filter;
                private int state = 1;
                public Enumerator(seq1553_filter closure) {
                    this.closure = closure;
                }
                public void Reset() {
                    this.state = 0;
                    this.pos = 0;
                }
                public int Position {
                    get {
                        return this.pos;
                    }
                }
                public object Current {
                    get {
                        return this.current;
                    }
                }
                public bool MoveNext() {
                    while ((this.state != 0)) {
                        if ((this.state == 1)) {
                            this.state = 2;
                            // Chains to seq1554_filter with the same input sequence. Each level of
                            // the chain therefore drops some nodes and keeps the order of the
                            // nodes it passes on.
                            this.var2_filter = new seq1554_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
                        }
                        if ((this.state == 2)) {
                            while (this.var2_filter.MoveNext()) {
                                // seq1554_filter has already required TotalOfBFLossesEarlierYrs
                                // under the first ScheduleCFL. This test adds the
                                // LossSummaryDetail and BusLossOthThanSpecLossCF levels, again
                                // following only the first child at each step.
                                if (Core.Exists(Core.FilterElements(Core.CreateQName("BusLossOthThanSpecLossCF", "http://incometaxindiaefiling.gov.in/master"), ((IMFNode)(Core.First(Core.FilterElements(Core.CreateQName("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/master"), ((IMFNode)(Core.First(Core.FilterElements(Core.CreateQName("TotalOfBFLossesEarlierYrs", "http://incometaxindiaefiling.gov.in/master"), ((IMFNode)(Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), ((IMFNode)(this.var2_filter.Current))))))))))))))))) {
                                    this.current = this.var2_filter.Current;
                                    this.pos++;
                                    return true;
                                }
                            }
                            // No more candidates. State 3 runs in this same call and returns
                            // false.
                            this.state = 3;
                        }
                        if ((this.state == 3)) {
                            this.state = 0;
                            MFEnumerator.Dispose(this.var2_filter);
                            this.var2_filter = null;
                            return false;
                        }
                    }
                    return false;
                }
                /// <summary>
                /// Releases the seq1554_filter enumerator and, through it, whatever that enumerator
                /// holds.
                /// </summary>
                public void Dispose() {
                    MFEnumerator.Dispose(this.var2_filter);
                    this.var2_filter = null;
                }
            }
        }
        /// <summary>
        /// Middle filter. It keeps nodes from seq1555_filter whose first ScheduleCFL child has a
        /// TotalOfBFLossesEarlierYrs child.
        /// </summary>
        private class seq1554_filter : IEnumerable {
            private IEnumerable var1_filter_elements_qname;
            public seq1554_filter(IEnumerable var1_filter_elements_qname) {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            private class Enumerator : IMFEnumerator {
                private object current;
                private int pos;
                private seq1554_filter closure;
                private IEnumerator var2_filter;
                private int state = 1;
                public Enumerator(seq1554_filter closure) {
                    this.closure = closure;
                }
                public void Reset() {
                    this.state = 0;
                    this.pos = 0;
                }
                public int Position {
                    get {
                        return this.pos;
                    }
                }
                public object Current {
                    get {
                        return this.current;
                    }
                }
                public bool MoveNext() {
                    while ((this.state != 0)) {
                        if ((this.state == 1)) {
                            this.state = 2;
                            // Built only on the first MoveNext, so constructing this filter does
                            // no work on the tree.
                            this.var2_filter = new seq1555_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
                        }
                        if ((this.state == 2)) {
                            while (this.var2_filter.MoveNext()) {
                                // Searches under the first ScheduleCFL only, which seq1555_filter
                                // has already shown to exist for each candidate.
                                if (Core.Exists(Core.FilterElements(Core.CreateQName("TotalOfBFLossesEarlierYrs", "http://incometaxindiaefiling.gov.in/master"), ((IMFNode)(Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), ((IMFNode)(this.var2_filter.Current))))))))) {
                                    this.current = this.var2_filter.Current;
                                    this.pos++;
                                    return true;
                                }
                            }
                            // Ends the pass. Candidates rejected above are not revisited.
                            this.state = 3;
                        }
                        if ((this.state == 3)) {
                            this.state = 0;
                            MFEnumerator.Dispose(this.var2_filter);
                            this.var2_filter = null;
                            return false;
                        }
                    }
                    return false;
                }
                public void Dispose() {
                    MFEnumerator.Dispose(this.var2_filter);
                    this.var2_filter = null;
                }
            }
        }
        /// <summary>
        /// Innermost filter of this chain. It has the same shape as seq1551_filter: ITR3 children
        /// of the first input node that have a ScheduleCFL child.
        /// </summary>
        private class seq1555_filter : IEnumerable {
            private IEnumerable var1_filter_elements_qname;
            public seq1555_filter(IEnumerable var1_filter_elements_qname) {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            private class Enumerator : IMFEnumerator {
                private object current;
                private int pos;
                private seq1555_filter closure;
                private IEnumerator var2_filter_elements_qname;
                private int state = 1;
                public Enumerator(seq1555_filter closure) {
                    this.closure = closure;
                }
                public void Reset() {
                    this.state = 0;
                    this.pos = 0;
                }
                public int Position {
                    get {
                        return this.pos;
                    }
                }
                public object Current {
                    get {
                        return this.current;
                    }
                }
                public bool MoveNext() {
                    while ((this.state != 0)) {
                        if ((this.state == 1)) {
                            this.state = 2;
                            // Only the first node of the input sequence is searched, as Core.First
                            // returns just that item.
                            this.var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), ((IMFNode)(Core.First(this.closure.var1_filter_elements_qname)))).GetEnumerator();
                        }
                        if ((this.state == 2)) {
                            while (this.var2_filter_elements_qname.MoveNext()) {
                                // A match is yielded with the state left at 2, so the next call
                                // goes on with the next ITR3 sibling.
                                if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), ((IMFNode)(this.var2_filter_elements_qname.Current))))) {
                                    this.current = this.var2_filter_elements_qname.Current;
                                    this.pos++;
                                    return true;
                                }
                            }
                            this.state = 3;
                        }
                        if ((this.state == 3)) {
                            this.state = 0;
                            MFEnumerator.Dispose(this.var2_filter_elements_qname);
                            this.var2_filter_elements_qname = null;
                            return false;
                        }
                    }
                    return false;
                }
                public void Dispose() {
                    MFEnumerator.Dispose(this.var2_filter_elements_qname);
                    this.var2_filter_elements_qname = null;
                }
            }
        }
        /// <summary>
        /// Three-item sequence like seq1552_seq_. Its third item is read from the
        /// ScheduleCFL/TotalOfBFLossesEarlierYrs/LossSummaryDetail/BusLossOthThanSpecLossCF path.
        /// </summary>
        private class seq1556_seq_ : IEnumerable {
            private IMFNode var1_create_attribute_qname;
            private QName var2_create_qname;
            /// <summary>
            /// Node from which the BusLossOthThanSpecLossCF path is read. Only the first element
            /// found at each step is used.
            /// </summary>
            private IMFNode var3_current;
            public seq1556_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_qname = var2_create_qname;
                this.var3_current = var3_current;
            }
            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            private class Enumerator : IMFEnumerator {
                private object current;
                private int pos;
                private seq1556_seq_ closure;
                private int state = 1;
                public Enumerator(seq1556_seq_ closure) {
                    this.closure = closure;
                }
                public void Reset() {
                    this.state = 0;
                    this.pos = 0;
                }
                public int Position {
                    get {
                        return this.pos;
                    }
                }
                public object Current {
                    get {
                        return this.current;
                    }
                }
                /// <summary>
                /// Yields three items, one per call, and then returns false. pos runs 1, 2, 3, as
                /// in seq1552_seq_.
                /// </summary>
                public bool MoveNext() {
                    while ((this.state != 0)) {
                        if ((this.state == 1)) {
                            this.state = 2;
                            this.current = this.closure.var1_create_attribute_qname;
                            this.pos++;
                            return true;
                        }
                        if ((this.state == 2)) {
                            this.state = 3;
                            // The attribute value is the literal "n", the same in every pass.
                            this.current = Core.CreateAttribute(this.closure.var2_create_qname, Core.Box("n"));
                            this.pos++;
                            return true;
                        }
                        if ((this.state == 3)) {
                            this.state = 0;
                            // The same conversion chain as the HPLossCF case. A value such as
                            // "750" comes out as 750 through ParseDecimal, then integer, unsigned
                            // long, decimal and double, before being formatted as text. Only the
                            // first BusLossOthThanSpecLossCF element is read.
                            this.current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString(((IMFNode)(Core.First(Core.FilterElements(Core.CreateQName("BusLossOthThanSpecLossCF", "http://incometaxindiaefiling.gov.in/master"), ((IMFNode)(Core.First(Core.FilterElements(Core.CreateQName("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/master"), ((IMFNode)(Core.First(Core.FilterElements(Core.CreateQName("TotalOfBFLossesEarlierYrs", "http://incometaxindiaefiling.gov.in/master"), ((IMFNode)(Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), this.closure.var3_current)))))))))))))))))))))));
                            this.pos++;
                            return true;
                        }
                    }
                    return false;
                }
                public void Dispose() {
                }
            }
        }
        /// <summary>
        /// Outer filter for the adjusted brought-forward loss. It keeps nodes from seq1558_filter
        /// whose ScheduleCFL/AdjTotBFLossInBFLA/LossSummaryDetail path ends in a
        /// BusLossOthThanSpecLossCF element.
        /// </summary>
        private class seq1557_filter : IEnumerable {
            private IEnumerable var1_filter_elements_qname;
            public seq1557_filter(IEnumerable var1_filter_elements_qname) {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            private class Enumerator : IMFEnumerator {
                private object current;
                private int pos;
                private seq1557_filter closure;
                private IEnumerator var2_filter;
                private int state = 1;
                public Enumerator(seq1557_filter closure) {
                    this.closure = closure;
                }
                public void Reset() {
                    this.state = 0;
                    this.pos = 0;
                }
                public int Position {
                    get {
                        return this.pos;
                    }
                }
                public object Current {
                    get {
                        return this.current;
                    }
                }
                public bool MoveNext() {
                    while ((this.state != 0)) {
                        if ((this.state == 1)) {
                            this.state = 2;
                            // Chains to seq1558_filter, which itself chains to seq1559_filter. One
                            // MoveNext here can drive all three levels before it returns.
                            this.var2_filter = new seq1558_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
                        }
                        if ((this.state == 2)) {
                            while (this.var2_filter.MoveNext()) {
                                // Same test as seq1553_filter, except that the path runs through
                                // AdjTotBFLossInBFLA instead of TotalOfBFLossesEarlierYrs.
                                if (Core.Exists(Core.FilterElements(Core.CreateQName("BusLossOthThanSpecLossCF", "http://incometaxindiaefiling.gov.in/master"), ((IMFNode)(Core.First(Core.FilterElements(Core.CreateQName("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/master"), ((IMFNode)(Core.First(Core.FilterElements(Core.CreateQName("AdjTotBFLossInBFLA", "http://incometaxindiaefiling.gov.in/master"), ((IMFNode)(Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), ((IMFNode)(this.var2_filter.Current))))))))))))))))) {
                                    this.current = this.var2_filter.Current;
                                    this.pos++;
                                    return true;
                                }
                            }
                            this.state = 3;
                        }
                        if ((this.state == 3)) {
                            this.state = 0;
                            MFEnumerator.Dispose(this.var2_filter);
                            this.var2_filter = null;
                            return false;
                        }
                    }
                    return false;
                }
                /// <summary>
                /// Releases the whole nested chain through the one enumerator it holds.
                /// </summary>
                public void Dispose() {
                    MFEnumerator.Dispose(this.var2_filter);
                    this.var2_filter = null;
                }
            }
        }
        /// <summary>
        /// Middle filter. It keeps nodes from seq1559_filter whose first ScheduleCFL child has an
        /// AdjTotBFLossInBFLA child.
        /// </summary>
        private class seq1558_filter : IEnumerable {
            private IEnumerable var1_filter_elements_qname;
            public seq1558_filter(IEnumerable var1_filter_elements_qname) {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            private class Enumerator : IMFEnumerator {
                private object current;
                private int pos;
                private seq1558_filter closure;
                private IEnumerator var2_filter;
                private int state = 1;
                public Enumerator(seq1558_filter closure) {
                    this.closure = closure;
                }
                public void Reset() {
                    this.state = 0;
                    this.pos = 0;
                }
                public int Position {
                    get {
                        return this.pos;
                    }
                }
                public object Current {
                    get {
                        return this.current;
                    }
                }
                public bool MoveNext() {
                    while ((this.state != 0)) {
                        if ((this.state == 1)) {
                            this.state = 2;
                            // Created lazily on the first MoveNext and kept until state 3 or
                            // Dispose.
                            this.var2_filter = new seq1559_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
                        }
                        if ((this.state == 2)) {
                            while (this.var2_filter.MoveNext()) {
                                // Only the first ScheduleCFL child is examined. An
                                // AdjTotBFLossInBFLA under a second ScheduleCFL does not count.
                                if (Core.Exists(Core.FilterElements(Core.CreateQName("AdjTotBFLossInBFLA", "http://incometaxindiaefiling.gov.in/master"), ((IMFNode)(Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), ((IMFNode)(this.var2_filter.Current))))))))) {
                                    this.current = this.var2_filter.Current;
                                    this.pos++;
                                    return true;
                                }
                            }
                            this.state = 3;
                        }
                        if ((this.state == 3)) {
                            this.state = 0;
                            MFEnumerator.Dispose(this.var2_filter);
                            this.var2_filter = null;
                            return false;
                        }
                    }
                    return false;
                }
                public void Dispose() {
                    MFEnumerator.Dispose(this.var2_filter);
                    this.var2_filter = null;
                }
            }
        }
        /// <summary>
        /// Innermost filter of the AdjTotBFLossInBFLA chain. It yields ITR3 children of the first
        /// input node that have a ScheduleCFL child.
        /// </summary>
        private class seq1559_filter : IEnumerable {
            private IEnumerable var1_filter_elements_qname;
            public seq1559_filter(IEnumerable var1_filter_elements_qname) {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            private class Enumerator : IMFEnumerator {
                private object current;
                private int pos;
                private seq1559_filter closure;
                private IEnumerator var2_filter_elements_qname;
                private int state = 1;
                public Enumerator(seq1559_filter closure) {
                    this.closure = closure;
                }
                public void Reset() {
                    this.state = 0;
                    this.pos = 0;
                }
                public int Position {
                    get {
                        return this.pos;
                    }
                }
                public object Current {
                    get {
                        return this.current;
                    }
                }
                public bool MoveNext() {
                    while ((this.state != 0)) {
                        if ((this.state == 1)) {
                            this.state = 2;
                            // Only the first input item is used. If the input is empty, Core.First
                            // receives an empty sequence, and the result depends on how it and
                            // FilterElements handle that.
                            this.var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), ((IMFNode)(Core.First(this.closure.var1_filter_elements_qname)))).GetEnumerator();
                        }
                        if ((this.state == 2)) {
                            while (this.var2_filter_elements_qname.MoveNext()) {
                                // A presence test only. The content of ScheduleCFL is not checked
                                // here.
                                if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), ((IMFNode)(this.var2_filter_elements_qname.Current))))) {
                                    this.current = this.var2_filter_elements_qname.Current;
                                    this.pos++;
                                    return true;
                                }
                            }
                            this.state = 3;
                        }
                        if ((this.state == 3)) {
                            this.state = 0;
                            MFEnumerator.Dispose(this.var2_filter_elements_qname);
                            this.var2_filter_elements_qname = null;
                            return false;
                        }
                    }
                    return false;
                }
                public void Dispose() {
                    MFEnumerator.Dispose(this.var2_filter_elements_qname);
                    this.var2_filter_elements_qname = null;
                }
            }
        }
        /// <summary>
        /// Three-item sequence like seq1552_seq_. Its third item is read from the
        /// ScheduleCFL/AdjTotBFLossInBFLA/LossSummaryDetail/BusLossOthThanSpecLossCF path.
        /// </summary>
        private class seq1560_seq_ : IEnumerable {
            private IMFNode var1_create_attribute_qname;
            private QName var2_create_qname;
            /// <summary>
            /// Node from which the AdjTotBFLossInBFLA path is read.
            /// </summary>
            private IMFNode var3_current;
            public seq1560_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_qname = var2_create_qname;
                this.var3_current = var3_current;
            }
            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            private class Enumerator : IMFEnumerator {
                private object current;
                private int pos;
                private seq1560_seq_ closure;
                private int state = 1;
                public Enumerator(seq1560_seq_ closure) {
                    this.closure = closure;
                }
                public void Reset() {
                    this.state = 0;
                    this.pos = 0;
                }
                public int Position {
                    get {
                        return this.pos;
                    }
                }
                public object Current {
                    get {
                        return this.current;
                    }
                }
                /// <summary>
                /// One item per call for three calls, then false. There is no inner enumerator to
                /// manage.
                /// </summary>
                public bool MoveNext() {
                    while ((this.state != 0)) {
                        if ((this.state == 1)) {
                            this.state = 2;
                            this.current = this.closure.var1_create_attribute_qname;
                            this.pos++;
                            return true;
                        }
                        if ((this.state == 2)) {
                            this.state = 3;
                            // A fresh attribute named by var2_create_qname, holding "n".
                            this.current = Core.CreateAttribute(this.closure.var2_create_qname, Core.Box("n"));
                            this.pos++;
                            return true;
                        }
                        if ((this.state == 3)) {
                            this.state = 0;
                            // Reads the first BusLossOthThanSpecLossCF under AdjTotBFLossInBFLA
                            // and formats it as a whole number. Text "1200" comes out as 1200
                            // after the integer, unsigned long, decimal and double steps.
                            this.current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString(((IMFNode)(Core.First(Core.FilterElements(Core.CreateQName("BusLossOthThanSpecLossCF", "http://incometaxindiaefiling.gov.in/master"), ((IMFNode)(Core.First(Core.FilterElements(Core.CreateQName("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/master"), ((IMFNode)(Core.First(Core.FilterElements(Core.CreateQName("AdjTotBFLossInBFLA", "http://incometaxindiaefiling.gov.in/master"), ((IMFNode)(Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), this.closure.var3_current)))))))))))))))))))))));
                            this.pos++;
                            return true;
                        }
                    }
                    return false;
                }
                /// <summary>
                /// Nothing to release, because this enumerator only computes values.
                /// </summary>
                public void Dispose() {
                }
            }
        }
        private partial class seq1561_filter : IEnumerable {
            /// <summary>
            /// Input sequence, stored as given and read only once an enumerator moves.
            /// </summary>
            private IEnumerable var1_filter_elements_qname;
            /// <summary>
            /// Stores the input only. Nothing is evaluated until enumeration starts.
            /// </summary>
            public seq1561_filter(IEnumerable var1_filter_elements_qname) {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            /// <summary>
            /// Each call returns an independent enumerator over the same stored input.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            private partial class Enumerator : IMFEnumerator {
                /// <summary>
                /// Last node yielded.
                /// </summary>
                private object current;
                /// <summary>
                /// Count of nodes yielded so far, reported by Position.
                /// </summary>
                private int pos;
                private seq1561_filter closure;
                /// <summary>
                /// Inner enumerator this filter walks. Dispose must release it if iteration stops
                /// early.
                /// </summary>
                private IEnumerator var2_filter;
                /// <summary>
                /// Starts at 1, the set-up state, as in the other filter enumerators.
                /// </summary>
                private int state = 1;
                public Enumerator(seq1561_filter closure) {
                    this.closure = closure;
                }
                /// <summary>
                /// Sets the finished state and clears the count. Iteration does not restart after
                /// this.
                /// </summary>
                public void Reset() {
                    this.state = 0;
                    this.pos = 0;
                }
                /// <summary>
                /// 1-based index of the current node, or 0 before the first match.
                /// </summary>
                public int Position {
                    get {
                        return this.pos;
                    }
                }
                /// <summary>
                /// Last node yielded, or null before the first one.
                /// </summary>
                public object Current {
                    get {
                        return this.current;
                    }
                }
            }
        }
    }
}
