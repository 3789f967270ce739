/*
 * Builds parts of an XML result lazily, as sequences whose items are produced only when a caller
 * enumerates them. Each nested class stores the values handed to its constructor, and its
 * GetEnumerator returns a fresh state machine that emits one item per MoveNext call, in a fixed
 * order. seq2441_seq_ yields an attribute with the value "ScheduleBP", an existing element, and
 * two elements that share one name, whose contents come from seq2442_seq_ and seq2514_join.
 * seq2439_seq_ and seq2440_seq_ each yield an existing attribute, a new attribute with the value
 * "n", and a number read from one named child of a given node. The two numbers differ: the first
 * keeps its fraction, and the second is forced through integer and long types.
 */
using System.Data.OleDb;
using System.Data.SqlClient;
using Altova.Mapforce;

namespace XmlToDataSet
{
    /// <summary>
    /// Mapping class for MapToExcel_file_5.mfd
    /// </summary>
    public partial class MappingMapToExcel_file_5 :
        Altova.TraceProvider
    {
        /// <summary>
        /// Four-item sequence built entirely from the 78 values given to the constructor; it
        /// computes nothing itself until it is enumerated, and it can be enumerated more than once
        /// because each pass gets its own Enumerator.
        /// </summary>
        private class seq2441_seq_ : System.Collections.IEnumerable
        {
            /// <summary>
            /// Name given to the first emitted item, an attribute whose value is the fixed text
            /// "ScheduleBP".
            /// </summary>
            private Altova.Types.QName var1_create_qname;
            /// <summary>
            /// Node that is emitted unchanged as the second item; it is not wrapped or copied here.
            /// </summary>
            private Altova.Mapforce.IMFNode var2_create_element_qname;
            /// <summary>
            /// Name used for both the third and the fourth emitted elements, so the output holds
            /// two sibling elements with the same name and different contents.
            /// </summary>
            private Altova.Types.QName var3_create_qname;
            /// <summary>
            /// Passed to both content builders: first to seq2442_seq_, and second, after the
            /// filtered elements, to seq2514_join.
            /// </summary>
            private Altova.Types.QName var4_create_qname;
            /// <summary>
            /// Passed only to seq2442_seq_; the argument list built for seq2514_join skips from
            /// var4 straight to var6.
            /// </summary>
            private Altova.Mapforce.IMFNode var5_create_attribute_qname;
            /// <summary>
            /// Given to both builders, but at different positions: second-to-last of the leading
            /// arguments for seq2442_seq_, and third for seq2514_join, just before var78.
            /// </summary>
            private Altova.Mapforce.IMFNode var6_create_attribute_qname;
            /// <summary>
            /// From this field through var76, the values go to both builders in the same relative
            /// order, right after var6 for seq2442_seq_ and right after var78 for seq2514_join.
            /// </summary>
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
            /// <summary>
            /// Source sequence for the fourth element only; it is handed to seq2514_join as that
            /// builder's first argument, and this class never enumerates it itself.
            /// </summary>
            private System.Collections.IEnumerable var77_filter_elements_qname;
            /// <summary>
            /// Used only by the fourth element, where seq2514_join receives it between var6 and
            /// var7.
            /// </summary>
            private Altova.Types.QName var78_create_qname;
            /// <summary>
            /// Stores every argument as given, with no checks for null or for consistency, so a bad
            /// value shows up only later, when MoveNext reaches the state that uses it.
            /// </summary>
            public seq2441_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_element_qname, Altova.Types.QName var3_create_qname, Altova.Types.QName var4_create_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var12_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var14_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname, Altova.Mapforce.IMFNode var16_create_attribute_qname, Altova.Mapforce.IMFNode var17_create_attribute_qname, Altova.Mapforce.IMFNode var18_create_attribute_qname, Altova.Mapforce.IMFNode var19_create_attribute_qname, Altova.Mapforce.IMFNode var20_create_attribute_qname, Altova.Mapforce.IMFNode var21_create_attribute_qname, Altova.Mapforce.IMFNode var22_create_attribute_qname, Altova.Mapforce.IMFNode var23_create_attribute_qname, Altova.Mapforce.IMFNode var24_create_attribute_qname, Altova.Mapforce.IMFNode var25_create_attribute_qname, Altova.Mapforce.IMFNode var26_create_attribute_qname, Altova.Mapforce.IMFNode var27_create_attribute_qname, Altova.Mapforce.IMFNode var28_create_attribute_qname, Altova.Mapforce.IMFNode var29_create_attribute_qname, Altova.Mapforce.IMFNode var30_create_attribute_qname, Altova.Mapforce.IMFNode var31_create_attribute_qname, Altova.Mapforce.IMFNode var32_create_attribute_qname, Altova.Mapforce.IMFNode var33_create_attribute_qname, Altova.Mapforce.IMFNode var34_create_attribute_qname, Altova.Mapforce.IMFNode var35_create_attribute_qname, Altova.Mapforce.IMFNode var36_create_attribute_qname, Altova.Mapforce.IMFNode var37_create_attribute_qname, Altova.Mapforce.IMFNode var38_create_attribute_qname, Altova.Mapforce.IMFNode var39_create_attribute_qname, Altova.Mapforce.IMFNode var40_create_attribute_qname, Altova.Mapforce.IMFNode var41_create_attribute_qname, Altova.Mapforce.IMFNode var42_create_attribute_qname, Altova.Mapforce.IMFNode var43_create_attribute_qname, Altova.Mapforce.IMFNode var44_create_attribute_qname, Altova.Mapforce.IMFNode var45_create_attribute_qname, Altova.Mapforce.IMFNode var46_create_attribute_qname, Altova.Mapforce.IMFNode var47_create_attribute_qname, Altova.Mapforce.IMFNode var48_create_attribute_qname, Altova.Mapforce.IMFNode var49_create_attribute_qname, Altova.Mapforce.IMFNode var50_create_attribute_qname, Altova.Mapforce.IMFNode var51_create_attribute_qname, Altova.Mapforce.IMFNode var52_create_attribute_qname, Altova.Mapforce.IMFNode var53_create_attribute_qname, Altova.Mapforce.IMFNode var54_create_attribute_qname, Altova.Mapforce.IMFNode var55_create_attribute_qname, Altova.Mapforce.IMFNode var56_create_attribute_qname, Altova.Mapforce.IMFNode var57_create_attribute_qname, Altova.Mapforce.IMFNode var58_create_attribute_qname, Altova.Mapforce.IMFNode var59_create_attribute_qname, Altova.Mapforce.IMFNode var60_create_attribute_qname, Altova.Mapforce.IMFNode var61_create_attribute_qname, Altova.Mapforce.IMFNode var62_create_attribute_qname, Altova.Mapforce.IMFNode var63_create_attribute_qname, Altova.Mapforce.IMFNode var64_create_attribute_qname, Altova.Mapforce.IMFNode var65_create_attribute_qname, Altova.Mapforce.IMFNode var66_create_attribute_qname, Altova.Mapforce.IMFNode var67_create_attribute_qname, Altova.Mapforce.IMFNode var68_create_attribute_qname, Altova.Mapforce.IMFNode var69_create_attribute_qname, Altova.Mapforce.IMFNode var70_create_attribute_qname, Altova.Mapforce.IMFNode var71_create_attribute_qname, Altova.Mapforce.IMFNode var72_create_attribute_qname, Altova.Mapforce.IMFNode var73_create_attribute_qname, Altova.Mapforce.IMFNode var74_create_attribute_qname, Altova.Mapforce.IMFNode var75_create_attribute_qname, Altova.Mapforce.IMFNode var76_create_attribute_qname, System.Collections.IEnumerable var77_filter_elements_qname, Altova.Types.QName var78_create_qname)
            {
                (this).var1_create_qname = var1_create_qname;
                (this).var2_create_element_qname = var2_create_element_qname;
                (this).var3_create_qname = var3_create_qname;
                (this).var4_create_qname = var4_create_qname;
                (this).var5_create_attribute_qname = var5_create_attribute_qname;
                (this).var6_create_attribute_qname = var6_create_attribute_qname;
                (this).var7_create_attribute_qname = var7_create_attribute_qname;
                (this).var8_create_attribute_qname = var8_create_attribute_qname;
                (this).var9_create_attribute_qname = var9_create_attribute_qname;
                (this).var10_create_attribute_qname = var10_create_attribute_qname;
                (this).var11_create_attribute_qname = var11_create_attribute_qname;
                (this).var12_create_attribute_qname = var12_create_attribute_qname;
                (this).var13_create_attribute_qname = var13_create_attribute_qname;
                (this).var14_create_attribute_qname = var14_create_attribute_qname;
                (this).var15_create_attribute_qname = var15_create_attribute_qname;
                (this).var16_create_attribute_qname = var16_create_attribute_qname;
                (this).var17_create_attribute_qname = var17_create_attribute_qname;
                (this).var18_create_attribute_qname = var18_create_attribute_qname;
                (this).var19_create_attribute_qname = var19_create_attribute_qname;
                (this).var20_create_attribute_qname = var20_create_attribute_qname;
                (this).var21_create_attribute_qname = var21_create_attribute_qname;
                (this).var22_create_attribute_qname = var22_create_attribute_qname;
                (this).var23_create_attribute_qname = var23_create_attribute_qname;
                (this).var24_create_attribute_qname = var24_create_attribute_qname;
                (this).var25_create_attribute_qname = var25_create_attribute_qname;
                (this).var26_create_attribute_qname = var26_create_attribute_qname;
                (this).var27_create_attribute_qname = var27_create_attribute_qname;
                (this).var28_create_attribute_qname = var28_create_attribute_qname;
                (this).var29_create_attribute_qname = var29_create_attribute_qname;
                (this).var30_create_attribute_qname = var30_create_attribute_qname;
                (this).var31_create_attribute_qname = var31_create_attribute_qname;
                (this).var32_create_attribute_qname = var32_create_attribute_qname;
                (this).var33_create_attribute_qname = var33_create_attribute_qname;
                (this).var34_create_attribute_qname = var34_create_attribute_qname;
                (this).var35_create_attribute_qname = var35_create_attribute_qname;
                (this).var36_create_attribute_qname = var36_create_attribute_qname;
                (this).var37_create_attribute_qname = var37_create_attribute_qname;
                (this).var38_create_attribute_qname = var38_create_attribute_qname;
                (this).var39_create_attribute_qname = var39_create_attribute_qname;
                (this).var40_create_attribute_qname = var40_create_attribute_qname;
                (this).var41_create_attribute_qname = var41_create_attribute_qname;
                (this).var42_create_attribute_qname = var42_create_attribute_qname;
                (this).var43_create_attribute_qname = var43_create_attribute_qname;
                (this).var44_create_attribute_qname = var44_create_attribute_qname;
                (this).var45_create_attribute_qname = var45_create_attribute_qname;
                (this).var46_create_attribute_qname = var46_create_attribute_qname;
                (this).var47_create_attribute_qname = var47_create_attribute_qname;
                (this).var48_create_attribute_qname = var48_create_attribute_qname;
                (this).var49_create_attribute_qname = var49_create_attribute_qname;
                (this).var50_create_attribute_qname = var50_create_attribute_qname;
                (this).var51_create_attribute_qname = var51_create_attribute_qname;
                (this).var52_create_attribute_qname = var52_create_attribute_qname;
                (this).var53_create_attribute_qname = var53_create_attribute_qname;
                (this).var54_create_attribute_qname = var54_create_attribute_qname;
                (this).var55_create_attribute_qname = var55_create_attribute_qname;
                (this).var56_create_attribute_qname = var56_create_attribute_qname;
                (this).var57_create_attribute_qname = var57_create_attribute_qname;
                (this).var58_create_attribute_qname = var58_create_attribute_qname;
                (this).var59_create_attribute_qname = var59_create_attribute_qname;
                (this).var60_create_attribute_qname = var60_create_attribute_qname;
                (this).var61_create_attribute_qname = var61_create_attribute_qname;
                (this).var62_create_attribute_qname = var62_create_attribute_qname;
                (this).var63_create_attribute_qname = var63_create_attribute_qname;
                (this).var64_create_attribute_qname = var64_create_attribute_qname;
                (this).var65_create_attribute_qname = var65_create_attribute_qname;
                (this).var66_create_attribute_qname = var66_create_attribute_qname;
                (this).var67_create_attribute_qname = var67_create_attribute_qname;
                (this).var68_create_attribute_qname = var68_create_attribute_qname;
                (this).var69_create_attribute_qname = var69_create_attribute_qname;
                (this).var70_create_attribute_qname = var70_create_attribute_qname;
                (this).var71_create_attribute_qname = var71_create_attribute_qname;
                (this).var72_create_attribute_qname = var72_create_attribute_qname;
                (this).var73_create_attribute_qname = var73_create_attribute_qname;
                (this).var74_create_attribute_qname = var74_create_attribute_qname;
                (this).var75_create_attribute_qname = var75_create_attribute_qname;
                (this).var76_create_attribute_qname = var76_create_attribute_qname;
                (this).var77_filter_elements_qname = var77_filter_elements_qname;
                (this).var78_create_qname = var78_create_qname;
            }
            /// <summary>
            /// Each call creates a new Enumerator over this same object, so separate passes do not
            /// share position or state. Each pass runs the CreateElement calls of states 3 and 4
            /// again, with newly constructed content sequences.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator()
            {
                // The enumerator reads the fields through this reference, so it sees the values
                // stored by the constructor and takes no copy of its own.
                return new MappingMapToExcel_file_5.seq2441_seq_.Enumerator(this);
            }
            /// <summary>
            /// A hand-written iterator: state tells which item comes next, pos counts the items
            /// already returned, and current holds the last one.
            /// </summary>
            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                /// <summary>
                /// Holds the item from the most recent successful MoveNext. It stays null until the
                /// first call, and it keeps the last item after the sequence ends.
                /// </summary>
                private object current;
                /// <summary>
                /// Counts the items returned so far. It is 1 after the first item and 4 after the
                /// last, and it never moves again once state is 0.
                /// </summary>
                private int pos;
                /// <summary>
                /// The owning sequence, whose fields supply every value this enumerator emits.
                /// </summary>
                private MappingMapToExcel_file_5.seq2441_seq_ closure;
                /// <summary>
                /// Starts at 1, the first item. The value 0 means finished, and the cases move it
                /// 1, 2, 3, 4 and then 0.
                /// </summary>
                private int state = 1;
                /// <summary>
                /// Keeps only the reference. The first item is not built until MoveNext is called.
                /// </summary>
                public Enumerator(MappingMapToExcel_file_5.seq2441_seq_ closure)
                {
                    this.closure = closure;
                }
                /// <summary>
                /// Sets state to 0, the finished value, not back to 1. A MoveNext right after Reset
                /// therefore returns false, and a new pass needs a fresh enumerator from
                /// GetEnumerator. current is left unchanged.
                /// </summary>
                public void Reset()
                {
                    state = 0;
                    pos = 0;
                }
                /// <summary>
                /// Number of items returned so far, read straight from pos.
                /// </summary>
                public int Position
                {
                    get
                    {
                        return pos;
                    }
                }
                /// <summary>
                /// Returns the stored item without computing anything, so reading it many times
                /// gives the same object.
                /// </summary>
                public object Current
                {
                    get
                    {
                        return current;
                    }
                }
                /// <summary>
                /// Each call runs the case for the current state, sets the next state first, stores
                /// one item, increments pos and returns true. Once state is 0 the loop does not run
                /// and the call returns false. For example, five calls return true, true, true,
                /// true and false, with Position going 1, 2, 3, 4, 4.
                /// </summary>
                public bool MoveNext()
                {
                    while (state != 0)
                    switch (state)
                    {
                        // First item: a new attribute named by var1_create_qname, with the boxed
                        // string "ScheduleBP" as its value.
                        case 1:
                            state = 2;
                            // The value is boxed to an object before it is passed to
                            // CreateAttribute, which is how these calls take a value.
                            current = Altova.Functions.Core.CreateAttribute(closure.var1_create_qname, Altova.Functions.Core.Box("ScheduleBP"));
                            pos++;
                            return true;
                        // Second item: the stored element node is returned as it is, with no new
                        // node built here.
                        case 2:
                            state = 3;
                            current = closure.var2_create_element_qname;
                            pos++;
                            return true;
                        // Third item: an element named var3_create_qname, whose content is a new
                        // seq2442_seq_ built from var4 through var76, var5 included.
                        case 3:
                            state = 4;
                            // The content sequence is constructed here, during this MoveNext, so
                            // nothing is built for it until the enumeration reaches the third
                            // item.
                            current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_5.seq2442_seq_(closure.var4_create_qname, closure.var5_create_attribute_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var20_create_attribute_qname, closure.var21_create_attribute_qname, closure.var22_create_attribute_qname, closure.var23_create_attribute_qname, closure.var24_create_attribute_qname, closure.var25_create_attribute_qname, closure.var26_create_attribute_qname, closure.var27_create_attribute_qname, closure.var28_create_attribute_qname, closure.var29_create_attribute_qname, closure.var30_create_attribute_qname, closure.var31_create_attribute_qname, closure.var32_create_attribute_qname, closure.var33_create_attribute_qname, closure.var34_create_attribute_qname, closure.var35_create_attribute_qname, closure.var36_create_attribute_qname, closure.var37_create_attribute_qname, closure.var38_create_attribute_qname, closure.var39_create_attribute_qname, closure.var40_create_attribute_qname, closure.var41_create_attribute_qname, closure.var42_create_attribute_qname, closure.var43_create_attribute_qname, closure.var44_create_attribute_qname, closure.var45_create_attribute_qname, closure.var46_create_attribute_qname, closure.var47_create_attribute_qname, closure.var48_create_attribute_qname, closure.var49_create_attribute_qname, closure.var50_create_attribute_qname, closure.var51_create_attribute_qname, closure.var52_create_attribute_qname, closure.var53_create_attribute_qname, closure.var54_create_attribute_qname, closure.var55_create_attribute_qname, closure.var56_create_attribute_qname, closure.var57_create_attribute_qname, closure.var58_create_attribute_qname, closure.var59_create_attribute_qname, closure.var60_create_attribute_qname, closure.var61_create_attribute_qname, closure.var62_create_attribute_qname, closure.var63_create_attribute_qname, closure.var64_create_attribute_qname, closure.var65_create_attribute_qname, closure.var66_create_attribute_qname, closure.var67_create_attribute_qname, closure.var68_create_attribute_qname, closure.var69_create_attribute_qname, closure.var70_create_attribute_qname, closure.var71_create_attribute_qname, closure.var72_create_attribute_qname, closure.var73_create_attribute_qname, closure.var74_create_attribute_qname, closure.var75_create_attribute_qname, closure.var76_create_attribute_qname));
                            pos++;
                            return true;
                        // Fourth and last item: an element with the same name, var3_create_qname,
                        // whose content comes from seq2514_join over the filtered source elements.
                        // Setting state to 0 first makes every later call return false.
                        case 4:
                            state = 0;
                            // The argument order differs from the third item: the filtered
                            // elements come first, var5 is left out, and var78 comes between var6
                            // and var7. Keep this order in line with seq2514_join's constructor
                            // when changing either one.
                            current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_5.seq2514_join(closure.var77_filter_elements_qname, closure.var4_create_qname, closure.var6_create_attribute_qname, closure.var78_create_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var20_create_attribute_qname, closure.var21_create_attribute_qname, closure.var22_create_attribute_qname, closure.var23_create_attribute_qname, closure.var24_create_attribute_qname, closure.var25_create_attribute_qname, closure.var26_create_attribute_qname, closure.var27_create_attribute_qname, closure.var28_create_attribute_qname, closure.var29_create_attribute_qname, closure.var30_create_attribute_qname, closure.var31_create_attribute_qname, closure.var32_create_attribute_qname, closure.var33_create_attribute_qname, closure.var34_create_attribute_qname, closure.var35_create_attribute_qname, closure.var36_create_attribute_qname, closure.var37_create_attribute_qname, closure.var38_create_attribute_qname, closure.var39_create_attribute_qname, closure.var40_create_attribute_qname, closure.var41_create_attribute_qname, closure.var42_create_attribute_qname, closure.var43_create_attribute_qname, closure.var44_create_attribute_qname, closure.var45_create_attribute_qname, closure.var46_create_attribute_qname, closure.var47_create_attribute_qname, closure.var48_create_attribute_qname, closure.var49_create_attribute_qname, closure.var50_create_attribute_qname, closure.var51_create_attribute_qname, closure.var52_create_attribute_qname, closure.var53_create_attribute_qname, closure.var54_create_attribute_qname, closure.var55_create_attribute_qname, closure.var56_create_attribute_qname, closure.var57_create_attribute_qname, closure.var58_create_attribute_qname, closure.var59_create_attribute_qname, closure.var60_create_attribute_qname, closure.var61_create_attribute_qname, closure.var62_create_attribute_qname, closure.var63_create_attribute_qname, closure.var64_create_attribute_qname, closure.var65_create_attribute_qname, closure.var66_create_attribute_qname, closure.var67_create_attribute_qname, closure.var68_create_attribute_qname, closure.var69_create_attribute_qname, closure.var70_create_attribute_qname, closure.var71_create_attribute_qname, closure.var72_create_attribute_qname, closure.var73_create_attribute_qname, closure.var74_create_attribute_qname, closure.var75_create_attribute_qname, closure.var76_create_attribute_qname));
                            pos++;
                            return true;
                        // No assignment in this class sets a state above 4, so this branch runs
                        // only if state is changed to another value. It ends the sequence without
                        // emitting an item.
                        default:
                            state = 0;
                            break;
                    }
                    // Reached only when state is 0, either on arrival or after the default branch,
                    // so the end of the sequence is reported as false with current and pos
                    // unchanged.
                    return false;
                }
                /// <summary>
                /// There is nothing to release: the enumerator holds only references and counters.
                /// </summary>
                public void Dispose()
                {
                }
            }
        }
        private partial class seq2439_seq_ : System.Collections.IEnumerable
        {
            /// <summary>
            /// Stores the attribute to emit first, the name for the attribute emitted second, and
            /// the node whose child supplies the third item.
            /// </summary>
            public seq2439_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
            {
                (this).var1_create_attribute_qname = var1_create_attribute_qname;
                (this).var2_create_qname = var2_create_qname;
                (this).var3_current = var3_current;
            }
            /// <summary>
            /// A new Enumerator for each call, so the stored node is searched again on every pass.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new MappingMapToExcel_file_5.seq2439_seq_.Enumerator(this);
            }
            /// <summary>
            /// Same three-state scheme as the other enumerators: state 1, 2, 3 and then 0 for
            /// finished, with pos counting the items emitted.
            /// </summary>
            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                /// <summary>
                /// Last item emitted. It stays null before the first MoveNext.
                /// </summary>
                private object current;
                /// <summary>
                /// After a full pass this is 3, one for each item.
                /// </summary>
                private int pos;
                /// <summary>
                /// Source of the node and names used by the cases.
                /// </summary>
                private MappingMapToExcel_file_5.seq2439_seq_ closure;
                /// <summary>
                /// Begins at the first of the three items.
                /// </summary>
                private int state = 1;
                /// <summary>
                /// Holds only the reference. No lookup happens until MoveNext.
                /// </summary>
                public Enumerator(MappingMapToExcel_file_5.seq2439_seq_ closure)
                {
                    this.closure = closure;
                }
                /// <summary>
                /// Marks the enumerator as finished instead of restarting it, so later MoveNext
                /// calls return false.
                /// </summary>
                public void Reset()
                {
                    state = 0;
                    pos = 0;
                }
                /// <summary>
                /// Items returned so far, from 0 up to 3.
                /// </summary>
                public int Position
                {
                    get
                    {
                        return pos;
                    }
                }
                /// <summary>
                /// Value set by the last successful MoveNext: an attribute node for the first two
                /// items, and a string for the third.
                /// </summary>
                public object Current
                {
                    get
                    {
                        return current;
                    }
                }
                /// <summary>
                /// Produces three items and then false. The third item is computed when its state
                /// is reached, not when the enumerator is created.
                /// </summary>
                public bool MoveNext()
                {
                    while (state != 0)
                    switch (state)
                    {
                        // First item: the attribute node given to the constructor, passed on
                        // unchanged.
                        case 1:
                            state = 2;
                            current = closure.var1_create_attribute_qname;
                            pos++;
                            return true;
                        // Second item: a new attribute named by var2_create_qname, whose value is
                        // the fixed text "n".
                        case 2:
                            state = 3;
                            current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
                            pos++;
                            return true;
                        // Last item: state becomes 0 before the value is computed, so the
                        // enumerator counts as finished even if this conversion throws, and later
                        // calls return false.
                        case 3:
                            state = 0;
                            // Reads only the first PercentYld child of var3_current in the given
                            // namespace, then converts it from node to text, text to decimal,
                            // decimal to double and double back to text. The text must parse as a
                            // decimal. Because the value passes through a double, its final form
                            // comes from DoubleToString, not from the source text, and digits
                            // beyond a double's precision can be lost.
                            current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName("PercentYld", "http://incometaxindiaefiling.gov.in/Corpmaster") , closure.var3_current))))));
                            pos++;
                            return true;
                        // Not reachable through the assignments in this class; it ends the
                        // sequence without emitting an item.
                        default:
                            state = 0;
                            break;
                    }
                    return false;
                }
                /// <summary>
                /// Empty, since the enumerator owns nothing that needs releasing.
                /// </summary>
                public void Dispose()
                {
                }
            }
        }
        /// <summary>
        /// Three-item sequence like seq2439_seq_, except that the number read from the
        /// AnyShortExces child is forced through integer and long types before it is turned back
        /// into text.
        /// </summary>
        private class seq2440_seq_ : System.Collections.IEnumerable
        {
            /// <summary>
            /// Attribute node emitted first, unchanged.
            /// </summary>
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            /// <summary>
            /// Name of the attribute emitted second, whose value is always "n".
            /// </summary>
            private Altova.Types.QName var2_create_qname;
            /// <summary>
            /// Node whose first matching child supplies the number for the third item.
            /// </summary>
            private Altova.Mapforce.IMFNode var3_current;
            /// <summary>
            /// Only stores the three references. The search and the number conversion wait until
            /// enumeration.
            /// </summary>
            public seq2440_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
            {
                (this).var1_create_attribute_qname = var1_create_attribute_qname;
                (this).var2_create_qname = var2_create_qname;
                (this).var3_current = var3_current;
            }
            /// <summary>
            /// Every call returns an independent enumerator, and each one repeats the child lookup
            /// and conversion when it reaches its third item.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new MappingMapToExcel_file_5.seq2440_seq_.Enumerator(this);
            }
            /// <summary>
            /// State machine running 1, 2, 3 and then 0, like the other two enumerators.
            /// </summary>
            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                /// <summary>
                /// Null before the first item. After the sequence ends it still holds the last
                /// item, the converted string.
                /// </summary>
                private object current;
                private int pos;
                private MappingMapToExcel_file_5.seq2440_seq_ closure;
                /// <summary>
                /// Set to 1 so that the first MoveNext emits the stored attribute.
                /// </summary>
                private int state = 1;
                public Enumerator(MappingMapToExcel_file_5.seq2440_seq_ closure)
                {
                    this.closure = closure;
                }
                /// <summary>
                /// Ends the enumeration instead of rewinding it. Use GetEnumerator for another
                /// pass.
                /// </summary>
                public void Reset()
                {
                    state = 0;
                    pos = 0;
                }
                /// <summary>
                /// Reports how many of the three items have been returned.
                /// </summary>
                public int Position
                {
                    get
                    {
                        return pos;
                    }
                }
                public object Current
                {
                    get
                    {
                        return current;
                    }
                }
                /// <summary>
                /// Emits the stored attribute, the "n" attribute and the converted number, then
                /// returns false on every later call.
                /// </summary>
                public bool MoveNext()
                {
                    while (state != 0)
                    switch (state)
                    {
                        // The caller's attribute node, returned as it is.
                        case 1:
                            state = 2;
                            current = closure.var1_create_attribute_qname;
                            pos++;
                            return true;
                        // A new attribute carrying the fixed value "n".
                        case 2:
                            state = 3;
                            current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
                            pos++;
                            return true;
                        // State is cleared before the conversion runs, so a failure while parsing
                        // or converting does not leave this item pending for a later MoveNext.
                        case 3:
                            state = 0;
                            // Text to decimal, then DecimalToInteger, DecimalToLong, LongToDecimal
                            // and DecimalToDouble, then text. Passing through a long means the
                            // value must fit in a long's range, and no fraction survives those
                            // steps. The final double step can change large values:
                            // 9007199254740993 becomes 9007199254740992, because a double cannot
                            // hold every integer above 2^53.
                            current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.LongToDecimal(Altova.CoreTypes.DecimalToLong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName("AnyShortExces", "http://incometaxindiaefiling.gov.in/Corpmaster") , closure.var3_current)))))))));
                            pos++;
                            return true;
                        // Not reached through the state values set in this class; it finishes the
                        // sequence with no item.
                        default:
                            state = 0;
                            break;
                    }
                    return false;
                }
                public void Dispose()
                {
                }
            }
        }
    }
}
