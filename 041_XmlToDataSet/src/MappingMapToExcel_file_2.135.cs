/*
 * Lazy, pull-driven sequences over an XML tree: filter enumerables select ITR2 elements by testing
 * for a nested chain of elements, and sequence enumerables emit three items for one context node,
 * the last being a number read from such a chain. Each filter in a chain wraps the next one,
 * building it on its own first MoveNext and passing its input straight through. The innermost
 * layer picks ITR2 children of the input's first item, and each outer layer narrows the result by
 * testing a deeper element. Every enumerator is a small state machine: state 1 builds, 2 yields, 3
 * releases the inner enumerator, and 0 means finished. The chain ending at seq1489_filter tests
 * the LossFrmSpecBusCF path that seq1492_seq_ reads, and the chain ending at seq1493_filter tests
 * the LossFrmSpecifiedBusCF path that seq1496_seq_ reads.
 */
namespace XmlToDataSet {
  using System.Collections;
  
  public partial class MappingMapToExcel_file_2: Altova.TraceProvider {
    private partial class seq1488_seq_: System.Collections.IEnumerable {
      private partial class Enumerator: Altova.Mapforce.IMFEnumerator {
        /// <summary>
        /// Yields exactly three items, one per call, and then false: the node held as
        /// var1_create_attribute_qname, a new attribute, and a number string read from below
        /// var3_current. Each case sets the next state before it returns, so the following call
        /// resumes at the next item. After the third item, state 0 skips the loop entirely.
        /// </summary>
        public bool MoveNext() {
          while (state != 0) {
            switch (state) {
              case (1):
                state = ((int)(2));
                // The first item is the stored node itself, passed through unchanged; pos becomes
                // 1.
                current = closure.var1_create_attribute_qname;
                pos = ((int)((pos + 1)));
                return true;
              
              case (2):
                state = ((int)(3));
                // The second item is an attribute named by var2_create_qname whose value is the
                // boxed string "n". CreateAttribute is called again on every enumeration rather
                // than cached.
                current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
                pos = ((int)((pos + 1)));
                return true;
              
              case (3):
                state = ((int)(0));
                // Walks down from var3_current, taking the first match at each level: ScheduleCFL,
                // LossCFFromPrevYrToAY, CarryFwdLossDetail, then BusLossOthThanSpecLossCF, and
                // reads that element's text. The text is parsed as a decimal and passed through
                // integer and unsigned-long steps before it becomes a double and then a string, so
                // the result carries no fractional part. For example, a text of 1500 stays the
                // whole number 1500 at every step and comes out as the string form of 1500. The
                // work runs only when the third item is requested.
                current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BusLossOthThanSpecLossCF", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrevYrToAY", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
                pos = ((int)((pos + 1)));
                return true;
            }
          }
          // Reached only once state is 0, that is, after the third item or on any later call.
          return false;
        }
        /// <summary>
        /// Nothing is released because this enumerator holds no inner enumerator or other resource.
        /// </summary>
        public void Dispose() {
        }
      }
    }
    
    /// <summary>
    /// Yields those items of seq1490_filter, built over the same input, for which ScheduleCFL,
    /// LossCFFromPrevYrToAY and CarryFwdLossDetail, each taken as the first child of the one
    /// before, lead to at least one LossFrmSpecBusCF element. As the outermost layer of a
    /// three-level chain, every item it returns has also passed the ScheduleCFL and
    /// LossCFFromPrevYrToAY tests of the inner layers.
    /// </summary>
    private class seq1489_filter: System.Collections.IEnumerable {
      /// <summary>
      /// The source sequence. The innermost filter uses its first item as the parent for the ITR2
      /// lookup; at this layer it is only stored and handed down unchanged.
      /// </summary>
      private System.Collections.IEnumerable var1_filter_elements_qname;
      
      internal seq1489_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }
      /// <summary>
      /// Each call returns a fresh enumerator, so separate enumerations run independently and each
      /// one builds its own inner chain.
      /// </summary>
      public System.Collections.IEnumerator GetEnumerator() {
        return new Enumerator(this);
      }
      private class Enumerator: Altova.Mapforce.IMFEnumerator {
        private object current;
        
        private int pos;
        
        /// <summary>
        /// The owning enumerable, read only for its stored input when the inner chain is built.
        /// </summary>
        private seq1489_filter closure;
        
        /// <summary>
        /// Enumerator over seq1490_filter. It is null until the first MoveNext and becomes null
        /// again after exhaustion or Dispose.
        /// </summary>
        private System.Collections.IEnumerator var2_filter;
        
        /// <summary>
        /// Starts at 1 so that the first MoveNext builds the inner chain. State 2 means pulling
        /// candidates, 3 means the inner source has run out, and 0 means finished.
        /// </summary>
        private int state = 1;
        
        internal Enumerator(seq1489_filter closure) {
          this.closure = closure;
        }
        public void Reset() {
          state = ((int)(0));
          pos = ((int)(0));
        }
        /// <summary>
        /// Counts the items returned so far. It rises by one on each successful MoveNext, so after
        /// two matches it reads 2.
        /// </summary>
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
        /// Pulls candidates from the inner filter until one passes the test, which it returns, or
        /// until the inner filter ends, when it returns false. Building the inner chain waits for
        /// the first call, so creating the enumerator does no XML work.
        /// </summary>
        public bool MoveNext() {
          while (state != 0) {
            switch (state) {
              case (1):
                state = ((int)(2));
                // Builds the inner filter from the same input and falls straight into the pull
                // loop, so the very first call can already return an item.
                var2_filter = new seq1490_filter(closure.var1_filter_elements_qname).GetEnumerator();
                goto case 2;
              
              case (2):
                while (true) {
                  // Held at 2 so that after a return the next call re-enters this loop and
                  // continues from the inner enumerator's current position instead of restarting.
                  state = ((int)(2));
                  // Once the inner source is exhausted, control moves to cleanup and no item is
                  // returned.
                  if (!var2_filter.MoveNext()) {
                    state = ((int)(3));
                    goto case 3;
                  }
                  // Only the first element at each level is followed. A candidate whose second
                  // CarryFwdLossDetail holds LossFrmSpecBusCF, while its first does not, is
                  // rejected. This first-at-each-level path is the same one seq1492_seq_ walks.
                  if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossFrmSpecBusCF", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrevYrToAY", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current))))))))) {
                    break;
                  }
                  state = ((int)(2));
                }
                // The matching candidate itself is returned, not the nested element that was
                // tested.
                current = var2_filter.Current;
                pos = ((int)((pos + 1)));
                return true;
                
              case (3):
                state = ((int)(0));
                // Releases the inner enumerator once and clears the field. State 0 then makes
                // every later call return false.
                Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                var2_filter = null;
                return false;
            }
          }
          // Reached only when MoveNext is called after state has already become 0.
          return false;
        }
        /// <summary>
        /// Lets a caller that stops before exhaustion release the inner enumerator. After case 3
        /// has run, the field is already null.
        /// </summary>
        public void Dispose() {
          Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
          var2_filter = null;
        }
      }
    }
    
    /// <summary>
    /// Middle layer of the first chain: yields those items of seq1491_filter, built over the same
    /// input, whose first ScheduleCFL child contains at least one LossCFFromPrevYrToAY element.
    /// </summary>
    private class seq1490_filter: System.Collections.IEnumerable {
      private System.Collections.IEnumerable var1_filter_elements_qname;
      
      internal seq1490_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }
      public System.Collections.IEnumerator GetEnumerator() {
        return new Enumerator(this);
      }
      private class Enumerator: Altova.Mapforce.IMFEnumerator {
        private object current;
        
        private int pos;
        
        private seq1490_filter closure;
        
        /// <summary>
        /// Enumerator over seq1491_filter, created on the first MoveNext.
        /// </summary>
        private System.Collections.IEnumerator var2_filter;
        
        /// <summary>
        /// Uses the same scheme as the outer layer: 1 builds, 2 pulls, 3 cleans up, 0 is done.
        /// </summary>
        private int state = 1;
        
        internal Enumerator(seq1490_filter closure) {
          this.closure = closure;
        }
        public void Reset() {
          state = ((int)(0));
          pos = ((int)(0));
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
        /// Returns the next candidate that passes the LossCFFromPrevYrToAY test and skips any that
        /// fail, so one call may pull many candidates.
        /// </summary>
        public bool MoveNext() {
          while (state != 0) {
            switch (state) {
              case (1):
                state = ((int)(2));
                // Creates the innermost filter lazily and passes the input through, so every layer
                // works from the same source.
                var2_filter = new seq1491_filter(closure.var1_filter_elements_qname).GetEnumerator();
                goto case 2;
              
              case (2):
                while (true) {
                  state = ((int)(2));
                  if (!var2_filter.MoveNext()) {
                    state = ((int)(3));
                    goto case 3;
                  }
                  // Only the first ScheduleCFL child is tested, and its siblings are never
                  // examined. A candidate with no ScheduleCFL at all never arrives here, because
                  // seq1491_filter drops it.
                  if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrevYrToAY", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current))))) {
                    break;
                  }
                  state = ((int)(2));
                }
                // Returns the candidate itself. pos counts only matches, not rejected candidates.
                current = var2_filter.Current;
                pos = ((int)((pos + 1)));
                return true;
                
              case (3):
                // Cleanup runs once; state 0 then ends the enumeration.
                state = ((int)(0));
                Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                var2_filter = null;
                return false;
            }
          }
          return false;
        }
        /// <summary>
        /// Lets a caller that stops early release the inner enumerator over seq1491_filter.
        /// </summary>
        public void Dispose() {
          Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
          var2_filter = null;
        }
      }
    }
    
    /// <summary>
    /// Innermost layer: yields the ITR2 children of the input's first item that have at least one
    /// ScheduleCFL child. Items after the first in the input are never looked at.
    /// </summary>
    private class seq1491_filter: System.Collections.IEnumerable {
      private System.Collections.IEnumerable var1_filter_elements_qname;
      
      internal seq1491_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }
      public System.Collections.IEnumerator GetEnumerator() {
        return new Enumerator(this);
      }
      private class Enumerator: Altova.Mapforce.IMFEnumerator {
        private object current;
        
        private int pos;
        
        private seq1491_filter closure;
        
        /// <summary>
        /// Enumerator over the ITR2 child elements, filled in on the first MoveNext.
        /// </summary>
        private System.Collections.IEnumerator var2_filter_elements_qname;
        
        private int state = 1;
        
        internal Enumerator(seq1491_filter closure) {
          this.closure = closure;
        }
        public void Reset() {
          state = ((int)(0));
          pos = ((int)(0));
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
        /// Follows the same pull-and-test shape as the outer layers, but its candidates come
        /// straight from the XML tree rather than from another filter.
        /// </summary>
        public bool MoveNext() {
          while (state != 0) {
            switch (state) {
              case (1):
                state = ((int)(2));
                // Uses only the first item of the input as the parent node and lists its ITR2
                // children, matched by both name and namespace. ITR2 sits in a different namespace
                // from ScheduleCFL and the elements below it.
                var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                goto case 2;
              
              case (2):
                while (true) {
                  state = ((int)(2));
                  if (!var2_filter_elements_qname.MoveNext()) {
                    state = ((int)(3));
                    goto case 3;
                  }
                  // Accepts a candidate that has any ScheduleCFL child; how many there are is not
                  // checked.
                  if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) {
                    break;
                  }
                  state = ((int)(2));
                }
                // The ITR2 element itself is the item returned.
                current = var2_filter_elements_qname.Current;
                pos = ((int)((pos + 1)));
                return true;
                
              case (3):
                state = ((int)(0));
                // Releases the child-element enumerator once the tree yields no more ITR2
                // candidates.
                Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                var2_filter_elements_qname = null;
                return false;
            }
          }
          return false;
        }
        /// <summary>
        /// Covers the case where enumeration stops before the ITR2 children are exhausted.
        /// </summary>
        public void Dispose() {
          Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
          var2_filter_elements_qname = null;
        }
      }
    }
    
    /// <summary>
    /// Three-item sequence for one context node: the given node, an attribute valued "n", and the
    /// number text of LossFrmSpecBusCF found below var3_current. Its MoveNext differs from that of
    /// seq1488_seq_ only in the last element name.
    /// </summary>
    private class seq1492_seq_: System.Collections.IEnumerable {
      /// <summary>
      /// Returned unchanged as the first item.
      /// </summary>
      private Altova.Mapforce.IMFNode var1_create_attribute_qname;
      
      /// <summary>
      /// The name of the attribute built as the second item.
      /// </summary>
      private Altova.Types.QName var2_create_qname;
      
      /// <summary>
      /// The starting node for the element path walked to produce the third item.
      /// </summary>
      private Altova.Mapforce.IMFNode var3_current;
      
      /// <summary>
      /// Only stores the three values; nothing is evaluated until enumeration begins.
      /// </summary>
      internal seq1492_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_qname = var2_create_qname;
        this.var3_current = var3_current;
      }
      public System.Collections.IEnumerator GetEnumerator() {
        return new Enumerator(this);
      }
      private class Enumerator: Altova.Mapforce.IMFEnumerator {
        private object current;
        
        private int pos;
        
        private seq1492_seq_ closure;
        
        private int state = 1;
        
        internal Enumerator(seq1492_seq_ closure) {
          this.closure = closure;
        }
        public void Reset() {
          state = ((int)(0));
          pos = ((int)(0));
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
        /// Returns true three times and then false. Each call advances state by one, so the items
        /// always come out in the same fixed order.
        /// </summary>
        public bool MoveNext() {
          while (state != 0) {
            switch (state) {
              case (1):
                state = ((int)(2));
                current = closure.var1_create_attribute_qname;
                pos = ((int)((pos + 1)));
                return true;
              
              case (2):
                state = ((int)(3));
                // Builds a fresh attribute on each enumeration, with the value "n".
                current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
                pos = ((int)((pos + 1)));
                return true;
              
              case (3):
                state = ((int)(0));
                // The path ends at LossFrmSpecBusCF and uses the same
                // text-to-decimal-to-whole-number-to-string conversion as the earlier sequence, so
                // a text of 250 yields the string form of 250.
                current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossFrmSpecBusCF", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrevYrToAY", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
                pos = ((int)((pos + 1)));
                return true;
            }
          }
          return false;
        }
        /// <summary>
        /// Empty because this enumerator holds no inner sequence.
        /// </summary>
        public void Dispose() {
        }
      }
    }
    
    /// <summary>
    /// Outer layer of the second chain: yields those items of seq1494_filter that, following the
    /// first ScheduleCFL, LossCFFromPrevYrToAY and CarryFwdLossDetail, contain a
    /// LossFrmSpecifiedBusCF element. This is the path that seq1496_seq_ reads.
    /// </summary>
    private class seq1493_filter: System.Collections.IEnumerable {
      private System.Collections.IEnumerable var1_filter_elements_qname;
      
      internal seq1493_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }
      public System.Collections.IEnumerator GetEnumerator() {
        return new Enumerator(this);
      }
      private class Enumerator: Altova.Mapforce.IMFEnumerator {
        private object current;
        
        private int pos;
        
        private seq1493_filter closure;
        
        /// <summary>
        /// Enumerator over seq1494_filter; null before the first MoveNext and after cleanup.
        /// </summary>
        private System.Collections.IEnumerator var2_filter;
        
        private int state = 1;
        
        internal Enumerator(seq1493_filter closure) {
          this.closure = closure;
        }
        public void Reset() {
          state = ((int)(0));
          pos = ((int)(0));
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
        /// Skips candidates that fail the test and returns the first one that passes, or false once
        /// seq1494_filter runs dry.
        /// </summary>
        public bool MoveNext() {
          while (state != 0) {
            switch (state) {
              case (1):
                state = ((int)(2));
                // Builds the middle layer only on demand, then continues directly into the pull
                // loop.
                var2_filter = new seq1494_filter(closure.var1_filter_elements_qname).GetEnumerator();
                goto case 2;
              
              case (2):
                while (true) {
                  state = ((int)(2));
                  if (!var2_filter.MoveNext()) {
                    state = ((int)(3));
                    goto case 3;
                  }
                  // Tests LossFrmSpecifiedBusCF, which differs from the LossFrmSpecBusCF tested in
                  // seq1489_filter; apart from that, the two chains are alike. Only the first
                  // element at each level is followed.
                  if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossFrmSpecifiedBusCF", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrevYrToAY", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current))))))))) {
                    break;
                  }
                  state = ((int)(2));
                }
                // Returns the candidate node, not the nested element that matched.
                current = var2_filter.Current;
                pos = ((int)((pos + 1)));
                return true;
                
              case (3):
                state = ((int)(0));
                // Releases the middle layer once; every later call then returns false.
                Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                var2_filter = null;
                return false;
            }
          }
          return false;
        }
        /// <summary>
        /// Releases the middle layer if the caller stops early.
        /// </summary>
        public void Dispose() {
          Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
          var2_filter = null;
        }
      }
    }
    
    /// <summary>
    /// Middle layer of the second chain: keeps items of seq1495_filter whose first ScheduleCFL
    /// child holds a LossCFFromPrevYrToAY element.
    /// </summary>
    private class seq1494_filter: System.Collections.IEnumerable {
      private System.Collections.IEnumerable var1_filter_elements_qname;
      
      internal seq1494_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }
      public System.Collections.IEnumerator GetEnumerator() {
        return new Enumerator(this);
      }
      private class Enumerator: Altova.Mapforce.IMFEnumerator {
        private object current;
        
        private int pos;
        
        private seq1494_filter closure;
        
        private System.Collections.IEnumerator var2_filter;
        
        private int state = 1;
        
        internal Enumerator(seq1494_filter closure) {
          this.closure = closure;
        }
        public void Reset() {
          state = ((int)(0));
          pos = ((int)(0));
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
        public bool MoveNext() {
          while (state != 0) {
            switch (state) {
              case (1):
                state = ((int)(2));
                // Builds the innermost layer from the unchanged input on the first call.
                var2_filter = new seq1495_filter(closure.var1_filter_elements_qname).GetEnumerator();
                goto case 2;
              
              case (2):
                while (true) {
                  state = ((int)(2));
                  if (!var2_filter.MoveNext()) {
                    state = ((int)(3));
                    goto case 3;
                  }
                  // Looks only under the first ScheduleCFL. Candidates without any ScheduleCFL
                  // have already been dropped by seq1495_filter.
                  if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrevYrToAY", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current))))) {
                    break;
                  }
                  state = ((int)(2));
                }
                // pos grows only for accepted candidates.
                current = var2_filter.Current;
                pos = ((int)((pos + 1)));
                return true;
                
              case (3):
                state = ((int)(0));
                // Cleanup happens once, after the inner source reports no more items.
                Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                var2_filter = null;
                return false;
            }
          }
          return false;
        }
        /// <summary>
        /// Frees the innermost enumerator when enumeration is abandoned.
        /// </summary>
        public void Dispose() {
          Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
          var2_filter = null;
        }
      }
    }
    
    /// <summary>
    /// Innermost layer of the second chain: ITR2 children of the input's first item that have a
    /// ScheduleCFL child. Its MoveNext matches that of seq1491_filter.
    /// </summary>
    private class seq1495_filter: System.Collections.IEnumerable {
      private System.Collections.IEnumerable var1_filter_elements_qname;
      
      internal seq1495_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }
      public System.Collections.IEnumerator GetEnumerator() {
        return new Enumerator(this);
      }
      private class Enumerator: Altova.Mapforce.IMFEnumerator {
        private object current;
        
        private int pos;
        
        private seq1495_filter closure;
        
        private System.Collections.IEnumerator var2_filter_elements_qname;
        
        private int state = 1;
        
        internal Enumerator(seq1495_filter closure) {
          this.closure = closure;
        }
        public void Reset() {
          state = ((int)(0));
          pos = ((int)(0));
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
        public bool MoveNext() {
          while (state != 0) {
            switch (state) {
              case (1):
                state = ((int)(2));
                // Only the input's first item serves as the parent; ITR2 is matched in its own
                // namespace.
                var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                goto case 2;
              
              case (2):
                while (true) {
                  state = ((int)(2));
                  if (!var2_filter_elements_qname.MoveNext()) {
                    state = ((int)(3));
                    goto case 3;
                  }
                  // Keeps a candidate with at least one ScheduleCFL child; any further ones are
                  // ignored.
                  if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) {
                    break;
                  }
                  state = ((int)(2));
                }
                // Yields the ITR2 element itself.
                current = var2_filter_elements_qname.Current;
                pos = ((int)((pos + 1)));
                return true;
                
              case (3):
                state = ((int)(0));
                // Releases the child enumerator once the ITR2 children are exhausted.
                Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                var2_filter_elements_qname = null;
                return false;
            }
          }
          return false;
        }
        /// <summary>
        /// Frees the child enumerator when the caller stops early.
        /// </summary>
        public void Dispose() {
          Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
          var2_filter_elements_qname = null;
        }
      }
    }
    
    /// <summary>
    /// Three-item sequence like seq1492_seq_, except that its third item is read from
    /// LossFrmSpecifiedBusCF, the element the seq1493_filter chain tests for.
    /// </summary>
    private class seq1496_seq_: System.Collections.IEnumerable {
      private Altova.Mapforce.IMFNode var1_create_attribute_qname;
      
      private Altova.Types.QName var2_create_qname;
      
      private Altova.Mapforce.IMFNode var3_current;
      
      /// <summary>
      /// Stores the three values; nothing is evaluated until the first MoveNext.
      /// </summary>
      internal seq1496_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_qname = var2_create_qname;
        this.var3_current = var3_current;
      }
      public System.Collections.IEnumerator GetEnumerator() {
        return new Enumerator(this);
      }
      private class Enumerator: Altova.Mapforce.IMFEnumerator {
        private object current;
        
        private int pos;
        
        private seq1496_seq_ closure;
        
        private int state = 1;
        
        internal Enumerator(seq1496_seq_ closure) {
          this.closure = closure;
        }
        public void Reset() {
          state = ((int)(0));
          pos = ((int)(0));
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
        /// Yields the stored node, then the attribute, then the number string, and after that
        /// returns false.
        /// </summary>
        public bool MoveNext() {
          while (state != 0) {
            switch (state) {
              case (1):
                state = ((int)(2));
                // The first item is the stored node, unchanged.
                current = closure.var1_create_attribute_qname;
                pos = ((int)((pos + 1)));
                return true;
              
              case (2):
                state = ((int)(3));
                // The second item is a new attribute named by var2_create_qname with the value
                // "n".
                current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
                pos = ((int)((pos + 1)));
                return true;
              
              case (3):
                state = ((int)(0));
                // Takes the first match at each level down to LossFrmSpecifiedBusCF and converts
                // its text the same way as the other sequences, so a text of 75 comes out as the
                // string form of 75, with no fractional part.
                current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossFrmSpecifiedBusCF", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrevYrToAY", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
                pos = ((int)((pos + 1)));
                return true;
            }
          }
          return false;
        }
        /// <summary>
        /// Holds nothing that needs releasing.
        /// </summary>
        public void Dispose() {
        }
      }
    }
    
    /// <summary>
    /// Outer layer of the third chain: yields those items of seq1498_filter that, following the
    /// first ScheduleCFL, LossCFFromPrevYrToAY and CarryFwdLossDetail, contain an STCGLossCF
    /// element.
    /// </summary>
    private class seq1497_filter: System.Collections.IEnumerable {
      private System.Collections.IEnumerable var1_filter_elements_qname;
      
      internal seq1497_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }
      public System.Collections.IEnumerator GetEnumerator() {
        return new Enumerator(this);
      }
      private class Enumerator: Altova.Mapforce.IMFEnumerator {
        private object current;
        
        private int pos;
        
        private seq1497_filter closure;
        
        private System.Collections.IEnumerator var2_filter;
        
        private int state = 1;
        
        internal Enumerator(seq1497_filter closure) {
          this.closure = closure;
        }
        public void Reset() {
          state = ((int)(0));
          pos = ((int)(0));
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
        public bool MoveNext() {
          while (state != 0) {
            switch (state) {
              case (1):
                state = ((int)(2));
                // Builds seq1498_filter lazily over the same input.
                var2_filter = new seq1498_filter(closure.var1_filter_elements_qname).GetEnumerator();
                goto case 2;
              
              case (2):
                while (true) {
                  state = ((int)(2));
                  if (!var2_filter.MoveNext()) {
                    state = ((int)(3));
                    goto case 3;
                  }
                  // Tests STCGLossCF, following the first element at each level, just as the other
                  // outer layers do for their own element.
                  if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("STCGLossCF", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrevYrToAY", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current))))))))) {
                    break;
                  }
                  state = ((int)(2));
                }
                // Returns the candidate that passed.
                current = var2_filter.Current;
                pos = ((int)((pos + 1)));
                return true;
                
              case (3):
                state = ((int)(0));
                // Releases the middle layer once it is exhausted.
                Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                var2_filter = null;
                return false;
            }
          }
          return false;
        }
        /// <summary>
        /// Releases the middle layer on early stop.
        /// </summary>
        public void Dispose() {
          Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
          var2_filter = null;
        }
      }
    }
    
    /// <summary>
    /// Middle layer of the third chain: keeps those items drawn from seq1499_filter whose first
    /// ScheduleCFL child holds a LossCFFromPrevYrToAY element.
    /// </summary>
    private class seq1498_filter: System.Collections.IEnumerable {
      private System.Collections.IEnumerable var1_filter_elements_qname;
      
      internal seq1498_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }
      public System.Collections.IEnumerator GetEnumerator() {
        return new Enumerator(this);
      }
      private class Enumerator: Altova.Mapforce.IMFEnumerator {
        private object current;
        
        private int pos;
        
        private seq1498_filter closure;
        
        private System.Collections.IEnumerator var2_filter;
        
        private int state = 1;
        
        internal Enumerator(seq1498_filter closure) {
          this.closure = closure;
        }
        public void Reset() {
          state = ((int)(0));
          pos = ((int)(0));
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
        public bool MoveNext() {
          while (state != 0) {
            switch (state) {
              case (1):
                state = ((int)(2));
                // Builds seq1499_filter over the unchanged input on the first call.
                var2_filter = new seq1499_filter(closure.var1_filter_elements_qname).GetEnumerator();
                goto case 2;
              
              case (2):
                while (true) {
                  state = ((int)(2));
                  if (!var2_filter.MoveNext()) {
                    state = ((int)(3));
                    goto case 3;
                  }
                  // Only the first ScheduleCFL child is examined.
                  if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrevYrToAY", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current))))) {
                    break;
                  }
                  state = ((int)(2));
                }
                // Returns the accepted candidate and counts it in pos.
                current = var2_filter.Current;
                pos = ((int)((pos + 1)));
                return true;
                
              case (3):
                state = ((int)(0));
                // Cleanup runs once, after seq1499_filter reports no more items.
                Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                var2_filter = null;
                return false;
            }
          }
          return false;
        }
        /// <summary>
        /// Frees the enumerator over seq1499_filter if the caller stops early.
        /// </summary>
        public void Dispose() {
          Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
          var2_filter = null;
        }
      }
    }
    
    private partial class seq1499_filter: System.Collections.IEnumerable {
      /// <summary>
      /// The input handed down from seq1498_filter, stored unchanged.
      /// </summary>
      private System.Collections.IEnumerable var1_filter_elements_qname;
      
      internal seq1499_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }
      /// <summary>
      /// A new enumerator per call, so each enumeration keeps its own state and position.
      /// </summary>
      public System.Collections.IEnumerator GetEnumerator() {
        return new Enumerator(this);
      }
      private partial class Enumerator: Altova.Mapforce.IMFEnumerator {
        private object current;
        
        private int pos;
        
        /// <summary>
        /// The owning enumerable, giving access to the stored input.
        /// </summary>
        private seq1499_filter closure;
        
        /// <summary>
        /// Enumerator over the ITR2 child elements, created during enumeration.
        /// </summary>
        private System.Collections.IEnumerator var2_filter_elements_qname;
        
        /// <summary>
        /// Starts at 1, meaning that nothing has been built yet.
        /// </summary>
        private int state = 1;
        
        internal Enumerator(seq1499_filter closure) {
          this.closure = closure;
        }
        public void Reset() {
          state = ((int)(0));
          pos = ((int)(0));
        }
        /// <summary>
        /// Number of items returned so far.
        /// </summary>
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
      }
    }
  }
}
