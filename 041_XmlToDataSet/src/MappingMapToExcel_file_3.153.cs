/*
 * Builds, lazily, the item sequences behind part of a mapping over ITR3 return data that holds a
 * ScheduleCFL element: filters, fixed sequences and a join, each an IEnumerable whose nested
 * Enumerator is a small state machine. Each class keeps its constructor arguments as fields, and
 * its Enumerator reads them through its closure field, so nothing is looked up or built until
 * MoveNext is called. The filter classes take ITR3 elements from the first node of their input and
 * keep those that have the required descendant path. The seq classes yield attributes, nodes, text
 * and nested elements in a fixed order, and seq1643_seq_ combines a header element built from
 * seq1644_seq_ with a data element built from seq1648_join. Every enumerator moves an int state
 * forward, returns true once per item while raising pos by one, and stops when state reaches 0.
 */
namespace XmlToDataSet {
    using Altova;
    using Altova.Types;
    using System.Collections;
    using System.Xml.Schema;

    public partial class MappingMapToExcel_file_3 : Altova.TraceProvider {
        private partial class seq1638_filter : IEnumerable {

            private partial class Enumerator : Altova.Mapforce.IMFEnumerator {

                /// <summary>
                /// Yields, one per call, each ITR3 child of the first input node that has a
                /// ScheduleCFL child. State 1 sets up the candidate enumerator, state 2 tests
                /// candidates, and state 3 releases it and reports the end. For example, if the
                /// input's first node has three ITR3 children and only the second lacks
                /// ScheduleCFL, the calls return true twice (pos 1, then 2) with the first and
                /// third child, then false.
                /// </summary>
                public bool MoveNext() {
                    // The loop lets setup and rejected candidates use break and carry on within
                    // the same call; only a match or the end of the candidates returns.
                    while (state != 0) {
                        switch (state) {
                            case 1:
                                state = 2;
                                // Only the first item of the input sequence is searched, so ITR3
                                // elements under any later input nodes are never seen. The
                                // candidate enumerator is created here on the first call rather
                                // than in the constructor, which keeps the sequence lazy.
                                var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                                break;

                            case 2:
                                // When the candidates run out, control moves to state 3 within the
                                // same call, so the false result comes from this call and not from
                                // a later one.
                                if (!var2_filter_elements_qname.MoveNext()) {
                                    state = 3;
                                    break;
                                }

                                // A candidate counts only if FilterElements finds at least one
                                // ScheduleCFL child in the master namespace. A candidate without
                                // one falls through to break and the loop tests the next, so
                                // rejected elements change neither current nor pos.
                                if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current))) {
                                    current = var2_filter_elements_qname.Current;
                                    pos++;
                                    return true;
                                }
                                break;

                            case 3:
                                state = 0;
                                // The candidate enumerator is released as soon as it is exhausted,
                                // so a caller that never calls Dispose still does not hold it.
                                // Setting state 0 makes every later MoveNext return false straight
                                // away.
                                Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                                var2_filter_elements_qname = null;
                                return false;
                        }
                    }

                    return false;
                }

                /// <summary>
                /// Releases the candidate enumerator when enumeration is dropped early. After a
                /// normal end the field is already null, so this passes null instead of the
                /// released enumerator.
                /// </summary>
                public void Dispose() {
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                    var2_filter_elements_qname = null;
                }
            }

        }

        /// <summary>
        /// Fixed three-item sequence: a prebuilt attribute node, a new attribute with the value n,
        /// and the whole-number text of the current-year OthSrcLossRaceHorseCF amount read from
        /// var3_current.
        /// </summary>
        private class seq1639_seq_ : IEnumerable {

            /// <summary>
            /// Attribute node yielded unchanged as the first item; it is shared, not rebuilt per
            /// enumeration.
            /// </summary>
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            /// <summary>
            /// Name given to the attribute created as the second item.
            /// </summary>
            private Altova.Types.QName var2_create_qname;
            /// <summary>
            /// Context node whose ScheduleCFL path supplies the text of the third item.
            /// </summary>
            private Altova.Mapforce.IMFNode var3_current;

            public seq1639_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_qname = var2_create_qname;
                this.var3_current = var3_current;
            }

            /// <summary>
            /// Each call returns a new Enumerator with its own state and pos, so one sequence can
            /// be enumerated more than once, and each pass runs the lookups again.
            /// </summary>
            public IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }

            private class Enumerator : Altova.Mapforce.IMFEnumerator {

                private object current;
                private int pos;
                private seq1639_seq_ closure;

                /// <summary>
                /// Starts at 1 so the first MoveNext yields the first item; 0 means finished.
                /// </summary>
                private int state = 1;

                public Enumerator(seq1639_seq_ closure) {
                    this.closure = closure;
                }

                public void Reset() {
                    state = 0;
                    pos = 0;
                }

                /// <summary>
                /// Number of items returned so far: 0 before the first MoveNext and 3 after the
                /// last item of this sequence.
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
                /// Each case sets the next state before returning, so successive calls yield items
                /// 1, 2 and 3 and the fourth call returns false.
                /// </summary>
                public bool MoveNext() {
                    while (state != 0) {
                        switch (state) {
                            case 1:
                                state = 2;
                                // The same node object is returned on every enumeration of this
                                // sequence.
                                current = closure.var1_create_attribute_qname;
                                pos++;
                                return true;

                            case 2:
                                state = 3;
                                // A new attribute is created on every enumeration; its value is
                                // the boxed string n.
                                current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
                                pos++;
                                return true;

                            case 3:
                                state = 0;
                                // Follows ScheduleCFL, CurrentAYloss, LossSummaryDetail and
                                // OthSrcLossRaceHorseCF under var3_current, taking only the first
                                // match at each level, then parses that element's text as a
                                // decimal. The decimal-to-integer step removes any fraction before
                                // the value passes through the ulong, decimal and double
                                // conversions and becomes a string. For example, text 1500 becomes
                                // the decimal 1500, then the integer 1500, then the double 1500,
                                // and the string form of that double is yielded.
                                current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OthSrcLossRaceHorseCF", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CurrentAYloss", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
                                pos++;
                                return true;
                        }
                    }

                    return false;
                }

                /// <summary>
                /// Nothing to release: this enumerator holds no inner enumerator.
                /// </summary>
                public void Dispose() {
                }
            }

        }

        /// <summary>
        /// Narrows the ITR3 elements from seq1641_filter to those whose ScheduleCFL,
        /// TotalLossCFSummary, LossSummaryDetail path leads to an OthSrcLossRaceHorseCF element.
        /// Matches keep their input order.
        /// </summary>
        private class seq1640_filter : IEnumerable {

            /// <summary>
            /// Input sequence passed through unchanged to seq1641_filter; this class never reads it
            /// directly.
            /// </summary>
            private System.Collections.IEnumerable var1_filter_elements_qname;

            public seq1640_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }

            public IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }

            private class Enumerator : Altova.Mapforce.IMFEnumerator {

                private object current;
                private int pos;
                private seq1640_filter closure;
                private System.Collections.IEnumerator var2_filter;

                private int state = 1;

                public Enumerator(seq1640_filter closure) {
                    this.closure = closure;
                }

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

                public bool MoveNext() {
                    while (state != 0) {
                        switch (state) {
                            case 1:
                                state = 2;
                                // Wraps seq1641_filter, so each candidate already has a
                                // ScheduleCFL child before the deeper test below runs.
                                var2_filter = new seq1641_filter(closure.var1_filter_elements_qname).GetEnumerator();
                                break;

                            case 2:
                                if (!var2_filter.MoveNext()) {
                                    state = 3;
                                    break;
                                }

                                // At each level only the first matching element is followed, so a
                                // match further down a second TotalLossCFSummary or
                                // LossSummaryDetail is not seen. The candidate is kept when at
                                // least one OthSrcLossRaceHorseCF element exists at the end of
                                // that path. For example, of two candidates where only the first
                                // has LossSummaryDetail with that child, only the first is
                                // yielded.
                                if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OthSrcLossRaceHorseCF", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotalLossCFSummary", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) var2_filter.Current))))))))) {
                                    current = var2_filter.Current;
                                    pos++;
                                    return true;
                                }
                                break;

                            case 3:
                                state = 0;
                                // Releasing the inner seq1641_filter enumerator also ends the
                                // candidate enumerator that it holds.
                                Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                                var2_filter = null;
                                return false;
                        }
                    }

                    return false;
                }

                public void Dispose() {
                    // Handles the early-exit case; after a normal end var2_filter is already null.
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                    var2_filter = null;
                }
            }

        }

        /// <summary>
        /// Yields the ITR3 children of the first input node that have a ScheduleCFL child, in
        /// document order. The steps match seq1638_filter: set up, test each candidate, release at
        /// the end.
        /// </summary>
        private class seq1641_filter : IEnumerable {

            /// <summary>
            /// Input sequence; only its first item is used.
            /// </summary>
            private System.Collections.IEnumerable var1_filter_elements_qname;

            public seq1641_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }

            public IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }

            private class Enumerator : Altova.Mapforce.IMFEnumerator {

                private object current;
                private int pos;
                private seq1641_filter closure;
                private System.Collections.IEnumerator var2_filter_elements_qname;

                private int state = 1;

                public Enumerator(seq1641_filter closure) {
                    this.closure = closure;
                }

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

                public bool MoveNext() {
                    while (state != 0) {
                        switch (state) {
                            case 1:
                                state = 2;
                                // Candidates are found lazily on the first MoveNext and only under
                                // the first input item.
                                var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                                break;

                            case 2:
                                if (!var2_filter_elements_qname.MoveNext()) {
                                    state = 3;
                                    break;
                                }

                                // A candidate without a ScheduleCFL child is skipped by the break
                                // and the loop fetches the next one in the same call.
                                if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current))) {
                                    current = var2_filter_elements_qname.Current;
                                    pos++;
                                    return true;
                                }
                                break;

                            case 3:
                                state = 0;
                                // Releases the candidate enumerator once it is exhausted and sets
                                // state 0, so later calls return false without touching it.
                                Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                                var2_filter_elements_qname = null;
                                return false;
                        }
                    }

                    return false;
                }

                public void Dispose() {
                    // Releases the candidate enumerator if enumeration stops before the end.
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                    var2_filter_elements_qname = null;
                }
            }

        }

        /// <summary>
        /// Same three items as seq1639_seq_, except the number is read through TotalLossCFSummary
        /// instead of CurrentAYloss under ScheduleCFL.
        /// </summary>
        private class seq1642_seq_ : IEnumerable {

            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Types.QName var2_create_qname;
            private Altova.Mapforce.IMFNode var3_current;

            /// <summary>
            /// Arguments are stored as given; the lookup on var3_current runs later, on the third
            /// MoveNext of each enumeration.
            /// </summary>
            public seq1642_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_qname = var2_create_qname;
                this.var3_current = var3_current;
            }

            public IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }

            private class Enumerator : Altova.Mapforce.IMFEnumerator {

                private object current;
                private int pos;
                private seq1642_seq_ closure;

                private int state = 1;

                public Enumerator(seq1642_seq_ closure) {
                    this.closure = closure;
                }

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
                /// Yields the shared attribute, then a new attribute valued n, then the number
                /// text, in that order.
                /// </summary>
                public bool MoveNext() {
                    while (state != 0) {
                        switch (state) {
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
                                // Path: first ScheduleCFL, first TotalLossCFSummary, first
                                // LossSummaryDetail, first OthSrcLossRaceHorseCF. Its text is
                                // parsed as a decimal and cut to an integer before the ulong,
                                // decimal and double conversions, so the yielded string has no
                                // fractional part. For example, text 2500 becomes the double 2500
                                // and then its string.
                                current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OthSrcLossRaceHorseCF", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotalLossCFSummary", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
                                pos++;
                                return true;
                        }
                    }

                    return false;
                }

                /// <summary>
                /// Empty because this enumerator holds no inner enumerator.
                /// </summary>
                public void Dispose() {
                }
            }

        }

        /// <summary>
        /// Four-item sequence: an attribute valued TRP, a prebuilt element node, a header element
        /// of three fixed-text child elements, and a data element whose children come from
        /// seq1648_join over var9_filter_elements_qname.
        /// </summary>
        private class seq1643_seq_ : IEnumerable {

            /// <summary>
            /// Name of the attribute created as the first item.
            /// </summary>
            private Altova.Types.QName var1_create_qname;
            /// <summary>
            /// Node yielded unchanged as the second item.
            /// </summary>
            private Altova.Mapforce.IMFNode var2_create_element_qname;
            /// <summary>
            /// Element name used for both the header element and the data element.
            /// </summary>
            private Altova.Types.QName var3_create_qname;
            /// <summary>
            /// Child element name passed to both seq1644_seq_ and seq1648_join.
            /// </summary>
            private Altova.Types.QName var4_create_qname;
            /// <summary>
            /// Passed to seq1644_seq_ and to seq1648_join, so it goes to every header child and to
            /// the join's first and second groups.
            /// </summary>
            private Altova.Mapforce.IMFNode var5_create_attribute_qname;
            private Altova.Mapforce.IMFNode var6_create_attribute_qname;
            private Altova.Mapforce.IMFNode var7_create_attribute_qname;
            private Altova.Mapforce.IMFNode var8_create_attribute_qname;
            /// <summary>
            /// Source sequence that seq1648_join filters three times.
            /// </summary>
            private System.Collections.IEnumerable var9_filter_elements_qname;
            /// <summary>
            /// Passed only to seq1648_join, which hands it to seq1654_seq_ for the third group.
            /// </summary>
            private Altova.Types.QName var10_create_qname;

            /// <summary>
            /// Every field is copied as given; nothing is built until a caller enumerates the
            /// sequence.
            /// </summary>
            public seq1643_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_element_qname, Altova.Types.QName var3_create_qname, Altova.Types.QName var4_create_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, System.Collections.IEnumerable var9_filter_elements_qname, Altova.Types.QName var10_create_qname) {
                this.var1_create_qname = var1_create_qname;
                this.var2_create_element_qname = var2_create_element_qname;
                this.var3_create_qname = var3_create_qname;
                this.var4_create_qname = var4_create_qname;
                this.var5_create_attribute_qname = var5_create_attribute_qname;
                this.var6_create_attribute_qname = var6_create_attribute_qname;
                this.var7_create_attribute_qname = var7_create_attribute_qname;
                this.var8_create_attribute_qname = var8_create_attribute_qname;
                this.var9_filter_elements_qname = var9_filter_elements_qname;
                this.var10_create_qname = var10_create_qname;
            }

            public IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }

            private class Enumerator : Altova.Mapforce.IMFEnumerator {

                private object current;
                private int pos;
                private seq1643_seq_ closure;

                private int state = 1;

                public Enumerator(seq1643_seq_ closure) {
                    this.closure = closure;
                }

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
                /// States 1 to 4 each return one item, so four calls yield four items and the fifth
                /// returns false.
                /// </summary>
                public bool MoveNext() {
                    while (state != 0) {
                        switch (state) {
                            case 1:
                                state = 2;
                                // A new attribute valued TRP is created on each enumeration.
                                current = Altova.Functions.Core.CreateAttribute(closure.var1_create_qname, Altova.Functions.Core.Box("TRP"));
                                pos++;
                                return true;

                            case 2:
                                state = 3;
                                current = closure.var2_create_element_qname;
                                pos++;
                                return true;

                            case 3:
                                state = 4;
                                // The header element's content is a new seq1644_seq_, which yields
                                // three elements named var4_create_qname whose text is TrpNo,
                                // TrpName and Amt.
                                current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1644_seq_(closure.var4_create_qname, closure.var5_create_attribute_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname));
                                pos++;
                                return true;

                            case 4:
                                state = 0;
                                // Argument order matters: seq1648_join takes var6 before var5, so
                                // seq1643_seq_ var5 becomes the join's var5, var6 becomes its
                                // var4, var7 stays var7, var8 becomes var9, and var4 becomes var3.
                                // Within seq1648_join, field numbers therefore do not always match
                                // the ones here.
                                current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1648_join(closure.var9_filter_elements_qname, closure.var4_create_qname, closure.var6_create_attribute_qname, closure.var5_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var10_create_qname));
                                pos++;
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
        /// Yields the three header child elements, all with one name. Each shares the var2
        /// attribute and adds its own attribute from var3, var4 or var5.
        /// </summary>
        private class seq1644_seq_ : IEnumerable {

            /// <summary>
            /// Name used for all three created elements.
            /// </summary>
            private Altova.Types.QName var1_create_qname;
            /// <summary>
            /// Passed as the first item of every child's content, so all three header elements
            /// carry it.
            /// </summary>
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            private Altova.Mapforce.IMFNode var3_create_attribute_qname;
            private Altova.Mapforce.IMFNode var4_create_attribute_qname;
            private Altova.Mapforce.IMFNode var5_create_attribute_qname;

            public seq1644_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname) {
                this.var1_create_qname = var1_create_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
                this.var3_create_attribute_qname = var3_create_attribute_qname;
                this.var4_create_attribute_qname = var4_create_attribute_qname;
                this.var5_create_attribute_qname = var5_create_attribute_qname;
            }

            public IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }

            private class Enumerator : Altova.Mapforce.IMFEnumerator {

                private object current;
                private int pos;
                private seq1644_seq_ closure;

                private int state = 1;

                public Enumerator(seq1644_seq_ closure) {
                    this.closure = closure;
                }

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
                /// Three calls yield three elements in a fixed order, and the fourth call returns
                /// false.
                /// </summary>
                public bool MoveNext() {
                    while (state != 0) {
                        switch (state) {
                            case 1:
                                state = 2;
                                // First header element: the shared attribute, the var3 attribute
                                // and the text TrpNo, via seq1645_seq_.
                                current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1645_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname));
                                pos++;
                                return true;

                            case 2:
                                state = 3;
                                // Second header element: the shared attribute, the var4 attribute
                                // and the text TrpName, via seq1646_seq_.
                                current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1646_seq_(closure.var2_create_attribute_qname, closure.var4_create_attribute_qname));
                                pos++;
                                return true;

                            case 3:
                                state = 0;
                                // Third header element: the shared attribute, the var5 attribute
                                // and the text Amt, via seq1647_seq_.
                                current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1647_seq_(closure.var2_create_attribute_qname, closure.var5_create_attribute_qname));
                                pos++;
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
        /// Content of the first header element: two attribute nodes followed by the fixed text
        /// TrpNo.
        /// </summary>
        private class seq1645_seq_ : IEnumerable {

            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;

            public seq1645_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }

            public IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }

            private class Enumerator : Altova.Mapforce.IMFEnumerator {

                private object current;
                private int pos;
                private seq1645_seq_ closure;

                private int state = 1;

                public Enumerator(seq1645_seq_ closure) {
                    this.closure = closure;
                }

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
                /// Attributes come before the text so that CreateElement receives them ahead of any
                /// content.
                /// </summary>
                public bool MoveNext() {
                    while (state != 0) {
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
                                // A plain string, not a node, becomes the element's text.
                                current = "TrpNo";
                                pos++;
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
        /// Content of the second header element: two attribute nodes followed by the fixed text
        /// TrpName.
        /// </summary>
        private class seq1646_seq_ : IEnumerable {

            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;

            public seq1646_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }

            public IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }

            private class Enumerator : Altova.Mapforce.IMFEnumerator {

                private object current;
                private int pos;
                private seq1646_seq_ closure;

                private int state = 1;

                public Enumerator(seq1646_seq_ closure) {
                    this.closure = closure;
                }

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
                /// Yields var1, then var2, then the text, and ends on the fourth call.
                /// </summary>
                public bool MoveNext() {
                    while (state != 0) {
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
                                // Fixed text; it does not depend on the input data.
                                current = "TrpName";
                                pos++;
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
        /// Content of the third header element: two attribute nodes followed by the fixed text Amt.
        /// </summary>
        private class seq1647_seq_ : IEnumerable {

            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;

            public seq1647_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }

            public IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }

            private class Enumerator : Altova.Mapforce.IMFEnumerator {

                private object current;
                private int pos;
                private seq1647_seq_ closure;

                private int state = 1;

                public Enumerator(seq1647_seq_ closure) {
                    this.closure = closure;
                }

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
                /// Same three-step order as seq1645_seq_ and seq1646_seq_; only the final text
                /// differs.
                /// </summary>
                public bool MoveNext() {
                    while (state != 0) {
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
                                // Fixed text; it does not depend on the input data.
                                current = "Amt";
                                pos++;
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
        /// Concatenates three groups of elements named var3_create_qname: one per item of
        /// seq1649_filter, then one per item of seq1651_filter, then one per item of
        /// seq1653_filter, all over the same input. For example, if those filters yield 2, 0 and 1
        /// items, MoveNext returns true three times: two elements from seq1650_seq_ content, then
        /// one from seq1654_seq_ content.
        /// </summary>
        private class seq1648_join : IEnumerable {

            /// <summary>
            /// Shared input for all three filters. Its existence is checked again before each
            /// group.
            /// </summary>
            private System.Collections.IEnumerable var1_filter_elements_qname;
            /// <summary>
            /// Name of every element this join yields.
            /// </summary>
            private Altova.Types.QName var3_create_qname;
            private Altova.Mapforce.IMFNode var4_create_attribute_qname;
            private Altova.Mapforce.IMFNode var5_create_attribute_qname;
            private Altova.Mapforce.IMFNode var7_create_attribute_qname;
            private Altova.Mapforce.IMFNode var9_create_attribute_qname;
            private Altova.Types.QName var10_create_qname;

            /// <summary>
            /// Fields keep the numbering the join uses internally. The gaps at var2, var6 and var8
            /// are the enumerator's three filter enumerators.
            /// </summary>
            public seq1648_join(System.Collections.IEnumerable var1_filter_elements_qname, Altova.Types.QName var3_create_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Types.QName var10_create_qname) {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
                this.var3_create_qname = var3_create_qname;
                this.var4_create_attribute_qname = var4_create_attribute_qname;
                this.var5_create_attribute_qname = var5_create_attribute_qname;
                this.var7_create_attribute_qname = var7_create_attribute_qname;
                this.var9_create_attribute_qname = var9_create_attribute_qname;
                this.var10_create_qname = var10_create_qname;
            }

            public IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }

            private class Enumerator : Altova.Mapforce.IMFEnumerator {

                private object current;
                private int pos;
                private seq1648_join closure;
                /// <summary>
                /// One inner enumerator per group; at most one is open at a time, because each is
                /// released before the next group starts.
                /// </summary>
                private System.Collections.IEnumerator var2_filter;
                private System.Collections.IEnumerator var6_filter;
                private System.Collections.IEnumerator var8_filter;

                private int state = 1;

                public Enumerator(seq1648_join closure) {
                    this.closure = closure;
                }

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

                public bool MoveNext() {
                    while (state != 0) {
                        switch (state) {
                            case 1:
                                // An empty input skips the first group without creating its
                                // filter, and control passes on to state 6.
                                if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) {
                                    state = 6;
                                    break;
                                }

                                state = 3;
                                // State 2 is not used: setup goes straight to state 3, which pulls
                                // the filtered items.
                                var2_filter = new seq1649_filter(closure.var1_filter_elements_qname).GetEnumerator();
                                break;

                            case 3:
                                if (!var2_filter.MoveNext()) {
                                    state = 4;
                                    break;
                                }

                                // One element per filtered item. Its content comes from
                                // seq1650_seq_, built from the join's var4 and var5 attributes and
                                // the item itself.
                                current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1650_seq_(closure.var4_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode) var2_filter.Current));
                                pos++;
                                return true;

                            // Reached when the first filter is exhausted: releases it and goes to
                            // the second group within the same call.
                            case 4:
                                state = 6;
                                Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                                var2_filter = null;
                                break;

                            case 6:
                                // Tests the same input again, so with an empty input all three
                                // groups are skipped.
                                if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) {
                                    state = 11;
                                    break;
                                }

                                state = 8;
                                // The second group filters the same input with seq1651_filter.
                                var6_filter = new seq1651_filter(closure.var1_filter_elements_qname).GetEnumerator();
                                break;

                            case 8:
                                if (!var6_filter.MoveNext()) {
                                    state = 9;
                                    break;
                                }

                                // Content comes from seq1652_seq_, built from var7, the shared
                                // var5 and the filtered item; the element name matches the first
                                // group.
                                current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1652_seq_(closure.var7_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode) var6_filter.Current));
                                pos++;
                                return true;

                            // Releases the second filter before the third group starts, so the
                            // enumerators are never open together.
                            case 9:
                                state = 11;
                                Altova.Mapforce.MFEnumerator.Dispose(var6_filter);
                                var6_filter = null;
                                break;

                            case 11:
                                // With an empty input this is where the join ends. It returns
                                // false without having yielded any element.
                                if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) {
                                    state = 0;
                                    return false;
                                }

                                state = 13;
                                // Third group over the same input, using seq1653_filter.
                                var8_filter = new seq1653_filter(closure.var1_filter_elements_qname).GetEnumerator();
                                break;

                            case 13:
                                if (!var8_filter.MoveNext()) {
                                    state = 14;
                                    break;
                                }

                                // Content comes from seq1654_seq_, which receives var9 and the
                                // QName var10 instead of the shared var5 attribute used by the
                                // first two groups.
                                current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1654_seq_(closure.var9_create_attribute_qname, closure.var10_create_qname, (Altova.Mapforce.IMFNode) var8_filter.Current));
                                pos++;
                                return true;

                            case 14:
                                // End of the join: the last filter is released, and state 0 makes
                                // later calls return false.
                                state = 0;
                                Altova.Mapforce.MFEnumerator.Dispose(var8_filter);
                                var8_filter = null;
                                return false;
                        }
                    }

                    return false;
                }

                /// <summary>
                /// Releases all three filter enumerators, since enumeration may stop inside any
                /// group. Groups that ended normally already have null fields.
                /// </summary>
                public void Dispose() {
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                    var2_filter = null;
                    Altova.Mapforce.MFEnumerator.Dispose(var6_filter);
                    var6_filter = null;
                    Altova.Mapforce.MFEnumerator.Dispose(var8_filter);
                    var8_filter = null;
                }
            }

        }

        private partial class seq1649_filter : IEnumerable {

            /// <summary>
            /// Input sequence for the first group of seq1648_join.
            /// </summary>
            private System.Collections.IEnumerable var1_filter_elements_qname;

            public seq1649_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }

            /// <summary>
            /// Each call starts a new, independent enumeration of the filter over the same input.
            /// </summary>
            public IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
        }

    }
}
