/*
 * Lazily builds sequences of nodes and text from an income-tax XML source, pairing five fixed
 * column labels with values read from each SpecifiedPerson element, plus two sequences that render
 * special-rate amounts. Each nested class stores its constructor arguments and gives each
 * GetEnumerator call a fresh enumerator, so values are read only when an enumerator reaches the
 * step that needs them. Every enumerator is a switch-driven state machine: a MoveNext call runs
 * one case, stores one item in current, raises pos and sets the next state, and state 0 matches no
 * case, so the next call returns false. seq1669_join yields a Minor attribute, a captured element,
 * one label element built through seq1670_seq_ and its cell sequences, then one element per
 * SpecifiedPerson built through seq1676_join and its cell sequences. seq1668_filter keeps only the
 * ITR2 elements that contain a ScheduleSPI child.
 */
namespace XmlToDataSet {
    using System.Linq;
    using System.Collections.Generic;
    using System.Xml.Schema;
    using System.Xml.XPath;
    
    #pragma warning disable 219

    public partial class MappingMapToExcel_file_2 : Altova.TraceProvider {
        private partial class seq1666_seq_ : System.Collections.IEnumerable {
            private partial class Enumerator : Altova.Mapforce.IMFEnumerator {
                /// <summary>
                /// Yields three items over three calls: the captured attribute node, a new
                /// attribute named by var2_create_qname whose value is the text n, and a text value
                /// taken from the first SplRateInc child of var3_current. The fourth call finds
                /// state 0, which no case handles, so the loop breaks and false is returned.
                /// </summary>
                public bool MoveNext() {
                    while (true) {
                        switch (state) {
                            // State 1 is the starting value. The next state is stored before
                            // current is set and the method returns, so the following call resumes
                            // at the next case instead of repeating this one.
                            case 1: // after yield 1
                                state = 2; // WHILE
                                current = (closure.var1_create_attribute_qname);
                                pos++;
                                return true; // yield
                            case 2: // after yield 2
                                state = 3; // WHILE
                                current = (Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box(@"n")));
                                pos++;
                                return true; // yield
                            case 3: // after yield 3
                                state = 0; // WHILE
                                // The SplRateInc text goes through a fixed chain: node text,
                                // parsed decimal, integer, unsigned long, back to decimal, then
                                // double, then string. A text such as 40 holds the whole number 40
                                // at every step before it becomes text again; rounding and
                                // formatting are left to the conversion helpers.
                                current = (Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"SplRateInc", @"http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))))));
                                pos++;
                                return true; // yield
                        }
                        // Reached only when state matches no case, which after the third yield
                        // means state 0; leaving the loop here ends the sequence.
                        break;
                    }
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
        /// Same three-item sequence as seq1666_seq_, except that the third item is read from
        /// SplRateIncTax. The three captured values are shared by every enumerator this sequence
        /// creates.
        /// </summary>
        private class seq1667_seq_ : System.Collections.IEnumerable {
            Altova.Mapforce.IMFNode var1_create_attribute_qname;
            Altova.Types.QName var2_create_qname;
            Altova.Mapforce.IMFNode var3_current;

            /// <summary>
            /// Stores the arguments unchanged; none of them is read until an enumerator reaches the
            /// case that uses it.
            /// </summary>
            public seq1667_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_qname = var2_create_qname;
                this.var3_current = var3_current;
            }

            /// <summary>
            /// Each call returns a new enumerator that starts at state 1, so two walks of the same
            /// sequence keep separate progress.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }

            private class Enumerator : Altova.Mapforce.IMFEnumerator {
                /// <summary>
                /// The item produced by the latest successful MoveNext; it keeps that value after
                /// the sequence has ended.
                /// </summary>
                object current;
                /// <summary>
                /// Number of items yielded so far: 0 before the first call, 1 after the first
                /// yield.
                /// </summary>
                int pos;
                /// <summary>
                /// Link back to the owning sequence, through which the enumerator reads the
                /// captured values.
                /// </summary>
                seq1667_seq_ closure;
                /// <summary>
                /// 1 means not started; 0 means finished, because no case in MoveNext handles it.
                /// </summary>
                int state = /* initial */ 1;

                public Enumerator(seq1667_seq_ closure) {
                    this.closure = closure;
                }

                /// <summary>
                /// Sets state to 0 rather than 1, so a MoveNext after Reset returns false instead
                /// of starting over; pos goes back to 0.
                /// </summary>
                public void Reset() {
                    state = 0; // initial
                    pos = 0;
                }

                /// <summary>
                /// Reports pos; after the second successful MoveNext it returns 2.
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
                /// Three calls yield the captured attribute, the n attribute and the converted
                /// SplRateIncTax text; the fourth returns false.
                /// </summary>
                public bool MoveNext() {
                    while (true) {
                        switch (state) {
                            case 1: // after yield 1
                                state = 2; // WHILE
                                current = (closure.var1_create_attribute_qname);
                                pos++;
                                return true; // yield
                            case 2: // after yield 2
                                state = 3; // WHILE
                                current = (Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box(@"n")));
                                pos++;
                                return true; // yield
                            // Last step: state 0 is set here, so this is the final yield.
                            case 3: // after yield 3
                                state = 0; // WHILE
                                // Same conversion chain as for SplRateInc, applied to the first
                                // SplRateIncTax child of var3_current.
                                current = (Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"SplRateIncTax", @"http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))))));
                                pos++;
                                return true; // yield
                        }
                        break;
                    }
                    return false;
                }

                /// <summary>
                /// Nothing to release, as no inner enumerator is opened.
                /// </summary>
                public void Dispose() {
                }
            }
        }

        /// <summary>
        /// Narrows a sequence to the ITR2 elements under its first node that have at least one
        /// ScheduleSPI child.
        /// </summary>
        private class seq1668_filter : System.Collections.IEnumerable {
            /// <summary>
            /// Input sequence; only its first item is used, as the parent whose ITR2 children are
            /// scanned.
            /// </summary>
            System.Collections.IEnumerable var1_filter_elements_qname;

            public seq1668_filter(System.Collections.IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }

            /// <summary>
            /// A new enumerator each time, so the child scan starts fresh on every walk.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }

            private class Enumerator : Altova.Mapforce.IMFEnumerator {
                object current;
                int pos;
                seq1668_filter closure;
                /// <summary>
                /// Live enumerator over the ITR2 children. It is kept between MoveNext calls so the
                /// scan resumes where it stopped, and it is released at loop end or in Dispose.
                /// </summary>
                System.Collections.IEnumerator var2_filter_elements_qname;
                int state = /* initial */ 1;

                public Enumerator(seq1668_filter closure) {
                    this.closure = closure;
                }

                /// <summary>
                /// After Reset the state is 0, so MoveNext returns false; the child enumerator is
                /// not released here.
                /// </summary>
                public void Reset() {
                    state = 0; // initial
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
                /// Case 1 opens the child enumerator once and uses continue to enter case 2 in the
                /// same call. Case 2 advances it and returns from inside the while loop on each
                /// match, so the next call continues the same scan. When the children run out, case
                /// 3 releases the enumerator and returns false.
                /// </summary>
                public bool MoveNext() {
                    while (true) {
                        switch (state) {
                            case 1: // initial
                                state = 2; // WHILE
                                // The first input item is cast to a node and its ITR2 children are
                                // enumerated; continue re-enters the switch at once so the first
                                // call can already yield a match.
                                var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ITR2", @"http://incometaxindiaefiling.gov.in/ITR2"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                                continue;
                            case 2: // after yield 1
                                while (var2_filter_elements_qname.MoveNext()) {
                                    // An ITR2 element qualifies only when it has a ScheduleSPI
                                    // child; elements without one are skipped and are not counted
                                    // in pos.
                                    if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleSPI", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) {
                                        // The ITR2 element itself is yielded, not its ScheduleSPI
                                        // child.
                                        current = (var2_filter_elements_qname.Current);
                                        pos++;
                                        return true; // yield
                                    }
                                }
                                // Reached when no ITR2 children remain. With three ITR2 children
                                // of which one has ScheduleSPI, there is one yield and then this
                                // exit on the following call.
                                state = 3; // FOREACH
                                continue;
                            case 3: // loop end
                                state = 0; // initial
                                // begin Dispose
                                Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                                var2_filter_elements_qname = null;
                                // end Dispose
                                return false; // break
                        }
                        break;
                    }
                    return false;
                }

                /// <summary>
                /// Covers a caller that stops before the end, when the enumerator opened in case 1
                /// would still be open. If MoveNext never ran, the field is still null.
                /// </summary>
                public void Dispose() {
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                    var2_filter_elements_qname = null;
                }
            }
        }

        /// <summary>
        /// Produces the children of one output element: an attribute with the value Minor, a
        /// ready-made element, one label element, then one element per SpecifiedPerson found in the
        /// source.
        /// </summary>
        private class seq1669_join : System.Collections.IEnumerable {
            /// <summary>
            /// Name of the attribute that gets the value Minor.
            /// </summary>
            Altova.Types.QName var1_create_qname;
            /// <summary>
            /// Element yielded unchanged as the second item.
            /// </summary>
            Altova.Mapforce.IMFNode var2_create_element_qname;
            /// <summary>
            /// Name given both to the label element and to every per-person element, so they all
            /// share one element name.
            /// </summary>
            Altova.Types.QName var3_create_qname;
            /// <summary>
            /// Name of every cell element inside both the label element and the per-person
            /// elements.
            /// </summary>
            Altova.Types.QName var4_create_qname;
            /// <summary>
            /// Attribute shared by all five label cells and by the first four cells of each
            /// per-person element.
            /// </summary>
            Altova.Mapforce.IMFNode var5_create_attribute_qname;
            /// <summary>
            /// This and the next four attributes are column-specific, in label order: PersonName,
            /// PAN, RelationShip, Nature, Amount. Each one is paired with the same column in the
            /// label cells and in the person cells.
            /// </summary>
            Altova.Mapforce.IMFNode var6_create_attribute_qname;
            Altova.Mapforce.IMFNode var7_create_attribute_qname;
            Altova.Mapforce.IMFNode var8_create_attribute_qname;
            Altova.Mapforce.IMFNode var9_create_attribute_qname;
            Altova.Mapforce.IMFNode var10_create_attribute_qname;
            /// <summary>
            /// Source node; its first ScheduleSPI child supplies the SpecifiedPerson elements.
            /// </summary>
            Altova.Mapforce.IMFNode var11_current;
            /// <summary>
            /// Name passed only to the fifth cell of each per-person element.
            /// </summary>
            Altova.Types.QName var13_create_qname;

            public seq1669_join(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_element_qname, Altova.Types.QName var3_create_qname, Altova.Types.QName var4_create_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_current, Altova.Types.QName var13_create_qname)
            {
                this.var1_create_qname = var1_create_qname;
                this.var2_create_element_qname = var2_create_element_qname;
                this.var3_create_qname = var3_create_qname;
                this.var4_create_qname = var4_create_qname;
                this.var5_create_attribute_qname = var5_create_attribute_qname;
                this.var6_create_attribute_qname = var6_create_attribute_qname;
                this.var7_create_attribute_qname = var7_create_attribute_qname;
                this.var8_create_attribute_qname = var8_create_attribute_qname;
                this.var9_create_attribute_qname = var9_create_attribute_qname;
                this.var10_create_attribute_qname = var10_create_attribute_qname;
                this.var11_current = var11_current;
                this.var13_create_qname = var13_create_qname;
            }

            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }

            private class Enumerator : Altova.Mapforce.IMFEnumerator {
                object current;
                int pos;
                seq1669_join closure;
                /// <summary>
                /// Enumerator over the SpecifiedPerson elements. It is opened in state 4 and stays
                /// live until loop end or Dispose.
                /// </summary>
                System.Collections.IEnumerator var12_filter_elements_qname;
                int state = /* initial */ 1;

                public Enumerator(seq1669_join closure) {
                    this.closure = closure;
                }

                public void Reset() {
                    state = 0; // initial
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
                /// Yields, in order: the Minor attribute, the captured element, the label element,
                /// then one element per SpecifiedPerson. With two SpecifiedPerson elements that is
                /// five items, and the sixth call returns false.
                /// </summary>
                public bool MoveNext() {
                    while (true) {
                        switch (state) {
                            case 1: // after yield 1
                                state = 2; // WHILE
                                // The attribute value is the fixed text Minor.
                                current = (Altova.Functions.Core.CreateAttribute(closure.var1_create_qname, Altova.Functions.Core.Box(@"Minor")));
                                pos++;
                                return true; // yield
                            case 2: // after yield 2
                                state = 3; // WHILE
                                current = (closure.var2_create_element_qname);
                                pos++;
                                return true; // yield
                            case 3: // after yield 3
                                state = 4; // WHILE
                                // The label element's content comes from seq1670_seq_, which
                                // yields five cells labelled PersonName, PAN, RelationShip, Nature
                                // and Amount. The content is built only when the element's
                                // children are walked.
                                current = (Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1670_seq_(closure.var4_create_qname, closure.var5_create_attribute_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname)));
                                pos++;
                                return true; // yield
                            case 4: // after yield 4
                                state = 5; // WHILE
                                // Takes the first ScheduleSPI child of var11_current and
                                // enumerates its SpecifiedPerson children. The continue moves to
                                // state 5 within the same call, so the fourth call can already
                                // yield a person element or end the sequence.
                                var12_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"SpecifiedPerson", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleSPI", @"http://incometaxindiaefiling.gov.in/master"), closure.var11_current))).GetEnumerator();
                                continue;
                            case 5: // after yield 5
                                // State stays 5 so that each call pulls the next person. With no
                                // SpecifiedPerson, the first check moves to state 6 and the
                                // sequence ends after three items.
                                state = 5; // FOREACH
                                if (!var12_filter_elements_qname.MoveNext()) {
                                    state = 6; // FOREACH
                                    continue;
                                }
                                // The shared attribute and the PersonName column attribute are
                                // passed in swapped order compared with the label call, so that
                                // seq1676_join receives the column attribute first. Each element
                                // wraps the SpecifiedPerson currently under the enumerator.
                                current = (Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1676_join(closure.var4_create_qname, closure.var6_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var12_filter_elements_qname.Current, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var13_create_qname)));
                                pos++;
                                return true; // yield
                            case 6: // loop end
                                state = 0; // initial
                                // begin Dispose
                                Altova.Mapforce.MFEnumerator.Dispose(var12_filter_elements_qname);
                                var12_filter_elements_qname = null;
                                // end Dispose
                                return false;
                        }
                        break;
                    }
                    return false;
                }

                /// <summary>
                /// Releases the person enumerator when the caller stops early; it is null if state
                /// 4 was never reached or the loop already ended.
                /// </summary>
                public void Dispose() {
                    Altova.Mapforce.MFEnumerator.Dispose(var12_filter_elements_qname);
                    var12_filter_elements_qname = null;
                }
            }
        }

        /// <summary>
        /// Content of the label element: five cells, all named by var1_create_qname, each built
        /// from the shared attribute var2, one column attribute and a fixed label text.
        /// </summary>
        private class seq1670_seq_ : System.Collections.IEnumerable {
            Altova.Types.QName var1_create_qname;
            Altova.Mapforce.IMFNode var2_create_attribute_qname;
            Altova.Mapforce.IMFNode var3_create_attribute_qname;
            Altova.Mapforce.IMFNode var4_create_attribute_qname;
            Altova.Mapforce.IMFNode var5_create_attribute_qname;
            Altova.Mapforce.IMFNode var6_create_attribute_qname;
            Altova.Mapforce.IMFNode var7_create_attribute_qname;

            /// <summary>
            /// The parameters arrive in the order shared cell name, shared attribute, then the
            /// column attributes for PersonName, PAN, RelationShip, Nature and Amount.
            /// </summary>
            public seq1670_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname)
            {
                this.var1_create_qname = var1_create_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
                this.var3_create_attribute_qname = var3_create_attribute_qname;
                this.var4_create_attribute_qname = var4_create_attribute_qname;
                this.var5_create_attribute_qname = var5_create_attribute_qname;
                this.var6_create_attribute_qname = var6_create_attribute_qname;
                this.var7_create_attribute_qname = var7_create_attribute_qname;
            }

            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }

            private class Enumerator : Altova.Mapforce.IMFEnumerator {
                object current;
                int pos;
                seq1670_seq_ closure;
                int state = /* initial */ 1;

                public Enumerator(seq1670_seq_ closure) {
                    this.closure = closure;
                }

                public void Reset() {
                    state = 0; // initial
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
                /// Five calls yield five cells, each pairing a column attribute with its label:
                /// var3 with PersonName, var4 with PAN, var5 with RelationShip, var6 with Nature,
                /// var7 with Amount. The sixth call returns false.
                /// </summary>
                public bool MoveNext() {
                    while (true) {
                        switch (state) {
                            case 1: // after yield 1
                                state = 2; // WHILE
                                current = (Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1671_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname)));
                                pos++;
                                return true; // yield
                            case 2: // after yield 2
                                state = 3; // WHILE
                                current = (Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1672_seq_(closure.var2_create_attribute_qname, closure.var4_create_attribute_qname)));
                                pos++;
                                return true; // yield
                            case 3: // after yield 3
                                state = 4; // WHILE
                                current = (Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1673_seq_(closure.var2_create_attribute_qname, closure.var5_create_attribute_qname)));
                                pos++;
                                return true; // yield
                            case 4: // after yield 4
                                state = 5; // WHILE
                                current = (Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1674_seq_(closure.var2_create_attribute_qname, closure.var6_create_attribute_qname)));
                                pos++;
                                return true; // yield
                            case 5: // after yield 5
                                // Final cell: state 0 is set, so the next call ends the sequence.
                                state = 0; // WHILE
                                current = (Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1675_seq_(closure.var2_create_attribute_qname, closure.var7_create_attribute_qname)));
                                pos++;
                                return true; // yield
                        }
                        break;
                    }
                    return false;
                }

                public void Dispose() {
                }
            }
        }

        /// <summary>
        /// Content of the PersonName label cell: the shared attribute, the column attribute, then
        /// the label text.
        /// </summary>
        private class seq1671_seq_ : System.Collections.IEnumerable {
            Altova.Mapforce.IMFNode var1_create_attribute_qname;
            Altova.Mapforce.IMFNode var2_create_attribute_qname;

            public seq1671_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }

            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }

            private class Enumerator : Altova.Mapforce.IMFEnumerator {
                object current;
                int pos;
                seq1671_seq_ closure;
                int state = /* initial */ 1;

                public Enumerator(seq1671_seq_ closure) {
                    this.closure = closure;
                }

                public void Reset() {
                    state = 0; // initial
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
                /// Three calls yield two attribute nodes followed by the text PersonName; the
                /// fourth returns false.
                /// </summary>
                public bool MoveNext() {
                    while (true) {
                        switch (state) {
                            case 1: // after yield 1
                                state = 2; // WHILE
                                current = (closure.var1_create_attribute_qname);
                                pos++;
                                return true; // yield
                            case 2: // after yield 2
                                state = 3; // WHILE
                                current = (closure.var2_create_attribute_qname);
                                pos++;
                                return true; // yield
                            case 3: // after yield 3
                                state = 0; // WHILE
                                current = (@"PersonName");
                                pos++;
                                return true; // yield
                        }
                        break;
                    }
                    return false;
                }

                public void Dispose() {
                }
            }
        }

        /// <summary>
        /// Content of the PAN label cell, with the same shape as seq1671_seq_.
        /// </summary>
        private class seq1672_seq_ : System.Collections.IEnumerable {
            Altova.Mapforce.IMFNode var1_create_attribute_qname;
            Altova.Mapforce.IMFNode var2_create_attribute_qname;

            public seq1672_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }

            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }

            private class Enumerator : Altova.Mapforce.IMFEnumerator {
                object current;
                int pos;
                seq1672_seq_ closure;
                int state = /* initial */ 1;

                public Enumerator(seq1672_seq_ closure) {
                    this.closure = closure;
                }

                public void Reset() {
                    state = 0; // initial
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
                /// Yields the shared attribute, the PAN column attribute and the text PAN, then
                /// ends.
                /// </summary>
                public bool MoveNext() {
                    while (true) {
                        switch (state) {
                            case 1: // after yield 1
                                state = 2; // WHILE
                                current = (closure.var1_create_attribute_qname);
                                pos++;
                                return true; // yield
                            case 2: // after yield 2
                                state = 3; // WHILE
                                current = (closure.var2_create_attribute_qname);
                                pos++;
                                return true; // yield
                            case 3: // after yield 3
                                state = 0; // WHILE
                                current = (@"PAN");
                                pos++;
                                return true; // yield
                        }
                        break;
                    }
                    return false;
                }

                public void Dispose() {
                }
            }
        }

        /// <summary>
        /// Content of the RelationShip label cell.
        /// </summary>
        private class seq1673_seq_ : System.Collections.IEnumerable {
            Altova.Mapforce.IMFNode var1_create_attribute_qname;
            Altova.Mapforce.IMFNode var2_create_attribute_qname;

            public seq1673_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }

            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }

            private class Enumerator : Altova.Mapforce.IMFEnumerator {
                object current;
                int pos;
                seq1673_seq_ closure;
                int state = /* initial */ 1;

                public Enumerator(seq1673_seq_ closure) {
                    this.closure = closure;
                }

                public void Reset() {
                    state = 0; // initial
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
                /// Yields two attributes and the text RelationShip; the fourth call returns false.
                /// </summary>
                public bool MoveNext() {
                    while (true) {
                        switch (state) {
                            case 1: // after yield 1
                                state = 2; // WHILE
                                current = (closure.var1_create_attribute_qname);
                                pos++;
                                return true; // yield
                            case 2: // after yield 2
                                state = 3; // WHILE
                                current = (closure.var2_create_attribute_qname);
                                pos++;
                                return true; // yield
                            case 3: // after yield 3
                                state = 0; // WHILE
                                current = (@"RelationShip");
                                pos++;
                                return true; // yield
                        }
                        break;
                    }
                    return false;
                }

                public void Dispose() {
                }
            }
        }

        /// <summary>
        /// Content of the Nature label cell.
        /// </summary>
        private class seq1674_seq_ : System.Collections.IEnumerable {
            Altova.Mapforce.IMFNode var1_create_attribute_qname;
            Altova.Mapforce.IMFNode var2_create_attribute_qname;

            public seq1674_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }

            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }

            private class Enumerator : Altova.Mapforce.IMFEnumerator {
                object current;
                int pos;
                seq1674_seq_ closure;
                int state = /* initial */ 1;

                public Enumerator(seq1674_seq_ closure) {
                    this.closure = closure;
                }

                public void Reset() {
                    state = 0; // initial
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
                /// Yields two attributes and the text Nature, then ends.
                /// </summary>
                public bool MoveNext() {
                    while (true) {
                        switch (state) {
                            case 1: // after yield 1
                                state = 2; // WHILE
                                current = (closure.var1_create_attribute_qname);
                                pos++;
                                return true; // yield
                            case 2: // after yield 2
                                state = 3; // WHILE
                                current = (closure.var2_create_attribute_qname);
                                pos++;
                                return true; // yield
                            case 3: // after yield 3
                                state = 0; // WHILE
                                current = (@"Nature");
                                pos++;
                                return true; // yield
                        }
                        break;
                    }
                    return false;
                }

                public void Dispose() {
                }
            }
        }

        /// <summary>
        /// Content of the Amount label cell.
        /// </summary>
        private class seq1675_seq_ : System.Collections.IEnumerable {
            Altova.Mapforce.IMFNode var1_create_attribute_qname;
            Altova.Mapforce.IMFNode var2_create_attribute_qname;

            public seq1675_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }

            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }

            private class Enumerator : Altova.Mapforce.IMFEnumerator {
                object current;
                int pos;
                seq1675_seq_ closure;
                int state = /* initial */ 1;

                public Enumerator(seq1675_seq_ closure) {
                    this.closure = closure;
                }

                public void Reset() {
                    state = 0; // initial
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
                /// Yields two attributes and the text Amount; state 0 after the third item ends the
                /// sequence.
                /// </summary>
                public bool MoveNext() {
                    while (true) {
                        switch (state) {
                            case 1: // after yield 1
                                state = 2; // WHILE
                                current = (closure.var1_create_attribute_qname);
                                pos++;
                                return true; // yield
                            case 2: // after yield 2
                                state = 3; // WHILE
                                current = (closure.var2_create_attribute_qname);
                                pos++;
                                return true; // yield
                            case 3: // after yield 3
                                state = 0; // WHILE
                                current = (@"Amount");
                                pos++;
                                return true; // yield
                        }
                        break;
                    }
                    return false;
                }

                public void Dispose() {
                }
            }
        }

        /// <summary>
        /// Content of one per-person element: up to five cells for one SpecifiedPerson, in the same
        /// column order as the labels.
        /// </summary>
        private class seq1676_join : System.Collections.IEnumerable {
            Altova.Types.QName var1_create_qname;
            /// <summary>
            /// Column attribute for the name cell.
            /// </summary>
            Altova.Mapforce.IMFNode var2_create_attribute_qname;
            /// <summary>
            /// Shared attribute, passed second to the first four cells.
            /// </summary>
            Altova.Mapforce.IMFNode var3_create_attribute_qname;
            /// <summary>
            /// SpecifiedPerson element that supplies the cell values.
            /// </summary>
            Altova.Mapforce.IMFNode var4_current;
            /// <summary>
            /// This and the next three fields are the column attributes for PAN, RelationShip,
            /// Nature and Amount.
            /// </summary>
            Altova.Mapforce.IMFNode var5_create_attribute_qname;
            Altova.Mapforce.IMFNode var6_create_attribute_qname;
            Altova.Mapforce.IMFNode var7_create_attribute_qname;
            Altova.Mapforce.IMFNode var8_create_attribute_qname;
            /// <summary>
            /// Name passed to the fifth cell, where the other cells receive the shared attribute
            /// var3.
            /// </summary>
            Altova.Types.QName var9_create_qname;

            public seq1676_join(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, Altova.Mapforce.IMFNode var4_current, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Types.QName var9_create_qname)
            {
                this.var1_create_qname = var1_create_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
                this.var3_create_attribute_qname = var3_create_attribute_qname;
                this.var4_current = var4_current;
                this.var5_create_attribute_qname = var5_create_attribute_qname;
                this.var6_create_attribute_qname = var6_create_attribute_qname;
                this.var7_create_attribute_qname = var7_create_attribute_qname;
                this.var8_create_attribute_qname = var8_create_attribute_qname;
                this.var9_create_qname = var9_create_qname;
            }

            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }

            private class Enumerator : Altova.Mapforce.IMFEnumerator {
                object current;
                int pos;
                seq1676_join closure;
                int state = /* initial */ 1;

                public Enumerator(seq1676_join closure) {
                    this.closure = closure;
                }

                public void Reset() {
                    state = 0; // initial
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
                /// Yields the name cell, then the PAN cell only when the person has one, then three
                /// more cells. A person with PANofSpecPerson gives five items; a person without one
                /// gives four.
                /// </summary>
                public bool MoveNext() {
                    while (true) {
                        switch (state) {
                            case 1: // after yield 1
                                state = 2; // WHILE
                                current = (Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1677_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current)));
                                pos++;
                                return true; // yield
                            case 2: // after yield 2
                                // State is set to 5 before the test, so both outcomes resume at
                                // case 5. The continue re-enters the switch and yields the next
                                // cell in the same call, so no empty item appears. States 3 and 4
                                // are never set or handled.
                                state = 5; // WHILE
                                // Tests for a PANofSpecPerson child of the current person.
                                if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"PANofSpecPerson", @"http://incometaxindiaefiling.gov.in/master"), closure.var4_current))) {
                                    continue;
                                }
                                current = (Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1678_seq_(closure.var5_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current)));
                                pos++;
                                return true; // yield
                            case 5: // after yield 5
                                state = 6; // WHILE
                                // Third column cell, built from the RelationShip column attribute.
                                current = (Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1679_seq_(closure.var6_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current)));
                                pos++;
                                return true; // yield
                            case 6: // after yield 6
                                state = 7; // WHILE
                                current = (Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1680_seq_(closure.var7_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current)));
                                pos++;
                                return true; // yield
                            case 7: // after yield 7
                                state = 0; // WHILE
                                // Fifth cell: it receives var9_create_qname in place of the shared
                                // attribute that the other cells get.
                                current = (Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1681_seq_(closure.var8_create_attribute_qname, closure.var9_create_qname, closure.var4_current)));
                                pos++;
                                return true; // yield
                        }
                        break;
                    }
                    return false;
                }

                public void Dispose() {
                }
            }
        }

        /// <summary>
        /// Content of the name cell for one person: the column attribute, the shared attribute,
        /// then the text of the first SpecifiedPersonName child.
        /// </summary>
        private class seq1677_seq_ : System.Collections.IEnumerable {
            Altova.Mapforce.IMFNode var1_create_attribute_qname;
            Altova.Mapforce.IMFNode var2_create_attribute_qname;
            Altova.Mapforce.IMFNode var3_current;

            public seq1677_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
                this.var3_current = var3_current;
            }

            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }

            private class Enumerator : Altova.Mapforce.IMFEnumerator {
                object current;
                int pos;
                seq1677_seq_ closure;
                int state = /* initial */ 1;

                public Enumerator(seq1677_seq_ closure) {
                    this.closure = closure;
                }

                public void Reset() {
                    state = 0; // initial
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
                /// Yields two attribute nodes and the person-name text; the fourth call returns
                /// false.
                /// </summary>
                public bool MoveNext() {
                    while (true) {
                        switch (state) {
                            case 1: // after yield 1
                                state = 2; // WHILE
                                current = (closure.var1_create_attribute_qname);
                                pos++;
                                return true; // yield
                            case 2: // after yield 2
                                state = 3; // WHILE
                                current = (closure.var2_create_attribute_qname);
                                pos++;
                                return true; // yield
                            case 3: // after yield 3
                                state = 0; // WHILE
                                // Text of the first SpecifiedPersonName child, passed on without
                                // the numeric conversion used for the rate values.
                                current = (Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"SpecifiedPersonName", @"http://incometaxindiaefiling.gov.in/master"), closure.var3_current))));
                                pos++;
                                return true; // yield
                        }
                        break;
                    }
                    return false;
                }

                public void Dispose() {
                }
            }
        }

        private partial class seq1678_seq_ : System.Collections.IEnumerable {
            /// <summary>
            /// PAN column attribute for the PAN cell of one person; this sequence is created only
            /// when PANofSpecPerson exists.
            /// </summary>
            Altova.Mapforce.IMFNode var1_create_attribute_qname;
            /// <summary>
            /// Shared attribute, yielded after the column attribute.
            /// </summary>
            Altova.Mapforce.IMFNode var2_create_attribute_qname;
            /// <summary>
            /// SpecifiedPerson element that supplies the PAN value.
            /// </summary>
            Altova.Mapforce.IMFNode var3_current;

            /// <summary>
            /// Stores the three values for lazy use by its enumerators.
            /// </summary>
            public seq1678_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
                this.var3_current = var3_current;
            }

            /// <summary>
            /// A new enumerator per call, so each walk of the PAN cell starts from its first item.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }

            private partial class Enumerator : Altova.Mapforce.IMFEnumerator {
                /// <summary>
                /// Item produced by the latest successful MoveNext.
                /// </summary>
                object current;
                /// <summary>
                /// Count of items yielded so far.
                /// </summary>
                int pos;
                /// <summary>
                /// Owning sequence, through which the captured attributes and person node are read.
                /// </summary>
                seq1678_seq_ closure;
            }
        }
    }
}
