/*
 * Builds lazy sequences that select ITR6 elements from an XML source and turn amounts found below
 * each element's PartB_TTI branch into output items. Each *_filter class takes a source sequence
 * and enumerates the ITR6-namespace children named ITR6 of the source's first node. It yields only
 * those children where a given Corpmaster-namespace element exists along a fixed child path. Each
 * *_seq_ class holds an attribute node, a QName and a context node, and walks three states that
 * yield the stored node, a new attribute valued "n", and the numeric text at one leaf under the
 * context node. Every enumerator is an integer-driven state machine in which 0 means finished and
 * pos counts the items yielded so far.
 */
using System.Xml.Xsl;
using System.Collections;
using Altova.Mapforce;

namespace XmlToDataSet {
    public partial class MappingMapToExcel_file_6 : Altova.TraceProvider {
        private partial class seq1113_seq_ : System.Collections.IEnumerable {
            private partial class Enumerator : Altova.Mapforce.IMFEnumerator {
                /// <summary>
                /// Each call yields at most one item, so states 1, 2 and 3 run on three successive
                /// calls and a fourth call returns false. Trace: state 1 yields
                /// var1_create_attribute_qname with pos 1, state 2 yields the new attribute with
                /// pos 2, and state 3 yields the AdvanceTax text with pos 3 and sets state 0.
                /// </summary>
                public bool MoveNext() {
                    // Every case below returns, so this loop body runs at most once per call; when
                    // state is already 0 the loop is skipped.
                    while (state != 0) {
                        switch (state) {
                            case 1:
                                // The state is advanced before the item is produced, so the next
                                // call continues with the following step even though this one
                                // returns at once.
                                state = 2;
                                // First item: the attribute node held by the sequence, handed on
                                // unchanged.
                                current = closure.var1_create_attribute_qname;
                                pos++;
                                return true;
                            case 2:
                                state = 3;
                                // Second item: a new attribute named by var2_create_qname with the
                                // boxed string value "n"; a fresh node is created each time this
                                // state runs.
                                current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
                                pos++;
                                return true;
                            case 3:
                                // Setting state 0 here makes this the final item; the next
                                // MoveNext finds state 0, skips the loop and returns false.
                                state = 0;
                                // Third item, evaluated innermost first: below var3_current take
                                // the first Corpmaster PartB_TTI child, its first TaxPaid, that
                                // one's first TaxesPaid and its first AdvanceTax. The leaf's text
                                // is parsed as a decimal, then passed through integer, unsigned
                                // long, decimal and double conversions and turned back into a
                                // string. Only the first element at each level is read, so a
                                // second TaxPaid is ignored.
                                current = Altova
                                    .CoreTypes
                                    .DoubleToString(Altova
                                        .CoreTypes
                                        .DecimalToDouble(Altova
                                            .CoreTypes
                                            .ULongToDecimal(Altova
                                                .CoreTypes
                                                .DecimalToULong(Altova
                                                    .CoreTypes
                                                    .DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(((Altova.Mapforce.IMFNode)Altova
                                                        .Functions
                                                        .Core
                                                        .First(Altova
                                                            .Functions
                                                            .Core
                                                            .FilterElements(Altova.Functions.Core.CreateQName("AdvanceTax", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)Altova
                                                                .Functions
                                                                .Core
                                                                .First(Altova
                                                                    .Functions
                                                                    .Core
                                                                    .FilterElements(Altova.Functions.Core.CreateQName("TaxesPaid", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)Altova
                                                                        .Functions
                                                                        .Core
                                                                        .First(Altova
                                                                            .Functions
                                                                            .Core
                                                                            .FilterElements(Altova.Functions.Core.CreateQName("TaxPaid", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)Altova
                                                                                .Functions
                                                                                .Core
                                                                                .First(Altova
                                                                                    .Functions
                                                                                    .Core
                                                                                    .FilterElements(Altova.Functions.Core.CreateQName("PartB_TTI", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))))));
                                // pos counts yielded items, so after this item Position reports 3.
                                pos++;
                                return true;
                        }
                    }
                    // Reached only when state was already 0 on entry: after the third item, or
                    // after Reset.
                    return false;
                }
                /// <summary>
                /// This enumerator opens no inner enumerator, so there is nothing to release.
                /// </summary>
                public void Dispose() {
                }
            }
        }
        /// <summary>
        /// Yields the ITR6 elements whose PartB_TTI/TaxPaid/TaxesPaid/TDS branch exists, taking the
        /// first element at each level; seq1115_seq_ reads its value from that same path.
        /// </summary>
        private class seq1114_filter : System.Collections.IEnumerable {
            /// <summary>
            /// The source sequence; only its first item is used, as the parent whose ITR6 children
            /// are scanned.
            /// </summary>
            private System.Collections.IEnumerable var1_filter_elements_qname;
            /// <summary>
            /// Only stores the source; nothing is read or filtered until an enumerator's first
            /// MoveNext.
            /// </summary>
            public seq1114_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            /// <summary>
            /// Each call returns an independent enumerator with its own state and child enumerator,
            /// so the sequence can be walked more than once and each pass reads the source again.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            /// <summary>
            /// State 1 opens the enumerator over the ITR6 children, state 2 scans it and yields
            /// matches, state 3 releases it and ends, and 0 means finished.
            /// </summary>
            private class Enumerator : Altova.Mapforce.IMFEnumerator {
                /// <summary>
                /// The last ITR6 element yielded; it is null before the first match and keeps its
                /// last value after MoveNext returns false.
                /// </summary>
                object current;
                /// <summary>
                /// The count of elements yielded so far, exposed through Position.
                /// </summary>
                int pos;
                seq1114_filter closure;
                /// <summary>
                /// The enumerator over the ITR6 children. It is created in state 1 and kept across
                /// calls so scanning resumes where it stopped, then set to null once released.
                /// </summary>
                System.Collections.IEnumerator var2_filter_elements_qname;
                /// <summary>
                /// Starts at 1 so the first MoveNext opens the child enumerator.
                /// </summary>
                int state = 1;
                public Enumerator(seq1114_filter c) {
                    closure = c;
                }
                /// <summary>
                /// Sets state and pos to 0. With state 0, a later MoveNext returns false at once
                /// without reading the source again.
                /// </summary>
                public void Reset() {
                    state = 0;
                    pos = 0;
                }
                /// <summary>
                /// Returns 0 before the first match, then 1, 2 and so on as elements are yielded.
                /// </summary>
                public int Position {
                    get { return pos; }
                }
                /// <summary>
                /// Returns the stored element without checking state, so its value is only
                /// meaningful after MoveNext has returned true.
                /// </summary>
                public object Current {
                    get { return current; }
                }
                /// <summary>
                /// State 1 ends with break, so control falls back into the while loop and the same
                /// call goes on to state 2. Example with three ITR6 children where only the second
                /// has a TDS element: the first call opens the enumerator, skips child one and
                /// yields child two with pos 1. The second call skips child three, moves to state
                /// 3, releases the enumerator and returns false.
                /// </summary>
                public bool MoveNext() {
                    while (state != 0) {
                        switch (state) {
                            case 1:
                                state = 2;
                                // Casts the first item of the source to a node and enumerates its
                                // child elements named ITR6 in the ITR6 namespace; the cast
                                // expects that first item to be a node.
                                var2_filter_elements_qname = Altova
                                    .Functions
                                    .Core
                                    .FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), ((Altova.Mapforce.IMFNode)Altova
                                        .Functions
                                        .Core
                                        .First(closure.var1_filter_elements_qname))).GetEnumerator();
                                // break leaves the switch but not the while, so the loop goes
                                // straight on to state 2 in this same call.
                                break;
                            case 2:
                                // State stays 2 after a yield, so the next call resumes this loop
                                // at the child after the one last returned.
                                while (var2_filter_elements_qname.MoveNext()) {
                                    // The test walks from the current ITR6 element to its first
                                    // PartB_TTI, that element's first TaxPaid and then the first
                                    // TaxesPaid, and checks whether any TDS child exists there. A
                                    // TDS element under a second TaxPaid or a second TaxesPaid
                                    // does not count.
                                    if (Altova
                                            .Functions
                                            .Core
                                            .Exists(Altova
                                                .Functions
                                                .Core
                                                .FilterElements(Altova.Functions.Core.CreateQName("TDS", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)Altova
                                                    .Functions
                                                    .Core
                                                    .First(Altova
                                                        .Functions
                                                        .Core
                                                        .FilterElements(Altova.Functions.Core.CreateQName("TaxesPaid", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)Altova
                                                            .Functions
                                                            .Core
                                                            .First(Altova
                                                                .Functions
                                                                .Core
                                                                .FilterElements(Altova.Functions.Core.CreateQName("TaxPaid", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)Altova
                                                                    .Functions
                                                                    .Core
                                                                    .First(Altova
                                                                        .Functions
                                                                        .Core
                                                                        .FilterElements(Altova.Functions.Core.CreateQName("PartB_TTI", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))))))))))))) {
                                        // The ITR6 element itself is yielded, not the TDS node
                                        // that was found below it.
                                        current = var2_filter_elements_qname.Current;
                                        pos++;
                                        return true;
                                    }
                                }
                                // The children are exhausted; state 3 releases the child
                                // enumerator before the end is reported.
                                state = 3;
                                break;
                            case 3:
                                state = 0;
                                // The enumerator is released through the library helper and the
                                // field is cleared, so a later Dispose has nothing left to
                                // release.
                                Altova.Mapforce.MFEnumerator.Dispose((System.Collections.IEnumerator)var2_filter_elements_qname);
                                var2_filter_elements_qname = null;
                                return false;
                        }
                    }
                    // Reached when state is 0 on entry, after the end has been reported or after
                    // Reset.
                    return false;
                }
                /// <summary>
                /// Releases the child enumerator when the caller stops before the end; after a
                /// normal finish the field is already null.
                /// </summary>
                public void Dispose() {
                    Altova.Mapforce.MFEnumerator.Dispose((System.Collections.IEnumerator)var2_filter_elements_qname);
                    var2_filter_elements_qname = null;
                }
            }
        }
        /// <summary>
        /// A three-item sequence built from an attribute node, a QName and a context node. Its
        /// third item is the TDS amount at PartB_TTI/TaxPaid/TaxesPaid/TDS below the context node,
        /// the same path that seq1114_filter tests.
        /// </summary>
        private class seq1115_seq_ : System.Collections.IEnumerable {
            /// <summary>
            /// Yielded as the first item exactly as passed in.
            /// </summary>
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            /// <summary>
            /// The name given to the attribute created as the second item.
            /// </summary>
            private Altova.Types.QName var2_create_qname;
            /// <summary>
            /// The node under which the amount is looked up; the lookup starts from its PartB_TTI
            /// children.
            /// </summary>
            private Altova.Mapforce.IMFNode var3_current;
            /// <summary>
            /// Stores s0, s1 and s2 in that order; no lookup or attribute creation happens until
            /// enumeration.
            /// </summary>
            public seq1115_seq_(Altova.Mapforce.IMFNode s0, Altova.Types.QName s1, Altova.Mapforce.IMFNode s2) {
                var1_create_attribute_qname = s0;
                var2_create_qname = s1;
                var3_current = s2;
            }
            /// <summary>
            /// Returns a fresh enumerator on each call, so each pass creates a new attribute and
            /// reads the amount again.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            /// <summary>
            /// Holds only the step counter, the position and the last item; it owns no inner
            /// enumerator.
            /// </summary>
            private class Enumerator : Altova.Mapforce.IMFEnumerator {
                object current;
                int pos;
                MappingMapToExcel_file_6.seq1115_seq_ closure;
                /// <summary>
                /// A value of 1 means the next MoveNext yields the first item.
                /// </summary>
                int state = 1;
                public Enumerator(MappingMapToExcel_file_6.seq1115_seq_ c) {
                    closure = c;
                }
                /// <summary>
                /// Sets state to 0, so after a reset the sequence reports no further items.
                /// </summary>
                public void Reset() {
                    state = 0;
                    pos = 0;
                }
                /// <summary>
                /// Goes from 0 to 3 as the three items are yielded.
                /// </summary>
                public int Position {
                    get { return pos; }
                }
                public object Current {
                    get { return current; }
                }
                /// <summary>
                /// Yields one item per call in states 1, 2 and 3, in that order, then returns false
                /// once state is 0.
                /// </summary>
                public bool MoveNext() {
                    while (state != 0) {
                        switch (state) {
                            case 1:
                                state = 2;
                                // First item: the stored attribute node.
                                current = closure.var1_create_attribute_qname;
                                pos++;
                                return true;
                            case 2:
                                state = 3;
                                // Second item: a new attribute named var2_create_qname with the
                                // value "n".
                                current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
                                pos++;
                                return true;
                            case 3:
                                // State 0 is set before the value is computed, so this is the last
                                // item.
                                state = 0;
                                // Third item: follows the first PartB_TTI, TaxPaid, TaxesPaid and
                                // TDS elements below var3_current. It parses the TDS text as a
                                // decimal and converts it through integer, unsigned long, decimal
                                // and double forms to a string.
                                current = Altova
                                    .CoreTypes
                                    .DoubleToString(Altova
                                        .CoreTypes
                                        .DecimalToDouble(Altova
                                            .CoreTypes
                                            .ULongToDecimal(Altova
                                                .CoreTypes
                                                .DecimalToULong(Altova
                                                    .CoreTypes
                                                    .DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(((Altova.Mapforce.IMFNode)Altova
                                                        .Functions
                                                        .Core
                                                        .First(Altova
                                                            .Functions
                                                            .Core
                                                            .FilterElements(Altova.Functions.Core.CreateQName("TDS", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)Altova
                                                                .Functions
                                                                .Core
                                                                .First(Altova
                                                                    .Functions
                                                                    .Core
                                                                    .FilterElements(Altova.Functions.Core.CreateQName("TaxesPaid", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)Altova
                                                                        .Functions
                                                                        .Core
                                                                        .First(Altova
                                                                            .Functions
                                                                            .Core
                                                                            .FilterElements(Altova.Functions.Core.CreateQName("TaxPaid", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)Altova
                                                                                .Functions
                                                                                .Core
                                                                                .First(Altova
                                                                                    .Functions
                                                                                    .Core
                                                                                    .FilterElements(Altova.Functions.Core.CreateQName("PartB_TTI", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))))));
                                // After this increment Position reads 3, the full length of the
                                // sequence.
                                pos++;
                                return true;
                        }
                    }
                    // Returned on every call once all three items have been produced.
                    return false;
                }
                /// <summary>
                /// Has nothing to release because no inner enumerator is opened.
                /// </summary>
                public void Dispose() {
                }
            }
        }
        /// <summary>
        /// Yields the ITR6 elements whose PartB_TTI/TaxPaid/TaxesPaid/TCS branch exists, first
        /// element at each level; seq1117_seq_ reads the value at that path.
        /// </summary>
        private class seq1116_filter : System.Collections.IEnumerable {
            /// <summary>
            /// The source sequence; only its first item is used, as the parent of the ITR6
            /// elements.
            /// </summary>
            private System.Collections.IEnumerable var1_filter_elements_qname;
            /// <summary>
            /// Defers all work until enumeration.
            /// </summary>
            public seq1116_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            /// <summary>
            /// Each enumerator scans the source independently of the others.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            /// <summary>
            /// Follows the same three states as the other filters: open the child enumerator, scan
            /// and yield, then release.
            /// </summary>
            private class Enumerator : Altova.Mapforce.IMFEnumerator {
                object current;
                int pos;
                seq1116_filter closure;
                /// <summary>
                /// The ITR6 child enumerator; it stays open while state is 2 and is nulled after
                /// release.
                /// </summary>
                System.Collections.IEnumerator var2_filter_elements_qname;
                /// <summary>
                /// The first MoveNext starts in state 1 and opens the enumerator.
                /// </summary>
                int state = 1;
                public Enumerator(seq1116_filter c) {
                    closure = c;
                }
                /// <summary>
                /// Leaves the enumeration finished; later calls return false.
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
                /// State 1 opens the enumerator and breaks into state 2 in the same call. State 2
                /// yields one matching ITR6 element per call. State 3 releases the enumerator and
                /// returns false.
                /// </summary>
                public bool MoveNext() {
                    while (state != 0) {
                        switch (state) {
                            case 1:
                                state = 2;
                                // Enumerates the ITR6 children of the source's first item, which
                                // is cast to a node.
                                var2_filter_elements_qname = Altova
                                    .Functions
                                    .Core
                                    .FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), ((Altova.Mapforce.IMFNode)Altova
                                        .Functions
                                        .Core
                                        .First(closure.var1_filter_elements_qname))).GetEnumerator();
                                break;
                            case 2:
                                // Resumes after the last yielded child because state stays 2
                                // between calls.
                                while (var2_filter_elements_qname.MoveNext()) {
                                    // The element is kept only if a TCS element exists under its
                                    // first PartB_TTI, that one's first TaxPaid and the first
                                    // TaxesPaid below it.
                                    if (Altova
                                            .Functions
                                            .Core
                                            .Exists(Altova
                                                .Functions
                                                .Core
                                                .FilterElements(Altova.Functions.Core.CreateQName("TCS", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)Altova
                                                    .Functions
                                                    .Core
                                                    .First(Altova
                                                        .Functions
                                                        .Core
                                                        .FilterElements(Altova.Functions.Core.CreateQName("TaxesPaid", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)Altova
                                                            .Functions
                                                            .Core
                                                            .First(Altova
                                                                .Functions
                                                                .Core
                                                                .FilterElements(Altova.Functions.Core.CreateQName("TaxPaid", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)Altova
                                                                    .Functions
                                                                    .Core
                                                                    .First(Altova
                                                                        .Functions
                                                                        .Core
                                                                        .FilterElements(Altova.Functions.Core.CreateQName("PartB_TTI", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))))))))))))) {
                                        // Yields the matching ITR6 element and counts it in pos.
                                        current = var2_filter_elements_qname.Current;
                                        pos++;
                                        return true;
                                    }
                                }
                                // No child is left, so the next pass of the loop runs the release
                                // step.
                                state = 3;
                                break;
                            case 3:
                                state = 0;
                                // Releases and clears the child enumerator before ending, so
                                // Dispose finds nothing to do.
                                Altova.Mapforce.MFEnumerator.Dispose((System.Collections.IEnumerator)var2_filter_elements_qname);
                                var2_filter_elements_qname = null;
                                return false;
                        }
                    }
                    // Only hit when MoveNext is called with state already 0.
                    return false;
                }
                /// <summary>
                /// Covers enumerations stopped early, when the child enumerator is still open.
                /// </summary>
                public void Dispose() {
                    Altova.Mapforce.MFEnumerator.Dispose((System.Collections.IEnumerator)var2_filter_elements_qname);
                    var2_filter_elements_qname = null;
                }
            }
        }
        /// <summary>
        /// A three-item sequence whose last item is the TCS amount at
        /// PartB_TTI/TaxPaid/TaxesPaid/TCS below the context node, the path seq1116_filter tests.
        /// </summary>
        private class seq1117_seq_ : System.Collections.IEnumerable {
            /// <summary>
            /// Yielded first, unchanged.
            /// </summary>
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            /// <summary>
            /// Used to name the attribute yielded second.
            /// </summary>
            private Altova.Types.QName var2_create_qname;
            /// <summary>
            /// The context node whose PartB_TTI branch supplies the amount.
            /// </summary>
            private Altova.Mapforce.IMFNode var3_current;
            /// <summary>
            /// Stores s0, s1 and s2 in the fields named after them; nothing is computed here.
            /// </summary>
            public seq1117_seq_(Altova.Mapforce.IMFNode s0, Altova.Types.QName s1, Altova.Mapforce.IMFNode s2) {
                var1_create_attribute_qname = s0;
                var2_create_qname = s1;
                var3_current = s2;
            }
            /// <summary>
            /// A new enumerator per call; the amount is read again on each pass.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            private class Enumerator : Altova.Mapforce.IMFEnumerator {
                object current;
                int pos;
                MappingMapToExcel_file_6.seq1117_seq_ closure;
                /// <summary>
                /// Starting at 1 means the first call yields var1_create_attribute_qname.
                /// </summary>
                int state = 1;
                public Enumerator(MappingMapToExcel_file_6.seq1117_seq_ c) {
                    closure = c;
                }
                /// <summary>
                /// Ends the sequence by setting state to 0.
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
                /// Each of the three cases returns one item and advances state, giving the fixed
                /// order node, new attribute, amount.
                /// </summary>
                public bool MoveNext() {
                    while (state != 0) {
                        switch (state) {
                            case 1:
                                state = 2;
                                // First item, the stored node.
                                current = closure.var1_create_attribute_qname;
                                pos++;
                                return true;
                            case 2:
                                state = 3;
                                // Second item, a new attribute with the value "n" under the stored
                                // name.
                                current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
                                pos++;
                                return true;
                            case 3:
                                // This is the final step; state 0 makes the next call return
                                // false.
                                state = 0;
                                // Third item: takes the first PartB_TTI, TaxPaid, TaxesPaid and
                                // TCS elements below var3_current, then parses the TCS text as a
                                // decimal and converts it through integer, unsigned long, decimal
                                // and double forms to a string.
                                current = Altova
                                    .CoreTypes
                                    .DoubleToString(Altova
                                        .CoreTypes
                                        .DecimalToDouble(Altova
                                            .CoreTypes
                                            .ULongToDecimal(Altova
                                                .CoreTypes
                                                .DecimalToULong(Altova
                                                    .CoreTypes
                                                    .DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(((Altova.Mapforce.IMFNode)Altova
                                                        .Functions
                                                        .Core
                                                        .First(Altova
                                                            .Functions
                                                            .Core
                                                            .FilterElements(Altova.Functions.Core.CreateQName("TCS", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)Altova
                                                                .Functions
                                                                .Core
                                                                .First(Altova
                                                                    .Functions
                                                                    .Core
                                                                    .FilterElements(Altova.Functions.Core.CreateQName("TaxesPaid", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)Altova
                                                                        .Functions
                                                                        .Core
                                                                        .First(Altova
                                                                            .Functions
                                                                            .Core
                                                                            .FilterElements(Altova.Functions.Core.CreateQName("TaxPaid", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)Altova
                                                                                .Functions
                                                                                .Core
                                                                                .First(Altova
                                                                                    .Functions
                                                                                    .Core
                                                                                    .FilterElements(Altova.Functions.Core.CreateQName("PartB_TTI", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))))));
                                // Position becomes 3 here.
                                pos++;
                                return true;
                        }
                    }
                    // Returned after the third item.
                    return false;
                }
                /// <summary>
                /// Nothing to release.
                /// </summary>
                public void Dispose() {
                }
            }
        }
        /// <summary>
        /// Yields the ITR6 elements whose PartB_TTI/TaxPaid/TaxesPaid/SelfAssessmentTax branch
        /// exists, first element at each level; seq1119_seq_ reads that value.
        /// </summary>
        private class seq1118_filter : System.Collections.IEnumerable {
            /// <summary>
            /// Only the first item of this source is used, as the parent of the ITR6 elements.
            /// </summary>
            private System.Collections.IEnumerable var1_filter_elements_qname;
            /// <summary>
            /// Only stores the source.
            /// </summary>
            public seq1118_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            /// <summary>
            /// Each enumerator keeps its own child enumerator and position.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            /// <summary>
            /// States: 1 opens the ITR6 child enumerator, 2 yields matches, 3 releases it and
            /// returns false, 0 means finished.
            /// </summary>
            private class Enumerator : Altova.Mapforce.IMFEnumerator {
                object current;
                int pos;
                seq1118_filter closure;
                /// <summary>
                /// Open only while state is 2; null before the first call and after release.
                /// </summary>
                System.Collections.IEnumerator var2_filter_elements_qname;
                /// <summary>
                /// 1 means the child enumerator has not been opened yet.
                /// </summary>
                int state = 1;
                public Enumerator(seq1118_filter c) {
                    closure = c;
                }
                /// <summary>
                /// Leaves the enumerator finished rather than positioned at the start.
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
                /// A single call can pass through state 1 into state 2, because state 1 breaks
                /// instead of returning.
                /// </summary>
                public bool MoveNext() {
                    while (state != 0) {
                        switch (state) {
                            case 1:
                                state = 2;
                                // Opens the enumerator over the ITR6 children of the source's
                                // first item, which is cast to a node.
                                var2_filter_elements_qname = Altova
                                    .Functions
                                    .Core
                                    .FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), ((Altova.Mapforce.IMFNode)Altova
                                        .Functions
                                        .Core
                                        .First(closure.var1_filter_elements_qname))).GetEnumerator();
                                break;
                            case 2:
                                // Skips non-matching children within one call and stops at the
                                // first match.
                                while (var2_filter_elements_qname.MoveNext()) {
                                    // The match requires a SelfAssessmentTax element under the
                                    // first PartB_TTI, that one's first TaxPaid and the first
                                    // TaxesPaid below it.
                                    if (Altova
                                            .Functions
                                            .Core
                                            .Exists(Altova
                                                .Functions
                                                .Core
                                                .FilterElements(Altova.Functions.Core.CreateQName("SelfAssessmentTax", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)Altova
                                                    .Functions
                                                    .Core
                                                    .First(Altova
                                                        .Functions
                                                        .Core
                                                        .FilterElements(Altova.Functions.Core.CreateQName("TaxesPaid", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)Altova
                                                            .Functions
                                                            .Core
                                                            .First(Altova
                                                                .Functions
                                                                .Core
                                                                .FilterElements(Altova.Functions.Core.CreateQName("TaxPaid", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)Altova
                                                                    .Functions
                                                                    .Core
                                                                    .First(Altova
                                                                        .Functions
                                                                        .Core
                                                                        .FilterElements(Altova.Functions.Core.CreateQName("PartB_TTI", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))))))))))))) {
                                        // Yields the ITR6 element, not the SelfAssessmentTax node.
                                        current = var2_filter_elements_qname.Current;
                                        pos++;
                                        return true;
                                    }
                                }
                                // All children have been checked; the next step releases the
                                // enumerator.
                                state = 3;
                                break;
                            case 3:
                                state = 0;
                                // Releases and clears the enumerator so Dispose does not release
                                // it again.
                                Altova.Mapforce.MFEnumerator.Dispose((System.Collections.IEnumerator)var2_filter_elements_qname);
                                var2_filter_elements_qname = null;
                                return false;
                        }
                    }
                    // Reached only with state 0 on entry.
                    return false;
                }
                /// <summary>
                /// Frees the child enumerator if the caller stops while state is still 2.
                /// </summary>
                public void Dispose() {
                    Altova.Mapforce.MFEnumerator.Dispose((System.Collections.IEnumerator)var2_filter_elements_qname);
                    var2_filter_elements_qname = null;
                }
            }
        }
        /// <summary>
        /// A three-item sequence whose last item is the SelfAssessmentTax amount under the context
        /// node's PartB_TTI/TaxPaid/TaxesPaid branch.
        /// </summary>
        private class seq1119_seq_ : System.Collections.IEnumerable {
            /// <summary>
            /// The node yielded first.
            /// </summary>
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            /// <summary>
            /// The name of the attribute yielded second.
            /// </summary>
            private Altova.Types.QName var2_create_qname;
            /// <summary>
            /// The context node for the amount lookup.
            /// </summary>
            private Altova.Mapforce.IMFNode var3_current;
            /// <summary>
            /// Captures the three inputs for later enumeration.
            /// </summary>
            public seq1119_seq_(Altova.Mapforce.IMFNode s0, Altova.Types.QName s1, Altova.Mapforce.IMFNode s2) {
                var1_create_attribute_qname = s0;
                var2_create_qname = s1;
                var3_current = s2;
            }
            /// <summary>
            /// A fresh enumerator per call.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            private class Enumerator : Altova.Mapforce.IMFEnumerator {
                object current;
                int pos;
                MappingMapToExcel_file_6.seq1119_seq_ closure;
                /// <summary>
                /// The first call yields the stored node.
                /// </summary>
                int state = 1;
                public Enumerator(MappingMapToExcel_file_6.seq1119_seq_ c) {
                    closure = c;
                }
                /// <summary>
                /// Sets state 0, which ends the sequence.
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
                /// Yields node, attribute and amount on three calls, then false.
                /// </summary>
                public bool MoveNext() {
                    while (state != 0) {
                        switch (state) {
                            case 1:
                                state = 2;
                                // First item, the stored node unchanged.
                                current = closure.var1_create_attribute_qname;
                                pos++;
                                return true;
                            case 2:
                                state = 3;
                                // Second item, a new attribute with the value "n".
                                current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
                                pos++;
                                return true;
                            case 3:
                                // Marks this as the last item before computing it.
                                state = 0;
                                // Third item: follows the first PartB_TTI, TaxPaid, TaxesPaid and
                                // SelfAssessmentTax elements below var3_current, parses the leaf
                                // text as a decimal and converts it through integer, unsigned
                                // long, decimal and double forms to a string.
                                current = Altova
                                    .CoreTypes
                                    .DoubleToString(Altova
                                        .CoreTypes
                                        .DecimalToDouble(Altova
                                            .CoreTypes
                                            .ULongToDecimal(Altova
                                                .CoreTypes
                                                .DecimalToULong(Altova
                                                    .CoreTypes
                                                    .DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(((Altova.Mapforce.IMFNode)Altova
                                                        .Functions
                                                        .Core
                                                        .First(Altova
                                                            .Functions
                                                            .Core
                                                            .FilterElements(Altova.Functions.Core.CreateQName("SelfAssessmentTax", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)Altova
                                                                .Functions
                                                                .Core
                                                                .First(Altova
                                                                    .Functions
                                                                    .Core
                                                                    .FilterElements(Altova.Functions.Core.CreateQName("TaxesPaid", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)Altova
                                                                        .Functions
                                                                        .Core
                                                                        .First(Altova
                                                                            .Functions
                                                                            .Core
                                                                            .FilterElements(Altova.Functions.Core.CreateQName("TaxPaid", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)Altova
                                                                                .Functions
                                                                                .Core
                                                                                .First(Altova
                                                                                    .Functions
                                                                                    .Core
                                                                                    .FilterElements(Altova.Functions.Core.CreateQName("PartB_TTI", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))))));
                                // Position reads 3 after this item.
                                pos++;
                                return true;
                        }
                    }
                    // Returned once all three items are produced.
                    return false;
                }
                /// <summary>
                /// Nothing to release.
                /// </summary>
                public void Dispose() {
                }
            }
        }
        /// <summary>
        /// A three-item sequence whose last item is the BalTaxPayable amount. Its path is one level
        /// shorter than the others: PartB_TTI, TaxPaid, BalTaxPayable, with no TaxesPaid step.
        /// </summary>
        private class seq1120_seq_ : System.Collections.IEnumerable {
            /// <summary>
            /// Yielded first, unchanged.
            /// </summary>
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            /// <summary>
            /// Names the attribute yielded second.
            /// </summary>
            private Altova.Types.QName var2_create_qname;
            /// <summary>
            /// The node whose first PartB_TTI child starts the lookup.
            /// </summary>
            private Altova.Mapforce.IMFNode var3_current;
            /// <summary>
            /// Stores the inputs; evaluation is deferred to MoveNext.
            /// </summary>
            public seq1120_seq_(Altova.Mapforce.IMFNode s0, Altova.Types.QName s1, Altova.Mapforce.IMFNode s2) {
                var1_create_attribute_qname = s0;
                var2_create_qname = s1;
                var3_current = s2;
            }
            /// <summary>
            /// Returns an independent enumerator each time.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            private class Enumerator : Altova.Mapforce.IMFEnumerator {
                object current;
                int pos;
                MappingMapToExcel_file_6.seq1120_seq_ closure;
                /// <summary>
                /// Enumeration starts at the first item.
                /// </summary>
                int state = 1;
                public Enumerator(MappingMapToExcel_file_6.seq1120_seq_ c) {
                    closure = c;
                }
                /// <summary>
                /// Sets state 0, leaving the sequence finished.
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
                /// Three states, each returning one item and advancing state; a fourth call returns
                /// false.
                /// </summary>
                public bool MoveNext() {
                    while (state != 0) {
                        switch (state) {
                            case 1:
                                state = 2;
                                // First item, the stored node.
                                current = closure.var1_create_attribute_qname;
                                pos++;
                                return true;
                            case 2:
                                state = 3;
                                // Second item, a new attribute named var2_create_qname with the
                                // value "n".
                                current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
                                pos++;
                                return true;
                            case 3:
                                // State 0 makes this the last item.
                                state = 0;
                                // Third item: takes the first PartB_TTI below var3_current, its
                                // first TaxPaid and that one's first BalTaxPayable, parses the
                                // text as a decimal and converts it through integer, unsigned
                                // long, decimal and double forms to a string.
                                current = Altova
                                    .CoreTypes
                                    .DoubleToString(Altova
                                        .CoreTypes
                                        .DecimalToDouble(Altova
                                            .CoreTypes
                                            .ULongToDecimal(Altova
                                                .CoreTypes
                                                .DecimalToULong(Altova
                                                    .CoreTypes
                                                    .DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(((Altova.Mapforce.IMFNode)Altova
                                                        .Functions
                                                        .Core
                                                        .First(Altova
                                                            .Functions
                                                            .Core
                                                            .FilterElements(Altova.Functions.Core.CreateQName("BalTaxPayable", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)Altova
                                                                .Functions
                                                                .Core
                                                                .First(Altova
                                                                    .Functions
                                                                    .Core
                                                                    .FilterElements(Altova.Functions.Core.CreateQName("TaxPaid", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)Altova
                                                                        .Functions
                                                                        .Core
                                                                        .First(Altova
                                                                            .Functions
                                                                            .Core
                                                                            .FilterElements(Altova.Functions.Core.CreateQName("PartB_TTI", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current))))))))))))))));
                                // Position becomes 3.
                                pos++;
                                return true;
                        }
                    }
                    // Returned after the third item or after Reset.
                    return false;
                }
                /// <summary>
                /// Nothing to release.
                /// </summary>
                public void Dispose() {
                }
            }
        }
        /// <summary>
        /// Yields the ITR6 elements whose first PartB_TTI child has a RefundsDue child. This is a
        /// two-level test, without the TaxPaid and TaxesPaid steps; seq1122_seq_ reads the same
        /// path.
        /// </summary>
        private class seq1121_filter : System.Collections.IEnumerable {
            /// <summary>
            /// Only the first item of the source is used, as the parent of the ITR6 elements.
            /// </summary>
            private System.Collections.IEnumerable var1_filter_elements_qname;
            /// <summary>
            /// Only stores the source.
            /// </summary>
            public seq1121_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            /// <summary>
            /// Each enumerator scans the source independently.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            /// <summary>
            /// Uses the same open, scan and release states as the other filters.
            /// </summary>
            private class Enumerator : Altova.Mapforce.IMFEnumerator {
                object current;
                int pos;
                seq1121_filter closure;
                /// <summary>
                /// Open while state is 2, null before opening and after release.
                /// </summary>
                System.Collections.IEnumerator var2_filter_elements_qname;
                /// <summary>
                /// 1 means the enumerator has not been opened yet.
                /// </summary>
                int state = 1;
                public Enumerator(seq1121_filter c) {
                    closure = c;
                }
                /// <summary>
                /// Sets state 0, so later calls return false.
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
                /// Example with two ITR6 children that both have PartB_TTI/RefundsDue: the first
                /// call yields child one and the second call yields child two. The third call finds
                /// no more children, releases the enumerator and returns false.
                /// </summary>
                public bool MoveNext() {
                    while (state != 0) {
                        switch (state) {
                            case 1:
                                state = 2;
                                // Enumerates the ITR6 children of the source's first item, which
                                // is cast to a node.
                                var2_filter_elements_qname = Altova
                                    .Functions
                                    .Core
                                    .FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), ((Altova.Mapforce.IMFNode)Altova
                                        .Functions
                                        .Core
                                        .First(closure.var1_filter_elements_qname))).GetEnumerator();
                                break;
                            case 2:
                                // Resumes after the last returned child because state remains 2.
                                while (var2_filter_elements_qname.MoveNext()) {
                                    // The test checks for any RefundsDue child of the first
                                    // PartB_TTI only; a RefundsDue under a later PartB_TTI is not
                                    // seen.
                                    if (Altova
                                            .Functions
                                            .Core
                                            .Exists(Altova
                                                .Functions
                                                .Core
                                                .FilterElements(Altova.Functions.Core.CreateQName("RefundsDue", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)Altova
                                                    .Functions
                                                    .Core
                                                    .First(Altova
                                                        .Functions
                                                        .Core
                                                        .FilterElements(Altova.Functions.Core.CreateQName("PartB_TTI", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))))))) {
                                        // Yields the ITR6 element and counts it.
                                        current = var2_filter_elements_qname.Current;
                                        pos++;
                                        return true;
                                    }
                                }
                                // No child is left; release follows.
                                state = 3;
                                break;
                            case 3:
                                state = 0;
                                // Releases and clears the enumerator so it is released only once.
                                Altova.Mapforce.MFEnumerator.Dispose((System.Collections.IEnumerator)var2_filter_elements_qname);
                                var2_filter_elements_qname = null;
                                return false;
                        }
                    }
                    // Only reached with state 0 on entry.
                    return false;
                }
                /// <summary>
                /// Releases the enumerator if enumeration stopped early.
                /// </summary>
                public void Dispose() {
                    Altova.Mapforce.MFEnumerator.Dispose((System.Collections.IEnumerator)var2_filter_elements_qname);
                    var2_filter_elements_qname = null;
                }
            }
        }
        /// <summary>
        /// A three-item sequence whose last item is the RefundsDue amount read directly under the
        /// context node's first PartB_TTI.
        /// </summary>
        private class seq1122_seq_ : System.Collections.IEnumerable {
            /// <summary>
            /// Yielded first.
            /// </summary>
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            /// <summary>
            /// The name of the attribute yielded second.
            /// </summary>
            private Altova.Types.QName var2_create_qname;
            /// <summary>
            /// The context node for the two-level lookup.
            /// </summary>
            private Altova.Mapforce.IMFNode var3_current;
            /// <summary>
            /// Only stores the inputs.
            /// </summary>
            public seq1122_seq_(Altova.Mapforce.IMFNode s0, Altova.Types.QName s1, Altova.Mapforce.IMFNode s2) {
                var1_create_attribute_qname = s0;
                var2_create_qname = s1;
                var3_current = s2;
            }
            /// <summary>
            /// A fresh enumerator each time, so the amount is read on every pass.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            private class Enumerator : Altova.Mapforce.IMFEnumerator {
                object current;
                int pos;
                MappingMapToExcel_file_6.seq1122_seq_ closure;
                /// <summary>
                /// The first call yields the stored node.
                /// </summary>
                int state = 1;
                public Enumerator(MappingMapToExcel_file_6.seq1122_seq_ c) {
                    closure = c;
                }
                /// <summary>
                /// Sets state 0, ending the sequence.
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
                /// Yields three items in a fixed order and then returns false.
                /// </summary>
                public bool MoveNext() {
                    while (state != 0) {
                        switch (state) {
                            case 1:
                                state = 2;
                                // First item, the stored node.
                                current = closure.var1_create_attribute_qname;
                                pos++;
                                return true;
                            case 2:
                                state = 3;
                                // Second item, a new attribute with the value "n".
                                current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
                                pos++;
                                return true;
                            case 3:
                                // This is the final item.
                                state = 0;
                                // Third item: the first RefundsDue under the first PartB_TTI of
                                // var3_current, parsed as a decimal and converted through integer,
                                // unsigned long, decimal and double forms to a string.
                                current = Altova
                                    .CoreTypes
                                    .DoubleToString(Altova
                                        .CoreTypes
                                        .DecimalToDouble(Altova
                                            .CoreTypes
                                            .ULongToDecimal(Altova
                                                .CoreTypes
                                                .DecimalToULong(Altova
                                                    .CoreTypes
                                                    .DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(((Altova.Mapforce.IMFNode)Altova
                                                        .Functions
                                                        .Core
                                                        .First(Altova
                                                            .Functions
                                                            .Core
                                                            .FilterElements(Altova.Functions.Core.CreateQName("RefundsDue", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)Altova
                                                                .Functions
                                                                .Core
                                                                .First(Altova
                                                                    .Functions
                                                                    .Core
                                                                    .FilterElements(Altova.Functions.Core.CreateQName("PartB_TTI", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))));
                                // Position reads 3 after this.
                                pos++;
                                return true;
                        }
                    }
                    // Returned after the third item.
                    return false;
                }
                /// <summary>
                /// Nothing to release.
                /// </summary>
                public void Dispose() {
                }
            }
        }
        private partial class seq1123_filter : System.Collections.IEnumerable {
            /// <summary>
            /// The source sequence this filter scans.
            /// </summary>
            private System.Collections.IEnumerable var1_filter_elements_qname;
            /// <summary>
            /// Only stores the source; no work happens until enumeration.
            /// </summary>
            public seq1123_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            /// <summary>
            /// Each call returns a separate enumerator over the same source.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            private partial class Enumerator : Altova.Mapforce.IMFEnumerator {
                /// <summary>
                /// The last item yielded; null until the first one.
                /// </summary>
                object current;
                /// <summary>
                /// The count of items yielded so far, exposed through Position.
                /// </summary>
                int pos;
                seq1123_filter closure;
                /// <summary>
                /// Holds the enumerator the filter steps through across MoveNext calls.
                /// </summary>
                System.Collections.IEnumerator var2_filter;
                /// <summary>
                /// Starts at 1, the opening state.
                /// </summary>
                int state = 1;
                /// <summary>
                /// Links the enumerator to its sequence so it can read the stored source.
                /// </summary>
                public Enumerator(seq1123_filter c) {
                    closure = c;
                }
                /// <summary>
                /// Sets state and pos to 0, which leaves the enumerator in its finished state.
                /// </summary>
                public void Reset() {
                    state = 0;
                    pos = 0;
                }
                /// <summary>
                /// The number of items yielded so far.
                /// </summary>
                public int Position {
                    get { return pos; }
                }
                /// <summary>
                /// The item from the last successful step.
                /// </summary>
                public object Current {
                    get { return current; }
                }
            }
        }
    }
}
