/*
 * Builds lazy, pull-driven sequences over an ITR2 return XML tree: filter classes pick out ITR2
 * elements, taken from the first node of an input sequence, whose first ScheduleCFL holds a
 * LossCFFromPrev7thYearFromAY entry, and two of the chains further require an LTCGLossCF or
 * OthSrcLossRaceHorseCF element under its first CarryFwdLossDetail. Outer filters hold the
 * enumerator of the next filter in, so one MoveNext on seq1312, seq1315 or seq1319 pulls items
 * from inner enumerators until a match is found. The three seq_ classes each yield three items: a
 * stored node, a new attribute with the value "n", and one loss figure read from a stored node and
 * turned into a whole-number string. Each MoveNext shown keeps its progress in an integer state
 * where 0 means finished, and the filters create their inner enumerator only on the first call, so
 * no input is read before enumeration starts.
 */
namespace XmlToDataSet {
    using System.Xml.Schema;
    using System.Xml.XPath;
    using System.Collections;
    using System.Collections.Generic;
    using System.Web;
    
    
    public partial class MappingMapToExcel_file_2 : Altova.TraceProvider {
        
        private partial class seq1312_filter : System.Collections.IEnumerable {
            private partial class Enumerator : Altova.Mapforce.IMFEnumerator {
                
                /// <summary>
                /// Keeps the items of a seq1313 enumeration whose first ScheduleCFL child has at
                /// least one LossCFFromPrev7thYearFromAY child; returns true with the match in
                /// current, or false once the inner sequence is used up and released.
                /// </summary>
                public bool MoveNext() {
                    if (state == 1) {
                        state = 2;
                        // The inner seq1313 enumerator is built on the first call rather than in
                        // the constructor, so the shared input sequence is read only when the
                        // caller starts pulling; it gets the same closure field, so both levels
                        // read one source.
                        var2_filter = new MappingMapToExcel_file_2.seq1313_filter(closure.var1_filter_elements_qname).GetEnumerator();
                    }
                    if (state == 2) {
                        // Resumes the inner enumerator where the last match left it; the loop
                        // returns from inside on each hit, so state stays 2 and the next call
                        // continues with the following item instead of starting over.
                        while (var2_filter.MoveNext()) {
                            // First takes only the first ScheduleCFL child, so a
                            // LossCFFromPrev7thYearFromAY under a second ScheduleCFL does not make
                            // the item pass.
                            if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev7thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current))))) {
                                current = var2_filter.Current; pos++; return true;
                            }
                        }
                        // Reached only when the inner enumerator reports no more items; moving to
                        // 3 falls straight into the release step below in the same call.
                        state = 3;
                    }
                    // Cleanup runs once: state goes to 0 before the inner enumerator is released,
                    // so every later MoveNext skips all three blocks and returns false.
                    if (state == 3) {
                        state = 0;
                        Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                        var2_filter = null;
                    }
                    return false;
                }
                
                /// <summary>
                /// Can be called at any point, including mid-enumeration; clearing the field
                /// afterwards means a repeated Dispose hands null to MFEnumerator.Dispose rather
                /// than the same enumerator twice.
                /// </summary>
                public void Dispose() {
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                    var2_filter = null;
                }
            }
        }

        /// <summary>
        /// Innermost filter of the STCGLossCF chain: from the first node of the given sequence it
        /// yields those ITR2 children, in the ITR2 namespace, that have at least one ScheduleCFL
        /// child in the master namespace.
        /// </summary>
        private class seq1313_filter : System.Collections.IEnumerable {
            /// <summary>
            /// Stored as given and shared by every enumerator this object creates; it is not copied
            /// here, so each enumeration reads whatever the sequence yields at that time.
            /// </summary>
            private System.Collections.IEnumerable var1_filter_elements_qname;
            
            public seq1313_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            
            /// <summary>
            /// Each call returns a fresh enumerator starting in state 1, so several enumerations of
            /// the same filter run independently over the stored sequence.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator() {
                return new MappingMapToExcel_file_2.seq1313_filter.Enumerator(this);
            }
            
            /// <summary>
            /// Pull-style state machine: 1 means not started, 2 means walking the ITR2 children, 3
            /// means done and about to release, 0 means finished.
            /// </summary>
            private class Enumerator : Altova.Mapforce.IMFEnumerator {
                
                /// <summary>
                /// Last matching ITR2 element; it keeps its value after MoveNext returns false, so
                /// Current then still shows the final match.
                /// </summary>
                private object current;
                
                /// <summary>
                /// Counts the items yielded so far; after the first successful MoveNext it is 1,
                /// after the third it is 3.
                /// </summary>
                private int pos;
                
                /// <summary>
                /// The owning filter, read for its stored input sequence only when MoveNext first
                /// runs.
                /// </summary>
                private MappingMapToExcel_file_2.seq1313_filter closure;
                
                /// <summary>
                /// Enumerator over the ITR2 children, created in state 1 and released and cleared
                /// in state 3 or by Dispose.
                /// </summary>
                private System.Collections.IEnumerator var2_filter_elements_qname;
                /// <summary>
                /// Starts at 1 so the first MoveNext performs setup; Reset sets 0 rather than 1.
                /// </summary>
                int state = 1;
                public Enumerator(MappingMapToExcel_file_2.seq1313_filter closure) {
                    this.closure = closure;
                }
                
                /// <summary>
                /// Puts the enumerator into the finished state rather than back to the start, so
                /// MoveNext after Reset returns false; pos drops to 0.
                /// </summary>
                public void Reset() {
                    state = 0; pos = 0;
                }
                
                /// <summary>
                /// Exposes pos, the 1-based index of the item now in current, or 0 before the first
                /// yield.
                /// </summary>
                public int Position {
                    get { return pos; }
                }
                
                public object Current {
                    get {
                        return current;
                    }
                }
                
                /// <summary>
                /// Walks the ITR2 children of the first input node and stops at each one that has a
                /// ScheduleCFL child; returns false once all children are checked.
                /// </summary>
                public bool MoveNext() {
                    if (state == 1) {
                        state = 2;
                        // Only the first node of the input sequence is examined; any later nodes
                        // in that sequence are ignored by this filter.
                        var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                    }
                    if (state == 2) {
                        while (var2_filter_elements_qname.MoveNext()) {
                            // Exists is true when the filtered child list is not empty, so one
                            // ScheduleCFL child is enough and further ones do not matter.
                            if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) {
                                current = var2_filter_elements_qname.Current; pos++; return true;
                            }
                        }
                        // All ITR2 children checked; the fall-through into the next block releases
                        // the child enumerator during this same call.
                        state = 3;
                    }
                    if (state == 3) {
                        // Setting 0 first keeps any later call from entering a block again, so the
                        // release happens once per enumeration.
                        state = 0;
                        Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                        var2_filter_elements_qname = null;
                    }
                    return false;
                }
                
                /// <summary>
                /// Releases the ITR2 child enumerator early when the caller stops before the end;
                /// the null assignment keeps a later call from passing it again.
                /// </summary>
                public void Dispose() {
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                    var2_filter_elements_qname = null;
                }
            }
        }

        /// <summary>
        /// Fixed three-item sequence for the STCGLossCF figure: it yields the stored node, a new
        /// attribute named by the stored QName with value "n", and the STCGLossCF text found under
        /// the stored current node.
        /// </summary>
        private class seq1314_seq_ : System.Collections.IEnumerable {
            /// <summary>
            /// Yielded unchanged as the first item; it is never inspected here.
            /// </summary>
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            
            /// <summary>
            /// Name given to the attribute that CreateAttribute builds as the second item; a new
            /// attribute node is made on each enumeration.
            /// </summary>
            private Altova.Types.QName var2_create_qname;
            
            /// <summary>
            /// Root of the path lookup for the third item: ScheduleCFL, then
            /// LossCFFromPrev7thYearFromAY, then CarryFwdLossDetail, then STCGLossCF, each time
            /// taking the first match.
            /// </summary>
            private Altova.Mapforce.IMFNode var3_current;
            
            public seq1314_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_qname = var2_create_qname;
                this.var3_current = var3_current;
            }
            
            /// <summary>
            /// Every call returns a new enumerator, so the attribute and the number string are
            /// rebuilt each time the sequence is walked.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator() {
                return new MappingMapToExcel_file_2.seq1314_seq_.Enumerator(this);
            }
            
            /// <summary>
            /// Holds no inner enumerator, so it has nothing to release; its state only counts
            /// through the three items.
            /// </summary>
            private class Enumerator : Altova.Mapforce.IMFEnumerator {
                
                private object current;
                
                private int pos;
                
                private MappingMapToExcel_file_2.seq1314_seq_ closure;
                int state = 1;
                public Enumerator(MappingMapToExcel_file_2.seq1314_seq_ closure) {
                    this.closure = closure;
                }
                
                public void Reset() {
                    state = 0; pos = 0;
                }
                
                public int Position {
                    get { return pos; }
                }
                
                public object Current {
                    get {
                        return current;
                    }
                }
                
                /// <summary>
                /// Each case sets the next state and returns at once, so the loop body runs one
                /// case per call: calls one to three yield the three items and the fourth returns
                /// false.
                /// </summary>
                public bool MoveNext() {
                    while (state != 0) {
                        switch (state) {
                            case 1:
                                state = 2;
                                // First item: the stored node, as given.
                                current = closure.var1_create_attribute_qname;
                                pos++; return true;

                            case 2:
                                state = 3;
                                // Second item: a new attribute node whose name is the stored QName
                                // and whose text is "n".
                                current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n")); pos++; return true;

                            case 3:
                                state = 0;
                                // Third item: the first STCGLossCF text is parsed as a decimal,
                                // passed through integer and unsigned long steps and back to
                                // decimal and double, then formatted as a string; for example the
                                // text 1500 comes out as the string 1500, and only whole numbers
                                // survive the unsigned long step.
                                current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("STCGLossCF", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev7thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))))))))))); pos++; return true;
                        }
                    }
                    return false;
                }
                
                /// <summary>
                /// Empty because this enumerator holds no inner enumerator or other resource.
                /// </summary>
                public void Dispose() {
                }
            }
        }

        /// <summary>
        /// Outer filter of the LTCGLossCF chain: from the seq1316 results it keeps the items whose
        /// ScheduleCFL, LossCFFromPrev7thYearFromAY and CarryFwdLossDetail path, first match at
        /// each step, ends in at least one LTCGLossCF.
        /// </summary>
        private class seq1315_filter : System.Collections.IEnumerable {
            private System.Collections.IEnumerable var1_filter_elements_qname;
            
            public seq1315_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            
            public System.Collections.IEnumerator GetEnumerator() {
                return new MappingMapToExcel_file_2.seq1315_filter.Enumerator(this);
            }
            
            private class Enumerator : Altova.Mapforce.IMFEnumerator {
                
                private object current;
                
                private int pos;
                
                private MappingMapToExcel_file_2.seq1315_filter closure;
                
                /// <summary>
                /// Enumerator of the seq1316 filter, made on the first MoveNext from the same input
                /// sequence this filter was given.
                /// </summary>
                private System.Collections.IEnumerator var2_filter;
                int state = 1;
                public Enumerator(MappingMapToExcel_file_2.seq1315_filter closure) {
                    this.closure = closure;
                }
                
                public void Reset() {
                    state = 0; pos = 0;
                }
                
                public int Position {
                    get { return pos; }
                }
                
                public object Current {
                    get {
                        return current;
                    }
                }
                
                /// <summary>
                /// Three filter levels run under this call: seq1317 chooses ITR2 elements with a
                /// ScheduleCFL, seq1316 requires LossCFFromPrev7thYearFromAY, and this loop
                /// requires LTCGLossCF, so a returned item has passed all three tests.
                /// </summary>
                public bool MoveNext() {
                    if (state == 1) {
                        state = 2;
                        // The nested filter is built lazily so that no ITR2 node is visited before
                        // the caller asks for the first item.
                        var2_filter = new MappingMapToExcel_file_2.seq1316_filter(closure.var1_filter_elements_qname).GetEnumerator();
                    }
                    if (state == 2) {
                        while (var2_filter.MoveNext()) {
                            // Follows the first match at each of the three middle steps; only the
                            // last step, LTCGLossCF, is tested for existence, and any child count
                            // from one up passes.
                            if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LTCGLossCF", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev7thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current))))))))) {
                                current = var2_filter.Current; pos++; return true;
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
                /// Releasing the seq1316 enumerator is the only step needed here; that enumerator
                /// holds the seq1317 one.
                /// </summary>
                public void Dispose() {
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                    var2_filter = null;
                }
            }
        }

        /// <summary>
        /// Middle filter of the LTCGLossCF chain: it passes on the seq1317 results whose first
        /// ScheduleCFL has a LossCFFromPrev7thYearFromAY child, the same test seq1312 applies in
        /// the STCGLossCF chain.
        /// </summary>
        private class seq1316_filter : System.Collections.IEnumerable {
            private System.Collections.IEnumerable var1_filter_elements_qname;
            
            public seq1316_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            
            public System.Collections.IEnumerator GetEnumerator() {
                return new MappingMapToExcel_file_2.seq1316_filter.Enumerator(this);
            }
            
            private class Enumerator : Altova.Mapforce.IMFEnumerator {
                
                private object current;
                
                private int pos;
                
                private MappingMapToExcel_file_2.seq1316_filter closure;
                
                private System.Collections.IEnumerator var2_filter;
                int state = 1;
                public Enumerator(MappingMapToExcel_file_2.seq1316_filter closure) {
                    this.closure = closure;
                }
                
                public void Reset() {
                    state = 0; pos = 0;
                }
                
                public int Position {
                    get { return pos; }
                }
                
                public object Current {
                    get {
                        return current;
                    }
                }
                
                public bool MoveNext() {
                    if (state == 1) {
                        state = 2;
                        // Built from the same stored input sequence, so the innermost level again
                        // begins from the first node of that sequence.
                        var2_filter = new MappingMapToExcel_file_2.seq1317_filter(closure.var1_filter_elements_qname).GetEnumerator();
                    }
                    if (state == 2) {
                        while (var2_filter.MoveNext()) {
                            // The test stops at LossCFFromPrev7thYearFromAY; whether a
                            // CarryFwdLossDetail or LTCGLossCF exists is left to seq1315.
                            if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev7thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current))))) {
                                current = var2_filter.Current; pos++; return true;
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
                
                public void Dispose() {
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                    var2_filter = null;
                }
            }
        }

        /// <summary>
        /// Innermost filter of the LTCGLossCF chain, with the same test as seq1313: ITR2 children
        /// of the first input node that have a ScheduleCFL child.
        /// </summary>
        private class seq1317_filter : System.Collections.IEnumerable {
            private System.Collections.IEnumerable var1_filter_elements_qname;
            
            public seq1317_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            
            public System.Collections.IEnumerator GetEnumerator() {
                return new MappingMapToExcel_file_2.seq1317_filter.Enumerator(this);
            }
            
            private class Enumerator : Altova.Mapforce.IMFEnumerator {
                
                private object current;
                
                private int pos;
                
                private MappingMapToExcel_file_2.seq1317_filter closure;
                
                private System.Collections.IEnumerator var2_filter_elements_qname;
                int state = 1;
                public Enumerator(MappingMapToExcel_file_2.seq1317_filter closure) {
                    this.closure = closure;
                }
                
                public void Reset() {
                    state = 0; pos = 0;
                }
                
                public int Position {
                    get { return pos; }
                }
                
                public object Current {
                    get {
                        return current;
                    }
                }
                
                public bool MoveNext() {
                    if (state == 1) {
                        state = 2;
                        // Only the first input node is read; if the sequence holds several, the
                        // rest do not take part.
                        var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                    }
                    if (state == 2) {
                        while (var2_filter_elements_qname.MoveNext()) {
                            // ITR2 elements with no ScheduleCFL child are skipped and never reach
                            // the outer filters.
                            if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) {
                                current = var2_filter_elements_qname.Current; pos++; return true;
                            }
                        }
                        state = 3;
                    }
                    if (state == 3) {
                        state = 0;
                        Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                        var2_filter_elements_qname = null;
                    }
                    // Returned both when the children run out and on every call after finishing,
                    // since state 0 matches none of the blocks above.
                    return false;
                }
                
                public void Dispose() {
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                    var2_filter_elements_qname = null;
                }
            }
        }

        /// <summary>
        /// Three-item sequence for the LTCGLossCF figure, matching seq1314 except that the third
        /// item is read from LTCGLossCF under CarryFwdLossDetail.
        /// </summary>
        private class seq1318_seq_ : System.Collections.IEnumerable {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            
            private Altova.Types.QName var2_create_qname;
            
            private Altova.Mapforce.IMFNode var3_current;
            
            public seq1318_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_qname = var2_create_qname;
                this.var3_current = var3_current;
            }
            
            public System.Collections.IEnumerator GetEnumerator() {
                return new MappingMapToExcel_file_2.seq1318_seq_.Enumerator(this);
            }
            
            private class Enumerator : Altova.Mapforce.IMFEnumerator {
                
                private object current;
                
                private int pos;
                
                private MappingMapToExcel_file_2.seq1318_seq_ closure;
                int state = 1;
                public Enumerator(MappingMapToExcel_file_2.seq1318_seq_ closure) {
                    this.closure = closure;
                }
                
                public void Reset() {
                    state = 0; pos = 0;
                }
                
                public int Position {
                    get { return pos; }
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
                                // First item: the stored node, yielded without change.
                                current = closure.var1_create_attribute_qname;
                                pos++; return true;

                            case 2:
                                state = 3;
                                // Second item: a new attribute named by the stored QName, with
                                // text "n", created fresh on each enumeration.
                                current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n")); pos++; return true;

                            case 3:
                                state = 0;
                                // Third item: the first LTCGLossCF text under the stored node's
                                // ScheduleCFL, LossCFFromPrev7thYearFromAY and CarryFwdLossDetail
                                // path, parsed and passed through integer, unsigned long, decimal
                                // and double steps, then formatted; a text of 2500 gives the
                                // string 2500.
                                current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LTCGLossCF", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev7thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))))))))))); pos++; return true;
                        }
                    }
                    return false;
                }
                
                /// <summary>
                /// Nothing to release: the items are built in MoveNext and no enumerator is held
                /// between calls.
                /// </summary>
                public void Dispose() {
                }
            }
        }

        /// <summary>
        /// Outer filter of the OthSrcLossRaceHorseCF chain: it keeps the seq1320 results whose
        /// ScheduleCFL, LossCFFromPrev7thYearFromAY and CarryFwdLossDetail path, first match at
        /// each step, holds an OthSrcLossRaceHorseCF element.
        /// </summary>
        private class seq1319_filter : System.Collections.IEnumerable {
            private System.Collections.IEnumerable var1_filter_elements_qname;
            
            public seq1319_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            
            public System.Collections.IEnumerator GetEnumerator() {
                return new MappingMapToExcel_file_2.seq1319_filter.Enumerator(this);
            }
            
            private class Enumerator : Altova.Mapforce.IMFEnumerator {
                
                private object current;
                
                private int pos;
                
                private MappingMapToExcel_file_2.seq1319_filter closure;
                
                private System.Collections.IEnumerator var2_filter;
                int state = 1;
                public Enumerator(MappingMapToExcel_file_2.seq1319_filter closure) {
                    this.closure = closure;
                }
                
                public void Reset() {
                    state = 0; pos = 0;
                }
                
                public int Position {
                    get { return pos; }
                }
                
                public object Current {
                    get {
                        return current;
                    }
                }
                
                public bool MoveNext() {
                    if (state == 1) {
                        state = 2;
                        // The seq1320 enumerator is made here, on the first pull, from the
                        // sequence stored when this filter was built.
                        var2_filter = new MappingMapToExcel_file_2.seq1320_filter(closure.var1_filter_elements_qname).GetEnumerator();
                    }
                    if (state == 2) {
                        while (var2_filter.MoveNext()) {
                            // A match needs the full four-level path; because First is taken at
                            // each middle step, an OthSrcLossRaceHorseCF under a second
                            // CarryFwdLossDetail is not seen.
                            if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OthSrcLossRaceHorseCF", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev7thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current))))))))) {
                                current = var2_filter.Current; pos++; return true;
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
                /// Releases the seq1320 enumerator when the caller stops early; after normal
                /// completion the field is already null.
                /// </summary>
                public void Dispose() {
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                    var2_filter = null;
                }
            }
        }

        /// <summary>
        /// Middle filter of the OthSrcLossRaceHorseCF chain, keeping the seq1321 results whose
        /// first ScheduleCFL has a LossCFFromPrev7thYearFromAY child.
        /// </summary>
        private class seq1320_filter : System.Collections.IEnumerable {
            private System.Collections.IEnumerable var1_filter_elements_qname;
            
            public seq1320_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            
            public System.Collections.IEnumerator GetEnumerator() {
                return new MappingMapToExcel_file_2.seq1320_filter.Enumerator(this);
            }
            
            private class Enumerator : Altova.Mapforce.IMFEnumerator {
                
                private object current;
                
                private int pos;
                
                private MappingMapToExcel_file_2.seq1320_filter closure;
                
                private System.Collections.IEnumerator var2_filter;
                int state = 1;
                public Enumerator(MappingMapToExcel_file_2.seq1320_filter closure) {
                    this.closure = closure;
                }
                
                public void Reset() {
                    state = 0; pos = 0;
                }
                
                public int Position {
                    get { return pos; }
                }
                
                public object Current {
                    get {
                        return current;
                    }
                }
                
                public bool MoveNext() {
                    if (state == 1) {
                        state = 2;
                        // The seq1321 enumerator starts at the first node of the shared input, as
                        // in the other two chains.
                        var2_filter = new MappingMapToExcel_file_2.seq1321_filter(closure.var1_filter_elements_qname).GetEnumerator();
                    }
                    if (state == 2) {
                        while (var2_filter.MoveNext()) {
                            // An ITR2 element whose ScheduleCFL lacks LossCFFromPrev7thYearFromAY
                            // stops here and never reaches the OthSrcLossRaceHorseCF test.
                            if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev7thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current))))) {
                                current = var2_filter.Current; pos++; return true;
                            }
                        }
                        state = 3;
                    }
                    // Cleanup runs once: after state 0 this block is skipped, so the seq1321
                    // enumerator is released exactly once along this path.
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
            }
        }

        /// <summary>
        /// Innermost filter of the OthSrcLossRaceHorseCF chain, selecting ITR2 children of the
        /// first input node that have a ScheduleCFL child.
        /// </summary>
        private class seq1321_filter : System.Collections.IEnumerable {
            private System.Collections.IEnumerable var1_filter_elements_qname;
            
            public seq1321_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            
            public System.Collections.IEnumerator GetEnumerator() {
                return new MappingMapToExcel_file_2.seq1321_filter.Enumerator(this);
            }
            
            private class Enumerator : Altova.Mapforce.IMFEnumerator {
                
                private object current;
                
                private int pos;
                
                private MappingMapToExcel_file_2.seq1321_filter closure;
                
                private System.Collections.IEnumerator var2_filter_elements_qname;
                int state = 1;
                public Enumerator(MappingMapToExcel_file_2.seq1321_filter closure) {
                    this.closure = closure;
                }
                
                public void Reset() {
                    state = 0; pos = 0;
                }
                
                public int Position {
                    get { return pos; }
                }
                
                public object Current {
                    get {
                        return current;
                    }
                }
                
                public bool MoveNext() {
                    if (state == 1) {
                        state = 2;
                        // The ITR2 children are enumerated from the first node only; if that node
                        // has no ITR2 children, the loop below ends at once and the chain yields
                        // nothing.
                        var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                    }
                    if (state == 2) {
                        while (var2_filter_elements_qname.MoveNext()) {
                            // Passing ITR2 elements are handed up one at a time, in document
                            // order, as the outer loops pull them.
                            if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) {
                                current = var2_filter_elements_qname.Current; pos++; return true;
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
                
                /// <summary>
                /// Early release of the ITR2 child enumerator; clearing the field means later calls
                /// do not pass it again.
                /// </summary>
                public void Dispose() {
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                    var2_filter_elements_qname = null;
                }
            }
        }

        /// <summary>
        /// Three-item sequence for the OthSrcLossRaceHorseCF figure, the same as seq1314 and
        /// seq1318 but reading OthSrcLossRaceHorseCF under CarryFwdLossDetail.
        /// </summary>
        private class seq1322_seq_ : System.Collections.IEnumerable {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            
            private Altova.Types.QName var2_create_qname;
            
            private Altova.Mapforce.IMFNode var3_current;
            
            public seq1322_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_qname = var2_create_qname;
                this.var3_current = var3_current;
            }
            
            public System.Collections.IEnumerator GetEnumerator() {
                return new MappingMapToExcel_file_2.seq1322_seq_.Enumerator(this);
            }
            
            private class Enumerator : Altova.Mapforce.IMFEnumerator {
                
                private object current;
                
                private int pos;
                
                private MappingMapToExcel_file_2.seq1322_seq_ closure;
                int state = 1;
                public Enumerator(MappingMapToExcel_file_2.seq1322_seq_ closure) {
                    this.closure = closure;
                }
                
                public void Reset() {
                    state = 0; pos = 0;
                }
                
                public int Position {
                    get { return pos; }
                }
                
                public object Current {
                    get {
                        return current;
                    }
                }
                
                /// <summary>
                /// One case per call: the first three calls return true with the node, the
                /// attribute and the number string, and later calls find state 0 and return false.
                /// </summary>
                public bool MoveNext() {
                    while (state != 0) {
                        switch (state) {
                            case 1:
                                state = 2;
                                current = closure.var1_create_attribute_qname;
                                pos++; return true;

                            case 2:
                                state = 3;
                                // Second item: an attribute named by the stored QName with the
                                // text "n"; its name comes from the caller and only the value is
                                // fixed.
                                current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n")); pos++; return true;

                            case 3:
                                state = 0;
                                // Third item: the first OthSrcLossRaceHorseCF text under the
                                // stored node's ScheduleCFL path, parsed as a decimal, sent
                                // through integer, unsigned long, decimal and double conversions,
                                // then written as a string; a text of 300 yields the string 300.
                                current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OthSrcLossRaceHorseCF", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev7thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))))))))))); pos++; return true;
                        }
                    }
                    return false;
                }
                
                /// <summary>
                /// Left empty because no enumerator or other resource is held between MoveNext
                /// calls.
                /// </summary>
                public void Dispose() {
                }
            }
        }

        private partial class seq1323_filter : System.Collections.IEnumerable {
            /// <summary>
            /// Input sequence stored as given for this filter's enumerators; it is read only when
            /// an enumerator first moves.
            /// </summary>
            private System.Collections.IEnumerable var1_filter_elements_qname;
            
            /// <summary>
            /// Only stores the sequence; no element is read and no enumerator is created at
            /// construction.
            /// </summary>
            public seq1323_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            
            /// <summary>
            /// Each call creates an independent enumerator over the same stored sequence, starting
            /// in state 1.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator() {
                return new MappingMapToExcel_file_2.seq1323_filter.Enumerator(this);
            }
            
            private partial class Enumerator : Altova.Mapforce.IMFEnumerator {
                
                /// <summary>
                /// Most recent item handed out; it stays readable through Current after later
                /// calls.
                /// </summary>
                private object current;
                
                /// <summary>
                /// Number of items handed out so far, reported by Position.
                /// </summary>
                private int pos;
                
                /// <summary>
                /// Owning filter, through which the enumerator reaches the stored input sequence.
                /// </summary>
                private MappingMapToExcel_file_2.seq1323_filter closure;
                
                /// <summary>
                /// Inner enumerator slot; Reset below leaves it as it is.
                /// </summary>
                private System.Collections.IEnumerator var2_filter;
                /// <summary>
                /// Begins at 1, the not-started state used by the other enumerators in this class.
                /// </summary>
                int state = 1;
                public Enumerator(MappingMapToExcel_file_2.seq1323_filter closure) {
                    this.closure = closure;
                }
                
                /// <summary>
                /// Marks the enumeration finished instead of restarting it, and sets the yield
                /// count back to 0.
                /// </summary>
                public void Reset() {
                    state = 0; pos = 0;
                }
                
                public int Position {
                    get { return pos; }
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
