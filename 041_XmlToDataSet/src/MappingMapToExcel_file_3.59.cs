/*
 * Builds, on demand, the XML content for one output block: a type attribute, a header element, a
 * row of fixed column labels and one row per partner-firm record found under a ScheduleBPA source
 * element. Each nested class stores in its constructor the names and nodes it needs, and its
 * enumerator yields one item per MoveNext call, driven by an integer state field, so no value is
 * read or converted until a consumer pulls it. seq626_join emits the block, seq627_seq_ builds the
 * label row, and seq633_seq_ builds each firm's row of six cells. The cell sequences pass on two
 * given attribute nodes and then a text value, either a fixed label or a value read from the firm
 * element.
 */
namespace XmlToDataSet {
    
    
    /// <summary>
    /// Mapping component
    /// </summary>
    public partial class MappingMapToExcel_file_3 : Altova.TraceProvider {
        private partial class seq623_seq_ : System.Collections.IEnumerable {
            private partial class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
                /// <summary>
                /// Yields three items in order: the first stored attribute node, the second stored
                /// attribute node, and then the ProfitSharePercent value read from the current
                /// element and normalised through a double. For example, after three true results
                /// pos is 3, and the fourth call finds state 0, skips the loop and returns false.
                /// </summary>
                public bool MoveNext() {
                    // Every case here sets the next state and returns, so the loop body runs once
                    // per call. The loop only matters in enumerators whose states can fall through
                    // without yielding.
                    while ((state != 0)) {
                        // State 1 is the start and state 0 means finished. Each yielding case
                        // moves to its successor before returning, so an exception during a later
                        // step cannot repeat an earlier one.
                        switch (state) {
                            case 1:
                                state = 2;
                                // The attribute nodes are handed on as they are, not rebuilt, so
                                // every cell made from this sequence refers to the same captured
                                // nodes.
                                current = closure.var1_create_attribute_qname;
                                // pos counts the items yielded so far, so Position is 1 for the
                                // first item, 2 for the second and so on. It is 0 before the first
                                // MoveNext.
                                pos = (pos + 1);
                                return true;
                            case 2:
                                state = 3;
                                current = closure.var2_create_attribute_qname;
                                pos = (pos + 1);
                                return true;
                            // The last state sets state to 0 before it returns, so the value is
                            // computed once and the next call ends the sequence.
                            case 3:
                                state = 0;
                                // Takes the first ProfitSharePercent child of the captured element
                                // and reads its text. The text is parsed as a double and formatted
                                // back to a string, so the output carries the number in the
                                // helper's canonical form rather than the raw source text. Input
                                // that cannot be parsed is handled by ParseDouble, not here.
                                current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.ParseDouble(Altova.CoreTypes.NodeToString(((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ProfitSharePercent", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))));
                                pos = (pos + 1);
                                return true;
                        }
                    }
                    // Reached once state is 0. Any further call also returns false, and Current
                    // keeps the last value yielded.
                    return false;
                }
                /// <summary>
                /// Empty because this enumerator opens no inner enumerator that would need to be
                /// released.
                /// </summary>
                public void Dispose() {
                }
            }
        }
        
        /// <summary>
        /// Three-item sequence for a whole-number amount cell: two attribute nodes followed by the
        /// ProfitShareAmt value of the given element.
        /// </summary>
        private class seq624_seq_ : System.Collections.IEnumerable {
            /// <summary>
            /// The three fields are set once by the constructor and read by every enumerator
            /// created from this instance, so each enumeration sees the same nodes.
            /// </summary>
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            private Altova.Mapforce.IMFNode var3_current;
            /// <summary>
            /// The caller passes the two attribute nodes to attach and the source element that
            /// holds the amount, in that order.
            /// </summary>
            public seq624_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
                this.var3_current = var3_current;
            }
            /// <summary>
            /// Each call returns a new enumerator that starts at state 1, so the sequence can be
            /// walked again from the start. After Reset, an existing enumerator yields nothing
            /// more.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator() {
                return new MappingMapToExcel_file_3.seq624_seq_.Enumerator(this);
            }
            /// <summary>
            /// Holds its own position and state, so several enumerations of one sequence do not
            /// interfere with each other.
            /// </summary>
            private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
                /// <summary>
                /// Holds the last yielded item as object, because the sequence mixes attribute
                /// nodes and strings.
                /// </summary>
                private object current;
                private int pos;
                /// <summary>
                /// Points back to the owning sequence so that MoveNext reads the captured nodes
                /// when they are needed, not when the enumerator is built.
                /// </summary>
                private MappingMapToExcel_file_3.seq624_seq_ closure;
                /// <summary>
                /// Starts at 1 so that the first MoveNext yields the first attribute. 0 is the
                /// terminal state.
                /// </summary>
                private int state = 1;
                public Enumerator(MappingMapToExcel_file_3.seq624_seq_ closure) {
                    this.closure = closure;
                }
                /// <summary>
                /// Sets state to 0, which the loop in MoveNext treats as finished, and clears the
                /// count.
                /// </summary>
                public void Reset() {
                    state = 0;
                    pos = 0;
                }
                /// <summary>
                /// Reports the count of items yielded so far, which is also the 1-based index of
                /// Current.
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
                /// Yields the two attribute nodes and then the ProfitShareAmt text converted to a
                /// whole number, ending on the fourth call.
                /// </summary>
                public bool MoveNext() {
                    // All three cases return, so each call runs one case, and a call made with
                    // state 0 falls straight through to return false.
                    while ((state != 0)) {
                        switch (state) {
                            case 1:
                                state = 2;
                                current = closure.var1_create_attribute_qname;
                                pos = (pos + 1);
                                return true;
                            case 2:
                                state = 3;
                                current = closure.var2_create_attribute_qname;
                                pos = (pos + 1);
                                return true;
                            // Final state: the amount is computed here only when the third item is
                            // requested.
                            case 3:
                                state = 0;
                                // Reads the first ProfitShareAmt child as text, parses it as a
                                // decimal and passes it through an integer, a long and back to
                                // decimal before formatting. The emitted text therefore has no
                                // fractional digits. How a fraction is dropped, and what happens
                                // beyond the long range, is decided by those conversion helpers.
                                current = Altova.CoreTypes.DecimalToString(Altova.CoreTypes.LongToDecimal(Altova.CoreTypes.DecimalToLong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ProfitShareAmt", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))))));
                                pos = (pos + 1);
                                return true;
                        }
                    }
                    // Returned on every call after the third item.
                    return false;
                }
                /// <summary>
                /// Nothing to release, because this sequence holds only node references.
                /// </summary>
                public void Dispose() {
                }
            }
        }
        
        /// <summary>
        /// Same three-item shape as the amount cell above, but it reads the FirmCapBalOn31Mar
        /// element of the given node.
        /// </summary>
        private class seq625_seq_ : System.Collections.IEnumerable {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            /// <summary>
            /// The source element from which the capital balance is read when the third item is
            /// pulled.
            /// </summary>
            private Altova.Mapforce.IMFNode var3_current;
            /// <summary>
            /// The order of arguments is the order of output: the first attribute, then the second,
            /// then the value.
            /// </summary>
            public seq625_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
                this.var3_current = var3_current;
            }
            /// <summary>
            /// Returns a new enumerator at state 1 for each walk of the sequence.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator() {
                return new MappingMapToExcel_file_3.seq625_seq_.Enumerator(this);
            }
            /// <summary>
            /// The enumerator keeps per-walk state, and the sequence object keeps only inputs.
            /// </summary>
            private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
                private object current;
                private int pos;
                private MappingMapToExcel_file_3.seq625_seq_ closure;
                /// <summary>
                /// The state value selects the next item: 1 and 2 yield the attributes, 3 yields
                /// the balance, and 0 ends the sequence.
                /// </summary>
                private int state = 1;
                public Enumerator(MappingMapToExcel_file_3.seq625_seq_ closure) {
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
                /// Yields two attribute nodes and then the capital balance as a whole-number
                /// string.
                /// </summary>
                public bool MoveNext() {
                    while ((state != 0)) {
                        switch (state) {
                            case 1:
                                state = 2;
                                current = closure.var1_create_attribute_qname;
                                pos = (pos + 1);
                                return true;
                            case 2:
                                state = 3;
                                current = closure.var2_create_attribute_qname;
                                pos = (pos + 1);
                                return true;
                            // Moves to 0 before computing the value, so a failure in parsing still
                            // leaves the enumerator finished.
                            case 3:
                                state = 0;
                                // Same chain as the amount cell: decimal parse, then integer, long
                                // and decimal conversions, then string. The output carries no
                                // fractional digits whatever the source text holds.
                                current = Altova.CoreTypes.DecimalToString(Altova.CoreTypes.LongToDecimal(Altova.CoreTypes.DecimalToLong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("FirmCapBalOn31Mar", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))))));
                                pos = (pos + 1);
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
        /// Top-level sequence for the block. It yields a fixed type attribute, a header element,
        /// the label row, and then one row per PartnerFirmIncomes element. The number of items is
        /// therefore three plus the number of firms found.
        /// </summary>
        private class seq626_join : System.Collections.IEnumerable {
            /// <summary>
            /// The qualified name of the attribute created in the first state.
            /// </summary>
            private Altova.Types.QName var1_create_qname;
            private Altova.Mapforce.IMFNode var2_create_element_qname;
            private Altova.Types.QName var3_create_qname;
            private Altova.Types.QName var4_create_qname;
            private Altova.Mapforce.IMFNode var5_create_attribute_qname;
            private Altova.Mapforce.IMFNode var6_create_attribute_qname;
            private Altova.Mapforce.IMFNode var7_create_attribute_qname;
            private Altova.Mapforce.IMFNode var8_create_attribute_qname;
            private Altova.Mapforce.IMFNode var9_create_attribute_qname;
            private Altova.Mapforce.IMFNode var10_create_element_qname;
            private Altova.Mapforce.IMFNode var11_create_attribute_qname;
            /// <summary>
            /// Source element searched for a ScheduleBPA child, whose PartnerFirmIncomes children
            /// drive the data rows.
            /// </summary>
            private Altova.Mapforce.IMFNode var12_current;
            /// <summary>
            /// Used only for the fifth data cell. In the label row that column is filled by the
            /// prebuilt element in var10_create_element_qname.
            /// </summary>
            private Altova.Mapforce.IMFNode var14_create_attribute_qname;
            /// <summary>
            /// The constructor only stores its arguments. Nothing is read from var12_current until
            /// MoveNext reaches state 4.
            /// </summary>
            public seq626_join(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_element_qname, Altova.Types.QName var3_create_qname, Altova.Types.QName var4_create_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_element_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var12_current, Altova.Mapforce.IMFNode var14_create_attribute_qname) {
                this.var1_create_qname = var1_create_qname;
                this.var2_create_element_qname = var2_create_element_qname;
                this.var3_create_qname = var3_create_qname;
                this.var4_create_qname = var4_create_qname;
                this.var5_create_attribute_qname = var5_create_attribute_qname;
                this.var6_create_attribute_qname = var6_create_attribute_qname;
                this.var7_create_attribute_qname = var7_create_attribute_qname;
                this.var8_create_attribute_qname = var8_create_attribute_qname;
                this.var9_create_attribute_qname = var9_create_attribute_qname;
                this.var10_create_element_qname = var10_create_element_qname;
                this.var11_create_attribute_qname = var11_create_attribute_qname;
                this.var12_current = var12_current;
                this.var14_create_attribute_qname = var14_create_attribute_qname;
            }
            /// <summary>
            /// Each call starts a new walk at state 1, with no inner enumerator open yet.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator() {
                return new MappingMapToExcel_file_3.seq626_join.Enumerator(this);
            }
            /// <summary>
            /// Unlike the cell enumerators, this one holds an inner enumerator between calls and
            /// must release it on completion or on Dispose.
            /// </summary>
            private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
                private object current;
                private int pos;
                private MappingMapToExcel_file_3.seq626_join closure;
                /// <summary>
                /// The open walk over the PartnerFirmIncomes elements. It is null before state 4
                /// and after state 6.
                /// </summary>
                private System.Collections.IEnumerator var13_filter_elements_qname;
                /// <summary>
                /// Runs 1 to 6. States 4 and 6 do not yield an item, and state 5 repeats once per
                /// firm.
                /// </summary>
                private int state = 1;
                public Enumerator(MappingMapToExcel_file_3.seq626_join closure) {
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
                /// Walks the states in order, yielding one item per true result. Example with two
                /// firm elements: the calls yield the attribute, the header, the label row, firm
                /// 1's row and firm 2's row, so pos reaches 5. The sixth call moves through state 5
                /// to state 6, disposes the inner walk and returns false.
                /// </summary>
                public bool MoveNext() {
                    // The loop is needed here: state 4 and an exhausted state 5 change state and
                    // break instead of returning, so control goes on to the next state within the
                    // same call.
                    while ((state != 0)) {
                        switch (state) {
                            // First item: a new attribute whose value is the fixed text
                            // ScheduleBpa, built from the stored name.
                            case 1:
                                state = 2;
                                // Box wraps the literal so that it can be used as attribute
                                // content. The attribute is created on each walk, not stored.
                                current = Altova.Functions.Core.CreateAttribute(closure.var1_create_qname, Altova.Functions.Core.Box("ScheduleBpa"));
                                pos = (pos + 1);
                                return true;
                            case 2:
                                state = 3;
                                // The header element is passed through as given, not rebuilt.
                                current = closure.var2_create_element_qname;
                                pos = (pos + 1);
                                return true;
                            case 3:
                                state = 4;
                                // Builds the label row: an element with the stored row name whose
                                // children come from seq627_seq_. Those children are themselves
                                // evaluated only when the element's content is read.
                                current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_3.seq627_seq_(closure.var4_create_qname, closure.var5_create_attribute_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_element_qname, closure.var11_create_attribute_qname));
                                pos = (pos + 1);
                                return true;
                            // Opens the firm walk without yielding, then breaks so the loop goes
                            // straight on to state 5.
                            case 4:
                                state = 5;
                                // Looks for the first ScheduleBPA child of the source element and
                                // enumerates its PartnerFirmIncomes children. With no such
                                // children, the next state finds the walk empty and the sequence
                                // ends after the label row.
                                var13_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartnerFirmIncomes", "http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBPA", "http://incometaxindiaefiling.gov.in/master"), closure.var12_current))))).GetEnumerator();
                                // The break leaves only the switch, not the loop, so state 5 runs
                                // in the same MoveNext call.
                                break;
                            case 5:
                                // When no firm element is left, the state moves to 6 and the loop
                                // continues to clean up without yielding.
                                if (!(var13_filter_elements_qname.MoveNext())) {
                                    state = 6;
                                    break;
                                }
                                // Builds one data row per firm, using the same row name as the
                                // label row. The arguments are ordered so that the shared
                                // attribute (var5) sits in seq633_seq_'s third parameter and the
                                // per-column attributes var6, var7, var8, var9, var14 and var11
                                // line up with the label row's columns.
                                current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_3.seq633_seq_(closure.var4_create_qname, closure.var6_create_attribute_qname, closure.var5_create_attribute_qname, ((Altova.Mapforce.IMFNode)(var13_filter_elements_qname.Current)), closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var14_create_attribute_qname, closure.var11_create_attribute_qname));
                                pos = (pos + 1);
                                return true;
                            // Final state: releases the firm walk and ends the sequence with
                            // false, without setting a new Current.
                            case 6:
                                state = 0;
                                // Releases the inner walk here because the consumer may never call
                                // Dispose after a normal finish.
                                Altova.Mapforce.MFEnumerator.Dispose(var13_filter_elements_qname);
                                // Clearing the field stops a later Dispose call from passing the
                                // same inner enumerator to be disposed again.
                                var13_filter_elements_qname = null;
                                return false;
                        }
                    }
                    // Reached only when MoveNext is called with state already 0, for example after
                    // Reset.
                    return false;
                }
                /// <summary>
                /// Covers a consumer that stops early, while the firm walk is still open. After a
                /// normal finish the field is already null.
                /// </summary>
                public void Dispose() {
                    Altova.Mapforce.MFEnumerator.Dispose(var13_filter_elements_qname);
                    var13_filter_elements_qname = null;
                }
            }
        }
        
        /// <summary>
        /// Label row contents: six children, each a fixed column heading or a prebuilt element,
        /// sharing one row name and one common attribute.
        /// </summary>
        private class seq627_seq_ : System.Collections.IEnumerable {
            private Altova.Types.QName var1_create_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            private Altova.Mapforce.IMFNode var3_create_attribute_qname;
            private Altova.Mapforce.IMFNode var4_create_attribute_qname;
            private Altova.Mapforce.IMFNode var5_create_attribute_qname;
            private Altova.Mapforce.IMFNode var6_create_attribute_qname;
            /// <summary>
            /// Fifth child of the row, passed through unchanged instead of being built from a label
            /// like the other five.
            /// </summary>
            private Altova.Mapforce.IMFNode var7_create_element_qname;
            private Altova.Mapforce.IMFNode var8_create_attribute_qname;
            /// <summary>
            /// The first argument names every label element. The second is the attribute shared by
            /// all of them, and the rest are the per-column attributes, in column order.
            /// </summary>
            public seq627_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_element_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname) {
                this.var1_create_qname = var1_create_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
                this.var3_create_attribute_qname = var3_create_attribute_qname;
                this.var4_create_attribute_qname = var4_create_attribute_qname;
                this.var5_create_attribute_qname = var5_create_attribute_qname;
                this.var6_create_attribute_qname = var6_create_attribute_qname;
                this.var7_create_element_qname = var7_create_element_qname;
                this.var8_create_attribute_qname = var8_create_attribute_qname;
            }
            /// <summary>
            /// Each walk gets a new enumerator at state 1.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator() {
                return new MappingMapToExcel_file_3.seq627_seq_.Enumerator(this);
            }
            /// <summary>
            /// Yields six items and holds no inner enumerator, so its Dispose has nothing to
            /// release.
            /// </summary>
            private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
                private object current;
                private int pos;
                private MappingMapToExcel_file_3.seq627_seq_ closure;
                private int state = 1;
                public Enumerator(MappingMapToExcel_file_3.seq627_seq_ closure) {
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
                /// Yields, in column order, the FirmPAN, Remuneration, Interest and TotalIncome
                /// labels, then the prebuilt element, then NetIncome. Each label element's content
                /// is a three-item sequence: the shared attribute, the column attribute and the
                /// heading text.
                /// </summary>
                public bool MoveNext() {
                    while ((state != 0)) {
                        switch (state) {
                            // First column: pairs the shared attribute with this column's
                            // attribute in seq628_seq_.
                            case 1:
                                state = 2;
                                // The child sequence is handed to CreateElement unevaluated. Its
                                // items are pulled only when the element's content is enumerated.
                                current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_3.seq628_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname));
                                pos = (pos + 1);
                                return true;
                            case 2:
                                state = 3;
                                current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_3.seq629_seq_(closure.var2_create_attribute_qname, closure.var4_create_attribute_qname));
                                pos = (pos + 1);
                                return true;
                            case 3:
                                state = 4;
                                current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_3.seq630_seq_(closure.var2_create_attribute_qname, closure.var5_create_attribute_qname));
                                pos = (pos + 1);
                                return true;
                            case 4:
                                state = 5;
                                current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_3.seq631_seq_(closure.var2_create_attribute_qname, closure.var6_create_attribute_qname));
                                pos = (pos + 1);
                                return true;
                            // Fifth column is the element supplied by the caller, so its heading
                            // is not set here.
                            case 5:
                                state = 6;
                                // Yielded as is, so the same node instance appears in every row
                                // built from this sequence.
                                current = closure.var7_create_element_qname;
                                pos = (pos + 1);
                                return true;
                            // Last column: state becomes 0, so the next call returns false after
                            // six items.
                            case 6:
                                state = 0;
                                // NetIncome heading, built with the sixth per-column attribute.
                                current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_3.seq632_seq_(closure.var2_create_attribute_qname, closure.var8_create_attribute_qname));
                                pos = (pos + 1);
                                return true;
                        }
                    }
                    // Returned for every call after the sixth item.
                    return false;
                }
                public void Dispose() {
                }
            }
        }
        
        /// <summary>
        /// Content of the FirmPAN heading cell: two attribute nodes and the heading text.
        /// </summary>
        private class seq628_seq_ : System.Collections.IEnumerable {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            public seq628_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            /// <summary>
            /// A new walk always starts with the first attribute.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator() {
                return new MappingMapToExcel_file_3.seq628_seq_.Enumerator(this);
            }
            private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
                private object current;
                private int pos;
                private MappingMapToExcel_file_3.seq628_seq_ closure;
                private int state = 1;
                public Enumerator(MappingMapToExcel_file_3.seq628_seq_ closure) {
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
                /// Yields the two stored attributes and then the literal heading. The text is a
                /// plain string, not a node.
                /// </summary>
                public bool MoveNext() {
                    while ((state != 0)) {
                        switch (state) {
                            case 1:
                                state = 2;
                                current = closure.var1_create_attribute_qname;
                                pos = (pos + 1);
                                return true;
                            case 2:
                                state = 3;
                                current = closure.var2_create_attribute_qname;
                                pos = (pos + 1);
                                return true;
                            // Third and final item. The state is set to 0 first, so the fourth
                            // call returns false.
                            case 3:
                                state = 0;
                                // Fixed heading text for the first column.
                                current = "FirmPAN";
                                pos = (pos + 1);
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
        /// Content of the Remuneration heading cell. The shape is identical to the FirmPAN cell,
        /// and only the literal differs.
        /// </summary>
        private class seq629_seq_ : System.Collections.IEnumerable {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            public seq629_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            public System.Collections.IEnumerator GetEnumerator() {
                return new MappingMapToExcel_file_3.seq629_seq_.Enumerator(this);
            }
            private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
                private object current;
                private int pos;
                private MappingMapToExcel_file_3.seq629_seq_ closure;
                private int state = 1;
                public Enumerator(MappingMapToExcel_file_3.seq629_seq_ closure) {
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
                /// Yields the first attribute, then the second, then the heading text, and returns
                /// false from then on.
                /// </summary>
                public bool MoveNext() {
                    while ((state != 0)) {
                        switch (state) {
                            case 1:
                                state = 2;
                                current = closure.var1_create_attribute_qname;
                                pos = (pos + 1);
                                return true;
                            case 2:
                                state = 3;
                                current = closure.var2_create_attribute_qname;
                                pos = (pos + 1);
                                return true;
                            case 3:
                                state = 0;
                                // Fixed heading for the second column.
                                current = "Remuneration";
                                pos = (pos + 1);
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
        /// Content of the Interest heading cell: two attributes and a fixed label.
        /// </summary>
        private class seq630_seq_ : System.Collections.IEnumerable {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            public seq630_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            public System.Collections.IEnumerator GetEnumerator() {
                return new MappingMapToExcel_file_3.seq630_seq_.Enumerator(this);
            }
            private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
                private object current;
                private int pos;
                private MappingMapToExcel_file_3.seq630_seq_ closure;
                private int state = 1;
                public Enumerator(MappingMapToExcel_file_3.seq630_seq_ closure) {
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
                    while ((state != 0)) {
                        switch (state) {
                            case 1:
                                state = 2;
                                current = closure.var1_create_attribute_qname;
                                pos = (pos + 1);
                                return true;
                            case 2:
                                state = 3;
                                current = closure.var2_create_attribute_qname;
                                pos = (pos + 1);
                                return true;
                            case 3:
                                state = 0;
                                // Fixed heading for the third column.
                                current = "Interest";
                                pos = (pos + 1);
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
        /// Content of the TotalIncome heading cell: two attributes and a fixed label.
        /// </summary>
        private class seq631_seq_ : System.Collections.IEnumerable {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            public seq631_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            public System.Collections.IEnumerator GetEnumerator() {
                return new MappingMapToExcel_file_3.seq631_seq_.Enumerator(this);
            }
            private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
                private object current;
                private int pos;
                private MappingMapToExcel_file_3.seq631_seq_ closure;
                private int state = 1;
                public Enumerator(MappingMapToExcel_file_3.seq631_seq_ closure) {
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
                    while ((state != 0)) {
                        switch (state) {
                            case 1:
                                state = 2;
                                current = closure.var1_create_attribute_qname;
                                pos = (pos + 1);
                                return true;
                            case 2:
                                state = 3;
                                current = closure.var2_create_attribute_qname;
                                pos = (pos + 1);
                                return true;
                            case 3:
                                state = 0;
                                // Fixed heading for the fourth column.
                                current = "TotalIncome";
                                pos = (pos + 1);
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
        /// Content of the NetIncome heading cell, which is the last column of the label row.
        /// </summary>
        private class seq632_seq_ : System.Collections.IEnumerable {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            public seq632_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            public System.Collections.IEnumerator GetEnumerator() {
                return new MappingMapToExcel_file_3.seq632_seq_.Enumerator(this);
            }
            private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
                private object current;
                private int pos;
                private MappingMapToExcel_file_3.seq632_seq_ closure;
                private int state = 1;
                public Enumerator(MappingMapToExcel_file_3.seq632_seq_ closure) {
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
                    while ((state != 0)) {
                        switch (state) {
                            case 1:
                                state = 2;
                                current = closure.var1_create_attribute_qname;
                                pos = (pos + 1);
                                return true;
                            case 2:
                                state = 3;
                                current = closure.var2_create_attribute_qname;
                                pos = (pos + 1);
                                return true;
                            case 3:
                                state = 0;
                                // Fixed heading for the sixth column.
                                current = "NetIncome";
                                pos = (pos + 1);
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
        /// One firm's data row: six cell elements, each reading its value from the same firm
        /// element and carrying the shared attribute plus the attribute of its column.
        /// </summary>
        private class seq633_seq_ : System.Collections.IEnumerable {
            private Altova.Types.QName var1_create_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            private Altova.Mapforce.IMFNode var3_create_attribute_qname;
            /// <summary>
            /// The PartnerFirmIncomes element this row reads from. It is passed on to every cell
            /// sequence.
            /// </summary>
            private Altova.Mapforce.IMFNode var4_current;
            private Altova.Mapforce.IMFNode var5_create_attribute_qname;
            private Altova.Mapforce.IMFNode var6_create_attribute_qname;
            private Altova.Mapforce.IMFNode var7_create_attribute_qname;
            private Altova.Mapforce.IMFNode var8_create_attribute_qname;
            private Altova.Mapforce.IMFNode var9_create_attribute_qname;
            /// <summary>
            /// The second argument is the first attribute of the first cell. The third is the
            /// attribute shared by all cells. The fourth is the firm element, and the rest are the
            /// first attributes of cells two to six.
            /// </summary>
            public seq633_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, Altova.Mapforce.IMFNode var4_current, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname) {
                this.var1_create_qname = var1_create_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
                this.var3_create_attribute_qname = var3_create_attribute_qname;
                this.var4_current = var4_current;
                this.var5_create_attribute_qname = var5_create_attribute_qname;
                this.var6_create_attribute_qname = var6_create_attribute_qname;
                this.var7_create_attribute_qname = var7_create_attribute_qname;
                this.var8_create_attribute_qname = var8_create_attribute_qname;
                this.var9_create_attribute_qname = var9_create_attribute_qname;
            }
            /// <summary>
            /// Each walk creates a new enumerator, so the row's cells are built again on each walk.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator() {
                return new MappingMapToExcel_file_3.seq633_seq_.Enumerator(this);
            }
            private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
                private object current;
                private int pos;
                private MappingMapToExcel_file_3.seq633_seq_ closure;
                private int state = 1;
                public Enumerator(MappingMapToExcel_file_3.seq633_seq_ closure) {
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
                /// Yields six cell elements in column order. Each one pairs that column's attribute
                /// with the shared attribute (var3) and the firm element, and each cell reads its
                /// own value lazily.
                /// </summary>
                public bool MoveNext() {
                    while ((state != 0)) {
                        switch (state) {
                            // First cell: the FirmPAN value, taken from seq634_seq_.
                            case 1:
                                state = 2;
                                // The cell attribute is given first, then the shared one, so that
                                // order is the order the cell's content yields them.
                                current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_3.seq634_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
                                pos = (pos + 1);
                                return true;
                            case 2:
                                state = 3;
                                // Second cell uses var5 as its column attribute. Its content comes
                                // from seq635_seq_.
                                current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_3.seq635_seq_(closure.var5_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
                                pos = (pos + 1);
                                return true;
                            case 3:
                                state = 4;
                                current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_3.seq636_seq_(closure.var6_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
                                pos = (pos + 1);
                                return true;
                            case 4:
                                state = 5;
                                current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_3.seq637_seq_(closure.var7_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
                                pos = (pos + 1);
                                return true;
                            case 5:
                                state = 6;
                                current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_3.seq638_seq_(closure.var8_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
                                pos = (pos + 1);
                                return true;
                            case 6:
                                state = 0;
                                // Sixth and last cell: the state becomes 0, so the row ends after
                                // this element.
                                current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_3.seq639_seq_(closure.var9_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
                                pos = (pos + 1);
                                return true;
                        }
                    }
                    // Returned on every call after the six cells have been yielded.
                    return false;
                }
                /// <summary>
                /// Only node references are held, so there is nothing to release.
                /// </summary>
                public void Dispose() {
                }
            }
        }
        
        /// <summary>
        /// Content of the FirmPAN data cell: two attributes and the FirmPAN text of the firm
        /// element.
        /// </summary>
        private class seq634_seq_ : System.Collections.IEnumerable {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            /// <summary>
            /// Firm element read in the third state.
            /// </summary>
            private Altova.Mapforce.IMFNode var3_current;
            public seq634_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
                this.var3_current = var3_current;
            }
            public System.Collections.IEnumerator GetEnumerator() {
                return new MappingMapToExcel_file_3.seq634_seq_.Enumerator(this);
            }
            private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
                private object current;
                private int pos;
                private MappingMapToExcel_file_3.seq634_seq_ closure;
                private int state = 1;
                public Enumerator(MappingMapToExcel_file_3.seq634_seq_ closure) {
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
                /// Yields the two attributes and then the PAN text, with no numeric conversion, so
                /// leading zeros or letters pass through unchanged.
                /// </summary>
                public bool MoveNext() {
                    while ((state != 0)) {
                        switch (state) {
                            case 1:
                                state = 2;
                                current = closure.var1_create_attribute_qname;
                                pos = (pos + 1);
                                return true;
                            case 2:
                                state = 3;
                                current = closure.var2_create_attribute_qname;
                                pos = (pos + 1);
                                return true;
                            // Final state: reads the value only when the third item is requested.
                            case 3:
                                state = 0;
                                // Takes the first FirmPAN child of the firm element and converts
                                // it to a string as it is. The result for a missing child depends
                                // on First and NodeToString.
                                current = Altova.CoreTypes.NodeToString(((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("FirmPAN", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))));
                                pos = (pos + 1);
                                return true;
                        }
                    }
                    return false;
                }
                public void Dispose() {
                }
            }
        }
        
        private partial class seq635_seq_ : System.Collections.IEnumerable {
            /// <summary>
            /// The two attribute nodes for the second data cell, in yield order.
            /// </summary>
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            /// <summary>
            /// The firm element the second cell reads from.
            /// </summary>
            private Altova.Mapforce.IMFNode var3_current;
            /// <summary>
            /// Stores the inputs only. Nothing is read from the firm element until the sequence is
            /// enumerated.
            /// </summary>
            public seq635_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
                this.var3_current = var3_current;
            }
            /// <summary>
            /// Returns a new enumerator on each call, so the cell content can be walked more than
            /// once.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator() {
                return new MappingMapToExcel_file_3.seq635_seq_.Enumerator(this);
            }
        }
    }
}
