/*
 * Builds short fixed sequences and keeps the state for a join over filtered elements, all as
 * enumerable classes nested in the mapping class. Each seq class takes two attribute nodes in its
 * constructor. Its enumerator returns them one per MoveNext call, then a string literal that
 * differs per class, and then reports the end. Progress is a small state number that goes 1, 2, 3
 * and then 0, and a pos counter that rises with every item. seq690_join holds an enumerable of
 * filtered elements, a QName and many attribute nodes. Each enumerator it creates reads these
 * through its closure reference and keeps its own filter cursors.
 */
using Altova;
using Altova.Mapforce;
using System;
using System.Collections;
using System.Web;

namespace XmlToDataSet
{
    public partial class MappingMapToExcel_file_4 : TraceProvider
    {
        // seq682
        partial class seq682_seq_ : IEnumerable {
          partial class Enumerator: IMFEnumerator {
            /// <summary>
            /// Returns whatever the latest successful MoveNext stored; reaching the end does not
            /// clear it, so it keeps the last item returned.
            /// </summary>
            public Object Current { get { return current; }  }
            /// <summary>
            /// Moves through state 1, 2 and 3 and then 0. The first call returns the first captured
            /// node, the second call the second node, and the third the literal "STT1". The fourth
            /// call finds state 0, skips the loop and returns false.
            /// </summary>
            public Boolean MoveNext() {
              // Every case returns, so the body runs at most once per call. state must only hold 0
              // to 3, because any other value matches no case and the loop would never exit.
              while(state != 0) { 
                switch(state){
                  // state is moved on before returning, so the next call picks up the following
                  // item instead of repeating this one.
                  case 1: state = 2; current= closure.var1_create_attribute_qname; pos++; return true;
                  case 2: state = 3; current= closure.var2_create_attribute_qname; pos++; return true;
                  // Setting state to 0 here ends the sequence, and pos ends at 3 for three items.
                  case 3: state = 0; current= "STT1";                             pos++; return true;
                }
              }
              // Reached only when state is already 0; current and pos are left as they were.
              return false;
            }
            /// <summary>
            /// Nothing here needs releasing, because the enumerator holds only references.
            /// </summary>
            public void Dispose() {}
          }
        }//end of seq_ -> seq682_seq_
        // seq683
        class seq683_seq_ : IEnumerable {
          /// <summary>
          /// Keeps the two nodes as given and reads them again on each enumeration, so the same
          /// sequence can be walked again through a new GetEnumerator call.
          /// </summary>
          public seq683_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname) {
            this.var1_create_attribute_qname = var1_create_attribute_qname; this.var2_create_attribute_qname = var2_create_attribute_qname;
          }
          /// <summary>
          /// Shared by every enumerator of this instance through its closure field; no enumerator
          /// changes them.
          /// </summary>
          IMFNode var1_create_attribute_qname; IMFNode var2_create_attribute_qname;
          /// <summary>
          /// Each call starts a new enumerator at state 1, so separate walks do not share progress.
          /// </summary>
          public IEnumerator GetEnumerator() {
            return new Enumerator(this);
          }
          class Enumerator: IMFEnumerator {
            /// <summary>
            /// Null until the first successful MoveNext, then the latest item: an IMFNode or a
            /// string.
            /// </summary>
            Object              current;
            /// <summary>
            /// Count of items returned so far, starting at 0.
            /// </summary>
            System.Int32             pos;
            seq683_seq_ closure;
            /// <summary>
            /// 1 means nothing has been returned yet, and 0 means finished.
            /// </summary>
            int                       state = 1;

            public Enumerator(seq683_seq_ closure) {
              this.closure = closure;
            }
            /// <summary>
            /// Sets state to 0, not 1. After a Reset, MoveNext returns false at once and Position
            /// reads 0, so walking the items again needs a new enumerator from GetEnumerator.
            /// </summary>
            public void Reset() { state = 0; pos = 0; }
            /// <summary>
            /// 1-based index of the current item: 1 after the first node and 3 after the literal.
            /// </summary>
            public int Position { get { return pos; } }
            public Object Current { get { return current; }  }
            /// <summary>
            /// The same three-step walk as above. Four calls return true, true, true and false, and
            /// Position reads 1, 2, 3 and then stays at 3.
            /// </summary>
            public Boolean MoveNext() {
              while(state != 0) { 
                switch(state){
                  case 1: state = 2; current= closure.var1_create_attribute_qname; pos++; return true;
                  case 2: state = 3; current= closure.var2_create_attribute_qname; pos++; return true;
                  // "STT2" is the fixed third item that sets this class apart from the others.
                  case 3: state = 0; current= "STT2";                             pos++; return true;
                }
              }
              // Any call after the end lands here without side effects, so asking again is
              // harmless.
              return false;
            }
            public void Dispose() {}
          }
        }//end of seq_ -> seq683_seq_
        // seq684
        class seq684_seq_ : IEnumerable {
          /// <summary>
          /// Takes the same two-node input as the other seq classes; only the closing literal of
          /// its enumerator differs.
          /// </summary>
          public seq684_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname) {
            this.var1_create_attribute_qname = var1_create_attribute_qname; this.var2_create_attribute_qname = var2_create_attribute_qname;
          }
          IMFNode var1_create_attribute_qname; IMFNode var2_create_attribute_qname;
          /// <summary>
          /// The returned enumerator reads the nodes through its closure, so it sees the fields of
          /// the instance that created it.
          /// </summary>
          public IEnumerator GetEnumerator() {
            return new Enumerator(this);
          }
          class Enumerator: IMFEnumerator {
            Object              current;
            System.Int32             pos;
            seq684_seq_ closure;
            int                       state = 1;

            public Enumerator(seq684_seq_ closure) {
              this.closure = closure;
            }
            /// <summary>
            /// Like the other Reset methods, this ends the enumeration instead of rewinding it.
            /// </summary>
            public void Reset() { state = 0; pos = 0; }
            public int Position { get { return pos; } }
            public Object Current { get { return current; }  }
            /// <summary>
            /// Yields the first node, the second node, then "STT3", and returns false from the
            /// fourth call on.
            /// </summary>
            public Boolean MoveNext() {
              while(state != 0) { 
                switch(state){
                  case 1: state = 2; current= closure.var1_create_attribute_qname; pos++; return true;
                  case 2: state = 3; current= closure.var2_create_attribute_qname; pos++; return true;
                  // The final item is a string, not an IMFNode, so callers reading Current must
                  // accept both types.
                  case 3: state = 0; current= "STT3";                             pos++; return true;
                }
              }
              return false;
            }
            public void Dispose() {}
          }
        }//end of seq_ -> seq684_seq_
        // seq685
        class seq685_seq_ : IEnumerable {
          /// <summary>
          /// Stores the references without checking them, so a null node is later returned as a
          /// null item.
          /// </summary>
          public seq685_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname) {
            this.var1_create_attribute_qname = var1_create_attribute_qname; this.var2_create_attribute_qname = var2_create_attribute_qname;
          }
          IMFNode var1_create_attribute_qname; IMFNode var2_create_attribute_qname;
          public IEnumerator GetEnumerator() {
            return new Enumerator(this);
          }
          class Enumerator: IMFEnumerator {
            /// <summary>
            /// Holds the latest item; after the end it still holds "STT4".
            /// </summary>
            Object              current;
            System.Int32             pos;
            seq685_seq_ closure;
            int                       state = 1;

            public Enumerator(seq685_seq_ closure) {
              this.closure = closure;
            }
            /// <summary>
            /// pos returns to 0 here even though items were already returned.
            /// </summary>
            public void Reset() { state = 0; pos = 0; }
            public int Position { get { return pos; } }
            public Object Current { get { return current; }  }
            /// <summary>
            /// Three-state walk ending with "STT4"; a fifth or later call still returns false.
            /// </summary>
            public Boolean MoveNext() {
              while(state != 0) { 
                switch(state){
                  case 1: state = 2; current= closure.var1_create_attribute_qname; pos++; return true;
                  case 2: state = 3; current= closure.var2_create_attribute_qname; pos++; return true;
                  case 3: state = 0; current= "STT4";                             pos++; return true;
                }
              }
              return false;
            }
            public void Dispose() {}
          }
        }//end of seq_ -> seq685_seq_
        // seq686
        class seq686_seq_ : IEnumerable {
          /// <summary>
          /// Same constructor shape as the other seq classes; only the literal its enumerator ends
          /// with differs.
          /// </summary>
          public seq686_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname) {
            this.var1_create_attribute_qname = var1_create_attribute_qname; this.var2_create_attribute_qname = var2_create_attribute_qname;
          }
          IMFNode var1_create_attribute_qname; IMFNode var2_create_attribute_qname;
          public IEnumerator GetEnumerator() {
            return new Enumerator(this);
          }
          class Enumerator: IMFEnumerator {
            Object              current;
            System.Int32             pos;
            seq686_seq_ closure;
            int                       state = 1;

            public Enumerator(seq686_seq_ closure) {
              this.closure = closure;
            }
            public void Reset() { state = 0; pos = 0; }
            public int Position { get { return pos; } }
            public Object Current { get { return current; }  }
            /// <summary>
            /// First node at pos 1, second node at pos 2, "SG1" at pos 3, then false.
            /// </summary>
            public Boolean MoveNext() {
              while(state != 0) { 
                switch(state){
                  case 1: state = 2; current= closure.var1_create_attribute_qname; pos++; return true;
                  case 2: state = 3; current= closure.var2_create_attribute_qname; pos++; return true;
                  // Ends the run with "SG1" and moves state to the terminal 0.
                  case 3: state = 0; current= "SG1";                               pos++; return true;
                }
              }
              return false;
            }
            public void Dispose() {}
          }
        }//end of seq_ -> seq686_seq_
        // seq687
        class seq687_seq_ : IEnumerable {
          /// <summary>
          /// Keeps both nodes for every enumerator this instance produces.
          /// </summary>
          public seq687_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname) {
            this.var1_create_attribute_qname = var1_create_attribute_qname; this.var2_create_attribute_qname = var2_create_attribute_qname;
          }
          IMFNode var1_create_attribute_qname; IMFNode var2_create_attribute_qname;
          public IEnumerator GetEnumerator() {
            return new Enumerator(this);
          }
          class Enumerator: IMFEnumerator {
            Object              current;
            System.Int32             pos;
            seq687_seq_ closure;
            int                       state = 1;
            
            public Enumerator(seq687_seq_ closure) {
              this.closure = closure;
            }
            /// <summary>
            /// Reset ends the walk; a new GetEnumerator call is the only way back to state 1.
            /// </summary>
            public void Reset() { state = 0; pos = 0; }
            public int Position { get { return pos; } }
            public Object Current { get { return current; }  }
            /// <summary>
            /// Returns "SG2" as the third item after the two stored nodes.
            /// </summary>
            public Boolean MoveNext() {
              while(state != 0) { 
                switch(state){
                  case 1: state = 2; current= closure.var1_create_attribute_qname; pos++; return true;
                  case 2: state = 3; current= closure.var2_create_attribute_qname; pos++; return true;
                  case 3: state = 0; current= "SG2";                               pos++; return true;
                }
              }
              return false;
            }
            public void Dispose() {}
          }
        }//end of seq_ -> seq687_seq_
        // seq688
        class seq688_seq_ : IEnumerable {
          /// <summary>
          /// The captured nodes are read when MoveNext runs, not copied into the enumerator.
          /// </summary>
          public seq688_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname) {
            this.var1_create_attribute_qname = var1_create_attribute_qname; this.var2_create_attribute_qname = var2_create_attribute_qname;
          }
          IMFNode var1_create_attribute_qname; IMFNode var2_create_attribute_qname;
          public IEnumerator GetEnumerator() {
            return new Enumerator(this);
          }
          class Enumerator: IMFEnumerator {
            Object              current;
            System.Int32             pos;
            seq688_seq_ closure;
            int                       state = 1;
            
            public Enumerator(seq688_seq_ closure) {
              this.closure = closure;
            }
            public void Reset() { state = 0; pos = 0; }
            public int Position { get { return pos; } }
            public Object Current { get { return current; }  }
            /// <summary>
            /// Same progression, ending with "SG3" at Position 3.
            /// </summary>
            public Boolean MoveNext() {
              while(state != 0) { 
                switch(state){
                  case 1: state = 2; current= closure.var1_create_attribute_qname; pos++; return true;
                  case 2: state = 3; current= closure.var2_create_attribute_qname; pos++; return true;
                  case 3: state = 0; current= "SG3";                               pos++; return true;
                }
              }
              return false;
            }
            public void Dispose() {}
          }
        }//end of seq_ -> seq688_seq_
        // seq689
        class seq689_seq_ : IEnumerable {
          /// <summary>
          /// The last of the three-item classes; its enumerator ends with "SG4".
          /// </summary>
          public seq689_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname) {
            this.var1_create_attribute_qname = var1_create_attribute_qname; this.var2_create_attribute_qname = var2_create_attribute_qname;
          }
          IMFNode var1_create_attribute_qname; IMFNode var2_create_attribute_qname;
          public IEnumerator GetEnumerator() {
            return new Enumerator(this);
          }
          class Enumerator: IMFEnumerator {
            Object              current;
            System.Int32             pos;
            seq689_seq_ closure;
            int                       state = 1;
            
            public Enumerator(seq689_seq_ closure) {
              this.closure = closure;
            }
            public void Reset() { state = 0; pos = 0; }
            public int Position { get { return pos; } }
            public Object Current { get { return current; }  }
            /// <summary>
            /// Two nodes, then "SG4", then false on every later call.
            /// </summary>
            public Boolean MoveNext() {
              while(state != 0) { 
                switch(state){
                  case 1: state = 2; current= closure.var1_create_attribute_qname; pos++; return true;
                  case 2: state = 3; current= closure.var2_create_attribute_qname; pos++; return true;
                  case 3: state = 0; current= "SG4";                               pos++; return true;
                }
              }
              // Once state is 0, nothing but a new enumerator gives more items.
              return false;
            }
            public void Dispose() {}
          }
        }//end of seq_ -> seq689_seq_
        //join var_seq690_join
        partial class seq690_join : IEnumerable {
          /// <summary>
          /// Only stores the filtered-element enumerable, the QName and the attribute nodes. It
          /// does not iterate anything, so the enumerable is not walked here.
          /// </summary>
          public seq690_join(System.Collections.IEnumerable var1_filter_elements_qname,Altova.Types.QName var3_create_qname,IMFNode var4_create_attribute_qname,IMFNode var5_create_attribute_qname,IMFNode var7_create_attribute_qname,IMFNode var9_create_attribute_qname,IMFNode var11_create_attribute_qname,IMFNode var13_create_attribute_qname,IMFNode var15_create_attribute_qname,IMFNode var17_create_attribute_qname,IMFNode var19_create_attribute_qname,IMFNode var21_create_attribute_qname,IMFNode var23_create_attribute_qname,IMFNode var25_create_attribute_qname,IMFNode var27_create_attribute_qname,IMFNode var29_create_attribute_qname,IMFNode var31_create_attribute_qname,IMFNode var33_create_attribute_qname,IMFNode var35_create_attribute_qname,IMFNode var37_create_attribute_qname,IMFNode var39_create_attribute_qname,IMFNode var41_create_attribute_qname,IMFNode var43_create_attribute_qname,IMFNode var45_create_attribute_qname,IMFNode var47_create_attribute_qname,IMFNode var49_create_attribute_qname,IMFNode var51_create_attribute_qname,IMFNode var53_create_attribute_qname,IMFNode var55_create_attribute_qname,IMFNode var57_create_attribute_qname,IMFNode var59_create_attribute_qname) {
            this.var1_filter_elements_qname = var1_filter_elements_qname;this.var3_create_qname = var3_create_qname;this.var4_create_attribute_qname = var4_create_attribute_qname;this.var5_create_attribute_qname = var5_create_attribute_qname;this.var7_create_attribute_qname = var7_create_attribute_qname;this.var9_create_attribute_qname = var9_create_attribute_qname;this.var11_create_attribute_qname = var11_create_attribute_qname;this.var13_create_attribute_qname = var13_create_attribute_qname;this.var15_create_attribute_qname = var15_create_attribute_qname;this.var17_create_attribute_qname = var17_create_attribute_qname;this.var19_create_attribute_qname = var19_create_attribute_qname;this.var21_create_attribute_qname = var21_create_attribute_qname;this.var23_create_attribute_qname = var23_create_attribute_qname;this.var25_create_attribute_qname = var25_create_attribute_qname;this.var27_create_attribute_qname = var27_create_attribute_qname;this.var29_create_attribute_qname = var29_create_attribute_qname;this.var31_create_attribute_qname = var31_create_attribute_qname;this.var33_create_attribute_qname = var33_create_attribute_qname;this.var35_create_attribute_qname = var35_create_attribute_qname;this.var37_create_attribute_qname = var37_create_attribute_qname;this.var39_create_attribute_qname = var39_create_attribute_qname;this.var41_create_attribute_qname = var41_create_attribute_qname;this.var43_create_attribute_qname = var43_create_attribute_qname;this.var45_create_attribute_qname = var45_create_attribute_qname;this.var47_create_attribute_qname = var47_create_attribute_qname;this.var49_create_attribute_qname = var49_create_attribute_qname;this.var51_create_attribute_qname = var51_create_attribute_qname;this.var53_create_attribute_qname = var53_create_attribute_qname;this.var55_create_attribute_qname = var55_create_attribute_qname;this.var57_create_attribute_qname = var57_create_attribute_qname;this.var59_create_attribute_qname = var59_create_attribute_qname;
          }
          /// <summary>
          /// Instance data shared by every enumerator created from this join; each enumerator
          /// reaches it through its closure field.
          /// </summary>
          System.Collections.IEnumerable var1_filter_elements_qname;Altova.Types.QName var3_create_qname;IMFNode var4_create_attribute_qname;IMFNode var5_create_attribute_qname;IMFNode var7_create_attribute_qname;IMFNode var9_create_attribute_qname;IMFNode var11_create_attribute_qname;IMFNode var13_create_attribute_qname;IMFNode var15_create_attribute_qname;IMFNode var17_create_attribute_qname;IMFNode var19_create_attribute_qname;IMFNode var21_create_attribute_qname;IMFNode var23_create_attribute_qname;IMFNode var25_create_attribute_qname;IMFNode var27_create_attribute_qname;IMFNode var29_create_attribute_qname;IMFNode var31_create_attribute_qname;IMFNode var33_create_attribute_qname;IMFNode var35_create_attribute_qname;IMFNode var37_create_attribute_qname;IMFNode var39_create_attribute_qname;IMFNode var41_create_attribute_qname;IMFNode var43_create_attribute_qname;IMFNode var45_create_attribute_qname;IMFNode var47_create_attribute_qname;IMFNode var49_create_attribute_qname;IMFNode var51_create_attribute_qname;IMFNode var53_create_attribute_qname;IMFNode var55_create_attribute_qname;IMFNode var57_create_attribute_qname;IMFNode var59_create_attribute_qname;
          public IEnumerator GetEnumerator() {
            // Each call gives a new enumerator at state 1 with its own cursors, so two walks over
            // the same join do not disturb each other.
            return new Enumerator(this);
          }
          partial class Enumerator: IMFEnumerator {
            Object              current;
            System.Int32             pos;
            /// <summary>
            /// Back-reference to the join instance, used to reach the captured enumerable, QName
            /// and nodes.
            /// </summary>
            seq690_join         closure;
            /// <summary>
            /// Filter cursors owned by this enumerator. As instance fields they start null and are
            /// separate for each GetEnumerator call.
            /// </summary>
            System.Collections.IEnumerator var2_filter;System.Collections.IEnumerator var6_filter;System.Collections.IEnumerator var8_filter;System.Collections.IEnumerator var10_filter;System.Collections.IEnumerator var12_filter;System.Collections.IEnumerator var14_filter;System.Collections.IEnumerator var16_filter;System.Collections.IEnumerator var18_filter;System.Collections.IEnumerator var20_filter;System.Collections.IEnumerator var22_filter;System.Collections.IEnumerator var24_filter;System.Collections.IEnumerator var26_filter;System.Collections.IEnumerator var28_filter;System.Collections.IEnumerator var30_filter;System.Collections.IEnumerator var32_filter;System.Collections.IEnumerator var34_filter;System.Collections.IEnumerator var36_filter;System.Collections.IEnumerator var38_filter;System.Collections.IEnumerator var40_filter;System.Collections.IEnumerator var42_filter;System.Collections.IEnumerator var44_filter;System.Collections.IEnumerator var46_filter;System.Collections.IEnumerator var48_filter;System.Collections.IEnumerator var50_filter;System.Collections.IEnumerator var52_filter;System.Collections.IEnumerator var54_filter;System.Collections.IEnumerator var56_filter;System.Collections.IEnumerator var58_filter;
            /// <summary>
            /// Starts at 1, and 0 marks the end, which Reset also sets.
            /// </summary>
            int                 state = 1;
            
            public Enumerator(seq690_join closure) {
              this.closure = closure;
            }
            /// <summary>
            /// As in the seq classes, this moves to state 0 and zeroes pos instead of rewinding.
            /// The filter cursors keep whatever they held.
            /// </summary>
            public void Reset() { state = 0; pos = 0; }
            /// <summary>
            /// Number of items this enumerator has produced so far.
            /// </summary>
            public int Position { get { return pos; } }
            /// <summary>
            /// Typed as Object, so the caller works out the concrete type of each produced item.
            /// </summary>
            public Object Current { get { return current; }  }
          }
        }//end of seq_ -> seq690_join
    }//MappingMapToExcel_file_4
} //end of generated code
