/*
 * Defines lazy, pull-driven sequences that check for and read fields of an ITR2 tax-return XML
 * tree, built on the Altova.Functions.Core node helpers. Each filter class wraps the next one in a
 * chain: seq1425_filter, seq1429_filter and seq1433_filter sit at the bottom and receive the input
 * sequence; seq1424_filter and seq1428_filter each keep the nodes that have a
 * ScheduleCFL/LossCFFromPrev3rdYearFromAY path; seq1423_filter, seq1427_filter and seq1431_filter
 * then require one particular loss element beneath CarryFwdLossDetail. The seq_ classes each yield
 * three items in a fixed order: an attribute node handed in, a new attribute with the value "n",
 * and the text of one loss element converted to a number string. Every enumerator is a small state
 * machine in which state 0 means finished, and the filter enumerators own the inner enumerator
 * they create and dispose it when they finish.
 */
namespace XmlToDataSet {
    using System.Collections.Generic;
    using System.Collections;
    using System.Xml.Schema;
    using System.Web;
    using Altova.Mapforce;

    /// <summary>
    /// Implements the MapForce mapping.
    /// </summary>
    public partial class MappingMapToExcel_file_2 : Altova.TraceProvider {
        private partial class seq1422_seq_ : IEnumerable {
            private partial class Enumerator : IMFEnumerator {
                /// <summary>
                /// Emits exactly three items and then stops, moving through states 1, 2, 3 and 0;
                /// each call returns at most one item, so the caller must call MoveNext again to
                /// advance to the next state.
                /// </summary>
                public bool MoveNext() {
                    while (state != 0) {
                        switch (state) {
                        case 1:
                            state = 2;
                            // The first item is the attribute node passed into the sequence,
                            // returned as given and not copied.
                            current = closure.var1_create_attribute_qname;
                            ++pos;
                            return true;
                        case 2:
                            state = 3;
                            // The second item is a fresh attribute named by the stored qualified
                            // name, with the boxed string "n" as its value.
                            current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
                            ++pos;
                            return true;
                        case 3:
                            state = 0;
                            // The third item walks ScheduleCFL, LossCFFromPrev3rdYearFromAY,
                            // CarryFwdLossDetail and HPLossCF, taking the first match at each
                            // level, then converts that element's text from decimal to integer to
                            // unsigned long and back through decimal and double to a string; a
                            // text such as "1500" keeps the value 1500 through every step. Setting
                            // state to 0 first makes this the final item.
                            current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("HPLossCF", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev3rdYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))))));
                            ++pos;
                            return true;
                        }
                    }
                    // Reached only once state is 0, that is after the third item or after Reset,
                    // so every later call reports the end of the sequence.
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
        /// Keeps only those nodes from seq1424_filter whose
        /// ScheduleCFL/LossCFFromPrev3rdYearFromAY/CarryFwdLossDetail path has at least one
        /// BusLossOthThanSpecLossCF child; this is the same path that seq1426_seq_ reads its number
        /// from.
        /// </summary>
        private class seq1423_filter : IEnumerable {
            private class Enumerator : IMFEnumerator {
                /// <summary>
                /// Holds the item last yielded; it stays at its old value after MoveNext returns
                /// false.
                /// </summary>
                private object current;
                /// <summary>
                /// Counts the items yielded so far, so it is 1 after the first successful MoveNext.
                /// </summary>
                private int pos;
                /// <summary>
                /// 1 means the inner enumerator has not been built yet, 2 means scanning, 3 means
                /// exhausted and still to be disposed, and 0 means finished.
                /// </summary>
                private int state = 1;
                private seq1423_filter closure;
                /// <summary>
                /// Owned by this enumerator: it is created in state 1 and disposed in state 3 or in
                /// Dispose.
                /// </summary>
                private IEnumerator var2_filter;
                /// <summary>
                /// Keeps the owning sequence so that the inner chain is built from its stored input
                /// only on the first MoveNext, not when the enumerator is created.
                /// </summary>
                public Enumerator(seq1423_filter closure) {
                    this.closure = closure;
                }
                /// <summary>
                /// Pulls items from the inner filter until one passes the test and returns it. When
                /// the inner filter runs dry, it disposes it and returns false, so a full pass
                /// yields each passing node once and in the same order as the inner filter.
                /// </summary>
                public bool MoveNext() {
                    while (state != 0) {
                        switch (state) {
                        case 1:
                            state = 2;
                            // The chain is built lazily here, so none of the input is read until
                            // the caller first asks for an item.
                            this.var2_filter = new seq1424_filter(closure.var1_filter_elements_qname).GetEnumerator();
                            // Leaves the switch without returning, so the outer while loop falls
                            // straight into state 2 on the same call.
                            break;
                        case 2:
                            // Skips nodes that fail the test; a plain break in this loop exits
                            // only the loop and not the switch.
                            while (true) {
                                state = 2;
                                // When the inner filter is exhausted, state 3 is recorded so the
                                // code after the loop can tell running out apart from finding a
                                // match.
                                if (!this.var2_filter.MoveNext()) {
                                    state = 3;
                                    break;
                                }
                                // First is applied at each level, so only the first ScheduleCFL,
                                // the first LossCFFromPrev3rdYearFromAY and the first
                                // CarryFwdLossDetail are checked; a match on a later sibling does
                                // not count.
                                if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BusLossOthThanSpecLossCF", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev3rdYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)(this.var2_filter.Current)))))))))))))
                                    break;
                                state = 2;
                            }
                            // This break leaves the switch, and the while loop then runs case 3 on
                            // the same call, so the caller gets false at once rather than on the
                            // next call.
                            if (state == 3)
                                break;

                            // The inner Current is read while it still points at the matching
                            // node, before any further MoveNext moves it on.
                            this.current = this.var2_filter.Current;
                            ++this.pos;
                            return true;
                        // Releases the inner enumerator as soon as it is exhausted, so it is not
                        // held until Dispose is called.
                        case 3:
                            state = 0;
                            MFEnumerator.Dispose(this.var2_filter);

                            this.var2_filter = null;
                            // From here on state 0 keeps every later MoveNext returning false
                            // without touching the inner enumerator.
                            return false;
                        }
                    }
                    // Reached only when MoveNext is called with state already 0.
                    return false;
                }
                /// <summary>
                /// Sets state to 0, so the next MoveNext returns false at once; the inner
                /// enumerator is not rebuilt and the field current keeps its last value.
                /// </summary>
                public void Reset() {
                    state = 0;
                    pos = 0;
                }
                public object Current {
                    get {
                        return current;
                    }
                }
                /// <summary>
                /// Position reports how many items have been yielded, and Reset returns it to 0.
                /// </summary>
                public int Position {
                    get {
                        return pos;
                    }
                }
                /// <summary>
                /// Releases the inner enumerator even if the caller stops before reaching the end;
                /// clearing the field means the enumerator no longer holds it afterwards.
                /// </summary>
                public void Dispose() {
                    MFEnumerator.Dispose(this.var2_filter);
                    this.var2_filter = null;
                }
            }
            /// <summary>
            /// Each call builds an independent enumerator with its own state, so two loops over the
            /// same sequence do not interfere.
            /// </summary>
            public IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            /// <summary>
            /// The input sequence passed down unchanged to seq1424_filter and from there to
            /// seq1425_filter.
            /// </summary>
            private IEnumerable var1_filter_elements_qname;
            public seq1423_filter(IEnumerable var1_filter_elements_qname) {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
        }
        /// <summary>
        /// Keeps only those nodes from seq1425_filter whose first ScheduleCFL child has at least
        /// one LossCFFromPrev3rdYearFromAY child, which is the level every outer filter and seq_
        /// class descends through next.
        /// </summary>
        private class seq1424_filter : IEnumerable {
            private class Enumerator : IMFEnumerator {
                private object current;
                private int pos;
                private int state = 1;
                private seq1424_filter closure;
                /// <summary>
                /// Owned here: created from seq1425_filter on the first MoveNext and disposed when
                /// exhausted or in Dispose.
                /// </summary>
                private IEnumerator var2_filter;
                public Enumerator(seq1424_filter closure) {
                    this.closure = closure;
                }
                /// <summary>
                /// Runs the same state machine as seq1423_filter, with a two-level test instead of
                /// a four-level one.
                /// </summary>
                public bool MoveNext() {
                    while (state != 0) {
                        switch (state) {
                        case 1:
                            state = 2;
                            // Passes the stored input sequence down, so the bottom filter is the
                            // only class that reads it directly.
                            this.var2_filter = new seq1425_filter(closure.var1_filter_elements_qname).GetEnumerator();
                            break;
                        case 2:
                            while (true) {
                                state = 2;
                                if (!this.var2_filter.MoveNext()) {
                                    state = 3;
                                    break;
                                }
                                // Tests only the first ScheduleCFL child of the current node.
                                if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev3rdYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)(this.var2_filter.Current)))))))
                                    break;
                                state = 2;
                            }
                            // Leaves the switch so that case 3 runs on this same call when nothing
                            // more matches.
                            if (state == 3)
                                break;

                            // Captured before the next pull so that the matching node is what
                            // Current reports.
                            this.current = this.var2_filter.Current;
                            ++this.pos;
                            return true;
                        // Disposes the inner enumerator once it is exhausted and marks this one
                        // finished.
                        case 3:
                            state = 0;
                            MFEnumerator.Dispose(this.var2_filter);

                            this.var2_filter = null;
                            return false;
                        }
                    }
                    return false;
                }
                /// <summary>
                /// State 0 ends the sequence, so a second pass needs a new enumerator from
                /// GetEnumerator.
                /// </summary>
                public void Reset() {
                    state = 0;
                    pos = 0;
                }
                public object Current {
                    get {
                        return current;
                    }
                }
                public int Position {
                    get {
                        return pos;
                    }
                }
                /// <summary>
                /// Safe to call at any point in the enumeration; it disposes whatever inner
                /// enumerator is currently held.
                /// </summary>
                public void Dispose() {
                    MFEnumerator.Dispose(this.var2_filter);
                    this.var2_filter = null;
                }
            }
            public IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            /// <summary>
            /// The input sequence, passed down unchanged to seq1425_filter.
            /// </summary>
            private IEnumerable var1_filter_elements_qname;
            public seq1424_filter(IEnumerable var1_filter_elements_qname) {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
        }
        /// <summary>
        /// Starts the chain: it takes the first node of the input sequence, selects its ITR2
        /// children, and keeps those that have at least one ScheduleCFL child.
        /// </summary>
        private class seq1425_filter : IEnumerable {
            private class Enumerator : IMFEnumerator {
                private object current;
                private int pos;
                private int state = 1;
                private seq1425_filter closure;
                /// <summary>
                /// Enumerates the ITR2 children of the first input node; created on the first
                /// MoveNext and owned by this enumerator.
                /// </summary>
                private IEnumerator var2_filter_elements_qname;
                public Enumerator(seq1425_filter closure) {
                    this.closure = closure;
                }
                /// <summary>
                /// Same state machine as the other filters, except that the inner source is an
                /// element selection rather than another filter class.
                /// </summary>
                public bool MoveNext() {
                    while (state != 0) {
                        switch (state) {
                        case 1:
                            state = 2;
                            // Only the first node of the input sequence is used; any later nodes
                            // in it are ignored.
                            this.var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (IMFNode)(Altova.Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();
                            break;
                        case 2:
                            while (true) {
                                state = 2;
                                if (!this.var2_filter_elements_qname.MoveNext()) {
                                    state = 3;
                                    break;
                                }
                                // An ITR2 child without a ScheduleCFL child is skipped here, so
                                // the outer filters never see it.
                                if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)(this.var2_filter_elements_qname.Current))))
                                    break;
                                state = 2;
                            }
                            // The switch is left and case 3 runs when no further ITR2 child
                            // qualifies.
                            if (state == 3)
                                break;

                            // Yields the ITR2 node itself and not its ScheduleCFL child, so the
                            // outer filters descend from ITR2 again.
                            this.current = this.var2_filter_elements_qname.Current;
                            ++this.pos;
                            return true;
                        // Disposes the element enumerator as soon as it is exhausted and marks the
                        // sequence finished.
                        case 3:
                            state = 0;
                            MFEnumerator.Dispose(this.var2_filter_elements_qname);

                            this.var2_filter_elements_qname = null;
                            return false;
                        }
                    }
                    return false;
                }
                /// <summary>
                /// Does not rewind the element enumerator; after a Reset, MoveNext only reports the
                /// end.
                /// </summary>
                public void Reset() {
                    state = 0;
                    pos = 0;
                }
                public object Current {
                    get {
                        return current;
                    }
                }
                public int Position {
                    get {
                        return pos;
                    }
                }
                /// <summary>
                /// Releases the element enumerator if the caller stops early.
                /// </summary>
                public void Dispose() {
                    MFEnumerator.Dispose(this.var2_filter_elements_qname);
                    this.var2_filter_elements_qname = null;
                }
            }
            /// <summary>
            /// A new enumerator is created on every call, so the ITR2 children are selected again
            /// for each pass.
            /// </summary>
            public IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            /// <summary>
            /// The sequence whose first node is the root the ITR2 children are selected from.
            /// </summary>
            private IEnumerable var1_filter_elements_qname;
            public seq1425_filter(IEnumerable var1_filter_elements_qname) {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
        }
        /// <summary>
        /// Emits the attribute node it was given, then a new "n" attribute, then the value of
        /// BusLossOthThanSpecLossCF as a number string, in that order.
        /// </summary>
        private class seq1426_seq_ : IEnumerable {
            private class Enumerator : IMFEnumerator {
                private object current;
                private int pos;
                private int state = 1;
                /// <summary>
                /// Gives MoveNext access to the three constructor values without copying them into
                /// the enumerator.
                /// </summary>
                private seq1426_seq_ closure;
                public Enumerator(seq1426_seq_ closure) {
                    this.closure = closure;
                }
                /// <summary>
                /// Moves through states 1, 2, 3 and 0, returning one item per call; Position is 3
                /// after the last item.
                /// </summary>
                public bool MoveNext() {
                    while (state != 0) {
                        switch (state) {
                        case 1:
                            state = 2;
                            // First item: the supplied attribute node, returned as given.
                            current = closure.var1_create_attribute_qname;
                            ++pos;
                            return true;
                        case 2:
                            state = 3;
                            // Second item: a new attribute named by var2_create_qname with the
                            // boxed string "n" as its value.
                            current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
                            ++pos;
                            return true;
                        case 3:
                            state = 0;
                            // Third item: the text of the first BusLossOthThanSpecLossCF under the
                            // first CarryFwdLossDetail, LossCFFromPrev3rdYearFromAY and
                            // ScheduleCFL of var3_current, converted from decimal to integer to
                            // unsigned long and back to a double string; "2500" ends up as the
                            // value 2500. seq1423_filter tests for this same path.
                            current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BusLossOthThanSpecLossCF", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev3rdYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))))));
                            ++pos;
                            return true;
                        }
                    }
                    // Reached only once state is 0, so later calls keep reporting the end.
                    return false;
                }
                /// <summary>
                /// Ends the sequence instead of restarting it, because state 0 makes MoveNext
                /// return false at once.
                /// </summary>
                public void Reset() {
                    state = 0;
                    pos = 0;
                }
                public object Current {
                    get {
                        return current;
                    }
                }
                public int Position {
                    get {
                        return pos;
                    }
                }
                /// <summary>
                /// Holds no inner enumerator, so there is nothing to release.
                /// </summary>
                public void Dispose() {
                }
            }
            /// <summary>
            /// Each enumerator starts at state 1, so a new call yields all three items again from
            /// the stored values.
            /// </summary>
            public IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            /// <summary>
            /// Returned unchanged as the first item.
            /// </summary>
            private IMFNode var1_create_attribute_qname;
            /// <summary>
            /// Names the attribute created as the second item.
            /// </summary>
            private Altova.Types.QName var2_create_qname;
            /// <summary>
            /// The node that the third item's element path starts from.
            /// </summary>
            private IMFNode var3_current;
            public seq1426_seq_(IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, IMFNode var3_current) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_qname = var2_create_qname;
                this.var3_current = var3_current;
            }
        }
        /// <summary>
        /// Keeps only those nodes from seq1428_filter whose
        /// ScheduleCFL/LossCFFromPrev3rdYearFromAY/CarryFwdLossDetail path has at least one
        /// LossFrmSpecBusCF child; this is the path seq1430_seq_ reads.
        /// </summary>
        private class seq1427_filter : IEnumerable {
            private class Enumerator : IMFEnumerator {
                private object current;
                private int pos;
                private int state = 1;
                private seq1427_filter closure;
                /// <summary>
                /// Owned here: built from seq1428_filter on the first MoveNext and disposed when
                /// exhausted or in Dispose.
                /// </summary>
                private IEnumerator var2_filter;
                public Enumerator(seq1427_filter closure) {
                    this.closure = closure;
                }
                /// <summary>
                /// Pulls from seq1428_filter until a node passes the LossFrmSpecBusCF test, then
                /// yields it; it returns false after disposing the inner filter once the inner
                /// filter runs dry.
                /// </summary>
                public bool MoveNext() {
                    while (state != 0) {
                        switch (state) {
                        case 1:
                            state = 2;
                            // Built on the first call only, because state 2 is set before the
                            // switch is left.
                            this.var2_filter = new seq1428_filter(closure.var1_filter_elements_qname).GetEnumerator();
                            break;
                        case 2:
                            while (true) {
                                state = 2;
                                if (!this.var2_filter.MoveNext()) {
                                    state = 3;
                                    break;
                                }
                                // Each level uses First, so only the first element at each step of
                                // the path is examined.
                                if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossFrmSpecBusCF", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev3rdYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)(this.var2_filter.Current)))))))))))))
                                    break;
                                state = 2;
                            }
                            // Leaves the switch so that case 3 runs on this call when no node
                            // qualifies.
                            if (state == 3)
                                break;

                            // Records the matching node before any further pull moves the inner
                            // enumerator.
                            this.current = this.var2_filter.Current;
                            ++this.pos;
                            return true;
                        // Disposes the inner filter when it is exhausted and sets state 0 for
                        // good.
                        case 3:
                            state = 0;
                            MFEnumerator.Dispose(this.var2_filter);

                            this.var2_filter = null;
                            return false;
                        }
                    }
                    return false;
                }
                /// <summary>
                /// State 0 ends the sequence; pos goes back to 0, but the inner filter is not
                /// rebuilt.
                /// </summary>
                public void Reset() {
                    state = 0;
                    pos = 0;
                }
                public object Current {
                    get {
                        return current;
                    }
                }
                public int Position {
                    get {
                        return pos;
                    }
                }
                /// <summary>
                /// Releases the inner filter even if the caller abandons the loop before it ends.
                /// </summary>
                public void Dispose() {
                    MFEnumerator.Dispose(this.var2_filter);
                    this.var2_filter = null;
                }
            }
            public IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            /// <summary>
            /// The input sequence, passed down unchanged to seq1428_filter.
            /// </summary>
            private IEnumerable var1_filter_elements_qname;
            public seq1427_filter(IEnumerable var1_filter_elements_qname) {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
        }
        /// <summary>
        /// Keeps only those nodes from seq1429_filter whose first ScheduleCFL child has a
        /// LossCFFromPrev3rdYearFromAY child.
        /// </summary>
        private class seq1428_filter : IEnumerable {
            private class Enumerator : IMFEnumerator {
                private object current;
                private int pos;
                private int state = 1;
                private seq1428_filter closure;
                private IEnumerator var2_filter;
                public Enumerator(seq1428_filter closure) {
                    this.closure = closure;
                }
                /// <summary>
                /// Same state machine as seq1424_filter, drawing from seq1429_filter instead.
                /// </summary>
                public bool MoveNext() {
                    while (state != 0) {
                        switch (state) {
                        case 1:
                            state = 2;
                            // The bottom of this chain receives the stored input sequence as its
                            // root source.
                            this.var2_filter = new seq1429_filter(closure.var1_filter_elements_qname).GetEnumerator();
                            break;
                        case 2:
                            while (true) {
                                state = 2;
                                if (!this.var2_filter.MoveNext()) {
                                    state = 3;
                                    break;
                                }
                                // Only the first ScheduleCFL child is checked.
                                if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev3rdYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)(this.var2_filter.Current)))))))
                                    break;
                                state = 2;
                            }
                            // Leaves the switch so that case 3 can finish the sequence on this
                            // call.
                            if (state == 3)
                                break;

                            // The node that passed the test is yielded unchanged.
                            this.current = this.var2_filter.Current;
                            ++this.pos;
                            return true;
                        // Releases the inner filter once it is exhausted.
                        case 3:
                            state = 0;
                            MFEnumerator.Dispose(this.var2_filter);

                            this.var2_filter = null;
                            return false;
                        }
                    }
                    return false;
                }
                /// <summary>
                /// Does not rewind; a fresh pass needs GetEnumerator.
                /// </summary>
                public void Reset() {
                    state = 0;
                    pos = 0;
                }
                public object Current {
                    get {
                        return current;
                    }
                }
                public int Position {
                    get {
                        return pos;
                    }
                }
                /// <summary>
                /// Releases the inner filter if enumeration stops early.
                /// </summary>
                public void Dispose() {
                    MFEnumerator.Dispose(this.var2_filter);
                    this.var2_filter = null;
                }
            }
            public IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            /// <summary>
            /// Handed unchanged to seq1429_filter.
            /// </summary>
            private IEnumerable var1_filter_elements_qname;
            public seq1428_filter(IEnumerable var1_filter_elements_qname) {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
        }
        /// <summary>
        /// Starts this chain: it selects the ITR2 children of the first input node and keeps those
        /// with at least one ScheduleCFL child.
        /// </summary>
        private class seq1429_filter : IEnumerable {
            private class Enumerator : IMFEnumerator {
                private object current;
                private int pos;
                private int state = 1;
                private seq1429_filter closure;
                /// <summary>
                /// The ITR2 child enumerator, created on the first MoveNext and owned here.
                /// </summary>
                private IEnumerator var2_filter_elements_qname;
                public Enumerator(seq1429_filter closure) {
                    this.closure = closure;
                }
                /// <summary>
                /// Scans the ITR2 children in order and yields each one that has a ScheduleCFL
                /// child, then disposes the child enumerator and reports the end.
                /// </summary>
                public bool MoveNext() {
                    while (state != 0) {
                        switch (state) {
                        case 1:
                            state = 2;
                            // Only the first node of the input sequence is searched for ITR2
                            // children.
                            this.var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (IMFNode)(Altova.Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();
                            break;
                        case 2:
                            while (true) {
                                state = 2;
                                if (!this.var2_filter_elements_qname.MoveNext()) {
                                    state = 3;
                                    break;
                                }
                                // An ITR2 child that lacks ScheduleCFL is skipped.
                                if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)(this.var2_filter_elements_qname.Current))))
                                    break;
                                state = 2;
                            }
                            // Leaves the switch so that case 3 runs when the children are
                            // exhausted.
                            if (state == 3)
                                break;

                            // Yields the ITR2 element itself, from which the outer filters
                            // descend.
                            this.current = this.var2_filter_elements_qname.Current;
                            ++this.pos;
                            return true;
                        // Releases the child enumerator and marks the sequence finished.
                        case 3:
                            state = 0;
                            MFEnumerator.Dispose(this.var2_filter_elements_qname);

                            this.var2_filter_elements_qname = null;
                            return false;
                        }
                    }
                    return false;
                }
                /// <summary>
                /// State 0 makes later MoveNext calls return false at once.
                /// </summary>
                public void Reset() {
                    state = 0;
                    pos = 0;
                }
                public object Current {
                    get {
                        return current;
                    }
                }
                public int Position {
                    get {
                        return pos;
                    }
                }
                /// <summary>
                /// Releases the child enumerator if the caller stops early.
                /// </summary>
                public void Dispose() {
                    MFEnumerator.Dispose(this.var2_filter_elements_qname);
                    this.var2_filter_elements_qname = null;
                }
            }
            public IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            /// <summary>
            /// The sequence whose first node is searched for ITR2 children.
            /// </summary>
            private IEnumerable var1_filter_elements_qname;
            public seq1429_filter(IEnumerable var1_filter_elements_qname) {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
        }
        /// <summary>
        /// Emits the given attribute node, then a new "n" attribute, then the value of
        /// LossFrmSpecBusCF as a number string.
        /// </summary>
        private class seq1430_seq_ : IEnumerable {
            private class Enumerator : IMFEnumerator {
                private object current;
                private int pos;
                private int state = 1;
                private seq1430_seq_ closure;
                public Enumerator(seq1430_seq_ closure) {
                    this.closure = closure;
                }
                /// <summary>
                /// Yields one item per call through states 1, 2 and 3, then reports the end.
                /// </summary>
                public bool MoveNext() {
                    while (state != 0) {
                        switch (state) {
                        case 1:
                            state = 2;
                            // First item: the supplied attribute node, unchanged.
                            current = closure.var1_create_attribute_qname;
                            ++pos;
                            return true;
                        case 2:
                            state = 3;
                            // Second item: a new attribute named by var2_create_qname with the
                            // value "n".
                            current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
                            ++pos;
                            return true;
                        case 3:
                            state = 0;
                            // Third item: the text of the first LossFrmSpecBusCF along the first
                            // ScheduleCFL, LossCFFromPrev3rdYearFromAY and CarryFwdLossDetail path
                            // of var3_current, converted through decimal, integer, unsigned long
                            // and double to a string; "800" keeps the value 800. seq1427_filter
                            // tests for this same element.
                            current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossFrmSpecBusCF", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev3rdYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))))));
                            ++pos;
                            return true;
                        }
                    }
                    // Reached only once state is 0.
                    return false;
                }
                /// <summary>
                /// Ends the sequence rather than restarting it.
                /// </summary>
                public void Reset() {
                    state = 0;
                    pos = 0;
                }
                public object Current {
                    get {
                        return current;
                    }
                }
                public int Position {
                    get {
                        return pos;
                    }
                }
                /// <summary>
                /// Holds no inner enumerator, so there is nothing to release.
                /// </summary>
                public void Dispose() {
                }
            }
            /// <summary>
            /// A new enumerator yields all three items again from the stored values.
            /// </summary>
            public IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            /// <summary>
            /// Returned unchanged as the first item.
            /// </summary>
            private IMFNode var1_create_attribute_qname;
            /// <summary>
            /// Names the attribute created as the second item.
            /// </summary>
            private Altova.Types.QName var2_create_qname;
            /// <summary>
            /// The starting node for the third item's element path.
            /// </summary>
            private IMFNode var3_current;
            public seq1430_seq_(IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, IMFNode var3_current) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_qname = var2_create_qname;
                this.var3_current = var3_current;
            }
        }
        /// <summary>
        /// Keeps only those nodes from seq1432_filter whose
        /// ScheduleCFL/LossCFFromPrev3rdYearFromAY/CarryFwdLossDetail path has at least one
        /// LossFrmSpecifiedBusCF child, which is a different element name from the LossFrmSpecBusCF
        /// tested in seq1427_filter.
        /// </summary>
        private class seq1431_filter : IEnumerable {
            private class Enumerator : IMFEnumerator {
                private object current;
                private int pos;
                private int state = 1;
                private seq1431_filter closure;
                private IEnumerator var2_filter;
                public Enumerator(seq1431_filter closure) {
                    this.closure = closure;
                }
                /// <summary>
                /// Pulls from seq1432_filter until a node passes the LossFrmSpecifiedBusCF test,
                /// yields it, and disposes the inner filter when it runs dry.
                /// </summary>
                public bool MoveNext() {
                    while (state != 0) {
                        switch (state) {
                        case 1:
                            state = 2;
                            // The inner chain is built lazily on the first call.
                            this.var2_filter = new seq1432_filter(closure.var1_filter_elements_qname).GetEnumerator();
                            break;
                        case 2:
                            while (true) {
                                state = 2;
                                if (!this.var2_filter.MoveNext()) {
                                    state = 3;
                                    break;
                                }
                                // Only the first element at each level of the path is examined.
                                if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossFrmSpecifiedBusCF", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev3rdYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)(this.var2_filter.Current)))))))))))))
                                    break;
                                state = 2;
                            }
                            // Leaves the switch so that case 3 finishes the sequence on this call.
                            if (state == 3)
                                break;

                            // Records the matching node before the inner enumerator moves on.
                            this.current = this.var2_filter.Current;
                            ++this.pos;
                            return true;
                        // Releases the inner filter and marks this enumerator finished.
                        case 3:
                            state = 0;
                            MFEnumerator.Dispose(this.var2_filter);

                            this.var2_filter = null;
                            return false;
                        }
                    }
                    return false;
                }
                /// <summary>
                /// State 0 ends the sequence; the inner filter is not rebuilt.
                /// </summary>
                public void Reset() {
                    state = 0;
                    pos = 0;
                }
                public object Current {
                    get {
                        return current;
                    }
                }
                public int Position {
                    get {
                        return pos;
                    }
                }
                /// <summary>
                /// Releases the inner filter even if enumeration stops early.
                /// </summary>
                public void Dispose() {
                    MFEnumerator.Dispose(this.var2_filter);
                    this.var2_filter = null;
                }
            }
            public IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            /// <summary>
            /// Handed unchanged to seq1432_filter.
            /// </summary>
            private IEnumerable var1_filter_elements_qname;
            public seq1431_filter(IEnumerable var1_filter_elements_qname) {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
        }
        /// <summary>
        /// Keeps only those nodes from seq1433_filter whose first ScheduleCFL child has a
        /// LossCFFromPrev3rdYearFromAY child.
        /// </summary>
        private class seq1432_filter : IEnumerable {
            private class Enumerator : IMFEnumerator {
                private object current;
                private int pos;
                private int state = 1;
                private seq1432_filter closure;
                private IEnumerator var2_filter;
                public Enumerator(seq1432_filter closure) {
                    this.closure = closure;
                }
                /// <summary>
                /// Same state machine as the other middle filters, drawing from seq1433_filter.
                /// </summary>
                public bool MoveNext() {
                    while (state != 0) {
                        switch (state) {
                        case 1:
                            state = 2;
                            // Passes the stored input sequence down to seq1433_filter.
                            this.var2_filter = new seq1433_filter(closure.var1_filter_elements_qname).GetEnumerator();
                            break;
                        case 2:
                            while (true) {
                                state = 2;
                                if (!this.var2_filter.MoveNext()) {
                                    state = 3;
                                    break;
                                }
                                // Checks only the first ScheduleCFL child.
                                if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev3rdYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)(this.var2_filter.Current)))))))
                                    break;
                                state = 2;
                            }
                            // Leaves the switch so that case 3 runs when nothing more qualifies.
                            if (state == 3)
                                break;

                            // Yields the node that passed the test, unchanged.
                            this.current = this.var2_filter.Current;
                            ++this.pos;
                            return true;
                        // Releases the inner filter once it is exhausted.
                        case 3:
                            state = 0;
                            MFEnumerator.Dispose(this.var2_filter);

                            this.var2_filter = null;
                            return false;
                        }
                    }
                    return false;
                }
                /// <summary>
                /// Does not rewind; a fresh pass needs GetEnumerator.
                /// </summary>
                public void Reset() {
                    state = 0;
                    pos = 0;
                }
                public object Current {
                    get {
                        return current;
                    }
                }
                public int Position {
                    get {
                        return pos;
                    }
                }
                /// <summary>
                /// Releases the inner filter if the caller stops early.
                /// </summary>
                public void Dispose() {
                    MFEnumerator.Dispose(this.var2_filter);
                    this.var2_filter = null;
                }
            }
            public IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            /// <summary>
            /// Handed unchanged to seq1433_filter.
            /// </summary>
            private IEnumerable var1_filter_elements_qname;
            public seq1432_filter(IEnumerable var1_filter_elements_qname) {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
        }
        private partial class seq1433_filter : IEnumerable {
            private partial class Enumerator : IMFEnumerator {
                /// <summary>
                /// Holds the item last yielded.
                /// </summary>
                private object current;
                private int pos;
                /// <summary>
                /// Starts at 1, as in the other filter enumerators, and Reset sets it to 0.
                /// </summary>
                private int state = 1;
                private seq1433_filter closure;
                /// <summary>
                /// Holds an element enumerator that the fields and methods shown here never set or
                /// dispose.
                /// </summary>
                private IEnumerator var2_filter_elements_qname;
                /// <summary>
                /// Only stores the owning sequence; nothing is read from it until enumeration
                /// begins.
                /// </summary>
                public Enumerator(seq1433_filter closure) {
                    this.closure = closure;
                }
                /// <summary>
                /// Sets state and pos to 0 without touching var2_filter_elements_qname.
                /// </summary>
                public void Reset() {
                    state = 0;
                    pos = 0;
                }
                public object Current {
                    get {
                        return current;
                    }
                }
                /// <summary>
                /// Reports how many items have been counted in pos.
                /// </summary>
                public int Position {
                    get {
                        return pos;
                    }
                }
            }
            /// <summary>
            /// Each call creates a separate enumerator, each with its own state and pos.
            /// </summary>
            public IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            /// <summary>
            /// The input sequence received from seq1432_filter.
            /// </summary>
            private IEnumerable var1_filter_elements_qname;
            public seq1433_filter(IEnumerable var1_filter_elements_qname) {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
        }
    }
}
