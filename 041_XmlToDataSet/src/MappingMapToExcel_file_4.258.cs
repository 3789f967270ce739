/*
 * Builds XML node sequences lazily, as chains of enumerables. Each has an Enumerator whose integer
 * state picks the next step, whose current holds the last item and whose pos counts the items
 * returned. seq2968_seq_ yields four items: an attribute with a fixed literal value, two supplied
 * nodes, and an element whose content comes from seq2969_join. That join first yields one element
 * built from seq2970_seq_. It then walks fifteen filter enumerables over one shared source
 * collection in a fixed order and yields one element per filtered node. Each filter enumerator is
 * opened for its block and disposed when drained; the Dispose method passes every filter field to
 * MFEnumerator.Dispose again.
 */
using System.Xml.XPath;
using System.Collections;
using System.Collections.Generic;
using Altova.Mapforce;

namespace XmlToDataSet
{
    public partial class MappingMapToExcel_file_4: Altova.TraceProvider
    {
        private partial class seq2968_seq_: System.Collections.IEnumerable
        {
            /// <summary>
            /// Captures the name and node arguments for later enumeration; no node is built here.
            /// Arguments five to twenty-three are passed on unchanged and in order to the
            /// seq2969_join made in the last step, so their positions must stay aligned with that
            /// constructor's parameters.
            /// </summary>
            public seq2968_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_element_qname, Altova.Mapforce.IMFNode var3_create_element_qname, Altova.Types.QName var4_create_qname, Altova.Types.QName var5_create_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, System.Collections.IEnumerable var8_filter_elements_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var12_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var14_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname, Altova.Mapforce.IMFNode var16_create_attribute_qname, Altova.Mapforce.IMFNode var17_create_attribute_qname, Altova.Mapforce.IMFNode var18_create_attribute_qname, Altova.Mapforce.IMFNode var19_create_attribute_qname, Altova.Mapforce.IMFNode var20_create_attribute_qname, Altova.Mapforce.IMFNode var21_create_attribute_qname, Altova.Mapforce.IMFNode var22_create_attribute_qname, Altova.Mapforce.IMFNode var23_create_attribute_qname)
            {
                // The fields only hold the arguments. The attribute and the outer element are
                // created later inside MoveNext, so each enumeration creates them anew.
                this.var1_create_qname = var1_create_qname;
                this.var2_create_element_qname = var2_create_element_qname;
                this.var3_create_element_qname = var3_create_element_qname;
                // var4 names the outer element built in the last step. var5 is the name that the
                // join gives to every element inside it.
                this.var4_create_qname = var4_create_qname;
                this.var5_create_qname = var5_create_qname;
                // var6 and var7 become the join's first two attributes. var6 appears only on the
                // join's opening element, while var7 appears on every element the join yields.
                this.var6_create_attribute_qname = var6_create_attribute_qname;
                this.var7_create_attribute_qname = var7_create_attribute_qname;
                // The source collection is only forwarded to the join as its filter source; this
                // class never reads it itself.
                this.var8_filter_elements_qname = var8_filter_elements_qname;
                // These fifteen attribute nodes become, in the same order, the first child of the
                // rows made by the join's fifteen filter blocks: var9 goes with seq2971_filter,
                // and var23 goes with seq3013_filter.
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
            /// Each call returns a new enumerator that starts at state 1 over the same closure.
            /// Separate enumerations therefore keep their own position, and each one runs the
            /// CreateAttribute and CreateElement calls again.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new seq2968_seq_.Enumerator(this);
            }
            
            /// <summary>
            /// Four-step state machine: states 1 to 4 name the steps and 0 means finished. Each
            /// MoveNext call runs one step and returns true, so a fresh enumerator yields exactly
            /// four items.
            /// </summary>
            private class Enumerator: Altova.Mapforce.IMFEnumerator
            {
                /// <summary>
                /// Last item yielded; it stays null until the first successful MoveNext.
                /// </summary>
                private object current;
                /// <summary>
                /// Count of items yielded so far; after the fourth item it reads 4.
                /// </summary>
                private int pos;
                /// <summary>
                /// The enumerable whose captured arguments each step reads.
                /// </summary>
                private seq2968_seq_ closure;
                /// <summary>
                /// Starts at 1, the first step. The value 0 stops the loop in MoveNext.
                /// </summary>
                private int state = 1;
                
                public Enumerator(seq2968_seq_ closure)
                {
                    this.closure = closure;
                }

                /// <summary>
                /// Sets state to 0, the finished state, rather than back to 1. A MoveNext after
                /// Reset therefore returns false at once, and pos goes back to 0.
                /// </summary>
                public void Reset()
                {
                    state = 0;
                    pos = 0;
                }

                /// <summary>
                /// Number of items produced so far, as counted by MoveNext.
                /// </summary>
                public int Position { get { return pos; } }

                /// <summary>
                /// Not cleared when the sequence ends, so after MoveNext returns false it still
                /// holds the outer element.
                /// </summary>
                public object Current { get { return current; } }
                
                /// <summary>
                /// Sets the next state before storing current, so the following call resumes at the
                /// next case. The loop only ends when state is 0.
                /// </summary>
                public bool MoveNext()
                {
                    // Here every case returns from inside the switch. The loop only matters in the
                    // join's pattern, where a case may change state and break.
                    while (state != 0)
                    {
                        switch (state)
                        {
                            case 1:
                            state = 2;
                            // First item: a new attribute named by var1, whose value is the boxed
                            // literal string DPM100.
                            current = Altova.Functions.Core.CreateAttribute(closure.var1_create_qname,Altova.Functions.Core.Box("DPM100"));
                            pos++;
                            return true;
                            case 2:
                            state = 3;
                            // The second and third items are the supplied nodes themselves, passed
                            // through as given.
                            current = closure.var2_create_element_qname;
                            pos++;
                            return true;
                            case 3:
                            state = 4;
                            current = closure.var3_create_element_qname;
                            pos++;
                            return true;
                            case 4:
                            // Setting state to 0 before yielding means the next call skips the
                            // loop and returns false.
                            state = 0;
                            // The element's content is a fresh seq2969_join over arguments five to
                            // twenty-three. The join's items are produced only when that
                            // enumerable is enumerated.
                            current = Altova.Functions.Core.CreateElement(closure.var4_create_qname,new seq2969_join(closure.var5_create_qname,closure.var6_create_attribute_qname,closure.var7_create_attribute_qname,closure.var8_filter_elements_qname,closure.var9_create_attribute_qname,closure.var10_create_attribute_qname,closure.var11_create_attribute_qname,closure.var12_create_attribute_qname,closure.var13_create_attribute_qname,closure.var14_create_attribute_qname,closure.var15_create_attribute_qname,closure.var16_create_attribute_qname,closure.var17_create_attribute_qname,closure.var18_create_attribute_qname,closure.var19_create_attribute_qname,closure.var20_create_attribute_qname,closure.var21_create_attribute_qname,closure.var22_create_attribute_qname,closure.var23_create_attribute_qname));
                            pos++;
                            return true;
                        }
                    }
                    // Reached only when state is already 0, either after the fourth item or after
                    // Reset.
                    return false;
                }

                /// <summary>
                /// Nothing to release, because this enumerator opens no inner enumerators.
                /// </summary>
                public void Dispose() {}
            }
        }
        
        /// <summary>
        /// Produces the content of the outer element. It yields one element from seq2970_seq_ and
        /// then, for each of fifteen filter enumerables over the same source, one element per node
        /// that filter yields. Every element it yields is named var1. Example: if seq2971_filter
        /// yields three nodes and every other filter yields none, the join yields four elements.
        /// </summary>
        private class seq2969_join: System.Collections.IEnumerable
        {
            /// <summary>
            /// The name used for every element this join yields.
            /// </summary>
            private Altova.Types.QName var1_create_qname;
            /// <summary>
            /// First child of the opening element only.
            /// </summary>
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            /// <summary>
            /// Shared node that becomes the second child of the opening element and of every
            /// filtered row.
            /// </summary>
            private Altova.Mapforce.IMFNode var3_create_attribute_qname;
            /// <summary>
            /// Source collection that each filter block tests with Exists and wraps in its own
            /// filter enumerable. The same object is handed to all fifteen filter types.
            /// </summary>
            private System.Collections.IEnumerable var4_filter_elements_qname;
            /// <summary>
            /// The even-numbered fields from var6 to var34 are the first child of the rows in the
            /// fifteen blocks, one per block in order. The odd numbers in between name the
            /// enumerator's filter fields.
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
            /// Stores the arguments. Nothing is enumerated until GetEnumerator is called and
            /// MoveNext runs.
            /// </summary>
            public seq2969_join(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, System.Collections.IEnumerable var4_filter_elements_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var12_create_attribute_qname, Altova.Mapforce.IMFNode var14_create_attribute_qname, Altova.Mapforce.IMFNode var16_create_attribute_qname, Altova.Mapforce.IMFNode var18_create_attribute_qname, Altova.Mapforce.IMFNode var20_create_attribute_qname, Altova.Mapforce.IMFNode var22_create_attribute_qname, Altova.Mapforce.IMFNode var24_create_attribute_qname, Altova.Mapforce.IMFNode var26_create_attribute_qname, Altova.Mapforce.IMFNode var28_create_attribute_qname, Altova.Mapforce.IMFNode var30_create_attribute_qname, Altova.Mapforce.IMFNode var32_create_attribute_qname, Altova.Mapforce.IMFNode var34_create_attribute_qname)
            {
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
            /// Returns a new enumerator per call, starting at the opening element with no filter
            /// open.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new seq2969_join.Enumerator(this);
            }
            
            /// <summary>
            /// State 1 yields the opening element. After that, each block uses three states. A
            /// setup state (2, 7, 12 up to 72) opens a filter or skips ahead. A loop state (4, 9 up
            /// to 74) yields one row per filtered node. An exit state (5, 10 up to 75) disposes the
            /// filter.
            /// </summary>
            private class Enumerator: Altova.Mapforce.IMFEnumerator
            {
                private object current;
                private int pos;
                private seq2969_join closure;
                /// <summary>
                /// One inner enumerator per block. During normal enumeration at most one is
                /// non-null at a time, because each exit state disposes and clears its own before
                /// the next block's setup runs.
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
                /// <summary>
                /// Starts at 1, the opening element. The value 0 means finished.
                /// </summary>
                private int state = 1;
                
                public Enumerator(seq2969_join closure)
                {
                    this.closure = closure;
                }

                /// <summary>
                /// Sets state to 0, not 1, so a later MoveNext returns false at once. A filter
                /// enumerator that is open stays assigned until Dispose.
                /// </summary>
                public void Reset()
                {
                    state = 0;
                    pos = 0;
                }

                public int Position { get { return pos; } }

                public object Current { get { return current; } }
                
                /// <summary>
                /// Runs states until one yields an item or the last block ends. A break inside the
                /// switch only leaves the switch, so setup and exit states that set a new state and
                /// break carry on with that state in the same call. Only yielding a row or
                /// finishing returns.
                /// </summary>
                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
                            case 1:
                            state = 2;
                            // The opening element is always yielded first, even when the source is
                            // empty. Its content comes from seq2970_seq_ over the first two
                            // attributes.
                            current = Altova.Functions.Core.CreateElement(closure.var1_create_qname,new seq2970_seq_(closure.var2_create_attribute_qname,closure.var3_create_attribute_qname));
                            pos++;
                            return true;
                            case 2:
                            
                            // State is set to the loop state before the test, so the normal path
                            // only has to open the filter.
                            state = 4;
                            // When Exists returns false for the source, the whole block is skipped
                            // by jumping to the next block's setup. No filter is created and
                            // nothing is yielded.
                            if (!Altova.Functions.Core.Exists(closure.var4_filter_elements_qname))
                            {
                                state = 7;
                                break;
                            }
                            
                            // Opens this block's filter over the shared source. The enumerator is
                            // kept in a field so that later calls resume from it.
                            var5_filter = new seq2971_filter(closure.var4_filter_elements_qname).GetEnumerator();
                            break;
                            
                            case 4:
                            
                            // Stays in this state while the filter still yields, so each call
                            // produces at most one row.
                            state = 4;
                            if (!var5_filter.MoveNext())
                            {
                                // The filter is drained, so control moves to the exit state, which
                                // the loop runs straight away after the break.
                                state = 5;
                            }
                            else
                            {
                                // Builds a row named var1 whose content comes from seq2973_seq_:
                                // this block's attribute, the shared var3 node, and the filtered
                                // node. A non-null filter item of a type other than IMFNode makes
                                // the cast throw InvalidCastException.
                                current = Altova.Functions.Core.CreateElement(closure.var1_create_qname,new seq2973_seq_(closure.var6_create_attribute_qname,closure.var3_create_attribute_qname,(Altova.Mapforce.IMFNode)var5_filter.Current));
                                pos++;
                                return true;
                            }
                            break;
                            
                            case 5:
                            
                            state = 7;
                            // Disposes the drained filter and clears the field, so the field no
                            // longer refers to it when Dispose runs.
                            Altova.Mapforce.MFEnumerator.Dispose(var5_filter);
                            var5_filter = null;
                            break;
                            
                            // Second block: the same three-state pattern, using seq2974_filter and
                            // var8 as each row's first child. If Exists returns false, control
                            // jumps to state 12.
                            case 7:
                            
                            state = 9;
                            if (!Altova.Functions.Core.Exists(closure.var4_filter_elements_qname))
                            {
                                state = 12;
                                break;
                            }
                            
                            var7_filter = new seq2974_filter(closure.var4_filter_elements_qname).GetEnumerator();
                            break;
                            
                            case 9:
                            
                            state = 9;
                            if (!var7_filter.MoveNext())
                            {
                                state = 10;
                            }
                            else
                            {
                                current = Altova.Functions.Core.CreateElement(closure.var1_create_qname,new seq2976_seq_(closure.var8_create_attribute_qname,closure.var3_create_attribute_qname,(Altova.Mapforce.IMFNode)var7_filter.Current));
                                pos++;
                                return true;
                            }
                            break;
                            
                            case 10:
                            
                            state = 12;
                            Altova.Mapforce.MFEnumerator.Dispose(var7_filter);
                            var7_filter = null;
                            break;
                            
                            // Third block: uses seq2977_filter with var10 on each row. If Exists
                            // returns false, control jumps to state 17.
                            case 12:
                            
                            state = 14;
                            if (!Altova.Functions.Core.Exists(closure.var4_filter_elements_qname))
                            {
                                state = 17;
                                break;
                            }
                            
                            var9_filter = new seq2977_filter(closure.var4_filter_elements_qname).GetEnumerator();
                            break;
                            
                            case 14:
                            
                            state = 14;
                            if (!var9_filter.MoveNext())
                            {
                                state = 15;
                            }
                            else
                            {
                                current = Altova.Functions.Core.CreateElement(closure.var1_create_qname,new seq2979_seq_(closure.var10_create_attribute_qname,closure.var3_create_attribute_qname,(Altova.Mapforce.IMFNode)var9_filter.Current));
                                pos++;
                                return true;
                            }
                            break;
                            
                            case 15:
                            
                            state = 17;
                            Altova.Mapforce.MFEnumerator.Dispose(var9_filter);
                            var9_filter = null;
                            break;
                            
                            // Fourth block: uses seq2980_filter, and its rows start with var12. If
                            // Exists returns false, control skips to state 22.
                            case 17:
                            
                            state = 19;
                            if (!Altova.Functions.Core.Exists(closure.var4_filter_elements_qname))
                            {
                                state = 22;
                                break;
                            }
                            
                            var11_filter = new seq2980_filter(closure.var4_filter_elements_qname).GetEnumerator();
                            break;
                            
                            case 19:
                            
                            state = 19;
                            if (!var11_filter.MoveNext())
                            {
                                state = 20;
                            }
                            else
                            {
                                current = Altova.Functions.Core.CreateElement(closure.var1_create_qname,new seq2982_seq_(closure.var12_create_attribute_qname,closure.var3_create_attribute_qname,(Altova.Mapforce.IMFNode)var11_filter.Current));
                                pos++;
                                return true;
                            }
                            break;
                            
                            case 20:
                            
                            state = 22;
                            Altova.Mapforce.MFEnumerator.Dispose(var11_filter);
                            var11_filter = null;
                            break;
                            
                            // Fifth block: uses seq2983_filter, and its rows start with var14. If
                            // Exists returns false, control skips to state 27.
                            case 22:
                            
                            state = 24;
                            if (!Altova.Functions.Core.Exists(closure.var4_filter_elements_qname))
                            {
                                state = 27;
                                break;
                            }
                            
                            var13_filter = new seq2983_filter(closure.var4_filter_elements_qname).GetEnumerator();
                            break;
                            
                            case 24:
                            
                            state = 24;
                            if (!var13_filter.MoveNext())
                            {
                                state = 25;
                            }
                            else
                            {
                                current = Altova.Functions.Core.CreateElement(closure.var1_create_qname,new seq2985_seq_(closure.var14_create_attribute_qname,closure.var3_create_attribute_qname,(Altova.Mapforce.IMFNode)var13_filter.Current));
                                pos++;
                                return true;
                            }
                            break;
                            
                            case 25:
                            
                            state = 27;
                            Altova.Mapforce.MFEnumerator.Dispose(var13_filter);
                            var13_filter = null;
                            break;
                            
                            // Sixth block: uses seq2986_filter, and its rows start with var16. If
                            // Exists returns false, control skips to state 32.
                            case 27:
                            
                            state = 29;
                            if (!Altova.Functions.Core.Exists(closure.var4_filter_elements_qname))
                            {
                                state = 32;
                                break;
                            }
                            
                            var15_filter = new seq2986_filter(closure.var4_filter_elements_qname).GetEnumerator();
                            break;
                            
                            case 29:
                            
                            state = 29;
                            if (!var15_filter.MoveNext())
                            {
                                state = 30;
                            }
                            else
                            {
                                current = Altova.Functions.Core.CreateElement(closure.var1_create_qname,new seq2988_seq_(closure.var16_create_attribute_qname,closure.var3_create_attribute_qname,(Altova.Mapforce.IMFNode)var15_filter.Current));
                                pos++;
                                return true;
                            }
                            break;
                            
                            case 30:
                            
                            state = 32;
                            Altova.Mapforce.MFEnumerator.Dispose(var15_filter);
                            var15_filter = null;
                            break;
                            
                            // Seventh block: uses seq2989_filter, and its rows start with var18.
                            // If Exists returns false, control skips to state 37.
                            case 32:
                            
                            state = 34;
                            if (!Altova.Functions.Core.Exists(closure.var4_filter_elements_qname))
                            {
                                state = 37;
                                break;
                            }
                            
                            var17_filter = new seq2989_filter(closure.var4_filter_elements_qname).GetEnumerator();
                            break;
                            
                            case 34:
                            
                            state = 34;
                            if (!var17_filter.MoveNext())
                            {
                                state = 35;
                            }
                            else
                            {
                                current = Altova.Functions.Core.CreateElement(closure.var1_create_qname,new seq2991_seq_(closure.var18_create_attribute_qname,closure.var3_create_attribute_qname,(Altova.Mapforce.IMFNode)var17_filter.Current));
                                pos++;
                                return true;
                            }
                            break;
                            
                            case 35:
                            
                            state = 37;
                            Altova.Mapforce.MFEnumerator.Dispose(var17_filter);
                            var17_filter = null;
                            break;
                            
                            // Eighth block: uses seq2992_filter, and its rows start with var20. If
                            // Exists returns false, control skips to state 42.
                            case 37:
                            
                            state = 39;
                            if (!Altova.Functions.Core.Exists(closure.var4_filter_elements_qname))
                            {
                                state = 42;
                                break;
                            }
                            
                            var19_filter = new seq2992_filter(closure.var4_filter_elements_qname).GetEnumerator();
                            break;
                            
                            case 39:
                            
                            state = 39;
                            if (!var19_filter.MoveNext())
                            {
                                state = 40;
                            }
                            else
                            {
                                current = Altova.Functions.Core.CreateElement(closure.var1_create_qname,new seq2994_seq_(closure.var20_create_attribute_qname,closure.var3_create_attribute_qname,(Altova.Mapforce.IMFNode)var19_filter.Current));
                                pos++;
                                return true;
                            }
                            break;
                            
                            case 40:
                            
                            state = 42;
                            Altova.Mapforce.MFEnumerator.Dispose(var19_filter);
                            var19_filter = null;
                            break;
                            
                            // Ninth block: uses seq2995_filter, and its rows start with var22. If
                            // Exists returns false, control skips to state 47.
                            case 42:
                            
                            state = 44;
                            if (!Altova.Functions.Core.Exists(closure.var4_filter_elements_qname))
                            {
                                state = 47;
                                break;
                            }
                            
                            var21_filter = new seq2995_filter(closure.var4_filter_elements_qname).GetEnumerator();
                            break;
                            
                            case 44:
                            
                            state = 44;
                            if (!var21_filter.MoveNext())
                            {
                                state = 45;
                            }
                            else
                            {
                                current = Altova.Functions.Core.CreateElement(closure.var1_create_qname,new seq2997_seq_(closure.var22_create_attribute_qname,closure.var3_create_attribute_qname,(Altova.Mapforce.IMFNode)var21_filter.Current));
                                pos++;
                                return true;
                            }
                            break;
                            
                            case 45:
                            
                            state = 47;
                            Altova.Mapforce.MFEnumerator.Dispose(var21_filter);
                            var21_filter = null;
                            break;
                            
                            // Tenth block: uses seq2998_filter, and its rows start with var24. If
                            // Exists returns false, control skips to state 52.
                            case 47:
                            
                            state = 49;
                            if (!Altova.Functions.Core.Exists(closure.var4_filter_elements_qname))
                            {
                                state = 52;
                                break;
                            }
                            
                            var23_filter = new seq2998_filter(closure.var4_filter_elements_qname).GetEnumerator();
                            break;
                            
                            case 49:
                            
                            state = 49;
                            if (!var23_filter.MoveNext())
                            {
                                state = 50;
                            }
                            else
                            {
                                current = Altova.Functions.Core.CreateElement(closure.var1_create_qname,new seq3000_seq_(closure.var24_create_attribute_qname,closure.var3_create_attribute_qname,(Altova.Mapforce.IMFNode)var23_filter.Current));
                                pos++;
                                return true;
                            }
                            break;
                            
                            case 50:
                            
                            state = 52;
                            Altova.Mapforce.MFEnumerator.Dispose(var23_filter);
                            var23_filter = null;
                            break;
                            
                            // Eleventh block: uses seq3001_filter, and its rows start with var26.
                            // If Exists returns false, control skips to state 57.
                            case 52:
                            
                            state = 54;
                            if (!Altova.Functions.Core.Exists(closure.var4_filter_elements_qname))
                            {
                                state = 57;
                                break;
                            }
                            
                            var25_filter = new seq3001_filter(closure.var4_filter_elements_qname).GetEnumerator();
                            break;
                            
                            case 54:
                            
                            state = 54;
                            if (!var25_filter.MoveNext())
                            {
                                state = 55;
                            }
                            else
                            {
                                current = Altova.Functions.Core.CreateElement(closure.var1_create_qname,new seq3003_seq_(closure.var26_create_attribute_qname,closure.var3_create_attribute_qname,(Altova.Mapforce.IMFNode)var25_filter.Current));
                                pos++;
                                return true;
                            }
                            break;
                            
                            case 55:
                            
                            state = 57;
                            Altova.Mapforce.MFEnumerator.Dispose(var25_filter);
                            var25_filter = null;
                            break;
                            
                            // Twelfth block: uses seq3004_filter, and its rows start with var28.
                            // If Exists returns false, control skips to state 62.
                            case 57:
                            
                            state = 59;
                            if (!Altova.Functions.Core.Exists(closure.var4_filter_elements_qname))
                            {
                                state = 62;
                                break;
                            }
                            
                            var27_filter = new seq3004_filter(closure.var4_filter_elements_qname).GetEnumerator();
                            break;
                            
                            case 59:
                            
                            state = 59;
                            if (!var27_filter.MoveNext())
                            {
                                state = 60;
                            }
                            else
                            {
                                current = Altova.Functions.Core.CreateElement(closure.var1_create_qname,new seq3006_seq_(closure.var28_create_attribute_qname,closure.var3_create_attribute_qname,(Altova.Mapforce.IMFNode)var27_filter.Current));
                                pos++;
                                return true;
                            }
                            break;
                            
                            case 60:
                            
                            state = 62;
                            Altova.Mapforce.MFEnumerator.Dispose(var27_filter);
                            var27_filter = null;
                            break;
                            
                            // Thirteenth block: uses seq3007_filter, and its rows start with
                            // var30. If Exists returns false, control skips to state 67.
                            case 62:
                            
                            state = 64;
                            if (!Altova.Functions.Core.Exists(closure.var4_filter_elements_qname))
                            {
                                state = 67;
                                break;
                            }
                            
                            var29_filter = new seq3007_filter(closure.var4_filter_elements_qname).GetEnumerator();
                            break;
                            
                            case 64:
                            
                            state = 64;
                            if (!var29_filter.MoveNext())
                            {
                                state = 65;
                            }
                            else
                            {
                                current = Altova.Functions.Core.CreateElement(closure.var1_create_qname,new seq3009_seq_(closure.var30_create_attribute_qname,closure.var3_create_attribute_qname,(Altova.Mapforce.IMFNode)var29_filter.Current));
                                pos++;
                                return true;
                            }
                            break;
                            
                            case 65:
                            
                            state = 67;
                            Altova.Mapforce.MFEnumerator.Dispose(var29_filter);
                            var29_filter = null;
                            break;
                            
                            // Fourteenth block: uses seq3010_filter, and its rows start with
                            // var32. If Exists returns false, control skips to state 72.
                            case 67:
                            
                            state = 69;
                            if (!Altova.Functions.Core.Exists(closure.var4_filter_elements_qname))
                            {
                                state = 72;
                                break;
                            }
                            
                            var31_filter = new seq3010_filter(closure.var4_filter_elements_qname).GetEnumerator();
                            break;
                            
                            case 69:
                            
                            state = 69;
                            if (!var31_filter.MoveNext())
                            {
                                state = 70;
                            }
                            else
                            {
                                current = Altova.Functions.Core.CreateElement(closure.var1_create_qname,new seq3012_seq_(closure.var32_create_attribute_qname,closure.var3_create_attribute_qname,(Altova.Mapforce.IMFNode)var31_filter.Current));
                                pos++;
                                return true;
                            }
                            break;
                            
                            case 70:
                            
                            state = 72;
                            Altova.Mapforce.MFEnumerator.Dispose(var31_filter);
                            var31_filter = null;
                            break;
                            
                            // Last block. With no later block to jump to, a false Exists ends the
                            // sequence at once by setting state 0 and returning false.
                            case 72:
                            
                            state = 74;
                            if (!Altova.Functions.Core.Exists(closure.var4_filter_elements_qname))
                            {
                                state = 0;
                                return false;
                            }
                            
                            // Opens seq3013_filter; the rows it produces start with var34.
                            var33_filter = new seq3013_filter(closure.var4_filter_elements_qname).GetEnumerator();
                            break;
                            
                            case 74:
                            
                            state = 74;
                            if (!var33_filter.MoveNext())
                            {
                                state = 75;
                            }
                            else
                            {
                                current = Altova.Functions.Core.CreateElement(closure.var1_create_qname,new seq3015_seq_(closure.var34_create_attribute_qname,closure.var3_create_attribute_qname,(Altova.Mapforce.IMFNode)var33_filter.Current));
                                pos++;
                                return true;
                            }
                            break;
                            
                            case 75:
                            
                            // The last filter is drained, so this disposes it and finishes. With
                            // state 0, any later call falls through to the final return false.
                            state = 0;
                            Altova.Mapforce.MFEnumerator.Dispose(var33_filter);
                            var33_filter = null;
                            return false;
                        }
                    }
                    // Reached when MoveNext is called with state already 0, either after the
                    // sequence finished or after Reset.
                    return false;
                }

                /// <summary>
                /// Passes every block's filter field to MFEnumerator.Dispose in turn, so an
                /// enumeration stopped partway has its open filter disposed. Fields already cleared
                /// are passed as null.
                /// </summary>
                public void Dispose()
                {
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
        /// Content of the opening element: the two given attribute nodes followed by a text value.
        /// A fresh enumerator yields exactly three items.
        /// </summary>
        private class seq2970_seq_: System.Collections.IEnumerable
        {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            /// <summary>
            /// Keeps the two attributes. The join passes its var2 and the shared var3 here.
            /// </summary>
            public seq2970_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new seq2970_seq_.Enumerator(this);
            }
            
            private class Enumerator: Altova.Mapforce.IMFEnumerator
            {
                private object current;
                private int pos;
                private seq2970_seq_ closure;
                private int state = 1;
                
                public Enumerator(seq2970_seq_ closure)
                {
                    this.closure = closure;
                }

                public void Reset()
                {
                    state = 0;
                    pos = 0;
                }

                public int Position { get { return pos; } }

                public object Current { get { return current; } }
                
                /// <summary>
                /// Produces one item per call. Each case sets the next state before returning, and
                /// the third sets 0, so the fourth call returns false.
                /// </summary>
                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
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
                            // The value is the decimal 100 converted to double and then to its
                            // string form by the Altova core type helpers. It is created anew on
                            // every enumeration.
                            current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(100m));
                            pos++;
                            return true;
                        }
                    }
                    return false;
                }

                /// <summary>
                /// No inner enumerators to release.
                /// </summary>
                public void Dispose() {}
            }
        }
        
        private partial class seq2971_filter: System.Collections.IEnumerable
        {
            /// <summary>
            /// Source collection handed over by the join, the same one its other fourteen filter
            /// types receive.
            /// </summary>
            private System.Collections.IEnumerable var1_filter_elements_qname;
            /// <summary>
            /// Stores the source. The join builds one of these per enumeration of its first block,
            /// and only after Exists returns true for the source.
            /// </summary>
            public seq2971_filter(System.Collections.IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            
            /// <summary>
            /// Each call yields an independent enumerator that starts at state 1.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new seq2971_filter.Enumerator(this);
            }
            
            private partial class Enumerator: Altova.Mapforce.IMFEnumerator
            {
                /// <summary>
                /// Last item returned. The join reads it through Current and casts it to IMFNode.
                /// </summary>
                private object current;
                /// <summary>
                /// Items returned so far, exposed as Position.
                /// </summary>
                private int pos;
                private seq2971_filter closure;
                /// <summary>
                /// Inner enumerator held across calls alongside state, in the same way the join
                /// holds its filter enumerators.
                /// </summary>
                private System.Collections.IEnumerator var2_filter;
                /// <summary>
                /// Starts at 1, like every other enumerator here.
                /// </summary>
                private int state = 1;
                
                public Enumerator(seq2971_filter closure)
                {
                    this.closure = closure;
                }

                /// <summary>
                /// Same as the other Reset methods: state 0 and pos 0, so enumeration does not
                /// restart.
                /// </summary>
                public void Reset()
                {
                    state = 0;
                    pos = 0;
                }

                public int Position { get { return pos; } }

                /// <summary>
                /// Keeps its last value after the sequence ends.
                /// </summary>
                public object Current { get { return current; } }
            }
        };
    }
}
