/*
 * Builds lazily evaluated node sequences that pick values out of an XML tree, each written as a
 * nested enumerator state machine. Each outer filter wraps the enumerator of the next-numbered
 * filter. seq3170_filter and seq3174_filter take the first item of their input, walk its ITR6
 * children and keep those that hold a ScheduleCFL element. The middle filters keep items whose
 * first ScheduleCFL has a LossCFFromPrev3rdYearFromAY child, and the outer filters keep items
 * whose first CarryFwdLossDetail below that holds a given loss element. The *_seq_ classes yield
 * three items in order: an attribute node passed in, a new attribute with the value "n", and the
 * text of one loss element converted through a chain of numeric types.
 */
namespace XmlToDataSet {
  using System.Xml;
  using System.Data.SqlClient;
  using Altova;
  using System.Collections;
  using System.Data.OleDb;
  using System.Collections.Generic;
  
  
  public partial class MappingMapToExcel_file_6 : Altova.TraceProvider {
    
    partial class seq3167_seq_ : System.Collections.IEnumerable {
      
      partial class Enumerator : Altova.Mapforce.IMFEnumerator {
        
        /// <summary>
        /// Yields one item per call, taking three calls in all. Each case sets the next state
        /// before returning true, so the following call resumes at the next item. Once case 3 has
        /// set state to 0, the while loop is skipped and the method returns false.
        /// </summary>
        public bool MoveNext() {
          while(state != 0) {
            switch (state) {
              // First item: the attribute node captured by the enclosing sequence, passed through
              // unchanged.
              case 1: {
                state = 2;
                current = closure.var1_create_attribute_qname;
                ++pos;
                return true;
              }
              // Second item: a newly built attribute whose name is the captured QName and whose
              // boxed value is the string "n".
              case 2: {
                state = 3;
                current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
                ++pos;
                return true;
              }
              // Last item: state goes to 0 before returning, so this value is yielded only once
              // and the next call ends the sequence.
              case 3: {
                state = 0;
                // Reads the text of HPLossCF. It follows the first ScheduleCFL, then the first
                // LossCFFromPrev3rdYearFromAY, then the first CarryFwdLossDetail, all under the
                // captured node. The text is parsed as a decimal and passed through integer,
                // ulong, decimal and double before being formatted as a string. For example, the
                // text "5000" becomes the value 5000, which stays 5000 through every step before
                // it is turned back into text.
                current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("HPLossCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev3rdYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))))))))));
                ++pos;
                return true;
              }
            }
          }
          
          // Reached only when MoveNext is called after the sequence has finished or after Reset.
          return false;
        }
        
        /// <summary>
        /// Nothing to release, because this enumerator holds no inner enumerator.
        /// </summary>
        public void Dispose() {
        }
      }
    }
    
    /// <summary>
    /// Outer filter of the BusLossOthThanSpecLossCF chain. It passes on only those items from
    /// seq3169_filter whose nested path leads to at least one BusLossOthThanSpecLossCF element.
    /// </summary>
    class seq3168_filter : System.Collections.IEnumerable {
      
      /// <summary>
      /// Input sequence handed unchanged down to seq3169_filter and from there to seq3170_filter,
      /// where only its first item is used.
      /// </summary>
      System.Collections.IEnumerable var1_filter_elements_qname;
      
      public seq3168_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }
      
      /// <summary>
      /// Each call returns a fresh enumerator in state 1, so the sequence can be walked several
      /// times and the input is evaluated again each time.
      /// </summary>
      public System.Collections.IEnumerator GetEnumerator() {
        return new Enumerator(this);
      }
      
      /// <summary>
      /// State machine. State 1 opens the inner enumerator, state 2 pulls items and tests them,
      /// state 3 disposes the inner enumerator and ends, and state 0 means finished.
      /// </summary>
      class Enumerator : Altova.Mapforce.IMFEnumerator {
        
        /// <summary>
        /// Last item yielded. It stays null until the first MoveNext returns true, and it keeps its
        /// last value after the end.
        /// </summary>
        object current;
        /// <summary>
        /// Count of items yielded so far, exposed as Position. Skipped items are not counted.
        /// </summary>
        int pos = 0;
        /// <summary>
        /// Owning sequence, read for its input field when the inner enumerator is created.
        /// </summary>
        seq3168_filter closure;
        /// <summary>
        /// Enumerator over seq3169_filter. It is created lazily in state 1 and set to null once it
        /// has been disposed.
        /// </summary>
        System.Collections.IEnumerator var2_filter;
        int state = 1;
        
        public Enumerator(seq3168_filter closure) {
          this.closure = closure;
        }
        
        /// <summary>
        /// Setting state to 0 makes any later MoveNext return false at once. It does not rewind the
        /// sequence, so a new walk needs a new call to GetEnumerator.
        /// </summary>
        public void Reset() {
          state = 0;
          pos = 0;
        }
        
        /// <summary>
        /// Number of items returned so far. It is 0 before the first successful MoveNext.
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
        /// Loops until it yields an accepted item or runs out of input. Each break leaves the
        /// switch and goes round the while loop again, so setup, skipped items and the switch to
        /// cleanup all happen within a single call.
        /// </summary>
        public bool MoveNext() {
          while(state != 0) {
            switch (state) {
              case 1: {
                state = 2;
                // The inner enumerator is created only on the first MoveNext, so nothing is
                // evaluated until enumeration actually starts.
                var2_filter = (new seq3169_filter(closure.var1_filter_elements_qname)).GetEnumerator();
                break;
              }
              case 2: {
                // When the inner sequence is exhausted, the loop moves to state 3 so that cleanup
                // runs in this same call.
                if (!(var2_filter.MoveNext())) {
                  state = 3;
                  break;
                }
                // The item is kept only if BusLossOthThanSpecLossCF exists under the first
                // CarryFwdLossDetail, which is under the first LossCFFromPrev3rdYearFromAY, which
                // is under the first ScheduleCFL of the item. A rejected item is skipped, and the
                // state stays 2 so that the next item is tested.
                if (!(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BusLossOthThanSpecLossCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev3rdYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)(var2_filter.Current)))))))))))))))))) {
                  break;
                }
                // The accepted item is passed on unchanged. Only the test looks at its
                // descendants.
                current = var2_filter.Current;
                ++pos;
                return true;
              }
              // Final step. The inner enumerator is released before false is returned, so ending
              // normally does not depend on the caller calling Dispose.
              case 3: {
                state = 0;
                Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                var2_filter = null;
                return false;
              }
            }
          }
          
          // Reached only when the state is already 0, either after the end of the sequence or
          // after Reset.
          return false;
        }
        
        /// <summary>
        /// Releases the inner enumerator if enumeration stops early. After a normal end, the field
        /// is already null.
        /// </summary>
        public void Dispose() {
          Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
          var2_filter = null;
        }
      }
    }
    
    /// <summary>
    /// Middle filter of the BusLossOthThanSpecLossCF chain. It keeps items from seq3170_filter
    /// whose first ScheduleCFL has a LossCFFromPrev3rdYearFromAY child, and it follows the same
    /// state scheme as seq3168_filter.
    /// </summary>
    class seq3169_filter : System.Collections.IEnumerable {
      
      System.Collections.IEnumerable var1_filter_elements_qname;
      
      public seq3169_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }
      
      public System.Collections.IEnumerator GetEnumerator() {
        return new Enumerator(this);
      }
      
      class Enumerator : Altova.Mapforce.IMFEnumerator {
        
        object current;
        int pos = 0;
        seq3169_filter closure;
        System.Collections.IEnumerator var2_filter;
        int state = 1;
        
        public Enumerator(seq3169_filter closure) {
          this.closure = closure;
        }
        
        public void Reset() {
          state = 0;
          pos = 0;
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
          while(state != 0) {
            switch (state) {
              case 1: {
                state = 2;
                // Wraps the innermost filter, which yields ITR6 elements that hold a ScheduleCFL.
                var2_filter = (new seq3170_filter(closure.var1_filter_elements_qname)).GetEnumerator();
                break;
              }
              case 2: {
                if (!(var2_filter.MoveNext())) {
                  state = 3;
                  break;
                }
                // Tests for a LossCFFromPrev3rdYearFromAY element under the first ScheduleCFL
                // only. A second ScheduleCFL on the same item is never looked at.
                if (!(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev3rdYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)(var2_filter.Current)))))))))) {
                  break;
                }
                current = var2_filter.Current;
                ++pos;
                return true;
              }
              case 3: {
                state = 0;
                Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                var2_filter = null;
                return false;
              }
            }
          }
          
          return false;
        }
        
        public void Dispose() {
          Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
          var2_filter = null;
        }
      }
    }
    
    /// <summary>
    /// Innermost filter of the BusLossOthThanSpecLossCF chain. It enumerates the ITR6 child
    /// elements of the first input item and keeps those that hold a ScheduleCFL element.
    /// </summary>
    class seq3170_filter : System.Collections.IEnumerable {
      
      System.Collections.IEnumerable var1_filter_elements_qname;
      
      public seq3170_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }
      
      public System.Collections.IEnumerator GetEnumerator() {
        return new Enumerator(this);
      }
      
      class Enumerator : Altova.Mapforce.IMFEnumerator {
        
        object current;
        int pos = 0;
        seq3170_filter closure;
        /// <summary>
        /// Enumerator over the ITR6 children. It is opened in state 1 and released in state 3 or in
        /// Dispose.
        /// </summary>
        System.Collections.IEnumerator var2_filter_elements_qname;
        int state = 1;
        
        public Enumerator(seq3170_filter closure) {
          this.closure = closure;
        }
        
        public void Reset() {
          state = 0;
          pos = 0;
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
          while(state != 0) {
            switch (state) {
              case 1: {
                state = 2;
                // Only the first item of the input sequence is searched. Any further items in the
                // input are ignored.
                var2_filter_elements_qname = (Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), ((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(closure.var1_filter_elements_qname))))).GetEnumerator();
                break;
              }
              case 2: {
                if (!(var2_filter_elements_qname.MoveNext())) {
                  state = 3;
                  break;
                }
                // The item is kept only if it has at least one ScheduleCFL child. Otherwise the
                // loop goes on to the next ITR6 element.
                if (!(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)(var2_filter_elements_qname.Current)))))) {
                  break;
                }
                current = var2_filter_elements_qname.Current;
                ++pos;
                return true;
              }
              // Ends the walk over the ITR6 children and releases their enumerator.
              case 3: {
                state = 0;
                Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                var2_filter_elements_qname = null;
                return false;
              }
            }
          }
          
          return false;
        }
        
        public void Dispose() {
          Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
          var2_filter_elements_qname = null;
        }
      }
    }
    
    /// <summary>
    /// Three-item sequence for BusLossOthThanSpecLossCF, built the same way as seq3167_seq_, with
    /// the captured values supplied by the caller.
    /// </summary>
    class seq3171_seq_ : System.Collections.IEnumerable {
      
      /// <summary>
      /// Attribute node yielded first, unchanged.
      /// </summary>
      Altova.Mapforce.IMFNode var1_create_attribute_qname;
      /// <summary>
      /// Name of the attribute created as the second item, which is given the value "n".
      /// </summary>
      Altova.Types.QName var2_create_qname;
      /// <summary>
      /// Node whose nested loss element supplies the third item.
      /// </summary>
      Altova.Mapforce.IMFNode var3_current;
      
      public seq3171_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_qname = var2_create_qname;
        this.var3_current = var3_current;
      }
      
      public System.Collections.IEnumerator GetEnumerator() {
        return new Enumerator(this);
      }
      
      /// <summary>
      /// Here states 1 to 3 each yield one item, rather than marking setup, filtering and cleanup.
      /// </summary>
      class Enumerator : Altova.Mapforce.IMFEnumerator {
        
        object current;
        int pos = 0;
        seq3171_seq_ closure;
        int state = 1;
        
        public Enumerator(seq3171_seq_ closure) {
          this.closure = closure;
        }
        
        public void Reset() {
          state = 0;
          pos = 0;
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
        /// Returns true three times and then false. Reset, or reaching state 0, makes it return
        /// false.
        /// </summary>
        public bool MoveNext() {
          while(state != 0) {
            switch (state) {
              case 1: {
                state = 2;
                current = closure.var1_create_attribute_qname;
                ++pos;
                return true;
              }
              case 2: {
                state = 3;
                // A new attribute is created on every walk, because each enumerator builds its
                // own.
                current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
                ++pos;
                return true;
              }
              case 3: {
                state = 0;
                // Third item: the text of BusLossOthThanSpecLossCF, found by the same path and the
                // same conversion chain as the HPLossCF value in seq3167_seq_.
                current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BusLossOthThanSpecLossCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev3rdYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))))))))));
                ++pos;
                return true;
              }
            }
          }
          
          return false;
        }
        
        /// <summary>
        /// Nothing to release. The captured values belong to the enclosing sequence.
        /// </summary>
        public void Dispose() {
        }
      }
    }
    
    /// <summary>
    /// Outer filter of the LossFrmSpecBusCF chain. It has the same structure as seq3168_filter but
    /// wraps seq3173_filter.
    /// </summary>
    class seq3172_filter : System.Collections.IEnumerable {
      
      System.Collections.IEnumerable var1_filter_elements_qname;
      
      public seq3172_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }
      
      public System.Collections.IEnumerator GetEnumerator() {
        return new Enumerator(this);
      }
      
      class Enumerator : Altova.Mapforce.IMFEnumerator {
        
        object current;
        int pos = 0;
        seq3172_filter closure;
        System.Collections.IEnumerator var2_filter;
        int state = 1;
        
        public Enumerator(seq3172_filter closure) {
          this.closure = closure;
        }
        
        public void Reset() {
          state = 0;
          pos = 0;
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
          while(state != 0) {
            switch (state) {
              case 1: {
                state = 2;
                // Opens the middle filter of this chain lazily, on the first MoveNext.
                var2_filter = (new seq3173_filter(closure.var1_filter_elements_qname)).GetEnumerator();
                break;
              }
              case 2: {
                if (!(var2_filter.MoveNext())) {
                  state = 3;
                  break;
                }
                // The item is kept only if a LossFrmSpecBusCF element exists along the first
                // ScheduleCFL, LossCFFromPrev3rdYearFromAY and CarryFwdLossDetail path. Otherwise
                // it is skipped.
                if (!(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossFrmSpecBusCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev3rdYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)(var2_filter.Current)))))))))))))))))) {
                  break;
                }
                current = var2_filter.Current;
                ++pos;
                return true;
              }
              case 3: {
                state = 0;
                Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                var2_filter = null;
                return false;
              }
            }
          }
          
          return false;
        }
        
        public void Dispose() {
          Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
          var2_filter = null;
        }
      }
    }
    
    /// <summary>
    /// Middle filter of the LossFrmSpecBusCF chain. It keeps items from seq3174_filter whose first
    /// ScheduleCFL has a LossCFFromPrev3rdYearFromAY child.
    /// </summary>
    class seq3173_filter : System.Collections.IEnumerable {
      
      System.Collections.IEnumerable var1_filter_elements_qname;
      
      public seq3173_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }
      
      public System.Collections.IEnumerator GetEnumerator() {
        return new Enumerator(this);
      }
      
      class Enumerator : Altova.Mapforce.IMFEnumerator {
        
        object current;
        int pos = 0;
        seq3173_filter closure;
        System.Collections.IEnumerator var2_filter;
        int state = 1;
        
        public Enumerator(seq3173_filter closure) {
          this.closure = closure;
        }
        
        public void Reset() {
          state = 0;
          pos = 0;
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
          while(state != 0) {
            switch (state) {
              case 1: {
                state = 2;
                // Wraps the innermost filter of this chain.
                var2_filter = (new seq3174_filter(closure.var1_filter_elements_qname)).GetEnumerator();
                break;
              }
              case 2: {
                if (!(var2_filter.MoveNext())) {
                  state = 3;
                  break;
                }
                // The same test as in seq3169_filter, applied to the ITR6 elements that come out
                // of seq3174_filter.
                if (!(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev3rdYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)(var2_filter.Current)))))))))) {
                  break;
                }
                current = var2_filter.Current;
                ++pos;
                return true;
              }
              case 3: {
                state = 0;
                Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                var2_filter = null;
                return false;
              }
            }
          }
          
          return false;
        }
        
        public void Dispose() {
          Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
          var2_filter = null;
        }
      }
    }
    
    /// <summary>
    /// Innermost filter of the LossFrmSpecBusCF chain. It yields the ITR6 children of the first
    /// input item that hold a ScheduleCFL element.
    /// </summary>
    class seq3174_filter : System.Collections.IEnumerable {
      
      System.Collections.IEnumerable var1_filter_elements_qname;
      
      public seq3174_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }
      
      public System.Collections.IEnumerator GetEnumerator() {
        return new Enumerator(this);
      }
      
      class Enumerator : Altova.Mapforce.IMFEnumerator {
        
        object current;
        int pos = 0;
        seq3174_filter closure;
        System.Collections.IEnumerator var2_filter_elements_qname;
        int state = 1;
        
        public Enumerator(seq3174_filter closure) {
          this.closure = closure;
        }
        
        public void Reset() {
          state = 0;
          pos = 0;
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
          while(state != 0) {
            switch (state) {
              case 1: {
                state = 2;
                // Enumerates the ITR6 children of the first input item only.
                var2_filter_elements_qname = (Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), ((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(closure.var1_filter_elements_qname))))).GetEnumerator();
                break;
              }
              case 2: {
                if (!(var2_filter_elements_qname.MoveNext())) {
                  state = 3;
                  break;
                }
                // An ITR6 element without a ScheduleCFL child is skipped, and the loop stays in
                // state 2.
                if (!(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)(var2_filter_elements_qname.Current)))))) {
                  break;
                }
                current = var2_filter_elements_qname.Current;
                ++pos;
                return true;
              }
              case 3: {
                state = 0;
                Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                var2_filter_elements_qname = null;
                return false;
              }
            }
          }
          
          return false;
        }
        
        public void Dispose() {
          Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
          var2_filter_elements_qname = null;
        }
      }
    }
    
    /// <summary>
    /// Three-item sequence whose last value is taken from LossFrmSpecBusCF.
    /// </summary>
    class seq3175_seq_ : System.Collections.IEnumerable {
      
      Altova.Mapforce.IMFNode var1_create_attribute_qname;
      Altova.Types.QName var2_create_qname;
      Altova.Mapforce.IMFNode var3_current;
      
      public seq3175_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_qname = var2_create_qname;
        this.var3_current = var3_current;
      }
      
      public System.Collections.IEnumerator GetEnumerator() {
        return new Enumerator(this);
      }
      
      class Enumerator : Altova.Mapforce.IMFEnumerator {
        
        object current;
        int pos = 0;
        seq3175_seq_ closure;
        int state = 1;
        
        public Enumerator(seq3175_seq_ closure) {
          this.closure = closure;
        }
        
        public void Reset() {
          state = 0;
          pos = 0;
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
          while(state != 0) {
            switch (state) {
              case 1: {
                state = 2;
                current = closure.var1_create_attribute_qname;
                ++pos;
                return true;
              }
              case 2: {
                state = 3;
                current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
                ++pos;
                return true;
              }
              case 3: {
                state = 0;
                // Third item: the text of LossFrmSpecBusCF under the captured node, converted
                // through decimal, integer, ulong, decimal and double before being formatted as a
                // string.
                current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossFrmSpecBusCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev3rdYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))))))))));
                ++pos;
                return true;
              }
            }
          }
          
          return false;
        }
        
        public void Dispose() {
        }
      }
    }
    
    /// <summary>
    /// Outer filter of the LossFrmSpecifiedBusCF chain. It keeps items from seq3177_filter whose
    /// nested path holds that element.
    /// </summary>
    class seq3176_filter : System.Collections.IEnumerable {
      
      System.Collections.IEnumerable var1_filter_elements_qname;
      
      public seq3176_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }
      
      public System.Collections.IEnumerator GetEnumerator() {
        return new Enumerator(this);
      }
      
      class Enumerator : Altova.Mapforce.IMFEnumerator {
        
        object current;
        int pos = 0;
        seq3176_filter closure;
        System.Collections.IEnumerator var2_filter;
        int state = 1;
        
        public Enumerator(seq3176_filter closure) {
          this.closure = closure;
        }
        
        public void Reset() {
          state = 0;
          pos = 0;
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
          while(state != 0) {
            switch (state) {
              case 1: {
                state = 2;
                // Opens the middle filter of this chain on the first MoveNext.
                var2_filter = (new seq3177_filter(closure.var1_filter_elements_qname)).GetEnumerator();
                break;
              }
              case 2: {
                if (!(var2_filter.MoveNext())) {
                  state = 3;
                  break;
                }
                // Tests for LossFrmSpecifiedBusCF under the first CarryFwdLossDetail, which is
                // under the first LossCFFromPrev3rdYearFromAY, which is under the first
                // ScheduleCFL of the item.
                if (!(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossFrmSpecifiedBusCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev3rdYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)(var2_filter.Current)))))))))))))))))) {
                  break;
                }
                current = var2_filter.Current;
                ++pos;
                return true;
              }
              case 3: {
                state = 0;
                Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                var2_filter = null;
                return false;
              }
            }
          }
          
          return false;
        }
        
        public void Dispose() {
          Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
          var2_filter = null;
        }
      }
    }
    
    /// <summary>
    /// Middle filter of the LossFrmSpecifiedBusCF chain. It wraps seq3178_filter and keeps items
    /// whose first ScheduleCFL has a LossCFFromPrev3rdYearFromAY child.
    /// </summary>
    class seq3177_filter : System.Collections.IEnumerable {
      
      System.Collections.IEnumerable var1_filter_elements_qname;
      
      public seq3177_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }
      
      public System.Collections.IEnumerator GetEnumerator() {
        return new Enumerator(this);
      }
      
      class Enumerator : Altova.Mapforce.IMFEnumerator {
        
        object current;
        int pos = 0;
        seq3177_filter closure;
        System.Collections.IEnumerator var2_filter;
        int state = 1;
        
        public Enumerator(seq3177_filter closure) {
          this.closure = closure;
        }
        
        public void Reset() {
          state = 0;
          pos = 0;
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
          while(state != 0) {
            switch (state) {
              case 1: {
                state = 2;
                // The input sequence is passed on to seq3178_filter without being read here.
                var2_filter = (new seq3178_filter(closure.var1_filter_elements_qname)).GetEnumerator();
                break;
              }
              case 2: {
                if (!(var2_filter.MoveNext())) {
                  state = 3;
                  break;
                }
                // Only items that have the LossCFFromPrev3rdYearFromAY level are passed on to the
                // outer filter.
                if (!(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev3rdYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)(var2_filter.Current)))))))))) {
                  break;
                }
                current = var2_filter.Current;
                ++pos;
                return true;
              }
              case 3: {
                state = 0;
                Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                var2_filter = null;
                return false;
              }
            }
          }
          
          return false;
        }
        
        public void Dispose() {
          Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
          var2_filter = null;
        }
      }
    }
    
    partial class seq3178_filter : System.Collections.IEnumerable {
      
      /// <summary>
      /// Input sequence supplied by seq3177_filter.
      /// </summary>
      System.Collections.IEnumerable var1_filter_elements_qname;
      
      public seq3178_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }
      
      /// <summary>
      /// Returns a new enumerator in state 1 on every call.
      /// </summary>
      public System.Collections.IEnumerator GetEnumerator() {
        return new Enumerator(this);
      }
      
      partial class Enumerator : Altova.Mapforce.IMFEnumerator {
        
        /// <summary>
        /// Last item yielded. It is null until an item has been produced.
        /// </summary>
        object current;
        /// <summary>
        /// Count of items yielded, exposed as Position.
        /// </summary>
        int pos = 0;
        /// <summary>
        /// Owning sequence, which supplies the input to the enumerator.
        /// </summary>
        seq3178_filter closure;
        /// <summary>
        /// Inner enumerator over element children. It is null until it has been created.
        /// </summary>
        System.Collections.IEnumerator var2_filter_elements_qname;
        /// <summary>
        /// Starts at 1, so the first MoveNext begins with setup.
        /// </summary>
        int state = 1;
        
        public Enumerator(seq3178_filter closure) {
          this.closure = closure;
        }
        
        /// <summary>
        /// Setting state to 0 ends the sequence instead of rewinding it, and it leaves the inner
        /// enumerator field as it is.
        /// </summary>
        public void Reset() {
          state = 0;
          pos = 0;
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
      }
    }
  }
}
