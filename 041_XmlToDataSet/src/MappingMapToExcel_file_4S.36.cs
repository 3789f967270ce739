/*
 * Builds part of an XML output tree from an input tree, using lazy enumerators whose MoveNext
 * methods run as small state machines. seq424_filter walks the ITR4S children of one input node
 * and keeps only those that have a Schedule80G child. seq425_join emits a fixed attribute, a
 * pre-built node, one element holding nine fixed-label elements (seq426_seq_ with seq427_seq_ to
 * seq435_seq_), and then one element per DoneeWithPan node found under the context node. Each
 * sequence class only stores its constructor arguments, and nothing is computed until a caller
 * enumerates it. Every enumerator tracks its resume point in a state field, where 0 means
 * finished.
 */
namespace XmlToDataSet {
    using System.Collections;
    using System.Data.SqlTypes;
    using Altova;
    using Altova.Mapforce;
    using Altova.Functions;
    
    public partial class MappingMapToExcel_file_4S : TraceProvider {
        private partial class seq424_filter : System.Collections.IEnumerable {
            private partial class Enumerator : IMFEnumerator {
                /// <summary>
                /// Returns true once for each kept ITR4S element, in input order. The first call
                /// builds the inner enumerator, and later calls resume the scan after the last
                /// element returned. For example, if the first node has three ITR4S children and
                /// only the second has a Schedule80G child, the first call returns true with that
                /// child and the second call returns false.
                /// </summary>
                public bool MoveNext() {
                    // State 0 is terminal, so once the scan has finished or Reset has run, the
                    // loop body is skipped and the method falls through to return false.
                    while (state != 0) {
                        switch (state) {
                            // State 1 is the first call and breaks out of the switch so that the
                            // inner enumerator is built below.
                            case 1:
                                break;
                            // State 2 resumes the search loop without rebuilding the inner
                            // enumerator, so no ITR4S element is visited twice.
                            case 2:
                                goto LabelRepeat0;
                            // State 3 means the inner enumerator is exhausted, so control goes
                            // straight to cleanup.
                            case 3:
                                goto LabelNull2;
                        }
                        // Setting state 2 before the enumerator exists makes the next call resume
                        // at LabelRepeat0 and not rebuild it.
                        state = 2;
                        // Only the first node of the closure's sequence is searched, because
                        // Core.First picks one node. Any later nodes in that sequence are ignored.
                        var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4S", "http://incometaxindiaefiling.gov.in/ITR4S"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                    LabelRepeat0:
                        while (true) {
                            state = 2;
                            // On exhaustion the state is set to 3 before the jump, so a call that
                            // arrives between the jump and cleanup would still end in cleanup.
                            if (!var2_filter_elements_qname.MoveNext()) { state = 3; goto LabelNull2; }
                            // This is the filter condition: an ITR4S element is kept only when its
                            // Schedule80G child sequence is not empty. Otherwise the loop advances
                            // to the next child.
                            if (Core.Exists(Core.FilterElements(Core.CreateQName("Schedule80G", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current))) { break; }
                            state = 2;
                        }
                        // The kept element becomes Current and pos counts it, so Position is 1
                        // after the first success, 2 after the second, and so on.
                        current = var2_filter_elements_qname.Current;
                        pos++;
                        return true;
                    // The cleanup path sets state 0 so further calls return false, then releases
                    // the inner enumerator and drops the reference to it.
                    LabelNull2:
                        state = 0;
                        MFEnumerator.Dispose(var2_filter_elements_qname);
                        var2_filter_elements_qname = null;
                        return false;
                    }
                    // This is reached only when MoveNext is called with state already 0.
                    return false;
                }
                /// <summary>
                /// Releases the inner enumerator when a caller stops enumerating early. Clearing
                /// the field stops the finished scan from holding it.
                /// </summary>
                public void Dispose() {
                    MFEnumerator.Dispose(var2_filter_elements_qname);
                    var2_filter_elements_qname = null;
                }
            }
        }

        /// <summary>
        /// Lazy sequence that emits the content of one output element: a fixed attribute, a
        /// ready-made node, one element of nine labelled children, and one element per DoneeWithPan
        /// node under the context node's Schedule80G/Don100PercentApprReqd path.
        /// </summary>
        private class seq425_join : System.Collections.IEnumerable {
            /// <summary>
            /// Name of the attribute created with the fixed value 80G100R as the first item.
            /// </summary>
            private Altova.Types.QName var1_create_qname;
            /// <summary>
            /// Node returned unchanged as the second item. The same instance is returned by every
            /// enumerator of this sequence.
            /// </summary>
            private IMFNode var2_create_element_qname;
            /// <summary>
            /// Element name used for the third item and for every element built from a DoneeWithPan
            /// node.
            /// </summary>
            private Altova.Types.QName var3_create_qname;
            /// <summary>
            /// Element name handed to both seq426_seq_ and seq436_seq_ for their inner elements.
            /// </summary>
            private Altova.Types.QName var4_create_qname;
            /// <summary>
            /// This field and var6 to var14 are the attribute nodes shared by the inner elements.
            /// seq426_seq_ receives all ten in order, while seq436_seq_ receives var7, var5 and
            /// then var8 to var14, so var6 reaches only the labelled element.
            /// </summary>
            private IMFNode var5_create_attribute_qname;
            private IMFNode var6_create_attribute_qname;
            private IMFNode var7_create_attribute_qname;
            private IMFNode var8_create_attribute_qname;
            private IMFNode var9_create_attribute_qname;
            private IMFNode var10_create_attribute_qname;
            private IMFNode var11_create_attribute_qname;
            private IMFNode var12_create_attribute_qname;
            private IMFNode var13_create_attribute_qname;
            private IMFNode var14_create_attribute_qname;
            /// <summary>
            /// Context node whose first Schedule80G, then first Don100PercentApprReqd, is searched
            /// for DoneeWithPan children when enumeration reaches that step.
            /// </summary>
            private IMFNode var15_current;
            /// <summary>
            /// Only stores the arguments. Nodes and child sequences are created later, during
            /// MoveNext, and anew on each enumeration.
            /// </summary>
            public seq425_join(Altova.Types.QName var1_create_qname, IMFNode var2_create_element_qname, Altova.Types.QName var3_create_qname, Altova.Types.QName var4_create_qname, IMFNode var5_create_attribute_qname, IMFNode var6_create_attribute_qname, IMFNode var7_create_attribute_qname, IMFNode var8_create_attribute_qname, IMFNode var9_create_attribute_qname, IMFNode var10_create_attribute_qname, IMFNode var11_create_attribute_qname, IMFNode var12_create_attribute_qname, IMFNode var13_create_attribute_qname, IMFNode var14_create_attribute_qname, IMFNode var15_current) {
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
                this.var11_create_attribute_qname = var11_create_attribute_qname;
                this.var12_create_attribute_qname = var12_create_attribute_qname;
                this.var13_create_attribute_qname = var13_create_attribute_qname;
                this.var14_create_attribute_qname = var14_create_attribute_qname;
                this.var15_current = var15_current;
            }

            /// <summary>
            /// Each call returns a fresh enumerator that starts at state 1 and reads this
            /// instance's fields, so several enumerations can run side by side.
            /// </summary>
            public IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }

            private class Enumerator : IMFEnumerator {
                private object current = null;
                /// <summary>
                /// Count of items returned so far, exposed through Position.
                /// </summary>
                private int pos;
                private seq425_join closure;
                /// <summary>
                /// Enumerator over the DoneeWithPan nodes. It is set only while state is 5 and is
                /// released in cleanup or Dispose.
                /// </summary>
                private IEnumerator var16_filter_elements_qname = null;

                public Enumerator(seq425_join closure) {
                    this.closure = closure;
                }

                /// <summary>
                /// State 1 is the attribute step. States 2 and 3 emit the fixed nodes, 4 starts the
                /// DoneeWithPan scan, 5 resumes it, 6 is cleanup and 0 is finished.
                /// </summary>
                private int state = 1;
                /// <summary>
                /// Zeroes state and position. With state 0, MoveNext returns false until a new
                /// enumerator is taken from GetEnumerator.
                /// </summary>
                public void Reset() {
                    state = 0;
                    pos = 0;
                }

                /// <summary>
                /// Number of items returned by MoveNext so far, starting from 0.
                /// </summary>
                public int Position {
                    get {
                        return pos;
                    }
                }
                /// <summary>
                /// Returns the three fixed items first, then one item per DoneeWithPan node. With
                /// two such nodes, five calls return true with Position going from 1 to 5, and the
                /// sixth call returns false and releases the inner enumerator.
                /// </summary>
                public bool MoveNext() {
                    while (state != 0) {
                        switch (state) {
                            // The first item is a new attribute holding the fixed string 80G100R,
                            // created anew on each enumeration.
                            case 1:
                                state = 2;
                                current = Core.CreateAttribute(closure.var1_create_qname, Core.Box("80G100R"));
                                pos++;
                                return true;
                            // The second item is the stored node itself, not a copy made here.
                            case 2:
                                state = 3;
                                current = closure.var2_create_element_qname;
                                pos++;
                                return true;
                            // The third item is an element whose content is the lazy seq426_seq_
                            // sequence of nine labelled elements. It is built from the closure's
                            // values in their original order.
                            case 3:
                                state = 4;
                                current = Core.CreateElement(closure.var3_create_qname, new seq426_seq_(closure.var4_create_qname, closure.var5_create_attribute_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname));
                                pos++;
                                return true;
                            // State 4 breaks out of the switch so that the DoneeWithPan enumerator
                            // is built below.
                            case 4:
                                break;
                            // State 5 resumes the per-node loop with the existing enumerator.
                            case 5:
                                goto LabelRepeat0;
                            // State 6 goes to cleanup once the DoneeWithPan nodes are used up.
                            case 6:
                                goto LabelNull4;
                        }
                        // Setting state 5 first means the next call resumes at LabelRepeat0 and
                        // does not rebuild the enumerator.
                        state = 5;
                        // The search reads from the inside out: first Schedule80G child of the
                        // context node, then its first Don100PercentApprReqd child, then all
                        // DoneeWithPan children of that node. Only the first match is used at each
                        // of the two outer levels.
                        var16_filter_elements_qname = Core.FilterElements(Core.CreateQName("DoneeWithPan", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Don100PercentApprReqd", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Schedule80G", "http://incometaxindiaefiling.gov.in/master"), closure.var15_current))))).GetEnumerator();
                    LabelRepeat0:
                        state = 5;
                        // When no DoneeWithPan node remains, the state becomes 6 and control moves
                        // to cleanup, which returns false.
                        if (!var16_filter_elements_qname.MoveNext()) { state = 6; goto LabelNull4; }
                        // Builds one element per DoneeWithPan node. seq436_seq_ gets var7 and var5
                        // in swapped positions compared with seq426_seq_, and gets the current
                        // DoneeWithPan node as its fourth argument in place of var6.
                        current = Core.CreateElement(closure.var3_create_qname, new seq436_seq_(closure.var4_create_qname, closure.var7_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var16_filter_elements_qname.Current, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname));
                        pos++;
                        return true;
                    // Ends the sequence for good by setting state 0, releasing the DoneeWithPan
                    // enumerator and clearing its field.
                    LabelNull4:
                        state = 0;
                        MFEnumerator.Dispose(var16_filter_elements_qname);
                        var16_filter_elements_qname = null;
                        return false;
                    }
                    // This is reached only when MoveNext is called with state already 0.
                    return false;
                }
                public object Current {
                    get {
                        return current;
                    }
                }
                /// <summary>
                /// Releases the DoneeWithPan enumerator if enumeration stopped while still in state
                /// 5. Clearing the field keeps the finished enumerator from being held.
                /// </summary>
                public void Dispose() {
                    MFEnumerator.Dispose(var16_filter_elements_qname);
                    var16_filter_elements_qname = null;
                }
            }
        }

        /// <summary>
        /// Lazy sequence of exactly nine elements, all with the same name. Each element pairs the
        /// shared first attribute node with one other attribute node and a fixed text label.
        /// </summary>
        private class seq426_seq_ : System.Collections.IEnumerable {
            /// <summary>
            /// Name used for all nine elements.
            /// </summary>
            private Altova.Types.QName var1_create_qname;
            /// <summary>
            /// First node of every element's content, shared by all nine, so the same node instance
            /// is passed into each child sequence.
            /// </summary>
            private IMFNode var2_create_attribute_qname;
            /// <summary>
            /// This field and var4 to var11 supply the second node of the first through ninth
            /// element, in that order.
            /// </summary>
            private IMFNode var3_create_attribute_qname;
            private IMFNode var4_create_attribute_qname;
            private IMFNode var5_create_attribute_qname;
            private IMFNode var6_create_attribute_qname;
            private IMFNode var7_create_attribute_qname;
            private IMFNode var8_create_attribute_qname;
            private IMFNode var9_create_attribute_qname;
            private IMFNode var10_create_attribute_qname;
            private IMFNode var11_create_attribute_qname;
            /// <summary>
            /// Only stores the arguments. The nine elements are built one per MoveNext call.
            /// </summary>
            public seq426_seq_(Altova.Types.QName var1_create_qname, IMFNode var2_create_attribute_qname, IMFNode var3_create_attribute_qname, IMFNode var4_create_attribute_qname, IMFNode var5_create_attribute_qname, IMFNode var6_create_attribute_qname, IMFNode var7_create_attribute_qname, IMFNode var8_create_attribute_qname, IMFNode var9_create_attribute_qname, IMFNode var10_create_attribute_qname, IMFNode var11_create_attribute_qname) {
                this.var1_create_qname = var1_create_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
                this.var3_create_attribute_qname = var3_create_attribute_qname;
                this.var4_create_attribute_qname = var4_create_attribute_qname;
                this.var5_create_attribute_qname = var5_create_attribute_qname;
                this.var6_create_attribute_qname = var6_create_attribute_qname;
                this.var7_create_attribute_qname = var7_create_attribute_qname;
                this.var8_create_attribute_qname = var8_create_attribute_qname;
                this.var9_create_attribute_qname = var9_create_attribute_qname;
                this.var10_create_attribute_qname = var10_create_attribute_qname;
                this.var11_create_attribute_qname = var11_create_attribute_qname;
            }

            /// <summary>
            /// A fresh enumerator starting at state 1 is returned on each call.
            /// </summary>
            public IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }

            private class Enumerator : IMFEnumerator {
                private object current = null;
                private int pos;
                private seq426_seq_ closure;
                public Enumerator(seq426_seq_ closure) {
                    this.closure = closure;
                }

                /// <summary>
                /// States 1 to 9 select which of the nine elements the next call builds. State 0
                /// means all have been returned.
                /// </summary>
                private int state = 1;
                public void Reset() {
                    state = 0;
                    pos = 0;
                }

                public int Position {
                    get {
                        return pos;
                    }
                }
                /// <summary>
                /// Each call builds the next element and moves the state forward by one. State 9
                /// sets state 0 but still returns true, so the ninth call yields the last element,
                /// the tenth call returns false, and Position ends at 9.
                /// </summary>
                public bool MoveNext() {
                    while (state != 0) {
                        switch (state) {
                            // The first element's content is seq427_seq_, whose label is Don_Type.
                            case 1:
                                state = 2;
                                current = Core.CreateElement(closure.var1_create_qname, new seq427_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname));
                                pos++;
                                return true;
                            // The second element pairs the shared node with var4, and its label is
                            // DonName.
                            case 2:
                                state = 3;
                                current = Core.CreateElement(closure.var1_create_qname, new seq428_seq_(closure.var2_create_attribute_qname, closure.var4_create_attribute_qname));
                                pos++;
                                return true;
                            // The third element uses var5, and its label is DonPAN.
                            case 3:
                                state = 4;
                                current = Core.CreateElement(closure.var1_create_qname, new seq429_seq_(closure.var2_create_attribute_qname, closure.var5_create_attribute_qname));
                                pos++;
                                return true;
                            // The fourth element uses var6, and its label is Address.
                            case 4:
                                state = 5;
                                current = Core.CreateElement(closure.var1_create_qname, new seq430_seq_(closure.var2_create_attribute_qname, closure.var6_create_attribute_qname));
                                pos++;
                                return true;
                            // The fifth element uses var7, and its label is City.
                            case 5:
                                state = 6;
                                current = Core.CreateElement(closure.var1_create_qname, new seq431_seq_(closure.var2_create_attribute_qname, closure.var7_create_attribute_qname));
                                pos++;
                                return true;
                            // The sixth element uses var8, and its label is State.
                            case 6:
                                state = 7;
                                current = Core.CreateElement(closure.var1_create_qname, new seq432_seq_(closure.var2_create_attribute_qname, closure.var8_create_attribute_qname));
                                pos++;
                                return true;
                            // The seventh element uses var9, and its label is Pin.
                            case 7:
                                state = 8;
                                current = Core.CreateElement(closure.var1_create_qname, new seq433_seq_(closure.var2_create_attribute_qname, closure.var9_create_attribute_qname));
                                pos++;
                                return true;
                            // The eighth element uses var10, and its label is DonationAmt.
                            case 8:
                                state = 9;
                                current = Core.CreateElement(closure.var1_create_qname, new seq434_seq_(closure.var2_create_attribute_qname, closure.var10_create_attribute_qname));
                                pos++;
                                return true;
                            // The ninth element is last, so the state goes straight to 0 while
                            // this item is still returned.
                            case 9:
                                state = 0;
                                current = Core.CreateElement(closure.var1_create_qname, new seq435_seq_(closure.var2_create_attribute_qname, closure.var11_create_attribute_qname));
                                pos++;
                                return true;
                        }
                    }
                    // This is reached only after the ninth element or after Reset.
                    return false;
                }
                public object Current {
                    get {
                        return current;
                    }
                }
                /// <summary>
                /// Nothing to release, because this enumerator holds no inner enumerator.
                /// </summary>
                public void Dispose() {
                }
            }
        }

        /// <summary>
        /// Three-item content sequence: two stored nodes followed by the string Don_Type.
        /// </summary>
        private class seq427_seq_ : System.Collections.IEnumerable {
            private IMFNode var1_create_attribute_qname;
            private IMFNode var2_create_attribute_qname;
            /// <summary>
            /// Stores the two nodes. The first is the node shared by all nine labelled elements.
            /// </summary>
            public seq427_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }

            /// <summary>
            /// A fresh enumerator is returned on each call, so the content can be enumerated more
            /// than once.
            /// </summary>
            public IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }

            private class Enumerator : IMFEnumerator {
                private object current = null;
                private int pos;
                private seq427_seq_ closure;
                public Enumerator(seq427_seq_ closure) {
                    this.closure = closure;
                }

                /// <summary>
                /// States 1 to 3 pick the item. State 0 means all three have been returned.
                /// </summary>
                private int state = 1;
                public void Reset() {
                    state = 0;
                    pos = 0;
                }

                public int Position {
                    get {
                        return pos;
                    }
                }
                /// <summary>
                /// Returns the first node, then the second node, then the label string, so Position
                /// runs 1, 2, 3, and the fourth call returns false.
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
                            // The last item is a plain string, not a node, and it is passed to
                            // Core.CreateElement as part of the element's content.
                            case 3:
                                state = 0;
                                current = "Don_Type";
                                pos++;
                                return true;
                        }
                    }
                    return false;
                }
                public object Current {
                    get {
                        return current;
                    }
                }
                /// <summary>
                /// Nothing to release.
                /// </summary>
                public void Dispose() {
                }
            }
        }

        /// <summary>
        /// Same three-item pattern as seq427_seq_, with DonName as the label. It is used for the
        /// second labelled element.
        /// </summary>
        private class seq428_seq_ : System.Collections.IEnumerable {
            private IMFNode var1_create_attribute_qname;
            private IMFNode var2_create_attribute_qname;
            public seq428_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }

            public IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }

            private class Enumerator : IMFEnumerator {
                private object current = null;
                private int pos;
                private seq428_seq_ closure;
                public Enumerator(seq428_seq_ closure) {
                    this.closure = closure;
                }

                private int state = 1;
                public void Reset() {
                    state = 0;
                    pos = 0;
                }

                public int Position {
                    get {
                        return pos;
                    }
                }
                /// <summary>
                /// Returns the two nodes in stored order, then the label, and then stops.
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
                            // Final item: the label string, after which state 0 ends the sequence.
                            case 3:
                                state = 0;
                                current = "DonName";
                                pos++;
                                return true;
                        }
                    }
                    return false;
                }
                public object Current {
                    get {
                        return current;
                    }
                }
                public void Dispose() {
                }
            }
        }

        /// <summary>
        /// Same three-item pattern, with DonPAN as the label. It is used for the third labelled
        /// element.
        /// </summary>
        private class seq429_seq_ : System.Collections.IEnumerable {
            private IMFNode var1_create_attribute_qname;
            private IMFNode var2_create_attribute_qname;
            public seq429_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }

            public IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }

            private class Enumerator : IMFEnumerator {
                private object current = null;
                private int pos;
                private seq429_seq_ closure;
                public Enumerator(seq429_seq_ closure) {
                    this.closure = closure;
                }

                private int state = 1;
                public void Reset() {
                    state = 0;
                    pos = 0;
                }

                public int Position {
                    get {
                        return pos;
                    }
                }
                /// <summary>
                /// Yields exactly three items, then returns false on every later call.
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
                            // The label is returned as a string item, and state 0 ends the
                            // sequence.
                            case 3:
                                state = 0;
                                current = "DonPAN";
                                pos++;
                                return true;
                        }
                    }
                    return false;
                }
                public object Current {
                    get {
                        return current;
                    }
                }
                public void Dispose() {
                }
            }
        }

        /// <summary>
        /// Same three-item pattern, with Address as the label. It is used for the fourth labelled
        /// element.
        /// </summary>
        private class seq430_seq_ : System.Collections.IEnumerable {
            private IMFNode var1_create_attribute_qname;
            private IMFNode var2_create_attribute_qname;
            public seq430_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }

            public IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }

            private class Enumerator : IMFEnumerator {
                private object current = null;
                private int pos;
                private seq430_seq_ closure;
                public Enumerator(seq430_seq_ closure) {
                    this.closure = closure;
                }

                private int state = 1;
                public void Reset() {
                    state = 0;
                    pos = 0;
                }

                public int Position {
                    get {
                        return pos;
                    }
                }
                /// <summary>
                /// Yields the stored nodes first and the label last, so the attribute nodes come
                /// before the text in the content.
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
                            // The third call returns the label and ends the sequence.
                            case 3:
                                state = 0;
                                current = "Address";
                                pos++;
                                return true;
                        }
                    }
                    return false;
                }
                public object Current {
                    get {
                        return current;
                    }
                }
                public void Dispose() {
                }
            }
        }

        /// <summary>
        /// Same three-item pattern, with City as the label. It is used for the fifth labelled
        /// element.
        /// </summary>
        private class seq431_seq_ : System.Collections.IEnumerable {
            private IMFNode var1_create_attribute_qname;
            private IMFNode var2_create_attribute_qname;
            public seq431_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }

            public IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }

            private class Enumerator : IMFEnumerator {
                private object current = null;
                private int pos;
                private seq431_seq_ closure;
                public Enumerator(seq431_seq_ closure) {
                    this.closure = closure;
                }

                private int state = 1;
                public void Reset() {
                    state = 0;
                    pos = 0;
                }

                public int Position {
                    get {
                        return pos;
                    }
                }
                /// <summary>
                /// Each call moves one state forward. State 3 returns the label and sets state 0.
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
                            // Last item: the label string City.
                            case 3:
                                state = 0;
                                current = "City";
                                pos++;
                                return true;
                        }
                    }
                    return false;
                }
                public object Current {
                    get {
                        return current;
                    }
                }
                public void Dispose() {
                }
            }
        }

        /// <summary>
        /// Same three-item pattern, with State as the label. It is used for the sixth labelled
        /// element.
        /// </summary>
        private class seq432_seq_ : System.Collections.IEnumerable {
            private IMFNode var1_create_attribute_qname;
            private IMFNode var2_create_attribute_qname;
            public seq432_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }

            public IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }

            private class Enumerator : IMFEnumerator {
                private object current = null;
                private int pos;
                private seq432_seq_ closure;
                public Enumerator(seq432_seq_ closure) {
                    this.closure = closure;
                }

                private int state = 1;
                public void Reset() {
                    state = 0;
                    pos = 0;
                }

                public int Position {
                    get {
                        return pos;
                    }
                }
                /// <summary>
                /// Three calls return true and the fourth returns false, leaving Position at 3.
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
                            // The label returned here is the string literal State, not the
                            // enumerator's state field.
                            case 3:
                                state = 0;
                                current = "State";
                                pos++;
                                return true;
                        }
                    }
                    return false;
                }
                public object Current {
                    get {
                        return current;
                    }
                }
                public void Dispose() {
                }
            }
        }

        /// <summary>
        /// Same three-item pattern, with Pin as the label. It is used for the seventh labelled
        /// element.
        /// </summary>
        private class seq433_seq_ : System.Collections.IEnumerable {
            private IMFNode var1_create_attribute_qname;
            private IMFNode var2_create_attribute_qname;
            public seq433_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }

            public IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }

            private class Enumerator : IMFEnumerator {
                private object current = null;
                private int pos;
                private seq433_seq_ closure;
                public Enumerator(seq433_seq_ closure) {
                    this.closure = closure;
                }

                private int state = 1;
                public void Reset() {
                    state = 0;
                    pos = 0;
                }

                public int Position {
                    get {
                        return pos;
                    }
                }
                /// <summary>
                /// Returns the first node, then the second node, then the label Pin.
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
                            // After the label, state 0 makes later calls return false.
                            case 3:
                                state = 0;
                                current = "Pin";
                                pos++;
                                return true;
                        }
                    }
                    return false;
                }
                public object Current {
                    get {
                        return current;
                    }
                }
                public void Dispose() {
                }
            }
        }

        /// <summary>
        /// Same three-item pattern, with DonationAmt as the label. It is used for the eighth
        /// labelled element.
        /// </summary>
        private class seq434_seq_ : System.Collections.IEnumerable {
            private IMFNode var1_create_attribute_qname;
            private IMFNode var2_create_attribute_qname;
            public seq434_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }

            public IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }

            private class Enumerator : IMFEnumerator {
                private object current = null;
                private int pos;
                private seq434_seq_ closure;
                public Enumerator(seq434_seq_ closure) {
                    this.closure = closure;
                }

                private int state = 1;
                public void Reset() {
                    state = 0;
                    pos = 0;
                }

                public int Position {
                    get {
                        return pos;
                    }
                }
                /// <summary>
                /// Follows the same order as the other label sequences: first node, second node,
                /// then text.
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
                            // Final item: the label DonationAmt.
                            case 3:
                                state = 0;
                                current = "DonationAmt";
                                pos++;
                                return true;
                        }
                    }
                    return false;
                }
                public object Current {
                    get {
                        return current;
                    }
                }
                public void Dispose() {
                }
            }
        }

        /// <summary>
        /// Same three-item pattern, with EligibleDonationAmt as the label. It is used for the ninth
        /// and last labelled element.
        /// </summary>
        private class seq435_seq_ : System.Collections.IEnumerable {
            private IMFNode var1_create_attribute_qname;
            private IMFNode var2_create_attribute_qname;
            public seq435_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }

            public IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }

            private class Enumerator : IMFEnumerator {
                private object current = null;
                private int pos;
                private seq435_seq_ closure;
                public Enumerator(seq435_seq_ closure) {
                    this.closure = closure;
                }

                private int state = 1;
                public void Reset() {
                    state = 0;
                    pos = 0;
                }

                public int Position {
                    get {
                        return pos;
                    }
                }
                /// <summary>
                /// Three calls return true and the fourth returns false.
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
                            // Last item of the last labelled element: the label
                            // EligibleDonationAmt.
                            case 3:
                                state = 0;
                                current = "EligibleDonationAmt";
                                pos++;
                                return true;
                        }
                    }
                    return false;
                }
                public object Current {
                    get {
                        return current;
                    }
                }
                /// <summary>
                /// Nothing to release.
                /// </summary>
                public void Dispose() {
                }
            }
        }

        private partial class seq436_seq_ : System.Collections.IEnumerable {
            /// <summary>
            /// Name for the inner elements of one per-donee element. seq425_join passes the same
            /// name it gives seq426_seq_.
            /// </summary>
            private Altova.Types.QName var1_create_qname;
            /// <summary>
            /// Receives seq425_join's var7, which is the fourth attribute node of the labelled
            /// element.
            /// </summary>
            private IMFNode var2_create_attribute_qname;
            /// <summary>
            /// Receives seq425_join's var5, which is the node shared by all nine labelled elements.
            /// </summary>
            private IMFNode var3_create_attribute_qname;
            /// <summary>
            /// The DoneeWithPan node for this element. Each element built in seq425_join's loop
            /// gets its own node here.
            /// </summary>
            private IMFNode var4_current;
            /// <summary>
            /// This field and var6 to var11 receive seq425_join's var8 to var14 in order.
            /// </summary>
            private IMFNode var5_create_attribute_qname;
            private IMFNode var6_create_attribute_qname;
            private IMFNode var7_create_attribute_qname;
            private IMFNode var8_create_attribute_qname;
            private IMFNode var9_create_attribute_qname;
            private IMFNode var10_create_attribute_qname;
            private IMFNode var11_create_attribute_qname;
            /// <summary>
            /// Stores the arguments unchanged. The argument order set by seq425_join decides which
            /// attribute node lands in which field.
            /// </summary>
            public seq436_seq_(Altova.Types.QName var1_create_qname, IMFNode var2_create_attribute_qname, IMFNode var3_create_attribute_qname, IMFNode var4_current, IMFNode var5_create_attribute_qname, IMFNode var6_create_attribute_qname, IMFNode var7_create_attribute_qname, IMFNode var8_create_attribute_qname, IMFNode var9_create_attribute_qname, IMFNode var10_create_attribute_qname, IMFNode var11_create_attribute_qname) {
                this.var1_create_qname = var1_create_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
                this.var3_create_attribute_qname = var3_create_attribute_qname;
                this.var4_current = var4_current;
                this.var5_create_attribute_qname = var5_create_attribute_qname;
                this.var6_create_attribute_qname = var6_create_attribute_qname;
                this.var7_create_attribute_qname = var7_create_attribute_qname;
                this.var8_create_attribute_qname = var8_create_attribute_qname;
                this.var9_create_attribute_qname = var9_create_attribute_qname;
                this.var10_create_attribute_qname = var10_create_attribute_qname;
                this.var11_create_attribute_qname = var11_create_attribute_qname;
            }

        }
    }

}
