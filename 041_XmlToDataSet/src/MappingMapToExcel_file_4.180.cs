/*
 * Builds a fixed four-item sequence of nodes on demand. seq2018_seq_ only stores the 102 values
 * passed to its constructor, and each enumerator it returns reads them through a shared reference
 * to that object. MoveNext walks states 1 to 4 and yields four items in turn: an attribute with
 * the text PandL, a node passed in unchanged, and two elements. The two elements share one name,
 * but one takes its content from seq2019_seq_ and the other from seq2115_join. No item is built
 * until MoveNext runs, and each new enumeration calls the creation functions again rather than
 * reusing earlier items. seq2019_seq_ holds one QName and 96 nodes, the same pattern as the
 * arguments passed to it in the third step.
 */
namespace XmlToDataSet {
    
    
    /// <summary>
    /// TraceProvider for MappingMapToExcel_file_4
    /// </summary>
    public partial class MappingMapToExcel_file_4 : Altova.TraceProvider {
        
        private partial class seq2018_seq_ : System.Collections.IEnumerable {
            /// <summary>
            /// The constructor only stores its arguments and builds no node. Of the 102 parameters,
            /// var1, var3 and var4 are names, var101 is a plain sequence and the rest are nodes.
            /// MoveNext forwards them by position, so their order matters: var5 reaches only the
            /// third item's content, while var101 and var102 reach only the fourth's. Adding or
            /// reordering a parameter therefore means updating both content calls in MoveNext to
            /// match.
            /// </summary>
            public seq2018_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_element_qname, Altova.Types.QName var3_create_qname, Altova.Types.QName var4_create_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var12_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var14_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname, Altova.Mapforce.IMFNode var16_create_attribute_qname, Altova.Mapforce.IMFNode var17_create_attribute_qname, Altova.Mapforce.IMFNode var18_create_attribute_qname, Altova.Mapforce.IMFNode var19_create_attribute_qname, Altova.Mapforce.IMFNode var20_create_attribute_qname, Altova.Mapforce.IMFNode var21_create_attribute_qname, Altova.Mapforce.IMFNode var22_create_attribute_qname, Altova.Mapforce.IMFNode var23_create_attribute_qname, Altova.Mapforce.IMFNode var24_create_attribute_qname, Altova.Mapforce.IMFNode var25_create_attribute_qname, Altova.Mapforce.IMFNode var26_create_attribute_qname, Altova.Mapforce.IMFNode var27_create_attribute_qname, Altova.Mapforce.IMFNode var28_create_attribute_qname, Altova.Mapforce.IMFNode var29_create_attribute_qname, Altova.Mapforce.IMFNode var30_create_attribute_qname, Altova.Mapforce.IMFNode var31_create_attribute_qname, Altova.Mapforce.IMFNode var32_create_attribute_qname, Altova.Mapforce.IMFNode var33_create_attribute_qname, Altova.Mapforce.IMFNode var34_create_attribute_qname, Altova.Mapforce.IMFNode var35_create_attribute_qname, Altova.Mapforce.IMFNode var36_create_attribute_qname, Altova.Mapforce.IMFNode var37_create_attribute_qname, Altova.Mapforce.IMFNode var38_create_attribute_qname, Altova.Mapforce.IMFNode var39_create_attribute_qname, Altova.Mapforce.IMFNode var40_create_attribute_qname, Altova.Mapforce.IMFNode var41_create_attribute_qname, Altova.Mapforce.IMFNode var42_create_attribute_qname, Altova.Mapforce.IMFNode var43_create_attribute_qname, Altova.Mapforce.IMFNode var44_create_attribute_qname, Altova.Mapforce.IMFNode var45_create_attribute_qname, Altova.Mapforce.IMFNode var46_create_attribute_qname, Altova.Mapforce.IMFNode var47_create_attribute_qname, Altova.Mapforce.IMFNode var48_create_attribute_qname, Altova.Mapforce.IMFNode var49_create_attribute_qname, Altova.Mapforce.IMFNode var50_create_attribute_qname, Altova.Mapforce.IMFNode var51_create_attribute_qname, Altova.Mapforce.IMFNode var52_create_attribute_qname, Altova.Mapforce.IMFNode var53_create_attribute_qname, Altova.Mapforce.IMFNode var54_create_attribute_qname, Altova.Mapforce.IMFNode var55_create_attribute_qname, Altova.Mapforce.IMFNode var56_create_attribute_qname, Altova.Mapforce.IMFNode var57_create_attribute_qname, Altova.Mapforce.IMFNode var58_create_attribute_qname, Altova.Mapforce.IMFNode var59_create_attribute_qname, Altova.Mapforce.IMFNode var60_create_attribute_qname, Altova.Mapforce.IMFNode var61_create_attribute_qname, Altova.Mapforce.IMFNode var62_create_attribute_qname, Altova.Mapforce.IMFNode var63_create_attribute_qname, Altova.Mapforce.IMFNode var64_create_attribute_qname, Altova.Mapforce.IMFNode var65_create_attribute_qname, Altova.Mapforce.IMFNode var66_create_attribute_qname, Altova.Mapforce.IMFNode var67_create_attribute_qname, Altova.Mapforce.IMFNode var68_create_attribute_qname, Altova.Mapforce.IMFNode var69_create_attribute_qname, Altova.Mapforce.IMFNode var70_create_attribute_qname, Altova.Mapforce.IMFNode var71_create_attribute_qname, Altova.Mapforce.IMFNode var72_create_attribute_qname, Altova.Mapforce.IMFNode var73_create_attribute_qname, Altova.Mapforce.IMFNode var74_create_attribute_qname, Altova.Mapforce.IMFNode var75_create_attribute_qname, Altova.Mapforce.IMFNode var76_create_attribute_qname, Altova.Mapforce.IMFNode var77_create_attribute_qname, Altova.Mapforce.IMFNode var78_create_attribute_qname, Altova.Mapforce.IMFNode var79_create_attribute_qname, Altova.Mapforce.IMFNode var80_create_attribute_qname, Altova.Mapforce.IMFNode var81_create_attribute_qname, Altova.Mapforce.IMFNode var82_create_attribute_qname, Altova.Mapforce.IMFNode var83_create_attribute_qname, Altova.Mapforce.IMFNode var84_create_attribute_qname, Altova.Mapforce.IMFNode var85_create_attribute_qname, Altova.Mapforce.IMFNode var86_create_attribute_qname, Altova.Mapforce.IMFNode var87_create_attribute_qname, Altova.Mapforce.IMFNode var88_create_attribute_qname, Altova.Mapforce.IMFNode var89_create_attribute_qname, Altova.Mapforce.IMFNode var90_create_attribute_qname, Altova.Mapforce.IMFNode var91_create_attribute_qname, Altova.Mapforce.IMFNode var92_create_attribute_qname, Altova.Mapforce.IMFNode var93_create_attribute_qname, Altova.Mapforce.IMFNode var94_create_attribute_qname, Altova.Mapforce.IMFNode var95_create_attribute_qname, Altova.Mapforce.IMFNode var96_create_attribute_qname, Altova.Mapforce.IMFNode var97_create_attribute_qname, Altova.Mapforce.IMFNode var98_create_attribute_qname, Altova.Mapforce.IMFNode var99_create_attribute_qname, Altova.Mapforce.IMFNode var100_create_attribute_qname, System.Collections.IEnumerable var101_filter_elements_qname, Altova.Mapforce.IMFNode var102_create_attribute_qname) {
                // This is the name of the attribute made in the first step; its value is the fixed
                // text PandL, not a stored value.
                this.var1_create_qname = var1_create_qname;
                // This node is yielded as the second item by assigning it directly to Current,
                // with no creation call around it.
                this.var2_create_element_qname = var2_create_element_qname;
                // This name is used for the elements in both the third and the fourth step, so
                // both output elements carry the same name and differ only in content.
                this.var3_create_qname = var3_create_qname;
                // This name goes to both content builders: as the first argument to seq2019_seq_,
                // and as the second, after var101, to seq2115_join.
                this.var4_create_qname = var4_create_qname;
                // This node reaches only seq2019_seq_ in the third step; the fourth step's
                // argument list goes from var4 straight to var6.
                this.var5_create_attribute_qname = var5_create_attribute_qname;
                // This node is used by both content builders; in the fourth step it is followed by
                // var102 rather than var7.
                this.var6_create_attribute_qname = var6_create_attribute_qname;
                // From var7 through var73, both steps pass the nodes in the same relative order.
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
                this.var22_create_attribute_qname = var22_create_attribute_qname;
                this.var23_create_attribute_qname = var23_create_attribute_qname;
                this.var24_create_attribute_qname = var24_create_attribute_qname;
                this.var25_create_attribute_qname = var25_create_attribute_qname;
                this.var26_create_attribute_qname = var26_create_attribute_qname;
                this.var27_create_attribute_qname = var27_create_attribute_qname;
                this.var28_create_attribute_qname = var28_create_attribute_qname;
                this.var29_create_attribute_qname = var29_create_attribute_qname;
                this.var30_create_attribute_qname = var30_create_attribute_qname;
                this.var31_create_attribute_qname = var31_create_attribute_qname;
                this.var32_create_attribute_qname = var32_create_attribute_qname;
                this.var33_create_attribute_qname = var33_create_attribute_qname;
                this.var34_create_attribute_qname = var34_create_attribute_qname;
                this.var35_create_attribute_qname = var35_create_attribute_qname;
                this.var36_create_attribute_qname = var36_create_attribute_qname;
                this.var37_create_attribute_qname = var37_create_attribute_qname;
                this.var38_create_attribute_qname = var38_create_attribute_qname;
                this.var39_create_attribute_qname = var39_create_attribute_qname;
                this.var40_create_attribute_qname = var40_create_attribute_qname;
                this.var41_create_attribute_qname = var41_create_attribute_qname;
                this.var42_create_attribute_qname = var42_create_attribute_qname;
                this.var43_create_attribute_qname = var43_create_attribute_qname;
                this.var44_create_attribute_qname = var44_create_attribute_qname;
                this.var45_create_attribute_qname = var45_create_attribute_qname;
                this.var46_create_attribute_qname = var46_create_attribute_qname;
                this.var47_create_attribute_qname = var47_create_attribute_qname;
                this.var48_create_attribute_qname = var48_create_attribute_qname;
                this.var49_create_attribute_qname = var49_create_attribute_qname;
                this.var50_create_attribute_qname = var50_create_attribute_qname;
                this.var51_create_attribute_qname = var51_create_attribute_qname;
                this.var52_create_attribute_qname = var52_create_attribute_qname;
                this.var53_create_attribute_qname = var53_create_attribute_qname;
                this.var54_create_attribute_qname = var54_create_attribute_qname;
                this.var55_create_attribute_qname = var55_create_attribute_qname;
                this.var56_create_attribute_qname = var56_create_attribute_qname;
                this.var57_create_attribute_qname = var57_create_attribute_qname;
                this.var58_create_attribute_qname = var58_create_attribute_qname;
                this.var59_create_attribute_qname = var59_create_attribute_qname;
                this.var60_create_attribute_qname = var60_create_attribute_qname;
                this.var61_create_attribute_qname = var61_create_attribute_qname;
                this.var62_create_attribute_qname = var62_create_attribute_qname;
                this.var63_create_attribute_qname = var63_create_attribute_qname;
                this.var64_create_attribute_qname = var64_create_attribute_qname;
                this.var65_create_attribute_qname = var65_create_attribute_qname;
                this.var66_create_attribute_qname = var66_create_attribute_qname;
                this.var67_create_attribute_qname = var67_create_attribute_qname;
                this.var68_create_attribute_qname = var68_create_attribute_qname;
                this.var69_create_attribute_qname = var69_create_attribute_qname;
                this.var70_create_attribute_qname = var70_create_attribute_qname;
                this.var71_create_attribute_qname = var71_create_attribute_qname;
                this.var72_create_attribute_qname = var72_create_attribute_qname;
                this.var73_create_attribute_qname = var73_create_attribute_qname;
                // This node is passed only in the third step; the fourth step's list jumps from
                // var73 to var75.
                this.var74_create_attribute_qname = var74_create_attribute_qname;
                this.var75_create_attribute_qname = var75_create_attribute_qname;
                this.var76_create_attribute_qname = var76_create_attribute_qname;
                this.var77_create_attribute_qname = var77_create_attribute_qname;
                this.var78_create_attribute_qname = var78_create_attribute_qname;
                this.var79_create_attribute_qname = var79_create_attribute_qname;
                this.var80_create_attribute_qname = var80_create_attribute_qname;
                this.var81_create_attribute_qname = var81_create_attribute_qname;
                this.var82_create_attribute_qname = var82_create_attribute_qname;
                this.var83_create_attribute_qname = var83_create_attribute_qname;
                this.var84_create_attribute_qname = var84_create_attribute_qname;
                this.var85_create_attribute_qname = var85_create_attribute_qname;
                this.var86_create_attribute_qname = var86_create_attribute_qname;
                this.var87_create_attribute_qname = var87_create_attribute_qname;
                this.var88_create_attribute_qname = var88_create_attribute_qname;
                this.var89_create_attribute_qname = var89_create_attribute_qname;
                this.var90_create_attribute_qname = var90_create_attribute_qname;
                this.var91_create_attribute_qname = var91_create_attribute_qname;
                this.var92_create_attribute_qname = var92_create_attribute_qname;
                this.var93_create_attribute_qname = var93_create_attribute_qname;
                this.var94_create_attribute_qname = var94_create_attribute_qname;
                this.var95_create_attribute_qname = var95_create_attribute_qname;
                this.var96_create_attribute_qname = var96_create_attribute_qname;
                this.var97_create_attribute_qname = var97_create_attribute_qname;
                this.var98_create_attribute_qname = var98_create_attribute_qname;
                this.var99_create_attribute_qname = var99_create_attribute_qname;
                // This node is the last argument to both content builders, in the third and the
                // fourth step.
                this.var100_create_attribute_qname = var100_create_attribute_qname;
                // This value is an IEnumerable rather than a node or a name, and it is given only
                // to seq2115_join, as its first argument, in the fourth step.
                this.var101_filter_elements_qname = var101_filter_elements_qname;
                // This node is used only in the fourth step, placed between var6 and var7 in the
                // seq2115_join argument list.
                this.var102_create_attribute_qname = var102_create_attribute_qname;
            }
            
            /// <summary>
            /// Each call returns a fresh enumerator at state 1, so several enumerations can run
            /// over the same stored values without sharing a position. Each one re-runs the
            /// creation calls for its own items.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator() {
                // Passing this gives the enumerator the object whose fields every step reads.
                return new Enumerator(this);
            }
            
            /// <summary>
            /// This state machine yields the four items one per MoveNext call. Besides Current,
            /// MoveNext and Reset, it exposes Position, the count of items returned so far.
            /// </summary>
            private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
                
                /// <summary>
                /// This holds the next step to run: 1 to 4 each select one output, and 0 means the
                /// sequence is finished. Starting at 1 makes the first MoveNext yield the PandL
                /// attribute.
                /// </summary>
                private int state = 1;
                
                /// <summary>
                /// This holds the item from the latest successful MoveNext. It is null before the
                /// first call, and it keeps the fourth item after MoveNext returns false, since the
                /// end path never assigns it.
                /// </summary>
                private object current;
                
                /// <summary>
                /// This counts the items yielded, so it equals the 1-based index of Current: 1
                /// after the attribute and 4 after the last element.
                /// </summary>
                private int pos;
                
                /// <summary>
                /// This references the sequence object whose stored values each step reads; it is
                /// set once in the constructor and never reassigned.
                /// </summary>
                private seq2018_seq_ closure;
                
                public Enumerator(seq2018_seq_ closure) {
                    // Only the reference is kept here; state starts at its initializer of 1 and
                    // pos at the default of 0.
                    this.closure = closure;
                }
                
                /// <summary>
                /// Reset sets the state back to 1, the first output step, and sets pos back to 0.
                /// </summary>
                public void Reset() {
                    // current is left as it was, so until the next MoveNext, Current still returns
                    // the last item while Position reads 0. The items that follow are created
                    // anew, not replayed.
                    state = 1;
                    pos = 0;
                }
                
                /// <summary>
                /// Position reads 0 before the first MoveNext and after Reset, and it stays at 4
                /// once the sequence has ended.
                /// </summary>
                public int Position {
                    get {
                        return pos;
                    }
                }
                
                /// <summary>
                /// Current returns the stored item with no state check, so before the first
                /// MoveNext it gives null, and after the end it gives the fourth item.
                /// </summary>
                public object Current {
                    get {
                        return current;
                    }
                }
                
                /// <summary>
                /// Each call runs exactly one case: the case sets the next state, stores one item,
                /// increments pos and returns true. The while loop therefore never repeats; it only
                /// keeps a call made in state 0 out of the switch, so that call falls through to
                /// return false. Trace: calls one to four return true with pos at 1, 2, 3 and 4,
                /// and the fifth and any later calls return false.
                /// </summary>
                public bool MoveNext() {
                    while ((state != 0)) {
                        switch (state) {
                            // The state is advanced before the item is built, so if building
                            // throws, the next MoveNext moves on to the following step instead of
                            // retrying this one.
                            case 1:
                                state = 2;
                                // Only the attribute's name comes from the stored values; its
                                // value is the literal PandL, boxed with Core.Box.
                                current = Altova.Functions.Core.CreateAttribute(closure.var1_create_qname, Altova.Functions.Core.Box("PandL"));
                                // pos rises only after the item is built, so a throw in the
                                // creation call leaves Position unchanged.
                                pos++;
                                return true;
                            case 2:
                                state = 3;
                                // The stored node goes straight into Current, so the second item
                                // is the very object the constructor received, null included.
                                current = closure.var2_create_element_qname;
                                pos++;
                                return true;
                            case 3:
                                // The third step creates an element named by var3 whose content is
                                // a new seq2019_seq_ built from var4 and then var5 through var100,
                                // 97 values in their stored order.
                                state = 4;
                                // A new content object is made on every pass through this case, so
                                // each enumeration passes its own seq2019_seq_ instance to
                                // CreateElement.
                                current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2019_seq_(closure.var4_create_qname, closure.var5_create_attribute_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var20_create_attribute_qname, closure.var21_create_attribute_qname, closure.var22_create_attribute_qname, closure.var23_create_attribute_qname, closure.var24_create_attribute_qname, closure.var25_create_attribute_qname, closure.var26_create_attribute_qname, closure.var27_create_attribute_qname, closure.var28_create_attribute_qname, closure.var29_create_attribute_qname, closure.var30_create_attribute_qname, closure.var31_create_attribute_qname, closure.var32_create_attribute_qname, closure.var33_create_attribute_qname, closure.var34_create_attribute_qname, closure.var35_create_attribute_qname, closure.var36_create_attribute_qname, closure.var37_create_attribute_qname, closure.var38_create_attribute_qname, closure.var39_create_attribute_qname, closure.var40_create_attribute_qname, closure.var41_create_attribute_qname, closure.var42_create_attribute_qname, closure.var43_create_attribute_qname, closure.var44_create_attribute_qname, closure.var45_create_attribute_qname, closure.var46_create_attribute_qname, closure.var47_create_attribute_qname, closure.var48_create_attribute_qname, closure.var49_create_attribute_qname, closure.var50_create_attribute_qname, closure.var51_create_attribute_qname, closure.var52_create_attribute_qname, closure.var53_create_attribute_qname, closure.var54_create_attribute_qname, closure.var55_create_attribute_qname, closure.var56_create_attribute_qname, closure.var57_create_attribute_qname, closure.var58_create_attribute_qname, closure.var59_create_attribute_qname, closure.var60_create_attribute_qname, closure.var61_create_attribute_qname, closure.var62_create_attribute_qname, closure.var63_create_attribute_qname, closure.var64_create_attribute_qname, closure.var65_create_attribute_qname, closure.var66_create_attribute_qname, closure.var67_create_attribute_qname, closure.var68_create_attribute_qname, closure.var69_create_attribute_qname, closure.var70_create_attribute_qname, closure.var71_create_attribute_qname, closure.var72_create_attribute_qname, closure.var73_create_attribute_qname, closure.var74_create_attribute_qname, closure.var75_create_attribute_qname, closure.var76_create_attribute_qname, closure.var77_create_attribute_qname, closure.var78_create_attribute_qname, closure.var79_create_attribute_qname, closure.var80_create_attribute_qname, closure.var81_create_attribute_qname, closure.var82_create_attribute_qname, closure.var83_create_attribute_qname, closure.var84_create_attribute_qname, closure.var85_create_attribute_qname, closure.var86_create_attribute_qname, closure.var87_create_attribute_qname, closure.var88_create_attribute_qname, closure.var89_create_attribute_qname, closure.var90_create_attribute_qname, closure.var91_create_attribute_qname, closure.var92_create_attribute_qname, closure.var93_create_attribute_qname, closure.var94_create_attribute_qname, closure.var95_create_attribute_qname, closure.var96_create_attribute_qname, closure.var97_create_attribute_qname, closure.var98_create_attribute_qname, closure.var99_create_attribute_qname, closure.var100_create_attribute_qname));
                                pos++;
                                return true;
                            case 4:
                                // Setting state to 0 ends the sequence: the item below is still
                                // returned, and the next call finds state 0 and returns false.
                                state = 0;
                                // The fourth step creates a second element with the same name as
                                // the third item, with its content from seq2115_join. Its
                                // arguments differ from the third step's: var101 comes first,
                                // var102 sits after var6, and var5 and var74 are not passed, so
                                // the count stays at 97.
                                current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2115_join(closure.var101_filter_elements_qname, closure.var4_create_qname, closure.var6_create_attribute_qname, closure.var102_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var20_create_attribute_qname, closure.var21_create_attribute_qname, closure.var22_create_attribute_qname, closure.var23_create_attribute_qname, closure.var24_create_attribute_qname, closure.var25_create_attribute_qname, closure.var26_create_attribute_qname, closure.var27_create_attribute_qname, closure.var28_create_attribute_qname, closure.var29_create_attribute_qname, closure.var30_create_attribute_qname, closure.var31_create_attribute_qname, closure.var32_create_attribute_qname, closure.var33_create_attribute_qname, closure.var34_create_attribute_qname, closure.var35_create_attribute_qname, closure.var36_create_attribute_qname, closure.var37_create_attribute_qname, closure.var38_create_attribute_qname, closure.var39_create_attribute_qname, closure.var40_create_attribute_qname, closure.var41_create_attribute_qname, closure.var42_create_attribute_qname, closure.var43_create_attribute_qname, closure.var44_create_attribute_qname, closure.var45_create_attribute_qname, closure.var46_create_attribute_qname, closure.var47_create_attribute_qname, closure.var48_create_attribute_qname, closure.var49_create_attribute_qname, closure.var50_create_attribute_qname, closure.var51_create_attribute_qname, closure.var52_create_attribute_qname, closure.var53_create_attribute_qname, closure.var54_create_attribute_qname, closure.var55_create_attribute_qname, closure.var56_create_attribute_qname, closure.var57_create_attribute_qname, closure.var58_create_attribute_qname, closure.var59_create_attribute_qname, closure.var60_create_attribute_qname, closure.var61_create_attribute_qname, closure.var62_create_attribute_qname, closure.var63_create_attribute_qname, closure.var64_create_attribute_qname, closure.var65_create_attribute_qname, closure.var66_create_attribute_qname, closure.var67_create_attribute_qname, closure.var68_create_attribute_qname, closure.var69_create_attribute_qname, closure.var70_create_attribute_qname, closure.var71_create_attribute_qname, closure.var72_create_attribute_qname, closure.var73_create_attribute_qname, closure.var75_create_attribute_qname, closure.var76_create_attribute_qname, closure.var77_create_attribute_qname, closure.var78_create_attribute_qname, closure.var79_create_attribute_qname, closure.var80_create_attribute_qname, closure.var81_create_attribute_qname, closure.var82_create_attribute_qname, closure.var83_create_attribute_qname, closure.var84_create_attribute_qname, closure.var85_create_attribute_qname, closure.var86_create_attribute_qname, closure.var87_create_attribute_qname, closure.var88_create_attribute_qname, closure.var89_create_attribute_qname, closure.var90_create_attribute_qname, closure.var91_create_attribute_qname, closure.var92_create_attribute_qname, closure.var93_create_attribute_qname, closure.var94_create_attribute_qname, closure.var95_create_attribute_qname, closure.var96_create_attribute_qname, closure.var97_create_attribute_qname, closure.var98_create_attribute_qname, closure.var99_create_attribute_qname, closure.var100_create_attribute_qname));
                                pos++;
                                // This is the last true result; returning here, rather than
                                // looping, leaves the false result for the following call.
                                return true;
                        }
                    }
                    // This line is reached only when the state is 0, after the fourth item.
                    return false;
                }
                
                /// <summary>
                /// Dispose has nothing to release, and it leaves state untouched, so MoveNext still
                /// works after it is called.
                /// </summary>
                public void Dispose() {
                }
            }
        }
        
        private partial class seq2019_seq_ : System.Collections.IEnumerable {
            
            /// <summary>
            /// seq2019_seq_ holds one QName followed by 96 nodes, the same pattern as the 97
            /// arguments that the third step of the seq2018_seq_ enumerator passes: var4, then var5
            /// through var100. That call passes the new object to CreateElement as the third item's
            /// content.
            /// </summary>
            private Altova.Types.QName var1_create_qname;
            
            /// <summary>
            /// This is the first of the node fields; like all that follow, it is typed IMFNode,
            /// matching the node values passed after the name.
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
            
            private Altova.Mapforce.IMFNode var19_create_attribute_qname;
            
            private Altova.Mapforce.IMFNode var20_create_attribute_qname;
            
            private Altova.Mapforce.IMFNode var21_create_attribute_qname;
            
            private Altova.Mapforce.IMFNode var22_create_attribute_qname;
            
            private Altova.Mapforce.IMFNode var23_create_attribute_qname;
            
            private Altova.Mapforce.IMFNode var24_create_attribute_qname;
            
            private Altova.Mapforce.IMFNode var25_create_attribute_qname;
            
            private Altova.Mapforce.IMFNode var26_create_attribute_qname;
            
            private Altova.Mapforce.IMFNode var27_create_attribute_qname;
            
            private Altova.Mapforce.IMFNode var28_create_attribute_qname;
            
            private Altova.Mapforce.IMFNode var29_create_attribute_qname;
            
            private Altova.Mapforce.IMFNode var30_create_attribute_qname;
            
            private Altova.Mapforce.IMFNode var31_create_attribute_qname;
            
            private Altova.Mapforce.IMFNode var32_create_attribute_qname;
            
            private Altova.Mapforce.IMFNode var33_create_attribute_qname;
            
            private Altova.Mapforce.IMFNode var34_create_attribute_qname;
            
            private Altova.Mapforce.IMFNode var35_create_attribute_qname;
            
            private Altova.Mapforce.IMFNode var36_create_attribute_qname;
            
            private Altova.Mapforce.IMFNode var37_create_attribute_qname;
            
            private Altova.Mapforce.IMFNode var38_create_attribute_qname;
            
            private Altova.Mapforce.IMFNode var39_create_attribute_qname;
            
            private Altova.Mapforce.IMFNode var40_create_attribute_qname;
            
            private Altova.Mapforce.IMFNode var41_create_attribute_qname;
            
            private Altova.Mapforce.IMFNode var42_create_attribute_qname;
            
            private Altova.Mapforce.IMFNode var43_create_attribute_qname;
            
            private Altova.Mapforce.IMFNode var44_create_attribute_qname;
            
            private Altova.Mapforce.IMFNode var45_create_attribute_qname;
            
            private Altova.Mapforce.IMFNode var46_create_attribute_qname;
            
            private Altova.Mapforce.IMFNode var47_create_attribute_qname;
            
            private Altova.Mapforce.IMFNode var48_create_attribute_qname;
            
            private Altova.Mapforce.IMFNode var49_create_attribute_qname;
            
            private Altova.Mapforce.IMFNode var50_create_attribute_qname;
            
            private Altova.Mapforce.IMFNode var51_create_attribute_qname;
            
            private Altova.Mapforce.IMFNode var52_create_attribute_qname;
            
            private Altova.Mapforce.IMFNode var53_create_attribute_qname;
            
            private Altova.Mapforce.IMFNode var54_create_attribute_qname;
            
            private Altova.Mapforce.IMFNode var55_create_attribute_qname;
            
            private Altova.Mapforce.IMFNode var56_create_attribute_qname;
            
            private Altova.Mapforce.IMFNode var57_create_attribute_qname;
            
            private Altova.Mapforce.IMFNode var58_create_attribute_qname;
            
            private Altova.Mapforce.IMFNode var59_create_attribute_qname;
            
            private Altova.Mapforce.IMFNode var60_create_attribute_qname;
            
            private Altova.Mapforce.IMFNode var61_create_attribute_qname;
            
            private Altova.Mapforce.IMFNode var62_create_attribute_qname;
            
            private Altova.Mapforce.IMFNode var63_create_attribute_qname;
            
            private Altova.Mapforce.IMFNode var64_create_attribute_qname;
            
            private Altova.Mapforce.IMFNode var65_create_attribute_qname;
            
            private Altova.Mapforce.IMFNode var66_create_attribute_qname;
            
            private Altova.Mapforce.IMFNode var67_create_attribute_qname;
            
            private Altova.Mapforce.IMFNode var68_create_attribute_qname;
            
            private Altova.Mapforce.IMFNode var69_create_attribute_qname;
            
            private Altova.Mapforce.IMFNode var70_create_attribute_qname;
            
            private Altova.Mapforce.IMFNode var71_create_attribute_qname;
            
            private Altova.Mapforce.IMFNode var72_create_attribute_qname;
            
            private Altova.Mapforce.IMFNode var73_create_attribute_qname;
            
            private Altova.Mapforce.IMFNode var74_create_attribute_qname;
            
            private Altova.Mapforce.IMFNode var75_create_attribute_qname;
            
            private Altova.Mapforce.IMFNode var76_create_attribute_qname;
            
            private Altova.Mapforce.IMFNode var77_create_attribute_qname;
            
            private Altova.Mapforce.IMFNode var78_create_attribute_qname;
            
            private Altova.Mapforce.IMFNode var79_create_attribute_qname;
            
            private Altova.Mapforce.IMFNode var80_create_attribute_qname;
            
            private Altova.Mapforce.IMFNode var81_create_attribute_qname;
            
            private Altova.Mapforce.IMFNode var82_create_attribute_qname;
            
            private Altova.Mapforce.IMFNode var83_create_attribute_qname;
            
            private Altova.Mapforce.IMFNode var84_create_attribute_qname;
            
            private Altova.Mapforce.IMFNode var85_create_attribute_qname;
            
            private Altova.Mapforce.IMFNode var86_create_attribute_qname;
            
            private Altova.Mapforce.IMFNode var87_create_attribute_qname;
            
            private Altova.Mapforce.IMFNode var88_create_attribute_qname;
            
            private Altova.Mapforce.IMFNode var89_create_attribute_qname;
            
            private Altova.Mapforce.IMFNode var90_create_attribute_qname;
            
            private Altova.Mapforce.IMFNode var91_create_attribute_qname;
            
            private Altova.Mapforce.IMFNode var92_create_attribute_qname;
            
            private Altova.Mapforce.IMFNode var93_create_attribute_qname;
            
            private Altova.Mapforce.IMFNode var94_create_attribute_qname;
            
            private Altova.Mapforce.IMFNode var95_create_attribute_qname;
            
            private Altova.Mapforce.IMFNode var96_create_attribute_qname;
            
            /// <summary>
            /// This is the last of the 96 node fields, which matches the third step passing exactly
            /// one name and 96 nodes.
            /// </summary>
            private Altova.Mapforce.IMFNode var97_create_attribute_qname;
        }
    }
}
