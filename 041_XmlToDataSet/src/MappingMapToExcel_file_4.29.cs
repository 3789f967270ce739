/*
 * Holds an enumerable join sequence inside the mapping class. Its constructor captures an element
 * sequence, a QName and thirty-one attribute nodes. Each call to GetEnumerator passes that
 * captured state to a fresh Enumerator. The enumerator keeps a back reference to its sequence, a
 * state code, a position counter, the current item and thirty filter enumerator slots, so separate
 * enumerations of the same sequence never share progress. Callers read results through Current and
 * Position, and Reset sets both state and position to zero.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using Altova.Mapforce;
using System.Web;

namespace XmlToDataSet
{
    public partial class MappingMapToExcel_file_4 : Altova.TraceProvider {

        private partial class seq323_join : IEnumerable {
            /// <summary>
            /// Returns a new Enumerator on every call, so two loops over one seq323_join each start
            /// from their own state. The sequence object itself holds only the captured constructor
            /// arguments, which every enumerator reads through its closure reference.
            /// </summary>
            public IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }

            private partial class Enumerator : IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
                /// <summary>
                /// Returns the object last stored in current. Before anything is stored this is
                /// null, the default for an object field.
                /// </summary>
                public object Current { get {
                    return current;
                } }

                /// <summary>
                /// Sets state and pos to 0. It does not clear current, so Current keeps returning
                /// the last stored item until a new one is written.
                /// </summary>
                public void Reset() {
                    state = 0;
                    pos = 0;
                }

                /// <summary>
                /// Exposes pos as required by IMFEnumerator. It is only read here, and Reset sets
                /// it back to 0.
                /// </summary>
                public int Position { get { return pos; } }

                /// <summary>
                /// Backing value for Current. It is the only item slot, so a later item overwrites
                /// the previous one.
                /// </summary>
                private object current;
                private int pos;
                /// <summary>
                /// A newly built enumerator starts with the value 1, set by this initializer rather
                /// than by the constructor.
                /// </summary>
                private int state = 1;
                /// <summary>
                /// Back reference to the sequence that created this enumerator, giving it access to
                /// that sequence's captured constructor arguments.
                /// </summary>
                private seq323_join closure;

                /// <summary>
                /// First of thirty enumerator slots: var2 and the even-numbered var6 through var62.
                /// Each field holds one IEnumerator, and all are null until assigned.
                /// </summary>
                private System.Collections.IEnumerator var2_filter;
                private System.Collections.IEnumerator var6_filter;
                private System.Collections.IEnumerator var8_filter;
                private System.Collections.IEnumerator var10_filter;
                private System.Collections.IEnumerator var12_filter;
                private System.Collections.IEnumerator var14_filter;
                private System.Collections.IEnumerator var16_filter;
                private System.Collections.IEnumerator var18_filter;
                private System.Collections.IEnumerator var20_filter;
                private System.Collections.IEnumerator var22_filter;
                private System.Collections.IEnumerator var24_filter;
                private System.Collections.IEnumerator var26_filter;
                private System.Collections.IEnumerator var28_filter;
                private System.Collections.IEnumerator var30_filter;
                private System.Collections.IEnumerator var32_filter;
                private System.Collections.IEnumerator var34_filter;
                private System.Collections.IEnumerator var36_filter;
                private System.Collections.IEnumerator var38_filter;
                private System.Collections.IEnumerator var40_filter;
                private System.Collections.IEnumerator var42_filter;
                private System.Collections.IEnumerator var44_filter;
                private System.Collections.IEnumerator var46_filter;
                private System.Collections.IEnumerator var48_filter;
                private System.Collections.IEnumerator var50_filter;
                private System.Collections.IEnumerator var52_filter;
                private System.Collections.IEnumerator var54_filter;
                private System.Collections.IEnumerator var56_filter;
                private System.Collections.IEnumerator var58_filter;
                private System.Collections.IEnumerator var60_filter;
                private System.Collections.IEnumerator var62_filter;

                /// <summary>
                /// Stores only the closure. Every other field keeps its initializer or default, so
                /// a new enumerator has state 1, pos 0, a null current and null filter slots.
                /// </summary>
                public Enumerator(seq323_join closure) {
                    this.closure = closure;
                }
            }

            /// <summary>
            /// Takes one element sequence, one QName and thirty-one IMFNode arguments (var4, var5
            /// and the odd-numbered var7 through var63). Each is stored in the field of the same
            /// name without validation, so null arguments are kept as given.
            /// </summary>
            public seq323_join(System.Collections.IEnumerable var1_filter_elements_qname, Altova.Types.QName var3_create_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname, Altova.Mapforce.IMFNode var17_create_attribute_qname, Altova.Mapforce.IMFNode var19_create_attribute_qname, Altova.Mapforce.IMFNode var21_create_attribute_qname, Altova.Mapforce.IMFNode var23_create_attribute_qname, Altova.Mapforce.IMFNode var25_create_attribute_qname, Altova.Mapforce.IMFNode var27_create_attribute_qname, Altova.Mapforce.IMFNode var29_create_attribute_qname, Altova.Mapforce.IMFNode var31_create_attribute_qname, Altova.Mapforce.IMFNode var33_create_attribute_qname, Altova.Mapforce.IMFNode var35_create_attribute_qname, Altova.Mapforce.IMFNode var37_create_attribute_qname, Altova.Mapforce.IMFNode var39_create_attribute_qname, Altova.Mapforce.IMFNode var41_create_attribute_qname, Altova.Mapforce.IMFNode var43_create_attribute_qname, Altova.Mapforce.IMFNode var45_create_attribute_qname, Altova.Mapforce.IMFNode var47_create_attribute_qname, Altova.Mapforce.IMFNode var49_create_attribute_qname, Altova.Mapforce.IMFNode var51_create_attribute_qname, Altova.Mapforce.IMFNode var53_create_attribute_qname, Altova.Mapforce.IMFNode var55_create_attribute_qname, Altova.Mapforce.IMFNode var57_create_attribute_qname, Altova.Mapforce.IMFNode var59_create_attribute_qname, Altova.Mapforce.IMFNode var61_create_attribute_qname, Altova.Mapforce.IMFNode var63_create_attribute_qname) {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
                this.var3_create_qname = var3_create_qname;
                // The attribute arguments are interface-typed, so these fields hold references to
                // the nodes the caller passed in.
                this.var4_create_attribute_qname = var4_create_attribute_qname;
                this.var5_create_attribute_qname = var5_create_attribute_qname;
                this.var7_create_attribute_qname = var7_create_attribute_qname;
                this.var9_create_attribute_qname = var9_create_attribute_qname;
                this.var11_create_attribute_qname = var11_create_attribute_qname;
                this.var13_create_attribute_qname = var13_create_attribute_qname;
                this.var15_create_attribute_qname = var15_create_attribute_qname;
                this.var17_create_attribute_qname = var17_create_attribute_qname;
                this.var19_create_attribute_qname = var19_create_attribute_qname;
                this.var21_create_attribute_qname = var21_create_attribute_qname;
                this.var23_create_attribute_qname = var23_create_attribute_qname;
                this.var25_create_attribute_qname = var25_create_attribute_qname;
                this.var27_create_attribute_qname = var27_create_attribute_qname;
                this.var29_create_attribute_qname = var29_create_attribute_qname;
                this.var31_create_attribute_qname = var31_create_attribute_qname;
                this.var33_create_attribute_qname = var33_create_attribute_qname;
                this.var35_create_attribute_qname = var35_create_attribute_qname;
                this.var37_create_attribute_qname = var37_create_attribute_qname;
                this.var39_create_attribute_qname = var39_create_attribute_qname;
                this.var41_create_attribute_qname = var41_create_attribute_qname;
                this.var43_create_attribute_qname = var43_create_attribute_qname;
                this.var45_create_attribute_qname = var45_create_attribute_qname;
                this.var47_create_attribute_qname = var47_create_attribute_qname;
                this.var49_create_attribute_qname = var49_create_attribute_qname;
                this.var51_create_attribute_qname = var51_create_attribute_qname;
                this.var53_create_attribute_qname = var53_create_attribute_qname;
                this.var55_create_attribute_qname = var55_create_attribute_qname;
                this.var57_create_attribute_qname = var57_create_attribute_qname;
                this.var59_create_attribute_qname = var59_create_attribute_qname;
                this.var61_create_attribute_qname = var61_create_attribute_qname;
                this.var63_create_attribute_qname = var63_create_attribute_qname;
            }
        }
    }
}
