/*
 * Builds lazy sequences of XML nodes and text values from fields in ITR6 and Schedule80G data, to
 * be used as the content of output elements. Each nested class stores its constructor arguments as
 * closure fields and hands out an Enumerator whose MoveNext runs a small state machine: a step
 * sets Current, increments Position and returns true, and state 0 makes every later call return
 * false. seq3462_filter picks ITR6 elements that have a Schedule80G child, and seq3461_filter
 * narrows those to ones whose Schedule80G holds Don50PercentApprReqd. seq3463_join yields a fixed
 * lead-in, an element built from seq3464_seq_, and one element per DoneeDetail under that path;
 * the small seq classes supply attribute-plus-value children. Source lookups run while an
 * enumerator is walked, not when a sequence object is built.
 */
namespace XmlToDataSet {
    public partial class MappingMapToExcel_file_6 : global::Altova.TraceProvider {

        private partial class seq3456_seq_ : System.Collections.IEnumerable {
            /// <summary>
            /// Stores two attribute nodes that are ready to use and the source node to read from.
            /// No lookup happens here; the address field is read only when MoveNext reaches its
            /// third step.
            /// </summary>
            public seq3456_seq_(global::Altova.Mapforce.IMFNode var1_create_attribute_qname, global::Altova.Mapforce.IMFNode var2_create_attribute_qname, global::Altova.Mapforce.IMFNode var3_current) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
                this.var3_current = var3_current;
            }
            /// <summary>
            /// Each call returns a new Enumerator that starts at state 1. The sequence can
            /// therefore be walked more than once, and each walk reads var3_current again.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            
            /// <summary>
            /// Yields exactly three items in fixed order: the first attribute, the second
            /// attribute, then the CityOrTownOrDistrict text taken from the source node.
            /// </summary>
            private class Enumerator : global::Altova.Mapforce.IMFEnumerator {
                /// <summary>
                /// Holds the item from the latest successful MoveNext. It is not cleared when the
                /// sequence ends, so it keeps the last value handed out.
                /// </summary>
                private object current;
                /// <summary>
                /// Counts the items handed out so far. After the three steps, Position is 3.
                /// </summary>
                private int pos;
                private MappingMapToExcel_file_6.seq3456_seq_ closure;
                /// <summary>
                /// State 1 means not started, 2 and 3 name the next step to run, and 0 means
                /// finished. Starting at 1 is what lets the first MoveNext yield anything.
                /// </summary>
                private int state = 1;
                
                public Enumerator(MappingMapToExcel_file_6.seq3456_seq_ closure) {
                    this.closure = closure;
                }

                public void Reset() {
                    this.state = 0;
                    this.pos = 0;
                }
                /// <summary>
                /// Reports the count of items yielded, not an index into any source list.
                /// </summary>
                public int Position {
                    get { return this.pos; }
                }
                public object Current {
                    get { return this.current; }
                }
                /// <summary>
                /// Each case here returns at once, so one call runs exactly one step. The fourth
                /// and later calls reach the default case.
                /// </summary>
                public bool MoveNext() {
                    while (true) {
                        switch (this.state) {
                            case 1: {
                                state = 2;
                                current = closure.var1_create_attribute_qname;
                                pos++;
                                return true;
                            }
                            case 2: {
                                state = 3;
                                current = closure.var2_create_attribute_qname;
                                pos++;
                                return true;
                            }
                            case 3: {
                                // State is set to 0 before the lookup runs. If the lookup throws,
                                // later calls return false instead of running it again.
                                state = 0;
                                // Reads var3_current/AddressDetail/CityOrTownOrDistrict in the
                                // Corpmaster namespace, taking the first match at each level, and
                                // returns that node's string value. Only the first AddressDetail
                                // is consulted, even when there are several.
                                current = global::Altova.CoreTypes.NodeToString((global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName(@"CityOrTownOrDistrict", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName(@"AddressDetail", @"http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))));
                                pos++;
                                return true;
                            }
                            // State 0 and any value other than 1 to 3 land here, so calls after
                            // the end keep returning false.
                            default: {
                                 return false;
                            }
                        }
                    }
                }
                
                /// <summary>
                /// The steps hold no inner enumerator, so there is nothing to release.
                /// </summary>
                public void Dispose() {
                }
            }
        }

        /// <summary>
        /// Has the same three-item shape as seq3456_seq_, but its third item is the StateCode text
        /// under the first AddressDetail.
        /// </summary>
        private class seq3457_seq_ : System.Collections.IEnumerable {
            private global::Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private global::Altova.Mapforce.IMFNode var2_create_attribute_qname;
            private global::Altova.Mapforce.IMFNode var3_current;
            /// <summary>
            /// Stores the arguments positionally. Callers must pass the two attributes in the order
            /// they should appear, because MoveNext yields var1 before var2.
            /// </summary>
            public seq3457_seq_(global::Altova.Mapforce.IMFNode var1_create_attribute_qname, global::Altova.Mapforce.IMFNode var2_create_attribute_qname, global::Altova.Mapforce.IMFNode var3_current) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
                this.var3_current = var3_current;
            }
            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            
            private class Enumerator : global::Altova.Mapforce.IMFEnumerator {
                private object current;
                private int pos;
                private MappingMapToExcel_file_6.seq3457_seq_ closure;
                private int state = 1;
                
                public Enumerator(MappingMapToExcel_file_6.seq3457_seq_ closure) {
                    this.closure = closure;
                }

                public void Reset() {
                    this.state = 0;
                    this.pos = 0;
                }
                public int Position {
                    get { return this.pos; }
                }
                public object Current {
                    get { return this.current; }
                }
                /// <summary>
                /// A single call runs exactly one case. Once state 3 has set the state to 0, the
                /// sequence is done.
                /// </summary>
                public bool MoveNext() {
                    while (true) {
                        switch (this.state) {
                            case 1: {
                                state = 2;
                                current = closure.var1_create_attribute_qname;
                                pos++;
                                return true;
                            }
                            case 2: {
                                state = 3;
                                current = closure.var2_create_attribute_qname;
                                pos++;
                                return true;
                            }
                            case 3: {
                                state = 0;
                                // The state code is passed through as the node's text, with no
                                // numeric conversion. The PinCode in seq3458_seq_ is treated
                                // differently.
                                current = global::Altova.CoreTypes.NodeToString((global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName(@"StateCode", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName(@"AddressDetail", @"http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))));
                                pos++;
                                return true;
                            }
                            default: {
                                 return false;
                            }
                        }
                    }
                }
                
                public void Dispose() {
                }
            }
        }

        /// <summary>
        /// Yields the same two attributes, then the PinCode under the first AddressDetail. The
        /// PinCode goes through a numeric round trip instead of being copied as text.
        /// </summary>
        private class seq3458_seq_ : System.Collections.IEnumerable {
            private global::Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private global::Altova.Mapforce.IMFNode var2_create_attribute_qname;
            private global::Altova.Mapforce.IMFNode var3_current;
            public seq3458_seq_(global::Altova.Mapforce.IMFNode var1_create_attribute_qname, global::Altova.Mapforce.IMFNode var2_create_attribute_qname, global::Altova.Mapforce.IMFNode var3_current) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
                this.var3_current = var3_current;
            }
            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            
            /// <summary>
            /// Has the same enumerator layout as the other three-step sequences. Only the third
            /// step differs.
            /// </summary>
            private class Enumerator : global::Altova.Mapforce.IMFEnumerator {
                private object current;
                private int pos;
                private MappingMapToExcel_file_6.seq3458_seq_ closure;
                private int state = 1;
                
                public Enumerator(MappingMapToExcel_file_6.seq3458_seq_ closure) {
                    this.closure = closure;
                }

                public void Reset() {
                    this.state = 0;
                    this.pos = 0;
                }
                public int Position {
                    get { return this.pos; }
                }
                public object Current {
                    get { return this.current; }
                }
                public bool MoveNext() {
                    while (true) {
                        switch (this.state) {
                            case 1: {
                                state = 2;
                                current = closure.var1_create_attribute_qname;
                                pos++;
                                return true;
                            }
                            case 2: {
                                state = 3;
                                current = closure.var2_create_attribute_qname;
                                pos++;
                                return true;
                            }
                            case 3: {
                                // This is the last step, so it clears the state before the
                                // conversion chain runs. A failure inside the chain therefore ends
                                // the sequence after two items.
                                state = 0;
                                // Converts the PinCode from text to decimal, to a whole number, to
                                // an unsigned long, back to decimal and then to text. For example,
                                // a PinCode of "0560001" parses to 560001 and comes out as
                                // "560001", so leading zeros are dropped. The whole-number step
                                // also removes any fractional part before the text is produced.
                                current = global::Altova.CoreTypes.DecimalToString(global::Altova.CoreTypes.ULongToDecimal(global::Altova.CoreTypes.DecimalToULong(global::Altova.CoreTypes.DecimalToInteger(global::Altova.CoreTypes.ParseDecimal(global::Altova.CoreTypes.NodeToString((global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName(@"PinCode", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName(@"AddressDetail", @"http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current))))))))));
                                pos++;
                                return true;
                            }
                            default: {
                                 return false;
                            }
                        }
                    }
                }
                
                public void Dispose() {
                }
            }
        }

        /// <summary>
        /// Yields an attribute, then a new attribute with the fixed value "n", then the DonationAmt
        /// read directly under var3_current with no AddressDetail step.
        /// </summary>
        private class seq3459_seq_ : System.Collections.IEnumerable {
            private global::Altova.Mapforce.IMFNode var1_create_attribute_qname;
            /// <summary>
            /// This is a name, not a node. The attribute that carries it is built in state 2 each
            /// time the sequence is walked.
            /// </summary>
            private global::Altova.Types.QName var2_create_qname;
            /// <summary>
            /// The node whose DonationAmt child is read in state 3.
            /// </summary>
            private global::Altova.Mapforce.IMFNode var3_current;
            public seq3459_seq_(global::Altova.Mapforce.IMFNode var1_create_attribute_qname, global::Altova.Types.QName var2_create_qname, global::Altova.Mapforce.IMFNode var3_current) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_qname = var2_create_qname;
                this.var3_current = var3_current;
            }
            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            
            /// <summary>
            /// Works like the other three-step enumerators, except that its second item is
            /// constructed during the walk rather than passed in.
            /// </summary>
            private class Enumerator : global::Altova.Mapforce.IMFEnumerator {
                private object current;
                private int pos;
                private MappingMapToExcel_file_6.seq3459_seq_ closure;
                private int state = 1;
                
                public Enumerator(MappingMapToExcel_file_6.seq3459_seq_ closure) {
                    this.closure = closure;
                }

                public void Reset() {
                    this.state = 0;
                    this.pos = 0;
                }
                public int Position {
                    get { return this.pos; }
                }
                public object Current {
                    get { return this.current; }
                }
                public bool MoveNext() {
                    while (true) {
                        switch (this.state) {
                            case 1: {
                                state = 2;
                                current = closure.var1_create_attribute_qname;
                                pos++;
                                return true;
                            }
                            case 2: {
                                state = 3;
                                // CreateAttribute is called again on every walk rather than being
                                // built once and stored in the closure.
                                current = global::Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, global::Altova.Functions.Core.Box(@"n"));
                                pos++;
                                return true;
                            }
                            case 3: {
                                // Clearing the state first means a parse failure in the chain
                                // below ends the sequence.
                                state = 0;
                                // Converts DonationAmt from text to decimal, to a whole number, to
                                // an unsigned long, back to decimal, then to double, and renders
                                // it with DoubleToString. For example, "25000" passes through as
                                // 25000 and leaves as double text. The extra double step is the
                                // only difference from the PinCode chain.
                                current = global::Altova.CoreTypes.DoubleToString(global::Altova.CoreTypes.DecimalToDouble(global::Altova.CoreTypes.ULongToDecimal(global::Altova.CoreTypes.DecimalToULong(global::Altova.CoreTypes.DecimalToInteger(global::Altova.CoreTypes.ParseDecimal(global::Altova.CoreTypes.NodeToString((global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName(@"DonationAmt", @"http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))));
                                pos++;
                                return true;
                            }
                            default: {
                                 return false;
                            }
                        }
                    }
                }
                
                public void Dispose() {
                }
            }
        }

        /// <summary>
        /// Has the same shape as seq3459_seq_; only the third item differs, reading DonationElgAmt
        /// instead of DonationAmt.
        /// </summary>
        private class seq3460_seq_ : System.Collections.IEnumerable {
            private global::Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private global::Altova.Types.QName var2_create_qname;
            private global::Altova.Mapforce.IMFNode var3_current;
            /// <summary>
            /// Takes the same argument list as seq3459_seq_, so callers can build both sequences
            /// from the same values.
            /// </summary>
            public seq3460_seq_(global::Altova.Mapforce.IMFNode var1_create_attribute_qname, global::Altova.Types.QName var2_create_qname, global::Altova.Mapforce.IMFNode var3_current) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_qname = var2_create_qname;
                this.var3_current = var3_current;
            }
            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            
            private class Enumerator : global::Altova.Mapforce.IMFEnumerator {
                private object current;
                private int pos;
                private MappingMapToExcel_file_6.seq3460_seq_ closure;
                private int state = 1;
                
                public Enumerator(MappingMapToExcel_file_6.seq3460_seq_ closure) {
                    this.closure = closure;
                }

                public void Reset() {
                    this.state = 0;
                    this.pos = 0;
                }
                public int Position {
                    get { return this.pos; }
                }
                public object Current {
                    get { return this.current; }
                }
                public bool MoveNext() {
                    while (true) {
                        switch (this.state) {
                            case 1: {
                                state = 2;
                                current = closure.var1_create_attribute_qname;
                                pos++;
                                return true;
                            }
                            case 2: {
                                state = 3;
                                // This is the same fixed value as in seq3459_seq_, built again on
                                // each walk.
                                current = global::Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, global::Altova.Functions.Core.Box(@"n"));
                                pos++;
                                return true;
                            }
                            case 3: {
                                state = 0;
                                // Uses the same conversion chain as DonationAmt, so both amounts
                                // are reduced to whole numbers and formatted alike. A change to
                                // one chain has to be made in both classes for the two amounts to
                                // stay alike.
                                current = global::Altova.CoreTypes.DoubleToString(global::Altova.CoreTypes.DecimalToDouble(global::Altova.CoreTypes.ULongToDecimal(global::Altova.CoreTypes.DecimalToULong(global::Altova.CoreTypes.DecimalToInteger(global::Altova.CoreTypes.ParseDecimal(global::Altova.CoreTypes.NodeToString((global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName(@"DonationElgAmt", @"http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))));
                                pos++;
                                return true;
                            }
                            default: {
                                 return false;
                            }
                        }
                    }
                }
                
                public void Dispose() {
                }
            }
        }

        /// <summary>
        /// Second filter stage. It walks the ITR6 elements passed on by seq3462_filter and keeps
        /// only those whose first Schedule80G child contains at least one Don50PercentApprReqd
        /// element.
        /// </summary>
        private class seq3461_filter : System.Collections.IEnumerable {
            /// <summary>
            /// The raw input sequence. It is handed unchanged to seq3462_filter, which applies the
            /// first stage.
            /// </summary>
            private System.Collections.IEnumerable var1_filter_elements_qname;
            public seq3461_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            
            private class Enumerator : global::Altova.Mapforce.IMFEnumerator {
                private object current;
                private int pos;
                private MappingMapToExcel_file_6.seq3461_filter closure;
                // Filter seq3462_filter
                private System.Collections.IEnumerator var2_filter;
                /// <summary>
                /// Starts at 1 so that the first MoveNext creates the inner filter.
                /// </summary>
                private int state = 1;
                
                public Enumerator(MappingMapToExcel_file_6.seq3461_filter closure) {
                    this.closure = closure;
                }

                public void Reset() {
                    this.state = 0;
                    this.pos = 0;
                }
                public int Position {
                    get { return this.pos; }
                }
                public object Current {
                    get { return this.current; }
                }
                public bool MoveNext() {
                    while (true) {
                        switch (this.state) {
                            case 1:
                                state = 2;
                                // The inner filter is created on the first MoveNext, so building
                                // seq3461_filter by itself reads no source data.
                                var2_filter = (new global::XmlToDataSet.MappingMapToExcel_file_6.seq3462_filter(closure.var1_filter_elements_qname)).GetEnumerator();
                                // Falling straight into case 2 fetches the first candidate within
                                // this same call instead of returning without an item.
                                goto case 2;
                            case 2: {
                                state = 2;
                                // When the inner filter is exhausted, control moves to state 3,
                                // which releases it and reports the end.
                                if (!var2_filter.MoveNext()) {
                                    state = 3;
                                    goto case 3;
                                }
                                else if (global::Altova.Functions.Core.Exists(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName(@"Don50PercentApprReqd", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName(@"Schedule80G", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode)var2_filter.Current))))) {
                                    // Leaving the state at 2 makes the next call resume scanning
                                    // from the inner filter's next element.
                                    state = 2;
                                    current = var2_filter.Current;
                                    pos++;
                                    return true;
                                }
                                else {
                                    // A rejected candidate loops back without returning, so one
                                    // MoveNext can skip any number of elements before it yields or
                                    // ends.
                                    state = 2;
                                    goto case 2;
                                }
                            }
                            case 3: {
                                state = 0;
                                // Releases the inner filter as soon as it is exhausted. Setting
                                // the field to null means a later Dispose passes null rather than
                                // the enumerator already released.
                                global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                                var2_filter = null;
                                return false;
                            }
                            default: {
                                 return false;
                            }
                        }
                    }
                }
                
                /// <summary>
                /// Handles early abandonment: if the caller stops before the end, this releases the
                /// inner filter that state 3 would otherwise have released.
                /// </summary>
                public void Dispose() {
                   global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                    var2_filter = null;
                }
            }
        }

        /// <summary>
        /// First filter stage. It takes the first item of its input as a node, lists that node's
        /// ITR6 children in the ITR6 namespace, and keeps those that have a Schedule80G child in
        /// the Corpmaster namespace.
        /// </summary>
        private class seq3462_filter : System.Collections.IEnumerable {
            private System.Collections.IEnumerable var1_filter_elements_qname;
            public seq3462_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            
            private class Enumerator : global::Altova.Mapforce.IMFEnumerator {
                private object current;
                private int pos;
                private MappingMapToExcel_file_6.seq3462_filter closure;
                /// <summary>
                /// Walks the ITR6 children. It is opened in state 1 and released in state 3 or in
                /// Dispose.
                /// </summary>
                private System.Collections.IEnumerator var2_filter_elements_qname;
                private int state = 1;
                
                public Enumerator(MappingMapToExcel_file_6.seq3462_filter closure) {
                    this.closure = closure;
                }

                public void Reset() {
                    this.state = 0;
                    this.pos = 0;
                }
                public int Position {
                    get { return this.pos; }
                }
                public object Current {
                    get { return this.current; }
                }
                public bool MoveNext() {
                    while (true) {
                        switch (this.state) {
                            case 1:
                                state = 2;
                                // Only the first item of var1_filter_elements_qname is examined;
                                // later items in the input are ignored. For example, if that first
                                // node has three ITR6 children and two of them have Schedule80G,
                                // those two are yielded in the order FilterElements returns them.
                                var2_filter_elements_qname = (System.Collections.IEnumerator) global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName(@"ITR6", @"http://incometaxindiaefiling.gov.in/ITR6"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                                goto case 2;
                            case 2: {
                                state = 2;
                                // With no ITR6 children the enumerator goes straight to state 3,
                                // so the first call already returns false.
                                if (!var2_filter_elements_qname.MoveNext()) {
                                    state = 3;
                                    goto case 3;
                                }
                                else if (global::Altova.Functions.Core.Exists(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName(@"Schedule80G", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) {
                                    // Exists only tests that Schedule80G is present. Its contents
                                    // are checked in the next stage, seq3461_filter.
                                    state = 2;
                                    current = var2_filter_elements_qname.Current;
                                    pos++;
                                    return true;
                                }
                                else {
                                    state = 2;
                                    goto case 2;
                                }
                            }
                            case 3: {
                                state = 0;
                                // This release is tied to running out of candidates; Dispose
                                // covers the case where the walk stops earlier.
                                global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                                var2_filter_elements_qname = null;
                                return false;
                            }
                            default: {
                                 return false;
                            }
                        }
                    }
                }
                
                /// <summary>
                /// Safe to reach after state 3 because the field is already null by then, so the
                /// released enumerator is not passed on again.
                /// </summary>
                public void Dispose() {
                   global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                    var2_filter_elements_qname = null;
                }
            }
        }

        /// <summary>
        /// Holds nineteen values that are stored positionally and passed on to seq3464_seq_ and
        /// seq3471_seq_. Only var15_current is read from the source, and only in state 4.
        /// </summary>
        private class seq3463_join : System.Collections.IEnumerable {
            private global::Altova.Types.QName var1_create_qname;
            private global::Altova.Mapforce.IMFNode var2_create_element_qname;
            private global::Altova.Types.QName var3_create_qname;
            private global::Altova.Types.QName var4_create_qname;
            private global::Altova.Mapforce.IMFNode var5_create_attribute_qname;
            private global::Altova.Mapforce.IMFNode var6_create_attribute_qname;
            private global::Altova.Mapforce.IMFNode var7_create_attribute_qname;
            private global::Altova.Mapforce.IMFNode var8_create_attribute_qname;
            private global::Altova.Mapforce.IMFNode var9_create_attribute_qname;
            private global::Altova.Mapforce.IMFNode var10_create_element_qname;
            private global::Altova.Mapforce.IMFNode var11_create_element_qname;
            private global::Altova.Mapforce.IMFNode var12_create_element_qname;
            private global::Altova.Mapforce.IMFNode var13_create_attribute_qname;
            private global::Altova.Mapforce.IMFNode var14_create_attribute_qname;
            /// <summary>
            /// The source node. Its Schedule80G/Don50PercentApprReqd/DoneeDetail children decide
            /// how many elements follow the three fixed items.
            /// </summary>
            private global::Altova.Mapforce.IMFNode var15_current;
            private global::Altova.Mapforce.IMFNode var17_create_attribute_qname;
            private global::Altova.Mapforce.IMFNode var18_create_attribute_qname;
            private global::Altova.Mapforce.IMFNode var19_create_attribute_qname;
            private global::Altova.Types.QName var20_create_qname;
            /// <summary>
            /// var16 does not appear here because the DoneeDetail enumerator is kept in the
            /// Enumerator rather than the closure, so each walk opens its own.
            /// </summary>
            public seq3463_join(global::Altova.Types.QName var1_create_qname, global::Altova.Mapforce.IMFNode var2_create_element_qname, global::Altova.Types.QName var3_create_qname, global::Altova.Types.QName var4_create_qname, global::Altova.Mapforce.IMFNode var5_create_attribute_qname, global::Altova.Mapforce.IMFNode var6_create_attribute_qname, global::Altova.Mapforce.IMFNode var7_create_attribute_qname, global::Altova.Mapforce.IMFNode var8_create_attribute_qname, global::Altova.Mapforce.IMFNode var9_create_attribute_qname, global::Altova.Mapforce.IMFNode var10_create_element_qname, global::Altova.Mapforce.IMFNode var11_create_element_qname, global::Altova.Mapforce.IMFNode var12_create_element_qname, global::Altova.Mapforce.IMFNode var13_create_attribute_qname, global::Altova.Mapforce.IMFNode var14_create_attribute_qname, global::Altova.Mapforce.IMFNode var15_current, global::Altova.Mapforce.IMFNode var17_create_attribute_qname, global::Altova.Mapforce.IMFNode var18_create_attribute_qname, global::Altova.Mapforce.IMFNode var19_create_attribute_qname, global::Altova.Types.QName var20_create_qname) {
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
                this.var11_create_element_qname = var11_create_element_qname;
                this.var12_create_element_qname = var12_create_element_qname;
                this.var13_create_attribute_qname = var13_create_attribute_qname;
                this.var14_create_attribute_qname = var14_create_attribute_qname;
                this.var15_current = var15_current;
                this.var17_create_attribute_qname = var17_create_attribute_qname;
                this.var18_create_attribute_qname = var18_create_attribute_qname;
                this.var19_create_attribute_qname = var19_create_attribute_qname;
                this.var20_create_qname = var20_create_qname;
            }
            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            
            private class Enumerator : global::Altova.Mapforce.IMFEnumerator {
                private object current;
                private int pos;
                private MappingMapToExcel_file_6.seq3463_join closure;
                /// <summary>
                /// Opened in state 4 and released in state 6 or in Dispose, whichever comes first.
                /// </summary>
                private System.Collections.IEnumerator var16_filter_elements_qname;
                private int state = 1;
                
                public Enumerator(MappingMapToExcel_file_6.seq3463_join closure) {
                    this.closure = closure;
                }

                public void Reset() {
                    this.state = 0;
                    this.pos = 0;
                }
                public int Position {
                    get { return this.pos; }
                }
                public object Current {
                    get { return this.current; }
                }
                public bool MoveNext() {
                    while (true) {
                        switch (this.state) {
                            case 1: {
                                state = 2;
                                // The first item is a new attribute named by var1_create_qname
                                // with the fixed text "80G50R". It is created again on every walk.
                                current = global::Altova.Functions.Core.CreateAttribute(closure.var1_create_qname, global::Altova.Functions.Core.Box(@"80G50R"));
                                pos++;
                                return true;
                            }
                            case 2: {
                                state = 3;
                                // The caller's prebuilt element is yielded as is, so the same node
                                // reference appears on each walk.
                                current = (global::Altova.Mapforce.IMFNode) closure.var2_create_element_qname;
                                pos++;
                                return true;
                            }
                            case 3: {
                                state = 4;
                                // The third item is a single var3_create_qname element whose
                                // children come from seq3464_seq_. It is built from closure fields
                                // only and does not read var15_current.
                                current = global::Altova.Functions.Core.CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable)new global::XmlToDataSet.MappingMapToExcel_file_6.seq3464_seq_(closure.var4_create_qname, closure.var5_create_attribute_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_element_qname, closure.var11_create_element_qname, closure.var12_create_element_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname));
                                pos++;
                                return true;
                            }
                            case 4:
                                state = 5;
                                // Follows the path
                                // var15_current/Schedule80G/Don50PercentApprReqd/DoneeDetail,
                                // taking only the first Schedule80G and the first
                                // Don50PercentApprReqd. All DoneeDetail children of that one
                                // element are iterated.
                                var16_filter_elements_qname = global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName(@"DoneeDetail", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName(@"Don50PercentApprReqd", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName(@"Schedule80G", @"http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var15_current))))).GetEnumerator();
                                // Falling into case 5 lets this same call yield the first donee
                                // element instead of returning without an item.
                                goto case 5;
                            case 5: {
                                state = 5;
                                // If there are no DoneeDetail elements, the sequence ends after
                                // its three fixed items.
                                if (!var16_filter_elements_qname.MoveNext()) {
                                    state = 6;
                                    goto case 6;
                                }
                                else {
                                    // Each DoneeDetail becomes one var3_create_qname element with
                                    // seq3471_seq_ as its content. Arguments go by position and in
                                    // a different order from the seq3464_seq_ call: var7 comes
                                    // before var5, and the current DoneeDetail is fourth.
                                    // Reordering them changes which value each child receives. For
                                    // example, two DoneeDetail elements give five items in all.
                                    current = global::Altova.Functions.Core.CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable)new global::XmlToDataSet.MappingMapToExcel_file_6.seq3471_seq_(closure.var4_create_qname, closure.var7_create_attribute_qname, closure.var5_create_attribute_qname, (global::Altova.Mapforce.IMFNode)var16_filter_elements_qname.Current, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var13_create_attribute_qname, closure.var20_create_qname, closure.var14_create_attribute_qname));
                                    pos++;
                                    return true;
                                }
                            }
                            case 6: {
                                state = 0;
                                // Releases the DoneeDetail enumerator once it is exhausted and
                                // clears the field so that Dispose does not pass it on again.
                                global::Altova.Mapforce.MFEnumerator.Dispose(var16_filter_elements_qname);
                                var16_filter_elements_qname = null;
                                return false;
                            }
                            default: {
                                 return false;
                            }
                        }
                    }
                }
                
                /// <summary>
                /// Used when the caller stops before state 6 runs.
                /// </summary>
                public void Dispose() {
                   global::Altova.Mapforce.MFEnumerator.Dispose(var16_filter_elements_qname);
                    var16_filter_elements_qname = null;
                }
            }
        }

        /// <summary>
        /// Yields nine elements in fixed order. Six are built here, each named var1_create_qname
        /// with var2_create_attribute_qname as its first child. Three prebuilt elements, var7 to
        /// var9, come between the fourth and fifth built ones.
        /// </summary>
        private class seq3464_seq_ : System.Collections.IEnumerable {
            private global::Altova.Types.QName var1_create_qname;
            private global::Altova.Mapforce.IMFNode var2_create_attribute_qname;
            private global::Altova.Mapforce.IMFNode var3_create_attribute_qname;
            private global::Altova.Mapforce.IMFNode var4_create_attribute_qname;
            private global::Altova.Mapforce.IMFNode var5_create_attribute_qname;
            private global::Altova.Mapforce.IMFNode var6_create_attribute_qname;
            private global::Altova.Mapforce.IMFNode var7_create_element_qname;
            private global::Altova.Mapforce.IMFNode var8_create_element_qname;
            private global::Altova.Mapforce.IMFNode var9_create_element_qname;
            private global::Altova.Mapforce.IMFNode var10_create_attribute_qname;
            private global::Altova.Mapforce.IMFNode var11_create_attribute_qname;
            /// <summary>
            /// The argument order matters: var2 is the shared first child, var3 to var6 and then
            /// var10 and var11 go to the six built elements in turn, and var7 to var9 are yielded
            /// unchanged.
            /// </summary>
            public seq3464_seq_(global::Altova.Types.QName var1_create_qname, global::Altova.Mapforce.IMFNode var2_create_attribute_qname, global::Altova.Mapforce.IMFNode var3_create_attribute_qname, global::Altova.Mapforce.IMFNode var4_create_attribute_qname, global::Altova.Mapforce.IMFNode var5_create_attribute_qname, global::Altova.Mapforce.IMFNode var6_create_attribute_qname, global::Altova.Mapforce.IMFNode var7_create_element_qname, global::Altova.Mapforce.IMFNode var8_create_element_qname, global::Altova.Mapforce.IMFNode var9_create_element_qname, global::Altova.Mapforce.IMFNode var10_create_attribute_qname, global::Altova.Mapforce.IMFNode var11_create_attribute_qname) {
                this.var1_create_qname = var1_create_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
                this.var3_create_attribute_qname = var3_create_attribute_qname;
                this.var4_create_attribute_qname = var4_create_attribute_qname;
                this.var5_create_attribute_qname = var5_create_attribute_qname;
                this.var6_create_attribute_qname = var6_create_attribute_qname;
                this.var7_create_element_qname = var7_create_element_qname;
                this.var8_create_element_qname = var8_create_element_qname;
                this.var9_create_element_qname = var9_create_element_qname;
                this.var10_create_attribute_qname = var10_create_attribute_qname;
                this.var11_create_attribute_qname = var11_create_attribute_qname;
            }
            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            
            private class Enumerator : global::Altova.Mapforce.IMFEnumerator {
                private object current;
                private int pos;
                private MappingMapToExcel_file_6.seq3464_seq_ closure;
                private int state = 1;
                
                public Enumerator(MappingMapToExcel_file_6.seq3464_seq_ closure) {
                    this.closure = closure;
                }

                public void Reset() {
                    this.state = 0;
                    this.pos = 0;
                }
                public int Position {
                    get { return this.pos; }
                }
                public object Current {
                    get { return this.current; }
                }
                public bool MoveNext() {
                    while (true) {
                        switch (this.state) {
                            case 1: {
                                state = 2;
                                // The same var2_create_attribute_qname reference is passed to each
                                // of the six child sequences; only the second argument differs
                                // between elements.
                                current = global::Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)new global::XmlToDataSet.MappingMapToExcel_file_6.seq3465_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname));
                                pos++;
                                return true;
                            }
                            case 2: {
                                state = 3;
                                current = global::Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)new global::XmlToDataSet.MappingMapToExcel_file_6.seq3466_seq_(closure.var2_create_attribute_qname, closure.var4_create_attribute_qname));
                                pos++;
                                return true;
                            }
                            case 3: {
                                state = 4;
                                current = global::Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)new global::XmlToDataSet.MappingMapToExcel_file_6.seq3467_seq_(closure.var2_create_attribute_qname, closure.var5_create_attribute_qname));
                                pos++;
                                return true;
                            }
                            case 4: {
                                state = 5;
                                current = global::Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)new global::XmlToDataSet.MappingMapToExcel_file_6.seq3468_seq_(closure.var2_create_attribute_qname, closure.var6_create_attribute_qname));
                                pos++;
                                return true;
                            }
                            case 5: {
                                state = 6;
                                // States 5 to 7 hand back the caller's prebuilt elements
                                // unchanged, so they are not constructed here.
                                current = (global::Altova.Mapforce.IMFNode) closure.var7_create_element_qname;
                                pos++;
                                return true;
                            }
                            case 6: {
                                state = 7;
                                current = (global::Altova.Mapforce.IMFNode) closure.var8_create_element_qname;
                                pos++;
                                return true;
                            }
                            case 7: {
                                state = 8;
                                current = (global::Altova.Mapforce.IMFNode) closure.var9_create_element_qname;
                                pos++;
                                return true;
                            }
                            case 8: {
                                state = 9;
                                // Building resumes here, pairing var2 with var10 in this state and
                                // with var11 in the next.
                                current = global::Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)new global::XmlToDataSet.MappingMapToExcel_file_6.seq3469_seq_(closure.var2_create_attribute_qname, closure.var10_create_attribute_qname));
                                pos++;
                                return true;
                            }
                            case 9: {
                                // State becomes 0 as the ninth item is yielded, so the tenth call
                                // returns false.
                                state = 0;
                                current = global::Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)new global::XmlToDataSet.MappingMapToExcel_file_6.seq3470_seq_(closure.var2_create_attribute_qname, closure.var11_create_attribute_qname));
                                pos++;
                                return true;
                            }
                            default: {
                                 return false;
                            }
                        }
                    }
                }
                
                /// <summary>
                /// No inner enumerator is kept, so Dispose has nothing to do.
                /// </summary>
                public void Dispose() {
                }
            }
        }

        /// <summary>
        /// Yields two attribute nodes followed by the fixed text "Don_Type". seq3464_seq_ uses it
        /// as the content of its first built element.
        /// </summary>
        private class seq3465_seq_ : System.Collections.IEnumerable {
            private global::Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private global::Altova.Mapforce.IMFNode var2_create_attribute_qname;
            public seq3465_seq_(global::Altova.Mapforce.IMFNode var1_create_attribute_qname, global::Altova.Mapforce.IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            
            private class Enumerator : global::Altova.Mapforce.IMFEnumerator {
                private object current;
                private int pos;
                private MappingMapToExcel_file_6.seq3465_seq_ closure;
                /// <summary>
                /// Starts at 1 so the first call yields the first attribute.
                /// </summary>
                private int state = 1;
                
                public Enumerator(MappingMapToExcel_file_6.seq3465_seq_ closure) {
                    this.closure = closure;
                }

                public void Reset() {
                    this.state = 0;
                    this.pos = 0;
                }
                public int Position {
                    get { return this.pos; }
                }
                public object Current {
                    get { return this.current; }
                }
                public bool MoveNext() {
                    while (true) {
                        switch (this.state) {
                            case 1: {
                                state = 2;
                                // The attribute that every element built by seq3464_seq_ shares
                                // comes first.
                                current = closure.var1_create_attribute_qname;
                                pos++;
                                return true;
                            }
                            case 2: {
                                state = 3;
                                current = closure.var2_create_attribute_qname;
                                pos++;
                                return true;
                            }
                            case 3: {
                                state = 0;
                                // The text is constant and does not depend on any source node, so
                                // this element's content is the same on every walk.
                                current = @"Don_Type";
                                pos++;
                                return true;
                            }
                            default: {
                                 return false;
                            }
                        }
                    }
                }
                
                /// <summary>
                /// The three steps open nothing that would need releasing.
                /// </summary>
                public void Dispose() {
                }
            }
        }

        private partial class seq3466_seq_ : System.Collections.IEnumerable {
            /// <summary>
            /// First child passed in by seq3464_seq_: the attribute shared by all six built
            /// elements.
            /// </summary>
            private global::Altova.Mapforce.IMFNode var1_create_attribute_qname;
            /// <summary>
            /// Second child passed in by seq3464_seq_, taken from its var4_create_attribute_qname.
            /// It is what sets this element apart from the one built by seq3465_seq_.
            /// </summary>
            private global::Altova.Mapforce.IMFNode var2_create_attribute_qname;
        }
    }
}
