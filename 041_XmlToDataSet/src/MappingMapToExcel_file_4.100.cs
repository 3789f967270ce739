/*
 * Lazily walks an XML input tree and produces small value sequences for the enclosing mapping
 * class. The filter classes work in pairs. The inner filters take the first node of their input
 * and keep ITR4 child elements whose ScheduleCYLA child has a TotalLossSetOff child. Each outer
 * filter wraps a new inner filter enumerator and keeps only the nodes that also carry one more
 * named leaf element. The seq_ classes yield exactly three items: two stored nodes, then text read
 * from a leaf under a stored current node and passed through numeric conversions. Every enumerator
 * is a small state machine that keeps its own position, so calling GetEnumerator twice gives two
 * walks that do not affect each other.
 */
namespace XmlToDataSet {
    using System;
    using System.Xml.XPath;
    using System.Collections;
    using System.Collections.Generic;
    using Altova;
    using Altova.Mapforce;
    using Altova.Functions;
    
    
    #region Mapping Source-Code
    /// <summary>
    /// The class performing the mapping.
    /// </summary>
    public partial class MappingMapToExcel_file_4 : TraceProvider {
        #region Main Transformation
        private partial class seq1094_seq_ : System.Collections.IEnumerable {
            /// <summary>
            /// Only stores the two nodes yielded first and the node whose ScheduleCYLA path is read
            /// third; nothing is evaluated until an enumerator is advanced.
            /// </summary>
            public seq1094_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
                this.var3_current = var3_current;
            }

            /// <summary>
            /// Returns a fresh enumerator on each call, so several consumers can walk the same
            /// three items independently.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }

            /// <summary>
            /// Yields the first stored node, then the second, then a computed string, and stops
            /// after that; the int field state selects which of these comes next.
            /// </summary>
            private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
                /// <summary>
                /// Holds the last item produced by MoveNext and is only meaningful after MoveNext
                /// has returned true.
                /// </summary>
                private object current;
                /// <summary>
                /// Counts items produced so far: 1 after the first stored node, 2 after the second,
                /// 3 after the computed string.
                /// </summary>
                private int pos;
                private seq1094_seq_ closure;
                /// <summary>
                /// Starts at 1 so the first MoveNext yields the first stored node; 0 marks an
                /// enumerator that has finished.
                /// </summary>
                private int state = 1;

                public Enumerator(seq1094_seq_ closure) {
                    this.closure = closure;
                }

                /// <summary>
                /// Sets state to 0, the same value MoveNext leaves after the third item, and clears
                /// the count.
                /// </summary>
                public void Reset() {
                    state = 0;
                    pos = 0;
                }

                /// <summary>
                /// Exposes the count kept in pos, so a caller can tell how many of the three items
                /// have been read.
                /// </summary>
                public int Position {
                    get { return pos; }
                }

                public object Current {
                    get { return current; }
                }

                /// <summary>
                /// Each call runs one case and advances state. A trace from a new enumerator: call
                /// 1 gives the first node and sets state 2, pos 1; call 2 gives the second node and
                /// sets state 3, pos 2; call 3 gives the string, state 0, pos 3; call 4 hits the
                /// default branch and returns false, leaving pos at 3.
                /// </summary>
                public bool MoveNext() {
                    switch (state) {
                    case 1:
                        current = closure.var1_create_attribute_qname;
                        state = 2;
                        break;
                    // Moving state to 3 here is what makes the next call compute the string; the
                    // string is built only when a caller asks for the third item.
                    case 2:
                        current = closure.var2_create_attribute_qname;
                        state = 3;
                        break;
                    case 3:
                        // Follows ScheduleCYLA, then TotalCurYr, then TotOthSrcLossNoRaceHorse
                        // from the stored current node, taking the first match at each level. The
                        // leaf text is parsed as decimal and run through integer, unsigned long,
                        // decimal and double conversions before being turned back into a string. A
                        // leaf text of 1234 keeps the value 1234 at every step.
                        current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("TotOthSrcLossNoRaceHorse", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("TotalCurYr", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));
                        // State 0 makes every later call fall into the default branch, so the
                        // sequence has exactly three items.
                        state = 0;
                        break;
                    // Reached once all three items are given or after Reset; pos is not
                    // incremented here, so it keeps the count of items actually produced.
                    default:
                        return false;
                    }
                    // Runs only for the three productive cases, because the default branch returns
                    // before reaching it.
                    pos++;
                    return true;
                }

                /// <summary>
                /// Holds no inner enumerator, so there is nothing to release.
                /// </summary>
                public void Dispose() {
                }
            }
        }

        /// <summary>
        /// Outer filter: keeps the nodes from seq1096_filter whose ScheduleCYLA, TotalLossSetOff
        /// path ends in a TotHPlossCurYrSetoff element.
        /// </summary>
        private class seq1095_filter : System.Collections.IEnumerable {
            /// <summary>
            /// The sequence whose first node is searched for ITR4 elements; it is only passed on to
            /// seq1096_filter, never enumerated here.
            /// </summary>
            private System.Collections.IEnumerable var1_filter_elements_qname;

            public seq1095_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }

            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }

            /// <summary>
            /// Drives a seq1096_filter enumerator and returns only the nodes that pass the extra
            /// existence test; state 1 creates the inner enumerator, 2 scans it, 3 releases it.
            /// </summary>
            private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
                private object current;
                private int pos;
                private seq1095_filter closure;
                /// <summary>
                /// The inner enumerator, created on the first MoveNext and set to null once
                /// released, so it lives only while the scan is running.
                /// </summary>
                private System.Collections.IEnumerator var2_filter;
                /// <summary>
                /// Starts at 1 so the inner filter is built on the first MoveNext and not in the
                /// constructor.
                /// </summary>
                private int state = 1;

                public Enumerator(seq1095_filter closure) {
                    this.closure = closure;
                }

                /// <summary>
                /// Sets state to 0 without releasing or rebuilding var2_filter; MoveNext then
                /// returns false at once.
                /// </summary>
                public void Reset() {
                    state = 0;
                    pos = 0;
                }

                public int Position {
                    get { return pos; }
                }

                public object Current {
                    get { return current; }
                }

                /// <summary>
                /// Loops until a case returns, so one call can pass through several states: the
                /// first call builds the inner enumerator in state 1, then scans in state 2 without
                /// returning to the caller in between.
                /// </summary>
                public bool MoveNext() {
                    while (state != 0) {
                        switch (state) {
                        case 1:
                            // Wraps the same input in a new inner filter, so every outer
                            // enumerator scans its own copy of the inner walk.
                            var2_filter = new seq1096_filter(closure.var1_filter_elements_qname).GetEnumerator();
                            state = 2;
                            break;
                        case 2:
                            // The scan continues from where the previous call left off, because
                            // state stays 2 while matches are being returned.
                            while (var2_filter.MoveNext()) {
                                // Takes the first ScheduleCYLA and the first TotalLossSetOff under
                                // the candidate and checks that at least one TotHPlossCurYrSetoff
                                // element exists there.
                                if (Core.Exists(Core.FilterElements(Core.CreateQName("TotHPlossCurYrSetoff", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("TotalLossSetOff", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current))))))) {
                                    // Passes the inner node through unchanged; this filter only
                                    // drops candidates and never builds new ones.
                                    current = var2_filter.Current;
                                    // Returns with state still 2, so the next call resumes the
                                    // same inner enumerator. Example: with candidates A (no leaf)
                                    // and B (leaf present), call 1 skips A and returns B with pos
                                    // 1, and call 2 runs out and goes to state 3.
                                    pos++;
                                    return true;
                                }
                            }
                            // Reached only when the inner enumerator has run out; release happens
                            // in state 3 in the same call.
                            state = 3;
                            break;
                        case 3:
                            state = 0;
                            // Releases the inner enumerator as soon as the scan ends, so a
                            // consumer that never calls Dispose does not keep it open.
                            MFEnumerator.Dispose(var2_filter);
                            var2_filter = null;
                            return false;
                        }
                    }
                    // Reached only when MoveNext is called with state already 0, after the end or
                    // after Reset.
                    return false;
                }

                /// <summary>
                /// Covers a consumer that stops before the end; nulling the field means the same
                /// enumerator is not handed to MFEnumerator.Dispose again.
                /// </summary>
                public void Dispose() {
                    MFEnumerator.Dispose(var2_filter);
                    var2_filter = null;
                }
            }
        }

        /// <summary>
        /// Inner filter: takes the first node of its input and yields those ITR4 children whose
        /// ScheduleCYLA child holds a TotalLossSetOff element.
        /// </summary>
        private class seq1096_filter : System.Collections.IEnumerable {
            private System.Collections.IEnumerable var1_filter_elements_qname;

            public seq1096_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }

            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }

            private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
                private object current;
                private int pos;
                private seq1096_filter closure;
                /// <summary>
                /// Enumerator over the ITR4 elements under the first input node, created lazily in
                /// state 1.
                /// </summary>
                private System.Collections.IEnumerator var2_filter_elements_qname;
                private int state = 1;

                public Enumerator(seq1096_filter closure) {
                    this.closure = closure;
                }

                public void Reset() {
                    state = 0;
                    pos = 0;
                }

                public int Position {
                    get { return pos; }
                }

                public object Current {
                    get { return current; }
                }

                /// <summary>
                /// Same three-state pattern as the outer filter: state 1 builds the element
                /// enumerator, 2 scans and returns matches, 3 releases it and reports the end.
                /// </summary>
                public bool MoveNext() {
                    while (state != 0) {
                        switch (state) {
                        case 1:
                            // Only the first item of the input sequence is searched; any further
                            // input nodes are ignored.
                            var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                            state = 2;
                            break;
                        case 2:
                            // Resumes the element scan on each call, because state stays 2 after a
                            // match is returned.
                            while (var2_filter_elements_qname.MoveNext()) {
                                // Only the first ScheduleCYLA child is checked, so a later
                                // ScheduleCYLA sibling carrying TotalLossSetOff does not make the
                                // candidate pass.
                                if (Core.Exists(Core.FilterElements(Core.CreateQName("TotalLossSetOff", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))))) {
                                    current = var2_filter_elements_qname.Current;
                                    pos++;
                                    return true;
                                }
                            }
                            state = 3;
                            break;
                        // State 0 is set before releasing, so any later call leaves the outer
                        // while loop at once and returns false.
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
                /// Releases the element enumerator when the consumer stops early; after a normal
                /// end the field is already null.
                /// </summary>
                public void Dispose() {
                    MFEnumerator.Dispose(var2_filter_elements_qname);
                    var2_filter_elements_qname = null;
                }
            }
        }

        /// <summary>
        /// Three-item sequence like seq1094_seq_, with the third item read from the
        /// TotHPlossCurYrSetoff path that seq1095_filter tests for existence.
        /// </summary>
        private class seq1097_seq_ : System.Collections.IEnumerable {
            /// <summary>
            /// Yielded first, unchanged.
            /// </summary>
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            /// <summary>
            /// Yielded second, unchanged.
            /// </summary>
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            /// <summary>
            /// The node whose ScheduleCYLA path is read to build the third item.
            /// </summary>
            private Altova.Mapforce.IMFNode var3_current;

            public seq1097_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
                this.var3_current = var3_current;
            }

            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }

            private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
                private object current;
                private int pos;
                private seq1097_seq_ closure;
                private int state = 1;

                public Enumerator(seq1097_seq_ closure) {
                    this.closure = closure;
                }

                public void Reset() {
                    state = 0;
                    pos = 0;
                }

                public int Position {
                    get { return pos; }
                }

                public object Current {
                    get { return current; }
                }

                /// <summary>
                /// Advances through states 1, 2 and 3 exactly like the enumerator of seq1094_seq_;
                /// the fourth and any later call returns false.
                /// </summary>
                public bool MoveNext() {
                    switch (state) {
                    case 1:
                        current = closure.var1_create_attribute_qname;
                        state = 2;
                        break;
                    case 2:
                        current = closure.var2_create_attribute_qname;
                        state = 3;
                        break;
                    case 3:
                        // Reads the first ScheduleCYLA, then TotalLossSetOff, then
                        // TotHPlossCurYrSetoff under the current node and passes that text through
                        // the same decimal, integer, unsigned long, decimal and double chain
                        // before turning it into a string.
                        current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("TotHPlossCurYrSetoff", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("TotalLossSetOff", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));
                        state = 0;
                        break;
                    default:
                        return false;
                    }
                    pos++;
                    return true;
                }

                /// <summary>
                /// Holds no inner enumerator, so there is nothing to release.
                /// </summary>
                public void Dispose() {
                }
            }
        }

        /// <summary>
        /// Outer filter that keeps the nodes from seq1099_filter whose ScheduleCYLA,
        /// TotalLossSetOff path holds a TotBusLossSetoff element; apart from that leaf name it
        /// works like seq1095_filter.
        /// </summary>
        private class seq1098_filter : System.Collections.IEnumerable {
            private System.Collections.IEnumerable var1_filter_elements_qname;

            public seq1098_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }

            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }

            private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
                private object current;
                private int pos;
                private seq1098_filter closure;
                /// <summary>
                /// Inner enumerator, live only between the first MoveNext and the end of the scan
                /// or Dispose.
                /// </summary>
                private System.Collections.IEnumerator var2_filter;
                private int state = 1;

                public Enumerator(seq1098_filter closure) {
                    this.closure = closure;
                }

                public void Reset() {
                    state = 0;
                    pos = 0;
                }

                public int Position {
                    get { return pos; }
                }

                public object Current {
                    get { return current; }
                }

                /// <summary>
                /// States 1, 2 and 3 build, scan and release the inner enumerator, as in
                /// seq1095_filter.
                /// </summary>
                public bool MoveNext() {
                    while (state != 0) {
                        switch (state) {
                        case 1:
                            // Each outer enumerator builds its own seq1099_filter, so two walks
                            // over this filter never share a position.
                            var2_filter = new seq1099_filter(closure.var1_filter_elements_qname).GetEnumerator();
                            state = 2;
                            break;
                        case 2:
                            while (var2_filter.MoveNext()) {
                                // Candidates without a TotBusLossSetoff element under the first
                                // ScheduleCYLA and first TotalLossSetOff are skipped without being
                                // returned.
                                if (Core.Exists(Core.FilterElements(Core.CreateQName("TotBusLossSetoff", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("TotalLossSetOff", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current))))))) {
                                    current = var2_filter.Current;
                                    pos++;
                                    return true;
                                }
                            }
                            state = 3;
                            break;
                        case 3:
                            state = 0;
                            MFEnumerator.Dispose(var2_filter);
                            var2_filter = null;
                            return false;
                        }
                    }
                    return false;
                }

                /// <summary>
                /// Releases the inner enumerator if the walk is abandoned before the end.
                /// </summary>
                public void Dispose() {
                    MFEnumerator.Dispose(var2_filter);
                    var2_filter = null;
                }
            }
        }

        /// <summary>
        /// Inner filter for seq1098_filter; it yields ITR4 children of the first input node whose
        /// ScheduleCYLA child has TotalLossSetOff, the same test as seq1096_filter.
        /// </summary>
        private class seq1099_filter : System.Collections.IEnumerable {
            private System.Collections.IEnumerable var1_filter_elements_qname;

            public seq1099_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }

            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }

            private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
                private object current;
                private int pos;
                private seq1099_filter closure;
                private System.Collections.IEnumerator var2_filter_elements_qname;
                private int state = 1;

                public Enumerator(seq1099_filter closure) {
                    this.closure = closure;
                }

                public void Reset() {
                    state = 0;
                    pos = 0;
                }

                public int Position {
                    get { return pos; }
                }

                public object Current {
                    get { return current; }
                }

                /// <summary>
                /// State 1 builds the element enumerator, 2 returns each passing element while
                /// keeping its place, 3 releases it and ends.
                /// </summary>
                public bool MoveNext() {
                    while (state != 0) {
                        switch (state) {
                        case 1:
                            // Only the first node of the input sequence is searched.
                            var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                            state = 2;
                            break;
                        case 2:
                            while (var2_filter_elements_qname.MoveNext()) {
                                // The test looks only at the first ScheduleCYLA child of each ITR4
                                // candidate.
                                if (Core.Exists(Core.FilterElements(Core.CreateQName("TotalLossSetOff", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))))) {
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
                /// Nulling the field after release means a second Dispose call does not pass the
                /// same enumerator again.
                /// </summary>
                public void Dispose() {
                    MFEnumerator.Dispose(var2_filter_elements_qname);
                    var2_filter_elements_qname = null;
                }
            }
        }

        /// <summary>
        /// Three-item sequence whose third item is read from the TotBusLossSetoff path that
        /// seq1098_filter tests for existence.
        /// </summary>
        private class seq1100_seq_ : System.Collections.IEnumerable {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            private Altova.Mapforce.IMFNode var3_current;

            public seq1100_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
                this.var3_current = var3_current;
            }

            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }

            private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
                private object current;
                private int pos;
                private seq1100_seq_ closure;
                private int state = 1;

                public Enumerator(seq1100_seq_ closure) {
                    this.closure = closure;
                }

                public void Reset() {
                    state = 0;
                    pos = 0;
                }

                public int Position {
                    get { return pos; }
                }

                public object Current {
                    get { return current; }
                }

                /// <summary>
                /// Yields the first stored node, then the second, then the derived string; state 0
                /// then makes every later call return false.
                /// </summary>
                public bool MoveNext() {
                    switch (state) {
                    case 1:
                        current = closure.var1_create_attribute_qname;
                        state = 2;
                        break;
                    case 2:
                        current = closure.var2_create_attribute_qname;
                        state = 3;
                        break;
                    case 3:
                        // Takes the first match at each of ScheduleCYLA, TotalLossSetOff and
                        // TotBusLossSetoff under the current node and converts its text with the
                        // same numeric chain; for a text of 500 the value stays 500 at each step
                        // before it becomes a string.
                        current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("TotBusLossSetoff", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("TotalLossSetOff", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));
                        state = 0;
                        break;
                    default:
                        return false;
                    }
                    pos++;
                    return true;
                }

                /// <summary>
                /// Holds no inner enumerator, so there is nothing to release.
                /// </summary>
                public void Dispose() {
                }
            }
        }

        /// <summary>
        /// Outer filter that keeps the nodes from seq1102_filter whose ScheduleCYLA,
        /// TotalLossSetOff path holds a TotOthSrcLossNoRaceHorseSetoff element.
        /// </summary>
        private class seq1101_filter : System.Collections.IEnumerable {
            private System.Collections.IEnumerable var1_filter_elements_qname;

            public seq1101_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }

            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }

            private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
                private object current;
                private int pos;
                private seq1101_filter closure;
                private System.Collections.IEnumerator var2_filter;
                private int state = 1;

                public Enumerator(seq1101_filter closure) {
                    this.closure = closure;
                }

                public void Reset() {
                    state = 0;
                    pos = 0;
                }

                public int Position {
                    get { return pos; }
                }

                public object Current {
                    get { return current; }
                }

                /// <summary>
                /// Same build, scan and release cycle as the other outer filters; matches are
                /// returned from inside the state 2 loop.
                /// </summary>
                public bool MoveNext() {
                    while (state != 0) {
                        switch (state) {
                        case 1:
                            // The inner filter is built lazily from the stored input on the first
                            // call.
                            var2_filter = new seq1102_filter(closure.var1_filter_elements_qname).GetEnumerator();
                            state = 2;
                            break;
                        case 2:
                            while (var2_filter.MoveNext()) {
                                // The existence test looks one level below TotalLossSetOff for
                                // TotOthSrcLossNoRaceHorseSetoff; failing candidates are skipped.
                                if (Core.Exists(Core.FilterElements(Core.CreateQName("TotOthSrcLossNoRaceHorseSetoff", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("TotalLossSetOff", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current))))))) {
                                    current = var2_filter.Current;
                                    pos++;
                                    return true;
                                }
                            }
                            state = 3;
                            break;
                        case 3:
                            state = 0;
                            MFEnumerator.Dispose(var2_filter);
                            var2_filter = null;
                            return false;
                        }
                    }
                    return false;
                }

                /// <summary>
                /// Releases the inner enumerator for consumers that stop early.
                /// </summary>
                public void Dispose() {
                    MFEnumerator.Dispose(var2_filter);
                    var2_filter = null;
                }
            }
        }

        /// <summary>
        /// Inner filter for seq1101_filter, with the same ITR4 and TotalLossSetOff test as the
        /// other inner filters.
        /// </summary>
        private class seq1102_filter : System.Collections.IEnumerable {
            private System.Collections.IEnumerable var1_filter_elements_qname;

            public seq1102_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }

            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }

            private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
                private object current;
                private int pos;
                private seq1102_filter closure;
                private System.Collections.IEnumerator var2_filter_elements_qname;
                private int state = 1;

                public Enumerator(seq1102_filter closure) {
                    this.closure = closure;
                }

                public void Reset() {
                    state = 0;
                    pos = 0;
                }

                public int Position {
                    get { return pos; }
                }

                public object Current {
                    get { return current; }
                }

                /// <summary>
                /// States 1, 2 and 3 build the ITR4 element enumerator, return matches one per
                /// call, then release it.
                /// </summary>
                public bool MoveNext() {
                    while (state != 0) {
                        switch (state) {
                        case 1:
                            // Uses only the first node of the input sequence as the root of the
                            // search.
                            var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                            state = 2;
                            break;
                        case 2:
                            while (var2_filter_elements_qname.MoveNext()) {
                                // Passes a candidate when its first ScheduleCYLA child has at
                                // least one TotalLossSetOff element.
                                if (Core.Exists(Core.FilterElements(Core.CreateQName("TotalLossSetOff", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))))) {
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
                /// Releases the element enumerator if the walk is abandoned before the end.
                /// </summary>
                public void Dispose() {
                    MFEnumerator.Dispose(var2_filter_elements_qname);
                    var2_filter_elements_qname = null;
                }
            }
        }

        /// <summary>
        /// Three-item sequence whose third item is read from the TotOthSrcLossNoRaceHorseSetoff
        /// path tested by seq1101_filter.
        /// </summary>
        private class seq1103_seq_ : System.Collections.IEnumerable {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            private Altova.Mapforce.IMFNode var3_current;

            public seq1103_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
                this.var3_current = var3_current;
            }

            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }

            private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
                private object current;
                private int pos;
                private seq1103_seq_ closure;
                private int state = 1;

                public Enumerator(seq1103_seq_ closure) {
                    this.closure = closure;
                }

                public void Reset() {
                    state = 0;
                    pos = 0;
                }

                public int Position {
                    get { return pos; }
                }

                public object Current {
                    get { return current; }
                }

                /// <summary>
                /// Each call runs one case: the first stored node, the second, the derived string,
                /// and then false from the default branch.
                /// </summary>
                public bool MoveNext() {
                    switch (state) {
                    case 1:
                        current = closure.var1_create_attribute_qname;
                        state = 2;
                        break;
                    case 2:
                        current = closure.var2_create_attribute_qname;
                        state = 3;
                        break;
                    case 3:
                        // The text under ScheduleCYLA, TotalLossSetOff,
                        // TotOthSrcLossNoRaceHorseSetoff is parsed as decimal and converted
                        // through integer, unsigned long, decimal and double before being turned
                        // into a string.
                        current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("TotOthSrcLossNoRaceHorseSetoff", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("TotalLossSetOff", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));
                        state = 0;
                        break;
                    default:
                        return false;
                    }
                    pos++;
                    return true;
                }

                /// <summary>
                /// Holds no inner enumerator, so there is nothing to release.
                /// </summary>
                public void Dispose() {
                }
            }
        }

        /// <summary>
        /// Outer filter over seq1105_filter that keeps nodes whose first ScheduleCYLA, then first
        /// LossRemAftSetOff, holds a BalHPlossCurYrAftSetoff element; unlike the other outer
        /// filters, it tests LossRemAftSetOff and not TotalLossSetOff.
        /// </summary>
        private class seq1104_filter : System.Collections.IEnumerable {
            private System.Collections.IEnumerable var1_filter_elements_qname;

            public seq1104_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }

            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }

            private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
                private object current;
                private int pos;
                private seq1104_filter closure;
                private System.Collections.IEnumerator var2_filter;
                private int state = 1;

                public Enumerator(seq1104_filter closure) {
                    this.closure = closure;
                }

                public void Reset() {
                    state = 0;
                    pos = 0;
                }

                public int Position {
                    get { return pos; }
                }

                public object Current {
                    get { return current; }
                }

                /// <summary>
                /// Builds the seq1105_filter enumerator in state 1, returns passing nodes from
                /// state 2 while keeping its place, and releases the enumerator in state 3.
                /// </summary>
                public bool MoveNext() {
                    while (state != 0) {
                        switch (state) {
                        case 1:
                            // A new seq1105_filter is built for each outer enumerator, so
                            // concurrent walks do not share inner state.
                            var2_filter = new seq1105_filter(closure.var1_filter_elements_qname).GetEnumerator();
                            state = 2;
                            break;
                        case 2:
                            while (var2_filter.MoveNext()) {
                                // Candidates whose ScheduleCYLA has no LossRemAftSetOff with a
                                // BalHPlossCurYrAftSetoff element are skipped.
                                if (Core.Exists(Core.FilterElements(Core.CreateQName("BalHPlossCurYrAftSetoff", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("LossRemAftSetOff", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current))))))) {
                                    current = var2_filter.Current;
                                    pos++;
                                    return true;
                                }
                            }
                            state = 3;
                            break;
                        case 3:
                            state = 0;
                            MFEnumerator.Dispose(var2_filter);
                            var2_filter = null;
                            return false;
                        }
                    }
                    return false;
                }

                /// <summary>
                /// Releases the seq1105_filter enumerator if the consumer stops early.
                /// </summary>
                public void Dispose() {
                    MFEnumerator.Dispose(var2_filter);
                    var2_filter = null;
                }
            }
        }

        private partial class seq1105_filter : System.Collections.IEnumerable {
            /// <summary>
            /// The sequence whose first node is searched, handed over unchanged by seq1104_filter.
            /// </summary>
            private System.Collections.IEnumerable var1_filter_elements_qname;

            /// <summary>
            /// Only stores the input; searching starts when an enumerator is advanced.
            /// </summary>
            public seq1105_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }

            /// <summary>
            /// A fresh enumerator per call keeps separate walks independent.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }

            private partial class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
                /// <summary>
                /// Holds the last element returned.
                /// </summary>
                private object current;
                /// <summary>
                /// Counts the elements returned so far.
                /// </summary>
                private int pos;
                private seq1105_filter closure;
                /// <summary>
                /// Enumerator over the candidate elements, expected to be created lazily and
                /// released when the walk ends.
                /// </summary>
                private System.Collections.IEnumerator var2_filter_elements_qname;
                /// <summary>
                /// Starts at 1, the state in which the sibling inner filters build their element
                /// enumerator.
                /// </summary>
                private int state = 1;

                /// <summary>
                /// Keeps a reference to the owning filter so its stored input can be read when the
                /// walk starts.
                /// </summary>
                public Enumerator(seq1105_filter closure) {
                    this.closure = closure;
                }

                /// <summary>
                /// Sets state to 0 and clears the count; the stored element enumerator is left as
                /// it is.
                /// </summary>
                public void Reset() {
                    state = 0;
                    pos = 0;
                }

                /// <summary>
                /// Exposes the count kept in pos.
                /// </summary>
                public int Position {
                    get { return pos; }
                }

                /// <summary>
                /// Valid only after an advance has produced an element.
                /// </summary>
                public object Current {
                    get { return current; }
                }
            }
        }
        #endregion
    }
    #endregion
    
}
