/*
 * Builds lazy node sequences over ITR6 XML input for the mapping class. Each sequence is an
 * IEnumerable whose nested Enumerator is a small state machine driven by MoveNext. The filter
 * classes come in pairs: the inner one takes the first input node, walks its ITR6 children and
 * keeps those with a ScheduleCG child. The outer one consumes the inner enumerator and keeps only
 * the elements whose first ScheduleCG holds a LongTermCapGain element. Each seq_ class yields
 * three items for one node: a supplied attribute, a new attribute whose value is "n", and a number
 * read under ScheduleCG/LongTermCapGain and turned back into text. Enumerators dispose the inner
 * enumerators they open, either when the inner sequence runs out or on Dispose.
 */
namespace XmlToDataSet {
    public partial class MappingMapToExcel_file_6: Altova.TraceProvider {
        private partial class seq2385_join: System.Collections.IEnumerable {
            private partial class Enumerator: Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
                /// <summary>
                /// Releases all 30 filter enumerators the join enumerator holds, var2_filter and
                /// var6_filter through var62_filter. A caller that stops walking the join early
                /// still gets each inner enumerator disposed.
                /// </summary>
                public void Dispose() {
                    // Each field goes through Altova.Mapforce.MFEnumerator.Dispose and is then set
                    // to null. A second Dispose call therefore hands null to that helper rather
                    // than an enumerator already disposed.
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                    var2_filter = null;
                    Altova.Mapforce.MFEnumerator.Dispose(var6_filter);
                    var6_filter = null;
                    Altova.Mapforce.MFEnumerator.Dispose(var8_filter);
                    var8_filter = null;
                    Altova.Mapforce.MFEnumerator.Dispose(var10_filter);
                    var10_filter = null;
                    Altova.Mapforce.MFEnumerator.Dispose(var12_filter);
                    var12_filter = null;
                    Altova.Mapforce.MFEnumerator.Dispose(var14_filter);
                    var14_filter = null;
                    Altova.Mapforce.MFEnumerator.Dispose(var16_filter);
                    var16_filter = null;
                    Altova.Mapforce.MFEnumerator.Dispose(var18_filter);
                    var18_filter = null;
                    Altova.Mapforce.MFEnumerator.Dispose(var20_filter);
                    var20_filter = null;
                    Altova.Mapforce.MFEnumerator.Dispose(var22_filter);
                    var22_filter = null;
                    Altova.Mapforce.MFEnumerator.Dispose(var24_filter);
                    var24_filter = null;
                    Altova.Mapforce.MFEnumerator.Dispose(var26_filter);
                    var26_filter = null;
                    Altova.Mapforce.MFEnumerator.Dispose(var28_filter);
                    var28_filter = null;
                    Altova.Mapforce.MFEnumerator.Dispose(var30_filter);
                    var30_filter = null;
                    Altova.Mapforce.MFEnumerator.Dispose(var32_filter);
                    var32_filter = null;
                    Altova.Mapforce.MFEnumerator.Dispose(var34_filter);
                    var34_filter = null;
                    Altova.Mapforce.MFEnumerator.Dispose(var36_filter);
                    var36_filter = null;
                    Altova.Mapforce.MFEnumerator.Dispose(var38_filter);
                    var38_filter = null;
                    Altova.Mapforce.MFEnumerator.Dispose(var40_filter);
                    var40_filter = null;
                    Altova.Mapforce.MFEnumerator.Dispose(var42_filter);
                    var42_filter = null;
                    Altova.Mapforce.MFEnumerator.Dispose(var44_filter);
                    var44_filter = null;
                    Altova.Mapforce.MFEnumerator.Dispose(var46_filter);
                    var46_filter = null;
                    Altova.Mapforce.MFEnumerator.Dispose(var48_filter);
                    var48_filter = null;
                    Altova.Mapforce.MFEnumerator.Dispose(var50_filter);
                    var50_filter = null;
                    Altova.Mapforce.MFEnumerator.Dispose(var52_filter);
                    var52_filter = null;
                    Altova.Mapforce.MFEnumerator.Dispose(var54_filter);
                    var54_filter = null;
                    Altova.Mapforce.MFEnumerator.Dispose(var56_filter);
                    var56_filter = null;
                    Altova.Mapforce.MFEnumerator.Dispose(var58_filter);
                    var58_filter = null;
                    Altova.Mapforce.MFEnumerator.Dispose(var60_filter);
                    var60_filter = null;
                    Altova.Mapforce.MFEnumerator.Dispose(var62_filter);
                    var62_filter = null;
                }
            }
        }
        /// <summary>
        /// Yields the ITR6 elements from seq2387_filter whose first ScheduleCG child contains at
        /// least one LongTermCapGain element, in their original order. The input sequence is only
        /// stored here and is not read until enumeration starts.
        /// </summary>
        private class seq2386_filter: System.Collections.IEnumerable {
            /// <summary>
            /// Sequence whose first node is searched for ITR6 children; it is handed unchanged to
            /// seq2387_filter.
            /// </summary>
            private System.Collections.IEnumerable var1_filter_elements_qname;
            public seq2386_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }

            /// <summary>
            /// Each call builds a new Enumerator bound to this instance. Two walks over the same
            /// filter therefore run independently, and each opens its own seq2387_filter walk.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator() {
                return new seq2386_filter.Enumerator(this);
            }

            /// <summary>
            /// The field state encodes progress. 1 means not started, and 2 means the inner
            /// enumerator is open and scanning resumes in it. 3 means the inner walk has ended and
            /// cleanup is due, and 0 means finished.
            /// </summary>
            private class Enumerator: Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
                /// <summary>
                /// Last element accepted by MoveNext; it keeps that value after MoveNext has
                /// returned false.
                /// </summary>
                private object current;
                /// <summary>
                /// Number of elements returned so far, so Position is 1 after the first successful
                /// MoveNext.
                /// </summary>
                private int pos;
                private seq2386_filter closure;
                /// <summary>
                /// Inner seq2387_filter enumerator. It is created on the first MoveNext, then
                /// disposed and nulled once it runs out or Dispose is called.
                /// </summary>
                private System.Collections.IEnumerator var2_filter;
                /// <summary>
                /// Starts at 1 so the first MoveNext opens the inner enumerator before reading from
                /// it.
                /// </summary>
                private int state = 1;

                public Enumerator(seq2386_filter closure) {
                    this.closure = closure;
                }

                /// <summary>
                /// State 0 makes every later MoveNext return false at once, and pos goes back to 0.
                /// Walking again takes a fresh enumerator from GetEnumerator. The inner enumerator
                /// is not released here; that is still left to Dispose.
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
                /// Resumes where the previous call stopped. Case 1 falls out of the switch to open
                /// the inner enumerator, case 2 jumps back into the scan loop, and case 3 jumps to
                /// cleanup. Each call returns one matching element, or false once the inner
                /// sequence is used up.
                /// </summary>
                public bool MoveNext() {
                    while (state != 0) {
                        switch (state) {
                            case 1:
                                break;

                            case 2:
                                goto L0;

                            case 3:
                                goto L1;

                            default:
                                continue;
                        }

                        // The state becomes 2 before the inner walk is opened, so every later call
                        // resumes inside the scan loop instead of creating a second inner
                        // enumerator.
                        state = 2;
                        // Opening the inner walk only on the first call keeps the chain lazy:
                        // nothing of the input is read until an item is asked for.
                        var2_filter = new seq2387_filter(closure.var1_filter_elements_qname).GetEnumerator();

                        L0:
                        while (true) {
                            state = 2;
                            // When the inner sequence is exhausted, the state is set to 3 before
                            // jumping, so cleanup is the only path left for this enumerator.
                            if (!var2_filter.MoveNext()) {
                                state = 3;
                                goto L1;
                            }

                            // Takes the first ScheduleCG child in the Corpmaster namespace and
                            // checks whether it has any LongTermCapGain child. For example, with
                            // candidates A, B and C where only B passes, the first call returns B
                            // and the second returns false. A failing candidate just loops to the
                            // next one.
                            if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LongTermCapGain", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current))))) break;
                            state = 2;
                        }

                        // The state stays 2, so the next call jumps to L0 and continues with the
                        // element after this one.
                        current = var2_filter.Current;
                        pos++;
                        return true;

                        // Cleanup sets state 0, which ends the outer while. The inner enumerator
                        // is disposed and nulled right away instead of waiting for Dispose.
                        L1:
                        state = 0;
                        Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                        var2_filter = null;
                        return false;
                    }

                    // Reached only when the state was already 0 on entry, as after the end of the
                    // sequence or after Reset.
                    return false;
                }

                /// <summary>
                /// Covers callers that stop before the end; after a normal finish the field is
                /// already null.
                /// </summary>
                public void Dispose() {
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                    var2_filter = null;
                }
            }
        }
        /// <summary>
        /// Inner half of the pair used by seq2386_filter. It takes the first node of the input
        /// sequence, walks that node's ITR6 children in the ITR6 namespace, and yields those with
        /// at least one ScheduleCG child in the Corpmaster namespace. Later nodes of the input are
        /// never searched.
        /// </summary>
        private class seq2387_filter: System.Collections.IEnumerable {
            /// <summary>
            /// Input whose first item is cast to IMFNode before its children are filtered, so that
            /// item is expected to be a node.
            /// </summary>
            private System.Collections.IEnumerable var1_filter_elements_qname;
            public seq2387_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }

            /// <summary>
            /// Returns a new state machine on each call, so the enumerator of seq2386_filter gets a
            /// walk of its own.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator() {
                return new seq2387_filter.Enumerator(this);
            }

            /// <summary>
            /// Uses the same four-state layout as the outer filter's enumerator, but its source is
            /// the ITR6 child list of a node rather than another filter.
            /// </summary>
            private class Enumerator: Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
                private object current;
                private int pos;
                private seq2387_filter closure;
                /// <summary>
                /// Enumerator over the ITR6 children of the first input node. It is opened on the
                /// first MoveNext and released once exhausted or disposed.
                /// </summary>
                private System.Collections.IEnumerator var2_filter_elements_qname;
                private int state = 1;

                public Enumerator(seq2387_filter closure) {
                    this.closure = closure;
                }

                /// <summary>
                /// After this, MoveNext reports no more items and Position reads 0 until a new
                /// enumerator is made.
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
                /// Returns the next ITR6 child that has a ScheduleCG child, keeping its place in
                /// the child list between calls through state 2.
                /// </summary>
                public bool MoveNext() {
                    while (state != 0) {
                        switch (state) {
                            case 1:
                                break;

                            case 2:
                                goto L0;

                            case 3:
                                goto L1;

                            default:
                                continue;
                        }

                        state = 2;
                        // Only the first item of the input sequence is used. ITR6 children are
                        // matched by local name and namespace together, so an ITR6 element in
                        // another namespace is not matched.
                        var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();

                        L0:
                        while (true) {
                            state = 2;
                            if (!var2_filter_elements_qname.MoveNext()) {
                                state = 3;
                                goto L1;
                            }

                            // Accepts the child as soon as any ScheduleCG element exists under it,
                            // without looking at that element's content. The LongTermCapGain check
                            // is done afterwards by seq2386_filter.
                            if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) break;
                            state = 2;
                        }

                        // Leaves the state at 2 so the following call continues after this child
                        // rather than starting over.
                        current = var2_filter_elements_qname.Current;
                        pos++;
                        return true;

                        // The child enumerator is released as soon as it has no more items, and
                        // state 0 makes later calls return false.
                        L1:
                        state = 0;
                        Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                        var2_filter_elements_qname = null;
                        return false;
                    }

                    return false;
                }

                /// <summary>
                /// Needed when the outer filter stops early, for instance after its caller abandons
                /// the walk; otherwise the field is already null.
                /// </summary>
                public void Dispose() {
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                    var2_filter_elements_qname = null;
                }
            }
        }
        /// <summary>
        /// Sequence of exactly three items for one node: the attribute node passed in, then a new
        /// attribute named var2_create_qname with the text "n", then the FullConsideration value as
        /// text. Each item is computed only when MoveNext reaches it.
        /// </summary>
        private class seq2388_seq_: System.Collections.IEnumerable {
            /// <summary>
            /// Returned unchanged as the first item.
            /// </summary>
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            /// <summary>
            /// Name given to the attribute created for the second item.
            /// </summary>
            private Altova.Types.QName var2_create_qname;
            /// <summary>
            /// Node from which the ScheduleCG, LongTermCapGain, OtherAssetNoProviso112 and
            /// FullConsideration path is followed for the third item.
            /// </summary>
            private Altova.Mapforce.IMFNode var3_current;
            public seq2388_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_qname = var2_create_qname;
                this.var3_current = var3_current;
            }

            /// <summary>
            /// Each enumerator starts at state 1, so every walk yields all three items again from
            /// the start.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator() {
                return new seq2388_seq_.Enumerator(this);
            }

            /// <summary>
            /// Owns no inner enumerator, so its Dispose has nothing to release.
            /// </summary>
            private class Enumerator: Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
                private object current;
                private int pos;
                private seq2388_seq_ closure;
                private int state = 1;

                public Enumerator(seq2388_seq_ closure) {
                    this.closure = closure;
                }

                /// <summary>
                /// Puts the enumerator in its finished state; it does not rewind to the first item.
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
                /// The state names the next item: 1 for the supplied attribute, 2 for the created
                /// attribute, 3 for the number. Each case sets the following state before
                /// returning, and case 3 sets 0, so a fourth call returns false.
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
                                // The attribute is built when this second call runs. Separate
                                // enumerators over the same sequence therefore each get their own
                                // attribute node.
                                current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
                                pos++;
                                return true;

                            case 3:
                                state = 0;
                                // Follows ScheduleCG, LongTermCapGain, OtherAssetNoProviso112 and
                                // FullConsideration, taking the first match at each level. It
                                // reads the text, parses a decimal, converts it to integer, passes
                                // it through unsigned long back to decimal, then to double, and
                                // formats that as a string. For text 250000, each step keeps
                                // 250000. Any failure in these conversions happens on this third
                                // call, after two items were already returned.
                                current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("FullConsideration", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OtherAssetNoProviso112", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LongTermCapGain", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
                                pos++;
                                return true;
                        }
                    }

                    // Reached once the state is 0, after the third item or after Reset.
                    return false;
                }

                /// <summary>
                /// Empty, since nothing opened by this enumerator needs releasing.
                /// </summary>
                public void Dispose() {
                }
            }
        }
        /// <summary>
        /// Same test as seq2386_filter but built over seq2390_filter. It yields the ITR6 elements
        /// whose first ScheduleCG child has a LongTermCapGain child, in input order.
        /// </summary>
        private class seq2389_filter: System.Collections.IEnumerable {
            /// <summary>
            /// Handed unchanged to seq2390_filter when the first MoveNext runs.
            /// </summary>
            private System.Collections.IEnumerable var1_filter_elements_qname;
            public seq2389_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }

            /// <summary>
            /// A new enumerator per call, so each walk opens its own seq2390_filter walk.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator() {
                return new seq2389_filter.Enumerator(this);
            }

            /// <summary>
            /// Tracks progress in state (1 start, 2 scanning, 3 cleanup, 0 done) and owns the
            /// seq2390_filter enumerator in var2_filter.
            /// </summary>
            private class Enumerator: Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
                private object current;
                private int pos;
                private seq2389_filter closure;
                private System.Collections.IEnumerator var2_filter;
                private int state = 1;

                public Enumerator(seq2389_filter closure) {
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
                /// Same resume logic as the other outer filters. The first call opens
                /// seq2390_filter, later calls continue scanning it, and the exhausted case
                /// disposes it before returning false.
                /// </summary>
                public bool MoveNext() {
                    while (state != 0) {
                        switch (state) {
                            case 1:
                                break;

                            case 2:
                                goto L0;

                            case 3:
                                goto L1;

                            default:
                                continue;
                        }

                        state = 2;
                        // Created lazily here, so the input is first read on the first MoveNext.
                        var2_filter = new seq2390_filter(closure.var1_filter_elements_qname).GetEnumerator();

                        L0:
                        while (true) {
                            state = 2;
                            if (!var2_filter.MoveNext()) {
                                state = 3;
                                goto L1;
                            }

                            // A candidate passes only when its first ScheduleCG element holds at
                            // least one LongTermCapGain element; otherwise the loop asks the inner
                            // enumerator for the next candidate.
                            if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LongTermCapGain", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current))))) break;
                            state = 2;
                        }

                        current = var2_filter.Current;
                        pos++;
                        return true;

                        // Disposes and nulls the inner walk as soon as it ends, leaving Dispose
                        // with nothing more to do.
                        L1:
                        state = 0;
                        Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                        var2_filter = null;
                        return false;
                    }

                    return false;
                }

                /// <summary>
                /// Releases the inner enumerator if the walk was abandoned before the end.
                /// </summary>
                public void Dispose() {
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                    var2_filter = null;
                }
            }
        }
        /// <summary>
        /// Inner half for seq2389_filter: the ITR6 children of the first input node that have any
        /// ScheduleCG child.
        /// </summary>
        private class seq2390_filter: System.Collections.IEnumerable {
            private System.Collections.IEnumerable var1_filter_elements_qname;
            public seq2390_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }

            /// <summary>
            /// A fresh enumerator per call, each with its own walk over the ITR6 children.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator() {
                return new seq2390_filter.Enumerator(this);
            }

            /// <summary>
            /// Owns the enumerator over ITR6 children and closes it once the child list is
            /// exhausted or on Dispose.
            /// </summary>
            private class Enumerator: Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
                private object current;
                private int pos;
                private seq2390_filter closure;
                private System.Collections.IEnumerator var2_filter_elements_qname;
                private int state = 1;

                public Enumerator(seq2390_filter closure) {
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
                /// Each call returns the next ITR6 child with a ScheduleCG child; state 2 keeps the
                /// place in the child list between calls.
                /// </summary>
                public bool MoveNext() {
                    while (state != 0) {
                        switch (state) {
                            case 1:
                                break;

                            case 2:
                                goto L0;

                            case 3:
                                goto L1;

                            default:
                                continue;
                        }

                        state = 2;
                        // Only the first item of the input is searched and it is cast to IMFNode.
                        // Matching uses both the name ITR6 and the ITR6 namespace.
                        var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();

                        L0:
                        while (true) {
                            state = 2;
                            if (!var2_filter_elements_qname.MoveNext()) {
                                state = 3;
                                goto L1;
                            }

                            // Presence of a ScheduleCG child is enough; what it contains is
                            // checked by the outer filter.
                            if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) break;
                            state = 2;
                        }

                        current = var2_filter_elements_qname.Current;
                        pos++;
                        return true;

                        // Exhausted child list: the enumerator is released and state 0 makes later
                        // calls return false.
                        L1:
                        state = 0;
                        Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                        var2_filter_elements_qname = null;
                        return false;
                    }

                    return false;
                }

                /// <summary>
                /// Only has work left when the walk stopped before the end.
                /// </summary>
                public void Dispose() {
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                    var2_filter_elements_qname = null;
                }
            }
        }
        /// <summary>
        /// Three items for one node: the given attribute, a new attribute named var2_create_qname
        /// with the text "n", then the AquisitCostIndexed value found under ScheduleCG,
        /// LongTermCapGain, OtherAssetNoProviso112 and DeductSec48.
        /// </summary>
        private class seq2391_seq_: System.Collections.IEnumerable {
            /// <summary>
            /// Returned as-is as the first item.
            /// </summary>
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            /// <summary>
            /// Name used for the attribute created on the second call.
            /// </summary>
            private Altova.Types.QName var2_create_qname;
            /// <summary>
            /// Starting node for the path that leads to AquisitCostIndexed.
            /// </summary>
            private Altova.Mapforce.IMFNode var3_current;
            public seq2391_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_qname = var2_create_qname;
                this.var3_current = var3_current;
            }

            public System.Collections.IEnumerator GetEnumerator() {
                return new seq2391_seq_.Enumerator(this);
            }

            private class Enumerator: Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
                private object current;
                private int pos;
                private seq2391_seq_ closure;
                private int state = 1;

                public Enumerator(seq2391_seq_ closure) {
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
                /// The three cases run in order 1, 2, 3 and each moves the state forward; after the
                /// third item the state is 0 and MoveNext returns false.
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
                                // A new attribute is created on each enumerator's second call.
                                current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
                                pos++;
                                return true;

                            case 3:
                                state = 0;
                                // Takes the first match at each of the five levels down to
                                // AquisitCostIndexed. It turns the text into a decimal, then an
                                // integer, unsigned long, decimal and double, before formatting it
                                // as a string. For a value of 1200, each step keeps 1200.
                                // Conversion failures show up on this third call only.
                                current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AquisitCostIndexed", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductSec48", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OtherAssetNoProviso112", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LongTermCapGain", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
                                pos++;
                                return true;
                        }
                    }

                    return false;
                }

                /// <summary>
                /// Nothing to release; this enumerator opens no inner sequence.
                /// </summary>
                public void Dispose() {
                }
            }
        }
        /// <summary>
        /// Outer filter over seq2393_filter that keeps ITR6 elements whose first ScheduleCG child
        /// has a LongTermCapGain child.
        /// </summary>
        private class seq2392_filter: System.Collections.IEnumerable {
            private System.Collections.IEnumerable var1_filter_elements_qname;
            public seq2392_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }

            /// <summary>
            /// Each call gives an independent enumerator with its own seq2393_filter walk.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator() {
                return new seq2392_filter.Enumerator(this);
            }

            /// <summary>
            /// Holds the seq2393_filter enumerator in var2_filter from the first MoveNext until it
            /// runs out or Dispose is called.
            /// </summary>
            private class Enumerator: Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
                private object current;
                private int pos;
                private seq2392_filter closure;
                private System.Collections.IEnumerator var2_filter;
                private int state = 1;

                public Enumerator(seq2392_filter closure) {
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
                /// Opens seq2393_filter on the first call, resumes scanning on later ones, and
                /// cleans up once the inner walk ends.
                /// </summary>
                public bool MoveNext() {
                    while (state != 0) {
                        switch (state) {
                            case 1:
                                break;

                            case 2:
                                goto L0;

                            case 3:
                                goto L1;

                            default:
                                continue;
                        }

                        state = 2;
                        // The inner filter is only started here, so building a seq2392_filter
                        // reads nothing from its input.
                        var2_filter = new seq2393_filter(closure.var1_filter_elements_qname).GetEnumerator();

                        L0:
                        while (true) {
                            state = 2;
                            if (!var2_filter.MoveNext()) {
                                state = 3;
                                goto L1;
                            }

                            // Rejects a candidate whose first ScheduleCG has no LongTermCapGain
                            // element and moves on to the next candidate.
                            if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LongTermCapGain", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current))))) break;
                            state = 2;
                        }

                        current = var2_filter.Current;
                        pos++;
                        return true;

                        // Closes the inner walk immediately at its end and marks this enumerator
                        // finished.
                        L1:
                        state = 0;
                        Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                        var2_filter = null;
                        return false;
                    }

                    return false;
                }

                /// <summary>
                /// Releases an inner walk left open by a caller that stopped early.
                /// </summary>
                public void Dispose() {
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                    var2_filter = null;
                }
            }
        }
        /// <summary>
        /// Inner half for seq2392_filter: ITR6 children of the first input node that carry a
        /// ScheduleCG child.
        /// </summary>
        private class seq2393_filter: System.Collections.IEnumerable {
            private System.Collections.IEnumerable var1_filter_elements_qname;
            public seq2393_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }

            /// <summary>
            /// Returns an independent enumerator so every outer walk scans the children afresh.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator() {
                return new seq2393_filter.Enumerator(this);
            }

            /// <summary>
            /// Same states as the other inner filters; it owns the enumerator over ITR6 children.
            /// </summary>
            private class Enumerator: Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
                private object current;
                private int pos;
                private seq2393_filter closure;
                private System.Collections.IEnumerator var2_filter_elements_qname;
                private int state = 1;

                public Enumerator(seq2393_filter closure) {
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
                /// Returns the next qualifying ITR6 child, keeping the child enumerator open
                /// between calls in state 2.
                /// </summary>
                public bool MoveNext() {
                    while (state != 0) {
                        switch (state) {
                            case 1:
                                break;

                            case 2:
                                goto L0;

                            case 3:
                                goto L1;

                            default:
                                continue;
                        }

                        state = 2;
                        // Reads only the first input item, cast to IMFNode, and walks its ITR6
                        // children in the ITR6 namespace.
                        var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();

                        L0:
                        while (true) {
                            state = 2;
                            if (!var2_filter_elements_qname.MoveNext()) {
                                state = 3;
                                goto L1;
                            }

                            // Any ScheduleCG child qualifies the element at this stage.
                            if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) break;
                            state = 2;
                        }

                        current = var2_filter_elements_qname.Current;
                        pos++;
                        return true;

                        // Disposes the child enumerator as soon as it is exhausted and moves to
                        // the finished state.
                        L1:
                        state = 0;
                        Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                        var2_filter_elements_qname = null;
                        return false;
                    }

                    return false;
                }

                /// <summary>
                /// Needed only if the walk ended early.
                /// </summary>
                public void Dispose() {
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                    var2_filter_elements_qname = null;
                }
            }
        }
        /// <summary>
        /// Three items for one node: the given attribute, a new attribute named var2_create_qname
        /// with the text "n", then the ImproveCostIndexed value found under ScheduleCG,
        /// LongTermCapGain, OtherAssetNoProviso112 and DeductSec48.
        /// </summary>
        private class seq2394_seq_: System.Collections.IEnumerable {
            /// <summary>
            /// Passed straight through as the first item.
            /// </summary>
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            /// <summary>
            /// Name used for the attribute created on the second call.
            /// </summary>
            private Altova.Types.QName var2_create_qname;
            /// <summary>
            /// Starting node for the path that leads to ImproveCostIndexed.
            /// </summary>
            private Altova.Mapforce.IMFNode var3_current;
            public seq2394_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_qname = var2_create_qname;
                this.var3_current = var3_current;
            }

            public System.Collections.IEnumerator GetEnumerator() {
                return new seq2394_seq_.Enumerator(this);
            }

            private class Enumerator: Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
                private object current;
                private int pos;
                private seq2394_seq_ closure;
                private int state = 1;

                public Enumerator(seq2394_seq_ closure) {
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
                /// Items come out in a fixed order; after the third, the state is 0 and further
                /// calls return false.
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
                                // The attribute value is always the text "n"; only its name comes
                                // from the constructor.
                                current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
                                pos++;
                                return true;

                            case 3:
                                state = 0;
                                // Walks down to ImproveCostIndexed, taking the first match at each
                                // level. The text then passes through decimal, integer, unsigned
                                // long, decimal and double before becoming a string. For text 0,
                                // every step keeps 0. Errors from these steps appear on the third
                                // MoveNext.
                                current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ImproveCostIndexed", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductSec48", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OtherAssetNoProviso112", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LongTermCapGain", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
                                pos++;
                                return true;
                        }
                    }

                    return false;
                }

                /// <summary>
                /// No inner sequence is opened, so there is nothing to dispose.
                /// </summary>
                public void Dispose() {
                }
            }
        }
        /// <summary>
        /// Outer filter over seq2396_filter. It yields the items whose first ScheduleCG child holds
        /// a LongTermCapGain element, in the order seq2396_filter produces them.
        /// </summary>
        private class seq2395_filter: System.Collections.IEnumerable {
            /// <summary>
            /// Handed unchanged to seq2396_filter on the first MoveNext.
            /// </summary>
            private System.Collections.IEnumerable var1_filter_elements_qname;
            public seq2395_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }

            /// <summary>
            /// A new enumerator per call, each opening its own seq2396_filter walk.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator() {
                return new seq2395_filter.Enumerator(this);
            }

            /// <summary>
            /// Owns the seq2396_filter enumerator and moves through states 1, 2, 3 and 0 like the
            /// other outer filters.
            /// </summary>
            private class Enumerator: Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
                private object current;
                private int pos;
                private seq2395_filter closure;
                private System.Collections.IEnumerator var2_filter;
                private int state = 1;

                public Enumerator(seq2395_filter closure) {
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
                /// One qualifying item per call; once seq2396_filter has no more, it disposes it
                /// and returns false.
                /// </summary>
                public bool MoveNext() {
                    while (state != 0) {
                        switch (state) {
                            case 1:
                                break;

                            case 2:
                                goto L0;

                            case 3:
                                goto L1;

                            default:
                                continue;
                        }

                        state = 2;
                        // Starting the inner walk here keeps this filter lazy until the first item
                        // is requested.
                        var2_filter = new seq2396_filter(closure.var1_filter_elements_qname).GetEnumerator();

                        L0:
                        while (true) {
                            state = 2;
                            if (!var2_filter.MoveNext()) {
                                state = 3;
                                goto L1;
                            }

                            // Each item from seq2396_filter is cast to IMFNode and tested for
                            // ScheduleCG with a LongTermCapGain child.
                            if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LongTermCapGain", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current))))) break;
                            state = 2;
                        }

                        current = var2_filter.Current;
                        pos++;
                        return true;

                        // Ends the walk: the inner enumerator is disposed and nulled, and state 0
                        // stops later calls.
                        L1:
                        state = 0;
                        Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                        var2_filter = null;
                        return false;
                    }

                    return false;
                }

                /// <summary>
                /// Releases the inner walk if the caller stopped before the end.
                /// </summary>
                public void Dispose() {
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                    var2_filter = null;
                }
            }
        }
        private partial class seq2396_filter: System.Collections.IEnumerable {
            /// <summary>
            /// Input sequence kept until an enumerator is created.
            /// </summary>
            private System.Collections.IEnumerable var1_filter_elements_qname;
            public seq2396_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }

            /// <summary>
            /// Each call returns a new Enumerator bound to this instance, so walks over it do not
            /// share position.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator() {
                return new seq2396_filter.Enumerator(this);
            }
        }
    }
}
