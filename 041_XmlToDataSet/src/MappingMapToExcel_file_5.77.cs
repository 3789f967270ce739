/*
 * Builds lazy, pull-driven node sequences that narrow an input XML tree to ITR5 elements, and from
 * them pick up amounts for a spreadsheet mapping. Chained filter enumerables do the narrowing in
 * stages: first to ITR5 elements with a ScheduleCYLA child, then to those whose ScheduleCYLA has
 * an HP child, then to those with a particular amount element under HP/IncCYLA. Small fixed
 * sequences then emit an attribute node, an attribute with the value n, and that amount as a
 * number string. Each enumerable stores its constructor inputs and gives out a fresh Enumerator.
 * Each enumerator is a state machine that builds its inner source on the first MoveNext and
 * releases it once that source runs dry.
 */
namespace XmlToDataSet {

    public partial class MappingMapToExcel_file_5 : Altova.TraceProvider {
        private partial class seq824_join : System.Collections.IEnumerable {
            private partial class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                /// <summary>
                /// Releases the nested filter enumerators this join enumerator holds by passing
                /// each to MFEnumerator.Dispose. It then nulls each field so the enumerator keeps
                /// no reference to a released source.
                /// </summary>
                public void Dispose()
                {
                    // The order is fixed by field number and none of these calls depends on
                    // another, so any of the pairs could be reordered without changing the result.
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
                    Altova.Mapforce.MFEnumerator.Dispose(var64_filter);
                    var64_filter = null;
                    Altova.Mapforce.MFEnumerator.Dispose(var66_filter);
                    var66_filter = null;
                    Altova.Mapforce.MFEnumerator.Dispose(var68_filter);
                    var68_filter = null;
                    Altova.Mapforce.MFEnumerator.Dispose(var70_filter);
                    var70_filter = null;
                    Altova.Mapforce.MFEnumerator.Dispose(var72_filter);
                    var72_filter = null;
                    Altova.Mapforce.MFEnumerator.Dispose(var74_filter);
                    var74_filter = null;
                    Altova.Mapforce.MFEnumerator.Dispose(var76_filter);
                    var76_filter = null;
                    Altova.Mapforce.MFEnumerator.Dispose(var78_filter);
                    var78_filter = null;
                    Altova.Mapforce.MFEnumerator.Dispose(var80_filter);
                    var80_filter = null;
                    Altova.Mapforce.MFEnumerator.Dispose(var82_filter);
                    var82_filter = null;
                    Altova.Mapforce.MFEnumerator.Dispose(var84_filter);
                    var84_filter = null;
                    Altova.Mapforce.MFEnumerator.Dispose(var86_filter);
                    var86_filter = null;
                    Altova.Mapforce.MFEnumerator.Dispose(var88_filter);
                    var88_filter = null;
                }
            }
        }

        /// <summary>
        /// Outermost stage of a two-level filter: it wraps seq826_filter and keeps only ITR5
        /// elements whose first ScheduleCYLA child has at least one HP child.
        /// </summary>
        private class seq825_filter : System.Collections.IEnumerable {
            /// <summary>
            /// Input sequence whose first item is the context node handed down to seq826_filter; it
            /// is not enumerated here.
            /// </summary>
            System.Collections.IEnumerable var1_filter_elements_qname;
            public seq825_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            /// <summary>
            /// Each call returns an independent enumerator sharing only this read-only input, so
            /// two consumers can walk the sequence separately without disturbing each other.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                /// <summary>
                /// Holding the closure rather than copying the input keeps the inner enumerator
                /// from being built until MoveNext actually runs.
                /// </summary>
                public Enumerator(seq825_filter closure) {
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
                /// State 1 means not started, state 2 means pulling from the inner enumerator,
                /// state 3 means exhausted and releasing, and state 0 means finished. The if-blocks
                /// fall through in order, so one call can go from 1 through 3 when nothing matches.
                /// </summary>
                public bool MoveNext() {
                    if (state == 1) {
                        state = 2;
                        // The inner filter is created only here, on the first pull, so
                        // constructing this enumerator reads nothing from the input tree.
                        var2_filter = new seq826_filter(closure.var1_filter_elements_qname).GetEnumerator();
                    }
                    if (state == 2) {
                        // Candidates that fail the test are skipped inside this loop, so a single
                        // MoveNext may consume many inner items before it returns true.
                        while (var2_filter.MoveNext()) {
                            // Takes the first ScheduleCYLA child of the candidate and tests
                            // whether it has any HP child. Later ScheduleCYLA siblings are never
                            // looked at, so a match only in the second ScheduleCYLA does not
                            // count.
                            if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("HP", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) var2_filter.Current))))) {
                                // Returning from inside the loop leaves state at 2, so the next
                                // MoveNext resumes the same inner enumerator where it stopped.
                                current = var2_filter.Current;
                                pos++;
                                return true;
                            }
                        }
                        // Reached only when the inner enumerator is exhausted; falling into state
                        // 3 in the same call releases it straight away rather than on a later
                        // call.
                        state = 3;
                    }
                    if (state == 3) {
                        // Setting state 0 before releasing means every later MoveNext skips all
                        // three blocks and returns false.
                        state = 0;
                        Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                        var2_filter = null;
                    }
                    return false;
                }

                /// <summary>
                /// Covers the case where the consumer stops early while still in state 2; after
                /// normal exhaustion the field is already null.
                /// </summary>
                public void Dispose() {
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                    var2_filter = null;
                }
                /// <summary>
                /// Holds the last matching node; it keeps that value after MoveNext returns false.
                /// </summary>
                object current = null;
                /// <summary>
                /// Counts matches yielded so far, so after the first successful MoveNext Position
                /// is 1, after the third it is 3.
                /// </summary>
                int pos = 0;

                /// <summary>
                /// Starts at 1 so the first MoveNext takes the set-up branch.
                /// </summary>
                int state = 1;
                seq825_filter closure;
                System.Collections.IEnumerator var2_filter;
            }
        }

        /// <summary>
        /// Innermost stage feeding seq825_filter: from the first item of its input it lists ITR5
        /// child elements and passes on those that have any ScheduleCYLA child.
        /// </summary>
        private class seq826_filter : System.Collections.IEnumerable {
            System.Collections.IEnumerable var1_filter_elements_qname;
            public seq826_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                public Enumerator(seq826_filter closure) {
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

                public bool MoveNext() {
                    if (state == 1) {
                        state = 2;
                        // Only the first item of the input sequence serves as the parent node, so
                        // for an input of three document nodes, the ITR5 children of the second
                        // and third are never seen. FilterElements is enumerated lazily through
                        // the returned enumerator.
                        var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                    }
                    if (state == 2) {
                        while (var2_filter_elements_qname.MoveNext()) {
                            // This existence test is what lets seq825_filter call First on the
                            // ScheduleCYLA lookup and get a node back for every candidate it
                            // receives.
                            if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current))) {
                                current = var2_filter_elements_qname.Current;
                                pos++;
                                return true;
                            }
                        }
                        state = 3;
                    }
                    // Same release step as in the outer filter; it runs once because state is
                    // cleared to 0 first.
                    if (state == 3) {
                        state = 0;
                        Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                        var2_filter_elements_qname = null;
                    }
                    return false;
                }

                public void Dispose() {
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                    var2_filter_elements_qname = null;
                }
                object current = null;
                int pos = 0;

                int state = 1;
                seq826_filter closure;
                System.Collections.IEnumerator var2_filter_elements_qname;
            }
        }

        /// <summary>
        /// Fixed three-item sequence for one output row cell: an attribute node passed in, a new
        /// attribute whose value is the text n, and the amount read from
        /// ScheduleCYLA/HP/IncCYLA/IncOfCurYrUnderThatHead as a number string.
        /// </summary>
        private class seq827_seq_ : System.Collections.IEnumerable {
            /// <summary>
            /// The first argument is emitted as is; the second names the attribute created with
            /// value n; the third is the node under which the amount path is resolved.
            /// </summary>
            public seq827_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_qname = var2_create_qname;
                this.var3_current = var3_current;
            }
            /// <summary>
            /// Kept as fields so every enumerator built by GetEnumerator reads the same inputs.
            /// </summary>
            Altova.Mapforce.IMFNode var1_create_attribute_qname;
            Altova.Types.QName var2_create_qname;
            Altova.Mapforce.IMFNode var3_current;
            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                public Enumerator(seq827_seq_ closure) {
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
                /// Each case emits exactly one item and advances to the next state. After case 3
                /// the state is 0, which no case matches, so the sequence always has three items
                /// before it ends.
                /// </summary>
                public bool MoveNext() {
                    switch (state) {
                        case 1:
                            state = 2;
                            // Emits the attribute node passed to the constructor without change.
                            current = closure.var1_create_attribute_qname;
                            pos++;
                            return true;
                        case 2:
                            state = 3;
                            // Builds a new attribute on each call, using the stored qualified name
                            // and the boxed text n as its value.
                            current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
                            pos++;
                            return true;
                        // The amount path is evaluated only when the third item is requested, so a
                        // consumer that stops after two items never reads the source node.
                        case 3:
                            state = 0;
                            // Follows the first element at each step of ScheduleCYLA, HP, IncCYLA,
                            // IncOfCurYrUnderThatHead, then takes its text as a decimal and passes
                            // it through integer, unsigned long, decimal and double before
                            // formatting. For element text 1500 each step keeps the value 1500,
                            // and the emitted item is the string form of the double 1500. The
                            // filters upstream check ScheduleCYLA and HP, but not IncCYLA or this
                            // leaf.
                            current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncOfCurYrUnderThatHead", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("HP", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
                            pos++;
                            return true;
                    }
                    return false;
                }

                /// <summary>
                /// Nothing to release: this enumerator opens no inner enumerator and reads only the
                /// closure fields.
                /// </summary>
                public void Dispose() {
                }
                object current = null;
                int pos = 0;

                int state = 1;
                seq827_seq_ closure;
            }
        }

        /// <summary>
        /// Outermost stage of a three-level chain: seq830 picks ITR5 elements with ScheduleCYLA,
        /// seq829 keeps those with HP, and this one keeps those whose first IncCYLA under that HP
        /// has a BusLossSetoff child.
        /// </summary>
        private class seq828_filter : System.Collections.IEnumerable {
            System.Collections.IEnumerable var1_filter_elements_qname;
            public seq828_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                public Enumerator(seq828_filter closure) {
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

                public bool MoveNext() {
                    if (state == 1) {
                        state = 2;
                        // As in the other filters, the chain below is built on the first pull
                        // only, and each level owns the enumerator it creates.
                        var2_filter = new seq829_filter(closure.var1_filter_elements_qname).GetEnumerator();
                    }
                    if (state == 2) {
                        while (var2_filter.MoveNext()) {
                            // Checks the first element at each of ScheduleCYLA, HP and IncCYLA,
                            // then whether BusLossSetoff exists beneath. The ScheduleCYLA and HP
                            // steps are already known to exist from the inner stages, but IncCYLA
                            // is not checked separately; the existence test on BusLossSetoff is
                            // what rejects candidates lacking either.
                            if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BusLossSetoff", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("HP", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) var2_filter.Current))))))))) {
                                current = var2_filter.Current;
                                pos++;
                                return true;
                            }
                        }
                        state = 3;
                    }
                    // Disposing here also releases the nested seq829 and seq830 enumerators
                    // through their own Dispose methods.
                    if (state == 3) {
                        state = 0;
                        Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                        var2_filter = null;
                    }
                    return false;
                }

                public void Dispose() {
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                    var2_filter = null;
                }
                object current = null;
                int pos = 0;

                int state = 1;
                seq828_filter closure;
                System.Collections.IEnumerator var2_filter;
            }
        }

        /// <summary>
        /// Middle stage of the BusLossSetoff chain; it repeats the HP test of seq825_filter, but
        /// over seq830_filter.
        /// </summary>
        private class seq829_filter : System.Collections.IEnumerable {
            System.Collections.IEnumerable var1_filter_elements_qname;
            public seq829_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                public Enumerator(seq829_filter closure) {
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

                public bool MoveNext() {
                    if (state == 1) {
                        state = 2;
                        var2_filter = new seq830_filter(closure.var1_filter_elements_qname).GetEnumerator();
                    }
                    if (state == 2) {
                        while (var2_filter.MoveNext()) {
                            // Only candidates already known to have a ScheduleCYLA reach this
                            // test, so First over the ScheduleCYLA lookup finds a node here.
                            if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("HP", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) var2_filter.Current))))) {
                                current = var2_filter.Current;
                                pos++;
                                return true;
                            }
                        }
                        state = 3;
                    }
                    if (state == 3) {
                        state = 0;
                        Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                        var2_filter = null;
                    }
                    return false;
                }

                /// <summary>
                /// Early-exit cleanup; it passes the seq830 enumerator to MFEnumerator.Dispose and
                /// drops the reference.
                /// </summary>
                public void Dispose() {
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                    var2_filter = null;
                }
                object current = null;
                int pos = 0;

                int state = 1;
                seq829_filter closure;
                System.Collections.IEnumerator var2_filter;
            }
        }

        /// <summary>
        /// Innermost stage of the BusLossSetoff chain; it has the same test as seq826_filter but is
        /// a separate class, so changing one does not affect the other.
        /// </summary>
        private class seq830_filter : System.Collections.IEnumerable {
            System.Collections.IEnumerable var1_filter_elements_qname;
            public seq830_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                public Enumerator(seq830_filter closure) {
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

                public bool MoveNext() {
                    if (state == 1) {
                        state = 2;
                        // Again only the first input item is the parent; an empty input reaches
                        // First with nothing to return, and what that yields depends on the
                        // library.
                        var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                    }
                    if (state == 2) {
                        while (var2_filter_elements_qname.MoveNext()) {
                            // Keeps an ITR5 element if it has at least one ScheduleCYLA child, in
                            // document order.
                            if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current))) {
                                current = var2_filter_elements_qname.Current;
                                pos++;
                                return true;
                            }
                        }
                        state = 3;
                    }
                    if (state == 3) {
                        state = 0;
                        Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                        var2_filter_elements_qname = null;
                    }
                    return false;
                }

                public void Dispose() {
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                    var2_filter_elements_qname = null;
                }
                object current = null;
                int pos = 0;

                int state = 1;
                seq830_filter closure;
                System.Collections.IEnumerator var2_filter_elements_qname;
            }
        }

        /// <summary>
        /// Same three-item shape as seq827_seq_: the passed attribute, an attribute with value n,
        /// then a number string. The amount is read from ScheduleCYLA/HP/IncCYLA/BusLossSetoff
        /// instead.
        /// </summary>
        private class seq831_seq_ : System.Collections.IEnumerable {
            public seq831_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_qname = var2_create_qname;
                this.var3_current = var3_current;
            }
            Altova.Mapforce.IMFNode var1_create_attribute_qname;
            Altova.Types.QName var2_create_qname;
            Altova.Mapforce.IMFNode var3_current;
            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                public Enumerator(seq831_seq_ closure) {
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
                /// Yields the items in order 1, 2, 3 with no loop; Position reads 3 once the amount
                /// has been produced.
                /// </summary>
                public bool MoveNext() {
                    switch (state) {
                        case 1:
                            state = 2;
                            current = closure.var1_create_attribute_qname;
                            pos++;
                            return true;
                        case 2:
                            state = 3;
                            // A new attribute node is made each time this state is reached, so two
                            // enumerations give two distinct attribute objects.
                            current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
                            pos++;
                            return true;
                        case 3:
                            state = 0;
                            // Mirrors the conversion in seq827_seq_: for element text 2400 the
                            // decimal, integer, unsigned and double steps all hold 2400, and the
                            // result is the double's string form. The path's steps match the test
                            // in seq828_filter, so rows from that filter have the BusLossSetoff
                            // element this reads.
                            current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BusLossSetoff", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("HP", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
                            pos++;
                            return true;
                    }
                    return false;
                }

                public void Dispose() {
                }
                object current = null;
                int pos = 0;

                int state = 1;
                seq831_seq_ closure;
            }
        }

        /// <summary>
        /// Outermost stage of a third chain of the same shape. It keeps ITR5 elements whose first
        /// IncCYLA under HP has an OthSrcLossNoRaceHorseSetoff child, drawing candidates from
        /// seq833 and seq834.
        /// </summary>
        private class seq832_filter : System.Collections.IEnumerable {
            System.Collections.IEnumerable var1_filter_elements_qname;
            public seq832_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                public Enumerator(seq832_filter closure) {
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

                public bool MoveNext() {
                    if (state == 1) {
                        state = 2;
                        // Building seq833_filter here also builds seq834_filter below it, so the
                        // whole chain starts on this first pull.
                        var2_filter = new seq833_filter(closure.var1_filter_elements_qname).GetEnumerator();
                    }
                    if (state == 2) {
                        while (var2_filter.MoveNext()) {
                            // Same path walk as in seq828_filter with a different leaf name; a
                            // candidate with IncCYLA but no OthSrcLossNoRaceHorseSetoff is
                            // skipped.
                            if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OthSrcLossNoRaceHorseSetoff", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("HP", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) var2_filter.Current))))))))) {
                                current = var2_filter.Current;
                                pos++;
                                return true;
                            }
                        }
                        state = 3;
                    }
                    // Runs once per enumeration; it releases the chain below this stage and ends
                    // it with state 0.
                    if (state == 3) {
                        state = 0;
                        Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                        var2_filter = null;
                    }
                    return false;
                }

                public void Dispose() {
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                    var2_filter = null;
                }
                object current = null;
                int pos = 0;

                int state = 1;
                seq832_filter closure;
                System.Collections.IEnumerator var2_filter;
            }
        }

        /// <summary>
        /// Middle stage of the OthSrcLossNoRaceHorseSetoff chain, keeping ITR5 elements whose first
        /// ScheduleCYLA has an HP child.
        /// </summary>
        private class seq833_filter : System.Collections.IEnumerable {
            System.Collections.IEnumerable var1_filter_elements_qname;
            public seq833_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                public Enumerator(seq833_filter closure) {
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

                public bool MoveNext() {
                    if (state == 1) {
                        state = 2;
                        var2_filter = new seq834_filter(closure.var1_filter_elements_qname).GetEnumerator();
                    }
                    if (state == 2) {
                        while (var2_filter.MoveNext()) {
                            // The ScheduleCYLA lookup relies on seq834_filter having already
                            // required that element, so First is applied to a non-empty result.
                            if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("HP", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) var2_filter.Current))))) {
                                current = var2_filter.Current;
                                pos++;
                                return true;
                            }
                        }
                        state = 3;
                    }
                    if (state == 3) {
                        state = 0;
                        Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                        var2_filter = null;
                    }
                    return false;
                }

                /// <summary>
                /// Needed when the outer stage stops before exhaustion; otherwise state 3 has
                /// already released and nulled the field.
                /// </summary>
                public void Dispose() {
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                    var2_filter = null;
                }
                object current = null;
                int pos = 0;

                int state = 1;
                seq833_filter closure;
                System.Collections.IEnumerator var2_filter;
            }
        }

        private partial class seq834_filter : System.Collections.IEnumerable {
            /// <summary>
            /// Input sequence whose first item is the parent searched for ITR5 children by this
            /// innermost stage.
            /// </summary>
            System.Collections.IEnumerable var1_filter_elements_qname;
            public seq834_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            private partial class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                /// <summary>
                /// Only the closure is stored; the ITR5 enumerator in var2_filter_elements_qname
                /// stays null until it is first pulled.
                /// </summary>
                public Enumerator(seq834_filter closure) {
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
                object current = null;
                int pos = 0;

                /// <summary>
                /// Starts at 1 so that the first pull builds the ITR5 enumerator, as in the other
                /// filter enumerators.
                /// </summary>
                int state = 1;
                seq834_filter closure;
                /// <summary>
                /// Enumerator over the ITR5 children of the first input item; the outer stages
                /// reach it only through this enumerator.
                /// </summary>
                System.Collections.IEnumerator var2_filter_elements_qname;
            }
        }
    }
}
