/*
 * Builds part of an XML output tree from an input document through lazily evaluated sequences.
 * Three nested filters narrow the input: seq2951_filter takes the first source item's ITR5
 * children that have a ScheduleDOA child, seq2950_filter keeps those whose first ScheduleDOA has a
 * FurnitureFittings child, and seq2949_filter keeps those whose first FurnitureFittings under it
 * has a Rate10 child. Each filter passes the same source sequence down to the next. The seq_
 * classes yield attributes, elements and strings in a fixed order, nesting new sequences as
 * element content. Every enumerator is a small state machine that computes one item per MoveNext
 * call and keeps its progress between calls.
 */
namespace XmlToDataSet {
    using Altova.Mapforce;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using System.Web;

    /// <summary>
    /// Mapping for Map ToExcel_file_5
    /// </summary>
    public partial class MappingMapToExcel_file_5 : Altova.TraceProvider {
        #region File_7_5
        private partial class seq2949_filter : System.Collections.IEnumerable {
            private partial class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
                /// <summary>
                /// Adds the deepest test of the three-level filter chain: it yields only the nodes
                /// from seq2950_filter whose first ScheduleDOA child has a first FurnitureFittings
                /// child with at least one Rate10 child. State 1 runs once, on the first call, to
                /// build the inner enumerator. State 2 resumes pulling from it on every later call.
                /// State 3 releases it and ends the sequence.
                /// </summary>
                public bool MoveNext() {
                    while (true) {
                        if (state == 1) {
                            // The inner filter gets the same source sequence this filter's closure
                            // holds, so seq2951_filter and then seq2950_filter are applied before
                            // the Rate10 test below. Building it here keeps the whole chain
                            // unevaluated until the first MoveNext call.
                            var2_filter = new XmlToDataSet.MappingMapToExcel_file_5.seq2950_filter(closure.var1_filter_elements_qname).GetEnumerator();
                            state = 2;
                        }
                        if (state == 2) {
                            // Returning from inside this loop leaves state at 2, so the next call
                            // re-enters here and continues with the inner enumerator's next node
                            // rather than starting over.
                            while (var2_filter.MoveNext()) {
                                // The test reads from the inside out: take the candidate's
                                // ScheduleDOA children and keep the first, take that node's
                                // FurnitureFittings children and keep the first, then check
                                // whether any Rate10 child exists. Only the first match at each
                                // level is examined, so a Rate10 under a second FurnitureFittings
                                // or a second ScheduleDOA does not count. A candidate that fails
                                // is skipped and the loop moves on to the next one.
                                if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate10","http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("FurnitureFittings","http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current))))))) {
                                    current = var2_filter.Current;
                                    // pos counts accepted nodes only, so after the third accepted
                                    // node it is 3 however many candidates were rejected on the
                                    // way.
                                    pos++;
                                    return true;
                                }
                            }
                            // Reached only when the inner enumerator is exhausted; it falls
                            // straight into the cleanup step within the same pass of the outer
                            // loop.
                            state = 3;
                        }
                        if (state == 3) {
                            state = 0;
                            // The inner enumerator is released as soon as the sequence ends. State
                            // 0 matches none of the branches, so any later MoveNext breaks out and
                            // returns false without touching the cleared field.
                            Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                            var2_filter = null;
                            return false;
                        }
                        // Reached only when state matches no branch, as after the end, which makes
                        // MoveNext return false.
                        break;
                    }
                    return false;
                }
                /// <summary>
                /// Releases the inner enumerator when a consumer stops before the end; after a full
                /// run the field has already been cleared.
                /// </summary>
                public void Dispose() {
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                    var2_filter = null;
                }
            }
        }
        
        /// <summary>
        /// Second stage of the filter chain. When enumerated, it passes its source sequence to
        /// seq2951_filter and keeps only nodes whose first ScheduleDOA child has at least one
        /// FurnitureFittings child. Each GetEnumerator call starts a new, independent pass over
        /// that chain.
        /// </summary>
        private class seq2950_filter : System.Collections.IEnumerable {
            /// <summary>
            /// The source sequence is handed on unchanged to seq2951_filter; this class never reads
            /// it directly.
            /// </summary>
            private System.Collections.IEnumerable var1_filter_elements_qname;
            public seq2950_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            /// <summary>
            /// The enumerator keeps this object as its closure and reads the source sequence from
            /// it when its first MoveNext runs.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator() {
                return new XmlToDataSet.MappingMapToExcel_file_5.seq2950_filter.Enumerator(this);
            }
            private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
                private object current;
                /// <summary>
                /// Number of nodes yielded so far, exposed through Position.
                /// </summary>
                private int pos;
                private XmlToDataSet.MappingMapToExcel_file_5.seq2950_filter closure;
                /// <summary>
                /// Enumerator of seq2951_filter. It is created on the first MoveNext and cleared
                /// once the sequence ends or is disposed.
                /// </summary>
                private System.Collections.IEnumerator var2_filter;
                /// <summary>
                /// Starts at 1 so the first MoveNext builds the inner enumerator. 2 means filtering
                /// is under way, 3 means the inner source is exhausted, and 0 means finished.
                /// </summary>
                private int state = 1;
                public Enumerator(XmlToDataSet.MappingMapToExcel_file_5.seq2950_filter closure) {
                    this.closure = closure;
                }
                public void Reset() {
                    state = 0;
                    pos = 0;
                }
                /// <summary>
                /// Gives 1 after the first node is returned, 2 after the second, and so on, since
                /// pos rises only when MoveNext returns true.
                /// </summary>
                public int Position {
                    get {
                        return pos;
                    }
                }
                /// <summary>
                /// Holds the last accepted node and keeps that value after MoveNext returns false.
                /// </summary>
                public object Current {
                    get {
                        return current;
                    }
                }
                /// <summary>
                /// Pulls nodes from seq2951_filter and returns the first one whose first
                /// ScheduleDOA child contains a FurnitureFittings element. It remembers where it
                /// stopped, so the next call continues with the following node.
                /// </summary>
                public bool MoveNext() {
                    while (true) {
                        if (state == 1) {
                            // The same source sequence goes one level deeper, so ITR5 selection
                            // and the ScheduleDOA existence check run before the test below.
                            var2_filter = new XmlToDataSet.MappingMapToExcel_file_5.seq2951_filter(closure.var1_filter_elements_qname).GetEnumerator();
                            state = 2;
                        }
                        if (state == 2) {
                            while (var2_filter.MoveNext()) {
                                // The candidate's first ScheduleDOA child is taken and its
                                // FurnitureFittings children are tested for existence. A candidate
                                // whose FurnitureFittings sits only under a later ScheduleDOA is
                                // rejected.
                                if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("FurnitureFittings","http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current))))) {
                                    current = var2_filter.Current;
                                    pos++;
                                    return true;
                                }
                            }
                            // The inner enumerator has no more nodes, so control drops into the
                            // cleanup step on this same call.
                            state = 3;
                        }
                        if (state == 3) {
                            state = 0;
                            // Releasing the inner enumerator here means a finished filter holds no
                            // reference to the earlier stages.
                            Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                            var2_filter = null;
                            return false;
                        }
                        break;
                    }
                    return false;
                }
                /// <summary>
                /// Performs the same cleanup as the end-of-sequence step, for a consumer that stops
                /// early.
                /// </summary>
                public void Dispose() {
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                    var2_filter = null;
                }
            }
        }

        /// <summary>
        /// First stage of the filter chain. It takes the first item of the source sequence as a
        /// node and yields those of its ITR5 children that have at least one ScheduleDOA child.
        /// ITR5 is looked up under a different namespace URI from ScheduleDOA, FurnitureFittings
        /// and Rate10, which all share one. A mismatch in either URI would make every candidate
        /// fail.
        /// </summary>
        private class seq2951_filter : System.Collections.IEnumerable {
            private System.Collections.IEnumerable var1_filter_elements_qname;
            public seq2951_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            public System.Collections.IEnumerator GetEnumerator() {
                return new XmlToDataSet.MappingMapToExcel_file_5.seq2951_filter.Enumerator(this);
            }
            private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
                private object current;
                private int pos;
                private XmlToDataSet.MappingMapToExcel_file_5.seq2951_filter closure;
                /// <summary>
                /// Enumerator over the ITR5 children of the first source item. It is built on the
                /// first MoveNext.
                /// </summary>
                private System.Collections.IEnumerator var2_filter_elements_qname;
                private int state = 1;
                public Enumerator(XmlToDataSet.MappingMapToExcel_file_5.seq2951_filter closure) {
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
                /// Yields each ITR5 child that has a ScheduleDOA child, one per call, then disposes
                /// the child enumerator and returns false. Only the first source item is used; any
                /// further items in the source sequence are ignored.
                /// </summary>
                public bool MoveNext() {
                    while (true) {
                        if (state == 1) {
                            // The leading item of the source is cast to IMFNode. The language
                            // throws an invalid cast exception if that item is a non-null object
                            // that is not a node.
                            var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5","http://incometaxindiaefiling.gov.in/ITR5"),(Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                            state = 2;
                        }
                        if (state == 2) {
                            while (var2_filter_elements_qname.MoveNext()) {
                                // A candidate passes if it has any ScheduleDOA child at all.
                                // Unlike the later stages, no first-child step is needed, because
                                // the candidate itself is tested.
                                if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) {
                                    current = var2_filter_elements_qname.Current;
                                    pos++;
                                    return true;
                                }
                            }
                            state = 3;
                        }
                        // Ends the sequence and drops the child enumerator, so later calls return
                        // false at once.
                        if (state == 3) {
                            state = 0;
                            Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                            var2_filter_elements_qname = null;
                            return false;
                        }
                        break;
                    }
                    return false;
                }
                /// <summary>
                /// Cleanup for a consumer that stops before the end.
                /// </summary>
                public void Dispose() {
                    Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                    var2_filter_elements_qname = null;
                }
            }
        }

        /// <summary>
        /// Yields exactly four items in order: an attribute named by var1_create_qname with the
        /// fixed value DOAFurni10, the node var2_create_element_qname, and two elements both named
        /// var3_create_qname. The first of those elements is filled by seq2953_seq_ and the second
        /// by seq2970_seq_. All inputs are captured in the constructor and read only when
        /// enumeration reaches the step that needs them.
        /// </summary>
        private class seq2952_seq_ : System.Collections.IEnumerable {
            /// <summary>
            /// Name of the leading attribute, whose value is the boxed string DOAFurni10.
            /// </summary>
            private Altova.Types.QName var1_create_qname;
            /// <summary>
            /// Node yielded as is as the second item; this class does not wrap it.
            /// </summary>
            private Altova.Mapforce.IMFNode var2_create_element_qname;
            /// <summary>
            /// Name shared by both elements built in steps 3 and 4.
            /// </summary>
            private Altova.Types.QName var3_create_qname;
            /// <summary>
            /// Passed as the first argument to both nested sequences; seq2953_seq_ uses it as the
            /// name of each of its sixteen elements.
            /// </summary>
            private Altova.Types.QName var4_create_qname;
            /// <summary>
            /// var5 to var21 are attribute nodes forwarded to the nested sequences. var5 and var6
            /// go only to seq2953_seq_, while var7 through var21 go to both.
            /// </summary>
            private Altova.Mapforce.IMFNode var5_create_attribute_qname;
            private Altova.Mapforce.IMFNode var6_create_attribute_qname;
            private Altova.Mapforce.IMFNode var7_create_attribute_qname;
            private Altova.Mapforce.IMFNode var8_create_attribute_qname;
            private Altova.Mapforce.IMFNode var9_create_attribute_qname;
            private Altova.Mapforce.IMFNode var10_create_attribute_qname;
            private Altova.Mapforce.IMFNode var11_create_attribute_qname;
            private Altova.Mapforce.IMFNode var12_create_attribute_qname;
            private Altova.Mapforce.IMFNode var13_create_attribute_qname;
            private Altova.Mapforce.IMFNode var14_create_attribute_qname;
            private Altova.Mapforce.IMFNode var15_create_attribute_qname;
            private Altova.Mapforce.IMFNode var16_create_attribute_qname;
            private Altova.Mapforce.IMFNode var17_create_attribute_qname;
            private Altova.Mapforce.IMFNode var18_create_attribute_qname;
            private Altova.Mapforce.IMFNode var19_create_attribute_qname;
            private Altova.Mapforce.IMFNode var20_create_attribute_qname;
            private Altova.Mapforce.IMFNode var21_create_attribute_qname;
            /// <summary>
            /// Forwarded only to seq2970_seq_ in step 4.
            /// </summary>
            private Altova.Types.QName var22_create_qname;
            
            /// <summary>
            /// Node forwarded only to seq2970_seq_ in step 4, right after var22_create_qname.
            /// </summary>
            private Altova.Mapforce.IMFNode var23_current;
            /// <summary>
            /// Stores every argument as given; nothing is evaluated or checked until enumeration
            /// reaches the step that uses it.
            /// </summary>
            public seq2952_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_element_qname, Altova.Types.QName var3_create_qname, Altova.Types.QName var4_create_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var12_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var14_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname, Altova.Mapforce.IMFNode var16_create_attribute_qname, Altova.Mapforce.IMFNode var17_create_attribute_qname, Altova.Mapforce.IMFNode var18_create_attribute_qname, Altova.Mapforce.IMFNode var19_create_attribute_qname, Altova.Mapforce.IMFNode var20_create_attribute_qname, Altova.Mapforce.IMFNode var21_create_attribute_qname, Altova.Types.QName var22_create_qname, Altova.Mapforce.IMFNode var23_current) {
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
                this.var15_create_attribute_qname = var15_create_attribute_qname;
                this.var16_create_attribute_qname = var16_create_attribute_qname;
                this.var17_create_attribute_qname = var17_create_attribute_qname;
                this.var18_create_attribute_qname = var18_create_attribute_qname;
                this.var19_create_attribute_qname = var19_create_attribute_qname;
                this.var20_create_attribute_qname = var20_create_attribute_qname;
                this.var21_create_attribute_qname = var21_create_attribute_qname;
                this.var22_create_qname = var22_create_qname;
                
                this.var23_current = var23_current;
            }
            /// <summary>
            /// Each call returns a fresh enumerator, so the four items can be produced again. The
            /// elements in steps 3 and 4 are created anew on each pass.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator() {
                return new XmlToDataSet.MappingMapToExcel_file_5.seq2952_seq_.Enumerator(this);
            }

            private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
                private object current;
                private int pos;
                private XmlToDataSet.MappingMapToExcel_file_5.seq2952_seq_ closure;
                /// <summary>
                /// Values 1 to 4 select the next item to yield; 0 after the fourth item ends the
                /// sequence.
                /// </summary>
                private int state = 1;
                public Enumerator(XmlToDataSet.MappingMapToExcel_file_5.seq2952_seq_ closure) {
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
                /// Each call produces one item and advances state by one, so four calls return true
                /// and the fifth returns false. The while loop runs at most once because every
                /// branch returns; break is reached only when state is 0.
                /// </summary>
                public bool MoveNext() {
                    while (true) {
                        if (state == 1) {
                            // Box wraps the literal string so it can serve as the attribute value.
                            current = Altova.Functions.Core.CreateAttribute(closure.var1_create_qname,Altova.Functions.Core.Box("DOAFurni10"));
                            pos++;
                            state = 2;
                            return true;
                        }
                        if (state == 2) {
                            // The captured node is yielded directly, so it appears between the
                            // attribute and the two new elements.
                            current = closure.var2_create_element_qname;
                            pos++;
                            state = 3;
                            return true;
                        }
                        if (state == 3) {
                            // The nested sequence receives var4_create_qname and var5 through
                            // var21 in order. Inside seq2953_seq_, var1 is var4 here, var2 is
                            // var5, and var18 is var21.
                            current = Altova.Functions.Core.CreateElement(closure.var3_create_qname,new XmlToDataSet.MappingMapToExcel_file_5.seq2953_seq_(closure.var4_create_qname,closure.var5_create_attribute_qname,closure.var6_create_attribute_qname,closure.var7_create_attribute_qname,closure.var8_create_attribute_qname,closure.var9_create_attribute_qname,closure.var10_create_attribute_qname,closure.var11_create_attribute_qname,closure.var12_create_attribute_qname,closure.var13_create_attribute_qname,closure.var14_create_attribute_qname,closure.var15_create_attribute_qname,closure.var16_create_attribute_qname,closure.var17_create_attribute_qname,closure.var18_create_attribute_qname,closure.var19_create_attribute_qname,closure.var20_create_attribute_qname,closure.var21_create_attribute_qname));
                            pos++;
                            state = 4;
                            return true;
                        }
                        if (state == 4) {
                            // State is cleared before the last item is built, so any MoveNext
                            // after this one returns false.
                            state = 0;
                            // The argument order differs from step 3. var7_create_attribute_qname
                            // comes second, followed by var22_create_qname and var23_current, then
                            // var8 through var21; var5 and var6 are left out.
                            current = Altova.Functions.Core.CreateElement(closure.var3_create_qname,new XmlToDataSet.MappingMapToExcel_file_5.seq2970_seq_(closure.var4_create_qname,closure.var7_create_attribute_qname,closure.var22_create_qname,closure.var23_current,closure.var8_create_attribute_qname,closure.var9_create_attribute_qname,closure.var10_create_attribute_qname,closure.var11_create_attribute_qname,closure.var12_create_attribute_qname,closure.var13_create_attribute_qname,closure.var14_create_attribute_qname,closure.var15_create_attribute_qname,closure.var16_create_attribute_qname,closure.var17_create_attribute_qname,closure.var18_create_attribute_qname,closure.var19_create_attribute_qname,closure.var20_create_attribute_qname,closure.var21_create_attribute_qname));
                            pos++;
                            return true;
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
        /// Yields sixteen elements, all named var1_create_qname, in a fixed order. Each element's
        /// content pairs the shared attribute var2_create_attribute_qname with one other attribute.
        /// Step k uses var(k+2)_create_attribute_qname and the sequence class seq(2953+k)_seq_, so
        /// step 1 uses var3 with seq2954_seq_ and step 16 uses var18 with seq2969_seq_.
        /// </summary>
        private class seq2953_seq_ : System.Collections.IEnumerable {
            /// <summary>
            /// Name given to every one of the sixteen elements.
            /// </summary>
            private Altova.Types.QName var1_create_qname;
            /// <summary>
            /// Passed to every step, so it is the first item in each element's content.
            /// </summary>
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            private Altova.Mapforce.IMFNode var3_create_attribute_qname;
            private Altova.Mapforce.IMFNode var4_create_attribute_qname;
            private Altova.Mapforce.IMFNode var5_create_attribute_qname;
            private Altova.Mapforce.IMFNode var6_create_attribute_qname;
            private Altova.Mapforce.IMFNode var7_create_attribute_qname;
            private Altova.Mapforce.IMFNode var8_create_attribute_qname;
            private Altova.Mapforce.IMFNode var9_create_attribute_qname;
            private Altova.Mapforce.IMFNode var10_create_attribute_qname;
            private Altova.Mapforce.IMFNode var11_create_attribute_qname;
            private Altova.Mapforce.IMFNode var12_create_attribute_qname;
            private Altova.Mapforce.IMFNode var13_create_attribute_qname;
            private Altova.Mapforce.IMFNode var14_create_attribute_qname;
            private Altova.Mapforce.IMFNode var15_create_attribute_qname;
            private Altova.Mapforce.IMFNode var16_create_attribute_qname;
            private Altova.Mapforce.IMFNode var17_create_attribute_qname;
            private Altova.Mapforce.IMFNode var18_create_attribute_qname;
            /// <summary>
            /// Stores the name and the seventeen attribute nodes as given, without evaluating
            /// anything.
            /// </summary>
            public seq2953_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var12_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var14_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname, Altova.Mapforce.IMFNode var16_create_attribute_qname, Altova.Mapforce.IMFNode var17_create_attribute_qname, Altova.Mapforce.IMFNode var18_create_attribute_qname) {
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
                this.var12_create_attribute_qname = var12_create_attribute_qname;
                this.var13_create_attribute_qname = var13_create_attribute_qname;
                this.var14_create_attribute_qname = var14_create_attribute_qname;
                this.var15_create_attribute_qname = var15_create_attribute_qname;
                this.var16_create_attribute_qname = var16_create_attribute_qname;
                this.var17_create_attribute_qname = var17_create_attribute_qname;
                this.var18_create_attribute_qname = var18_create_attribute_qname;
            }
            public System.Collections.IEnumerator GetEnumerator() {
                return new XmlToDataSet.MappingMapToExcel_file_5.seq2953_seq_.Enumerator(this);
            }

            private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
                private object current;
                private int pos;
                private XmlToDataSet.MappingMapToExcel_file_5.seq2953_seq_ closure;
                private int state = 1;
                public Enumerator(XmlToDataSet.MappingMapToExcel_file_5.seq2953_seq_ closure) {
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
                /// Produces one element per call, with states 1 through 16 choosing the content
                /// sequence to wrap, so the seventeenth call returns false. Each call builds a new
                /// content sequence object for its element.
                /// </summary>
                public bool MoveNext() {
                    while (true) {
                        if (state == 1) {
                            // Step 1: content comes from seq2954_seq_, whose last item is the
                            // string Rate.
                            current = Altova.Functions.Core.CreateElement(closure.var1_create_qname,new XmlToDataSet.MappingMapToExcel_file_5.seq2954_seq_(closure.var2_create_attribute_qname,closure.var3_create_attribute_qname));
                            pos++;
                            state = 2;
                            return true;
                        }
                        if (state == 2) {
                            // Step 2: content from seq2955_seq_, ending with the string
                            // WDVFirstDay.
                            current = Altova.Functions.Core.CreateElement(closure.var1_create_qname,new XmlToDataSet.MappingMapToExcel_file_5.seq2955_seq_(closure.var2_create_attribute_qname,closure.var4_create_attribute_qname));
                            pos++;
                            state = 3;
                            return true;
                        }
                        if (state == 3) {
                            // Step 3: content from seq2956_seq_, ending with
                            // AdditionsGrThan180Days.
                            current = Altova.Functions.Core.CreateElement(closure.var1_create_qname,new XmlToDataSet.MappingMapToExcel_file_5.seq2956_seq_(closure.var2_create_attribute_qname,closure.var5_create_attribute_qname));
                            pos++;
                            state = 4;
                            return true;
                        }
                        if (state == 4) {
                            // Step 4: content from seq2957_seq_, ending with
                            // RealizationTotalPeriod.
                            current = Altova.Functions.Core.CreateElement(closure.var1_create_qname,new XmlToDataSet.MappingMapToExcel_file_5.seq2957_seq_(closure.var2_create_attribute_qname,closure.var6_create_attribute_qname));
                            pos++;
                            state = 5;
                            return true;
                        }
                        if (state == 5) {
                            // Step 5 uses seq2958_seq_ with var7_create_attribute_qname, which in
                            // step 3 of seq2952_seq_ is filled from its var10.
                            current = Altova.Functions.Core.CreateElement(closure.var1_create_qname,new XmlToDataSet.MappingMapToExcel_file_5.seq2958_seq_(closure.var2_create_attribute_qname,closure.var7_create_attribute_qname));
                            pos++;
                            state = 6;
                            return true;
                        }
                        if (state == 6) {
                            current = Altova.Functions.Core.CreateElement(closure.var1_create_qname,new XmlToDataSet.MappingMapToExcel_file_5.seq2959_seq_(closure.var2_create_attribute_qname,closure.var8_create_attribute_qname));
                            pos++;
                            state = 7;
                            return true;
                        }
                        if (state == 7) {
                            current = Altova.Functions.Core.CreateElement(closure.var1_create_qname,new XmlToDataSet.MappingMapToExcel_file_5.seq2960_seq_(closure.var2_create_attribute_qname,closure.var9_create_attribute_qname));
                            pos++;
                            state = 8;
                            return true;
                        }
                        if (state == 8) {
                            // Step 8 follows the same rule: state 8 pairs var10 with seq2961_seq_,
                            // that is 8 + 2 and 2953 + 8.
                            current = Altova.Functions.Core.CreateElement(closure.var1_create_qname,new XmlToDataSet.MappingMapToExcel_file_5.seq2961_seq_(closure.var2_create_attribute_qname,closure.var10_create_attribute_qname));
                            pos++;
                            state = 9;
                            return true;
                        }
                        if (state == 9) {
                            current = Altova.Functions.Core.CreateElement(closure.var1_create_qname,new XmlToDataSet.MappingMapToExcel_file_5.seq2962_seq_(closure.var2_create_attribute_qname,closure.var11_create_attribute_qname));
                            pos++;
                            state = 10;
                            return true;
                        }
                        if (state == 10) {
                            current = Altova.Functions.Core.CreateElement(closure.var1_create_qname,new XmlToDataSet.MappingMapToExcel_file_5.seq2963_seq_(closure.var2_create_attribute_qname,closure.var12_create_attribute_qname));
                            pos++;
                            state = 11;
                            return true;
                        }
                        if (state == 11) {
                            current = Altova.Functions.Core.CreateElement(closure.var1_create_qname,new XmlToDataSet.MappingMapToExcel_file_5.seq2964_seq_(closure.var2_create_attribute_qname,closure.var13_create_attribute_qname));
                            pos++;
                            state = 12;
                            return true;
                        }
                        if (state == 12) {
                            // Step 12 pairs var14 with seq2965_seq_ by the same offsets.
                            current = Altova.Functions.Core.CreateElement(closure.var1_create_qname,new XmlToDataSet.MappingMapToExcel_file_5.seq2965_seq_(closure.var2_create_attribute_qname,closure.var14_create_attribute_qname));
                            pos++;
                            state = 13;
                            return true;
                        }
                        if (state == 13) {
                            current = Altova.Functions.Core.CreateElement(closure.var1_create_qname,new XmlToDataSet.MappingMapToExcel_file_5.seq2966_seq_(closure.var2_create_attribute_qname,closure.var15_create_attribute_qname));
                            pos++;
                            state = 14;
                            return true;
                        }
                        if (state == 14) {
                            current = Altova.Functions.Core.CreateElement(closure.var1_create_qname,new XmlToDataSet.MappingMapToExcel_file_5.seq2967_seq_(closure.var2_create_attribute_qname,closure.var16_create_attribute_qname));
                            pos++;
                            state = 15;
                            return true;
                        }
                        if (state == 15) {
                            current = Altova.Functions.Core.CreateElement(closure.var1_create_qname,new XmlToDataSet.MappingMapToExcel_file_5.seq2968_seq_(closure.var2_create_attribute_qname,closure.var17_create_attribute_qname));
                            pos++;
                            state = 16;
                            return true;
                        }
                        // The final step clears state first, so the call after the sixteenth
                        // element returns false.
                        if (state == 16) {
                            state = 0;
                            // Step 16 uses the last attribute, var18, with seq2969_seq_.
                            current = Altova.Functions.Core.CreateElement(closure.var1_create_qname,new XmlToDataSet.MappingMapToExcel_file_5.seq2969_seq_(closure.var2_create_attribute_qname,closure.var18_create_attribute_qname));
                            pos++;
                            return true;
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
        /// Content for the first of the sixteen elements. It yields three items in order: the
        /// shared attribute, the step-specific attribute, then the plain string Rate.
        /// </summary>
        private class seq2954_seq_ : System.Collections.IEnumerable {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            /// <summary>
            /// Keeps both attribute nodes in the order received; that order is the order they are
            /// yielded.
            /// </summary>
            public seq2954_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            public System.Collections.IEnumerator GetEnumerator() {
                return new XmlToDataSet.MappingMapToExcel_file_5.seq2954_seq_.Enumerator(this);
            }
            private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
                private object current;
                private int pos;
                private XmlToDataSet.MappingMapToExcel_file_5.seq2954_seq_ closure;
                private int state = 1;
                public Enumerator(XmlToDataSet.MappingMapToExcel_file_5.seq2954_seq_ closure) {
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
                /// Three calls return true; the fourth finds state 0, breaks out and returns false.
                /// </summary>
                public bool MoveNext() {
                    while (true) {
                        if (state == 1) {
                            // The shared attribute always comes first, as seq2953_seq_ passes it
                            // as the first argument for every step.
                            current = closure.var1_create_attribute_qname;
                            pos++;
                            state = 2;
                            return true;
                        }
                        if (state == 2) {
                            current = closure.var2_create_attribute_qname;
                            pos++;
                            state = 3;
                            return true;
                        }
                        if (state == 3) {
                            state = 0;
                            // Yielded as a plain string, not a node; pos still counts it, so
                            // Position is 3 here.
                            current = "Rate";
                            pos++;
                            return true;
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
        /// Same three-item shape as seq2954_seq_; only the closing string differs, so the second of
        /// the sixteen elements ends with WDVFirstDay.
        /// </summary>
        private class seq2955_seq_ : System.Collections.IEnumerable {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            public seq2955_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            public System.Collections.IEnumerator GetEnumerator() {
                return new XmlToDataSet.MappingMapToExcel_file_5.seq2955_seq_.Enumerator(this);
            }
            private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
                private object current;
                private int pos;
                private XmlToDataSet.MappingMapToExcel_file_5.seq2955_seq_ closure;
                private int state = 1;
                public Enumerator(XmlToDataSet.MappingMapToExcel_file_5.seq2955_seq_ closure) {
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
                /// Yields the two attributes and then the string, one per call, and returns false
                /// on the fourth call.
                /// </summary>
                public bool MoveNext() {
                    while (true) {
                        if (state == 1) {
                            current = closure.var1_create_attribute_qname;
                            pos++;
                            state = 2;
                            return true;
                        }
                        if (state == 2) {
                            current = closure.var2_create_attribute_qname;
                            pos++;
                            state = 3;
                            return true;
                        }
                        if (state == 3) {
                            state = 0;
                            // The string that sets this element apart from the other fifteen.
                            current = "WDVFirstDay";
                            pos++;
                            return true;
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
        /// Content for the third element: the shared attribute, the attribute passed by step 3,
        /// then the string AdditionsGrThan180Days.
        /// </summary>
        private class seq2956_seq_ : System.Collections.IEnumerable {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            public seq2956_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            public System.Collections.IEnumerator GetEnumerator() {
                return new XmlToDataSet.MappingMapToExcel_file_5.seq2956_seq_.Enumerator(this);
            }
            private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
                private object current;
                private int pos;
                private XmlToDataSet.MappingMapToExcel_file_5.seq2956_seq_ closure;
                private int state = 1;
                public Enumerator(XmlToDataSet.MappingMapToExcel_file_5.seq2956_seq_ closure) {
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
                /// Follows the same three-step state order as the other content sequences; state 0
                /// after the string ends it.
                /// </summary>
                public bool MoveNext() {
                    while (true) {
                        if (state == 1) {
                            current = closure.var1_create_attribute_qname;
                            pos++;
                            state = 2;
                            return true;
                        }
                        if (state == 2) {
                            current = closure.var2_create_attribute_qname;
                            pos++;
                            state = 3;
                            return true;
                        }
                        if (state == 3) {
                            state = 0;
                            // Closing string for the third element.
                            current = "AdditionsGrThan180Days";
                            pos++;
                            return true;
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
        /// Content for the fourth element: the shared attribute, the attribute passed by step 4,
        /// then the string RealizationTotalPeriod.
        /// </summary>
        private class seq2957_seq_ : System.Collections.IEnumerable {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            public seq2957_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            public System.Collections.IEnumerator GetEnumerator() {
                return new XmlToDataSet.MappingMapToExcel_file_5.seq2957_seq_.Enumerator(this);
            }
            private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
                private object current;
                private int pos;
                private XmlToDataSet.MappingMapToExcel_file_5.seq2957_seq_ closure;
                private int state = 1;
                public Enumerator(XmlToDataSet.MappingMapToExcel_file_5.seq2957_seq_ closure) {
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
                /// Three items, one per call, then false.
                /// </summary>
                public bool MoveNext() {
                    while (true) {
                        if (state == 1) {
                            current = closure.var1_create_attribute_qname;
                            pos++;
                            state = 2;
                            return true;
                        }
                        if (state == 2) {
                            current = closure.var2_create_attribute_qname;
                            pos++;
                            state = 3;
                            return true;
                        }
                        if (state == 3) {
                            state = 0;
                            // Closing string for the fourth element.
                            current = "RealizationTotalPeriod";
                            pos++;
                            return true;
                        }
                        break;
                    }
                    return false;
                }
                public void Dispose() {
                }
            }
        }

        private partial class seq2958_seq_ : System.Collections.IEnumerable {
            /// <summary>
            /// The shared attribute from seq2953_seq_, first in the content of the fifth element.
            /// </summary>
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            /// <summary>
            /// The attribute step 5 of seq2953_seq_ passes, var7_create_attribute_qname there.
            /// </summary>
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            /// <summary>
            /// Stores both attribute nodes as given for the enumerator to yield later.
            /// </summary>
            public seq2958_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            /// <summary>
            /// Returns a fresh enumerator reading both attributes through this object as its
            /// closure.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator() {
                return new XmlToDataSet.MappingMapToExcel_file_5.seq2958_seq_.Enumerator(this);
            }
            private partial class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
                private object current;
                private int pos;
                private XmlToDataSet.MappingMapToExcel_file_5.seq2958_seq_ closure;
                /// <summary>
                /// Starts at 1 so the first MoveNext yields the first attribute, as in the other
                /// content sequences.
                /// </summary>
                private int state = 1;
                public Enumerator(XmlToDataSet.MappingMapToExcel_file_5.seq2958_seq_ closure) {
                    this.closure = closure;
                }
            }
        }
    #endregion
    }
}
