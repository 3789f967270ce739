/*
 * Produces, only when enumerated, a sequence of four XML nodes: an attribute with a fixed text
 * value, a node supplied ready-made by the caller, and two elements that share one name but get
 * their children from different nested sequences. seq2515_seq_ takes every input in its
 * constructor and does no work until a caller asks for an enumerator. Its Enumerator moves through
 * states 1 to 4 and returns one item per MoveNext call. For the third item it passes a subset of
 * its inputs to seq2516_seq_, which stores them the same way for its own enumerator. For the
 * fourth item it passes a different subset, plus an element sequence, to seq2564_join.
 */
namespace XmlToDataSet {
    using System.Xml.Schema;
    using System.Xml.XPath;
    using System.Collections;
    using System.Collections.Generic;
    using System.Data.OleDb;
    using System.Data.SqlClient;
    using Altova;
    using Altova.Types;
    using Altova.Mapforce;
    
    public partial class MappingMapToExcel_file_6: Altova.TraceProvider {
        /// <summary>
        /// A lazy sequence of exactly four items. It keeps the captured arguments and reads them
        /// only when its enumerator reaches the state that needs them. Nothing is built in the
        /// constructor, so a null or bad argument shows up only when enumeration reaches the item
        /// that uses it.
        /// </summary>
        private class seq2515_seq_: System.Collections.IEnumerable {
            /// <summary>
            /// Name of the attribute that forms the first item. Its value is always the literal
            /// given in state 1.
            /// </summary>
            private Altova.Types.QName var1_create_qname;
            /// <summary>
            /// Returned unchanged as the second item, so every traversal yields this same node
            /// object rather than a new one.
            /// </summary>
            private Altova.Mapforce.IMFNode var2_create_element_qname;
            /// <summary>
            /// Name used for both elements in items three and four, so the two elements carry the
            /// same name.
            /// </summary>
            private Altova.Types.QName var3_create_qname;
            /// <summary>
            /// Passed to both child sequences as their first argument; seq2516_seq_ stores it as
            /// its own var1.
            /// </summary>
            private Altova.Types.QName var4_create_qname;
            /// <summary>
            /// This field and var6 to var9 reach only the seq2516_seq_ children of item three. The
            /// seq2564_join call for item four does not receive them.
            /// </summary>
            private Altova.Mapforce.IMFNode var5_create_attribute_qname;
            private Altova.Mapforce.IMFNode var6_create_attribute_qname;
            private Altova.Mapforce.IMFNode var7_create_attribute_qname;
            private Altova.Mapforce.IMFNode var8_create_attribute_qname;
            private Altova.Mapforce.IMFNode var9_create_attribute_qname;
            /// <summary>
            /// Passed to both child sequences. In the seq2564_join call it comes right after var4
            /// and before var54, not in numeric order.
            /// </summary>
            private Altova.Mapforce.IMFNode var10_create_attribute_qname;
            /// <summary>
            /// This field and every field up to var52 go to both child sequences in the same
            /// ascending order. Reordering them would shift every later argument in one or both
            /// calls.
            /// </summary>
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
            /// <summary>
            /// Read only once, as the first argument to seq2564_join for item four. Nothing else in
            /// this class reads it.
            /// </summary>
            private System.Collections.IEnumerable var53_filter_elements_qname;
            /// <summary>
            /// Passed only to seq2564_join, where it sits between var10 and var11.
            /// </summary>
            private Altova.Types.QName var54_create_qname;
            
            /// <summary>
            /// Stores each of the 54 arguments under the field of the same name: four QNames, 49
            /// nodes and one IEnumerable. The order of the parameters must match every call site
            /// exactly, because most of them share a type and a swap would still compile.
            /// </summary>
            public seq2515_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_element_qname, Altova.Types.QName var3_create_qname, Altova.Types.QName var4_create_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var12_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var14_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname, Altova.Mapforce.IMFNode var16_create_attribute_qname, Altova.Mapforce.IMFNode var17_create_attribute_qname, Altova.Mapforce.IMFNode var18_create_attribute_qname, Altova.Mapforce.IMFNode var19_create_attribute_qname, Altova.Mapforce.IMFNode var20_create_attribute_qname, Altova.Mapforce.IMFNode var21_create_attribute_qname, Altova.Mapforce.IMFNode var22_create_attribute_qname, Altova.Mapforce.IMFNode var23_create_attribute_qname, Altova.Mapforce.IMFNode var24_create_attribute_qname, Altova.Mapforce.IMFNode var25_create_attribute_qname, Altova.Mapforce.IMFNode var26_create_attribute_qname, Altova.Mapforce.IMFNode var27_create_attribute_qname, Altova.Mapforce.IMFNode var28_create_attribute_qname, Altova.Mapforce.IMFNode var29_create_attribute_qname, Altova.Mapforce.IMFNode var30_create_attribute_qname, Altova.Mapforce.IMFNode var31_create_attribute_qname, Altova.Mapforce.IMFNode var32_create_attribute_qname, Altova.Mapforce.IMFNode var33_create_attribute_qname, Altova.Mapforce.IMFNode var34_create_attribute_qname, Altova.Mapforce.IMFNode var35_create_attribute_qname, Altova.Mapforce.IMFNode var36_create_attribute_qname, Altova.Mapforce.IMFNode var37_create_attribute_qname, Altova.Mapforce.IMFNode var38_create_attribute_qname, Altova.Mapforce.IMFNode var39_create_attribute_qname, Altova.Mapforce.IMFNode var40_create_attribute_qname, Altova.Mapforce.IMFNode var41_create_attribute_qname, Altova.Mapforce.IMFNode var42_create_attribute_qname, Altova.Mapforce.IMFNode var43_create_attribute_qname, Altova.Mapforce.IMFNode var44_create_attribute_qname, Altova.Mapforce.IMFNode var45_create_attribute_qname, Altova.Mapforce.IMFNode var46_create_attribute_qname, Altova.Mapforce.IMFNode var47_create_attribute_qname, Altova.Mapforce.IMFNode var48_create_attribute_qname, Altova.Mapforce.IMFNode var49_create_attribute_qname, Altova.Mapforce.IMFNode var50_create_attribute_qname, Altova.Mapforce.IMFNode var51_create_attribute_qname, Altova.Mapforce.IMFNode var52_create_attribute_qname, System.Collections.IEnumerable var53_filter_elements_qname, Altova.Types.QName var54_create_qname) {
                // The this. prefix is needed because each parameter hides the field with the same
                // name. Without it, the assignment would write the parameter to itself.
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
                this.var53_filter_elements_qname = var53_filter_elements_qname;
                this.var54_create_qname = var54_create_qname;
            }
            
            /// <summary>
            /// Each call returns a new enumerator that starts at state 1. Separate traversals
            /// therefore keep separate positions. Items one, three and four are built again on
            /// every traversal, while item two is the same stored node each time.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator() {
                // The new enumerator gets this instance as its closure, so it reads the fields
                // live and does not take a snapshot.
                return new seq2515_seq_.Enumerator(this);
            }
            
            /// <summary>
            /// A hand-written state machine. The state field picks which item the next MoveNext
            /// produces, and it runs 1, 2, 3, 4 and then 0, which means finished.
            /// </summary>
            private class Enumerator: Altova.Mapforce.IMFEnumerator {
                /// <summary>
                /// Stays null until the first successful MoveNext. The finished path does not clear
                /// it, so after the end it still holds the fourth element.
                /// </summary>
                private object current;
                
                /// <summary>
                /// Counts the items produced so far. After the first MoveNext it is 1, and after
                /// the fourth it is 4.
                /// </summary>
                private int pos;
                
                /// <summary>
                /// The sequence whose fields supply every item. It is shared with any other
                /// enumerator made from the same instance.
                /// </summary>
                private seq2515_seq_ closure;
                
                // Generator State
                private int state = 1;
                        
                /// <summary>
                /// Only stores the closure. The state starts at 1 through its field initializer, so
                /// the first MoveNext yields the attribute.
                /// </summary>
                public Enumerator(seq2515_seq_ closure) {
                    this.closure = closure;
                }
                        
                /// <summary>
                /// Sets the state to 0, the same value the last case leaves behind. A MoveNext
                /// after Reset therefore goes to the default branch and returns false. Only
                /// GetEnumerator gives a traversal that starts again at the first item.
                /// </summary>
                public void Reset() {
                    state = 0;
                    // The counter goes back to zero, so Position reads 0 after Reset even though
                    // Current keeps its last value.
                    pos = 0;
                }
                
                /// <summary>
                /// The 1-based index of Current, or 0 before the first MoveNext and after Reset.
                /// For example, after three calls that returned true it is 3, meaning the element
                /// built from seq2516_seq_.
                /// </summary>
                public int Position {
                    get {
                        return pos;
                    }
                }
                
                /// <summary>
                /// Only valid after MoveNext returned true. Before that it is null, and after the
                /// end it still holds the last item.
                /// </summary>
                public object Current {
                    get {
                        return current;
                    }
                }
                
                /// <summary>
                /// Each call builds at most one item and returns true, up to four times. Any later
                /// call returns false. A caller gets the full sequence by calling until false and
                /// reading Current after each true.
                /// </summary>
                public bool MoveNext() {
                    // Every branch returns, so the loop body runs once per call. The loop adds no
                    // repetition here.
                    for (;;) {
                        switch (state) {
                            // First item. The state moves on before the attribute is built, so if
                            // CreateAttribute throws, the next MoveNext continues with item two
                            // instead of trying again.
                            case 1:
                                state = 2;
                                // The fixed literal is passed through Core.Box before
                                // CreateAttribute, and var1 gives the attribute name. A new
                                // attribute node is built on each traversal.
                                current = Altova.Functions.Core.CreateAttribute(closure.var1_create_qname, Altova.Functions.Core.Box("CYLA"));
                                // This and every later increment happen only on the paths that
                                // return true, so pos always equals the number of items produced.
                                pos += 1;
                                return true;
                            // Second item, with no building step. The stored node is returned as
                            // it is.
                            case 2:
                                state = 3;
                                current = closure.var2_create_element_qname;
                                pos += 1;
                                return true;
                            // Third item: an element whose content is a new seq2516_seq_. The 48
                            // nodes var5 to var52 are numbered down by three on the way in. For
                            // example, closure.var10 becomes the child sequence's var7, and
                            // closure.var52 becomes its var49.
                            case 3:
                                state = 4;
                                // Forty-nine arguments: var4 first, then var5 to var52 in order.
                                // The constructor of seq2516_seq_ assigns them by position, so
                                // this order must match its parameter list.
                                current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2516_seq_(closure.var4_create_qname, closure.var5_create_attribute_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var20_create_attribute_qname, closure.var21_create_attribute_qname, closure.var22_create_attribute_qname, closure.var23_create_attribute_qname, closure.var24_create_attribute_qname, closure.var25_create_attribute_qname, closure.var26_create_attribute_qname, closure.var27_create_attribute_qname, closure.var28_create_attribute_qname, closure.var29_create_attribute_qname, closure.var30_create_attribute_qname, closure.var31_create_attribute_qname, closure.var32_create_attribute_qname, closure.var33_create_attribute_qname, closure.var34_create_attribute_qname, closure.var35_create_attribute_qname, closure.var36_create_attribute_qname, closure.var37_create_attribute_qname, closure.var38_create_attribute_qname, closure.var39_create_attribute_qname, closure.var40_create_attribute_qname, closure.var41_create_attribute_qname, closure.var42_create_attribute_qname, closure.var43_create_attribute_qname, closure.var44_create_attribute_qname, closure.var45_create_attribute_qname, closure.var46_create_attribute_qname, closure.var47_create_attribute_qname, closure.var48_create_attribute_qname, closure.var49_create_attribute_qname, closure.var50_create_attribute_qname, closure.var51_create_attribute_qname, closure.var52_create_attribute_qname));
                                pos += 1;
                                return true;
                            // Fourth and last item. After it the state is 0, so every later
                            // MoveNext returns false.
                            case 4:
                                state = 0;
                                // Forty-six arguments, in this order: var53, var4, var10, var54,
                                // then var11 to var52. var5 to var9 are left out, and var54
                                // appears only here. The element name is var3 again, the same name
                                // as in item three.
                                current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2564_join(closure.var53_filter_elements_qname, closure.var4_create_qname, closure.var10_create_attribute_qname, closure.var54_create_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var20_create_attribute_qname, closure.var21_create_attribute_qname, closure.var22_create_attribute_qname, closure.var23_create_attribute_qname, closure.var24_create_attribute_qname, closure.var25_create_attribute_qname, closure.var26_create_attribute_qname, closure.var27_create_attribute_qname, closure.var28_create_attribute_qname, closure.var29_create_attribute_qname, closure.var30_create_attribute_qname, closure.var31_create_attribute_qname, closure.var32_create_attribute_qname, closure.var33_create_attribute_qname, closure.var34_create_attribute_qname, closure.var35_create_attribute_qname, closure.var36_create_attribute_qname, closure.var37_create_attribute_qname, closure.var38_create_attribute_qname, closure.var39_create_attribute_qname, closure.var40_create_attribute_qname, closure.var41_create_attribute_qname, closure.var42_create_attribute_qname, closure.var43_create_attribute_qname, closure.var44_create_attribute_qname, closure.var45_create_attribute_qname, closure.var46_create_attribute_qname, closure.var47_create_attribute_qname, closure.var48_create_attribute_qname, closure.var49_create_attribute_qname, closure.var50_create_attribute_qname, closure.var51_create_attribute_qname, closure.var52_create_attribute_qname));
                                pos += 1;
                                return true;
                            // Reached for state 0, which means finished or reset, and for any
                            // other value. It returns false without touching current or pos.
                            default:
                                return false;
                        }
                    }
                }
                
                /// <summary>
                /// Holds no resources, so the body is empty. Disposing early only leaves the
                /// enumerator where it is.
                /// </summary>
                public void Dispose() {
                }
                
                
            }
            
        }
        
        private partial class seq2516_seq_: System.Collections.IEnumerable {
            /// <summary>
            /// Receives var4 of seq2515_seq_, which that class also passes to seq2564_join.
            /// </summary>
            private Altova.Types.QName var1_create_qname;
            /// <summary>
            /// This field and the ones up to var49 hold, in order, var5 to var52 of seq2515_seq_.
            /// Field n here is field n+3 there; for example, var2 holds var5.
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
            
            /// <summary>
            /// Stores one QName and 48 nodes, matching by position the 49 arguments that
            /// seq2515_seq_ passes in state 3. No work happens here; the values are kept for this
            /// class's enumerator.
            /// </summary>
            public seq2516_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var12_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var14_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname, Altova.Mapforce.IMFNode var16_create_attribute_qname, Altova.Mapforce.IMFNode var17_create_attribute_qname, Altova.Mapforce.IMFNode var18_create_attribute_qname, Altova.Mapforce.IMFNode var19_create_attribute_qname, Altova.Mapforce.IMFNode var20_create_attribute_qname, Altova.Mapforce.IMFNode var21_create_attribute_qname, Altova.Mapforce.IMFNode var22_create_attribute_qname, Altova.Mapforce.IMFNode var23_create_attribute_qname, Altova.Mapforce.IMFNode var24_create_attribute_qname, Altova.Mapforce.IMFNode var25_create_attribute_qname, Altova.Mapforce.IMFNode var26_create_attribute_qname, Altova.Mapforce.IMFNode var27_create_attribute_qname, Altova.Mapforce.IMFNode var28_create_attribute_qname, Altova.Mapforce.IMFNode var29_create_attribute_qname, Altova.Mapforce.IMFNode var30_create_attribute_qname, Altova.Mapforce.IMFNode var31_create_attribute_qname, Altova.Mapforce.IMFNode var32_create_attribute_qname, Altova.Mapforce.IMFNode var33_create_attribute_qname, Altova.Mapforce.IMFNode var34_create_attribute_qname, Altova.Mapforce.IMFNode var35_create_attribute_qname, Altova.Mapforce.IMFNode var36_create_attribute_qname, Altova.Mapforce.IMFNode var37_create_attribute_qname, Altova.Mapforce.IMFNode var38_create_attribute_qname, Altova.Mapforce.IMFNode var39_create_attribute_qname, Altova.Mapforce.IMFNode var40_create_attribute_qname, Altova.Mapforce.IMFNode var41_create_attribute_qname, Altova.Mapforce.IMFNode var42_create_attribute_qname, Altova.Mapforce.IMFNode var43_create_attribute_qname, Altova.Mapforce.IMFNode var44_create_attribute_qname, Altova.Mapforce.IMFNode var45_create_attribute_qname, Altova.Mapforce.IMFNode var46_create_attribute_qname, Altova.Mapforce.IMFNode var47_create_attribute_qname, Altova.Mapforce.IMFNode var48_create_attribute_qname, Altova.Mapforce.IMFNode var49_create_attribute_qname) {
                // The this. prefix is needed because every parameter hides the field with the same
                // name.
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
            }
            
            /// <summary>
            /// A new enumerator on each call, so every element built by seq2515_seq_ in state 3 can
            /// walk these values from the start on its own.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator() {
                // Hands this instance over as the closure, so the enumerator reads these fields
                // directly.
                return new seq2516_seq_.Enumerator(this);
            }
            
            private partial class Enumerator: Altova.Mapforce.IMFEnumerator {
                /// <summary>
                /// Null until that enumerator's MoveNext first assigns an item.
                /// </summary>
                private object current;
                
                /// <summary>
                /// Backs Position. Reset sets it back to 0.
                /// </summary>
                private int pos;
                
                /// <summary>
                /// The sequence whose stored values this enumerator reads. It is shared with any
                /// other enumerator over the same instance.
                /// </summary>
                private seq2516_seq_ closure;
                
                // Generator State
                private int state = 1;
                        
                /// <summary>
                /// Only records the closure. The starting state of 1 comes from the field
                /// initializer.
                /// </summary>
                public Enumerator(seq2516_seq_ closure) {
                    this.closure = closure;
                }
                        
                /// <summary>
                /// Sets the state to 0 and the position to 0. It does not start a new traversal;
                /// GetEnumerator does.
                /// </summary>
                public void Reset() {
                    state = 0;
                    pos = 0;
                }
                
                /// <summary>
                /// The number of items produced so far, which is 0 before any item and after Reset.
                /// </summary>
                public int Position {
                    get {
                        return pos;
                    }
                }
                
                /// <summary>
                /// Returns the item last assigned by the enumerator, or null if none has been
                /// assigned yet.
                /// </summary>
                public object Current {
                    get {
                        return current;
                    }
                }
            }
            
        }
    }
}
