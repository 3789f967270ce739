/*
 * Builds output XML nodes lazily from an ITR6 input tree. Each nested IEnumerable class stores its
 * inputs in its constructor and hands them to a fresh Enumerator, whose MoveNext runs a small
 * integer state machine and yields one item per call. The filter pairs chain: seq3367_filter and
 * seq3372_filter pick the ITR6 elements that have a Schedule10A child, and seq3366_filter or
 * seq3371_filter then keeps those that also carry DeductSTP or DeductEHTP. The join classes emit a
 * type attribute, a first element and one more element per DedFromUndertaking node, filling the
 * inner elements from the seq_ classes. Enumerators that wrap another must be run to the end or
 * disposed to release the inner one.
 */
namespace XmlToDataSet {
    public partial class MappingMapToExcel_file_6 : Altova.TraceProvider {
        private partial class seq3365_seq_ : System.Collections.IEnumerable {
            private partial class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
                /// <summary>
                /// Yields exactly three items, one per call, and then false: a prepared attribute
                /// node, a new attribute named by var2_create_qname with value "n", and a number
                /// taken from deep inside var3_current.
                /// </summary>
                public bool MoveNext() {
                    while (state != 0) {
                        switch (state) {
                        case 1:
                            state = 2;
                            // The attribute node is passed in by the constructor and returned as
                            // is; it is not rebuilt on each enumeration.
                            current = closure.var1_create_attribute_qname;
                            pos++;
                            return true;
                        case 2:
                            state = 3;
                            // Box wraps the literal so CreateAttribute receives it as a value
                            // sequence. The same "n" attribute pattern appears in seq3370_seq_ and
                            // seq3375_seq_.
                            current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
                            pos++;
                            return true;
                        case 3:
                            state = 0;
                            // Walks ScheduleCFL, TotalLossCFSummary, LossSummaryDetail and
                            // OthSrcLossRaceHorseCF under var3_current, taking the first match at
                            // each level, then converts its text through decimal, integer,
                            // unsigned long, decimal and double back to a string. For text "5000"
                            // every step holds 5000 and the result is the string form of 5000.
                            // Only a whole value that an unsigned 64-bit integer can hold can pass
                            // the ULong step.
                            current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OthSrcLossRaceHorseCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotalLossCFSummary", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
                            pos++;
                            return true;
                        }
                    }
                    // Reached once state is 0, so every call after the third item returns false
                    // without doing any work.
                    return false;
                }
                /// <summary>
                /// Nothing to release, because this enumerator holds only already-built values and
                /// no inner enumerator.
                /// </summary>
                public void Dispose() {
                }
            }
        }
        /// <summary>
        /// Yields, in input order, the ITR6 elements from seq3367_filter whose first Schedule10A
        /// child contains at least one DeductSTP element.
        /// </summary>
        private class seq3366_filter : System.Collections.IEnumerable {
            /// <summary>
            /// Source sequence handed straight to seq3367_filter, which reads only its first item.
            /// </summary>
            private System.Collections.IEnumerable var1_filter_elements_qname;
            public seq3366_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            public System.Collections.IEnumerator GetEnumerator() {
                // Each call starts a separate enumerator with its own state over the same stored
                // source, so two loops over one instance do not disturb each other.
                return new MappingMapToExcel_file_6.seq3366_filter.Enumerator(this);
            }
            private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
                /// <summary>
                /// Holds the last yielded item; it is null before the first successful MoveNext.
                /// </summary>
                private object current;
                /// <summary>
                /// Counts the items yielded so far, so after the first returned item Position is 1.
                /// </summary>
                private int pos;
                private MappingMapToExcel_file_6.seq3366_filter closure;
                /// <summary>
                /// Inner seq3367_filter enumerator, created on the first MoveNext and disposed and
                /// set to null when the inner sequence runs out.
                /// </summary>
                private System.Collections.IEnumerator var2_filter;
                /// <summary>
                /// Starting at 1 makes the first MoveNext build the inner enumerator; 0 means
                /// finished.
                /// </summary>
                private int state = 1;
                public Enumerator(MappingMapToExcel_file_6.seq3366_filter closure) {
                    this.closure = closure;
                }
                /// <summary>
                /// Setting state to 0 ends the sequence rather than rewinding it: any later
                /// MoveNext returns false. The inner enumerator is left as it is.
                /// </summary>
                public void Reset() {
                    state = 0;
                    pos = 0;
                }
                /// <summary>
                /// Number of items yielded since creation or the last Reset.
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
                /// The loop lets non-yielding steps (setup, rejected items, exhaustion) fall
                /// through to the next state in the same call; only a kept item or the end returns.
                /// </summary>
                public bool MoveNext() {
                    while (state != 0) {
                        switch (state) {
                        case 1:
                            state = 2;
                            // The inner filter is created here rather than in the constructor, so
                            // no input is touched until the first item is requested.
                            var2_filter = new MappingMapToExcel_file_6.seq3367_filter(closure.var1_filter_elements_qname).GetEnumerator();
                            break;
                        case 2:
                            // On exhaustion, moves to the cleanup state instead of returning, so
                            // the inner enumerator is released in this same call.
                            if (!var2_filter.MoveNext()) {
                                state = 3;
                                break;
                            }
                            // An item whose Schedule10A holds no DeductSTP is skipped by the
                            // break, and the loop pulls the next inner item.
                            if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductSTP", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule10A", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current))))) {
                                current = var2_filter.Current;
                                pos++;
                                return true;
                            }
                            break;
                        case 3:
                            state = 0;
                            // Disposes the inner enumerator once the sequence ends, and clears the
                            // field so Dispose afterwards passes null.
                            Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                            var2_filter = null;
                            return false;
                        }
                    }
                    return false;
                }
                /// <summary>
                /// Lets a caller who stops early release the inner enumerator; after a full run the
                /// field is already null.
                /// </summary>
                public void Dispose() {
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                    var2_filter = null;
                }
            }
        }
        /// <summary>
        /// Yields the ITR6 child elements of the first item of its source that have at least one
        /// Schedule10A child.
        /// </summary>
        private class seq3367_filter : System.Collections.IEnumerable {
            private System.Collections.IEnumerable var1_filter_elements_qname;
            public seq3367_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            public System.Collections.IEnumerator GetEnumerator() {
                return new MappingMapToExcel_file_6.seq3367_filter.Enumerator(this);
            }
            private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
                private object current;
                private int pos;
                private MappingMapToExcel_file_6.seq3367_filter closure;
                private System.Collections.IEnumerator var2_filter_elements_qname;
                private int state = 1;
                public Enumerator(MappingMapToExcel_file_6.seq3367_filter closure) {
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
                            // Only the first source item is searched, so any later items in the
                            // source are ignored. The result is cast to IMFNode, so that first
                            // item must be a node.
                            var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                            break;
                        case 2:
                            if (!var2_filter_elements_qname.MoveNext()) {
                                state = 3;
                                break;
                            }
                            // Checks for the existence of Schedule10A only; its content is tested
                            // by the outer filter in seq3366_filter or seq3371_filter.
                            if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule10A", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) {
                                current = var2_filter_elements_qname.Current;
                                pos++;
                                return true;
                            }
                            break;
                        case 3:
                            state = 0;
                            // Cleanup mirrors seq3366_filter: dispose, clear, then report the end.
                            Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                            var2_filter_elements_qname = null;
                            return false;
                        }
                    }
                    return false;
                }
                public void Dispose() {
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                    var2_filter_elements_qname = null;
                }
            }
        }
        /// <summary>
        /// Produces the DeductSTP output: a type attribute, a first element whose content ends in
        /// the text DedFromUndertaking, then one element per DedFromUndertaking node found under
        /// var6_current.
        /// </summary>
        private class seq3368_join : System.Collections.IEnumerable {
            /// <summary>
            /// var1 names the type attribute, while var2 and var3 name the outer and inner elements
            /// that every yielded element is built from.
            /// </summary>
            private Altova.Types.QName var1_create_qname;
            private Altova.Types.QName var2_create_qname;
            private Altova.Types.QName var3_create_qname;
            /// <summary>
            /// Prepared attribute nodes. var4 is used only in the first element, and var5 is
            /// repeated in every element.
            /// </summary>
            private Altova.Mapforce.IMFNode var4_create_attribute_qname;
            private Altova.Mapforce.IMFNode var5_create_attribute_qname;
            /// <summary>
            /// Context node that holds Schedule10A, which is searched in the third step.
            /// </summary>
            private Altova.Mapforce.IMFNode var6_current;
            /// <summary>
            /// Attribute name used by seq3370_seq_ for the "n" attribute on each per-node element.
            /// </summary>
            private Altova.Types.QName var8_create_qname;
            /// <summary>
            /// Only stores the arguments; nothing is evaluated until GetEnumerator and MoveNext
            /// run.
            /// </summary>
            public seq3368_join(Altova.Types.QName var1_create_qname, Altova.Types.QName var2_create_qname, Altova.Types.QName var3_create_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_current, Altova.Types.QName var8_create_qname) {
                this.var1_create_qname = var1_create_qname;
                this.var2_create_qname = var2_create_qname;
                this.var3_create_qname = var3_create_qname;
                this.var4_create_attribute_qname = var4_create_attribute_qname;
                this.var5_create_attribute_qname = var5_create_attribute_qname;
                this.var6_current = var6_current;
                this.var8_create_qname = var8_create_qname;
            }
            public System.Collections.IEnumerator GetEnumerator() {
                return new MappingMapToExcel_file_6.seq3368_join.Enumerator(this);
            }
            private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
                private object current;
                private int pos;
                private MappingMapToExcel_file_6.seq3368_join closure;
                /// <summary>
                /// Enumerator over the DedFromUndertaking nodes, set in step 3 and released in step
                /// 5 or by Dispose.
                /// </summary>
                private System.Collections.IEnumerator var7_filter_elements_qname;
                private int state = 1;
                public Enumerator(MappingMapToExcel_file_6.seq3368_join closure) {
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
                /// Order of results is fixed by the state values 1 to 5: attribute, first element,
                /// then one element per matching node, then cleanup. With two DedFromUndertaking
                /// nodes the sequence has four items.
                /// </summary>
                public bool MoveNext() {
                    while (state != 0) {
                        switch (state) {
                        case 1:
                            state = 2;
                            // First item is an attribute named by var1_create_qname with the
                            // literal value "DeductSTP10A".
                            current = Altova.Functions.Core.CreateAttribute(closure.var1_create_qname, Altova.Functions.Core.Box("DeductSTP10A"));
                            pos++;
                            return true;
                        case 2:
                            state = 3;
                            // Builds an element var3 whose content is seq3369_seq_ (attributes
                            // var4 and var5 plus the text DedFromUndertaking), then wraps it in an
                            // element var2.
                            current = Altova.Functions.Core.CreateElement(closure.var2_create_qname, Altova.Functions.Core.Box(Altova.Functions.Core.CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_6.seq3369_seq_(closure.var4_create_attribute_qname, closure.var5_create_attribute_qname))));
                            pos++;
                            return true;
                        case 3:
                            state = 4;
                            // Follows Schedule10A, DeductSTP and DedUs10Detail by first match from
                            // var6_current, then lists every DedFromUndertaking under that. This
                            // step yields nothing, and the loop goes on to state 4.
                            var7_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DedFromUndertaking", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DedUs10Detail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductSTP", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule10A", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var6_current))))))).GetEnumerator();
                            break;
                        case 4:
                            // With no matching nodes the sequence ends right after the first
                            // element, giving two items in all.
                            if (!var7_filter_elements_qname.MoveNext()) {
                                state = 5;
                                break;
                            }
                            // Same var2 and var3 nesting as step 2, but the content comes from
                            // seq3370_seq_, which turns this node's text into a number. A new
                            // seq3370_seq_ is made for each node.
                            current = Altova.Functions.Core.CreateElement(closure.var2_create_qname, Altova.Functions.Core.Box(Altova.Functions.Core.CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_6.seq3370_seq_(closure.var5_create_attribute_qname, closure.var8_create_qname, (Altova.Mapforce.IMFNode)var7_filter_elements_qname.Current))));
                            pos++;
                            return true;
                        case 5:
                            state = 0;
                            // Final cleanup: the node enumerator is disposed and cleared before
                            // false is returned.
                            Altova.Mapforce.MFEnumerator.Dispose(var7_filter_elements_qname);
                            var7_filter_elements_qname = null;
                            return false;
                        }
                    }
                    return false;
                }
                public void Dispose() {
                    Altova.Mapforce.MFEnumerator.Dispose(var7_filter_elements_qname);
                    var7_filter_elements_qname = null;
                }
            }
        }
        /// <summary>
        /// Content for the first element: two attribute nodes and then the literal text
        /// DedFromUndertaking, three items in all.
        /// </summary>
        private class seq3369_seq_ : System.Collections.IEnumerable {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            public seq3369_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            public System.Collections.IEnumerator GetEnumerator() {
                return new MappingMapToExcel_file_6.seq3369_seq_.Enumerator(this);
            }
            private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
                private object current;
                private int pos;
                private MappingMapToExcel_file_6.seq3369_seq_ closure;
                private int state = 1;
                public Enumerator(MappingMapToExcel_file_6.seq3369_seq_ closure) {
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
                            // The first and second items are the stored attribute nodes, returned
                            // as given.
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
                            // A plain string rather than a node; CreateElement receives it as the
                            // element's text content after the attributes.
                            current = "DedFromUndertaking";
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
        /// Content for one per-node element: a stored attribute, an attribute named by
        /// var2_create_qname with value "n", and the numeric text of var3_current.
        /// </summary>
        private class seq3370_seq_ : System.Collections.IEnumerable {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Types.QName var2_create_qname;
            private Altova.Mapforce.IMFNode var3_current;
            public seq3370_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_qname = var2_create_qname;
                this.var3_current = var3_current;
            }
            public System.Collections.IEnumerator GetEnumerator() {
                return new MappingMapToExcel_file_6.seq3370_seq_.Enumerator(this);
            }
            private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
                private object current;
                private int pos;
                private MappingMapToExcel_file_6.seq3370_seq_ closure;
                private int state = 1;
                public Enumerator(MappingMapToExcel_file_6.seq3370_seq_ closure) {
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
                            current = closure.var1_create_attribute_qname;
                            pos++;
                            return true;
                        case 2:
                            state = 3;
                            // New attribute node built on each enumeration, unlike the stored one
                            // returned in step 1.
                            current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
                            pos++;
                            return true;
                        case 3:
                            state = 0;
                            // Same conversion chain as in seq3365_seq_, but applied directly to
                            // var3_current, a DedFromUndertaking node. Text such as "250" comes
                            // out as the string form of 250.
                            current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(closure.var3_current)))))));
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
        /// Same as seq3366_filter but keeps ITR6 elements whose first Schedule10A contains
        /// DeductEHTP, reading from seq3372_filter.
        /// </summary>
        private class seq3371_filter : System.Collections.IEnumerable {
            private System.Collections.IEnumerable var1_filter_elements_qname;
            public seq3371_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            public System.Collections.IEnumerator GetEnumerator() {
                return new MappingMapToExcel_file_6.seq3371_filter.Enumerator(this);
            }
            private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
                private object current;
                private int pos;
                private MappingMapToExcel_file_6.seq3371_filter closure;
                private System.Collections.IEnumerator var2_filter;
                private int state = 1;
                public Enumerator(MappingMapToExcel_file_6.seq3371_filter closure) {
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
                            // The inner filter is built lazily on the first call, so the source is
                            // read only when an item is requested.
                            var2_filter = new MappingMapToExcel_file_6.seq3372_filter(closure.var1_filter_elements_qname).GetEnumerator();
                            break;
                        case 2:
                            if (!var2_filter.MoveNext()) {
                                state = 3;
                                break;
                            }
                            // Only the first Schedule10A is checked; a DeductEHTP under a later
                            // Schedule10A sibling is not seen.
                            if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductEHTP", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule10A", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current))))) {
                                current = var2_filter.Current;
                                pos++;
                                return true;
                            }
                            break;
                        case 3:
                            state = 0;
                            Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                            var2_filter = null;
                            return false;
                        }
                    }
                    return false;
                }
                public void Dispose() {
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                    var2_filter = null;
                }
            }
        }
        /// <summary>
        /// Same as seq3367_filter: ITR6 children of the first source item that contain Schedule10A,
        /// feeding seq3371_filter.
        /// </summary>
        private class seq3372_filter : System.Collections.IEnumerable {
            private System.Collections.IEnumerable var1_filter_elements_qname;
            public seq3372_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            public System.Collections.IEnumerator GetEnumerator() {
                return new MappingMapToExcel_file_6.seq3372_filter.Enumerator(this);
            }
            private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
                private object current;
                private int pos;
                private MappingMapToExcel_file_6.seq3372_filter closure;
                private System.Collections.IEnumerator var2_filter_elements_qname;
                private int state = 1;
                public Enumerator(MappingMapToExcel_file_6.seq3372_filter closure) {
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
                            // Later items of the source sequence are never read; only the first
                            // one is searched.
                            var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                            break;
                        case 2:
                            if (!var2_filter_elements_qname.MoveNext()) {
                                state = 3;
                                break;
                            }
                            if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule10A", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) {
                                current = var2_filter_elements_qname.Current;
                                pos++;
                                return true;
                            }
                            break;
                        case 3:
                            state = 0;
                            Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                            var2_filter_elements_qname = null;
                            return false;
                        }
                    }
                    return false;
                }
                public void Dispose() {
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                    var2_filter_elements_qname = null;
                }
            }
        }
        /// <summary>
        /// DeductEHTP counterpart of seq3368_join, with the same five-state order and the same use
        /// of its seven stored values.
        /// </summary>
        private class seq3373_join : System.Collections.IEnumerable {
            private Altova.Types.QName var1_create_qname;
            private Altova.Types.QName var2_create_qname;
            private Altova.Types.QName var3_create_qname;
            private Altova.Mapforce.IMFNode var4_create_attribute_qname;
            private Altova.Mapforce.IMFNode var5_create_attribute_qname;
            private Altova.Mapforce.IMFNode var6_current;
            private Altova.Types.QName var8_create_qname;
            public seq3373_join(Altova.Types.QName var1_create_qname, Altova.Types.QName var2_create_qname, Altova.Types.QName var3_create_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_current, Altova.Types.QName var8_create_qname) {
                this.var1_create_qname = var1_create_qname;
                this.var2_create_qname = var2_create_qname;
                this.var3_create_qname = var3_create_qname;
                this.var4_create_attribute_qname = var4_create_attribute_qname;
                this.var5_create_attribute_qname = var5_create_attribute_qname;
                this.var6_current = var6_current;
                this.var8_create_qname = var8_create_qname;
            }
            public System.Collections.IEnumerator GetEnumerator() {
                return new MappingMapToExcel_file_6.seq3373_join.Enumerator(this);
            }
            private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
                private object current;
                private int pos;
                private MappingMapToExcel_file_6.seq3373_join closure;
                private System.Collections.IEnumerator var7_filter_elements_qname;
                private int state = 1;
                public Enumerator(MappingMapToExcel_file_6.seq3373_join closure) {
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
                            // The type attribute value here is "DeductEHTP10A", which marks this
                            // output apart from the DeductSTP one.
                            current = Altova.Functions.Core.CreateAttribute(closure.var1_create_qname, Altova.Functions.Core.Box("DeductEHTP10A"));
                            pos++;
                            return true;
                        case 2:
                            state = 3;
                            // First element content comes from seq3374_seq_: attributes var4 and
                            // var5 and the text DedFromUndertaking.
                            current = Altova.Functions.Core.CreateElement(closure.var2_create_qname, Altova.Functions.Core.Box(Altova.Functions.Core.CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_6.seq3374_seq_(closure.var4_create_attribute_qname, closure.var5_create_attribute_qname))));
                            pos++;
                            return true;
                        case 3:
                            state = 4;
                            // Path goes through DeductEHTP instead of DeductSTP; first match at
                            // each level, then all DedFromUndertaking nodes.
                            var7_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DedFromUndertaking", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DedUs10Detail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductEHTP", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule10A", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var6_current))))))).GetEnumerator();
                            break;
                        case 4:
                            if (!var7_filter_elements_qname.MoveNext()) {
                                state = 5;
                                break;
                            }
                            // One element per DedFromUndertaking node, filled by a new
                            // seq3375_seq_ that carries attribute var5, the "n" attribute named by
                            // var8 and that node.
                            current = Altova.Functions.Core.CreateElement(closure.var2_create_qname, Altova.Functions.Core.Box(Altova.Functions.Core.CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable)new MappingMapToExcel_file_6.seq3375_seq_(closure.var5_create_attribute_qname, closure.var8_create_qname, (Altova.Mapforce.IMFNode)var7_filter_elements_qname.Current))));
                            pos++;
                            return true;
                        case 5:
                            state = 0;
                            Altova.Mapforce.MFEnumerator.Dispose(var7_filter_elements_qname);
                            var7_filter_elements_qname = null;
                            return false;
                        }
                    }
                    return false;
                }
                public void Dispose() {
                    Altova.Mapforce.MFEnumerator.Dispose(var7_filter_elements_qname);
                    var7_filter_elements_qname = null;
                }
            }
        }
        /// <summary>
        /// Same three items as seq3369_seq_: two stored attribute nodes, then the text
        /// DedFromUndertaking.
        /// </summary>
        private class seq3374_seq_ : System.Collections.IEnumerable {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            public seq3374_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            public System.Collections.IEnumerator GetEnumerator() {
                return new MappingMapToExcel_file_6.seq3374_seq_.Enumerator(this);
            }
            private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
                private object current;
                private int pos;
                private MappingMapToExcel_file_6.seq3374_seq_ closure;
                private int state = 1;
                public Enumerator(MappingMapToExcel_file_6.seq3374_seq_ closure) {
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
                            // Returned as a string, so the consumer treats it as text content and
                            // not as a node.
                            current = "DedFromUndertaking";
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
        /// Same three items as seq3370_seq_, applied to one DedFromUndertaking node of the
        /// DeductEHTP path.
        /// </summary>
        private class seq3375_seq_ : System.Collections.IEnumerable {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Types.QName var2_create_qname;
            private Altova.Mapforce.IMFNode var3_current;
            public seq3375_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_qname = var2_create_qname;
                this.var3_current = var3_current;
            }
            public System.Collections.IEnumerator GetEnumerator() {
                return new MappingMapToExcel_file_6.seq3375_seq_.Enumerator(this);
            }
            private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
                private object current;
                private int pos;
                private MappingMapToExcel_file_6.seq3375_seq_ closure;
                private int state = 1;
                public Enumerator(MappingMapToExcel_file_6.seq3375_seq_ closure) {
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
                            // A value like "1200" gives the string form of 1200. Text that cannot
                            // be parsed as a decimal, or that cannot be held in an unsigned long,
                            // depends on how the conversion helpers handle it.
                            current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(closure.var3_current)))))));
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
        private partial class seq3376_filter : System.Collections.IEnumerable {
            /// <summary>
            /// Source sequence stored by the constructor for use by the enumerator.
            /// </summary>
            private System.Collections.IEnumerable var1_filter_elements_qname;
            public seq3376_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            /// <summary>
            /// Each call returns a new enumerator bound to this instance, so separate enumerations
            /// keep separate state.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator() {
                return new MappingMapToExcel_file_6.seq3376_filter.Enumerator(this);
            }
            private partial class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
                private object current;
                private int pos;
                private MappingMapToExcel_file_6.seq3376_filter closure;
                /// <summary>
                /// Enumerator field that is null until the enumerator assigns it.
                /// </summary>
                private System.Collections.IEnumerator var2_filter;
                /// <summary>
                /// Starts at 1, the first step of the state machine; 0 marks the finished state.
                /// </summary>
                private int state = 1;
                public Enumerator(MappingMapToExcel_file_6.seq3376_filter closure) {
                    this.closure = closure;
                }
                /// <summary>
                /// Moves straight to the finished state and zeroes the count; it does not restart
                /// the sequence.
                /// </summary>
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
            }
        }
    }
}
