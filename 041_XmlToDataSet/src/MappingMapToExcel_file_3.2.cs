/*
 * Supplies eight small sequence classes and the field layout of one join class. Each sequence
 * class is built from two attribute nodes and enumerates exactly three items: the first node, the
 * second node, then a fixed string that differs per class. Each GetEnumerator call returns a new
 * state-machine enumerator, so every foreach starts again from the first node. The enumerators
 * read the nodes from their owning sequence object at each step rather than copying them. The join
 * class holds many name values, element nodes and attribute nodes, plus one node sequence, as its
 * per-instance state.
 */
namespace XmlToDataSet {
  using System.Collections;
  using System.Collections.Generic;
  using Altova.Mapforce;
  
  public partial class MappingMapToExcel_file_3: Altova.TraceProvider {
    
    /// <summary>
    /// Yields the two nodes passed to its constructor and then the string "City", in that order, as
    /// a non-generic IEnumerable whose items are typed object.
    /// </summary>
    private class seq2_seq_: IEnumerable {
      
      /// <summary>
      /// The first item handed out; it is held by reference and read by the enumerator only when
      /// MoveNext reaches the first step.
      /// </summary>
      private IMFNode var1_create_attribute_qname;
      private IMFNode var2_create_attribute_qname;
      
      /// <summary>
      /// Stores both references without checking them, so a null node is yielded as a null Current
      /// rather than failing here.
      /// </summary>
      public seq2_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname) {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
      }
      
      /// <summary>
      /// A new enumerator each call means several loops over one instance run independently and
      /// each starts at the first node.
      /// </summary>
      public IEnumerator GetEnumerator() {
        return new Enumerator(this);
      }
      
      /// <summary>
      /// Hand-written state machine in place of an iterator block. The state field names the next
      /// item to produce, and each MoveNext call advances it by one step.
      /// </summary>
      class Enumerator : IMFEnumerator {
        
        private object current;
        /// <summary>
        /// Starts at 1 so that the first MoveNext yields the first node. 2 and 3 mark the later
        /// steps, and 0 means finished.
        /// </summary>
        private int state = 1;
        /// <summary>
        /// Counts items produced so far. It goes 1, 2, 3 over a full pass and stays at 3 once the
        /// sequence ends.
        /// </summary>
        private int pos;
        /// <summary>
        /// The owning sequence, kept so each step reads its node fields at the moment the step
        /// runs.
        /// </summary>
        private seq2_seq_ closure;
        
        public Enumerator(seq2_seq_ closure) {
          this.closure = closure;
        }
        
        public void Reset() {
          this.state = 0;
          this.pos = 0;
        }
        
        /// <summary>
        /// Reports how many items have been handed out. With this ordering, the item just returned
        /// by Current is at 1-based position Position.
        /// </summary>
        public int Position {
          get {
            return pos;
          }
        }
        
        /// <summary>
        /// Is null before the first MoveNext. After the last MoveNext returns false it still holds
        /// "City", because the finished state never overwrites it.
        /// </summary>
        public object Current {
          get {
            return current;
          }
        }
        
        /// <summary>
        /// Each case sets the next state before returning true, so the loop body runs at most once
        /// per call. Trace: the first call returns true with the first node and Position 1. The
        /// second call returns true with the second node and Position 2. The third call returns
        /// true with "City", Position 3 and state 0. The fourth call skips the loop and returns
        /// false.
        /// </summary>
        public bool MoveNext() {
          while (this.state != 0) {
            switch (state) {
              case 1:
        // Advancing the state before returning ensures the next call moves on instead of yielding
        // the same node twice.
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
        // Setting state 0 here, while still returning true, makes the string the last item and
        // sends the following call straight to return false.
        state = 0;
        // The third item is a plain string, not a node, so consumers of Current must handle both
        // kinds of value.
        current = "City";
        pos++;
        return true;
            }
          }
          // Reached only when state is already 0. Repeated calls after the end keep returning
          // false without changing Current or Position.
          return false;
        }
        /// <summary>
        /// The enumerator holds no resources, so there is nothing to release when a foreach
        /// disposes it.
        /// </summary>
        public void Dispose() {
        }
      }
    }
    
    /// <summary>
    /// Same three-step shape as seq2_seq_: the first node, the second node, then the string "Pin".
    /// </summary>
    private class seq3_seq_: IEnumerable {
      
      private IMFNode var1_create_attribute_qname;
      private IMFNode var2_create_attribute_qname;
      
      /// <summary>
      /// Keeps the two node references as given, with no copying or null checks.
      /// </summary>
      public seq3_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname) {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
      }
      
      /// <summary>
      /// Each call returns an independent enumerator starting from the first node.
      /// </summary>
      public IEnumerator GetEnumerator() {
        return new Enumerator(this);
      }
      
      class Enumerator : IMFEnumerator {
        
        private object current;
        /// <summary>
        /// 1 means the first node is next, and 0 means the sequence is exhausted.
        /// </summary>
        private int state = 1;
        private int pos;
        private seq3_seq_ closure;
        
        public Enumerator(seq3_seq_ closure) {
          this.closure = closure;
        }
        
        public void Reset() {
          this.state = 0;
          this.pos = 0;
        }
        
        public int Position {
          get {
            return pos;
          }
        }
        
        public object Current {
          get {
            return current;
          }
        }
        
        /// <summary>
        /// Yields the first node, the second node and "Pin" on the first three calls, then false on
        /// every later call.
        /// </summary>
        public bool MoveNext() {
          while (this.state != 0) {
            switch (state) {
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
        // Final item of this sequence. After this step Current keeps "Pin" and Position stays 3.
        current = "Pin";
        pos++;
        return true;
            }
          }
          return false;
        }
        public void Dispose() {
        }
      }
    }
    
    /// <summary>
    /// Same three-step shape, ending with the string "Expenses" after the two stored nodes.
    /// </summary>
    private class seq4_seq_: IEnumerable {
      
      private IMFNode var1_create_attribute_qname;
      private IMFNode var2_create_attribute_qname;
      
      /// <summary>
      /// Both nodes are read back later by the enumerator through its closure field.
      /// </summary>
      public seq4_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname) {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
      }
      
      public IEnumerator GetEnumerator() {
        return new Enumerator(this);
      }
      
      class Enumerator : IMFEnumerator {
        
        private object current;
        /// <summary>
        /// The enumerator begins in state 1, so no call is needed before the first MoveNext.
        /// </summary>
        private int state = 1;
        private int pos;
        private seq4_seq_ closure;
        
        public Enumerator(seq4_seq_ closure) {
          this.closure = closure;
        }
        
        public void Reset() {
          this.state = 0;
          this.pos = 0;
        }
        
        public int Position {
          get {
            return pos;
          }
        }
        
        public object Current {
          get {
            return current;
          }
        }
        
        /// <summary>
        /// Three successful calls yield the first node, the second node and "Expenses". A fourth
        /// call returns false because state is then 0.
        /// </summary>
        public bool MoveNext() {
          while (this.state != 0) {
            switch (state) {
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
        // Last item produced. The state was set to 0 just above, so this value remains in Current
        // after enumeration ends.
        current = "Expenses";
        pos++;
        return true;
            }
          }
          return false;
        }
        public void Dispose() {
        }
      }
    }
    
    /// <summary>
    /// Same three-step shape, ending with the string "RowId".
    /// </summary>
    private class seq5_seq_: IEnumerable {
      
      private IMFNode var1_create_attribute_qname;
      private IMFNode var2_create_attribute_qname;
      
      public seq5_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname) {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
      }
      
      public IEnumerator GetEnumerator() {
        // A new enumerator per call keeps separate passes over the same instance from sharing
        // position.
        return new Enumerator(this);
      }
      
      class Enumerator : IMFEnumerator {
        
        private object current;
        private int state = 1;
        private int pos;
        private seq5_seq_ closure;
        
        public Enumerator(seq5_seq_ closure) {
          this.closure = closure;
        }
        
        public void Reset() {
          this.state = 0;
          this.pos = 0;
        }
        
        public int Position {
          get {
            return pos;
          }
        }
        
        public object Current {
          get {
            return current;
          }
        }
        
        /// <summary>
        /// Position ends at 3 after "RowId" is produced and does not grow on the calls that return
        /// false.
        /// </summary>
        public bool MoveNext() {
          while (this.state != 0) {
            switch (state) {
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
        // Third and final item. Unlike the first two, it is a string constant rather than a stored
        // node.
        current = "RowId";
        pos++;
        return true;
            }
          }
          return false;
        }
        public void Dispose() {
        }
      }
    }
    
    /// <summary>
    /// Same three-step shape, ending with the string "Country".
    /// </summary>
    private class seq6_seq_: IEnumerable {
      
      private IMFNode var1_create_attribute_qname;
      private IMFNode var2_create_attribute_qname;
      
      public seq6_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname) {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
      }
      
      public IEnumerator GetEnumerator() {
        return new Enumerator(this);
      }
      
      class Enumerator : IMFEnumerator {
        
        private object current;
        /// <summary>
        /// The state value selects which of the three items the next MoveNext produces.
        /// </summary>
        private int state = 1;
        private int pos;
        private seq6_seq_ closure;
        
        public Enumerator(seq6_seq_ closure) {
          this.closure = closure;
        }
        
        public void Reset() {
          this.state = 0;
          this.pos = 0;
        }
        
        public int Position {
          get {
            return pos;
          }
        }
        
        public object Current {
          get {
            return current;
          }
        }
        
        /// <summary>
        /// The while test only decides between running one switch step and returning false, since
        /// every case returns.
        /// </summary>
        public bool MoveNext() {
          while (this.state != 0) {
            switch (state) {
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
        // Produced on the third call, after which the sequence reports no further items.
        current = "Country";
        pos++;
        return true;
            }
          }
          return false;
        }
        public void Dispose() {
        }
      }
    }
    
    /// <summary>
    /// Same three-step shape, ending with the string "Code".
    /// </summary>
    private class seq7_seq_: IEnumerable {
      
      private IMFNode var1_create_attribute_qname;
      private IMFNode var2_create_attribute_qname;
      
      public seq7_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname) {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
      }
      
      public IEnumerator GetEnumerator() {
        return new Enumerator(this);
      }
      
      class Enumerator : IMFEnumerator {
        
        private object current;
        private int state = 1;
        private int pos;
        /// <summary>
        /// Refers back to the sequence instance, so both nodes are fetched from it when their step
        /// runs.
        /// </summary>
        private seq7_seq_ closure;
        
        public Enumerator(seq7_seq_ closure) {
          this.closure = closure;
        }
        
        public void Reset() {
          this.state = 0;
          this.pos = 0;
        }
        
        public int Position {
          get {
            return pos;
          }
        }
        
        public object Current {
          get {
            return current;
          }
        }
        
        /// <summary>
        /// Order of results is fixed: the first node, the second node, "Code", then false from then
        /// on.
        /// </summary>
        public bool MoveNext() {
          while (this.state != 0) {
            switch (state) {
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
        // Final item. Current still returns "Code" after MoveNext has returned false.
        current = "Code";
        pos++;
        return true;
            }
          }
          return false;
        }
        public void Dispose() {
        }
      }
    }
    
    /// <summary>
    /// Same three-step shape, ending with the string "Nature".
    /// </summary>
    private class seq8_seq_: IEnumerable {
      
      private IMFNode var1_create_attribute_qname;
      private IMFNode var2_create_attribute_qname;
      
      public seq8_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname) {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
      }
      
      public IEnumerator GetEnumerator() {
        return new Enumerator(this);
      }
      
      class Enumerator : IMFEnumerator {
        
        private object current;
        private int state = 1;
        /// <summary>
        /// Incremented once per successful MoveNext, so it never exceeds 3 for this sequence.
        /// </summary>
        private int pos;
        private seq8_seq_ closure;
        
        public Enumerator(seq8_seq_ closure) {
          this.closure = closure;
        }
        
        public void Reset() {
          this.state = 0;
          this.pos = 0;
        }
        
        public int Position {
          get {
            return pos;
          }
        }
        
        public object Current {
          get {
            return current;
          }
        }
        
        /// <summary>
        /// Each of the first three calls returns true with one item, and later calls return false
        /// with state 0.
        /// </summary>
        public bool MoveNext() {
          while (this.state != 0) {
            switch (state) {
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
        // Third item, produced together with the switch to the finished state.
        current = "Nature";
        pos++;
        return true;
            }
          }
          return false;
        }
        public void Dispose() {
        }
      }
    }
    
    /// <summary>
    /// Same three-step shape, ending with the string "TotalInvest".
    /// </summary>
    private class seq9_seq_: IEnumerable {
      
      private IMFNode var1_create_attribute_qname;
      private IMFNode var2_create_attribute_qname;
      
      public seq9_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname) {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
      }
      
      public IEnumerator GetEnumerator() {
        return new Enumerator(this);
      }
      
      class Enumerator : IMFEnumerator {
        
        private object current;
        /// <summary>
        /// 1 means the first node comes next, and 0 means the sequence is finished.
        /// </summary>
        private int state = 1;
        private int pos;
        private seq9_seq_ closure;
        
        public Enumerator(seq9_seq_ closure) {
          this.closure = closure;
        }
        
        public void Reset() {
          this.state = 0;
          this.pos = 0;
        }
        
        public int Position {
          get {
            return pos;
          }
        }
        
        public object Current {
          get {
            return current;
          }
        }
        
        /// <summary>
        /// Trace: the first node at Position 1, the second node at Position 2, then "TotalInvest"
        /// at Position 3, followed by false.
        /// </summary>
        public bool MoveNext() {
          while (this.state != 0) {
            switch (state) {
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
        // Last item of the sequence, left in Current once enumeration has ended.
        current = "TotalInvest";
        pos++;
        return true;
            }
          }
          return false;
        }
        public void Dispose() {
        }
      }
    }
    
    private partial class seq10_join: IEnumerable {
      
      /// <summary>
      /// None of these fields has an initializer, so each stays null until assigned. The QName
      /// fields hold name values, while the IMFNode fields hold created element or attribute nodes.
      /// </summary>
      private Altova.Types.QName var1_create_qname;
      private Altova.Types.QName var2_create_qname;
      /// <summary>
      /// An element node kept alongside the name values, typed as IMFNode like the attribute nodes
      /// that follow.
      /// </summary>
      private IMFNode var3_create_element_qname;
      private Altova.Types.QName var4_create_qname;
      private Altova.Types.QName var5_create_qname;
      private IMFNode var6_create_attribute_qname;
      private IMFNode var7_create_attribute_qname;
      private IMFNode var8_create_attribute_qname;
      private IMFNode var9_create_attribute_qname;
      private IMFNode var10_create_attribute_qname;
      private IMFNode var11_create_attribute_qname;
      private IMFNode var12_create_attribute_qname;
      private IMFNode var13_create_attribute_qname;
      private IMFNode var14_create_attribute_qname;
      private IMFNode var15_create_attribute_qname;
      private IMFNode var16_create_attribute_qname;
      private IMFNode var17_create_attribute_qname;
      private IMFNode var18_create_attribute_qname;
      private IMFNode var19_create_attribute_qname;
      private IMFNode var20_create_attribute_qname;
      private IMFNode var21_create_attribute_qname;
      private IMFNode var22_create_attribute_qname;
      private IMFNode var23_create_attribute_qname;
      private IMFNode var24_create_attribute_qname;
      private IMFNode var25_create_attribute_qname;
      private IMFNode var26_create_attribute_qname;
      /// <summary>
      /// The only sequence-typed field here, holding filtered elements rather than a single node.
      /// It can be enumerated more than once only if the sequence assigned to it supports that.
      /// </summary>
      private IEnumerable var27_filter_elements_qname;
      /// <summary>
      /// Another stored name value, kept next to the element nodes that follow it.
      /// </summary>
      private Altova.Types.QName var28_create_qname;
      private IMFNode var29_create_element_qname;
      private IMFNode var30_create_element_qname;
      private IMFNode var31_create_element_qname;
      /// <summary>
      /// Start of a long run of attribute-node fields, each kept separately so any one can be
      /// passed on by itself.
      /// </summary>
      private IMFNode var32_create_attribute_qname;
      private IMFNode var33_create_attribute_qname;
      private IMFNode var34_create_attribute_qname;
      private IMFNode var35_create_attribute_qname;
      private IMFNode var36_create_attribute_qname;
      private IMFNode var37_create_attribute_qname;
      private IMFNode var38_create_attribute_qname;
      private IMFNode var39_create_attribute_qname;
      private IMFNode var40_create_attribute_qname;
      private IMFNode var41_create_attribute_qname;
      private IMFNode var42_create_attribute_qname;
      private IMFNode var43_create_attribute_qname;
      private IMFNode var44_create_attribute_qname;
      private IMFNode var45_create_attribute_qname;
      private IMFNode var46_create_attribute_qname;
      private IMFNode var47_create_attribute_qname;
      private IMFNode var48_create_attribute_qname;
      private IMFNode var49_create_attribute_qname;
      private IMFNode var50_create_attribute_qname;
      private IMFNode var51_create_attribute_qname;
      private IMFNode var52_create_attribute_qname;
      private IMFNode var53_create_attribute_qname;
      private IMFNode var54_create_attribute_qname;
      private IMFNode var55_create_attribute_qname;
      private IMFNode var56_create_attribute_qname;
      private IMFNode var57_create_attribute_qname;
      private IMFNode var58_create_attribute_qname;
      private IMFNode var59_create_attribute_qname;
      /// <summary>
      /// An element node stored between two groups of attribute-node fields.
      /// </summary>
      private IMFNode var68_create_element_qname;
      /// <summary>
      /// Element node followed by a further run of attribute-node fields.
      /// </summary>
      private IMFNode var72_create_element_qname;
      private IMFNode var73_create_attribute_qname;
      private IMFNode var74_create_attribute_qname;
      private IMFNode var75_create_attribute_qname;
      private IMFNode var76_create_attribute_qname;
      private IMFNode var77_create_attribute_qname;
      private IMFNode var78_create_attribute_qname;
      private IMFNode var79_create_attribute_qname;
      private IMFNode var80_create_attribute_qname;
      private IMFNode var81_create_attribute_qname;
      private IMFNode var82_create_attribute_qname;
      private IMFNode var83_create_attribute_qname;
      private IMFNode var84_create_attribute_qname;
      private IMFNode var85_create_attribute_qname;
      private IMFNode var86_create_attribute_qname;
      private IMFNode var87_create_attribute_qname;
      private IMFNode var88_create_attribute_qname;
      private IMFNode var89_create_attribute_qname;
      private IMFNode var90_create_attribute_qname;
      private IMFNode var91_create_attribute_qname;
      private IMFNode var92_create_attribute_qname;
      private IMFNode var93_create_attribute_qname;
      private IMFNode var94_create_attribute_qname;
      private IMFNode var95_create_attribute_qname;
      private IMFNode var96_create_attribute_qname;
      private IMFNode var97_create_attribute_qname;
      private IMFNode var98_create_attribute_qname;
      private IMFNode var99_create_attribute_qname;
      private IMFNode var100_create_attribute_qname;
      private IMFNode var101_create_attribute_qname;
      private IMFNode var102_create_attribute_qname;
      private IMFNode var103_create_attribute_qname;
      private IMFNode var104_create_attribute_qname;
      private IMFNode var105_create_attribute_qname;
      private IMFNode var106_create_attribute_qname;
      private IMFNode var107_create_attribute_qname;
      private IMFNode var108_create_attribute_qname;
      private IMFNode var109_create_attribute_qname;
      private IMFNode var110_create_attribute_qname;
      private IMFNode var111_create_attribute_qname;
      private IMFNode var112_create_attribute_qname;
      private IMFNode var113_create_attribute_qname;
      private IMFNode var114_create_attribute_qname;
      private IMFNode var115_create_attribute_qname;
      private IMFNode var116_create_attribute_qname;
      /// <summary>
      /// These four element-node fields end the class's per-instance state.
      /// </summary>
      private IMFNode var120_create_element_qname;
      private IMFNode var121_create_element_qname;
      private IMFNode var122_create_element_qname;
      private IMFNode var123_create_element_qname;
    }
  }
}
