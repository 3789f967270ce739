/*
 * Builds a fixed, ordered run of XML content one item per step: an attribute whose value is the
 * text BalanceSheet, a node that already exists, and then two elements that share one name and get
 * their children from other sequence objects. The outer enumerator walks states 1 to 4, then moves
 * to state 0, where it reports the end. It reads everything it needs through its closure
 * reference. seq1774_seq_ receives one QName and 68 nodes from that closure, shifted by three
 * places, so its var1 is the closure's var4 and its var2 to var69 are the closure's var5 to var72.
 * Each enumerator keeps its own state and pos, while all of them share their parent's stored
 * values. A caller must call MoveNext and see true before Current holds the item for that step.
 */
using System.Collections;
using System.Collections.Generic;
using System.Web;
using System.Web.Services;

using Altova.Mapforce;

namespace XmlToDataSet
{
    public partial class MappingMapToExcel_file_5 : Altova.TraceProvider
    {
        #region Mapping Designer generated variables - do not modify
        private partial class seq1773_seq_: IEnumerable
        {
            private partial class Enumerator: IMFEnumerator
            {
                /// <summary>
                /// Each call moves exactly one step through a fixed path, 1 to 2 to 3 to 4 to 0. A
                /// fresh enumerator therefore returns true four times and false from the fifth call
                /// on. The item for a step is left in current, so Current is only meaningful after
                /// a call that returned true.
                /// </summary>
                public bool MoveNext()
                {
                    // state says which item comes next, not which item was last returned. Each
                    // case sets state to its successor before it builds the item.
                    switch(state)
                    {
                        // State 0 is the end. It returns false without touching current or pos, so
                        // further calls keep returning false, Current keeps the last element, and
                        // Position stays at 4.
                        case 0:
                            return false;
                        // State 1 is where a new enumerator starts.
                        case 1:
                            state = 2;
                            // The attribute's name comes from the closure's var1 QName. The
                            // literal text is boxed before the call because Core.CreateAttribute
                            // takes its value as an object rather than a string.
                            current = Altova.Functions.Core.CreateAttribute(closure.var1_create_qname, Altova.Functions.Core.Box(@"BalanceSheet"));
                            // pos counts the items handed out, so Position is 1 after this step
                            // and 4 after the last one.
                            pos++;
                            break;
                        // This step creates nothing new. It hands out the node already held in the
                        // closure's var2 as the second item.
                        case 2:
                            state = 3;
                            // The same node instance is returned on every enumeration of this
                            // sequence. Nothing here copies it.
                            current = closure.var2_create_element_qname;
                            pos++;
                            break;
                        // The third item is an element named by the closure's var3. Its content is
                        // a new seq1774_seq_ built from the closure's var4 QName and the 68 nodes
                        // var5 through var72, in that order.
                        case 3:
                            state = 4;
                            // The children are passed as an enumerable object, not as a finished
                            // list. Because the constructor arguments are positional, shifting one
                            // of them changes which attribute node ends up in which field. For
                            // example, the closure's var13 becomes seq1774's var10.
                            current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1774_seq_(closure.var4_create_qname, closure.var5_create_attribute_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var20_create_attribute_qname, closure.var21_create_attribute_qname, closure.var22_create_attribute_qname, closure.var23_create_attribute_qname, closure.var24_create_attribute_qname, closure.var25_create_attribute_qname, closure.var26_create_attribute_qname, closure.var27_create_attribute_qname, closure.var28_create_attribute_qname, closure.var29_create_attribute_qname, closure.var30_create_attribute_qname, closure.var31_create_attribute_qname, closure.var32_create_attribute_qname, closure.var33_create_attribute_qname, closure.var34_create_attribute_qname, closure.var35_create_attribute_qname, closure.var36_create_attribute_qname, closure.var37_create_attribute_qname, closure.var38_create_attribute_qname, closure.var39_create_attribute_qname, closure.var40_create_attribute_qname, closure.var41_create_attribute_qname, closure.var42_create_attribute_qname, closure.var43_create_attribute_qname, closure.var44_create_attribute_qname, closure.var45_create_attribute_qname, closure.var46_create_attribute_qname, closure.var47_create_attribute_qname, closure.var48_create_attribute_qname, closure.var49_create_attribute_qname, closure.var50_create_attribute_qname, closure.var51_create_attribute_qname, closure.var52_create_attribute_qname, closure.var53_create_attribute_qname, closure.var54_create_attribute_qname, closure.var55_create_attribute_qname, closure.var56_create_attribute_qname, closure.var57_create_attribute_qname, closure.var58_create_attribute_qname, closure.var59_create_attribute_qname, closure.var60_create_attribute_qname, closure.var61_create_attribute_qname, closure.var62_create_attribute_qname, closure.var63_create_attribute_qname, closure.var64_create_attribute_qname, closure.var65_create_attribute_qname, closure.var66_create_attribute_qname, closure.var67_create_attribute_qname, closure.var68_create_attribute_qname, closure.var69_create_attribute_qname, closure.var70_create_attribute_qname, closure.var71_create_attribute_qname, closure.var72_create_attribute_qname));
                            pos++;
                            break;
                        // The fourth and last item is a second element with the same var3 name.
                        // This one takes its content from seq1842_join.
                        case 4:
                            // state becomes 0 here, before the element is built. The next MoveNext
                            // call then returns false, even though this call still returns true
                            // with the element in current.
                            state = 0;
                            // The seq1842_join arguments are, in order: var73 (a filter_elements
                            // QName), var4, var6, var74, and then var7 through var72. The
                            // closure's var5 goes only to the first element's child sequence, not
                            // to this one.
                            current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1842_join(closure.var73_filter_elements_qname, closure.var4_create_qname, closure.var6_create_attribute_qname, closure.var74_create_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var20_create_attribute_qname, closure.var21_create_attribute_qname, closure.var22_create_attribute_qname, closure.var23_create_attribute_qname, closure.var24_create_attribute_qname, closure.var25_create_attribute_qname, closure.var26_create_attribute_qname, closure.var27_create_attribute_qname, closure.var28_create_attribute_qname, closure.var29_create_attribute_qname, closure.var30_create_attribute_qname, closure.var31_create_attribute_qname, closure.var32_create_attribute_qname, closure.var33_create_attribute_qname, closure.var34_create_attribute_qname, closure.var35_create_attribute_qname, closure.var36_create_attribute_qname, closure.var37_create_attribute_qname, closure.var38_create_attribute_qname, closure.var39_create_attribute_qname, closure.var40_create_attribute_qname, closure.var41_create_attribute_qname, closure.var42_create_attribute_qname, closure.var43_create_attribute_qname, closure.var44_create_attribute_qname, closure.var45_create_attribute_qname, closure.var46_create_attribute_qname, closure.var47_create_attribute_qname, closure.var48_create_attribute_qname, closure.var49_create_attribute_qname, closure.var50_create_attribute_qname, closure.var51_create_attribute_qname, closure.var52_create_attribute_qname, closure.var53_create_attribute_qname, closure.var54_create_attribute_qname, closure.var55_create_attribute_qname, closure.var56_create_attribute_qname, closure.var57_create_attribute_qname, closure.var58_create_attribute_qname, closure.var59_create_attribute_qname, closure.var60_create_attribute_qname, closure.var61_create_attribute_qname, closure.var62_create_attribute_qname, closure.var63_create_attribute_qname, closure.var64_create_attribute_qname, closure.var65_create_attribute_qname, closure.var66_create_attribute_qname, closure.var67_create_attribute_qname, closure.var68_create_attribute_qname, closure.var69_create_attribute_qname, closure.var70_create_attribute_qname, closure.var71_create_attribute_qname, closure.var72_create_attribute_qname));
                            pos++;
                            break;
                    }
                    // Every case except 0 breaks out to this line, so reaching it means an item
                    // was just stored in current.
                    return true;
                }
                /// <summary>
                /// Dispose does nothing. The enumerator only holds references and counters, so
                /// there is nothing to release, and callers need not rely on it to end the
                /// sequence.
                /// </summary>
                public void Dispose()
                {
                }
            }
        }
        private partial class seq1774_seq_: IEnumerable
        {
            /// <summary>
            /// QName passed in as the first constructor argument. The outer sequence supplies its
            /// own var4_create_qname here.
            /// </summary>
            private Altova.Types.QName var1_create_qname;
            /// <summary>
            /// This field and the 67 after it, var2 through var69, hold the nodes passed by
            /// position in the constructor. The outer sequence fills them from its var5 through
            /// var72.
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
            /// <summary>
            /// All 69 arguments are positional and have the same node type after the first. The
            /// compiler does not catch a swapped pair, so callers must keep the order exactly
            /// aligned with the fields.
            /// </summary>
            public seq1774_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var12_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var14_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname, Altova.Mapforce.IMFNode var16_create_attribute_qname, Altova.Mapforce.IMFNode var17_create_attribute_qname, Altova.Mapforce.IMFNode var18_create_attribute_qname, Altova.Mapforce.IMFNode var19_create_attribute_qname, Altova.Mapforce.IMFNode var20_create_attribute_qname, Altova.Mapforce.IMFNode var21_create_attribute_qname, Altova.Mapforce.IMFNode var22_create_attribute_qname, Altova.Mapforce.IMFNode var23_create_attribute_qname, Altova.Mapforce.IMFNode var24_create_attribute_qname, Altova.Mapforce.IMFNode var25_create_attribute_qname, Altova.Mapforce.IMFNode var26_create_attribute_qname, Altova.Mapforce.IMFNode var27_create_attribute_qname, Altova.Mapforce.IMFNode var28_create_attribute_qname, Altova.Mapforce.IMFNode var29_create_attribute_qname, Altova.Mapforce.IMFNode var30_create_attribute_qname, Altova.Mapforce.IMFNode var31_create_attribute_qname, Altova.Mapforce.IMFNode var32_create_attribute_qname, Altova.Mapforce.IMFNode var33_create_attribute_qname, Altova.Mapforce.IMFNode var34_create_attribute_qname, Altova.Mapforce.IMFNode var35_create_attribute_qname, Altova.Mapforce.IMFNode var36_create_attribute_qname, Altova.Mapforce.IMFNode var37_create_attribute_qname, Altova.Mapforce.IMFNode var38_create_attribute_qname, Altova.Mapforce.IMFNode var39_create_attribute_qname, Altova.Mapforce.IMFNode var40_create_attribute_qname, Altova.Mapforce.IMFNode var41_create_attribute_qname, Altova.Mapforce.IMFNode var42_create_attribute_qname, Altova.Mapforce.IMFNode var43_create_attribute_qname, Altova.Mapforce.IMFNode var44_create_attribute_qname, Altova.Mapforce.IMFNode var45_create_attribute_qname, Altova.Mapforce.IMFNode var46_create_attribute_qname, Altova.Mapforce.IMFNode var47_create_attribute_qname, Altova.Mapforce.IMFNode var48_create_attribute_qname, Altova.Mapforce.IMFNode var49_create_attribute_qname, Altova.Mapforce.IMFNode var50_create_attribute_qname, Altova.Mapforce.IMFNode var51_create_attribute_qname, Altova.Mapforce.IMFNode var52_create_attribute_qname, Altova.Mapforce.IMFNode var53_create_attribute_qname, Altova.Mapforce.IMFNode var54_create_attribute_qname, Altova.Mapforce.IMFNode var55_create_attribute_qname, Altova.Mapforce.IMFNode var56_create_attribute_qname, Altova.Mapforce.IMFNode var57_create_attribute_qname, Altova.Mapforce.IMFNode var58_create_attribute_qname, Altova.Mapforce.IMFNode var59_create_attribute_qname, Altova.Mapforce.IMFNode var60_create_attribute_qname, Altova.Mapforce.IMFNode var61_create_attribute_qname, Altova.Mapforce.IMFNode var62_create_attribute_qname, Altova.Mapforce.IMFNode var63_create_attribute_qname, Altova.Mapforce.IMFNode var64_create_attribute_qname, Altova.Mapforce.IMFNode var65_create_attribute_qname, Altova.Mapforce.IMFNode var66_create_attribute_qname, Altova.Mapforce.IMFNode var67_create_attribute_qname, Altova.Mapforce.IMFNode var68_create_attribute_qname, Altova.Mapforce.IMFNode var69_create_attribute_qname)
            {
                // Each argument is stored as a reference unchanged, with no null check. Any null
                // passed in stays null in the field.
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
            }
            /// <summary>
            /// Each call returns a new enumerator starting at state 1 and pos 0. The sequence can
            /// therefore be walked several times, and each walk reads the same stored fields.
            /// </summary>
            public IEnumerator GetEnumerator()
            {
                // Passing this lets the enumerator read the constructor values through closure,
                // instead of copying 69 references into every enumerator.
                return new Enumerator(this);
            }
            private partial class Enumerator: IMFEnumerator
            {
                /// <summary>
                /// Holds the item from the last successful step. It is null until the first step
                /// because object fields default to null.
                /// </summary>
                private object current;
                /// <summary>
                /// Number of items handed out so far. It is exposed through Position and set back
                /// to 0 by Reset.
                /// </summary>
                private int pos = 0;
                /// <summary>
                /// The owning sequence. The enumerator reads the stored QName and nodes from it, so
                /// every enumerator of the same instance sees the same values.
                /// </summary>
                private seq1774_seq_ closure;
                /// <summary>
                /// 1 is the starting step, matching the outer enumerator, whose MoveNext begins at
                /// case 1 and treats case 0 as the end.
                /// </summary>
                private int state = 1;
                /// <summary>
                /// Only keeps the reference. No item is produced until the first MoveNext call.
                /// </summary>
                public Enumerator(seq1774_seq_ closure)
                {
                    this.closure = closure;
                }
                /// <summary>
                /// Sets the counters directly and does not clear current.
                /// </summary>
                public void Reset()
                {
                    // State 0 is the value that the MoveNext of seq1773_seq_'s enumerator treats
                    // as exhausted and answers with false. 1 is the value a new enumerator starts
                    // from.
                    this.state = 0;
                    // Position reads 0 again after this call.
                    this.pos = 0;
                }
                /// <summary>
                /// The count of items handed out so far. It goes up by one for each MoveNext call
                /// that returns true.
                /// </summary>
                public int Position
                {
                    get
                    {
                        return this.pos;
                    }
                }
                /// <summary>
                /// Returns whatever the last successful step stored. Before any step it is null,
                /// and after Reset it still holds the old item because Reset leaves it in place.
                /// </summary>
                public object Current
                {
                    get
                    {
                        return this.current;
                    }
                }
            }
        }
        #endregion
    }
}
