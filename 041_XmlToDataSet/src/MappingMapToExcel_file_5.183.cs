/*
 * Builds a fixed sequence of four XML items lazily, one item for each MoveNext call. The
 * enumerator of seq2126_seq_ reads its inputs through a closure object and yields, in order: an
 * attribute with the text value "OtherInfo", a prebuilt node passed through unchanged, and two
 * elements that share one name but take their children from different sequences. The first of
 * those elements gets its children from seq2127_seq_, which only captures a QName and 74 node
 * values in its constructor and hands them to a new enumerator on each GetEnumerator call. Child
 * sequences are constructed only when enumeration reaches the step that needs them.
 */
namespace XmlToDataSet
{

    public partial class MappingMapToExcel_file_5 : Altova.TraceProvider
    {

        private partial class seq2126_seq_ : System.Collections.IEnumerable
        {



            private partial class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                /// <summary>
                /// Runs a small state machine in which state names the next item to yield, 1 to 4,
                /// and 0 means finished. Each case sets the following state, builds its item,
                /// stores it in current, increments pos and returns true. Starting from state 1,
                /// four calls return true with pos going 1, 2, 3, 4, and a fifth call returns false
                /// with pos left at 4.
                /// </summary>
                public bool MoveNext()
                {
                    // For states 1 to 4 every case returns from inside the loop, so each call
                    // handles exactly one step and never loops back.
                    while (state != 0)
                    {
                        // The case order fixes the order of the yielded items, and the items are
                        // siblings in the content built from this sequence, so swapping cases
                        // changes the output.
                        switch (state)
                        {
                            // First item: an attribute named by the closure's var1_create_qname.
                            case 1:
                                // The state moves on before the item is built, so if
                                // CreateAttribute throws, a later MoveNext continues with case 2
                                // and this item is not produced.
                                state = 2;
                                // The literal "OtherInfo" is passed through Box before it is given
                                // to CreateAttribute as the attribute value.
                                current = Altova.Functions.Core.CreateAttribute(closure.var1_create_qname,Altova.Functions.Core.Box("OtherInfo"));
                                // pos counts the items returned so far and is what the enumerator
                                // reports as its position.
                                pos++;
                                return true;
                            // Second item: nothing new is created in this step.
                            case 2:
                                state = 3;
                                // The node held in var2_create_element_qname is yielded as the
                                // same object, so every enumeration of this sequence returns that
                                // one instance.
                                current = closure.var2_create_element_qname;
                                pos++;
                                return true;
                            // Third item: a new element whose content is produced lazily by
                            // seq2127_seq_.
                            case 3:
                                state = 4;
                                // The call passes 75 arguments. The closure's var4_create_qname
                                // fills the QName parameter, and var5 through var78 fill node
                                // parameters var2 through var75 in the same order. Adding or
                                // removing a field on either side shifts every later argument.
                                current = Altova.Functions.Core.CreateElement(closure.var3_create_qname,new seq2127_seq_(closure.var4_create_qname,closure.var5_create_attribute_qname,closure.var6_create_attribute_qname,closure.var7_create_attribute_qname,closure.var8_create_attribute_qname,closure.var9_create_attribute_qname,closure.var10_create_attribute_qname,closure.var11_create_attribute_qname,closure.var12_create_attribute_qname,closure.var13_create_attribute_qname,closure.var14_create_attribute_qname,closure.var15_create_attribute_qname,closure.var16_create_attribute_qname,closure.var17_create_attribute_qname,closure.var18_create_attribute_qname,closure.var19_create_attribute_qname,closure.var20_create_attribute_qname,closure.var21_create_attribute_qname,closure.var22_create_attribute_qname,closure.var23_create_attribute_qname,closure.var24_create_attribute_qname,closure.var25_create_attribute_qname,closure.var26_create_attribute_qname,closure.var27_create_attribute_qname,closure.var28_create_attribute_qname,closure.var29_create_attribute_qname,closure.var30_create_attribute_qname,closure.var31_create_attribute_qname,closure.var32_create_attribute_qname,closure.var33_create_attribute_qname,closure.var34_create_attribute_qname,closure.var35_create_attribute_qname,closure.var36_create_attribute_qname,closure.var37_create_attribute_qname,closure.var38_create_attribute_qname,closure.var39_create_attribute_qname,closure.var40_create_attribute_qname,closure.var41_create_attribute_qname,closure.var42_create_attribute_qname,closure.var43_create_attribute_qname,closure.var44_create_attribute_qname,closure.var45_create_attribute_qname,closure.var46_create_attribute_qname,closure.var47_create_attribute_qname,closure.var48_create_attribute_qname,closure.var49_create_attribute_qname,closure.var50_create_attribute_qname,closure.var51_create_attribute_qname,closure.var52_create_attribute_qname,closure.var53_create_attribute_qname,closure.var54_create_attribute_qname,closure.var55_create_attribute_qname,closure.var56_create_attribute_qname,closure.var57_create_attribute_qname,closure.var58_create_attribute_qname,closure.var59_create_attribute_qname,closure.var60_create_attribute_qname,closure.var61_create_attribute_qname,closure.var62_create_attribute_qname,closure.var63_create_attribute_qname,closure.var64_create_attribute_qname,closure.var65_create_attribute_qname,closure.var66_create_attribute_qname,closure.var67_create_attribute_qname,closure.var68_create_attribute_qname,closure.var69_create_attribute_qname,closure.var70_create_attribute_qname,closure.var71_create_attribute_qname,closure.var72_create_attribute_qname,closure.var73_create_attribute_qname,closure.var74_create_attribute_qname,closure.var75_create_attribute_qname,closure.var76_create_attribute_qname,closure.var77_create_attribute_qname,closure.var78_create_attribute_qname));
                                pos++;
                                return true;
                            // Fourth and last item.
                            case 4:
                                // Setting state to 0 here makes the next call skip the loop and
                                // return false.
                                state = 0;
                                // This element has the same name, var3_create_qname, but takes its
                                // children from seq2201_join. That call puts
                                // var79_filter_elements_qname first, lists var6 before var5 and
                                // inserts var80_create_qname after var8. Its argument order
                                // therefore does not match the seq2127_seq_ call above, and each
                                // call must be checked against its own constructor when edited.
                                current = Altova.Functions.Core.CreateElement(closure.var3_create_qname,new seq2201_join(closure.var79_filter_elements_qname,closure.var4_create_qname,closure.var6_create_attribute_qname,closure.var5_create_attribute_qname,closure.var7_create_attribute_qname,closure.var8_create_attribute_qname,closure.var80_create_qname,closure.var9_create_attribute_qname,closure.var10_create_attribute_qname,closure.var11_create_attribute_qname,closure.var12_create_attribute_qname,closure.var13_create_attribute_qname,closure.var14_create_attribute_qname,closure.var15_create_attribute_qname,closure.var16_create_attribute_qname,closure.var17_create_attribute_qname,closure.var18_create_attribute_qname,closure.var19_create_attribute_qname,closure.var20_create_attribute_qname,closure.var21_create_attribute_qname,closure.var22_create_attribute_qname,closure.var23_create_attribute_qname,closure.var24_create_attribute_qname,closure.var25_create_attribute_qname,closure.var26_create_attribute_qname,closure.var27_create_attribute_qname,closure.var28_create_attribute_qname,closure.var29_create_attribute_qname,closure.var30_create_attribute_qname,closure.var31_create_attribute_qname,closure.var32_create_attribute_qname,closure.var33_create_attribute_qname,closure.var34_create_attribute_qname,closure.var35_create_attribute_qname,closure.var36_create_attribute_qname,closure.var37_create_attribute_qname,closure.var38_create_attribute_qname,closure.var39_create_attribute_qname,closure.var40_create_attribute_qname,closure.var41_create_attribute_qname,closure.var42_create_attribute_qname,closure.var43_create_attribute_qname,closure.var44_create_attribute_qname,closure.var45_create_attribute_qname,closure.var46_create_attribute_qname,closure.var47_create_attribute_qname,closure.var48_create_attribute_qname,closure.var49_create_attribute_qname,closure.var50_create_attribute_qname,closure.var51_create_attribute_qname,closure.var52_create_attribute_qname,closure.var53_create_attribute_qname,closure.var54_create_attribute_qname,closure.var55_create_attribute_qname,closure.var56_create_attribute_qname,closure.var57_create_attribute_qname,closure.var58_create_attribute_qname,closure.var59_create_attribute_qname,closure.var60_create_attribute_qname,closure.var61_create_attribute_qname,closure.var62_create_attribute_qname,closure.var63_create_attribute_qname,closure.var64_create_attribute_qname,closure.var65_create_attribute_qname,closure.var66_create_attribute_qname,closure.var67_create_attribute_qname,closure.var68_create_attribute_qname,closure.var69_create_attribute_qname,closure.var70_create_attribute_qname,closure.var71_create_attribute_qname,closure.var72_create_attribute_qname,closure.var73_create_attribute_qname,closure.var74_create_attribute_qname,closure.var75_create_attribute_qname,closure.var76_create_attribute_qname,closure.var77_create_attribute_qname,closure.var78_create_attribute_qname));
                                pos++;
                                return true;
                        }
                    }
                    // Reached once state is 0. The sequence stays ended on later calls, and
                    // current still holds the fourth item because it is not cleared.
                    return false;
                }

                /// <summary>
                /// The enumerator holds no resources here, so disposing does nothing and leaves
                /// state and pos unchanged.
                /// </summary>
                public void Dispose()
                {
                }
            }



        }


        private partial class seq2127_seq_ : System.Collections.IEnumerable
        {
            /// <summary>
            /// The only QName among the captured values. In the seq2126_seq_ call it receives the
            /// closure's var4_create_qname.
            /// </summary>
            private Altova.Types.QName var1_create_qname;
            /// <summary>
            /// First of 74 node fields, var2 through var75. In the code shown, each one is set only
            /// by the constructor.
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
            /// <summary>
            /// Last node field. With var1_create_qname this makes 75 fields, one for each
            /// constructor parameter, in the same order.
            /// </summary>
            private Altova.Mapforce.IMFNode var75_create_attribute_qname;

            /// <summary>
            /// Stores its arguments in fields so the enumerator can read them later through its
            /// closure reference. Nothing is checked, so a null argument is kept as null. Because
            /// the node parameters are interface references, the sequence shares the node objects
            /// it was given rather than holding copies.
            /// </summary>
            public seq2127_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var12_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var14_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname, Altova.Mapforce.IMFNode var16_create_attribute_qname, Altova.Mapforce.IMFNode var17_create_attribute_qname, Altova.Mapforce.IMFNode var18_create_attribute_qname, Altova.Mapforce.IMFNode var19_create_attribute_qname, Altova.Mapforce.IMFNode var20_create_attribute_qname, Altova.Mapforce.IMFNode var21_create_attribute_qname, Altova.Mapforce.IMFNode var22_create_attribute_qname, Altova.Mapforce.IMFNode var23_create_attribute_qname, Altova.Mapforce.IMFNode var24_create_attribute_qname, Altova.Mapforce.IMFNode var25_create_attribute_qname, Altova.Mapforce.IMFNode var26_create_attribute_qname, Altova.Mapforce.IMFNode var27_create_attribute_qname, Altova.Mapforce.IMFNode var28_create_attribute_qname, Altova.Mapforce.IMFNode var29_create_attribute_qname, Altova.Mapforce.IMFNode var30_create_attribute_qname, Altova.Mapforce.IMFNode var31_create_attribute_qname, Altova.Mapforce.IMFNode var32_create_attribute_qname, Altova.Mapforce.IMFNode var33_create_attribute_qname, Altova.Mapforce.IMFNode var34_create_attribute_qname, Altova.Mapforce.IMFNode var35_create_attribute_qname, Altova.Mapforce.IMFNode var36_create_attribute_qname, Altova.Mapforce.IMFNode var37_create_attribute_qname, Altova.Mapforce.IMFNode var38_create_attribute_qname, Altova.Mapforce.IMFNode var39_create_attribute_qname, Altova.Mapforce.IMFNode var40_create_attribute_qname, Altova.Mapforce.IMFNode var41_create_attribute_qname, Altova.Mapforce.IMFNode var42_create_attribute_qname, Altova.Mapforce.IMFNode var43_create_attribute_qname, Altova.Mapforce.IMFNode var44_create_attribute_qname, Altova.Mapforce.IMFNode var45_create_attribute_qname, Altova.Mapforce.IMFNode var46_create_attribute_qname, Altova.Mapforce.IMFNode var47_create_attribute_qname, Altova.Mapforce.IMFNode var48_create_attribute_qname, Altova.Mapforce.IMFNode var49_create_attribute_qname, Altova.Mapforce.IMFNode var50_create_attribute_qname, Altova.Mapforce.IMFNode var51_create_attribute_qname, Altova.Mapforce.IMFNode var52_create_attribute_qname, Altova.Mapforce.IMFNode var53_create_attribute_qname, Altova.Mapforce.IMFNode var54_create_attribute_qname, Altova.Mapforce.IMFNode var55_create_attribute_qname, Altova.Mapforce.IMFNode var56_create_attribute_qname, Altova.Mapforce.IMFNode var57_create_attribute_qname, Altova.Mapforce.IMFNode var58_create_attribute_qname, Altova.Mapforce.IMFNode var59_create_attribute_qname, Altova.Mapforce.IMFNode var60_create_attribute_qname, Altova.Mapforce.IMFNode var61_create_attribute_qname, Altova.Mapforce.IMFNode var62_create_attribute_qname, Altova.Mapforce.IMFNode var63_create_attribute_qname, Altova.Mapforce.IMFNode var64_create_attribute_qname, Altova.Mapforce.IMFNode var65_create_attribute_qname, Altova.Mapforce.IMFNode var66_create_attribute_qname, Altova.Mapforce.IMFNode var67_create_attribute_qname, Altova.Mapforce.IMFNode var68_create_attribute_qname, Altova.Mapforce.IMFNode var69_create_attribute_qname, Altova.Mapforce.IMFNode var70_create_attribute_qname, Altova.Mapforce.IMFNode var71_create_attribute_qname, Altova.Mapforce.IMFNode var72_create_attribute_qname, Altova.Mapforce.IMFNode var73_create_attribute_qname, Altova.Mapforce.IMFNode var74_create_attribute_qname, Altova.Mapforce.IMFNode var75_create_attribute_qname)
            {
                // Parameters and fields have the same names, so the this. prefix is needed.
                // Without it, each line would assign a parameter to itself and leave the field at
                // its default.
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
                this.var74_create_attribute_qname = var74_create_attribute_qname;
                this.var75_create_attribute_qname = var75_create_attribute_qname;
            }

            /// <summary>
            /// Each call creates a new enumerator bound to this instance. Separate or repeated
            /// enumerations therefore keep their own state and position and do not disturb each
            /// other.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator()
            {
                // The enumerator receives the sequence itself rather than copies of its fields,
                // and reads the captured values from it when it needs them.
                return new Enumerator(this);
            }

            private partial class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                /// <summary>
                /// The most recently produced item. It stays null until a value is stored and is
                /// returned unchanged by Current.
                /// </summary>
                private object current;
                /// <summary>
                /// The number of items yielded so far. Position reports it and Reset sets it back
                /// to 0.
                /// </summary>
                private int pos;
                /// <summary>
                /// The owning sequence, from which the captured name and nodes are read while
                /// enumerating.
                /// </summary>
                private MappingMapToExcel_file_5.seq2127_seq_ closure;

                /// <summary>
                /// Starts at 1 so the first MoveNext takes the first step. In the MoveNext pattern
                /// shown for seq2126_seq_, the value 0 means the sequence has ended.
                /// </summary>
                private int state = 1;

                /// <summary>
                /// Keeps a reference to the sequence rather than copying its 75 values, so creating
                /// an enumerator costs one field assignment.
                /// </summary>
                public Enumerator(MappingMapToExcel_file_5.seq2127_seq_ closure)
                {
                    this.closure = closure;
                }

                /// <summary>
                /// Sets state to 0, the value the MoveNext pattern above treats as finished, not
                /// the initial 1 the field starts with. pos is cleared, but current keeps its last
                /// value. To enumerate from the start again, get a new enumerator from
                /// GetEnumerator.
                /// </summary>
                public void Reset()
                {
                    state = 0;
                    pos = 0;
                }

                /// <summary>
                /// Returns pos unchanged; it is 0 for a new enumerator and again after Reset.
                /// </summary>
                public int Position
                {
                    get
                    {
                        return pos;
                    }
                }

                /// <summary>
                /// Returns the stored item without advancing, so repeated reads between MoveNext
                /// calls give the same object.
                /// </summary>
                public object Current
                {
                    get
                    {
                        return current;
                    }
                }
            }



        }

    }


}
