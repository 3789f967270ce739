/*
 * Builds lazily evaluated node sequences over an XML input whose elements are in the ITR5 and
 * Corpmaster namespaces. Each sequence is an IEnumerable whose nested Enumerator is a small state
 * machine driven by MoveNext. Filters come in pairs. The inner one (seq647, seq650, seq653) takes
 * the first item of its input, walks that node's ITR5 child elements and keeps those with a
 * ScheduleCG child. The outer one (seq646, seq649, seq652, seq655) wraps its inner enumerator and
 * keeps only nodes whose first ScheduleCG has a LongTermCapGain child. The seq_ classes yield
 * three items for one ITR5 node: a supplied attribute, a new attribute valued n, and a numeric
 * string read from a fixed path under ScheduleCG; inner enumerators are opened on the first
 * MoveNext and released at the end of the source or on Dispose.
 */
namespace XmlToDataSet {
    using System.Collections.Generic;
    using Altova;
    using Altova.Functions;
    using Altova.Mapforce;
    using System.Xml.XPath;
    
    /// <summary>
    /// Provides the infrastructure to execute the conversions that were specified in the accompanying MapForce mapping document.
    /// </summary>
    public partial class MappingMapToExcel_file_5 : Altova.TraceProvider {
    
        private partial class seq645_join : System.Collections.IEnumerable {
            private partial class Enumerator : Altova.Mapforce.IMFEnumerator {

                /// <summary>
                /// Releases every filter enumerator held by the join enumerator, one field after
                /// another. Each field is passed to MFEnumerator.Dispose and then set to null, so
                /// this object no longer references it afterwards. The calls are independent of
                /// each other. A new filter field added to this enumerator needs its own
                /// Dispose-and-null pair here to be released.
                /// </summary>
                public void Dispose() {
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
        /// Outer stage of a two-stage filter. It feeds its input to seq647_filter and passes on
        /// only those ITR5 nodes whose first ScheduleCG child contains at least one LongTermCapGain
        /// element.
        /// </summary>
        private class seq646_filter : System.Collections.IEnumerable {
            /// <summary>
            /// Input sequence, stored without being evaluated. Only its first item is used, by
            /// seq647_filter, as the parent node whose ITR5 children are scanned.
            /// </summary>
            private System.Collections.IEnumerable var1_filter_elements_qname;

            /// <summary>
            /// Only stores the sequence. No enumeration and no element lookup happen until
            /// GetEnumerator and MoveNext are called.
            /// </summary>
            public seq646_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }

            public System.Collections.IEnumerator GetEnumerator() {
                // Each call returns a fresh enumerator that starts in state 1. Separate passes
                // over the same input therefore run independently, and each one builds its own
                // inner filter.
                return new XmlToDataSet.MappingMapToExcel_file_5.seq646_filter.Enumerator(this);
            }

			private class Enumerator : Altova.Mapforce.IMFEnumerator {
                /// <summary>
                /// Holds the item from the last successful MoveNext. It keeps that value after the
                /// sequence has ended, because states 3 and 0 never assign it.
                /// </summary>
                private object current;
                /// <summary>
                /// Count of items yielded so far, exposed as Position. It is 0 before the first
                /// hit, 1 after it, and is incremented only on a successful MoveNext.
                /// </summary>
                private int pos;
                /// <summary>
                /// The owning sequence. Its input is read once, when the inner filter is built in
                /// state 1.
                /// </summary>
                private XmlToDataSet.MappingMapToExcel_file_5.seq646_filter closure;
                /// <summary>
                /// Inner seq647_filter enumerator. It is null before the first MoveNext, and null
                /// again after exhaustion or Dispose.
                /// </summary>
                private System.Collections.IEnumerator var2_filter;
                /// <summary>
                /// State 1 builds the inner enumerator, state 2 scans it, state 3 releases it, and
                /// state 0 means finished.
                /// </summary>
                private int state = 1;

                public Enumerator(XmlToDataSet.MappingMapToExcel_file_5.seq646_filter closure) {
                    this.closure = closure;
                }

                /// <summary>
                /// Moves to the finished state 0, not to the start state 1. After Reset every
                /// MoveNext returns false at once; a new pass has to come from GetEnumerator.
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

                public bool MoveNext() {
                    // Lets a state that only sets up or tears down fall through to the next state
                    // in the same call. Only yielding or finishing steps return.
                    while (state != 0) {
                        switch (state) {
                            case 1:
                                state = 2;
                                // The inner filter is created on the first call, so building the
                                // sequence costs nothing until it is actually enumerated.
                                var2_filter = new XmlToDataSet.MappingMapToExcel_file_5.seq647_filter(closure.var1_filter_elements_qname).GetEnumerator();
                                break;
                            case 2:
                                // Returning from inside this loop leaves state at 2. The next
                                // MoveNext therefore resumes the inner enumerator right after the
                                // item just yielded, instead of starting over.
                                while (var2_filter.MoveNext()) {
                                    // Keeps the node only if the first ScheduleCG child has one or
                                    // more LongTermCapGain children; other ScheduleCG elements are
                                    // not examined. seq647_filter already checked that this node
                                    // has a ScheduleCG child, so First has a node to take.
                                    // Example: two ITR5 nodes, one whose ScheduleCG has
                                    // LongTermCapGain and one whose ScheduleCG lacks it, give one
                                    // item and Position 1.
                                    if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LongTermCapGain", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) var2_filter.Current))))) {
                                        current = var2_filter.Current;
                                        pos++;
                                        return true;
                                    }
                                }
                                // Inner source exhausted. State 3 then runs in the next pass of
                                // this same loop, within the same call.
                                state = 3;
                                break;
                            case 3:
                                state = 0;
                                // Releases the inner enumerator as soon as it runs dry, even if
                                // the caller never calls Dispose.
                                Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                                var2_filter = null;
                                return false;
                        }
                    }
                    // Reached only when state is already 0, that is after the end or after Reset.
                    return false;
                }
				
                /// <summary>
                /// Releases the inner enumerator whether or not the scan finished. This matters
                /// when a caller stops after the first hit.
                /// </summary>
                public void Dispose() {
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                    var2_filter = null;
                }
            }
        }
        
        /// <summary>
        /// Inner stage of the pair. It takes the first item of its input as a parent node and
        /// yields that node's ITR5 child elements, in the ITR5 namespace, that have one or more
        /// ScheduleCG children in the Corpmaster namespace.
        /// </summary>
        private class seq647_filter : System.Collections.IEnumerable {
            /// <summary>
            /// Only the first item of this sequence is read; later items play no part in the
            /// result.
            /// </summary>
            private System.Collections.IEnumerable var1_filter_elements_qname;

            public seq647_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }

            public System.Collections.IEnumerator GetEnumerator() {
                return new XmlToDataSet.MappingMapToExcel_file_5.seq647_filter.Enumerator(this);
            }

			private class Enumerator : Altova.Mapforce.IMFEnumerator {
                private object current;
                private int pos;
                private XmlToDataSet.MappingMapToExcel_file_5.seq647_filter closure;
                /// <summary>
                /// Enumerator over the ITR5 child elements of the first input node, opened in state
                /// 1.
                /// </summary>
                private System.Collections.IEnumerator var2_filter_elements_qname;
                private int state = 1;

                public Enumerator(XmlToDataSet.MappingMapToExcel_file_5.seq647_filter closure) {
                    this.closure = closure;
                }

                /// <summary>
                /// Like seq646_filter, this moves straight to the finished state, so later calls to
                /// MoveNext yield nothing.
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

                /// <summary>
                /// Runs the same four-state cycle as seq646_filter; only the source and the test
                /// differ.
                /// </summary>
                public bool MoveNext() {
                    while (state != 0) {
                        switch (state) {
                            case 1:
                                state = 2;
                                // The ITR5 lookup uses the ITR5 namespace, while the ScheduleCG
                                // test below uses the Corpmaster namespace. An element counts only
                                // if both its local name and its namespace match.
                                var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                                break;
                            case 2:
                                while (var2_filter_elements_qname.MoveNext()) {
                                    // A non-empty filtered child list means ScheduleCG is present,
                                    // and an ITR5 node without it is skipped. Example: children
                                    // ITR5 a with ScheduleCG and ITR5 b without it yield only a;
                                    // Position is 1 and the next call ends the sequence.
                                    if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current))) {
                                        current = var2_filter_elements_qname.Current;
                                        pos++;
                                        return true;
                                    }
                                }
                                state = 3;
                                break;
                            case 3:
                                state = 0;
                                // Releases the child enumerator at the natural end of the scan.
                                Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                                var2_filter_elements_qname = null;
                                return false;
                        }
                    }
                    return false;
                }
				
                /// <summary>
                /// Covers the case where a consumer abandons the scan before the end.
                /// </summary>
                public void Dispose() {
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                    var2_filter_elements_qname = null;
                }
            }
        }
        
        /// <summary>
        /// Three-item sequence for one ITR5 node. It yields an existing attribute node, then a new
        /// attribute holding the literal value n, then the FullConsideration value under
        /// ScheduleCG, LongTermCapGain and OtherAssetNoProviso112, turned into a numeric string.
        /// </summary>
        private class seq648_seq_ : System.Collections.IEnumerable {
            /// <summary>
            /// Node yielded unchanged as the first item.
            /// </summary>
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            /// <summary>
            /// Name for the attribute built in state 2. A new attribute node is built on every
            /// pass.
            /// </summary>
            private Altova.Types.QName var2_create_qname;
            /// <summary>
            /// The ITR5 node where the value path starts.
            /// </summary>
            private Altova.Mapforce.IMFNode var3_current;

            public seq648_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_qname = var2_create_qname;
                this.var3_current = var3_current;
            }

            public System.Collections.IEnumerator GetEnumerator() {
                return new XmlToDataSet.MappingMapToExcel_file_5.seq648_seq_.Enumerator(this);
            }

			private class Enumerator : Altova.Mapforce.IMFEnumerator {
                private object current;
                private int pos;
                private XmlToDataSet.MappingMapToExcel_file_5.seq648_seq_ closure;
                /// <summary>
                /// States 1, 2 and 3 each yield one item and state 0 ends the sequence, so a full
                /// pass gives exactly three items in a fixed order.
                /// </summary>
                private int state = 1;

                public Enumerator(XmlToDataSet.MappingMapToExcel_file_5.seq648_seq_ closure) {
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
                /// No loop over a source is needed here. Each state yields directly and moves on to
                /// the next.
                /// </summary>
                public bool MoveNext() {
                    while (state != 0) {
                        switch (state) {
                            case 1:
                                state = 2;
                                // State 1 yields the node given to the constructor.
                                current = closure.var1_create_attribute_qname;
                                pos++;
                                return true;
                            case 2:
                                state = 3;
                                // The attribute value is the boxed string n whatever the input
                                // contains.
                                current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
                                pos++;
                                return true;
                            case 3:
                                state = 0;
                                // Takes the first element at each step ScheduleCG,
                                // LongTermCapGain, OtherAssetNoProviso112 and FullConsideration,
                                // then reads its text. The text is parsed as a decimal, made an
                                // integer, sent through an unsigned long and back to decimal, then
                                // turned into a double and into a string. Whole-number text such
                                // as 1250 keeps its value at every step.
                                current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("FullConsideration", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OtherAssetNoProviso112", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LongTermCapGain", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
                                pos++;
                                return true;
                        }
                    }
                    // Reached after the third item, once state is 0.
                    return false;
                }
				
                /// <summary>
                /// Nothing to release, because this enumerator opens no inner enumerator.
                /// </summary>
                public void Dispose() {
                }
            }
        }
        
        /// <summary>
        /// Outer filter with the same LongTermCapGain test as seq646_filter, chained to its own
        /// inner stage seq650_filter. Each enumeration walks the input again, independently of the
        /// other chains.
        /// </summary>
        private class seq649_filter : System.Collections.IEnumerable {
            private System.Collections.IEnumerable var1_filter_elements_qname;

            public seq649_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }

            public System.Collections.IEnumerator GetEnumerator() {
                return new XmlToDataSet.MappingMapToExcel_file_5.seq649_filter.Enumerator(this);
            }

			private class Enumerator : Altova.Mapforce.IMFEnumerator {
                private object current;
                private int pos;
                private XmlToDataSet.MappingMapToExcel_file_5.seq649_filter closure;
                /// <summary>
                /// Inner seq650_filter enumerator, alive only between the first MoveNext and the
                /// end or Dispose.
                /// </summary>
                private System.Collections.IEnumerator var2_filter;
                private int state = 1;

                public Enumerator(XmlToDataSet.MappingMapToExcel_file_5.seq649_filter closure) {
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
                                // Built on the first call from the stored input, as in
                                // seq646_filter.
                                var2_filter = new XmlToDataSet.MappingMapToExcel_file_5.seq650_filter(closure.var1_filter_elements_qname).GetEnumerator();
                                break;
                            case 2:
                                while (var2_filter.MoveNext()) {
                                    // Same test as the other outer filters: the first ScheduleCG
                                    // of the candidate must contain LongTermCapGain. ScheduleCG
                                    // itself is guaranteed by seq650_filter.
                                    if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LongTermCapGain", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) var2_filter.Current))))) {
                                        current = var2_filter.Current;
                                        pos++;
                                        return true;
                                    }
                                }
                                state = 3;
                                break;
                            case 3:
                                state = 0;
                                // Released at exhaustion, so a completed scan leaves nothing open.
                                Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                                var2_filter = null;
                                return false;
                        }
                    }
                    return false;
                }
				
                /// <summary>
                /// Handles an early stop before the inner source is drained.
                /// </summary>
                public void Dispose() {
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                    var2_filter = null;
                }
            }
        }
        
        /// <summary>
        /// Inner stage for seq649_filter: ITR5 children of the first input item that have
        /// ScheduleCG.
        /// </summary>
        private class seq650_filter : System.Collections.IEnumerable {
            private System.Collections.IEnumerable var1_filter_elements_qname;

            public seq650_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }

            public System.Collections.IEnumerator GetEnumerator() {
                return new XmlToDataSet.MappingMapToExcel_file_5.seq650_filter.Enumerator(this);
            }

			private class Enumerator : Altova.Mapforce.IMFEnumerator {
                private object current;
                private int pos;
                private XmlToDataSet.MappingMapToExcel_file_5.seq650_filter closure;
                private System.Collections.IEnumerator var2_filter_elements_qname;
                private int state = 1;

                public Enumerator(XmlToDataSet.MappingMapToExcel_file_5.seq650_filter closure) {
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
                                // Only the first input item is taken as the parent; the ITR5
                                // namespace is used here.
                                var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                                break;
                            case 2:
                                while (var2_filter_elements_qname.MoveNext()) {
                                    // Skips ITR5 children without a ScheduleCG child in the
                                    // Corpmaster namespace.
                                    if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current))) {
                                        current = var2_filter_elements_qname.Current;
                                        pos++;
                                        return true;
                                    }
                                }
                                state = 3;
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
        /// Same three-item shape as seq648_seq_. The third item comes from AquisitCostIndexed under
        /// DeductSec48 instead of FullConsideration.
        /// </summary>
        private class seq651_seq_ : System.Collections.IEnumerable {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Types.QName var2_create_qname;
            /// <summary>
            /// ITR5 node that the value path starts from.
            /// </summary>
            private Altova.Mapforce.IMFNode var3_current;

            public seq651_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_qname = var2_create_qname;
                this.var3_current = var3_current;
            }

            public System.Collections.IEnumerator GetEnumerator() {
                return new XmlToDataSet.MappingMapToExcel_file_5.seq651_seq_.Enumerator(this);
            }

			private class Enumerator : Altova.Mapforce.IMFEnumerator {
                private object current;
                private int pos;
                private XmlToDataSet.MappingMapToExcel_file_5.seq651_seq_ closure;
                private int state = 1;

                public Enumerator(XmlToDataSet.MappingMapToExcel_file_5.seq651_seq_ closure) {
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
                                // First item: the attribute node given to the constructor.
                                current = closure.var1_create_attribute_qname;
                                pos++;
                                return true;
                            case 2:
                                state = 3;
                                // Second item: a new attribute named by var2_create_qname with the
                                // fixed value n.
                                current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
                                pos++;
                                return true;
                            case 3:
                                state = 0;
                                // Takes the first element at each step ScheduleCG,
                                // LongTermCapGain, OtherAssetNoProviso112, DeductSec48 and
                                // AquisitCostIndexed. Its text then goes through the same decimal,
                                // integer, unsigned long, double and string chain as in
                                // seq648_seq_, so text 300 comes out as the same number.
                                current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AquisitCostIndexed", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductSec48", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OtherAssetNoProviso112", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LongTermCapGain", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
                                pos++;
                                return true;
                        }
                    }
                    return false;
                }
				
                /// <summary>
                /// Empty, because no inner enumerator is held.
                /// </summary>
                public void Dispose() {
                }
            }
        }
        
        /// <summary>
        /// Another independent outer filter with the LongTermCapGain test, wrapping seq653_filter.
        /// </summary>
        private class seq652_filter : System.Collections.IEnumerable {
            private System.Collections.IEnumerable var1_filter_elements_qname;

            public seq652_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }

            public System.Collections.IEnumerator GetEnumerator() {
                return new XmlToDataSet.MappingMapToExcel_file_5.seq652_filter.Enumerator(this);
            }

			private class Enumerator : Altova.Mapforce.IMFEnumerator {
                private object current;
                private int pos;
                private XmlToDataSet.MappingMapToExcel_file_5.seq652_filter closure;
                private System.Collections.IEnumerator var2_filter;
                private int state = 1;

                public Enumerator(XmlToDataSet.MappingMapToExcel_file_5.seq652_filter closure) {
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
                                // Inner filter created from the stored input on the first call.
                                var2_filter = new XmlToDataSet.MappingMapToExcel_file_5.seq653_filter(closure.var1_filter_elements_qname).GetEnumerator();
                                break;
                            case 2:
                                while (var2_filter.MoveNext()) {
                                    // Yields the candidate only when the first ScheduleCG holds
                                    // LongTermCapGain. Otherwise the scan continues in this same
                                    // call.
                                    if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LongTermCapGain", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) var2_filter.Current))))) {
                                        current = var2_filter.Current;
                                        pos++;
                                        return true;
                                    }
                                }
                                state = 3;
                                break;
                            case 3:
                                state = 0;
                                // Inner enumerator released once no candidates remain.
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
        /// Inner stage for seq652_filter, yielding ITR5 children with ScheduleCG.
        /// </summary>
        private class seq653_filter : System.Collections.IEnumerable {
            private System.Collections.IEnumerable var1_filter_elements_qname;

            public seq653_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }

            public System.Collections.IEnumerator GetEnumerator() {
                return new XmlToDataSet.MappingMapToExcel_file_5.seq653_filter.Enumerator(this);
            }

			private class Enumerator : Altova.Mapforce.IMFEnumerator {
                private object current;
                private int pos;
                private XmlToDataSet.MappingMapToExcel_file_5.seq653_filter closure;
                private System.Collections.IEnumerator var2_filter_elements_qname;
                private int state = 1;

                public Enumerator(XmlToDataSet.MappingMapToExcel_file_5.seq653_filter closure) {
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
                                // Parent node is the first item of the input; its ITR5 children
                                // are filtered by element name and namespace.
                                var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                                break;
                            case 2:
                                while (var2_filter_elements_qname.MoveNext()) {
                                    // Candidates without ScheduleCG are skipped without returning.
                                    if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current))) {
                                        current = var2_filter_elements_qname.Current;
                                        pos++;
                                        return true;
                                    }
                                }
                                state = 3;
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
        /// Same three-item shape as seq648_seq_. The third item comes from ImproveCostIndexed under
        /// DeductSec48.
        /// </summary>
        private class seq654_seq_ : System.Collections.IEnumerable {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Types.QName var2_create_qname;
            private Altova.Mapforce.IMFNode var3_current;

            public seq654_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_qname = var2_create_qname;
                this.var3_current = var3_current;
            }

            public System.Collections.IEnumerator GetEnumerator() {
                return new XmlToDataSet.MappingMapToExcel_file_5.seq654_seq_.Enumerator(this);
            }

			private class Enumerator : Altova.Mapforce.IMFEnumerator {
                private object current;
                private int pos;
                private XmlToDataSet.MappingMapToExcel_file_5.seq654_seq_ closure;
                private int state = 1;

                public Enumerator(XmlToDataSet.MappingMapToExcel_file_5.seq654_seq_ closure) {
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
                                // Takes the first element at each step ScheduleCG,
                                // LongTermCapGain, OtherAssetNoProviso112, DeductSec48 and
                                // ImproveCostIndexed. The text is converted through the same
                                // numeric chain as the other seq_ classes before it is yielded as
                                // a string.
                                current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ImproveCostIndexed", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductSec48", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OtherAssetNoProviso112", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LongTermCapGain", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
                                pos++;
                                return true;
                        }
                    }
                    return false;
                }
				
                /// <summary>
                /// Nothing to release for this fixed three-item sequence.
                /// </summary>
                public void Dispose() {
                }
            }
        }
        
        /// <summary>
        /// Outer filter applying the LongTermCapGain test to the output of seq656_filter.
        /// </summary>
        private class seq655_filter : System.Collections.IEnumerable {
            private System.Collections.IEnumerable var1_filter_elements_qname;

            public seq655_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }

            public System.Collections.IEnumerator GetEnumerator() {
                return new XmlToDataSet.MappingMapToExcel_file_5.seq655_filter.Enumerator(this);
            }

			private class Enumerator : Altova.Mapforce.IMFEnumerator {
                private object current;
                private int pos;
                private XmlToDataSet.MappingMapToExcel_file_5.seq655_filter closure;
                private System.Collections.IEnumerator var2_filter;
                private int state = 1;

                public Enumerator(XmlToDataSet.MappingMapToExcel_file_5.seq655_filter closure) {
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
                                // Inner seq656_filter enumerator, built from the stored input on
                                // the first call.
                                var2_filter = new XmlToDataSet.MappingMapToExcel_file_5.seq656_filter(closure.var1_filter_elements_qname).GetEnumerator();
                                break;
                            case 2:
                                while (var2_filter.MoveNext()) {
                                    // Keeps candidates whose first ScheduleCG child contains
                                    // LongTermCapGain. The scan resumes here after each yield.
                                    if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LongTermCapGain", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) var2_filter.Current))))) {
                                        current = var2_filter.Current;
                                        pos++;
                                        return true;
                                    }
                                }
                                state = 3;
                                break;
                            case 3:
                                state = 0;
                                // Released as soon as the inner source is exhausted.
                                Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                                var2_filter = null;
                                return false;
                        }
                    }
                    return false;
                }
				
                /// <summary>
                /// Releases the inner enumerator if the caller stops early.
                /// </summary>
                public void Dispose() {
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                    var2_filter = null;
                }
            }
        }
        
        private partial class seq656_filter : System.Collections.IEnumerable {
            /// <summary>
            /// Input sequence handed over by seq655_filter, kept unevaluated until enumeration.
            /// </summary>
            private System.Collections.IEnumerable var1_filter_elements_qname;

            public seq656_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }

            public System.Collections.IEnumerator GetEnumerator() {
                // Each call returns a new enumerator bound to this sequence.
                return new XmlToDataSet.MappingMapToExcel_file_5.seq656_filter.Enumerator(this);
            }

			private partial class Enumerator : Altova.Mapforce.IMFEnumerator {
                private object current;
                private int pos;
                private XmlToDataSet.MappingMapToExcel_file_5.seq656_filter closure;
                /// <summary>
                /// Child-element enumerator for this stage, null until it is opened.
                /// </summary>
                private System.Collections.IEnumerator var2_filter_elements_qname;
                /// <summary>
                /// Starts at 1 so the first MoveNext does the setup, in the same way as the other
                /// filter enumerators.
                /// </summary>
                private int state = 1;

                public Enumerator(XmlToDataSet.MappingMapToExcel_file_5.seq656_filter closure) {
                    // Keeps the owning sequence so its input can be read when enumeration begins.
                    this.closure = closure;
                }
            }
		}
	}
}
