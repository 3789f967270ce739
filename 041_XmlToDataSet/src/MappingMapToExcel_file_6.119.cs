/*
 * Selects tax-return nodes and builds three-item output sequences for rate-40 plant and machinery
 * depreciation figures. The filter classes come in pairs, and each pair runs as a two-stage lazy
 * pipeline. The inner stage takes the ITR6 children of the first node of its input and keeps those
 * that have a ScheduleDPM child. The outer stage wraps a fresh inner enumerator and keeps only
 * candidates whose first ScheduleDPM and first PlantMachinery lead to a Rate40 element. Each seq_
 * class yields a given node, then a new attribute with value "n", then the text of one
 * DepreciationDetail field under that Rate40 path. Every enumerator is a small state machine:
 * state 1 starts it, state 2 produces items, state 3 cleans up and state 0 means finished.
 */
namespace XmlToDataSet {
  public partial class MappingMapToExcel_file_6 : Altova.TraceProvider {
    private partial class seq1466_filter : System.Collections.IEnumerable {
      private partial class Enumerator : Altova.Mapforce.IMFEnumerator {
        /// <summary>
        /// Outer stage of the 1466 pair: it pulls candidates from a seq1467_filter enumerator and
        /// yields only those that pass the Rate40 test. Each true return leaves the enumerator in
        /// state 2, so the next call goes on from the next inner candidate.
        /// </summary>
        public  bool MoveNext() {
          // Cases that only change state break out of the switch and come back here, so one call
          // can set up, skip rejected candidates and clean up until it returns an item or reaches
          // state 0.
          while (state != 0) {
            switch (state) {
            case 1:
              state = 2;
              // The inner enumerator is created on the first MoveNext rather than in
              // GetEnumerator, so no element lookup runs until the sequence is actually read.
              var2_filter = new MappingMapToExcel_file_6.seq1467_filter(closure.var1_filter_elements_qname).GetEnumerator();
              break;
            case 2:
              state = 2;
              // Running out of inner candidates moves to state 3, which disposes the inner
              // enumerator on the next pass of the loop and reports the end.
              if (!var2_filter.MoveNext()) {
                state = 3;
                break;
              }
              // Only the first ScheduleDPM and, under it, the first PlantMachinery are examined. A
              // candidate whose Rate40 sits under a second PlantMachinery is rejected even though
              // such an element exists.
              if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate40", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current))))))) {
                // The accepted node is handed out unchanged, and Position counts accepted nodes
                // only, so it reads 1 after the first true return.
                current = var2_filter.Current;
                pos += 1;
                return true;
              }
              // A rejected candidate keeps state 2, and the loop fetches the next one within the
              // same call.
              state = 2;
              break;
            case 3:
              // The state is set to 0 before cleanup, so every later MoveNext skips the loop and
              // returns false without touching the released inner enumerator.
              state = 0;
              Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
              var2_filter = null;
              return false;
            }
          }
          // Reached only when the call starts with state 0, that is, after the end or after Reset.
          return false;
        }
        /// <summary>
        /// Lets a consumer that stops early release the inner enumerator. It clears the same field
        /// that state 3 clears, so it also runs after a normal end.
        /// </summary>
        public  void Dispose() {
          Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
          var2_filter = null;
        }
      }
    }
    /// <summary>
    /// Inner stage of the second filter pair. It keeps the ITR6 children of the first node of the
    /// supplied sequence that have at least one ScheduleDPM child.
    /// </summary>
    private  class seq1467_filter : System.Collections.IEnumerable {
      /// <summary>
      /// Held as an enumerable, not an enumerator, so each enumeration can read its first node
      /// again from the start.
      /// </summary>
      private System.Collections.IEnumerable var1_filter_elements_qname;
      public  seq1467_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }
      /// <summary>
      /// Each call returns an independent enumerator that starts in state 1, so the sequence can be
      /// read more than once, and each pass repeats the lookups.
      /// </summary>
      public  System.Collections.IEnumerator GetEnumerator() {
        return new MappingMapToExcel_file_6.seq1467_filter.Enumerator(this);
      }
      private  class Enumerator : Altova.Mapforce.IMFEnumerator {
        private  object current;
        /// <summary>
        /// Counts the nodes handed out, not the ITR6 children examined. If three children are
        /// scanned and only the third has a ScheduleDPM, Position is 1.
        /// </summary>
        private  int pos;
        /// <summary>
        /// The owning sequence object, through which the enumerator reaches the input given to the
        /// constructor.
        /// </summary>
        private  MappingMapToExcel_file_6.seq1467_filter closure;
        /// <summary>
        /// Exists only between the first MoveNext and the end or Dispose. It is null before it is
        /// created and after cleanup.
        /// </summary>
        private System.Collections.IEnumerator var2_filter_elements_qname;
        /// <summary>
        /// 1 means not started, 2 means producing, 3 means clean up and 0 means finished.
        /// </summary>
        private  int state = 1;
        public  Enumerator(MappingMapToExcel_file_6.seq1467_filter closure) {
          this.closure = closure;
        }
        /// <summary>
        /// Setting the state to 0 does not rewind: any MoveNext after Reset returns false. Reading
        /// the data again needs a new enumerator from GetEnumerator.
        /// </summary>
        public  void Reset() {
          state = 0;
          pos = 0;
        }
        /// <summary>
        /// Stays at the count reached before the end, because the end paths do not change pos.
        /// </summary>
        public  int Position { get { return pos; } }
        public  object Current { get { return current; } }
        /// <summary>
        /// Works like the outer stage, but the candidates are the ITR6 children themselves, and the
        /// test only asks whether a ScheduleDPM child exists.
        /// </summary>
        public  bool MoveNext() {
          while (state != 0) {
            switch (state) {
            case 1:
              state = 2;
              // Only the first node of the input is searched, so ITR6 children of any later input
              // nodes are never considered.
              var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
              break;
            case 2:
              state = 2;
              if (!var2_filter_elements_qname.MoveNext()) {
                state = 3;
                break;
              }
              // Any ScheduleDPM child is enough here. Which one is used, and whether it holds
              // PlantMachinery, is left to the outer stage.
              if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) {
                current = var2_filter_elements_qname.Current;
                pos += 1;
                return true;
              }
              state = 2;
              break;
            case 3:
              state = 0;
              // Releases the child enumeration once it is exhausted, so nothing waits for an
              // explicit Dispose after a full read.
              Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
              var2_filter_elements_qname = null;
              return false;
            }
          }
          return false;
        }
        /// <summary>
        /// Makes early abandonment of the enumeration release the child enumeration as well.
        /// </summary>
        public  void Dispose() {
          Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
          var2_filter_elements_qname = null;
        }
      }
    }
    /// <summary>
    /// Yields exactly three items per enumeration: the prepared node, an attribute named by the
    /// given qualified name with value "n", and the AdditionsGrThan180Days text as a number string.
    /// </summary>
    private  class seq1468_seq_ : System.Collections.IEnumerable {
      /// <summary>
      /// Returned as is as the first item. This class does not build or change it.
      /// </summary>
      private Altova.Mapforce.IMFNode var1_create_attribute_qname;
      /// <summary>
      /// Name used for the attribute created in the second item. A new attribute is built on every
      /// enumeration.
      /// </summary>
      private Altova.Types.QName var2_create_qname;
      /// <summary>
      /// Root of the ScheduleDPM, PlantMachinery, Rate40, DepreciationDetail path read for the
      /// third item.
      /// </summary>
      private Altova.Mapforce.IMFNode var3_current;
      public  seq1468_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_qname = var2_create_qname;
        this.var3_current = var3_current;
      }
      public  System.Collections.IEnumerator GetEnumerator() {
        return new MappingMapToExcel_file_6.seq1468_seq_.Enumerator(this);
      }
      /// <summary>
      /// Every case of the switch returns, so the loop runs at most once per call. It only matters
      /// for ending when state is already 0.
      /// </summary>
      private  class Enumerator : Altova.Mapforce.IMFEnumerator {
        private  object current;
        private  int pos;
        private  MappingMapToExcel_file_6.seq1468_seq_ closure;
        /// <summary>
        /// Moves through 1, 2, 3 and then 0. Each value yields one item, so the fourth MoveNext
        /// returns false.
        /// </summary>
        private  int state = 1;
        public  Enumerator(MappingMapToExcel_file_6.seq1468_seq_ closure) {
          this.closure = closure;
        }
        public  void Reset() {
          state = 0;
          pos = 0;
        }
        public  int Position { get { return pos; } }
        public  object Current { get { return current; } }
        /// <summary>
        /// Trace: the first call yields the node with Position 1, the second yields the attribute
        /// with Position 2, and the third yields the number string with Position 3. After that the
        /// state is 0 and every call returns false.
        /// </summary>
        public  bool MoveNext() {
          while (state != 0) {
            switch (state) {
            case 1:
              state = 2;
              // The node is passed through by reference, so the consumer receives the same object
              // the caller supplied.
              current = closure.var1_create_attribute_qname;
              pos += 1;
              return true;
            case 2:
              state = 3;
              // The attribute value is the literal "n", boxed, and it does not depend on the input
              // document.
              current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
              pos += 1;
              return true;
            case 3:
              // The state is cleared before the value is computed, so if reading or parsing
              // throws, the enumerator is already finished, and a retry returns false instead of
              // computing again.
              state = 0;
              // Only the first element is taken at each of the five levels. The element text is
              // parsed as a decimal, passed through integer and unsigned-long conversions, widened
              // to double and formatted as a string, so the output text is in the form
              // DoubleToString produces.
              current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AdditionsGrThan180Days", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate40", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
              pos += 1;
              return true;
            }
          }
          // Reached only when MoveNext is called again after the third item or after Reset.
          return false;
        }
        /// <summary>
        /// Nothing is held open between calls, because each item is computed directly from the
        /// captured fields.
        /// </summary>
        public  void Dispose() {}
      }
    }
    /// <summary>
    /// Outer stage of the second pair, with the same Rate40 test as the first outer stage, applied
    /// to seq1470_filter candidates.
    /// </summary>
    private  class seq1469_filter : System.Collections.IEnumerable {
      private System.Collections.IEnumerable var1_filter_elements_qname;
      public  seq1469_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }
      public  System.Collections.IEnumerator GetEnumerator() {
        return new MappingMapToExcel_file_6.seq1469_filter.Enumerator(this);
      }
      private  class Enumerator : Altova.Mapforce.IMFEnumerator {
        private  object current;
        private  int pos;
        private  MappingMapToExcel_file_6.seq1469_filter closure;
        private System.Collections.IEnumerator var2_filter;
        private  int state = 1;
        public  Enumerator(MappingMapToExcel_file_6.seq1469_filter closure) {
          this.closure = closure;
        }
        public  void Reset() {
          state = 0;
          pos = 0;
        }
        public  int Position { get { return pos; } }
        public  object Current { get { return current; } }
        public  bool MoveNext() {
          while (state != 0) {
            switch (state) {
            case 1:
              state = 2;
              // Creation is deferred, as in the other outer stages. The input enumerable is passed
              // on untouched to the inner stage.
              var2_filter = new MappingMapToExcel_file_6.seq1470_filter(closure.var1_filter_elements_qname).GetEnumerator();
              break;
            case 2:
              state = 2;
              if (!var2_filter.MoveNext()) {
                state = 3;
                break;
              }
              // The same first-ScheduleDPM, first-PlantMachinery rule applies, so changing the
              // path here without changing the matching seq_ class would let through nodes whose
              // third item cannot be found.
              if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate40", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current))))))) {
                current = var2_filter.Current;
                pos += 1;
                return true;
              }
              state = 2;
              break;
            case 3:
              state = 0;
              // Cleanup on normal end. Dispose repeats it for early exits.
              Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
              var2_filter = null;
              return false;
            }
          }
          return false;
        }
        public  void Dispose() {
          Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
          var2_filter = null;
        }
      }
    }
    /// <summary>
    /// Inner stage matching seq1469_filter, with the same ITR6 and ScheduleDPM rule as
    /// seq1467_filter.
    /// </summary>
    private  class seq1470_filter : System.Collections.IEnumerable {
      private System.Collections.IEnumerable var1_filter_elements_qname;
      public  seq1470_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }
      public  System.Collections.IEnumerator GetEnumerator() {
        return new MappingMapToExcel_file_6.seq1470_filter.Enumerator(this);
      }
      private  class Enumerator : Altova.Mapforce.IMFEnumerator {
        private  object current;
        private  int pos;
        private  MappingMapToExcel_file_6.seq1470_filter closure;
        private System.Collections.IEnumerator var2_filter_elements_qname;
        private  int state = 1;
        public  Enumerator(MappingMapToExcel_file_6.seq1470_filter closure) {
          this.closure = closure;
        }
        public  void Reset() {
          state = 0;
          pos = 0;
        }
        public  int Position { get { return pos; } }
        public  object Current { get { return current; } }
        public  bool MoveNext() {
          while (state != 0) {
            switch (state) {
            case 1:
              state = 2;
              // The ITR6 lookup runs once per enumeration, on its first MoveNext, against the
              // first node of the input.
              var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
              break;
            case 2:
              state = 2;
              if (!var2_filter_elements_qname.MoveNext()) {
                state = 3;
                break;
              }
              // Accepts an ITR6 child if any ScheduleDPM child exists.
              if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) {
                current = var2_filter_elements_qname.Current;
                pos += 1;
                return true;
              }
              state = 2;
              break;
            case 3:
              state = 0;
              Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
              var2_filter_elements_qname = null;
              return false;
            }
          }
          return false;
        }
        public  void Dispose() {
          Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
          var2_filter_elements_qname = null;
        }
      }
    }
    /// <summary>
    /// Three-item sequence like seq1468_seq_, but the third item is the RealizationTotalPeriod text
    /// under the same Rate40 and DepreciationDetail path.
    /// </summary>
    private  class seq1471_seq_ : System.Collections.IEnumerable {
      private Altova.Mapforce.IMFNode var1_create_attribute_qname;
      private Altova.Types.QName var2_create_qname;
      private Altova.Mapforce.IMFNode var3_current;
      public  seq1471_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_qname = var2_create_qname;
        this.var3_current = var3_current;
      }
      public  System.Collections.IEnumerator GetEnumerator() {
        return new MappingMapToExcel_file_6.seq1471_seq_.Enumerator(this);
      }
      private  class Enumerator : Altova.Mapforce.IMFEnumerator {
        private  object current;
        private  int pos;
        private  MappingMapToExcel_file_6.seq1471_seq_ closure;
        private  int state = 1;
        public  Enumerator(MappingMapToExcel_file_6.seq1471_seq_ closure) {
          this.closure = closure;
        }
        public  void Reset() {
          state = 0;
          pos = 0;
        }
        public  int Position { get { return pos; } }
        public  object Current { get { return current; } }
        public  bool MoveNext() {
          while (state != 0) {
            switch (state) {
            case 1:
              state = 2;
              current = closure.var1_create_attribute_qname;
              pos += 1;
              return true;
            case 2:
              state = 3;
              // The second item is a fresh attribute with value "n", named by the captured
              // qualified name.
              current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
              pos += 1;
              return true;
            case 3:
              state = 0;
              // Only the first element at each level is read. The text passes through decimal,
              // integer, unsigned-long and double conversions before it is formatted. The state is
              // already 0, so a failure here ends the enumeration.
              current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("RealizationTotalPeriod", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate40", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
              pos += 1;
              return true;
            }
          }
          return false;
        }
        /// <summary>
        /// Holds no inner enumerator, so there is nothing to release.
        /// </summary>
        public  void Dispose() {}
      }
    }
    /// <summary>
    /// Outer stage of the third pair. It draws candidates from seq1473_filter and applies the same
    /// Rate40 existence test.
    /// </summary>
    private  class seq1472_filter : System.Collections.IEnumerable {
      private System.Collections.IEnumerable var1_filter_elements_qname;
      public  seq1472_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }
      public  System.Collections.IEnumerator GetEnumerator() {
        return new MappingMapToExcel_file_6.seq1472_filter.Enumerator(this);
      }
      private  class Enumerator : Altova.Mapforce.IMFEnumerator {
        private  object current;
        private  int pos;
        private  MappingMapToExcel_file_6.seq1472_filter closure;
        private System.Collections.IEnumerator var2_filter;
        private  int state = 1;
        public  Enumerator(MappingMapToExcel_file_6.seq1472_filter closure) {
          this.closure = closure;
        }
        public  void Reset() {
          state = 0;
          pos = 0;
        }
        public  int Position { get { return pos; } }
        public  object Current { get { return current; } }
        public  bool MoveNext() {
          while (state != 0) {
            switch (state) {
            case 1:
              state = 2;
              // The first MoveNext creates the inner pipeline from the stored input, and later
              // calls reuse it until it is exhausted.
              var2_filter = new MappingMapToExcel_file_6.seq1473_filter(closure.var1_filter_elements_qname).GetEnumerator();
              break;
            case 2:
              state = 2;
              if (!var2_filter.MoveNext()) {
                state = 3;
                break;
              }
              // The candidate is accepted only when the first PlantMachinery of the first
              // ScheduleDPM has a Rate40 child.
              if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate40", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current))))))) {
                current = var2_filter.Current;
                pos += 1;
                return true;
              }
              state = 2;
              break;
            case 3:
              state = 0;
              Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
              var2_filter = null;
              return false;
            }
          }
          return false;
        }
        public  void Dispose() {
          Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
          var2_filter = null;
        }
      }
    }
    /// <summary>
    /// Inner stage of the third pair. It keeps the ITR6 children of the input's first node that
    /// contain ScheduleDPM.
    /// </summary>
    private  class seq1473_filter : System.Collections.IEnumerable {
      private System.Collections.IEnumerable var1_filter_elements_qname;
      public  seq1473_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }
      public  System.Collections.IEnumerator GetEnumerator() {
        return new MappingMapToExcel_file_6.seq1473_filter.Enumerator(this);
      }
      private  class Enumerator : Altova.Mapforce.IMFEnumerator {
        private  object current;
        private  int pos;
        private  MappingMapToExcel_file_6.seq1473_filter closure;
        private System.Collections.IEnumerator var2_filter_elements_qname;
        private  int state = 1;
        public  Enumerator(MappingMapToExcel_file_6.seq1473_filter closure) {
          this.closure = closure;
        }
        public  void Reset() {
          state = 0;
          pos = 0;
        }
        public  int Position { get { return pos; } }
        public  object Current { get { return current; } }
        public  bool MoveNext() {
          while (state != 0) {
            switch (state) {
            case 1:
              state = 2;
              // Builds the child enumeration lazily. Later input nodes after the first are
              // ignored.
              var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
              break;
            case 2:
              state = 2;
              if (!var2_filter_elements_qname.MoveNext()) {
                state = 3;
                break;
              }
              // A child without ScheduleDPM is skipped, and the loop moves on to the next child in
              // the same call.
              if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) {
                current = var2_filter_elements_qname.Current;
                pos += 1;
                return true;
              }
              state = 2;
              break;
            case 3:
              state = 0;
              Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
              var2_filter_elements_qname = null;
              return false;
            }
          }
          return false;
        }
        public  void Dispose() {
          Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
          var2_filter_elements_qname = null;
        }
      }
    }
    /// <summary>
    /// Three-item sequence whose third item is the FullRateDeprAmt text, read along the same
    /// five-level path and converted like the other seq_ classes.
    /// </summary>
    private  class seq1474_seq_ : System.Collections.IEnumerable {
      private Altova.Mapforce.IMFNode var1_create_attribute_qname;
      private Altova.Types.QName var2_create_qname;
      private Altova.Mapforce.IMFNode var3_current;
      public  seq1474_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_qname = var2_create_qname;
        this.var3_current = var3_current;
      }
      public  System.Collections.IEnumerator GetEnumerator() {
        return new MappingMapToExcel_file_6.seq1474_seq_.Enumerator(this);
      }
      private  class Enumerator : Altova.Mapforce.IMFEnumerator {
        private  object current;
        private  int pos;
        private  MappingMapToExcel_file_6.seq1474_seq_ closure;
        private  int state = 1;
        public  Enumerator(MappingMapToExcel_file_6.seq1474_seq_ closure) {
          this.closure = closure;
        }
        public  void Reset() {
          state = 0;
          pos = 0;
        }
        public  int Position { get { return pos; } }
        public  object Current { get { return current; } }
        public  bool MoveNext() {
          while (state != 0) {
            switch (state) {
            case 1:
              state = 2;
              current = closure.var1_create_attribute_qname;
              pos += 1;
              return true;
            case 2:
              state = 3;
              current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
              pos += 1;
              return true;
            case 3:
              state = 0;
              // Each level takes its first matching element, then the text goes through the same
              // decimal, integer, unsigned-long and double chain. Changing one conversion changes
              // every output of this kind.
              current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("FullRateDeprAmt", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate40", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
              pos += 1;
              return true;
            }
          }
          return false;
        }
        /// <summary>
        /// No resources to release, because each item is built on demand from the captured fields.
        /// </summary>
        public  void Dispose() {}
      }
    }
    /// <summary>
    /// Outer stage of the fourth pair, reading candidates from seq1476_filter.
    /// </summary>
    private  class seq1475_filter : System.Collections.IEnumerable {
      private System.Collections.IEnumerable var1_filter_elements_qname;
      public  seq1475_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }
      public  System.Collections.IEnumerator GetEnumerator() {
        return new MappingMapToExcel_file_6.seq1475_filter.Enumerator(this);
      }
      private  class Enumerator : Altova.Mapforce.IMFEnumerator {
        private  object current;
        private  int pos;
        private  MappingMapToExcel_file_6.seq1475_filter closure;
        private System.Collections.IEnumerator var2_filter;
        private  int state = 1;
        public  Enumerator(MappingMapToExcel_file_6.seq1475_filter closure) {
          this.closure = closure;
        }
        public  void Reset() {
          state = 0;
          pos = 0;
        }
        public  int Position { get { return pos; } }
        public  object Current { get { return current; } }
        public  bool MoveNext() {
          while (state != 0) {
            switch (state) {
            case 1:
              state = 2;
              // The inner enumerator is created on the first call only. After state 3 it is null,
              // and the state stays 0.
              var2_filter = new MappingMapToExcel_file_6.seq1476_filter(closure.var1_filter_elements_qname).GetEnumerator();
              break;
            case 2:
              state = 2;
              if (!var2_filter.MoveNext()) {
                state = 3;
                break;
              }
              // Same Rate40 rule, checking only the first ScheduleDPM and its first
              // PlantMachinery.
              if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate40", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current))))))) {
                current = var2_filter.Current;
                pos += 1;
                return true;
              }
              state = 2;
              break;
            case 3:
              state = 0;
              Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
              var2_filter = null;
              return false;
            }
          }
          return false;
        }
        public  void Dispose() {
          Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
          var2_filter = null;
        }
      }
    }
    /// <summary>
    /// Inner stage of the fourth pair, with the same ITR6 and ScheduleDPM rule as the other inner
    /// stages.
    /// </summary>
    private  class seq1476_filter : System.Collections.IEnumerable {
      private System.Collections.IEnumerable var1_filter_elements_qname;
      public  seq1476_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }
      public  System.Collections.IEnumerator GetEnumerator() {
        return new MappingMapToExcel_file_6.seq1476_filter.Enumerator(this);
      }
      private  class Enumerator : Altova.Mapforce.IMFEnumerator {
        private  object current;
        private  int pos;
        private  MappingMapToExcel_file_6.seq1476_filter closure;
        private System.Collections.IEnumerator var2_filter_elements_qname;
        private  int state = 1;
        public  Enumerator(MappingMapToExcel_file_6.seq1476_filter closure) {
          this.closure = closure;
        }
        public  void Reset() {
          state = 0;
          pos = 0;
        }
        public  int Position { get { return pos; } }
        public  object Current { get { return current; } }
        public  bool MoveNext() {
          while (state != 0) {
            switch (state) {
            case 1:
              state = 2;
              // Searches only the ITR6 children of the first node of the stored input.
              var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
              break;
            case 2:
              state = 2;
              if (!var2_filter_elements_qname.MoveNext()) {
                state = 3;
                break;
              }
              // Yields the ITR6 child itself, not its ScheduleDPM, so the outer stage can walk
              // from the same node.
              if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) {
                current = var2_filter_elements_qname.Current;
                pos += 1;
                return true;
              }
              state = 2;
              break;
            case 3:
              state = 0;
              Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
              var2_filter_elements_qname = null;
              return false;
            }
          }
          return false;
        }
        public  void Dispose() {
          Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
          var2_filter_elements_qname = null;
        }
      }
    }
    private partial class seq1477_seq_ : System.Collections.IEnumerable {
      /// <summary>
      /// First output item. The node is supplied by the caller and passed through unchanged.
      /// </summary>
      private Altova.Mapforce.IMFNode var1_create_attribute_qname;
      /// <summary>
      /// Qualified name given to the attribute that the enumerator builds.
      /// </summary>
      private Altova.Types.QName var2_create_qname;
      /// <summary>
      /// Node that the enumerator's lookups start from.
      /// </summary>
      private Altova.Mapforce.IMFNode var3_current;
      /// <summary>
      /// Only stores the three arguments. No lookup or attribute creation happens until
      /// enumeration.
      /// </summary>
      public  seq1477_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_qname = var2_create_qname;
        this.var3_current = var3_current;
      }
      /// <summary>
      /// Each call starts a new enumerator in state 1, so every enumeration begins again from the
      /// first item.
      /// </summary>
      public  System.Collections.IEnumerator GetEnumerator() {
        return new MappingMapToExcel_file_6.seq1477_seq_.Enumerator(this);
      }
      private partial class Enumerator : Altova.Mapforce.IMFEnumerator {
        private  object current;
        private  int pos;
        /// <summary>
        /// Gives the enumerator access to the three values stored by the constructor.
        /// </summary>
        private  MappingMapToExcel_file_6.seq1477_seq_ closure;
        /// <summary>
        /// Starts at 1, so the first MoveNext begins at the first case.
        /// </summary>
        private  int state = 1;
        public  Enumerator(MappingMapToExcel_file_6.seq1477_seq_ closure) {
          this.closure = closure;
        }
      }
    }
  }
}
