/*
 * Builds part of an XML output tree lazily, using hand-written enumerator state machines that
 * produce one child item per MoveNext call. The outer sequence yields four items: an attribute
 * holding the literal DPM30, two prebuilt nodes, and a final element whose children come from the
 * join sequence. The join sequence yields one leading element first. It then runs fifteen filter
 * stages in a fixed order over the same input node sequence, wrapping every node a stage's filter
 * yields in a new element. Each class copies its constructor arguments into fields, and each
 * enumerator reads them through its closure reference. GetEnumerator always returns a new
 * enumerator, so separate walks share only those captured values.
 */
namespace XmlToDataSet {
    using System.Collections;
    using System.Collections.Generic;
    
    /// <summary>
    /// Encapsulating class name "MappingMapToExcel_file_4".
    /// </summary>
    public partial class MappingMapToExcel_file_4:
	    Altova.TraceProvider {
	    
        partial class seq2728_seq_ : IEnumerable {
            
            /// <summary>
            /// Only stores the arguments; no attribute or element is created until an enumerator
            /// runs. Arguments var5 through var23 are not used directly here: case 4 of MoveNext
            /// passes them unchanged to seq2729_join, where var5 becomes the name of every element
            /// it yields and var8 its input node sequence.
            /// </summary>
            public seq2728_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_element_qname, Altova.Mapforce.IMFNode var3_create_element_qname, Altova.Types.QName var4_create_qname, Altova.Types.QName var5_create_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, System.Collections.IEnumerable var8_filter_elements_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var12_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var14_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname, Altova.Mapforce.IMFNode var16_create_attribute_qname, Altova.Mapforce.IMFNode var17_create_attribute_qname, Altova.Mapforce.IMFNode var18_create_attribute_qname, Altova.Mapforce.IMFNode var19_create_attribute_qname, Altova.Mapforce.IMFNode var20_create_attribute_qname, Altova.Mapforce.IMFNode var21_create_attribute_qname, Altova.Mapforce.IMFNode var22_create_attribute_qname, Altova.Mapforce.IMFNode var23_create_attribute_qname) {
                this.var1_create_qname = var1_create_qname;
                this.var2_create_element_qname = var2_create_element_qname;
                this.var3_create_element_qname = var3_create_element_qname;
                this.var4_create_qname = var4_create_qname;
                this.var5_create_qname = var5_create_qname;
                this.var6_create_attribute_qname = var6_create_attribute_qname;
                this.var7_create_attribute_qname = var7_create_attribute_qname;
                this.var8_filter_elements_qname = var8_filter_elements_qname;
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
                this.var22_create_attribute_qname = var22_create_attribute_qname;
                this.var23_create_attribute_qname = var23_create_attribute_qname;
            }
            
            /// <summary>
            /// Each call returns a new enumerator starting at state 1, so the sequence can be
            /// walked again from the start. Each walk builds a new DPM30 attribute and a new final
            /// element rather than reusing earlier ones.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            
            /// <summary>
            /// Encodes the four-item sequence as a state number: states 1 to 4 name the next item
            /// to produce, and 0 means the sequence is finished.
            /// </summary>
            class Enumerator: Altova.Mapforce.IMFEnumerator {
                
                /// <summary>
                /// Holds the item from the last MoveNext that returned true. It is null before the
                /// first call, and it keeps the fourth item after the end is reached because later
                /// calls do not assign it.
                /// </summary>
                private object current;
                /// <summary>
                /// Starts at 1 so the first MoveNext yields the first item. The value 0 stops the
                /// while loop in MoveNext.
                /// </summary>
                private int state = 1;
                /// <summary>
                /// Counts the items yielded so far. Each case increments it just before returning
                /// true, so it reads 4 after the last item.
                /// </summary>
                private int pos = 0;
                private seq2728_seq_ closure;
                
                public Enumerator(seq2728_seq_ closure) {
                    this.closure = closure;
                }
                
                /// <summary>
                /// Setting state to 0 does not rewind to the first item. MoveNext's loop runs only
                /// while state is nonzero, so it returns false from then on; a new walk needs a new
                /// enumerator from GetEnumerator.
                /// </summary>
                public void Reset() {
                    state = 0;
                    pos = 0;
                }
                
                /// <summary>
                /// Equals the one-based index of Current while items are being yielded. It is 0
                /// before the first MoveNext and after Reset.
                /// </summary>
                public int Position {
                    get {return pos;}
                }
                
                public object Current {
                    get {return current;}
                }
                
                /// <summary>
                /// Each case advances state before building its item, so the next call resumes at
                /// the following case. Case 4 sets state to 0, making it the last item, and any
                /// later call skips the loop and returns false. Trace: the calls return true four
                /// times with pos 1, 2, 3, 4, and the fifth call returns false.
                /// </summary>
                public bool MoveNext() {
                    while (state != 0) {
                        switch (state) {
                            case 1:
                                state = 2;
                                // CreateAttribute pairs the captured name var1 with the boxed
                                // literal DPM30. Because this runs inside MoveNext, the attribute
                                // is created again on every walk.
                                current = Altova.Functions.Core.CreateAttribute(closure.var1_create_qname, Altova.Functions.Core.Box(@"DPM30"));
                                pos++;
                                return true;
                            case 2:
                                state = 3;
                                // The two prebuilt nodes are yielded exactly as they were passed
                                // in, var2 before var3. This enumerator does not build them.
                                current = closure.var2_create_element_qname;
                                pos++;
                                return true;
                            case 3:
                                state = 4;
                                current = closure.var3_create_element_qname;
                                pos++;
                                return true;
                            case 4:
                                state = 0;
                                // The join object only captures var5 through var23 here. Its own
                                // enumerators produce the filtered rows, so none of that work
                                // happens in this method itself. With state set to 0 first, this
                                // element is the last item of the sequence.
                                current = Altova.Functions.Core.CreateElement(closure.var4_create_qname, new seq2729_join(closure.var5_create_qname,
                            closure.var6_create_attribute_qname,
                            closure.var7_create_attribute_qname,
                            closure.var8_filter_elements_qname,
                            closure.var9_create_attribute_qname,
                            closure.var10_create_attribute_qname,
                            closure.var11_create_attribute_qname,
                            closure.var12_create_attribute_qname,
                            closure.var13_create_attribute_qname,
                            closure.var14_create_attribute_qname,
                            closure.var15_create_attribute_qname,
                            closure.var16_create_attribute_qname,
                            closure.var17_create_attribute_qname,
                            closure.var18_create_attribute_qname,
                            closure.var19_create_attribute_qname,
                            closure.var20_create_attribute_qname,
                            closure.var21_create_attribute_qname,
                            closure.var22_create_attribute_qname,
                            closure.var23_create_attribute_qname));
                                pos++;
                                return true;
                        }
                    }
                    // Reached only when MoveNext is called with state already 0, that is, after
                    // the fourth item or after Reset.
                    return false;
                }
                
                /// <summary>
                /// This enumerator opens no inner enumerators, so there is nothing to release.
                /// </summary>
                public void Dispose() {}
            
            }
            
        }
        
        /// <summary>
        /// Produces the children of the outer final element. It yields one leading element built
        /// from var2, var3 and a computed value, then zero or more elements for each of fifteen
        /// filter stages. Every element it yields uses the same name var1 and includes the var3
        /// attribute, and each stage adds its own attribute. Example: with a nonempty input where
        /// only the first stage's filter yields 2 nodes, the sequence has 3 items. With input for
        /// which Exists is false, it has 1 item.
        /// </summary>
        class seq2729_join : IEnumerable {
            
            private Altova.Types.QName var1_create_qname;
            
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            
            private Altova.Mapforce.IMFNode var3_create_attribute_qname;
            
            /// <summary>
            /// The input node sequence. Every stage checks it with Exists and hands it to that
            /// stage's own filter class, so it is read again for each of the fifteen stages.
            /// </summary>
            private System.Collections.IEnumerable var4_filter_elements_qname;
            
            /// <summary>
            /// The even-numbered fields var6 through var34 are the per-stage attributes. var6 goes
            /// with the first stage, var8 with the second, and so on up to var34 with the
            /// fifteenth.
            /// </summary>
            private Altova.Mapforce.IMFNode var6_create_attribute_qname;
            
            private Altova.Mapforce.IMFNode var8_create_attribute_qname;
            
            private Altova.Mapforce.IMFNode var10_create_attribute_qname;
            
            private Altova.Mapforce.IMFNode var12_create_attribute_qname;
            
            private Altova.Mapforce.IMFNode var14_create_attribute_qname;
            
            private Altova.Mapforce.IMFNode var16_create_attribute_qname;
            
            private Altova.Mapforce.IMFNode var18_create_attribute_qname;
            
            private Altova.Mapforce.IMFNode var20_create_attribute_qname;
            
            private Altova.Mapforce.IMFNode var22_create_attribute_qname;
            
            private Altova.Mapforce.IMFNode var24_create_attribute_qname;
            
            private Altova.Mapforce.IMFNode var26_create_attribute_qname;
            
            private Altova.Mapforce.IMFNode var28_create_attribute_qname;
            
            private Altova.Mapforce.IMFNode var30_create_attribute_qname;
            
            private Altova.Mapforce.IMFNode var32_create_attribute_qname;
            
            private Altova.Mapforce.IMFNode var34_create_attribute_qname;
            
            /// <summary>
            /// Arguments arrive from seq2728_seq_ in order. Its var5 becomes var1 here, its var6
            /// and var7 become var2 and var3, its var8 becomes var4, and its var9 through var23
            /// become var6 through var34.
            /// </summary>
            public seq2729_join(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, System.Collections.IEnumerable var4_filter_elements_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var12_create_attribute_qname, Altova.Mapforce.IMFNode var14_create_attribute_qname, Altova.Mapforce.IMFNode var16_create_attribute_qname, Altova.Mapforce.IMFNode var18_create_attribute_qname, Altova.Mapforce.IMFNode var20_create_attribute_qname, Altova.Mapforce.IMFNode var22_create_attribute_qname, Altova.Mapforce.IMFNode var24_create_attribute_qname, Altova.Mapforce.IMFNode var26_create_attribute_qname, Altova.Mapforce.IMFNode var28_create_attribute_qname, Altova.Mapforce.IMFNode var30_create_attribute_qname, Altova.Mapforce.IMFNode var32_create_attribute_qname, Altova.Mapforce.IMFNode var34_create_attribute_qname) {
                this.var1_create_qname = var1_create_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
                this.var3_create_attribute_qname = var3_create_attribute_qname;
                this.var4_filter_elements_qname = var4_filter_elements_qname;
                this.var6_create_attribute_qname = var6_create_attribute_qname;
                this.var8_create_attribute_qname = var8_create_attribute_qname;
                this.var10_create_attribute_qname = var10_create_attribute_qname;
                this.var12_create_attribute_qname = var12_create_attribute_qname;
                this.var14_create_attribute_qname = var14_create_attribute_qname;
                this.var16_create_attribute_qname = var16_create_attribute_qname;
                this.var18_create_attribute_qname = var18_create_attribute_qname;
                this.var20_create_attribute_qname = var20_create_attribute_qname;
                this.var22_create_attribute_qname = var22_create_attribute_qname;
                this.var24_create_attribute_qname = var24_create_attribute_qname;
                this.var26_create_attribute_qname = var26_create_attribute_qname;
                this.var28_create_attribute_qname = var28_create_attribute_qname;
                this.var30_create_attribute_qname = var30_create_attribute_qname;
                this.var32_create_attribute_qname = var32_create_attribute_qname;
                this.var34_create_attribute_qname = var34_create_attribute_qname;
            }
            
            /// <summary>
            /// Each new enumerator recreates all filter objects and result elements from the
            /// captured fields. Two walks therefore produce separate element objects.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            
            /// <summary>
            /// Each stage uses three states. A check state (2, 7, 12, up to 72) opens the stage's
            /// filter or skips the stage. A loop state (4, 9, up to 74) yields one element per
            /// filtered node. A cleanup state (5, 10, up to 75) disposes the filter and moves to
            /// the next check state.
            /// </summary>
            class Enumerator: Altova.Mapforce.IMFEnumerator {
                
                private object current;
                private int state = 1;
                private int pos = 0;
                private seq2729_join closure;
                /// <summary>
                /// There is one filter enumerator field per stage. A field is set when its check
                /// state finds input and set back to null by its cleanup state, so during normal
                /// iteration at most one of these fields is non-null at a time.
                /// </summary>
                private System.Collections.IEnumerator var5_filter;
                private System.Collections.IEnumerator var7_filter;
                private System.Collections.IEnumerator var9_filter;
                private System.Collections.IEnumerator var11_filter;
                private System.Collections.IEnumerator var13_filter;
                private System.Collections.IEnumerator var15_filter;
                private System.Collections.IEnumerator var17_filter;
                private System.Collections.IEnumerator var19_filter;
                private System.Collections.IEnumerator var21_filter;
                private System.Collections.IEnumerator var23_filter;
                private System.Collections.IEnumerator var25_filter;
                private System.Collections.IEnumerator var27_filter;
                private System.Collections.IEnumerator var29_filter;
                private System.Collections.IEnumerator var31_filter;
                private System.Collections.IEnumerator var33_filter;
                
                public Enumerator(seq2729_join closure) {
                    this.closure = closure;
                }
                
                /// <summary>
                /// As in the outer sequence, state 0 ends iteration instead of restarting it. Any
                /// filter enumerator still open is left for Dispose to release.
                /// </summary>
                public void Reset() {
                    state = 0;
                    pos = 0;
                }
                
                public int Position {
                    get {return pos;}
                }
                
                public object Current {
                    get {return current;}
                }
                
                /// <summary>
                /// A break inside a case leaves only the switch, not the while loop. States that
                /// yield nothing (checks, exhausted filters, cleanups) therefore run one after
                /// another within the same call. Trace with two nodes passing the first filter:
                /// call 1 returns the leading element at pos 1. Call 2 runs state 2, then state 4,
                /// and returns the first row at pos 2. Call 3 returns the second row at pos 3. Call
                /// 4 runs states 4, 5, 7 and onward until a later stage yields a row or state 72 or
                /// 75 ends the sequence.
                /// </summary>
                public bool MoveNext() {
                    while (state != 0) {
                        switch (state) {
                            case 1:
                                state = 2;
                                // The leading element holds the children that seq2730_seq_ yields
                                // from var2 and var3. It is produced before any stage runs, so it
                                // appears even when the input sequence is empty.
                                current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2730_seq_(closure.var2_create_attribute_qname,
                            closure.var3_create_attribute_qname));
                                pos++;
                                return true;
                            case 2:
                                state = 4;
                                // State was already set to 4 above, so when input exists the next
                                // loop pass enters this stage's loop state. When it does not,
                                // state 7 skips both the loop and the cleanup, because no filter
                                // enumerator was opened.
                                if (!Altova.Functions.Core.Exists(closure.var4_filter_elements_qname)) {
                                    state = 7;
                                    break;
                                }
                                // seq2731_filter receives the whole input sequence and determines
                                // which nodes this stage yields. Only its enumerator is kept, in
                                // var5_filter.
                                var5_filter = new seq2731_filter(closure.var4_filter_elements_qname).GetEnumerator();
                                break;
                            case 4:
                                // Staying on state 4 makes the next MoveNext call continue with
                                // this filter's next node.
                                state = 4;
                                if (!var5_filter.MoveNext()) {
                                    state = 5;
                                    break;
                                }
                                // The cast requires every item from the filter to be an IMFNode,
                                // or an InvalidCastException is thrown here. The filtered node
                                // becomes the third child, after this stage's var6 attribute and
                                // the shared var3 attribute.
                                current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2733_seq_(closure.var6_create_attribute_qname,
                            closure.var3_create_attribute_qname,
                            (Altova.Mapforce.IMFNode) var5_filter.Current));
                                pos++;
                                return true;
                            case 5:
                                state = 7;
                                // Releases the exhausted filter and clears the field, so the
                                // enumerator's Dispose method later receives null for this stage
                                // instead of the finished enumerator.
                                Altova.Mapforce.MFEnumerator.Dispose(var5_filter);
                                var5_filter = null;
                                break;
                            case 7:
                                state = 9;
                                // The second stage repeats the pattern with seq2734_filter and
                                // attribute var8. Exists is evaluated again on the same input
                                // instead of reusing the result from state 2.
                                if (!Altova.Functions.Core.Exists(closure.var4_filter_elements_qname)) {
                                    state = 12;
                                    break;
                                }
                                var7_filter = new seq2734_filter(closure.var4_filter_elements_qname).GetEnumerator();
                                break;
                            case 9:
                                state = 9;
                                if (!var7_filter.MoveNext()) {
                                    state = 10;
                                    break;
                                }
                                // Rows from this stage come after every row of the first stage,
                                // because the first filter is fully drained before state 7 runs.
                                current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2736_seq_(closure.var8_create_attribute_qname,
                            closure.var3_create_attribute_qname,
                            (Altova.Mapforce.IMFNode) var7_filter.Current));
                                pos++;
                                return true;
                            case 10:
                                state = 12;
                                Altova.Mapforce.MFEnumerator.Dispose(var7_filter);
                                var7_filter = null;
                                break;
                            case 12:
                                state = 14;
                                // The third stage pairs seq2737_filter with attribute var10.
                                if (!Altova.Functions.Core.Exists(closure.var4_filter_elements_qname)) {
                                    state = 17;
                                    break;
                                }
                                var9_filter = new seq2737_filter(closure.var4_filter_elements_qname).GetEnumerator();
                                break;
                            case 14:
                                state = 14;
                                if (!var9_filter.MoveNext()) {
                                    state = 15;
                                    break;
                                }
                                current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2739_seq_(closure.var10_create_attribute_qname,
                            closure.var3_create_attribute_qname,
                            (Altova.Mapforce.IMFNode) var9_filter.Current));
                                pos++;
                                return true;
                            case 15:
                                state = 17;
                                Altova.Mapforce.MFEnumerator.Dispose(var9_filter);
                                var9_filter = null;
                                break;
                            case 17:
                                state = 19;
                                // The fourth stage pairs seq2740_filter with attribute var12.
                                if (!Altova.Functions.Core.Exists(closure.var4_filter_elements_qname)) {
                                    state = 22;
                                    break;
                                }
                                var11_filter = new seq2740_filter(closure.var4_filter_elements_qname).GetEnumerator();
                                break;
                            case 19:
                                state = 19;
                                if (!var11_filter.MoveNext()) {
                                    state = 20;
                                    break;
                                }
                                current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2742_seq_(closure.var12_create_attribute_qname,
                            closure.var3_create_attribute_qname,
                            (Altova.Mapforce.IMFNode) var11_filter.Current));
                                pos++;
                                return true;
                            case 20:
                                state = 22;
                                Altova.Mapforce.MFEnumerator.Dispose(var11_filter);
                                var11_filter = null;
                                break;
                            case 22:
                                state = 24;
                                // The fifth stage pairs seq2743_filter with attribute var14.
                                if (!Altova.Functions.Core.Exists(closure.var4_filter_elements_qname)) {
                                    state = 27;
                                    break;
                                }
                                var13_filter = new seq2743_filter(closure.var4_filter_elements_qname).GetEnumerator();
                                break;
                            case 24:
                                state = 24;
                                if (!var13_filter.MoveNext()) {
                                    state = 25;
                                    break;
                                }
                                current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2745_seq_(closure.var14_create_attribute_qname,
                            closure.var3_create_attribute_qname,
                            (Altova.Mapforce.IMFNode) var13_filter.Current));
                                pos++;
                                return true;
                            case 25:
                                state = 27;
                                Altova.Mapforce.MFEnumerator.Dispose(var13_filter);
                                var13_filter = null;
                                break;
                            case 27:
                                state = 29;
                                // The sixth stage pairs seq2746_filter with attribute var16.
                                if (!Altova.Functions.Core.Exists(closure.var4_filter_elements_qname)) {
                                    state = 32;
                                    break;
                                }
                                var15_filter = new seq2746_filter(closure.var4_filter_elements_qname).GetEnumerator();
                                break;
                            case 29:
                                state = 29;
                                if (!var15_filter.MoveNext()) {
                                    state = 30;
                                    break;
                                }
                                current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2748_seq_(closure.var16_create_attribute_qname,
                            closure.var3_create_attribute_qname,
                            (Altova.Mapforce.IMFNode) var15_filter.Current));
                                pos++;
                                return true;
                            case 30:
                                state = 32;
                                Altova.Mapforce.MFEnumerator.Dispose(var15_filter);
                                var15_filter = null;
                                break;
                            case 32:
                                state = 34;
                                // The seventh stage pairs seq2749_filter with attribute var18.
                                if (!Altova.Functions.Core.Exists(closure.var4_filter_elements_qname)) {
                                    state = 37;
                                    break;
                                }
                                var17_filter = new seq2749_filter(closure.var4_filter_elements_qname).GetEnumerator();
                                break;
                            case 34:
                                state = 34;
                                if (!var17_filter.MoveNext()) {
                                    state = 35;
                                    break;
                                }
                                current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2751_seq_(closure.var18_create_attribute_qname,
                            closure.var3_create_attribute_qname,
                            (Altova.Mapforce.IMFNode) var17_filter.Current));
                                pos++;
                                return true;
                            case 35:
                                state = 37;
                                Altova.Mapforce.MFEnumerator.Dispose(var17_filter);
                                var17_filter = null;
                                break;
                            case 37:
                                state = 39;
                                // The eighth stage pairs seq2752_filter with attribute var20.
                                if (!Altova.Functions.Core.Exists(closure.var4_filter_elements_qname)) {
                                    state = 42;
                                    break;
                                }
                                var19_filter = new seq2752_filter(closure.var4_filter_elements_qname).GetEnumerator();
                                break;
                            case 39:
                                state = 39;
                                if (!var19_filter.MoveNext()) {
                                    state = 40;
                                    break;
                                }
                                current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2754_seq_(closure.var20_create_attribute_qname,
                            closure.var3_create_attribute_qname,
                            (Altova.Mapforce.IMFNode) var19_filter.Current));
                                pos++;
                                return true;
                            case 40:
                                state = 42;
                                Altova.Mapforce.MFEnumerator.Dispose(var19_filter);
                                var19_filter = null;
                                break;
                            case 42:
                                state = 44;
                                // The ninth stage pairs seq2755_filter with attribute var22.
                                if (!Altova.Functions.Core.Exists(closure.var4_filter_elements_qname)) {
                                    state = 47;
                                    break;
                                }
                                var21_filter = new seq2755_filter(closure.var4_filter_elements_qname).GetEnumerator();
                                break;
                            case 44:
                                state = 44;
                                if (!var21_filter.MoveNext()) {
                                    state = 45;
                                    break;
                                }
                                current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2757_seq_(closure.var22_create_attribute_qname,
                            closure.var3_create_attribute_qname,
                            (Altova.Mapforce.IMFNode) var21_filter.Current));
                                pos++;
                                return true;
                            case 45:
                                state = 47;
                                Altova.Mapforce.MFEnumerator.Dispose(var21_filter);
                                var21_filter = null;
                                break;
                            case 47:
                                state = 49;
                                // The tenth stage pairs seq2758_filter with attribute var24.
                                if (!Altova.Functions.Core.Exists(closure.var4_filter_elements_qname)) {
                                    state = 52;
                                    break;
                                }
                                var23_filter = new seq2758_filter(closure.var4_filter_elements_qname).GetEnumerator();
                                break;
                            case 49:
                                state = 49;
                                if (!var23_filter.MoveNext()) {
                                    state = 50;
                                    break;
                                }
                                current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2760_seq_(closure.var24_create_attribute_qname,
                            closure.var3_create_attribute_qname,
                            (Altova.Mapforce.IMFNode) var23_filter.Current));
                                pos++;
                                return true;
                            case 50:
                                state = 52;
                                Altova.Mapforce.MFEnumerator.Dispose(var23_filter);
                                var23_filter = null;
                                break;
                            case 52:
                                state = 54;
                                // The eleventh stage pairs seq2761_filter with attribute var26.
                                if (!Altova.Functions.Core.Exists(closure.var4_filter_elements_qname)) {
                                    state = 57;
                                    break;
                                }
                                var25_filter = new seq2761_filter(closure.var4_filter_elements_qname).GetEnumerator();
                                break;
                            case 54:
                                state = 54;
                                if (!var25_filter.MoveNext()) {
                                    state = 55;
                                    break;
                                }
                                current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2763_seq_(closure.var26_create_attribute_qname,
                            closure.var3_create_attribute_qname,
                            (Altova.Mapforce.IMFNode) var25_filter.Current));
                                pos++;
                                return true;
                            case 55:
                                state = 57;
                                Altova.Mapforce.MFEnumerator.Dispose(var25_filter);
                                var25_filter = null;
                                break;
                            case 57:
                                state = 59;
                                // The twelfth stage pairs seq2764_filter with attribute var28.
                                if (!Altova.Functions.Core.Exists(closure.var4_filter_elements_qname)) {
                                    state = 62;
                                    break;
                                }
                                var27_filter = new seq2764_filter(closure.var4_filter_elements_qname).GetEnumerator();
                                break;
                            case 59:
                                state = 59;
                                if (!var27_filter.MoveNext()) {
                                    state = 60;
                                    break;
                                }
                                current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2766_seq_(closure.var28_create_attribute_qname,
                            closure.var3_create_attribute_qname,
                            (Altova.Mapforce.IMFNode) var27_filter.Current));
                                pos++;
                                return true;
                            case 60:
                                state = 62;
                                Altova.Mapforce.MFEnumerator.Dispose(var27_filter);
                                var27_filter = null;
                                break;
                            case 62:
                                state = 64;
                                // The thirteenth stage pairs seq2767_filter with attribute var30.
                                if (!Altova.Functions.Core.Exists(closure.var4_filter_elements_qname)) {
                                    state = 67;
                                    break;
                                }
                                var29_filter = new seq2767_filter(closure.var4_filter_elements_qname).GetEnumerator();
                                break;
                            case 64:
                                state = 64;
                                if (!var29_filter.MoveNext()) {
                                    state = 65;
                                    break;
                                }
                                current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2769_seq_(closure.var30_create_attribute_qname,
                            closure.var3_create_attribute_qname,
                            (Altova.Mapforce.IMFNode) var29_filter.Current));
                                pos++;
                                return true;
                            case 65:
                                state = 67;
                                Altova.Mapforce.MFEnumerator.Dispose(var29_filter);
                                var29_filter = null;
                                break;
                            case 67:
                                state = 69;
                                // The fourteenth stage pairs seq2770_filter with attribute var32.
                                if (!Altova.Functions.Core.Exists(closure.var4_filter_elements_qname)) {
                                    state = 72;
                                    break;
                                }
                                var31_filter = new seq2770_filter(closure.var4_filter_elements_qname).GetEnumerator();
                                break;
                            case 69:
                                state = 69;
                                if (!var31_filter.MoveNext()) {
                                    state = 70;
                                    break;
                                }
                                current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2772_seq_(closure.var32_create_attribute_qname,
                            closure.var3_create_attribute_qname,
                            (Altova.Mapforce.IMFNode) var31_filter.Current));
                                pos++;
                                return true;
                            case 70:
                                state = 72;
                                Altova.Mapforce.MFEnumerator.Dispose(var31_filter);
                                var31_filter = null;
                                break;
                            case 72:
                                state = 74;
                                // Unlike the earlier check states, missing input here ends the
                                // sequence at once with state 0, because there is no later stage
                                // to skip to.
                                if (!Altova.Functions.Core.Exists(closure.var4_filter_elements_qname)) {
                                    state = 0;
                                    return false;
                                }
                                
                                // The last stage pairs seq2773_filter with attribute var34.
                                var33_filter = new seq2773_filter(closure.var4_filter_elements_qname).GetEnumerator();
                                break;
                            case 74:
                                state = 74;
                                if (!var33_filter.MoveNext()) {
                                    state = 75;
                                    break;
                                }
                                // Same construction as the other stages: var34, then the shared
                                // var3, then the filtered node.
                                current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2775_seq_(closure.var34_create_attribute_qname,
                            closure.var3_create_attribute_qname,
                            (Altova.Mapforce.IMFNode) var33_filter.Current));
                                pos++;
                                return true;
                            case 75:
                                // After the last stage's cleanup the sequence is finished. Later
                                // calls return false without changing Current.
                                state = 0;
                                Altova.Mapforce.MFEnumerator.Dispose(var33_filter);
                                var33_filter = null;
                                return false;
                        }
                    }
                    // Reached only when MoveNext is called with state already 0.
                    return false;
                }
                
                /// <summary>
                /// Releases the filter of whichever stage is still open if the consumer stops
                /// early. Fields of finished or never-opened stages are already null and are passed
                /// to MFEnumerator.Dispose as null.
                /// </summary>
                public void Dispose() {
                    Altova.Mapforce.MFEnumerator.Dispose(var5_filter);
                    var5_filter = null;
                    Altova.Mapforce.MFEnumerator.Dispose(var7_filter);
                    var7_filter = null;
                    Altova.Mapforce.MFEnumerator.Dispose(var9_filter);
                    var9_filter = null;
                    Altova.Mapforce.MFEnumerator.Dispose(var11_filter);
                    var11_filter = null;
                    Altova.Mapforce.MFEnumerator.Dispose(var13_filter);
                    var13_filter = null;
                    Altova.Mapforce.MFEnumerator.Dispose(var15_filter);
                    var15_filter = null;
                    Altova.Mapforce.MFEnumerator.Dispose(var17_filter);
                    var17_filter = null;
                    Altova.Mapforce.MFEnumerator.Dispose(var19_filter);
                    var19_filter = null;
                    Altova.Mapforce.MFEnumerator.Dispose(var21_filter);
                    var21_filter = null;
                    Altova.Mapforce.MFEnumerator.Dispose(var23_filter);
                    var23_filter = null;
                    Altova.Mapforce.MFEnumerator.Dispose(var25_filter);
                    var25_filter = null;
                    Altova.Mapforce.MFEnumerator.Dispose(var27_filter);
                    var27_filter = null;
                    Altova.Mapforce.MFEnumerator.Dispose(var29_filter);
                    var29_filter = null;
                    Altova.Mapforce.MFEnumerator.Dispose(var31_filter);
                    var31_filter = null;
                    Altova.Mapforce.MFEnumerator.Dispose(var33_filter);
                    var33_filter = null;
                }
            
            }
            
        }
        
        /// <summary>
        /// Yields the children of the join's leading element: the two captured attribute nodes
        /// followed by one computed value.
        /// </summary>
        class seq2730_seq_ : IEnumerable {
            
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            
            public seq2730_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            
            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            
            class Enumerator: Altova.Mapforce.IMFEnumerator {
                
                private object current;
                private int state = 1;
                private int pos = 0;
                private seq2730_seq_ closure;
                
                public Enumerator(seq2730_seq_ closure) {
                    this.closure = closure;
                }
                
                public void Reset() {
                    state = 0;
                    pos = 0;
                }
                
                public int Position {
                    get {return pos;}
                }
                
                public object Current {
                    get {return current;}
                }
                
                /// <summary>
                /// State runs 1, 2, 3 and then 0, so each enumeration yields exactly three items
                /// and pos ends at 3.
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
                                state = 0;
                                // The decimal constant 30 passes through DecimalToDouble and then
                                // DoubleToString. The third child is therefore whatever the
                                // library's double formatting returns, not one of the captured
                                // nodes.
                                current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(30M));
                                pos++;
                                return true;
                        }
                    }
                    return false;
                }
                
                /// <summary>
                /// This enumerator opens no inner enumerators, so there is nothing to release.
                /// </summary>
                public void Dispose() {}
            
            }
            
        }
        
        partial class seq2731_filter : IEnumerable {
            
            /// <summary>
            /// The input node sequence, handed in by the first filter stage of seq2729_join.
            /// </summary>
            private System.Collections.IEnumerable var1_filter_elements_qname;
            
            public seq2731_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            
            /// <summary>
            /// Each call returns a new enumerator, so every stage that creates this filter starts
            /// from its first state.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            
            partial class Enumerator: Altova.Mapforce.IMFEnumerator {
                
                /// <summary>
                /// Same layout as the other enumerators: the last yielded item, a state that starts
                /// at 1, a count of yielded items and the closure holding the captured input.
                /// </summary>
                private object current;
                private int state = 1;
                private int pos = 0;
                private seq2731_filter closure;
                private System.Collections.IEnumerator var2_filter;
                
                public Enumerator(seq2731_filter closure) {
                    this.closure = closure;
                }
                
                /// <summary>
                /// As in the other enumerators, state 0 ends iteration instead of rewinding it.
                /// </summary>
                public void Reset() {
                    state = 0;
                    pos = 0;
                }
                
                /// <summary>
                /// Exposes pos, the count of items yielded so far.
                /// </summary>
                public int Position {
                    get {return pos;}
                }
                
                public object Current {
                    get {return current;}
                }
            
            }
            
        }
	}
}
