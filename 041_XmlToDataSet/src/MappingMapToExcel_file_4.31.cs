/*
 * Builds lazy filter chains over an ITR4 XML tree, and builds small item sequences from values
 * found in it. Each filter class only stores its input in its constructor. GetEnumerator hands out
 * a new state-machine Enumerator, and that enumerator creates the next lower filter's enumerator
 * on its first MoveNext and then pulls from it one item at a time. Three three-level chains run
 * from bottom to top. The bottom level keeps ITR4 elements that have a ScheduleVIA child. The
 * middle level keeps those whose first ScheduleVIA has a DeductUndChapVIA child. The top level
 * keeps those whose first DeductUndChapVIA has a Section80C, Section80CCC or
 * Section80CCDEmployeeOrSE child. Two sequence classes yield two given attribute nodes and then
 * the whole-number text of Section80C or Section80CCC, and every enumerator disposes the inner
 * enumerators it created, either at its end or in Dispose.
 */
namespace XmlToDataSet {
    public partial class MappingMapToExcel_file_4 : Altova.TraceProvider {
        /// <summary>
        /// A sequence expression filtered and joined two sequences
        /// </summary>
        private partial class seq323_join : System.Collections.IEnumerable {
            private partial class Enumerator : Altova.Mapforce.IMFEnumerator {
                /// <summary>
                /// Releases all thirty filter enumerators held by this join enumerator, var2_filter
                /// and var6_filter through var62_filter in steps of two. Each one is passed to
                /// MFEnumerator.Dispose and its field is then cleared. Call it whether the walk
                /// finished or stopped early, so that no inner chain stays open.
                /// </summary>
                public void Dispose() {
                    // Each pair below disposes first and then nulls the field, so a second Dispose
                    // call passes null for every field instead of an already disposed enumerator.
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
        /// A sequence expression filtered all items from a sequence
        /// </summary>
        private class seq324_filter : System.Collections.IEnumerable {
            /// <summary>
            /// Input sequence given to the constructor. It is not read until the first MoveNext of
            /// an enumerator, and it is then passed unchanged down to seq325_filter.
            /// </summary>
            private System.Collections.IEnumerable var1_filter_elements_qname;
            /// <summary>
            /// Only stores the input, so building the object does no filtering. An empty input, or
            /// one that changes, is seen only when enumeration runs.
            /// </summary>
            public seq324_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            /// <summary>
            /// Every call returns a new enumerator in state 1, so the same seq324_filter can be
            /// walked more than once. Each walk rebuilds the whole chain below it and rescans the
            /// ITR4 children.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            private class Enumerator : Altova.Mapforce.IMFEnumerator {
                /// <summary>
                /// Last accepted item. It keeps that value after MoveNext has returned false.
                /// </summary>
                private object current;
                /// <summary>
                /// Number of items yielded so far, exposed through Position, so the first accepted
                /// item has Position 1.
                /// </summary>
                private int pos;
                /// <summary>
                /// Filter object that created this enumerator; it is read only for its input
                /// sequence.
                /// </summary>
                private seq324_filter closure;
                /// <summary>
                /// Enumerator over the output of seq325_filter. It is created in state 1 and owned
                /// by this enumerator until state 3 or Dispose releases it.
                /// </summary>
                private System.Collections.IEnumerator var2_filter;
                /// <summary>
                /// State 1 builds the inner enumerator, state 2 pulls and tests items, state 3
                /// disposes the inner enumerator and reports the end, and state 0 means finished.
                /// Starting at 1 makes the first MoveNext do the setup.
                /// </summary>
                private int state = 1;
                public Enumerator(seq324_filter closure) {
                    this.closure = closure;
                }
                /// <summary>
                /// Sets state and pos to 0 and leaves var2_filter as it is. MoveNext loops only
                /// while state is not 0, so a MoveNext after Reset returns false at once.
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
                /// Runs the state switch inside a while loop. A break only leaves the switch, so
                /// control goes round the loop into the next state, and only the return statements
                /// leave the method. Example: inner items A (has Section80C) and B (lacks it). The
                /// first call runs state 1, then state 2 yields A with pos 1. The second call tests
                /// B, rejects it, finds the end, runs state 3 and returns false.
                /// </summary>
                public bool MoveNext() {
                    while (state != 0) {
                        switch (state) {
                        case 1:
                            // The state is moved to 2 before the inner enumerator is built, so the
                            // next pass of the loop goes straight to pulling items.
                            state = 2;
                            var2_filter = new seq325_filter(closure.var1_filter_elements_qname).GetEnumerator();
                            break;
                        case 2:
                            // When the inner sequence is exhausted the code switches to cleanup
                            // instead of returning here, so the inner enumerator is always
                            // disposed in state 3.
                            if (!var2_filter.MoveNext()) {
                                state = 3;
                                break;
                            }
                            // Follows one path under the candidate: its first ScheduleVIA child,
                            // then that element's first DeductUndChapVIA child, then whether any
                            // Section80C child exists there. Only the first element at each level
                            // is checked, so a Section80C under a second DeductUndChapVIA or a
                            // second ScheduleVIA is not seen. The two lower filters have already
                            // made sure that both upper levels exist.
                            if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Section80C", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current))))))) {
                                // Accepted items are returned as they are, and the filter never
                                // builds new nodes.
                                current = var2_filter.Current;
                                pos++;
                                return true;
                            }
                            // Rejected item: the loop runs state 2 again to pull the next
                            // candidate.
                            break;
                        case 3:
                            // State 0 is set before disposal, so any later MoveNext skips the loop
                            // and returns false without touching the cleared field.
                            state = 0;
                            Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                            var2_filter = null;
                            return false;
                        }
                    }
                    return false;
                }
                public void Dispose() {
                    // Needed when the caller stops before the end. After a full walk, state 3 has
                    // already cleared the field.
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                    var2_filter = null;
                }
            }
        }
        /// <summary>
        /// A sequence expression filtered all items from a sequence
        /// </summary>
        private class seq325_filter : System.Collections.IEnumerable {
            /// <summary>
            /// Same input that seq324_filter passes in. It is handed on unchanged to seq326_filter.
            /// </summary>
            private System.Collections.IEnumerable var1_filter_elements_qname;
            public seq325_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            /// <summary>
            /// A new enumerator on each call. Nothing is read from the input until its first
            /// MoveNext.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            private class Enumerator : Altova.Mapforce.IMFEnumerator {
                private object current;
                private int pos;
                private seq325_filter closure;
                /// <summary>
                /// Enumerator over seq326_filter's output, created on the first MoveNext and
                /// released in state 3 or Dispose.
                /// </summary>
                private System.Collections.IEnumerator var2_filter;
                /// <summary>
                /// Same four states as the filter above it: 1 setup, 2 pull and test, 3 cleanup, 0
                /// done.
                /// </summary>
                private int state = 1;
                public Enumerator(seq325_filter closure) {
                    this.closure = closure;
                }
                /// <summary>
                /// After Reset the loop is skipped, so MoveNext returns false and pos reads 0.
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
                /// Middle level of the Section80C chain. It passes on only the items from
                /// seq326_filter whose first ScheduleVIA contains a DeductUndChapVIA child, and it
                /// pulls lazily, one inner item per test.
                /// </summary>
                public bool MoveNext() {
                    while (state != 0) {
                        switch (state) {
                        case 1:
                            state = 2;
                            // The bottom filter is built on the first MoveNext, not in the
                            // constructor, so building or enumerating this filter costs nothing
                            // until items are actually requested.
                            var2_filter = new seq326_filter(closure.var1_filter_elements_qname).GetEnumerator();
                            break;
                        case 2:
                            if (!var2_filter.MoveNext()) {
                                state = 3;
                                break;
                            }
                            // Only the first ScheduleVIA child is inspected. Every item reaching
                            // this point has at least one ScheduleVIA child, because seq326_filter
                            // let it through for exactly that reason.
                            if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current))))) {
                                // The ITR4 element itself is yielded, not the ScheduleVIA or
                                // DeductUndChapVIA found under it, so the level above repeats the
                                // same path from the top.
                                current = var2_filter.Current;
                                pos++;
                                return true;
                            }
                            break;
                        case 3:
                            // Ending sets state 0 and then disposes, which makes any later
                            // MoveNext return false.
                            state = 0;
                            Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                            var2_filter = null;
                            return false;
                        }
                    }
                    return false;
                }
                public void Dispose() {
                    // Releases the seq326_filter enumerator if enumeration stopped early; the
                    // field is null after a complete walk.
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                    var2_filter = null;
                }
            }
        }
        /// <summary>
        /// A sequence expression filtered all items from a sequence
        /// </summary>
        private class seq326_filter : System.Collections.IEnumerable {
            /// <summary>
            /// Input sequence. Only its first item is used, as the node whose ITR4 children are
            /// scanned.
            /// </summary>
            private System.Collections.IEnumerable var1_filter_elements_qname;
            public seq326_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            /// <summary>
            /// Each enumerator rescans the ITR4 children from the start, so two walks give the same
            /// items only if the tree has not changed in between.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            private class Enumerator : Altova.Mapforce.IMFEnumerator {
                private object current;
                private int pos;
                private seq326_filter closure;
                /// <summary>
                /// Enumerator over the ITR4-named children, in the ITR4 namespace, of the input's
                /// first item. This is the bottom of the chain and the only level that reads the
                /// tree directly.
                /// </summary>
                private System.Collections.IEnumerator var2_filter_elements_qname;
                private int state = 1;
                public Enumerator(seq326_filter closure) {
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
                /// Bottom level of the Section80C chain. It yields ITR4 elements that have at least
                /// one ScheduleVIA child, in the order FilterElements lists them.
                /// </summary>
                public bool MoveNext() {
                    while (state != 0) {
                        switch (state) {
                        case 1:
                            state = 2;
                            // Takes the first item of the input and lists its ITR4 children. Later
                            // items in the input are never looked at, so a sequence of several
                            // nodes is scanned only at its first one.
                            var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                            break;
                        case 2:
                            if (!var2_filter_elements_qname.MoveNext()) {
                                state = 3;
                                break;
                            }
                            // ScheduleVIA is looked up in a different namespace from ITR4. An
                            // element is kept when at least one such child exists, which is the
                            // condition the two levels above depend on.
                            if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) {
                                // Yields the ITR4 element itself, unchanged.
                                current = var2_filter_elements_qname.Current;
                                pos++;
                                return true;
                            }
                            break;
                        case 3:
                            // Finishing sets state 0 first, so repeated MoveNext calls after the
                            // end keep returning false.
                            state = 0;
                            Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                            var2_filter_elements_qname = null;
                            return false;
                        }
                    }
                    return false;
                }
                public void Dispose() {
                    // Releases the child enumerator when the caller stops before the last ITR4
                    // child.
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                    var2_filter_elements_qname = null;
                }
            }
        }
        /// <summary>
        /// A sequence expression created sequence from items or sequences of items
        /// </summary>
        private class seq327_seq_ : System.Collections.IEnumerable {
            /// <summary>
            /// First item the sequence yields, returned exactly as given.
            /// </summary>
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            /// <summary>
            /// Second item, returned exactly as given right after the first.
            /// </summary>
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            /// <summary>
            /// Node from which the ScheduleVIA, DeductUndChapVIA, Section80C path is followed to
            /// get the third item.
            /// </summary>
            private Altova.Mapforce.IMFNode var3_current;
            /// <summary>
            /// Only stores the three nodes. The third value is worked out during the third
            /// MoveNext, not here.
            /// </summary>
            public seq327_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
                this.var3_current = var3_current;
            }
            /// <summary>
            /// Every enumerator starts at state 1, so each walk yields the same two nodes and
            /// recomputes the third value.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            private class Enumerator : Altova.Mapforce.IMFEnumerator {
                private object current;
                private int pos;
                private seq327_seq_ closure;
                /// <summary>
                /// States 1, 2 and 3 each yield one item and move to the next state, and state 0
                /// ends the sequence, so a walk yields exactly three items.
                /// </summary>
                private int state = 1;
                public Enumerator(seq327_seq_ closure) {
                    this.closure = closure;
                }
                /// <summary>
                /// After Reset, state 0 makes MoveNext return false at once, and pos goes back to
                /// 0.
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
                /// Every state returns true, so the while loop never repeats within one call. The
                /// fourth call finds state 0, skips the loop and returns false. Position reads 1, 2
                /// and 3 after the three successful calls.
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
                            // State 0 is set before the conversion runs, so if any conversion step
                            // fails, the enumerator is already finished and will not retry.
                            state = 0;
                            // Takes the text of the first Section80C under the first
                            // DeductUndChapVIA of the first ScheduleVIA of var3_current and parses
                            // it as a decimal. It then converts that to an integer, to an unsigned
                            // long, back to a decimal and to a double, and DoubleToString gives
                            // the string. Example: the text 150000 stays 150000 at each step and
                            // reaches DoubleToString as the double 150000. The integer step leaves
                            // no fractional digits in the result.
                            current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Section80C", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));
                            // The third item gets Position 3.
                            pos++;
                            return true;
                        }
                    }
                    return false;
                }
                /// <summary>
                /// Empty because this enumerator creates no inner enumerators. It only holds
                /// references to the nodes it was given.
                /// </summary>
                public void Dispose() {
                }
            }
        }
        /// <summary>
        /// A sequence expression filtered all items from a sequence
        /// </summary>
        private class seq328_filter : System.Collections.IEnumerable {
            /// <summary>
            /// Input for the Section80CCC chain, passed unchanged down to seq329_filter.
            /// </summary>
            private System.Collections.IEnumerable var1_filter_elements_qname;
            public seq328_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            /// <summary>
            /// A new enumerator each time. Walking twice rebuilds seq329_filter and seq330_filter.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            private class Enumerator : Altova.Mapforce.IMFEnumerator {
                private object current;
                private int pos;
                private seq328_filter closure;
                /// <summary>
                /// Enumerator over seq329_filter, owned from state 1 until state 3 or Dispose.
                /// </summary>
                private System.Collections.IEnumerator var2_filter;
                /// <summary>
                /// State 1 setup, 2 pull and test, 3 dispose and end, 0 finished.
                /// </summary>
                private int state = 1;
                public Enumerator(seq328_filter closure) {
                    this.closure = closure;
                }
                /// <summary>
                /// Reset moves to state 0, after which MoveNext yields nothing.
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
                /// Top level of the Section80CCC chain, with the same pull loop as seq324_filter
                /// but a different final element. A caller needing both sections walks two separate
                /// chains, and each chain scans the ITR4 children on its own.
                /// </summary>
                public bool MoveNext() {
                    while (state != 0) {
                        switch (state) {
                        case 1:
                            state = 2;
                            // Building the inner filter here, on the first MoveNext, means the
                            // input is not read when seq328_filter is built or when GetEnumerator
                            // is called.
                            var2_filter = new seq329_filter(closure.var1_filter_elements_qname).GetEnumerator();
                            break;
                        case 2:
                            if (!var2_filter.MoveNext()) {
                                state = 3;
                                break;
                            }
                            // Accepts a candidate only if the first DeductUndChapVIA of its first
                            // ScheduleVIA has a Section80CCC child. A Section80C child alone does
                            // not pass this test.
                            if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Section80CCC", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current))))))) {
                                // The ITR4 element is yielded unchanged.
                                current = var2_filter.Current;
                                pos++;
                                return true;
                            }
                            break;
                        case 3:
                            state = 0;
                            // Cleanup runs once: state 0 is set first, then the inner enumerator
                            // is disposed and cleared.
                            Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                            var2_filter = null;
                            return false;
                        }
                    }
                    return false;
                }
                public void Dispose() {
                    // Releases seq329_filter's enumerator if enumeration stopped early.
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                    var2_filter = null;
                }
            }
        }
        /// <summary>
        /// A sequence expression filtered all items from a sequence
        /// </summary>
        private class seq329_filter : System.Collections.IEnumerable {
            /// <summary>
            /// Input passed down unchanged to seq330_filter.
            /// </summary>
            private System.Collections.IEnumerable var1_filter_elements_qname;
            public seq329_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            private class Enumerator : Altova.Mapforce.IMFEnumerator {
                private object current;
                private int pos;
                private seq329_filter closure;
                /// <summary>
                /// Enumerator over seq330_filter's output. This enumerator creates it and is
                /// responsible for disposing it.
                /// </summary>
                private System.Collections.IEnumerator var2_filter;
                private int state = 1;
                public Enumerator(seq329_filter closure) {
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
                /// Middle level of the Section80CCC chain. Its test matches the one in
                /// seq325_filter, but it sits on its own bottom filter, seq330_filter.
                /// </summary>
                public bool MoveNext() {
                    while (state != 0) {
                        switch (state) {
                        case 1:
                            state = 2;
                            // The bottom filter is built lazily, on the first MoveNext.
                            var2_filter = new seq330_filter(closure.var1_filter_elements_qname).GetEnumerator();
                            break;
                        case 2:
                            if (!var2_filter.MoveNext()) {
                                state = 3;
                                break;
                            }
                            // Looks only at the first ScheduleVIA. seq330_filter has already made
                            // sure that at least one exists for each item that reaches this test.
                            if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current))))) {
                                current = var2_filter.Current;
                                pos++;
                                return true;
                            }
                            break;
                        case 3:
                            state = 0;
                            // After disposal the field is null, so Dispose called later passes
                            // null.
                            Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                            var2_filter = null;
                            return false;
                        }
                    }
                    return false;
                }
                public void Dispose() {
                    // Releases the inner enumerator when the walk ends early.
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                    var2_filter = null;
                }
            }
        }
        /// <summary>
        /// A sequence expression filtered all items from a sequence
        /// </summary>
        private class seq330_filter : System.Collections.IEnumerable {
            /// <summary>
            /// Input whose first item is scanned for ITR4 children.
            /// </summary>
            private System.Collections.IEnumerable var1_filter_elements_qname;
            public seq330_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            private class Enumerator : Altova.Mapforce.IMFEnumerator {
                private object current;
                private int pos;
                private seq330_filter closure;
                /// <summary>
                /// Enumerator over the ITR4 children of the input's first item, in the ITR4
                /// namespace.
                /// </summary>
                private System.Collections.IEnumerator var2_filter_elements_qname;
                private int state = 1;
                public Enumerator(seq330_filter closure) {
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
                /// Bottom level of the Section80CCC chain. It keeps the ITR4 elements that have a
                /// ScheduleVIA child and yields them in document order as FilterElements lists
                /// them.
                /// </summary>
                public bool MoveNext() {
                    while (state != 0) {
                        switch (state) {
                        case 1:
                            state = 2;
                            // Only the first input item is used. Any further items are ignored.
                            var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                            break;
                        case 2:
                            if (!var2_filter_elements_qname.MoveNext()) {
                                state = 3;
                                break;
                            }
                            // An element passes when at least one ScheduleVIA child exists, which
                            // the middle level relies on.
                            if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) {
                                current = var2_filter_elements_qname.Current;
                                pos++;
                                return true;
                            }
                            break;
                        case 3:
                            state = 0;
                            // Ends the walk and releases the child enumerator in one place.
                            Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                            var2_filter_elements_qname = null;
                            return false;
                        }
                    }
                    return false;
                }
                public void Dispose() {
                    // Covers an early stop, before state 3 has run.
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                    var2_filter_elements_qname = null;
                }
            }
        }
        /// <summary>
        /// A sequence expression created sequence from items or sequences of items
        /// </summary>
        private class seq331_seq_ : System.Collections.IEnumerable {
            /// <summary>
            /// First yielded item, returned as given.
            /// </summary>
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            /// <summary>
            /// Second yielded item, returned as given.
            /// </summary>
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            /// <summary>
            /// Node under which the Section80CCC value is looked up for the third item.
            /// </summary>
            private Altova.Mapforce.IMFNode var3_current;
            /// <summary>
            /// Only stores the three nodes. The third value is computed lazily.
            /// </summary>
            public seq331_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
                this.var3_current = var3_current;
            }
            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            private class Enumerator : Altova.Mapforce.IMFEnumerator {
                private object current;
                private int pos;
                private seq331_seq_ closure;
                /// <summary>
                /// Three yielding states followed by state 0, so each walk produces three items.
                /// </summary>
                private int state = 1;
                public Enumerator(seq331_seq_ closure) {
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
                /// Yields var1, then var2, then the converted Section80CCC text, and returns false
                /// on the fourth call.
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
                            // State 0 is set first, so a failing conversion leaves the enumerator
                            // finished.
                            state = 0;
                            // Same conversion chain as in seq327_seq_, reading Section80CCC
                            // instead of Section80C. Example: the text 50000 passes each step as
                            // 50000 and reaches DoubleToString as the double 50000.
                            current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Section80CCC", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));
                            pos++;
                            return true;
                        }
                    }
                    return false;
                }
                /// <summary>
                /// Nothing to release, because no inner enumerator is created.
                /// </summary>
                public void Dispose() {
                }
            }
        }
        /// <summary>
        /// A sequence expression filtered all items from a sequence
        /// </summary>
        private class seq332_filter : System.Collections.IEnumerable {
            /// <summary>
            /// Input for the Section80CCDEmployeeOrSE chain, passed unchanged down to
            /// seq333_filter.
            /// </summary>
            private System.Collections.IEnumerable var1_filter_elements_qname;
            public seq332_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            private class Enumerator : Altova.Mapforce.IMFEnumerator {
                private object current;
                private int pos;
                private seq332_filter closure;
                /// <summary>
                /// Enumerator over seq333_filter, owned until state 3 or Dispose.
                /// </summary>
                private System.Collections.IEnumerator var2_filter;
                private int state = 1;
                public Enumerator(seq332_filter closure) {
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
                /// Top level of the Section80CCDEmployeeOrSE chain. It uses the same three-state
                /// pull loop as the other top-level filters.
                /// </summary>
                public bool MoveNext() {
                    while (state != 0) {
                        switch (state) {
                        case 1:
                            state = 2;
                            // The middle filter is created on the first MoveNext, so no tree
                            // reading happens before items are requested.
                            var2_filter = new seq333_filter(closure.var1_filter_elements_qname).GetEnumerator();
                            break;
                        case 2:
                            if (!var2_filter.MoveNext()) {
                                state = 3;
                                break;
                            }
                            // Passes a candidate only if the first DeductUndChapVIA of its first
                            // ScheduleVIA has a Section80CCDEmployeeOrSE child. Section80C or
                            // Section80CCC children do not count here.
                            if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Section80CCDEmployeeOrSE", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current))))))) {
                                current = var2_filter.Current;
                                pos++;
                                return true;
                            }
                            break;
                        case 3:
                            state = 0;
                            // State 0 is set before disposal, so MoveNext keeps returning false
                            // afterwards.
                            Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                            var2_filter = null;
                            return false;
                        }
                    }
                    return false;
                }
                public void Dispose() {
                    // Releases the middle enumerator if the caller stopped early.
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                    var2_filter = null;
                }
            }
        }
        /// <summary>
        /// A sequence expression filtered all items from a sequence
        /// </summary>
        private class seq333_filter : System.Collections.IEnumerable {
            /// <summary>
            /// Input passed unchanged to seq334_filter.
            /// </summary>
            private System.Collections.IEnumerable var1_filter_elements_qname;
            public seq333_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            private class Enumerator : Altova.Mapforce.IMFEnumerator {
                private object current;
                private int pos;
                private seq333_filter closure;
                /// <summary>
                /// Enumerator over seq334_filter's output, created in state 1.
                /// </summary>
                private System.Collections.IEnumerator var2_filter;
                private int state = 1;
                public Enumerator(seq333_filter closure) {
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
                /// Middle level of the Section80CCDEmployeeOrSE chain. It keeps items whose first
                /// ScheduleVIA has a DeductUndChapVIA child.
                /// </summary>
                public bool MoveNext() {
                    while (state != 0) {
                        switch (state) {
                        case 1:
                            state = 2;
                            // Builds the bottom filter on first use.
                            var2_filter = new seq334_filter(closure.var1_filter_elements_qname).GetEnumerator();
                            break;
                        case 2:
                            if (!var2_filter.MoveNext()) {
                                state = 3;
                                break;
                            }
                            // Every item reaching this test already has a ScheduleVIA child,
                            // guaranteed by seq334_filter, so only the DeductUndChapVIA level is
                            // new.
                            if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current))))) {
                                current = var2_filter.Current;
                                pos++;
                                return true;
                            }
                            break;
                        case 3:
                            state = 0;
                            // Disposes the bottom enumerator once the walk is done.
                            Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                            var2_filter = null;
                            return false;
                        }
                    }
                    return false;
                }
                public void Dispose() {
                    // Releases the bottom enumerator on an early stop.
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                    var2_filter = null;
                }
            }
        }
        /// <summary>
        /// A sequence expression filtered all items from a sequence
        /// </summary>
        private partial class seq334_filter : System.Collections.IEnumerable {
            /// <summary>
            /// Input whose first item is scanned for ITR4 children.
            /// </summary>
            private System.Collections.IEnumerable var1_filter_elements_qname;
            public seq334_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            /// <summary>
            /// Every call starts a new scan of the input's first item.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            private partial class Enumerator : Altova.Mapforce.IMFEnumerator {
                /// <summary>
                /// Last accepted ITR4 element.
                /// </summary>
                private object current;
                /// <summary>
                /// Count of accepted items, exposed as Position.
                /// </summary>
                private int pos;
                private seq334_filter closure;
                /// <summary>
                /// Enumerator over the ITR4 children of the input's first item. It is disposed and
                /// cleared when the enumerator finishes.
                /// </summary>
                private System.Collections.IEnumerator var2_filter_elements_qname;
                /// <summary>
                /// Starts at 1 so that the first MoveNext builds the child enumerator.
                /// </summary>
                private int state = 1;
                public Enumerator(seq334_filter closure) {
                    this.closure = closure;
                }
                /// <summary>
                /// Reset sets state 0, so a following MoveNext does not enter its loop and yields
                /// nothing, and pos goes back to 0.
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
            }
        }
    }
}
