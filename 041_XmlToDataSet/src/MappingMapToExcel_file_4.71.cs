/*
 * The nested classes seq799_seq_ through seq817_seq_ each present two Altova.Mapforce.IMFNode
 * values, followed by one constant string, as a three-item non-generic IEnumerable. Each sequence
 * object keeps the two nodes in private fields. Every GetEnumerator call returns a fresh
 * Enumerator that holds a back-reference to its sequence and reads the nodes from it on each
 * MoveNext. The enumerator is a small state machine: state 1 yields the first node, 2 the second,
 * 3 the string, and 0 means finished, while pos counts the items delivered so far. The classes
 * seq800_seq_ through seq817_seq_ differ only in the constant string they append, and seq818_seq_
 * here holds only its two node fields.
 */
using System.Xml.XPath;

namespace XmlToDataSet
{
  public partial class MappingMapToExcel_file_4 : Altova.TraceProvider
  {
    private partial class seq799_seq_ : System.Collections.IEnumerable
    {
      private partial class Enumerator : Altova.Mapforce.IMFEnumerator
      {
        /// <summary>
        /// Advances one item per call. The first call yields the first node, the second call the
        /// second node, and the third call the string "ImproveCostNoIndex" while setting state to
        /// 0. Every later call finds state 0, skips the loop and returns false.
        /// </summary>
        public bool MoveNext() {
          // The loop only decides whether any item is left. Every case returns, so its body runs
          // at most once per call and never actually repeats.
          while (state != 0) {
            switch (state) {
              case 1: {
                state = 2;
                // The node is read from the owning sequence at this moment, so the enumerator sees
                // what the sequence holds when MoveNext runs, not what it held when the enumerator
                // was created.
                current = closure.var1_create_attribute_qname;
                // pos rises to 1 here, so Position equals the number of items returned so far.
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
                // Setting state 0 before returning true delivers this last item and makes the next
                // call end the sequence.
                state = 0;
                current = @"ImproveCostNoIndex";
                pos++;
                return true;
              }
              
            }
          }
          // Reached only with state 0. Current keeps the last string rather than being cleared, so
          // callers must stop reading it once false is returned.
          return false;
        }
        
        /// <summary>
        /// Nothing to release, because the enumerator holds only references and counters.
        /// </summary>
        public void Dispose() {
        }
      }
    }
    
    /// <summary>
    /// Three-item sequence over two nodes and the constant "ExpOnTransNoIdx". The instance holds no
    /// cursor itself, so it can be enumerated repeatedly, each pass with its own enumerator.
    /// </summary>
    private class seq800_seq_ : System.Collections.IEnumerable
    {
      /// <summary>
      /// Stores both nodes as given without a null check. A null argument is later yielded as a
      /// null Current while MoveNext still returns true.
      /// </summary>
      public seq800_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
      }
      
      public System.Collections.IEnumerator GetEnumerator() {
        // A new Enumerator per call starts at state 1, so every foreach over this sequence sees
        // all three items from the beginning.
        return new MappingMapToExcel_file_4.seq800_seq_.Enumerator(this);
      }
      
      /// <summary>
      /// Keeps the enumeration cursor apart from the sequence, so the sequence object stays
      /// reusable after any one pass finishes.
      /// </summary>
      private class Enumerator : Altova.Mapforce.IMFEnumerator
      {
        public Enumerator(MappingMapToExcel_file_4.seq800_seq_ closure) {
          this.closure = closure;
        }
        
        /// <summary>
        /// Reset puts state at 0, not at the starting value 1, so after Reset MoveNext returns
        /// false immediately and Position reads 0. To iterate again, call GetEnumerator on the
        /// sequence.
        /// </summary>
        public void Reset() {
          state = 0;
          pos = 0;
        }
        
        /// <summary>
        /// Number of items delivered so far: 0 before the first MoveNext, then 1, 2 and 3. It stays
        /// 3 after the end is reached.
        /// </summary>
        public int Position {
          get {
            return pos;
          }
        }
        
        /// <summary>
        /// Null until the first successful MoveNext, since current starts at its default value. It
        /// is typed object because the items mix IMFNode values and a string.
        /// </summary>
        public object Current {
          get {
            return current;
          }
        }
        
        /// <summary>
        /// Each call moves exactly one step: state 1 to 2 yields the first node, 2 to 3 yields the
        /// second, and 3 to 0 yields the string. For example, four calls return true, true, true,
        /// false, with Position at 1, 2, 3 and 3.
        /// </summary>
        public bool MoveNext() {
          while (state != 0) {
            switch (state) {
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
                // The third item is a plain string, not an IMFNode, so a consumer that casts every
                // item to IMFNode gets an InvalidCastException at this item.
                current = @"ExpOnTransNoIdx";
                pos++;
                return true;
              }
              
            }
          }
          // The switch has no default, and only states 0 through 3 are ever assigned, so reaching
          // this line means the sequence is exhausted.
          return false;
        }
        
        /// <summary>
        /// Empty because no resources are held. Disposal through foreach has no effect.
        /// </summary>
        public void Dispose() {
        }
        
        /// <summary>
        /// Last yielded item, left unchanged after the sequence ends.
        /// </summary>
        private object current;
        
        /// <summary>
        /// Count of items yielded. It never exceeds 3.
        /// </summary>
        private int pos;
        
        /// <summary>
        /// Back-reference to the owning sequence, read for the two nodes on each step.
        /// </summary>
        private MappingMapToExcel_file_4.seq800_seq_ closure;
        
        /// <summary>
        /// Starts at 1 so the first MoveNext yields the first node. 0 is the terminal state.
        /// </summary>
        private int state = 1;
      }
      
      /// <summary>
      /// First item of every enumeration, assigned only in the constructor.
      /// </summary>
      private Altova.Mapforce.IMFNode var1_create_attribute_qname;
      
      /// <summary>
      /// Second item of every enumeration, assigned only in the constructor.
      /// </summary>
      private Altova.Mapforce.IMFNode var2_create_attribute_qname;
    }
    
    /// <summary>
    /// Same shape as the neighbouring sequences, ending with the constant
    /// "ExemptionOrDednUs54sNoIdx". An enumeration started from GetEnumerator yields exactly three
    /// items, never fewer or more.
    /// </summary>
    private class seq801_seq_ : System.Collections.IEnumerable
    {
      public seq801_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
      }
      
      public System.Collections.IEnumerator GetEnumerator() {
        return new MappingMapToExcel_file_4.seq801_seq_.Enumerator(this);
      }
      
      private class Enumerator : Altova.Mapforce.IMFEnumerator
      {
        /// <summary>
        /// Keeps only the sequence reference. The nodes are fetched through it later instead of
        /// being stored in the enumerator.
        /// </summary>
        public Enumerator(MappingMapToExcel_file_4.seq801_seq_ closure) {
          this.closure = closure;
        }
        
        /// <summary>
        /// After this call, state 0 makes every MoveNext return false until a new enumerator is
        /// obtained.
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
        
        public bool MoveNext() {
          while (state != 0) {
            switch (state) {
              case 1: {
                state = 2;
                // With state 1, the first node becomes Current and Position becomes 1.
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
                current = @"ExemptionOrDednUs54sNoIdx";
                pos++;
                return true;
              }
              
            }
          }
          // Returned on the fourth and every later call.
          return false;
        }
        
        public void Dispose() {
        }
        
        private object current;
        
        private int pos;
        
        private MappingMapToExcel_file_4.seq801_seq_ closure;
        
        private int state = 1;
      }
      
      private Altova.Mapforce.IMFNode var1_create_attribute_qname;
      
      private Altova.Mapforce.IMFNode var2_create_attribute_qname;
    }
    
    /// <summary>
    /// Three-item sequence whose last item is the string "AmtDeemedCGSec54". Its two node fields
    /// are fixed at construction.
    /// </summary>
    private class seq802_seq_ : System.Collections.IEnumerable
    {
      public seq802_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
      }
      
      public System.Collections.IEnumerator GetEnumerator() {
        // A fresh enumerator per call lets nested or repeated loops over this sequence keep
        // separate positions.
        return new MappingMapToExcel_file_4.seq802_seq_.Enumerator(this);
      }
      
      private class Enumerator : Altova.Mapforce.IMFEnumerator
      {
        public Enumerator(MappingMapToExcel_file_4.seq802_seq_ closure) {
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
          while (state != 0) {
            switch (state) {
              case 1: {
                state = 2;
                // If the constructor was given null here, the first item is null yet MoveNext
                // still returns true, so consumers cannot detect the end by a null Current.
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
                current = @"AmtDeemedCGSec54";
                pos++;
                return true;
              }
              
            }
          }
          return false;
        }
        
        public void Dispose() {
        }
        
        private object current;
        
        private int pos;
        
        private MappingMapToExcel_file_4.seq802_seq_ closure;
        
        /// <summary>
        /// Initial state. An enumerator that has reached 0 never leaves it.
        /// </summary>
        private int state = 1;
      }
      
      private Altova.Mapforce.IMFNode var1_create_attribute_qname;
      
      private Altova.Mapforce.IMFNode var2_create_attribute_qname;
    }
    
    /// <summary>
    /// Yields its two nodes and then the string "TotalLTCG".
    /// </summary>
    private class seq803_seq_ : System.Collections.IEnumerable
    {
      /// <summary>
      /// Argument order fixes item order: the first parameter is yielded first and the second
      /// parameter second.
      /// </summary>
      public seq803_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
      }
      
      public System.Collections.IEnumerator GetEnumerator() {
        return new MappingMapToExcel_file_4.seq803_seq_.Enumerator(this);
      }
      
      private class Enumerator : Altova.Mapforce.IMFEnumerator
      {
        public Enumerator(MappingMapToExcel_file_4.seq803_seq_ closure) {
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
          // Skipped entirely once state is 0, which is how the fourth call ends the enumeration.
          while (state != 0) {
            switch (state) {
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
                // Terminal transition that delivers the string and leaves no further items.
                state = 0;
                current = @"TotalLTCG";
                pos++;
                return true;
              }
              
            }
          }
          return false;
        }
        
        public void Dispose() {
        }
        
        private object current;
        
        private int pos;
        
        /// <summary>
        /// Set once in the constructor. The enumerator reads both nodes through it.
        /// </summary>
        private MappingMapToExcel_file_4.seq803_seq_ closure;
        
        private int state = 1;
      }
      
      private Altova.Mapforce.IMFNode var1_create_attribute_qname;
      
      private Altova.Mapforce.IMFNode var2_create_attribute_qname;
    }
    
    /// <summary>
    /// Ends with "TotalLTCGUS112Ex" and otherwise behaves like the other sequence classes here.
    /// </summary>
    private class seq804_seq_ : System.Collections.IEnumerable
    {
      public seq804_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
      }
      
      public System.Collections.IEnumerator GetEnumerator() {
        return new MappingMapToExcel_file_4.seq804_seq_.Enumerator(this);
      }
      
      private class Enumerator : Altova.Mapforce.IMFEnumerator
      {
        public Enumerator(MappingMapToExcel_file_4.seq804_seq_ closure) {
          this.closure = closure;
        }
        
        /// <summary>
        /// Also zeroes pos, so Position reads 0 after Reset even if three items had been read.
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
        
        /// <summary>
        /// Example trace: from state 1 and pos 0, the first call yields the first node, leaving
        /// state 2 and pos 1. The second yields the second node with state 3 and pos 2, and the
        /// third yields "TotalLTCGUS112Ex" with state 0 and pos 3. The fourth returns false.
        /// </summary>
        public bool MoveNext() {
          while (state != 0) {
            switch (state) {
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
                current = @"TotalLTCGUS112Ex";
                pos++;
                return true;
              }
              
            }
          }
          return false;
        }
        
        public void Dispose() {
        }
        
        private object current;
        
        private int pos;
        
        private MappingMapToExcel_file_4.seq804_seq_ closure;
        
        private int state = 1;
      }
      
      /// <summary>
      /// Held by reference for the lifetime of the sequence. Every enumerator obtained from it
      /// returns this same object first.
      /// </summary>
      private Altova.Mapforce.IMFNode var1_create_attribute_qname;
      
      private Altova.Mapforce.IMFNode var2_create_attribute_qname;
    }
    
    /// <summary>
    /// Yields the two nodes and then "TotalLTCGUS112NotEx".
    /// </summary>
    private class seq805_seq_ : System.Collections.IEnumerable
    {
      public seq805_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
      }
      
      public System.Collections.IEnumerator GetEnumerator() {
        return new MappingMapToExcel_file_4.seq805_seq_.Enumerator(this);
      }
      
      private class Enumerator : Altova.Mapforce.IMFEnumerator
      {
        public Enumerator(MappingMapToExcel_file_4.seq805_seq_ closure) {
          this.closure = closure;
        }
        
        public void Reset() {
          state = 0;
          pos = 0;
        }
        
        /// <summary>
        /// Counts completed steps only and is not changed when MoveNext returns false.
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
        
        public bool MoveNext() {
          while (state != 0) {
            switch (state) {
              case 1: {
                state = 2;
                current = closure.var1_create_attribute_qname;
                pos++;
                return true;
              }
              
              case 2: {
                state = 3;
                // The second step moves state from 2 to 3 and Position to 2.
                current = closure.var2_create_attribute_qname;
                pos++;
                return true;
              }
              
              case 3: {
                state = 0;
                current = @"TotalLTCGUS112NotEx";
                pos++;
                return true;
              }
              
            }
          }
          return false;
        }
        
        public void Dispose() {
        }
        
        /// <summary>
        /// Typed object because it holds either a node or the trailing string.
        /// </summary>
        private object current;
        
        private int pos;
        
        private MappingMapToExcel_file_4.seq805_seq_ closure;
        
        private int state = 1;
      }
      
      private Altova.Mapforce.IMFNode var1_create_attribute_qname;
      
      private Altova.Mapforce.IMFNode var2_create_attribute_qname;
    }
    
    /// <summary>
    /// Ends with the string "LT10_1". seq807_seq_ through seq809_seq_ follow with their own
    /// constants.
    /// </summary>
    private class seq806_seq_ : System.Collections.IEnumerable
    {
      public seq806_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
      }
      
      public System.Collections.IEnumerator GetEnumerator() {
        // Each call allocates one small enumerator object per pass.
        return new MappingMapToExcel_file_4.seq806_seq_.Enumerator(this);
      }
      
      private class Enumerator : Altova.Mapforce.IMFEnumerator
      {
        public Enumerator(MappingMapToExcel_file_4.seq806_seq_ closure) {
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
          // A call after completion costs only this test before returning false.
          while (state != 0) {
            switch (state) {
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
                // The final item is the literal "LT10_1", yielded as pos reaches 3.
                current = @"LT10_1";
                pos++;
                return true;
              }
              
            }
          }
          return false;
        }
        
        public void Dispose() {
        }
        
        private object current;
        
        private int pos;
        
        private MappingMapToExcel_file_4.seq806_seq_ closure;
        
        /// <summary>
        /// 1 means nothing has been yielded yet.
        /// </summary>
        private int state = 1;
      }
      
      private Altova.Mapforce.IMFNode var1_create_attribute_qname;
      
      private Altova.Mapforce.IMFNode var2_create_attribute_qname;
    }
    
    /// <summary>
    /// Ends with "LT10_2".
    /// </summary>
    private class seq807_seq_ : System.Collections.IEnumerable
    {
      /// <summary>
      /// Both parameters may be any IMFNode, including null. The constructor does not check them.
      /// </summary>
      public seq807_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
      }
      
      public System.Collections.IEnumerator GetEnumerator() {
        return new MappingMapToExcel_file_4.seq807_seq_.Enumerator(this);
      }
      
      private class Enumerator : Altova.Mapforce.IMFEnumerator
      {
        public Enumerator(MappingMapToExcel_file_4.seq807_seq_ closure) {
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
        
        /// <summary>
        /// Reading Current after the end still returns "LT10_2".
        /// </summary>
        public object Current {
          get {
            return current;
          }
        }
        
        public bool MoveNext() {
          while (state != 0) {
            switch (state) {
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
                current = @"LT10_2";
                pos++;
                return true;
              }
              
            }
          }
          return false;
        }
        
        public void Dispose() {
        }
        
        /// <summary>
        /// The previous item stays here until the next step overwrites it.
        /// </summary>
        private object current;
        
        private int pos;
        
        private MappingMapToExcel_file_4.seq807_seq_ closure;
        
        private int state = 1;
      }
      
      private Altova.Mapforce.IMFNode var1_create_attribute_qname;
      
      private Altova.Mapforce.IMFNode var2_create_attribute_qname;
    }
    
    /// <summary>
    /// Ends with "LT10_3".
    /// </summary>
    private class seq808_seq_ : System.Collections.IEnumerable
    {
      public seq808_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
      }
      
      public System.Collections.IEnumerator GetEnumerator() {
        return new MappingMapToExcel_file_4.seq808_seq_.Enumerator(this);
      }
      
      private class Enumerator : Altova.Mapforce.IMFEnumerator
      {
        public Enumerator(MappingMapToExcel_file_4.seq808_seq_ closure) {
          this.closure = closure;
        }
        
        /// <summary>
        /// This Reset leaves the enumerator finished, so a new pass needs a new enumerator from the
        /// sequence.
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
        
        public bool MoveNext() {
          while (state != 0) {
            switch (state) {
              case 1: {
                state = 2;
                // The node is fetched through closure at this step, not captured earlier.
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
                current = @"LT10_3";
                pos++;
                return true;
              }
              
            }
          }
          // Any call made while state is 0 ends here.
          return false;
        }
        
        public void Dispose() {
        }
        
        private object current;
        
        private int pos;
        
        private MappingMapToExcel_file_4.seq808_seq_ closure;
        
        private int state = 1;
      }
      
      private Altova.Mapforce.IMFNode var1_create_attribute_qname;
      
      private Altova.Mapforce.IMFNode var2_create_attribute_qname;
    }
    
    /// <summary>
    /// Ends with "LT10_4".
    /// </summary>
    private class seq809_seq_ : System.Collections.IEnumerable
    {
      public seq809_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
      }
      
      public System.Collections.IEnumerator GetEnumerator() {
        return new MappingMapToExcel_file_4.seq809_seq_.Enumerator(this);
      }
      
      private class Enumerator : Altova.Mapforce.IMFEnumerator
      {
        /// <summary>
        /// The stored sequence must be non-null, since MoveNext dereferences it in states 1 and 2
        /// and would throw a NullReferenceException otherwise.
        /// </summary>
        public Enumerator(MappingMapToExcel_file_4.seq809_seq_ closure) {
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
        /// Gives three true results and then false. No step depends on the values of the nodes.
        /// </summary>
        public bool MoveNext() {
          while (state != 0) {
            switch (state) {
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
                current = @"LT10_4";
                pos++;
                return true;
              }
              
            }
          }
          return false;
        }
        
        public void Dispose() {
        }
        
        private object current;
        
        private int pos;
        
        private MappingMapToExcel_file_4.seq809_seq_ closure;
        
        /// <summary>
        /// Only 0, 1, 2 and 3 are ever stored.
        /// </summary>
        private int state = 1;
      }
      
      private Altova.Mapforce.IMFNode var1_create_attribute_qname;
      
      private Altova.Mapforce.IMFNode var2_create_attribute_qname;
    }
    
    /// <summary>
    /// Ends with "LT20_1". seq811_seq_ through seq813_seq_ carry the following constants.
    /// </summary>
    private class seq810_seq_ : System.Collections.IEnumerable
    {
      public seq810_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
      }
      
      public System.Collections.IEnumerator GetEnumerator() {
        // Creating the enumerator does not touch the nodes. They are first read on the first
        // MoveNext.
        return new MappingMapToExcel_file_4.seq810_seq_.Enumerator(this);
      }
      
      private class Enumerator : Altova.Mapforce.IMFEnumerator
      {
        public Enumerator(MappingMapToExcel_file_4.seq810_seq_ closure) {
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
          while (state != 0) {
            switch (state) {
              case 1: {
                state = 2;
                current = closure.var1_create_attribute_qname;
                // Position becomes 1 here, before true is returned.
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
                current = @"LT20_1";
                pos++;
                return true;
              }
              
            }
          }
          return false;
        }
        
        public void Dispose() {
        }
        
        private object current;
        
        private int pos;
        
        private MappingMapToExcel_file_4.seq810_seq_ closure;
        
        /// <summary>
        /// MoveNext advances this by one up to 3 and then drops it to 0.
        /// </summary>
        private int state = 1;
      }
      
      private Altova.Mapforce.IMFNode var1_create_attribute_qname;
      
      private Altova.Mapforce.IMFNode var2_create_attribute_qname;
    }
    
    /// <summary>
    /// Ends with "LT20_2".
    /// </summary>
    private class seq811_seq_ : System.Collections.IEnumerable
    {
      public seq811_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
      }
      
      public System.Collections.IEnumerator GetEnumerator() {
        return new MappingMapToExcel_file_4.seq811_seq_.Enumerator(this);
      }
      
      private class Enumerator : Altova.Mapforce.IMFEnumerator
      {
        public Enumerator(MappingMapToExcel_file_4.seq811_seq_ closure) {
          this.closure = closure;
        }
        
        public void Reset() {
          state = 0;
          pos = 0;
        }
        
        /// <summary>
        /// Always between 0 and 3 inclusive.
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
        
        public bool MoveNext() {
          while (state != 0) {
            switch (state) {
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
                // Dropping to 0 here rather than advancing to 4 makes the next call skip the loop.
                state = 0;
                current = @"LT20_2";
                pos++;
                return true;
              }
              
            }
          }
          return false;
        }
        
        public void Dispose() {
        }
        
        private object current;
        
        private int pos;
        
        private MappingMapToExcel_file_4.seq811_seq_ closure;
        
        private int state = 1;
      }
      
      /// <summary>
      /// First yielded node.
      /// </summary>
      private Altova.Mapforce.IMFNode var1_create_attribute_qname;
      
      private Altova.Mapforce.IMFNode var2_create_attribute_qname;
    }
    
    /// <summary>
    /// Ends with "LT20_3".
    /// </summary>
    private class seq812_seq_ : System.Collections.IEnumerable
    {
      public seq812_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
      }
      
      public System.Collections.IEnumerator GetEnumerator() {
        return new MappingMapToExcel_file_4.seq812_seq_.Enumerator(this);
      }
      
      private class Enumerator : Altova.Mapforce.IMFEnumerator
      {
        public Enumerator(MappingMapToExcel_file_4.seq812_seq_ closure) {
          this.closure = closure;
        }
        
        /// <summary>
        /// Leaves the enumerator exhausted with Position 0.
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
        
        public bool MoveNext() {
          while (state != 0) {
            switch (state) {
              case 1: {
                state = 2;
                current = closure.var1_create_attribute_qname;
                pos++;
                return true;
              }
              
              case 2: {
                state = 3;
                // Second node, read from the sequence. State 3 queues the string for the next
                // call.
                current = closure.var2_create_attribute_qname;
                pos++;
                return true;
              }
              
              case 3: {
                state = 0;
                current = @"LT20_3";
                pos++;
                return true;
              }
              
            }
          }
          return false;
        }
        
        /// <summary>
        /// No cleanup is needed.
        /// </summary>
        public void Dispose() {
        }
        
        private object current;
        
        private int pos;
        
        private MappingMapToExcel_file_4.seq812_seq_ closure;
        
        private int state = 1;
      }
      
      private Altova.Mapforce.IMFNode var1_create_attribute_qname;
      
      private Altova.Mapforce.IMFNode var2_create_attribute_qname;
    }
    
    /// <summary>
    /// Ends with "LT20_4".
    /// </summary>
    private class seq813_seq_ : System.Collections.IEnumerable
    {
      public seq813_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
      }
      
      public System.Collections.IEnumerator GetEnumerator() {
        return new MappingMapToExcel_file_4.seq813_seq_.Enumerator(this);
      }
      
      private class Enumerator : Altova.Mapforce.IMFEnumerator
      {
        public Enumerator(MappingMapToExcel_file_4.seq813_seq_ closure) {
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
        /// Example: after two calls Current is the second node and Position is 2, and the third
        /// call yields "LT20_4" with Position 3.
        /// </summary>
        public bool MoveNext() {
          while (state != 0) {
            switch (state) {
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
                current = @"LT20_4";
                pos++;
                return true;
              }
              
            }
          }
          return false;
        }
        
        public void Dispose() {
        }
        
        private object current;
        
        private int pos;
        
        /// <summary>
        /// Not changed after construction.
        /// </summary>
        private MappingMapToExcel_file_4.seq813_seq_ closure;
        
        private int state = 1;
      }
      
      private Altova.Mapforce.IMFNode var1_create_attribute_qname;
      
      private Altova.Mapforce.IMFNode var2_create_attribute_qname;
    }
    
    /// <summary>
    /// Ends with "FullConsiderationSlump". seq815_seq_ through seq817_seq_ follow the same pattern
    /// with their own constants.
    /// </summary>
    private class seq814_seq_ : System.Collections.IEnumerable
    {
      public seq814_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
      }
      
      public System.Collections.IEnumerator GetEnumerator() {
        // Every call restarts from the first node.
        return new MappingMapToExcel_file_4.seq814_seq_.Enumerator(this);
      }
      
      private class Enumerator : Altova.Mapforce.IMFEnumerator
      {
        public Enumerator(MappingMapToExcel_file_4.seq814_seq_ closure) {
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
        
        /// <summary>
        /// Null before any MoveNext.
        /// </summary>
        public object Current {
          get {
            return current;
          }
        }
        
        public bool MoveNext() {
          while (state != 0) {
            switch (state) {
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
                // A fixed string, identical on every enumeration.
                current = @"FullConsiderationSlump";
                pos++;
                return true;
              }
              
            }
          }
          return false;
        }
        
        public void Dispose() {
        }
        
        private object current;
        
        private int pos;
        
        private MappingMapToExcel_file_4.seq814_seq_ closure;
        
        private int state = 1;
      }
      
      private Altova.Mapforce.IMFNode var1_create_attribute_qname;
      
      private Altova.Mapforce.IMFNode var2_create_attribute_qname;
    }
    
    /// <summary>
    /// Ends with "NetWorthOfUTDivnSlump".
    /// </summary>
    private class seq815_seq_ : System.Collections.IEnumerable
    {
      public seq815_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
      }
      
      public System.Collections.IEnumerator GetEnumerator() {
        return new MappingMapToExcel_file_4.seq815_seq_.Enumerator(this);
      }
      
      private class Enumerator : Altova.Mapforce.IMFEnumerator
      {
        /// <summary>
        /// Records which sequence supplies the nodes for this pass.
        /// </summary>
        public Enumerator(MappingMapToExcel_file_4.seq815_seq_ closure) {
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
        /// The order is fixed as first node, second node, then the string. No item is skipped even
        /// if a node is null.
        /// </summary>
        public bool MoveNext() {
          while (state != 0) {
            switch (state) {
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
                current = @"NetWorthOfUTDivnSlump";
                pos++;
                return true;
              }
              
            }
          }
          return false;
        }
        
        public void Dispose() {
        }
        
        private object current;
        
        /// <summary>
        /// Incremented exactly once per item.
        /// </summary>
        private int pos;
        
        private MappingMapToExcel_file_4.seq815_seq_ closure;
        
        private int state = 1;
      }
      
      private Altova.Mapforce.IMFNode var1_create_attribute_qname;
      
      private Altova.Mapforce.IMFNode var2_create_attribute_qname;
    }
    
    /// <summary>
    /// Ends with "CGSlumpSaleSlump".
    /// </summary>
    private class seq816_seq_ : System.Collections.IEnumerable
    {
      public seq816_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
      }
      
      public System.Collections.IEnumerator GetEnumerator() {
        return new MappingMapToExcel_file_4.seq816_seq_.Enumerator(this);
      }
      
      private class Enumerator : Altova.Mapforce.IMFEnumerator
      {
        public Enumerator(MappingMapToExcel_file_4.seq816_seq_ closure) {
          this.closure = closure;
        }
        
        /// <summary>
        /// Sets state to 0 rather than 1, so the enumerator reports no more items.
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
        
        public bool MoveNext() {
          while (state != 0) {
            switch (state) {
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
                // Last of exactly three items.
                current = @"CGSlumpSaleSlump";
                pos++;
                return true;
              }
              
            }
          }
          return false;
        }
        
        public void Dispose() {
        }
        
        private object current;
        
        private int pos;
        
        private MappingMapToExcel_file_4.seq816_seq_ closure;
        
        private int state = 1;
      }
      
      /// <summary>
      /// Assigned once by the constructor.
      /// </summary>
      private Altova.Mapforce.IMFNode var1_create_attribute_qname;
      
      private Altova.Mapforce.IMFNode var2_create_attribute_qname;
    }
    
    /// <summary>
    /// Ends with "DednUs54sSlump".
    /// </summary>
    private class seq817_seq_ : System.Collections.IEnumerable
    {
      public seq817_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
      }
      
      public System.Collections.IEnumerator GetEnumerator() {
        return new MappingMapToExcel_file_4.seq817_seq_.Enumerator(this);
      }
      
      private class Enumerator : Altova.Mapforce.IMFEnumerator
      {
        public Enumerator(MappingMapToExcel_file_4.seq817_seq_ closure) {
          this.closure = closure;
        }
        
        public void Reset() {
          state = 0;
          pos = 0;
        }
        
        /// <summary>
        /// Equals 3 once the sequence is exhausted.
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
        
        public bool MoveNext() {
          // Entered only while items remain.
          while (state != 0) {
            switch (state) {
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
                current = @"DednUs54sSlump";
                pos++;
                return true;
              }
              
            }
          }
          // Ends the enumeration.
          return false;
        }
        
        public void Dispose() {
        }
        
        private object current;
        
        private int pos;
        
        private MappingMapToExcel_file_4.seq817_seq_ closure;
        
        private int state = 1;
      }
      
      private Altova.Mapforce.IMFNode var1_create_attribute_qname;
      
      private Altova.Mapforce.IMFNode var2_create_attribute_qname;
    }
    
    private partial class seq818_seq_ : System.Collections.IEnumerable
    {
      /// <summary>
      /// First of the two IMFNode references this sequence holds.
      /// </summary>
      private Altova.Mapforce.IMFNode var1_create_attribute_qname;
      
      /// <summary>
      /// Second of the two IMFNode references this sequence holds.
      /// </summary>
      private Altova.Mapforce.IMFNode var2_create_attribute_qname;
    }
  }
}
