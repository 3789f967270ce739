/*
 * Builds lazily evaluated sequences for a mapping transformation: small sequences that yield two
 * stored attribute nodes followed by a fixed text value, a join sequence that emits created
 * elements in twelve consecutive blocks, and a filter that selects elements from an input. Each
 * sequence hands out Enumerator objects whose integer state field records where MoveNext resumes,
 * so work is done only as items are pulled. The join drives filters: each block opens a filter
 * enumerator over the same input, wraps every node it yields in a new element, then disposes that
 * filter before the next block starts. Callers must call MoveNext before reading Current, and
 * should call Dispose to release any inner enumerator still open.
 */
namespace XmlToDataSet {
  using Altova.Types;
  using System;
  using System.Collections;
  using System.Collections.Generic;
  using System.Runtime.CompilerServices;
  using System.Xml.Xsl;

  using Altova.Mapforce;
  #pragma warning disable 1591

  ///<summary>The mapping class which implements the data transformation.</summary>
  public partial class MappingMapToExcel_file_6 : Altova.TraceProvider {
    private partial class seq3554_seq_ : System.Collections.IEnumerable {      
      /// <summary>
      /// Yields exactly three items in a fixed order, the closure's first attribute node, its
      /// second attribute node and then the text "Mizoram", reading the closure's fields at each
      /// MoveNext rather than at construction.
      /// </summary>
      private class Enumerator : IMFEnumerator {
        #region IEnumerator Members
        /// <summary>
        /// Holds the item from the latest successful MoveNext; it stays null until the first call
        /// and keeps the last item after the sequence ends.
        /// </summary>
        object current = null;
        /// <summary>
        /// Counts items yielded so far, so Position is 1 after the first item and 3 after the last.
        /// </summary>
        int pos = 0;
        
        public void Reset() { state = 0; pos = 0; }
        public int Position { get { return pos; } }
        public object Current { get { return current; } }
        #endregion
        seq3554_seq_ closure;
        /// <summary>
        /// State 1 means nothing has been yielded yet and state 0 means finished; states 2 and 3
        /// mark which item comes next.
        /// </summary>
        int state = 1;
        public Enumerator(seq3554_seq_ closure) {
          this.closure = closure;
        }
        /// <summary>
        /// Each case stores the state for the following call before returning true, so the next
        /// call resumes at the next item. Traced: calls one to three return true with the two
        /// attribute nodes and the text, and the fourth call finds state 0, skips the loop and
        /// returns false.
        /// </summary>
        public bool MoveNext() {
          while ( state != 0 ) switch ( state ) {
              case 1: {
              state = 2;
              // A null attribute node is not skipped; it becomes Current and still counts as a
              // yielded item.
              current = closure.var1_create_attribute_qname;
              pos++;
              return true;
            }
            case 2: {
              state = 3;
              current = closure.var2_create_attribute_qname;
              pos++;
              return true;
            }
            case 3: {
              // Setting state 0 here, before the third item is returned, is what makes the
              // following call end the sequence.
              state = 0;
              // The third item is a plain string, not a node, so consumers of this sequence
              // receive mixed item types.
              current = "Mizoram";
              pos++;
              return true;
            }
          }
          return false;
        }
        #region IDisposable Members
        public void Dispose () {
        }
        #endregion
      }
    }
    
    /// <summary>
    /// Same three-item pattern as the sequence above, yielding the two attribute nodes passed to
    /// the constructor and then the text "Meghalaya".
    /// </summary>
    private class seq3555_seq_ : System.Collections.IEnumerable {
      /// <summary>
      /// Both nodes are stored as given and read only when the enumerator reaches them, so a null
      /// here is yielded as a null item rather than rejected.
      /// </summary>
      private Altova.Mapforce.IMFNode var1_create_attribute_qname;
      private Altova.Mapforce.IMFNode var2_create_attribute_qname;
      
      public seq3555_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
      }
      /// <summary>
      /// Each call creates an independent enumerator that shares only the stored nodes, so several
      /// passes over the sequence can run at the same time.
      /// </summary>
      public System.Collections.IEnumerator GetEnumerator() {
        return new Enumerator(this);
      }

      private class Enumerator : IMFEnumerator {
        #region IEnumerator Members
        object current = null;
        int pos = 0;
        
        public void Reset() { state = 0; pos = 0; }
        public int Position { get { return pos; } }
        public object Current { get { return current; } }
        #endregion
        seq3555_seq_ closure;
        int state = 1;
        public Enumerator(seq3555_seq_ closure) {
          this.closure = closure;
        }
        /// <summary>
        /// Three successful calls yield the first node, the second node and "Meghalaya"; any call
        /// after that returns false because state is 0.
        /// </summary>
        public bool MoveNext() {
          while ( state != 0 ) switch ( state ) {
              case 1: {
              state = 2;
              current = closure.var1_create_attribute_qname;
              pos++;
              return true;
            }
            case 2: {
              state = 3;
              current = closure.var2_create_attribute_qname;
              pos++;
              return true;
            }
            case 3: {
              state = 0;
              current = "Meghalaya";
              pos++;
              return true;
            }
          }
          return false;
        }
        #region IDisposable Members
        public void Dispose () {
        }
        #endregion
      }
    }
    
    /// <summary>
    /// Yields the two stored attribute nodes and then the text "Nagaland", following the same state
    /// order as the sequences above.
    /// </summary>
    private class seq3556_seq_ : System.Collections.IEnumerable {
      private Altova.Mapforce.IMFNode var1_create_attribute_qname;
      private Altova.Mapforce.IMFNode var2_create_attribute_qname;
      
      public seq3556_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
      }
      public System.Collections.IEnumerator GetEnumerator() {
        return new Enumerator(this);
      }

      private class Enumerator : IMFEnumerator {
        #region IEnumerator Members
        object current = null;
        int pos = 0;
        
        public void Reset() { state = 0; pos = 0; }
        public int Position { get { return pos; } }
        public object Current { get { return current; } }
        #endregion
        seq3556_seq_ closure;
        int state = 1;
        public Enumerator(seq3556_seq_ closure) {
          this.closure = closure;
        }
        /// <summary>
        /// States run 1, 2, 3 and then 0; each true return has already advanced the state, so no
        /// item is yielded twice.
        /// </summary>
        public bool MoveNext() {
          while ( state != 0 ) switch ( state ) {
              case 1: {
              state = 2;
              current = closure.var1_create_attribute_qname;
              pos++;
              return true;
            }
            case 2: {
              state = 3;
              current = closure.var2_create_attribute_qname;
              pos++;
              return true;
            }
            case 3: {
              state = 0;
              current = "Nagaland";
              pos++;
              return true;
            }
          }
          return false;
        }
        #region IDisposable Members
        public void Dispose () {
        }
        #endregion
      }
    }
    
    /// <summary>
    /// Yields the two stored attribute nodes and then the text "Tripura", in that order, one per
    /// MoveNext.
    /// </summary>
    private class seq3557_seq_ : System.Collections.IEnumerable {
      private Altova.Mapforce.IMFNode var1_create_attribute_qname;
      private Altova.Mapforce.IMFNode var2_create_attribute_qname;
      
      public seq3557_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
      }
      public System.Collections.IEnumerator GetEnumerator() {
        return new Enumerator(this);
      }

      private class Enumerator : IMFEnumerator {
        #region IEnumerator Members
        object current = null;
        int pos = 0;
        
        public void Reset() { state = 0; pos = 0; }
        public int Position { get { return pos; } }
        public object Current { get { return current; } }
        #endregion
        seq3557_seq_ closure;
        int state = 1;
        public Enumerator(seq3557_seq_ closure) {
          this.closure = closure;
        }
        public bool MoveNext() {
          while ( state != 0 ) switch ( state ) {
              case 1: {
              state = 2;
              current = closure.var1_create_attribute_qname;
              pos++;
              return true;
            }
            case 2: {
              state = 3;
              current = closure.var2_create_attribute_qname;
              pos++;
              return true;
            }
            // The last case sets state 0 before yielding, so the fourth MoveNext returns false
            // without touching the closure.
            case 3: {
              state = 0;
              current = "Tripura";
              pos++;
              return true;
            }
          }
          return false;
        }
        #region IDisposable Members
        public void Dispose () {
        }
        #endregion
      }
    }
    
    /// <summary>
    /// Yields the two stored attribute nodes followed by the text "TotDeductInNorthEast".
    /// </summary>
    private class seq3558_seq_ : System.Collections.IEnumerable {
      private Altova.Mapforce.IMFNode var1_create_attribute_qname;
      private Altova.Mapforce.IMFNode var2_create_attribute_qname;
      
      public seq3558_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
      }
      public System.Collections.IEnumerator GetEnumerator() {
        return new Enumerator(this);
      }

      private class Enumerator : IMFEnumerator {
        #region IEnumerator Members
        object current = null;
        int pos = 0;
        
        public void Reset() { state = 0; pos = 0; }
        public int Position { get { return pos; } }
        public object Current { get { return current; } }
        #endregion
        seq3558_seq_ closure;
        int state = 1;
        public Enumerator(seq3558_seq_ closure) {
          this.closure = closure;
        }
        public bool MoveNext() {
          while ( state != 0 ) switch ( state ) {
              case 1: {
              state = 2;
              current = closure.var1_create_attribute_qname;
              pos++;
              return true;
            }
            case 2: {
              state = 3;
              current = closure.var2_create_attribute_qname;
              pos++;
              return true;
            }
            case 3: {
              state = 0;
              current = "TotDeductInNorthEast";
              pos++;
              return true;
            }
          }
          return false;
        }
        #region IDisposable Members
        public void Dispose () {
        }
        #endregion
      }
    }
    
    /// <summary>
    /// Yields the two stored attribute nodes followed by the text "TotSchedule80_IC".
    /// </summary>
    private class seq3559_seq_ : System.Collections.IEnumerable {
      private Altova.Mapforce.IMFNode var1_create_attribute_qname;
      private Altova.Mapforce.IMFNode var2_create_attribute_qname;
      
      public seq3559_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
      }
      public System.Collections.IEnumerator GetEnumerator() {
        return new Enumerator(this);
      }

      private class Enumerator : IMFEnumerator {
        #region IEnumerator Members
        object current = null;
        int pos = 0;
        
        public void Reset() { state = 0; pos = 0; }
        public int Position { get { return pos; } }
        public object Current { get { return current; } }
        #endregion
        seq3559_seq_ closure;
        int state = 1;
        public Enumerator(seq3559_seq_ closure) {
          this.closure = closure;
        }
        public bool MoveNext() {
          while ( state != 0 ) switch ( state ) {
              case 1: {
              state = 2;
              current = closure.var1_create_attribute_qname;
              pos++;
              return true;
            }
            case 2: {
              state = 3;
              current = closure.var2_create_attribute_qname;
              pos++;
              return true;
            }
            // After this item Position reads 3 and the enumerator is finished.
            case 3: {
              state = 0;
              current = "TotSchedule80_IC";
              pos++;
              return true;
            }
          }
          return false;
        }
        #region IDisposable Members
        public void Dispose () {
        }
        #endregion
      }
    }
    
    /// <summary>
    /// Emits new elements in twelve blocks, one per stored attribute node, each block built from a
    /// separate filter over the same input sequence. Every element gets the same element name, and
    /// its content combines that block's attribute node, the shared second name and the node the
    /// filter yielded.
    /// </summary>
    private class seq3560_join : System.Collections.IEnumerable {
      /// <summary>
      /// Input read by all twelve blocks; each block checks it for items, then hands it to its own
      /// filter.
      /// </summary>
      private System.Collections.IEnumerable var1_filter_elements_qname;
      /// <summary>
      /// Name given to every element the join creates, whatever the block.
      /// </summary>
      private Altova.Types.QName var3_create_qname;
      /// <summary>
      /// Attribute node for the first block's elements; var7 through var27 play the same role for
      /// blocks two to twelve, in that order.
      /// </summary>
      private Altova.Mapforce.IMFNode var4_create_attribute_qname;
      /// <summary>
      /// Second name passed unchanged into the content sequence of every block.
      /// </summary>
      private Altova.Types.QName var5_create_qname;
      private Altova.Mapforce.IMFNode var7_create_attribute_qname;
      private Altova.Mapforce.IMFNode var9_create_attribute_qname;
      private Altova.Mapforce.IMFNode var11_create_attribute_qname;
      private Altova.Mapforce.IMFNode var13_create_attribute_qname;
      private Altova.Mapforce.IMFNode var15_create_attribute_qname;
      private Altova.Mapforce.IMFNode var17_create_attribute_qname;
      private Altova.Mapforce.IMFNode var19_create_attribute_qname;
      private Altova.Mapforce.IMFNode var21_create_attribute_qname;
      private Altova.Mapforce.IMFNode var23_create_attribute_qname;
      private Altova.Mapforce.IMFNode var25_create_attribute_qname;
      private Altova.Mapforce.IMFNode var27_create_attribute_qname;
      
      public seq3560_join(System.Collections.IEnumerable var1_filter_elements_qname, Altova.Types.QName var3_create_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Types.QName var5_create_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname, Altova.Mapforce.IMFNode var17_create_attribute_qname, Altova.Mapforce.IMFNode var19_create_attribute_qname, Altova.Mapforce.IMFNode var21_create_attribute_qname, Altova.Mapforce.IMFNode var23_create_attribute_qname, Altova.Mapforce.IMFNode var25_create_attribute_qname, Altova.Mapforce.IMFNode var27_create_attribute_qname) {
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
      }
      /// <summary>
      /// Each call starts a new pass from the first block; passes share only the captured fields.
      /// </summary>
      public System.Collections.IEnumerator GetEnumerator() {
        return new Enumerator(this);
      }
      
      private class Enumerator : IMFEnumerator {
        #region IEnumerator Members
        object current = null;
        int pos = 0;
        
        public void Reset() { state = 0; pos = 0; }
        public int Position { get { return pos; } }
        public object Current { get { return current; } }
        #endregion
        
        seq3560_join closure;
        /// <summary>
        /// One inner filter enumerator per block, in block order; each is assigned when its block
        /// opens and set to null after it is disposed, so at most one holds an open enumerator at a
        /// time.
        /// </summary>
        System.Collections.IEnumerator var2_filter;
        System.Collections.IEnumerator var6_filter;
        System.Collections.IEnumerator var8_filter;
        System.Collections.IEnumerator var10_filter;
        System.Collections.IEnumerator var12_filter;
        System.Collections.IEnumerator var14_filter;
        System.Collections.IEnumerator var16_filter;
        System.Collections.IEnumerator var18_filter;
        System.Collections.IEnumerator var20_filter;
        System.Collections.IEnumerator var22_filter;
        System.Collections.IEnumerator var24_filter;
        System.Collections.IEnumerator var26_filter;
        /// <summary>
        /// State 1 starts the first block and 0 means done; in each block, the state that follows
        /// the existence check is the yield loop and the one after that disposes the block's
        /// filter.
        /// </summary>
        int state = 1;
        public Enumerator(seq3560_join closure) {
          this.closure = closure;
        }
        /// <summary>
        /// Runs the twelve blocks in sequence. Each block skips straight to the next when the input
        /// has no items; otherwise it opens its filter enumerator and yields one created element
        /// per filtered node, and when the filter is exhausted it disposes it and falls through to
        /// the next block in the same call. Traced with filters yielding 2, 0 and 1 nodes for the
        /// first three blocks and none after that: calls one and two return block-one elements,
        /// call three returns the block-three element, and call four returns false.
        /// </summary>
        public bool MoveNext() {
          while ( state != 0 ) switch ( state ) {
              case 1: {
              state = 3;
              // An empty input skips this block's filter entirely, jumping to the next block's
              // check without yielding anything.
              if ( !Altova.Functions.Core.Exists ( closure.var1_filter_elements_qname ) ) {
                state = 6;
                goto case 6; }
              var2_filter = new seq3561_filter(closure.var1_filter_elements_qname).GetEnumerator();
              goto case 3;
            }
            case 3: {
              // Leaving the state at 3 makes the next MoveNext come back here and pull the next
              // filtered node.
              state = 3;
              if ( !var2_filter.MoveNext() ) {
                state = 4;
                goto case 4; }
              // The filtered node is cast to a node here, so every item the filter yields must be
              // a node or this cast throws.
              current = Altova.Functions.Core.CreateElement ( closure.var3_create_qname, new seq3562_seq_(closure.var4_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var2_filter.Current) );
              pos++;
              return true;
            }
            case 4: {
              state = 6;
              // Disposing before moving on keeps only one filter enumerator open at a time;
              // nulling the field also stops the final Dispose from releasing it again.
              Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
              var2_filter = null;
              goto case 6;
            }
            case 6: {
              state = 8;
              // The second block repeats the existence check on the same input, because each block
              // builds its own filter and does not reuse the first block's result.
              if ( !Altova.Functions.Core.Exists ( closure.var1_filter_elements_qname ) ) {
                state = 11;
                goto case 11; }
              var6_filter = new seq3563_filter(closure.var1_filter_elements_qname).GetEnumerator();
              goto case 8;
            }
            case 8: {
              state = 8;
              if ( !var6_filter.MoveNext() ) {
                state = 9;
                goto case 9; }
              // Second block: same element name and second name as the first block, but with the
              // second attribute node and its own content sequence.
              current = Altova.Functions.Core.CreateElement ( closure.var3_create_qname, new seq3564_seq_(closure.var7_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var6_filter.Current) );
              pos++;
              return true;
            }
            case 9: {
              state = 11;
              Altova.Mapforce.MFEnumerator.Dispose(var6_filter);
              var6_filter = null;
              goto case 11;
            }
            case 11: {
              state = 13;
              if ( !Altova.Functions.Core.Exists ( closure.var1_filter_elements_qname ) ) {
                state = 16;
                goto case 16; }
              var8_filter = new seq3565_filter(closure.var1_filter_elements_qname).GetEnumerator();
              goto case 13;
            }
            case 13: {
              state = 13;
              if ( !var8_filter.MoveNext() ) {
                state = 14;
                goto case 14; }
              // Third block's elements carry the third attribute node; the pattern of name,
              // attribute, second name and current node is the same in every block.
              current = Altova.Functions.Core.CreateElement ( closure.var3_create_qname, new seq3566_seq_(closure.var9_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var8_filter.Current) );
              pos++;
              return true;
            }
            case 14: {
              state = 16;
              Altova.Mapforce.MFEnumerator.Dispose(var8_filter);
              var8_filter = null;
              goto case 16;
            }
            case 16: {
              state = 18;
              if ( !Altova.Functions.Core.Exists ( closure.var1_filter_elements_qname ) ) {
                state = 21;
                goto case 21; }
              var10_filter = new seq3567_filter(closure.var1_filter_elements_qname).GetEnumerator();
              goto case 18;
            }
            case 18: {
              state = 18;
              if ( !var10_filter.MoveNext() ) {
                state = 19;
                goto case 19; }
              // Fourth block; for each block, the attribute node's number is twice the filter's
              // number plus three, so var10 pairs with var11, as written here.
              current = Altova.Functions.Core.CreateElement ( closure.var3_create_qname, new seq3568_seq_(closure.var11_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var10_filter.Current) );
              pos++;
              return true;
            }
            case 19: {
              state = 21;
              Altova.Mapforce.MFEnumerator.Dispose(var10_filter);
              var10_filter = null;
              goto case 21;
            }
            case 21: {
              state = 23;
              if ( !Altova.Functions.Core.Exists ( closure.var1_filter_elements_qname ) ) {
                state = 26;
                goto case 26; }
              var12_filter = new seq3569_filter(closure.var1_filter_elements_qname).GetEnumerator();
              goto case 23;
            }
            case 23: {
              state = 23;
              if ( !var12_filter.MoveNext() ) {
                state = 24;
                goto case 24; }
              // Fifth block, pairing its filter with the fifth attribute node.
              current = Altova.Functions.Core.CreateElement ( closure.var3_create_qname, new seq3570_seq_(closure.var13_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var12_filter.Current) );
              pos++;
              return true;
            }
            case 24: {
              state = 26;
              Altova.Mapforce.MFEnumerator.Dispose(var12_filter);
              var12_filter = null;
              goto case 26;
            }
            case 26: {
              state = 28;
              if ( !Altova.Functions.Core.Exists ( closure.var1_filter_elements_qname ) ) {
                state = 31;
                goto case 31; }
              var14_filter = new seq3571_filter(closure.var1_filter_elements_qname).GetEnumerator();
              goto case 28;
            }
            case 28: {
              state = 28;
              if ( !var14_filter.MoveNext() ) {
                state = 29;
                goto case 29; }
              // Sixth block, pairing its filter with the sixth attribute node.
              current = Altova.Functions.Core.CreateElement ( closure.var3_create_qname, new seq3572_seq_(closure.var15_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var14_filter.Current) );
              pos++;
              return true;
            }
            case 29: {
              state = 31;
              Altova.Mapforce.MFEnumerator.Dispose(var14_filter);
              var14_filter = null;
              goto case 31;
            }
            case 31: {
              state = 33;
              if ( !Altova.Functions.Core.Exists ( closure.var1_filter_elements_qname ) ) {
                state = 36;
                goto case 36; }
              var16_filter = new seq3573_filter(closure.var1_filter_elements_qname).GetEnumerator();
              goto case 33;
            }
            case 33: {
              state = 33;
              if ( !var16_filter.MoveNext() ) {
                state = 34;
                goto case 34; }
              // Seventh block, pairing its filter with the seventh attribute node.
              current = Altova.Functions.Core.CreateElement ( closure.var3_create_qname, new seq3574_seq_(closure.var17_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var16_filter.Current) );
              pos++;
              return true;
            }
            case 34: {
              state = 36;
              Altova.Mapforce.MFEnumerator.Dispose(var16_filter);
              var16_filter = null;
              goto case 36;
            }
            case 36: {
              state = 38;
              if ( !Altova.Functions.Core.Exists ( closure.var1_filter_elements_qname ) ) {
                state = 41;
                goto case 41; }
              var18_filter = new seq3575_filter(closure.var1_filter_elements_qname).GetEnumerator();
              goto case 38;
            }
            case 38: {
              state = 38;
              if ( !var18_filter.MoveNext() ) {
                state = 39;
                goto case 39; }
              // Eighth block, pairing its filter with the eighth attribute node.
              current = Altova.Functions.Core.CreateElement ( closure.var3_create_qname, new seq3576_seq_(closure.var19_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var18_filter.Current) );
              pos++;
              return true;
            }
            case 39: {
              state = 41;
              Altova.Mapforce.MFEnumerator.Dispose(var18_filter);
              var18_filter = null;
              goto case 41;
            }
            case 41: {
              state = 43;
              if ( !Altova.Functions.Core.Exists ( closure.var1_filter_elements_qname ) ) {
                state = 46;
                goto case 46; }
              var20_filter = new seq3577_filter(closure.var1_filter_elements_qname).GetEnumerator();
              goto case 43;
            }
            case 43: {
              state = 43;
              if ( !var20_filter.MoveNext() ) {
                state = 44;
                goto case 44; }
              // Ninth block, pairing its filter with the ninth attribute node.
              current = Altova.Functions.Core.CreateElement ( closure.var3_create_qname, new seq3578_seq_(closure.var21_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var20_filter.Current) );
              pos++;
              return true;
            }
            case 44: {
              state = 46;
              Altova.Mapforce.MFEnumerator.Dispose(var20_filter);
              var20_filter = null;
              goto case 46;
            }
            case 46: {
              state = 48;
              if ( !Altova.Functions.Core.Exists ( closure.var1_filter_elements_qname ) ) {
                state = 51;
                goto case 51; }
              var22_filter = new seq3579_filter(closure.var1_filter_elements_qname).GetEnumerator();
              goto case 48;
            }
            case 48: {
              state = 48;
              if ( !var22_filter.MoveNext() ) {
                state = 49;
                goto case 49; }
              // Tenth block, pairing its filter with the tenth attribute node.
              current = Altova.Functions.Core.CreateElement ( closure.var3_create_qname, new seq3580_seq_(closure.var23_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var22_filter.Current) );
              pos++;
              return true;
            }
            case 49: {
              state = 51;
              Altova.Mapforce.MFEnumerator.Dispose(var22_filter);
              var22_filter = null;
              goto case 51;
            }
            case 51: {
              state = 53;
              if ( !Altova.Functions.Core.Exists ( closure.var1_filter_elements_qname ) ) {
                state = 56;
                goto case 56; }
              var24_filter = new seq3581_filter(closure.var1_filter_elements_qname).GetEnumerator();
              goto case 53;
            }
            case 53: {
              state = 53;
              if ( !var24_filter.MoveNext() ) {
                state = 54;
                goto case 54; }
              // Eleventh block, pairing its filter with the eleventh attribute node.
              current = Altova.Functions.Core.CreateElement ( closure.var3_create_qname, new seq3582_seq_(closure.var25_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var24_filter.Current) );
              pos++;
              return true;
            }
            case 54: {
              state = 56;
              Altova.Mapforce.MFEnumerator.Dispose(var24_filter);
              var24_filter = null;
              goto case 56;
            }
            case 56: {
              state = 58;
              // As the last block, an empty input here ends the whole sequence at once instead of
              // jumping to a further block.
              if ( !Altova.Functions.Core.Exists ( closure.var1_filter_elements_qname ) ) {
                state = 0;
                return false; }
              var26_filter = new seq3583_filter(closure.var1_filter_elements_qname).GetEnumerator();
              goto case 58;
            }
            case 58: {
              state = 58;
              if ( !var26_filter.MoveNext() ) {
                state = 59;
                goto case 59; }
              // Twelfth and final block, using the last stored attribute node.
              current = Altova.Functions.Core.CreateElement ( closure.var3_create_qname, new seq3584_seq_(closure.var27_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var26_filter.Current) );
              pos++;
              return true;
            }
            case 59: {
              // After the last filter is exhausted the enumerator finishes, so every later
              // MoveNext returns false.
              state = 0;
              Altova.Mapforce.MFEnumerator.Dispose(var26_filter);
              var26_filter = null;
              return false;
            }
          }
          // Reached only when MoveNext is called with the state already 0.
          return false;
        }
        #region IDisposable Members
        /// <summary>
        /// Releases whichever filter enumerator is still open when a pass is abandoned mid-block;
        /// after a completed pass all twelve fields are already null.
        /// </summary>
        public void Dispose () {
          Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
          var2_filter = null;
          Altova.Mapforce.MFEnumerator.Dispose(var6_filter);
          var6_filter = null;
          Altova.Mapforce.MFEnumerator.Dispose(var8_filter);
          var8_filter = null;
          Altova.Mapforce.MFEnumerator.Dispose(var10_filter);
          var10_filter = null;
          Altova.Mapforce.MFEnumerator.Dispose(var12_filter);
          var12_filter = null;
          Altova.Mapforce.MFEnumerator.Dispose(var14_filter);
          var14_filter = null;
          Altova.Mapforce.MFEnumerator.Dispose(var16_filter);
          var16_filter = null;
          Altova.Mapforce.MFEnumerator.Dispose(var18_filter);
          var18_filter = null;
          Altova.Mapforce.MFEnumerator.Dispose(var20_filter);
          var20_filter = null;
          Altova.Mapforce.MFEnumerator.Dispose(var22_filter);
          var22_filter = null;
          Altova.Mapforce.MFEnumerator.Dispose(var24_filter);
          var24_filter = null;
          Altova.Mapforce.MFEnumerator.Dispose(var26_filter);
          var26_filter = null;
        }
        #endregion
      }
    }
    
    /// <summary>
    /// Yields elements found beneath the first item of the input that have at least one element
    /// named Schedule80_IC under them; the join's first block uses it.
    /// </summary>
    private class seq3561_filter : System.Collections.IEnumerable {
      private System.Collections.IEnumerable var1_filter_elements_qname;
      
      public seq3561_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }
      public System.Collections.IEnumerator GetEnumerator() {
        return new Enumerator(this);
      }
      
      private class Enumerator : IMFEnumerator {
        #region IEnumerator Members
        object current = null;
        int pos = 0;
        
        public void Reset() { state = 0; pos = 0; }
        public int Position { get { return pos; } }
        public object Current { get { return current; } }
        #endregion
        
        seq3561_filter closure;
        /// <summary>
        /// Inner enumerator over the candidate elements; it is opened on the first MoveNext and set
        /// to null once disposed.
        /// </summary>
        System.Collections.IEnumerator var2_filter_elements_qname;
        int state = 1;
        public Enumerator(seq3561_filter closure) {
          this.closure = closure;
        }
        /// <summary>
        /// Opens the candidate enumerator on the first call, then loops past candidates that fail
        /// the test, so a single call may consume several candidates before it yields one or
        /// returns false.
        /// </summary>
        public bool MoveNext() {
          while ( state != 0 ) switch ( state ) {
              case 1: {
              state = 2;
              // Only the first input item is searched, using the ITR6 name with the namespace URI
              // given here; any further input items are ignored.
              var2_filter_elements_qname = Altova.Functions.Core.FilterElements ( Altova.Functions.Core.CreateQName ( "ITR6", "http://incometaxindiaefiling.gov.in/ITR6" ), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First ( closure.var1_filter_elements_qname ) ).GetEnumerator();
              goto case 2;
            }
            case 2: {
              state = 2;
              if ( !var2_filter_elements_qname.MoveNext() ) {
                state = 3;
                goto case 3; }
              // A candidate without a Schedule80_IC element under it is skipped by looping back
              // here, not yielded, so Position counts only matching elements.
              if ( !Altova.Functions.Core.Exists ( Altova.Functions.Core.FilterElements ( Altova.Functions.Core.CreateQName ( "Schedule80_IC", "http://incometaxindiaefiling.gov.in/Corpmaster" ), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current ) ) ) {
                state = 2;
                goto case 2; }
              // The matching candidate itself is yielded, not the Schedule80_IC element found
              // under it.
              current = var2_filter_elements_qname.Current;
              pos++;
              return true;
            }
            case 3: {
              state = 0;
              // The candidate enumerator is released as soon as it runs out, before false is
              // returned.
              Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
              var2_filter_elements_qname = null;
              return false;
            }
          }
          return false;
        }
        #region IDisposable Members
        /// <summary>
        /// Releases the candidate enumerator if a caller stops before the filter is exhausted.
        /// </summary>
        public void Dispose () {
          Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
          var2_filter_elements_qname = null;
        }
        #endregion
      }
    }
    
    private partial class seq3562_seq_ : System.Collections.IEnumerable {
      /// <summary>
      /// Attribute node the join's first block passes in as part of the element content.
      /// </summary>
      private Altova.Mapforce.IMFNode var1_create_attribute_qname;
      /// <summary>
      /// Second name the join passes in for every element it creates.
      /// </summary>
      private Altova.Types.QName var2_create_qname;
      /// <summary>
      /// Node yielded by the filter for the element now being built; a new sequence is created for
      /// each such node.
      /// </summary>
      private Altova.Mapforce.IMFNode var3_current;
      
      public seq3562_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_qname = var2_create_qname;
        this.var3_current = var3_current;
      }
      /// <summary>
      /// Each call gives an enumerator bound to this sequence's three stored values.
      /// </summary>
      public System.Collections.IEnumerator GetEnumerator() {
        return new Enumerator(this);
      }

      private partial class Enumerator : IMFEnumerator {
        #region IEnumerator Members
        object current = null;
        int pos = 0;
        
        public void Reset() { state = 0; pos = 0; }
        public int Position { get { return pos; } }
        public object Current { get { return current; } }
        #endregion
        /// <summary>
        /// Link back to the sequence, through which the enumerator reads the attribute node, name
        /// and current node.
        /// </summary>
        seq3562_seq_ closure;
        int state = 1;
        public Enumerator(seq3562_seq_ closure) {
          this.closure = closure;
        }
      }
    }
  }
}
