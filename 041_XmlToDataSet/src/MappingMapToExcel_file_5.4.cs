/*
 * Holds two sequence types nested in the mapping class, and each gives out its values through its
 * own Enumerator that tracks progress with a state number, a position counter and the current
 * item. The enumerator of seq23_seq_ yields three values in a fixed order: two values read from
 * its closure, then a fixed string, and after that it reports the end. seq24_join is a closure
 * whose constructor captures many qualified names, nodes and one sequence into fields. Each call
 * to its GetEnumerator builds a fresh Enumerator that reaches those fields through a reference
 * back to the object. That enumerator keeps the per-run state: the current item, a position count,
 * a state that starts at 1, and a set of inner enumerators whose numbers fill the gaps in the
 * closure's field numbering.
 */
namespace XmlToDataSet {
    using System.Collections;
    using System.Web;
    using Altova.Mapforce;
    
    public partial class MappingMapToExcel_file_5 : Altova.TraceProvider {
        #region Main
        private partial class seq23_seq_ : System.Collections.IEnumerable {
            private partial class Enumerator : IMFEnumerator {
                /// <summary>
                /// Returns whatever the last successful MoveNext stored. MoveNext does not clear it
                /// at the end, so after MoveNext returns false, Current still holds the final item,
                /// the fixed string.
                /// </summary>
                public object Current { 
                    get { return current; }
                }
                
                /// <summary>
                /// Works as a small state machine: each state stores one value in current, sets the
                /// next state, adds one to pos and returns true. Traced from state 1: the first
                /// call yields closure.var1_create_attribute_qname, the second yields
                /// closure.var2_create_attribute_qname, the third yields the fixed string and sets
                /// state to 0, and the fourth returns false. Over a full run pos goes up by 3, and
                /// every later call keeps returning false because nothing moves state away from 0.
                /// </summary>
                public bool MoveNext() {
                    // The loop condition only checks for the end marker. Every case returns from
                    // inside the loop, so at most one case runs per call.
                    while (state != 0) {
                        switch (state) {
                            // The value is read from the closure when this step runs, not when the
                            // enumerator was created, so a change to the closure's field made
                            // before the first MoveNext shows up in the output.
                            case 1: {
                                state = 2;
                                current = closure.var1_create_attribute_qname;
                                ++pos;
                                return true;
                            }
                            // The second item is also read from the closure at call time. Reaching
                            // this case depends on state 1 having run first, which is what sets
                            // state to 2.
                            case 2: {
                                state = 3;
                                current = closure.var2_create_attribute_qname;
                                ++pos;
                                return true;
                            }
                            // The last state. Here, unlike the earlier states, the value is a
                            // constant and not a closure field.
                            case 3: {
                                // State becomes 0 before this call returns, so this call still
                                // yields an item and returns true, and the next call skips the
                                // loop and returns false.
                                state = 0; // end
                                // The third item is the same fixed text on every run, because
                                // nothing from the closure affects it. Changing this literal
                                // changes the last item of every enumeration.
                                current = "ExcessAmtOverDebPL";
                                ++pos;
                                return true;
                            }
                        }
                    }
                    // Reached only when state is 0 on entry. It leaves current and pos alone, so
                    // Position keeps the number of items yielded so far.
                    return false;
                }
                
                /// <summary>
                /// Has nothing to release, so disposing changes no field. A MoveNext called after
                /// Dispose carries on from the current state.
                /// </summary>
                public void Dispose() {
                }
            }
        }
        
        private partial class seq24_join : System.Collections.IEnumerable {
            /// <summary>
            /// The constructor copies each of its arguments into the field of the same name. The
            /// Enumerator keeps a reference to this object so that its steps can reach these
            /// values. Fields of the QName type hold qualified names, and the IMFNode fields hold
            /// nodes.
            /// </summary>
            Altova.Types.QName var1_create_qname;
            Altova.Types.QName var2_create_qname;
            /// <summary>
            /// The first node-typed field. In this list, element nodes and attribute nodes appear
            /// in the same order as the constructor parameters.
            /// </summary>
            IMFNode var3_create_element_qname;
            Altova.Types.QName var4_create_qname;
            Altova.Types.QName var5_create_qname;
            /// <summary>
            /// Starts a long run of attribute nodes, each stored without any check, so a null
            /// argument is kept as null until something reads it.
            /// </summary>
            IMFNode var6_create_attribute_qname;
            IMFNode var7_create_attribute_qname;
            IMFNode var8_create_attribute_qname;
            IMFNode var9_create_attribute_qname;
            IMFNode var10_create_attribute_qname;
            IMFNode var11_create_attribute_qname;
            IMFNode var12_create_attribute_qname;
            IMFNode var13_create_attribute_qname;
            IMFNode var14_create_attribute_qname;
            IMFNode var15_create_attribute_qname;
            IMFNode var16_create_attribute_qname;
            IMFNode var17_create_attribute_qname;
            IMFNode var18_create_attribute_qname;
            IMFNode var19_create_attribute_qname;
            IMFNode var20_create_attribute_qname;
            IMFNode var21_create_attribute_qname;
            IMFNode var22_create_attribute_qname;
            IMFNode var23_create_attribute_qname;
            IMFNode var24_create_attribute_qname;
            IMFNode var25_create_attribute_qname;
            IMFNode var26_create_attribute_qname;
            IMFNode var27_create_attribute_qname;
            IMFNode var28_create_attribute_qname;
            IMFNode var29_create_attribute_qname;
            IMFNode var30_create_attribute_qname;
            IMFNode var31_create_attribute_qname;
            /// <summary>
            /// The only sequence-typed field among the captured values. It is kept as the
            /// IEnumerable object itself, so getting its items takes a call to its GetEnumerator.
            /// </summary>
            System.Collections.IEnumerable var32_filter_elements_qname;
            /// <summary>
            /// A name captured after the sequence. The numbering runs straight on from 32 to 33,
            /// which shows that names, nodes and the sequence share one numbering.
            /// </summary>
            Altova.Types.QName var33_create_qname;
            IMFNode var34_create_attribute_qname;
            IMFNode var35_create_attribute_qname;
            IMFNode var36_create_attribute_qname;
            IMFNode var37_create_attribute_qname;
            IMFNode var38_create_attribute_qname;
            IMFNode var39_create_attribute_qname;
            IMFNode var40_create_attribute_qname;
            IMFNode var41_create_attribute_qname;
            IMFNode var42_create_attribute_qname;
            IMFNode var43_create_attribute_qname;
            IMFNode var44_create_attribute_qname;
            IMFNode var45_create_attribute_qname;
            IMFNode var46_create_attribute_qname;
            IMFNode var47_create_attribute_qname;
            IMFNode var48_create_attribute_qname;
            IMFNode var49_create_attribute_qname;
            IMFNode var50_create_attribute_qname;
            IMFNode var51_create_attribute_qname;
            IMFNode var52_create_attribute_qname;
            IMFNode var53_create_attribute_qname;
            IMFNode var54_create_attribute_qname;
            IMFNode var55_create_attribute_qname;
            IMFNode var56_create_attribute_qname;
            IMFNode var57_create_attribute_qname;
            IMFNode var58_create_attribute_qname;
            IMFNode var59_create_attribute_qname;
            IMFNode var60_create_attribute_qname;
            IMFNode var61_create_attribute_qname;
            IMFNode var62_create_attribute_qname;
            IMFNode var63_create_attribute_qname;
            IMFNode var64_create_attribute_qname;
            /// <summary>
            /// The numbering skips 65 to 67 here. Those numbers belong to filter enumerators that
            /// are fields of Enumerator and not of this closure.
            /// </summary>
            IMFNode var68_create_element_qname;
            IMFNode var69_create_element_qname;
            IMFNode var70_create_attribute_qname;
            IMFNode var71_create_attribute_qname;
            IMFNode var72_create_attribute_qname;
            IMFNode var73_create_attribute_qname;
            IMFNode var74_create_attribute_qname;
            IMFNode var75_create_attribute_qname;
            IMFNode var76_create_attribute_qname;
            IMFNode var77_create_attribute_qname;
            IMFNode var78_create_attribute_qname;
            IMFNode var79_create_attribute_qname;
            IMFNode var80_create_attribute_qname;
            IMFNode var81_create_attribute_qname;
            IMFNode var82_create_attribute_qname;
            IMFNode var83_create_attribute_qname;
            IMFNode var84_create_attribute_qname;
            IMFNode var85_create_attribute_qname;
            IMFNode var86_create_attribute_qname;
            IMFNode var87_create_attribute_qname;
            IMFNode var88_create_attribute_qname;
            IMFNode var89_create_attribute_qname;
            IMFNode var90_create_attribute_qname;
            IMFNode var91_create_attribute_qname;
            IMFNode var92_create_attribute_qname;
            IMFNode var93_create_attribute_qname;
            IMFNode var94_create_attribute_qname;
            IMFNode var95_create_attribute_qname;
            IMFNode var96_create_attribute_qname;
            IMFNode var97_create_attribute_qname;
            IMFNode var98_create_attribute_qname;
            IMFNode var99_create_attribute_qname;
            IMFNode var100_create_attribute_qname;
            IMFNode var101_create_attribute_qname;
            IMFNode var102_create_attribute_qname;
            IMFNode var103_create_attribute_qname;
            IMFNode var104_create_attribute_qname;
            IMFNode var105_create_attribute_qname;
            /// <summary>
            /// Numbers 106 and 107 are skipped here, and both show up as filter enumerators in
            /// Enumerator.
            /// </summary>
            IMFNode var108_create_element_qname;
            IMFNode var109_create_element_qname;
            IMFNode var110_create_element_qname;
            IMFNode var111_create_element_qname;
            /// <summary>
            /// Number 112 is skipped. Enumerator uses it for var112_filter_elements_qname, which is
            /// the only inner enumerator with that name form.
            /// </summary>
            IMFNode var113_create_attribute_qname;
            IMFNode var114_create_attribute_qname;
            IMFNode var115_create_attribute_qname;
            /// <summary>
            /// Numbers 116 to 131 are skipped. They are the filter enumerators declared in
            /// Enumerator, and after them the closure continues with element nodes up to 145.
            /// </summary>
            IMFNode var132_create_element_qname;
            IMFNode var133_create_element_qname;
            IMFNode var134_create_element_qname;
            IMFNode var135_create_element_qname;
            IMFNode var136_create_element_qname;
            IMFNode var137_create_element_qname;
            IMFNode var138_create_element_qname;
            IMFNode var139_create_element_qname;
            IMFNode var140_create_element_qname;
            IMFNode var141_create_element_qname;
            IMFNode var142_create_element_qname;
            IMFNode var143_create_element_qname;
            IMFNode var144_create_element_qname;
            IMFNode var145_create_element_qname;
            
            /// <summary>
            /// The parameter list matches the fields one to one and in the same order, and the body
            /// only assigns. Callers pass every value by position, and many neighbouring parameters
            /// share the IMFNode type, so swapping two arguments still compiles and silently wires
            /// the wrong node to a field. Adding a captured value needs a new field, a new
            /// parameter in the matching place, an assignment, and an update at every call site.
            /// </summary>
            public seq24_join(Altova.Types.QName var1_create_qname, Altova.Types.QName var2_create_qname, IMFNode var3_create_element_qname, Altova.Types.QName var4_create_qname, Altova.Types.QName var5_create_qname, IMFNode var6_create_attribute_qname, IMFNode var7_create_attribute_qname, IMFNode var8_create_attribute_qname, IMFNode var9_create_attribute_qname, IMFNode var10_create_attribute_qname, IMFNode var11_create_attribute_qname, IMFNode var12_create_attribute_qname, IMFNode var13_create_attribute_qname, IMFNode var14_create_attribute_qname, IMFNode var15_create_attribute_qname, IMFNode var16_create_attribute_qname, IMFNode var17_create_attribute_qname, IMFNode var18_create_attribute_qname, IMFNode var19_create_attribute_qname, IMFNode var20_create_attribute_qname, IMFNode var21_create_attribute_qname, IMFNode var22_create_attribute_qname, IMFNode var23_create_attribute_qname, IMFNode var24_create_attribute_qname, IMFNode var25_create_attribute_qname, IMFNode var26_create_attribute_qname, IMFNode var27_create_attribute_qname, IMFNode var28_create_attribute_qname, IMFNode var29_create_attribute_qname, IMFNode var30_create_attribute_qname, IMFNode var31_create_attribute_qname, System.Collections.IEnumerable var32_filter_elements_qname, Altova.Types.QName var33_create_qname, IMFNode var34_create_attribute_qname, IMFNode var35_create_attribute_qname, IMFNode var36_create_attribute_qname, IMFNode var37_create_attribute_qname, IMFNode var38_create_attribute_qname, IMFNode var39_create_attribute_qname, IMFNode var40_create_attribute_qname, IMFNode var41_create_attribute_qname, IMFNode var42_create_attribute_qname, IMFNode var43_create_attribute_qname, IMFNode var44_create_attribute_qname, IMFNode var45_create_attribute_qname, IMFNode var46_create_attribute_qname, IMFNode var47_create_attribute_qname, IMFNode var48_create_attribute_qname, IMFNode var49_create_attribute_qname, IMFNode var50_create_attribute_qname, IMFNode var51_create_attribute_qname, IMFNode var52_create_attribute_qname, IMFNode var53_create_attribute_qname, IMFNode var54_create_attribute_qname, IMFNode var55_create_attribute_qname, IMFNode var56_create_attribute_qname, IMFNode var57_create_attribute_qname, IMFNode var58_create_attribute_qname, IMFNode var59_create_attribute_qname, IMFNode var60_create_attribute_qname, IMFNode var61_create_attribute_qname, IMFNode var62_create_attribute_qname, IMFNode var63_create_attribute_qname, IMFNode var64_create_attribute_qname, IMFNode var68_create_element_qname, IMFNode var69_create_element_qname, IMFNode var70_create_attribute_qname, IMFNode var71_create_attribute_qname, IMFNode var72_create_attribute_qname, IMFNode var73_create_attribute_qname, IMFNode var74_create_attribute_qname, IMFNode var75_create_attribute_qname, IMFNode var76_create_attribute_qname, IMFNode var77_create_attribute_qname, IMFNode var78_create_attribute_qname, IMFNode var79_create_attribute_qname, IMFNode var80_create_attribute_qname, IMFNode var81_create_attribute_qname, IMFNode var82_create_attribute_qname, IMFNode var83_create_attribute_qname, IMFNode var84_create_attribute_qname, IMFNode var85_create_attribute_qname, IMFNode var86_create_attribute_qname, IMFNode var87_create_attribute_qname, IMFNode var88_create_attribute_qname, IMFNode var89_create_attribute_qname, IMFNode var90_create_attribute_qname, IMFNode var91_create_attribute_qname, IMFNode var92_create_attribute_qname, IMFNode var93_create_attribute_qname, IMFNode var94_create_attribute_qname, IMFNode var95_create_attribute_qname, IMFNode var96_create_attribute_qname, IMFNode var97_create_attribute_qname, IMFNode var98_create_attribute_qname, IMFNode var99_create_attribute_qname, IMFNode var100_create_attribute_qname, IMFNode var101_create_attribute_qname, IMFNode var102_create_attribute_qname, IMFNode var103_create_attribute_qname, IMFNode var104_create_attribute_qname, IMFNode var105_create_attribute_qname, IMFNode var108_create_element_qname, IMFNode var109_create_element_qname, IMFNode var110_create_element_qname, IMFNode var111_create_element_qname, IMFNode var113_create_attribute_qname, IMFNode var114_create_attribute_qname, IMFNode var115_create_attribute_qname, IMFNode var132_create_element_qname, IMFNode var133_create_element_qname, IMFNode var134_create_element_qname, IMFNode var135_create_element_qname, IMFNode var136_create_element_qname, IMFNode var137_create_element_qname, IMFNode var138_create_element_qname, IMFNode var139_create_element_qname, IMFNode var140_create_element_qname, IMFNode var141_create_element_qname, IMFNode var142_create_element_qname, IMFNode var143_create_element_qname, IMFNode var144_create_element_qname, IMFNode var145_create_element_qname) {
                this.var1_create_qname = var1_create_qname;
                this.var2_create_qname = var2_create_qname;
                this.var3_create_element_qname = var3_create_element_qname;
                this.var4_create_qname = var4_create_qname;
                this.var5_create_qname = var5_create_qname;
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
                this.var32_filter_elements_qname = var32_filter_elements_qname;
                this.var33_create_qname = var33_create_qname;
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
                this.var68_create_element_qname = var68_create_element_qname;
                this.var69_create_element_qname = var69_create_element_qname;
                this.var70_create_attribute_qname = var70_create_attribute_qname;
                this.var71_create_attribute_qname = var71_create_attribute_qname;
                this.var72_create_attribute_qname = var72_create_attribute_qname;
                this.var73_create_attribute_qname = var73_create_attribute_qname;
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
                this.var100_create_attribute_qname = var100_create_attribute_qname;
                this.var101_create_attribute_qname = var101_create_attribute_qname;
                this.var102_create_attribute_qname = var102_create_attribute_qname;
                this.var103_create_attribute_qname = var103_create_attribute_qname;
                this.var104_create_attribute_qname = var104_create_attribute_qname;
                this.var105_create_attribute_qname = var105_create_attribute_qname;
                this.var108_create_element_qname = var108_create_element_qname;
                this.var109_create_element_qname = var109_create_element_qname;
                this.var110_create_element_qname = var110_create_element_qname;
                this.var111_create_element_qname = var111_create_element_qname;
                this.var113_create_attribute_qname = var113_create_attribute_qname;
                this.var114_create_attribute_qname = var114_create_attribute_qname;
                this.var115_create_attribute_qname = var115_create_attribute_qname;
                this.var132_create_element_qname = var132_create_element_qname;
                this.var133_create_element_qname = var133_create_element_qname;
                this.var134_create_element_qname = var134_create_element_qname;
                this.var135_create_element_qname = var135_create_element_qname;
                this.var136_create_element_qname = var136_create_element_qname;
                this.var137_create_element_qname = var137_create_element_qname;
                this.var138_create_element_qname = var138_create_element_qname;
                this.var139_create_element_qname = var139_create_element_qname;
                this.var140_create_element_qname = var140_create_element_qname;
                this.var141_create_element_qname = var141_create_element_qname;
                this.var142_create_element_qname = var142_create_element_qname;
                this.var143_create_element_qname = var143_create_element_qname;
                this.var144_create_element_qname = var144_create_element_qname;
                this.var145_create_element_qname = var145_create_element_qname;
            }
            
            /// <summary>
            /// Builds a new Enumerator on each call. Every enumeration therefore has its own state,
            /// position and inner enumerators while sharing this object's captured values, so two
            /// loops over the same seq24_join do not disturb each other's progress.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            
            private partial class Enumerator : IMFEnumerator {
                /// <summary>
                /// Null until a value is first stored, because an object field defaults to null.
                /// Current returns it as is.
                /// </summary>
                object current;
                /// <summary>
                /// Starts at 0 by default and is exposed through Position. Reset sets it back to 0.
                /// </summary>
                int pos;
                /// <summary>
                /// The back reference to the seq24_join whose values this run reads. It is set once
                /// in the constructor, so later changes to that object's fields are visible to the
                /// enumerator.
                /// </summary>
                seq24_join closure;
                /// <summary>
                /// Inner enumerators are kept as fields and not as locals so their position
                /// survives from one MoveNext call to the next. Each one is null until it is
                /// assigned.
                /// </summary>
                System.Collections.IEnumerator var65_filter;
                System.Collections.IEnumerator var66_filter;
                System.Collections.IEnumerator var67_filter;
                System.Collections.IEnumerator var106_filter;
                System.Collections.IEnumerator var107_filter;
                /// <summary>
                /// Named after an element filter and not a plain filter. Its number, 112, sits
                /// between closure fields 111 and 113.
                /// </summary>
                System.Collections.IEnumerator var112_filter_elements_qname;
                System.Collections.IEnumerator var116_filter;
                System.Collections.IEnumerator var117_filter;
                System.Collections.IEnumerator var118_filter;
                System.Collections.IEnumerator var119_filter;
                System.Collections.IEnumerator var120_filter;
                System.Collections.IEnumerator var121_filter;
                System.Collections.IEnumerator var122_filter;
                System.Collections.IEnumerator var123_filter;
                System.Collections.IEnumerator var124_filter;
                System.Collections.IEnumerator var125_filter;
                System.Collections.IEnumerator var126_filter;
                System.Collections.IEnumerator var127_filter;
                System.Collections.IEnumerator var128_filter;
                System.Collections.IEnumerator var129_filter;
                System.Collections.IEnumerator var130_filter;
                System.Collections.IEnumerator var131_filter;
                /// <summary>
                /// The numbers continue past the last closure field, 145, and run from 146 up to
                /// 156.
                /// </summary>
                System.Collections.IEnumerator var146_filter;
                System.Collections.IEnumerator var147_filter;
                System.Collections.IEnumerator var148_filter;
                System.Collections.IEnumerator var149_filter;
                System.Collections.IEnumerator var150_filter;
                System.Collections.IEnumerator var151_filter;
                System.Collections.IEnumerator var152_filter;
                System.Collections.IEnumerator var153_filter;
                System.Collections.IEnumerator var154_filter;
                System.Collections.IEnumerator var155_filter;
                System.Collections.IEnumerator var156_filter;
                /// <summary>
                /// The only field here with an explicit initializer, so every new enumerator begins
                /// in state 1. In the seq23_seq_ enumerator, state 0 marks the end of the sequence.
                /// </summary>
                int state = 1;
                
                /// <summary>
                /// Stores only the closure. pos is 0, current is null, and every inner enumerator
                /// is null until the state machine assigns them. A null closure would be stored and
                /// would cause a NullReferenceException when first read.
                /// </summary>
                public Enumerator(seq24_join closure) {
                    this.closure = closure;
                }
                
                /// <summary>
                /// Sets state and pos to 0. current and all the inner filter enumerators keep their
                /// values.
                /// </summary>
                public void Reset() {
                    state = 0;
                    pos = 0;
                }
                
                /// <summary>
                /// Reports pos, the running count kept by the enumerator. It is 0 for a fresh
                /// enumerator and after Reset.
                /// </summary>
                public int Position {
                    get { return pos; }
                }
                
                /// <summary>
                /// Returns the last stored item, or null before any item has been stored. Reset
                /// does not clear it.
                /// </summary>
                public object Current {
                    get { return current; }
                }
            }
        }
        #endregion
    }
}
