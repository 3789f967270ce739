/*
 * Builds lazily evaluated node sequences for a MapForce mapping. Each nested class stores its
 * inputs in fields and hands out an Enumerator whose MoveNext is a small state machine that
 * produces one item per call. The filters work in layers: seq935_filter and seq938_filter pick
 * ITR4 elements under the first input node that have a ScheduleOS child, and seq934_filter and
 * seq937_filter narrow those results to elements whose first ScheduleOS holds an IncFromOwnHorse
 * or an IncChargeable child. seq936_seq_ and seq939_seq_ yield two prepared attribute nodes
 * followed by an amount read from a ScheduleOS and turned into text, and seq940_seq_ yields a
 * fixed four-item sequence. Nothing is read from the inputs until the first MoveNext, and each
 * GetEnumerator call starts a fresh pass over the stored inputs.
 */
using System.Collections.Generic;
namespace XmlToDataSet {
  public partial class MappingMapToExcel_file_4 : Altova.TraceProvider {
    private partial class seq934_filter : System.Collections.IEnumerable {
      /// <summary>
      /// seq934_filter yields the ITR4 elements found by seq935_filter whose first ScheduleOS child
      /// contains at least one IncFromOwnHorse element. This field holds the raw input sequence,
      /// which is handed unchanged to seq935_filter; that class reads only its first node.
      /// </summary>
      private System.Collections.IEnumerable var1_filter_elements_qname;
      /// <summary>
      /// Only stores the input. All evaluation waits for the enumerator's first MoveNext, so
      /// building this object never touches the XML.
      /// </summary>
      public seq934_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }
      /// <summary>
      /// Each call returns a new enumerator that starts in state 1, so the sequence can be walked
      /// more than once and each walk re-runs the whole filter chain from the input.
      /// </summary>
      public System.Collections.IEnumerator GetEnumerator() { 
        return new seq934_filter.Enumerator(this);
      }
      /// <summary>
      /// State machine: 1 creates the inner seq935_filter enumerator, 2 pulls candidates until one
      /// passes the test, 3 disposes the inner enumerator and reports the end, and 0 means
      /// finished. A break inside the switch leaves only the switch, so the while loop goes
      /// straight on to the new state without returning.
      /// </summary>
      private class Enumerator : Altova.Mapforce.IMFEnumerator {
        /// <summary>
        /// Item last yielded. It is null before the first MoveNext, and it keeps the last passing
        /// element after MoveNext has returned false.
        /// </summary>
        private object current;
        /// <summary>
        /// Number of items yielded so far: after the second successful MoveNext, Position is 2.
        /// </summary>
        private int pos;
        /// <summary>
        /// Back-reference to the sequence object, whose stored input is read when state 1 runs.
        /// </summary>
        private seq934_filter closure;
        /// <summary>
        /// Inner enumerator over seq935_filter results. This enumerator owns it and releases it
        /// either at the end of the pass or in Dispose.
        /// </summary>
        private System.Collections.IEnumerator var2_filter;
        /// <summary>
        /// Starting at 1 makes the first MoveNext build the inner enumerator before testing any
        /// candidate.
        /// </summary>
        private int state = 1;
        public Enumerator(seq934_filter closure) { this.closure = closure; }
        public void Reset() { state = 0; pos = 0; }
        public int Position { get { return pos; } }
        public object Current { get { return current; } }
        public bool MoveNext() {
          while (state != 0) {
            switch (state) {
              case 1: 
                state = 2;
                // The inner enumerator is created here rather than in the constructor, so the
                // input is first read on this call.
                var2_filter = new seq935_filter(closure.var1_filter_elements_qname).GetEnumerator();
                break;
              case 2: 
                state = 2;
                // When the candidates run out, state 3 releases the inner enumerator and MoveNext
                // returns false.
                if (!var2_filter.MoveNext()) {
                  state = 3;
                  break;
                }
                // The test reads the candidate ITR4 element's first ScheduleOS child, then looks
                // for IncFromOwnHorse children of that one element. An IncFromOwnHorse under a
                // second ScheduleOS therefore does not let the candidate pass. A failing candidate
                // leaves state at 2, and the loop pulls the next one without returning.
                if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncFromOwnHorse","http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleOS","http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)var2_filter.Current))))) {
                  state = 2;
                  break;
                }
                // The passing ITR4 element itself is yielded, not its ScheduleOS or
                // IncFromOwnHorse child.
                current = var2_filter.Current;
                pos++;
                return true;
              case 3: 
                state = 0;
                // The inner enumerator is released as soon as the end is reached, so a caller that
                // reads to the end does not depend on Dispose to free it.
                Altova.Mapforce.MFEnumerator.Dispose(var2_filter); 
                var2_filter = null;
                return false;
            }
          }
          return false;
        }
        public void Dispose() {
          // Covers a caller that stops before the end. Setting the field to null means the same
          // inner enumerator is never passed to Dispose twice.
          Altova.Mapforce.MFEnumerator.Dispose(var2_filter); 
          var2_filter = null;
        }
      }
    }
    /// <summary>
    /// Yields the ITR4 elements, in the ITR4 namespace, that are children of the first input node
    /// and have at least one ScheduleOS child in the master namespace. seq934_filter uses these
    /// elements as its candidates.
    /// </summary>
    private class seq935_filter : System.Collections.IEnumerable {
      private System.Collections.IEnumerable var1_filter_elements_qname;
      public seq935_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }
      public System.Collections.IEnumerator GetEnumerator() { 
        return new seq935_filter.Enumerator(this);
      }
      /// <summary>
      /// Uses the same state layout as seq934_filter's enumerator: 1 builds the list of ITR4
      /// children, 2 tests each child in turn, and 3 releases the list and ends.
      /// </summary>
      private class Enumerator : Altova.Mapforce.IMFEnumerator {
        private object current;
        private int pos;
        private seq935_filter closure;
        /// <summary>
        /// Enumerator over the ITR4 children of the first input node. It is created in state 1 and
        /// disposed in state 3 or in Dispose.
        /// </summary>
        private System.Collections.IEnumerator var2_filter_elements_qname;
        private int state = 1;
        public Enumerator(seq935_filter closure) { this.closure = closure; }
        public void Reset() { state = 0; pos = 0; }
        public int Position { get { return pos; } }
        public object Current { get { return current; } }
        public bool MoveNext() {
          while (state != 0) {
            switch (state) {
              case 1: 
                state = 2;
                // Only the first item of the input sequence is examined, and later items are never
                // read. If the input holds two nodes, only the ITR4 children of the first one are
                // seen. If that first item is not an IMFNode, the cast throws.
                var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4","http://incometaxindiaefiling.gov.in/ITR4"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                break;
              case 2: 
                state = 2;
                if (!var2_filter_elements_qname.MoveNext()) {
                  state = 3;
                  break;
                }
                // An ITR4 element with no ScheduleOS child is skipped. One with several ScheduleOS
                // children is yielded once, because the element itself is the item.
                if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleOS","http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) {
                  state = 2;
                  break;
                }
                current = var2_filter_elements_qname.Current;
                pos++;
                return true;
              case 3: 
                state = 0;
                Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); 
                var2_filter_elements_qname = null;
                return false;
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
    /// Yields exactly three items in this order: the two stored attribute nodes as given, then the
    /// DeductSec57 amount found under var3_current, as a string.
    /// </summary>
    private class seq936_seq_ : System.Collections.IEnumerable {
      private Altova.Mapforce.IMFNode var1_create_attribute_qname;
      private Altova.Mapforce.IMFNode var2_create_attribute_qname;
      /// <summary>
      /// Only one path is read from this node: its first ScheduleOS child, that child's first
      /// IncFromOwnHorse, and that element's first DeductSec57. Any other DeductSec57 elements are
      /// ignored.
      /// </summary>
      private Altova.Mapforce.IMFNode var3_current;
      public seq936_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current) {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
        this.var3_current = var3_current;
      }
      public System.Collections.IEnumerator GetEnumerator() { 
        return new seq936_seq_.Enumerator(this);
      }
      private class Enumerator : Altova.Mapforce.IMFEnumerator {
        private object current;
        private int pos;
        private seq936_seq_ closure;
        private int state = 1;
        public Enumerator(seq936_seq_ closure) { this.closure = closure; }
        public void Reset() { state = 0; pos = 0; }
        public int Position { get { return pos; } }
        public object Current { get { return current; } }
        public bool MoveNext() {
          // States 1, 2 and 3 each yield one item and move to the next state. After the third
          // item, state 0 stops the loop, so every later MoveNext returns false.
          while (state != 0) {
            switch (state) {
              case 1: 
                state = 2;
                // The stored node is yielded by reference with no change. Callers that build
                // content from it receive the node object passed to the constructor.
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
                // The DeductSec57 text is parsed as a decimal, then goes through integer,
                // unsigned-long, decimal and double conversions and is turned back into a string,
                // so this item is text rather than a node. A plain whole amount such as 25000
                // stays 25000 at each step. How a fraction, a negative amount or a value too large
                // for an unsigned long comes out is decided by those conversion helpers.
                current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductSec57","http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncFromOwnHorse","http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleOS","http://incometaxindiaefiling.gov.in/master"),closure.var3_current)))))))))))));
                pos++;
                return true;
            }
          }
          return false;
        }
        /// <summary>
        /// Nothing needs releasing, because this enumerator opens no inner enumerator.
        /// </summary>
        public void Dispose() { }
      }
    }
    /// <summary>
    /// Same shape as seq934_filter, but it keeps ITR4 elements whose first ScheduleOS child has an
    /// IncChargeable child, and it draws its candidates from seq938_filter.
    /// </summary>
    private class seq937_filter : System.Collections.IEnumerable {
      private System.Collections.IEnumerable var1_filter_elements_qname;
      public seq937_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }
      public System.Collections.IEnumerator GetEnumerator() { 
        return new seq937_filter.Enumerator(this);
      }
      private class Enumerator : Altova.Mapforce.IMFEnumerator {
        private object current;
        private int pos;
        private seq937_filter closure;
        private System.Collections.IEnumerator var2_filter;
        private int state = 1;
        public Enumerator(seq937_filter closure) { this.closure = closure; }
        public void Reset() { state = 0; pos = 0; }
        public int Position { get { return pos; } }
        public object Current { get { return current; } }
        public bool MoveNext() {
          while (state != 0) {
            switch (state) {
              case 1: 
                state = 2;
                // Candidates come from seq938_filter, a separate class with the same ITR4 and
                // ScheduleOS test as seq935_filter. Editing the test in one of those two classes
                // leaves the other unchanged.
                var2_filter = new seq938_filter(closure.var1_filter_elements_qname).GetEnumerator();
                break;
              case 2: 
                state = 2;
                if (!var2_filter.MoveNext()) {
                  state = 3;
                  break;
                }
                // As in seq934_filter, only the first ScheduleOS child of each candidate is
                // searched, here for IncChargeable. Candidates that fail stay in state 2, and the
                // loop moves on.
                if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncChargeable","http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleOS","http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)var2_filter.Current))))) {
                  state = 2;
                  break;
                }
                current = var2_filter.Current;
                pos++;
                return true;
              case 3: 
                state = 0;
                // The candidate enumerator is released as soon as it is exhausted, before false is
                // returned.
                Altova.Mapforce.MFEnumerator.Dispose(var2_filter); 
                var2_filter = null;
                return false;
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
    /// Yields the ITR4 children of the first input node that have a ScheduleOS child. Its code
    /// matches seq935_filter step for step, and seq937_filter takes its candidates from here.
    /// </summary>
    private class seq938_filter : System.Collections.IEnumerable {
      private System.Collections.IEnumerable var1_filter_elements_qname;
      public seq938_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }
      public System.Collections.IEnumerator GetEnumerator() { 
        return new seq938_filter.Enumerator(this);
      }
      private class Enumerator : Altova.Mapforce.IMFEnumerator {
        private object current;
        private int pos;
        private seq938_filter closure;
        private System.Collections.IEnumerator var2_filter_elements_qname;
        private int state = 1;
        public Enumerator(seq938_filter closure) { this.closure = closure; }
        public void Reset() { state = 0; pos = 0; }
        public int Position { get { return pos; } }
        public object Current { get { return current; } }
        public bool MoveNext() {
          while (state != 0) {
            switch (state) {
              case 1: 
                state = 2;
                // As in seq935_filter, input items after the first are never read, and a first
                // item that is not an IMFNode makes the cast throw.
                var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4","http://incometaxindiaefiling.gov.in/ITR4"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                break;
              case 2: 
                state = 2;
                if (!var2_filter_elements_qname.MoveNext()) {
                  state = 3;
                  break;
                }
                // ITR4 elements without a ScheduleOS child are skipped without being yielded, and
                // the loop pulls the next one.
                if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleOS","http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) {
                  state = 2;
                  break;
                }
                current = var2_filter_elements_qname.Current;
                pos++;
                return true;
              case 3: 
                state = 0;
                Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); 
                var2_filter_elements_qname = null;
                return false;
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
    /// Yields three items: the two stored attribute nodes, then the IncChargeable amount from the
    /// first ScheduleOS under var3_current, as a string. Unlike seq936_seq_, the amount sits
    /// directly under ScheduleOS, one level less deep.
    /// </summary>
    private class seq939_seq_ : System.Collections.IEnumerable {
      private Altova.Mapforce.IMFNode var1_create_attribute_qname;
      private Altova.Mapforce.IMFNode var2_create_attribute_qname;
      /// <summary>
      /// Source node for the third item. Only its first ScheduleOS child and that child's first
      /// IncChargeable element are read.
      /// </summary>
      private Altova.Mapforce.IMFNode var3_current;
      public seq939_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current) {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
        this.var3_current = var3_current;
      }
      public System.Collections.IEnumerator GetEnumerator() { 
        return new seq939_seq_.Enumerator(this);
      }
      private class Enumerator : Altova.Mapforce.IMFEnumerator {
        private object current;
        private int pos;
        private seq939_seq_ closure;
        private int state = 1;
        public Enumerator(seq939_seq_ closure) { this.closure = closure; }
        public void Reset() { state = 0; pos = 0; }
        public int Position { get { return pos; } }
        public object Current { get { return current; } }
        public bool MoveNext() {
          while (state != 0) {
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
                // Uses the same conversion chain as the DeductSec57 amount: text, decimal,
                // integer, unsigned long, decimal, double, then string. A whole amount such as
                // 4800 keeps that value through every step and ends as its text form.
                current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncChargeable","http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleOS","http://incometaxindiaefiling.gov.in/master"),closure.var3_current)))))))))));
                pos++;
                return true;
            }
          }
          return false;
        }
        public void Dispose() { }
      }
    }
    /// <summary>
    /// Yields four items: an attribute whose value is the literal CYLA, the prepared element
    /// var2_create_element_qname, and two elements named by var3_create_qname whose content comes
    /// from seq941_seq_ and seq989_join. The fields are only stored here and are passed on when the
    /// third and fourth items are built.
    /// </summary>
    private class seq940_seq_ : System.Collections.IEnumerable {
      /// <summary>
      /// Name of the attribute that carries the literal CYLA value in the first item.
      /// </summary>
      private Altova.Types.QName var1_create_qname;
      private Altova.Mapforce.IMFNode var2_create_element_qname;
      /// <summary>
      /// Name shared by the two elements built in states 3 and 4.
      /// </summary>
      private Altova.Types.QName var3_create_qname;
      /// <summary>
      /// Passed as the first argument to seq941_seq_ in state 3, and as the second argument to
      /// seq989_join in state 4.
      /// </summary>
      private Altova.Types.QName var4_create_qname;
      /// <summary>
      /// Used only in state 3. State 4 leaves it out of the seq989_join arguments.
      /// </summary>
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
      private Altova.Mapforce.IMFNode var50_create_attribute_qname;
      private Altova.Mapforce.IMFNode var51_create_attribute_qname;
      private Altova.Mapforce.IMFNode var52_create_attribute_qname;
      /// <summary>
      /// Sequence given as the first argument to seq989_join in state 4. No other state reads it.
      /// </summary>
      private System.Collections.IEnumerable var53_filter_elements_qname;
      /// <summary>
      /// Used only in state 4, where it is passed between var6_create_attribute_qname and
      /// var7_create_attribute_qname.
      /// </summary>
      private Altova.Mapforce.IMFNode var54_create_attribute_qname;
      /// <summary>
      /// Takes 54 values in a fixed order and stores each one in the matching field. The element
      /// states pass these fields on by position, so swapping two arguments of the same type here
      /// still compiles but changes which node ends up where.
      /// </summary>
      public seq940_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_element_qname, Altova.Types.QName var3_create_qname, Altova.Types.QName var4_create_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var12_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var14_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname, Altova.Mapforce.IMFNode var16_create_attribute_qname, Altova.Mapforce.IMFNode var17_create_attribute_qname, Altova.Mapforce.IMFNode var18_create_attribute_qname, Altova.Mapforce.IMFNode var19_create_attribute_qname, Altova.Mapforce.IMFNode var20_create_attribute_qname, Altova.Mapforce.IMFNode var21_create_attribute_qname, Altova.Mapforce.IMFNode var22_create_attribute_qname, Altova.Mapforce.IMFNode var23_create_attribute_qname, Altova.Mapforce.IMFNode var24_create_attribute_qname, Altova.Mapforce.IMFNode var25_create_attribute_qname, Altova.Mapforce.IMFNode var26_create_attribute_qname, Altova.Mapforce.IMFNode var27_create_attribute_qname, Altova.Mapforce.IMFNode var28_create_attribute_qname, Altova.Mapforce.IMFNode var29_create_attribute_qname, Altova.Mapforce.IMFNode var30_create_attribute_qname, Altova.Mapforce.IMFNode var31_create_attribute_qname, Altova.Mapforce.IMFNode var32_create_attribute_qname, Altova.Mapforce.IMFNode var33_create_attribute_qname, Altova.Mapforce.IMFNode var34_create_attribute_qname, Altova.Mapforce.IMFNode var35_create_attribute_qname, Altova.Mapforce.IMFNode var36_create_attribute_qname, Altova.Mapforce.IMFNode var37_create_attribute_qname, Altova.Mapforce.IMFNode var38_create_attribute_qname, Altova.Mapforce.IMFNode var39_create_attribute_qname, Altova.Mapforce.IMFNode var40_create_attribute_qname, Altova.Mapforce.IMFNode var41_create_attribute_qname, Altova.Mapforce.IMFNode var42_create_attribute_qname, Altova.Mapforce.IMFNode var43_create_attribute_qname, Altova.Mapforce.IMFNode var44_create_attribute_qname, Altova.Mapforce.IMFNode var45_create_attribute_qname, Altova.Mapforce.IMFNode var46_create_attribute_qname, Altova.Mapforce.IMFNode var47_create_attribute_qname, Altova.Mapforce.IMFNode var48_create_attribute_qname, Altova.Mapforce.IMFNode var49_create_attribute_qname, Altova.Mapforce.IMFNode var50_create_attribute_qname, Altova.Mapforce.IMFNode var51_create_attribute_qname, Altova.Mapforce.IMFNode var52_create_attribute_qname, System.Collections.IEnumerable var53_filter_elements_qname, Altova.Mapforce.IMFNode var54_create_attribute_qname) {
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
        this.var54_create_attribute_qname = var54_create_attribute_qname;
      }
      public System.Collections.IEnumerator GetEnumerator() { 
        return new seq940_seq_.Enumerator(this);
      }
      private class Enumerator : Altova.Mapforce.IMFEnumerator {
        private object current;
        private int pos;
        private seq940_seq_ closure;
        private int state = 1;
        public Enumerator(seq940_seq_ closure) { this.closure = closure; }
        public void Reset() { state = 0; pos = 0; }
        public int Position { get { return pos; } }
        public object Current { get { return current; } }
        public bool MoveNext() {
          // States 1 to 4 each yield one item. State 4 sets state to 0, so the fifth MoveNext
          // returns false.
          while (state != 0) {
            switch (state) {
              case 1: 
                state = 2;
                // A new attribute is created on each pass, named by var1_create_qname and holding
                // the boxed literal CYLA as its value.
                current = Altova.Functions.Core.CreateAttribute(closure.var1_create_qname,Altova.Functions.Core.Box("CYLA"));
                pos++;
                return true;
              case 2: 
                state = 3;
                // The prepared element is yielded as it was passed in, not rebuilt.
                current = closure.var2_create_element_qname;
                pos++;
                return true;
              case 3: 
                state = 4;
                // The element is created when this state runs. Its content sequence is a
                // seq941_seq_ built from var4_create_qname and var5 through var52 in field order.
                current = Altova.Functions.Core.CreateElement(closure.var3_create_qname,new seq941_seq_(closure.var4_create_qname,closure.var5_create_attribute_qname,closure.var6_create_attribute_qname,closure.var7_create_attribute_qname,closure.var8_create_attribute_qname,closure.var9_create_attribute_qname,closure.var10_create_attribute_qname,closure.var11_create_attribute_qname,closure.var12_create_attribute_qname,closure.var13_create_attribute_qname,closure.var14_create_attribute_qname,closure.var15_create_attribute_qname,closure.var16_create_attribute_qname,closure.var17_create_attribute_qname,closure.var18_create_attribute_qname,closure.var19_create_attribute_qname,closure.var20_create_attribute_qname,closure.var21_create_attribute_qname,closure.var22_create_attribute_qname,closure.var23_create_attribute_qname,closure.var24_create_attribute_qname,closure.var25_create_attribute_qname,closure.var26_create_attribute_qname,closure.var27_create_attribute_qname,closure.var28_create_attribute_qname,closure.var29_create_attribute_qname,closure.var30_create_attribute_qname,closure.var31_create_attribute_qname,closure.var32_create_attribute_qname,closure.var33_create_attribute_qname,closure.var34_create_attribute_qname,closure.var35_create_attribute_qname,closure.var36_create_attribute_qname,closure.var37_create_attribute_qname,closure.var38_create_attribute_qname,closure.var39_create_attribute_qname,closure.var40_create_attribute_qname,closure.var41_create_attribute_qname,closure.var42_create_attribute_qname,closure.var43_create_attribute_qname,closure.var44_create_attribute_qname,closure.var45_create_attribute_qname,closure.var46_create_attribute_qname,closure.var47_create_attribute_qname,closure.var48_create_attribute_qname,closure.var49_create_attribute_qname,closure.var50_create_attribute_qname,closure.var51_create_attribute_qname,closure.var52_create_attribute_qname));
                pos++;
                return true;
              case 4: 
                state = 0;
                // A second element with the same name as the third item. seq989_join receives
                // var53_filter_elements_qname first, then var4_create_qname and the attribute
                // nodes, with var5 left out and var54 placed after var6.
                current = Altova.Functions.Core.CreateElement(closure.var3_create_qname,new seq989_join(closure.var53_filter_elements_qname,closure.var4_create_qname,closure.var6_create_attribute_qname,closure.var54_create_attribute_qname,closure.var7_create_attribute_qname,closure.var8_create_attribute_qname,closure.var9_create_attribute_qname,closure.var10_create_attribute_qname,closure.var11_create_attribute_qname,closure.var12_create_attribute_qname,closure.var13_create_attribute_qname,closure.var14_create_attribute_qname,closure.var15_create_attribute_qname,closure.var16_create_attribute_qname,closure.var17_create_attribute_qname,closure.var18_create_attribute_qname,closure.var19_create_attribute_qname,closure.var20_create_attribute_qname,closure.var21_create_attribute_qname,closure.var22_create_attribute_qname,closure.var23_create_attribute_qname,closure.var24_create_attribute_qname,closure.var25_create_attribute_qname,closure.var26_create_attribute_qname,closure.var27_create_attribute_qname,closure.var28_create_attribute_qname,closure.var29_create_attribute_qname,closure.var30_create_attribute_qname,closure.var31_create_attribute_qname,closure.var32_create_attribute_qname,closure.var33_create_attribute_qname,closure.var34_create_attribute_qname,closure.var35_create_attribute_qname,closure.var36_create_attribute_qname,closure.var37_create_attribute_qname,closure.var38_create_attribute_qname,closure.var39_create_attribute_qname,closure.var40_create_attribute_qname,closure.var41_create_attribute_qname,closure.var42_create_attribute_qname,closure.var43_create_attribute_qname,closure.var44_create_attribute_qname,closure.var45_create_attribute_qname,closure.var46_create_attribute_qname,closure.var47_create_attribute_qname,closure.var48_create_attribute_qname,closure.var49_create_attribute_qname,closure.var50_create_attribute_qname,closure.var51_create_attribute_qname,closure.var52_create_attribute_qname));
                pos++;
                return true;
            }
          }
          // Reached only after state has been set to 0, when the while loop is skipped entirely.
          return false;
        }
        public void Dispose() { }
      }
    }
  }
}
