/*
 * A lazily enumerated sequence is built from one input sequence, two qualified names and thirty
 * node values, all handed to the seq2385_join constructor and kept on that object. Each call to
 * GetEnumerator creates a fresh Enumerator that holds a reference back to that object as its
 * closure, so every enumerator reads the same stored inputs while keeping its own progress. An
 * enumerator tracks its progress in a state number, a position counter and the last produced
 * object, which the Current and Position properties report. Reset sets the state and position to
 * zero and leaves the stored current object unchanged.
 */
namespace XmlToDataSet {
public partial class MappingMapToExcel_file_6 : Altova.TraceProvider {
    private partial class seq2385_join : System.Collections.IEnumerable {
        /// <summary>
        /// The constructor takes thirty-three arguments: the sequence as IEnumerable, the two QName
        /// values var3 and var5, and thirty IMFNode values, namely var4 plus every odd number from
        /// var7 to var63. Each one is copied unchanged into the member of the same name, with no
        /// null checks, so a null argument is stored as null.
        /// </summary>
        public seq2385_join(System.Collections.IEnumerable var1_filter_elements_qname, Altova.Types.QName var3_create_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Types.QName var5_create_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname, Altova.Mapforce.IMFNode var17_create_attribute_qname, Altova.Mapforce.IMFNode var19_create_attribute_qname, Altova.Mapforce.IMFNode var21_create_attribute_qname, Altova.Mapforce.IMFNode var23_create_attribute_qname, Altova.Mapforce.IMFNode var25_create_attribute_qname, Altova.Mapforce.IMFNode var27_create_attribute_qname, Altova.Mapforce.IMFNode var29_create_attribute_qname, Altova.Mapforce.IMFNode var31_create_attribute_qname, Altova.Mapforce.IMFNode var33_create_attribute_qname, Altova.Mapforce.IMFNode var35_create_attribute_qname, Altova.Mapforce.IMFNode var37_create_attribute_qname, Altova.Mapforce.IMFNode var39_create_attribute_qname, Altova.Mapforce.IMFNode var41_create_attribute_qname, Altova.Mapforce.IMFNode var43_create_attribute_qname, Altova.Mapforce.IMFNode var45_create_attribute_qname, Altova.Mapforce.IMFNode var47_create_attribute_qname, Altova.Mapforce.IMFNode var49_create_attribute_qname, Altova.Mapforce.IMFNode var51_create_attribute_qname, Altova.Mapforce.IMFNode var53_create_attribute_qname, Altova.Mapforce.IMFNode var55_create_attribute_qname, Altova.Mapforce.IMFNode var57_create_attribute_qname, Altova.Mapforce.IMFNode var59_create_attribute_qname, Altova.Mapforce.IMFNode var61_create_attribute_qname, Altova.Mapforce.IMFNode var63_create_attribute_qname) {
            this.var1_filter_elements_qname = var1_filter_elements_qname;
            this.var3_create_qname = var3_create_qname;
            this.var4_create_attribute_qname = var4_create_attribute_qname;
            this.var5_create_qname = var5_create_qname;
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
        /// <summary>
        /// No enumeration state lives on this object, so several enumerators can be open over the
        /// same instance at once without affecting one another, and calling GetEnumerator again
        /// starts from a new state of 1.
        /// </summary>
        public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
        
        private partial class Enumerator : Altova.Mapforce.IMFEnumerator {
            /// <summary>
            /// This is the back reference to the seq2385_join that created this enumerator; it
            /// gives access to the constructor arguments without copying them.
            /// </summary>
            private seq2385_join closure;
            /// <summary>
            /// This holds the last produced item and is returned as-is by Current; it starts null,
            /// and Reset does not clear it.
            /// </summary>
            private object current;
            /// <summary>
            /// This is the counter exposed through Position; it starts at zero, as an int field
            /// does, and Reset puts it back to zero.
            /// </summary>
            private int pos;
            /// <summary>
            /// A fresh enumerator begins in state 1, while Reset sets state to 0, so a reset
            /// enumerator is in a different state number from a newly created one.
            /// </summary>
            private int state = 1;
            
            /// <summary>
            /// There are thirty non-generic enumerator fields, named var2 plus every even number
            /// from var6 to var62. They start null, as reference fields do, and neither the
            /// constructor nor Reset assigns them.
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
            /// Only the closure is stored here; state keeps its initializer value of 1, and pos and
            /// current keep their defaults.
            /// </summary>
            public Enumerator(seq2385_join closure) {
                this.closure = closure;
            }

            /// <summary>
            /// Only state and pos change here: state goes to 0 and pos to 0, while current and the
            /// thirty enumerator fields keep whatever they held.
            /// </summary>
            public void Reset() {
                this.state = 0;
                this.pos = 0;
            }
            /// <summary>
            /// This reports pos unchanged, so it is zero both on a new enumerator and after Reset.
            /// </summary>
            public int Position {
                get { return pos; }
            }
            /// <summary>
            /// This returns the stored object with no state check, so reading it before any item is
            /// produced yields null rather than throwing.
            /// </summary>
            public object Current {
                get { return current; }
            }
        }
    }
}
}
