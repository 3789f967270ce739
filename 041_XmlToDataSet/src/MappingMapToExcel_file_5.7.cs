/*
 * Builds small, fixed sequences for the MapToExcel_file_5 mapping class. Each seqNN_seq_ class
 * keeps the two nodes given to its constructor and, when enumerated, yields those two nodes and
 * then one fixed string. seq52_join keeps an input enumerable, two QName values and many nodes,
 * and hands out an Enumerator with slots for per-source enumerators plus the same state and
 * position fields. Every enumerator here is a hand-written state machine: state starts at 1, each
 * MoveNext call takes one step and sets Current, pos counts the items yielded, and state 0 means
 * finished. Each GetEnumerator call returns a new enumerator, so enumerators share the captured
 * values but never their iteration state.
 */
using System.Collections;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Xml.XPath;
using Altova.Mapforce;

namespace XmlToDataSet {
   /// <summary>
   /// Mapping MapToExcel_file_5.
   /// </summary>
   public partial class MappingMapToExcel_file_5 : Altova.TraceProvider {
      private partial class seq48_seq_ : System.Collections.IEnumerable {
         /// <summary>
         /// Stores the two nodes for later enumeration; nothing is read or checked here, so a null
         /// node is only seen when the enumerator yields it as Current.
         /// </summary>
         public seq48_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
            this.var1_create_attribute_qname = var1_create_attribute_qname;
            this.var2_create_attribute_qname = var2_create_attribute_qname;
         }
         
         /// <summary>
         /// Returns a new Enumerator on every call, so two loops over the same sequence each start
         /// at the first node and do not disturb each other.
         /// </summary>
         public System.Collections.IEnumerator GetEnumerator() {
            return new Enumerator(this);
         }
         
         /// <summary>
         /// Yields exactly three items in order (first node, second node, the string "Capacity")
         /// and then reports the end.
         /// </summary>
         private class Enumerator : Altova.Mapforce.IMFEnumerator {
            private object current;
            /// <summary>
            /// Starts at 1 so the first MoveNext yields the first node; 2 and 3 are the later steps
            /// and 0 is the finished state.
            /// </summary>
            private int state = 1;
            /// <summary>
            /// Counts the items yielded so far: 1 after the first node, 3 after the string, and it
            /// stays at 3 once enumeration ends.
            /// </summary>
            private int pos;
            private seq48_seq_ closure;
            
            public Enumerator(seq48_seq_ closure) {
               this.closure = closure;
            }
            
            /// <summary>
            /// Sets the finished state, not the start state, so after Reset MoveNext returns false
            /// at once and Position reads 0; call GetEnumerator again to enumerate from the
            /// beginning.
            /// </summary>
            public void Reset() {
               state = 0;
               pos = 0;
            }
            
            /// <summary>
            /// Gives the number of items yielded so far, which is the 1-based position of Current
            /// while enumeration is running.
            /// </summary>
            public int Position {
               get { return pos; }
            }
            
            /// <summary>
            /// Null before the first MoveNext; after the end it still holds the last item,
            /// "Capacity", because the finished state does not clear it.
            /// </summary>
            public object Current {
               get { return current; }
            }
            
            /// <summary>
            /// Each call runs one case of the switch and returns from inside it, so the for loop
            /// never goes round a second time. Trace: call 1 sets state 2 and yields the first node
            /// with pos 1; call 2 sets state 3 and yields the second node with pos 2; call 3 sets
            /// state 0 and yields "Capacity" with pos 3; call 4 returns false.
            /// </summary>
            public bool MoveNext() {
               for (;;) {
                  switch (state) {
                     case 0:
                        return false;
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
                     // The last item sets state to 0 before returning true, so the next call
                     // reports the end while Current still holds this string.
                     case 3:
                        state = 0;
                        current = "Capacity";
                        pos++;
                        return true;
                  }
               }
            }
            
            /// <summary>
            /// Nothing is held that needs releasing, so disposing leaves the enumerator unchanged.
            /// </summary>
            public void Dispose() {
            }
         }
      }
      
      /// <summary>
      /// Same three-step sequence as seq48_seq_ (two nodes, then a string), but the third item is
      /// "AssetOutIndiaFlag".
      /// </summary>
      private class seq49_seq_ : System.Collections.IEnumerable {
         /// <summary>
         /// The nodes are kept by reference and read on each enumeration, so every enumerator
         /// yields these same two objects.
         /// </summary>
         private Altova.Mapforce.IMFNode var1_create_attribute_qname;
         private Altova.Mapforce.IMFNode var2_create_attribute_qname;
         
         public seq49_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
            this.var1_create_attribute_qname = var1_create_attribute_qname;
            this.var2_create_attribute_qname = var2_create_attribute_qname;
         }
         
         /// <summary>
         /// A new enumerator per call, as in seq48_seq_, so loops over this sequence do not share a
         /// position.
         /// </summary>
         public System.Collections.IEnumerator GetEnumerator() {
            return new Enumerator(this);
         }
         
         private class Enumerator : Altova.Mapforce.IMFEnumerator {
            private object current;
            /// <summary>
            /// 1 yields the first node, 2 the second, 3 the string, and 0 ends enumeration.
            /// </summary>
            private int state = 1;
            private int pos;
            private seq49_seq_ closure;
            
            public Enumerator(seq49_seq_ closure) {
               this.closure = closure;
            }
            
            /// <summary>
            /// Moves to the finished state with pos 0, so a reset enumerator yields nothing more.
            /// </summary>
            public void Reset() {
               state = 0;
               pos = 0;
            }
            
            public int Position {
               get { return pos; }
            }
            
            public object Current {
               get { return current; }
            }
            
            /// <summary>
            /// Three calls return true (pos goes 1, 2, 3); the fourth and any later call return
            /// false and leave Current at "AssetOutIndiaFlag".
            /// </summary>
            public bool MoveNext() {
               for (;;) {
                  switch (state) {
                     case 0:
                        return false;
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
                        current = "AssetOutIndiaFlag";
                        pos++;
                        return true;
                  }
               }
            }
            
            public void Dispose() {
            }
         }
      }
      
      /// <summary>
      /// Same two-nodes-then-string sequence; the third item yielded is "ResidentialStatus".
      /// </summary>
      private class seq50_seq_ : System.Collections.IEnumerable {
         private Altova.Mapforce.IMFNode var1_create_attribute_qname;
         private Altova.Mapforce.IMFNode var2_create_attribute_qname;
         
         public seq50_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
            this.var1_create_attribute_qname = var1_create_attribute_qname;
            this.var2_create_attribute_qname = var2_create_attribute_qname;
         }
         
         public System.Collections.IEnumerator GetEnumerator() {
            return new Enumerator(this);
         }
         
         private class Enumerator : Altova.Mapforce.IMFEnumerator {
            private object current;
            /// <summary>
            /// Starting at 1 means the first item comes from the first MoveNext, with no extra
            /// step.
            /// </summary>
            private int state = 1;
            private int pos;
            private seq50_seq_ closure;
            
            public Enumerator(seq50_seq_ closure) {
               this.closure = closure;
            }
            
            /// <summary>
            /// After Reset, MoveNext returns false at once; only a new enumerator from
            /// GetEnumerator yields the three items again.
            /// </summary>
            public void Reset() {
               state = 0;
               pos = 0;
            }
            
            public int Position {
               get { return pos; }
            }
            
            public object Current {
               get { return current; }
            }
            
            /// <summary>
            /// Walks state 1 to 2 to 3 to 0, yielding the first node, the second node and
            /// "ResidentialStatus", and then returns false.
            /// </summary>
            public bool MoveNext() {
               for (;;) {
                  switch (state) {
                     case 0:
                        return false;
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
                        current = "ResidentialStatus";
                        pos++;
                        return true;
                  }
               }
            }
            
            public void Dispose() {
            }
         }
      }
      
      /// <summary>
      /// Same two-nodes-then-string sequence; the third item yielded is "NRI_PE".
      /// </summary>
      private class seq51_seq_ : System.Collections.IEnumerable {
         private Altova.Mapforce.IMFNode var1_create_attribute_qname;
         private Altova.Mapforce.IMFNode var2_create_attribute_qname;
         
         public seq51_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
            this.var1_create_attribute_qname = var1_create_attribute_qname;
            this.var2_create_attribute_qname = var2_create_attribute_qname;
         }
         
         public System.Collections.IEnumerator GetEnumerator() {
            return new Enumerator(this);
         }
         
         private class Enumerator : Altova.Mapforce.IMFEnumerator {
            private object current;
            /// <summary>
            /// Moves through 1, 2, 3 and ends at 0, with one item yielded per step.
            /// </summary>
            private int state = 1;
            private int pos;
            private seq51_seq_ closure;
            
            public Enumerator(seq51_seq_ closure) {
               this.closure = closure;
            }
            
            public void Reset() {
               state = 0;
               pos = 0;
            }
            
            public int Position {
               get { return pos; }
            }
            
            public object Current {
               get { return current; }
            }
            
            /// <summary>
            /// Three calls return true with pos 1, 2 and 3; later calls return false and leave pos
            /// at 3 and Current at "NRI_PE".
            /// </summary>
            public bool MoveNext() {
               for (;;) {
                  switch (state) {
                     case 0:
                        return false;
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
                        current = "NRI_PE";
                        pos++;
                        return true;
                  }
               }
            }
            
            /// <summary>
            /// Releases nothing; no field holds a disposable resource.
            /// </summary>
            public void Dispose() {
            }
         }
      }
      
      private partial class seq52_join : System.Collections.IEnumerable {
         /// <summary>
         /// Kept as an enumerable, not an enumerator, so each Enumerator can start its own pass
         /// over the input.
         /// </summary>
         private System.Collections.IEnumerable var1_filter_elements_qname;
         /// <summary>
         /// QName values are kept next to the nodes and passed in together through the constructor.
         /// </summary>
         private Altova.Types.QName var3_create_qname;
         /// <summary>
         /// The node fields only hold what the constructor receives and are read through the
         /// closure reference each Enumerator keeps.
         /// </summary>
         private Altova.Mapforce.IMFNode var4_create_attribute_qname;
         private Altova.Mapforce.IMFNode var5_create_attribute_qname;
         private Altova.Mapforce.IMFNode var7_create_attribute_qname;
         private Altova.Types.QName var8_create_qname;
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
         private Altova.Mapforce.IMFNode var36_create_attribute_qname;
         private Altova.Mapforce.IMFNode var38_create_attribute_qname;
         private Altova.Mapforce.IMFNode var40_create_attribute_qname;
         private Altova.Mapforce.IMFNode var42_create_attribute_qname;
         private Altova.Mapforce.IMFNode var44_create_attribute_qname;
         private Altova.Mapforce.IMFNode var46_create_attribute_qname;
         private Altova.Mapforce.IMFNode var48_create_attribute_qname;
         private Altova.Mapforce.IMFNode var50_create_attribute_qname;
         
         /// <summary>
         /// Only copies each argument into the field of the same name; no argument is checked,
         /// enumerated or copied, so later changes to a passed enumerable are seen by enumerators
         /// made afterwards.
         /// </summary>
         public seq52_join(System.Collections.IEnumerable var1_filter_elements_qname, Altova.Types.QName var3_create_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Types.QName var8_create_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var12_create_attribute_qname, Altova.Mapforce.IMFNode var14_create_attribute_qname, Altova.Mapforce.IMFNode var16_create_attribute_qname, Altova.Mapforce.IMFNode var18_create_attribute_qname, Altova.Mapforce.IMFNode var20_create_attribute_qname, Altova.Mapforce.IMFNode var22_create_attribute_qname, Altova.Mapforce.IMFNode var24_create_attribute_qname, Altova.Mapforce.IMFNode var26_create_attribute_qname, Altova.Mapforce.IMFNode var28_create_attribute_qname, Altova.Mapforce.IMFNode var30_create_attribute_qname, Altova.Mapforce.IMFNode var32_create_attribute_qname, Altova.Mapforce.IMFNode var34_create_attribute_qname, Altova.Mapforce.IMFNode var36_create_attribute_qname, Altova.Mapforce.IMFNode var38_create_attribute_qname, Altova.Mapforce.IMFNode var40_create_attribute_qname, Altova.Mapforce.IMFNode var42_create_attribute_qname, Altova.Mapforce.IMFNode var44_create_attribute_qname, Altova.Mapforce.IMFNode var46_create_attribute_qname, Altova.Mapforce.IMFNode var48_create_attribute_qname, Altova.Mapforce.IMFNode var50_create_attribute_qname) {
            this.var1_filter_elements_qname = var1_filter_elements_qname;
            this.var3_create_qname = var3_create_qname;
            this.var4_create_attribute_qname = var4_create_attribute_qname;
            this.var5_create_attribute_qname = var5_create_attribute_qname;
            this.var7_create_attribute_qname = var7_create_attribute_qname;
            this.var8_create_qname = var8_create_qname;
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
            this.var36_create_attribute_qname = var36_create_attribute_qname;
            this.var38_create_attribute_qname = var38_create_attribute_qname;
            this.var40_create_attribute_qname = var40_create_attribute_qname;
            this.var42_create_attribute_qname = var42_create_attribute_qname;
            this.var44_create_attribute_qname = var44_create_attribute_qname;
            this.var46_create_attribute_qname = var46_create_attribute_qname;
            this.var48_create_attribute_qname = var48_create_attribute_qname;
            this.var50_create_attribute_qname = var50_create_attribute_qname;
         }
         
         /// <summary>
         /// Each call builds a new Enumerator over the same captured values, so separate passes
         /// each keep their own state and inner enumerators.
         /// </summary>
         public System.Collections.IEnumerator GetEnumerator() {
            return new Enumerator(this);
         }
         
         private partial class Enumerator : Altova.Mapforce.IMFEnumerator {
            private object current;
            /// <summary>
            /// Starts at 1 like the simpler sequences, so the first MoveNext begins from the start.
            /// </summary>
            private int state = 1;
            private int pos;
            /// <summary>
            /// Gives the enumerator access to the captured enumerable, QName values and nodes
            /// without copying them.
            /// </summary>
            private seq52_join closure;
            /// <summary>
            /// Per-enumerator slots for the enumerators it walks; being fields rather than locals,
            /// they keep their place between MoveNext calls.
            /// </summary>
            private System.Collections.IEnumerator var2_filter_elements_qname;
            private System.Collections.IEnumerator var6_filter_elements_qname;
            private System.Collections.IEnumerator var9_filter_elements_qname;
            private System.Collections.IEnumerator var11_filter_elements_qname;
            private System.Collections.IEnumerator var13_filter_elements_qname;
            private System.Collections.IEnumerator var15_filter;
            private System.Collections.IEnumerator var17_filter;
            private System.Collections.IEnumerator var19_filter;
            private System.Collections.IEnumerator var21_filter_elements_qname;
            private System.Collections.IEnumerator var23_filter;
            private System.Collections.IEnumerator var25_filter;
            private System.Collections.IEnumerator var27_filter_elements_qname;
            private System.Collections.IEnumerator var29_filter_elements_qname;
            private System.Collections.IEnumerator var31_filter;
            private System.Collections.IEnumerator var33_filter;
            private System.Collections.IEnumerator var35_filter;
            private System.Collections.IEnumerator var37_filter_elements_qname;
            private System.Collections.IEnumerator var39_filter_elements_qname;
            private System.Collections.IEnumerator var41_filter;
            private System.Collections.IEnumerator var43_filter_elements_qname;
            private System.Collections.IEnumerator var45_filter;
            private System.Collections.IEnumerator var47_filter_elements_qname;
            private System.Collections.IEnumerator var49_filter;
            
            public Enumerator(seq52_join closure) {
               this.closure = closure;
            }
            
            /// <summary>
            /// Sets only state and pos; the enumerator slots above keep whatever they held, and
            /// state 0 matches the finished state used by the other enumerators here.
            /// </summary>
            public void Reset() {
               state = 0;
               pos = 0;
            }
            
            /// <summary>
            /// Reports pos, the count of items yielded, and reads 0 after Reset.
            /// </summary>
            public int Position {
               get { return pos; }
            }
            
            /// <summary>
            /// Returns the item set by the last step; it is null until the first item is produced.
            /// </summary>
            public object Current {
               get { return current; }
            }
         }
      }
   }
}
