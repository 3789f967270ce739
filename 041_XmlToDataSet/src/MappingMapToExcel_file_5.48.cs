/*
 * Builds small fixed-length sequences for a mapping class that derives from Altova.TraceProvider.
 * Each class from seq505_seq_ to seq520_seq_ takes two IMFNode values in its constructor and
 * enumerates three items: the first node, the second node, and then a string constant that differs
 * per class. GetEnumerator hands out a fresh Enumerator that keeps a reference back to its owning
 * instance as closure and reads the two nodes from it as it steps. Each Enumerator walks a small
 * integer state machine in MoveNext and updates Current and Position together. seq521_join only
 * declares state: a non-generic enumerable, two QName values and a long run of IMFNode fields.
 */
namespace XmlToDataSet
{
    using System.Collections;
    using System.Web;
    using System.Collections.Generic;
    using Altova.Mapforce;



    public partial class MappingMapToExcel_file_5 : Altova.TraceProvider
    {
      private partial class seq505_seq_ : System.Collections.IEnumerable
      {
        /// <summary>
        /// Keeps the two nodes that become the first and second items of each enumeration. No null
        /// check is made, so a null argument is produced as a null Current while MoveNext still
        /// returns true.
        /// </summary>
        public seq505_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname)
        {
          this.var1_create_attribute_qname = var1_create_attribute_qname;this.var2_create_attribute_qname = var2_create_attribute_qname;
        }
        /// <summary>
        /// Each call creates a new Enumerator, so separate enumerations of one instance never share
        /// state or position, and each starts again from the first node.
        /// </summary>
        public System.Collections.IEnumerator GetEnumerator()
        {
          return new Enumerator(this);
        }
        private class Enumerator : Altova.Mapforce.IMFEnumerator
        {
          /// <summary>
          /// Holds the item from the most recent successful MoveNext. It is null before the first
          /// call. After the sequence ends it keeps the constant string, because the final
          /// false-returning call leaves it untouched.
          /// </summary>
          private object current;
          /// <summary>
          /// Counts the items produced so far: 1, 2, then 3 after the constant. It is not
          /// incremented on the call that returns false.
          /// </summary>
          private int pos = 0;
          private seq505_seq_ closure;
          /// <summary>
          /// Next step of the state machine. State 1 produces the first node, 2 the second node and
          /// 3 the constant, while 0 means the sequence is exhausted.
          /// </summary>
          private int state = 1;
          public Enumerator(seq505_seq_ closure)
          {
            this.closure = closure;
          }
          public void Reset() { state = 0; pos = 0; }
          public int Position { get { return pos; } }
          public object Current { get { return current; } }
          /// <summary>
          /// Trace for one enumerator. Call 1 sets Current to the first node, Position to 1 and
          /// state to 2, then returns true. Call 2 gives the second node, Position 2 and state 3.
          /// Call 3 gives "BalCG", Position 3 and state 0. Call 4 skips the loop and returns false,
          /// and so does every later call.
          /// </summary>
          public bool MoveNext()
          {
            // Every case below returns from inside the loop, so at most one case runs per call.
            // When state is 0, the loop body never runs.
            while (state != 0)
            {
              switch (state)
              {
                case 1:
                  state = 2;
                  // The stored node reference itself becomes Current, so the caller receives the
                  // same object that was passed to the constructor.
                  current = closure.var1_create_attribute_qname; ++pos;
                  return true;
  
                case 2:
                  state = 3;
                  current = closure.var2_create_attribute_qname; ++pos;
                  return true;
  
                case 3:
                  state = 0;
                  // Setting state to 0 before returning makes this the last true result. The item
                  // is a plain string rather than an IMFNode, so anything reading Current must
                  // handle both kinds.
                  current = "BalCG"; ++pos;
                  return true;
              }
            }
  
            return false;
          }
  
          /// <summary>
          /// Nothing is released here, because the enumerator holds only references and integers.
          /// </summary>
          public void Dispose()
          {
          }
        }
      }
      /// <summary>
      /// Follows the same three-item shape, ending with the string "DeemedSTCGDeprAsset", and
      /// declares its own two node fields.
      /// </summary>
      private class seq506_seq_ : System.Collections.IEnumerable
      {
        /// <summary>
        /// The two nodes, produced first and second in this order. The constructor sets them once,
        /// and afterwards they are only read.
        /// </summary>
        private Altova.Mapforce.IMFNode var1_create_attribute_qname;private Altova.Mapforce.IMFNode var2_create_attribute_qname;
        public seq506_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname)
        {
          this.var1_create_attribute_qname = var1_create_attribute_qname;this.var2_create_attribute_qname = var2_create_attribute_qname;
        }
        public System.Collections.IEnumerator GetEnumerator()
        {
          // A new enumerator per call, so one instance can be enumerated several times, each time
          // yielding the same two node references and the same constant.
          return new Enumerator(this);
        }
        private class Enumerator : Altova.Mapforce.IMFEnumerator
        {
          private object current;
          private int pos = 0;
          private seq506_seq_ closure;
          /// <summary>
          /// Starts at 1, so the first MoveNext produces the first node without any separate setup
          /// call.
          /// </summary>
          private int state = 1;
          public Enumerator(seq506_seq_ closure)
          {
            this.closure = closure;
          }
          public void Reset() { state = 0; pos = 0; }
          public int Position { get { return pos; } }
          public object Current { get { return current; } }
          /// <summary>
          /// Three true results, then false. After two calls, Current is the second node, Position
          /// is 2 and state is 3. The third call produces "DeemedSTCGDeprAsset" and moves state to
          /// 0.
          /// </summary>
          public bool MoveNext()
          {
            while (state != 0)
            {
              switch (state)
              {
                case 1:
                  state = 2;
                  current = closure.var1_create_attribute_qname; ++pos;
                  return true;
  
                case 2:
                  state = 3;
                  current = closure.var2_create_attribute_qname; ++pos;
                  return true;
  
                case 3:
                  state = 0;
                  // Final item. Position reaches 3 and stays there on every later call.
                  current = "DeemedSTCGDeprAsset"; ++pos;
                  return true;
              }
            }
  
            return false;
          }
  
          public void Dispose()
          {
          }
        }
      }
      /// <summary>
      /// Yields the two constructor nodes followed by the constant "AmtDeemedCGSec54". An
      /// enumeration from GetEnumerator has three items whatever the node values are, null
      /// included.
      /// </summary>
      private class seq507_seq_ : System.Collections.IEnumerable
      {
        private Altova.Mapforce.IMFNode var1_create_attribute_qname;private Altova.Mapforce.IMFNode var2_create_attribute_qname;
        public seq507_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname)
        {
          this.var1_create_attribute_qname = var1_create_attribute_qname;this.var2_create_attribute_qname = var2_create_attribute_qname;
        }
        public System.Collections.IEnumerator GetEnumerator()
        {
          return new Enumerator(this);
        }
        private class Enumerator : Altova.Mapforce.IMFEnumerator
        {
          /// <summary>
          /// Typed as object because it carries both IMFNode items and a string.
          /// </summary>
          private object current;
          private int pos = 0;
          private seq507_seq_ closure;
          private int state = 1;
          public Enumerator(seq507_seq_ closure)
          {
            this.closure = closure;
          }
          public void Reset() { state = 0; pos = 0; }
          public int Position { get { return pos; } }
          public object Current { get { return current; } }
          /// <summary>
          /// State runs 1, 2, 3, 0, producing the first node, the second node, "AmtDeemedCGSec54",
          /// and then false.
          /// </summary>
          public bool MoveNext()
          {
            while (state != 0)
            {
              switch (state)
              {
                case 1:
                  state = 2;
                  current = closure.var1_create_attribute_qname; ++pos;
                  return true;
  
                case 2:
                  state = 3;
                  current = closure.var2_create_attribute_qname; ++pos;
                  return true;
  
                case 3:
                  state = 0;
                  // Last item. pos becomes 3 here and is not changed by the call that returns
                  // false.
                  current = "AmtDeemedCGSec54"; ++pos;
                  return true;
              }
            }
  
            return false;
          }
  
          public void Dispose()
          {
          }
        }
      }
      /// <summary>
      /// Three-item sequence: the first node, the second node, then "TotalSTCG".
      /// </summary>
      private class seq508_seq_ : System.Collections.IEnumerable
      {
        private Altova.Mapforce.IMFNode var1_create_attribute_qname;private Altova.Mapforce.IMFNode var2_create_attribute_qname;
        public seq508_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname)
        {
          this.var1_create_attribute_qname = var1_create_attribute_qname;this.var2_create_attribute_qname = var2_create_attribute_qname;
        }
        public System.Collections.IEnumerator GetEnumerator()
        {
          return new Enumerator(this);
        }
        private class Enumerator : Altova.Mapforce.IMFEnumerator
        {
          private object current;
          private int pos = 0;
          /// <summary>
          /// Back-reference to the owning instance. It is read in states 1 and 2 to fetch the node
          /// fields at the moment each item is produced.
          /// </summary>
          private seq508_seq_ closure;
          private int state = 1;
          public Enumerator(seq508_seq_ closure)
          {
            this.closure = closure;
          }
          public void Reset() { state = 0; pos = 0; }
          public int Position { get { return pos; } }
          public object Current { get { return current; } }
          /// <summary>
          /// A fresh enumerator gives true three times: Position 1 with the first node, Position 2
          /// with the second node, Position 3 with "TotalSTCG". The fourth call gives false.
          /// </summary>
          public bool MoveNext()
          {
            while (state != 0)
            {
              switch (state)
              {
                case 1:
                  state = 2;
                  current = closure.var1_create_attribute_qname; ++pos;
                  return true;
  
                case 2:
                  state = 3;
                  current = closure.var2_create_attribute_qname; ++pos;
                  return true;
  
                case 3:
                  state = 0;
                  // Setting state to 0 first ends the sequence, so the next MoveNext goes straight
                  // to the false return.
                  current = "TotalSTCG"; ++pos;
                  return true;
              }
            }
  
            return false;
          }
  
          public void Dispose()
          {
          }
        }
      }
      /// <summary>
      /// Same pattern, ending with "STCGSec111A" after the two constructor nodes.
      /// </summary>
      private class seq509_seq_ : System.Collections.IEnumerable
      {
        private Altova.Mapforce.IMFNode var1_create_attribute_qname;private Altova.Mapforce.IMFNode var2_create_attribute_qname;
        public seq509_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname)
        {
          this.var1_create_attribute_qname = var1_create_attribute_qname;this.var2_create_attribute_qname = var2_create_attribute_qname;
        }
        public System.Collections.IEnumerator GetEnumerator()
        {
          return new Enumerator(this);
        }
        private class Enumerator : Altova.Mapforce.IMFEnumerator
        {
          private object current;
          private int pos = 0;
          private seq509_seq_ closure;
          private int state = 1;
          public Enumerator(seq509_seq_ closure)
          {
            this.closure = closure;
          }
          public void Reset() { state = 0; pos = 0; }
          /// <summary>
          /// Reports how many items have been produced, for example 2 right after the second node
          /// and 3 once the constant has been produced.
          /// </summary>
          public int Position { get { return pos; } }
          public object Current { get { return current; } }
          public bool MoveNext()
          {
            while (state != 0)
            {
              switch (state)
              {
                case 1:
                  // Moves to state 2 before returning, so the next call continues with the second
                  // node rather than repeating the first.
                  state = 2;
                  current = closure.var1_create_attribute_qname; ++pos;
                  return true;
  
                case 2:
                  state = 3;
                  current = closure.var2_create_attribute_qname; ++pos;
                  return true;
  
                case 3:
                  state = 0;
                  // Third and last item of this sequence.
                  current = "STCGSec111A"; ++pos;
                  return true;
              }
            }
  
            return false;
          }
  
          public void Dispose()
          {
          }
        }
      }
      /// <summary>
      /// Yields the two constructor nodes and then "STCGNotSec111A".
      /// </summary>
      private class seq510_seq_ : System.Collections.IEnumerable
      {
        private Altova.Mapforce.IMFNode var1_create_attribute_qname;private Altova.Mapforce.IMFNode var2_create_attribute_qname;
        public seq510_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname)
        {
          this.var1_create_attribute_qname = var1_create_attribute_qname;this.var2_create_attribute_qname = var2_create_attribute_qname;
        }
        public System.Collections.IEnumerator GetEnumerator()
        {
          return new Enumerator(this);
        }
        private class Enumerator : Altova.Mapforce.IMFEnumerator
        {
          private object current;
          private int pos = 0;
          private seq510_seq_ closure;
          private int state = 1;
          public Enumerator(seq510_seq_ closure)
          {
            this.closure = closure;
          }
          public void Reset() { state = 0; pos = 0; }
          public int Position { get { return pos; } }
          public object Current { get { return current; } }
          public bool MoveNext()
          {
            // When state is 0 the loop body is skipped and false is returned, leaving Current and
            // Position unchanged.
            while (state != 0)
            {
              switch (state)
              {
                case 1:
                  state = 2;
                  current = closure.var1_create_attribute_qname; ++pos;
                  return true;
  
                case 2:
                  state = 3;
                  current = closure.var2_create_attribute_qname; ++pos;
                  return true;
  
                case 3:
                  state = 0;
                  // The constant closes the sequence. Current keeps this string after MoveNext
                  // starts returning false.
                  current = "STCGNotSec111A"; ++pos;
                  return true;
              }
            }
  
            return false;
          }
  
          public void Dispose()
          {
          }
        }
      }
      /// <summary>
      /// Three items: two nodes from the constructor, then the constant "STT1".
      /// </summary>
      private class seq511_seq_ : System.Collections.IEnumerable
      {
        private Altova.Mapforce.IMFNode var1_create_attribute_qname;private Altova.Mapforce.IMFNode var2_create_attribute_qname;
        public seq511_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname)
        {
          this.var1_create_attribute_qname = var1_create_attribute_qname;this.var2_create_attribute_qname = var2_create_attribute_qname;
        }
        public System.Collections.IEnumerator GetEnumerator()
        {
          return new Enumerator(this);
        }
        private class Enumerator : Altova.Mapforce.IMFEnumerator
        {
          private object current;
          private int pos = 0;
          /// <summary>
          /// Reference to the owning sequence. Its two node fields supply the items for states 1
          /// and 2.
          /// </summary>
          private seq511_seq_ closure;
          private int state = 1;
          public Enumerator(seq511_seq_ closure)
          {
            this.closure = closure;
          }
          public void Reset() { state = 0; pos = 0; }
          public int Position { get { return pos; } }
          public object Current { get { return current; } }
          /// <summary>
          /// Trace: call 1 produces the first node (pos 1), call 2 the second node (pos 2), call 3
          /// "STT1" (pos 3). Every call after that returns false.
          /// </summary>
          public bool MoveNext()
          {
            while (state != 0)
            {
              switch (state)
              {
                case 1:
                  state = 2;
                  current = closure.var1_create_attribute_qname; ++pos;
                  return true;
  
                case 2:
                  state = 3;
                  current = closure.var2_create_attribute_qname; ++pos;
                  return true;
  
                case 3:
                  state = 0;
                  // After this item state is 0, so the sequence cannot produce anything further.
                  current = "STT1"; ++pos;
                  return true;
              }
            }
  
            return false;
          }
  
          public void Dispose()
          {
          }
        }
      }
      /// <summary>
      /// Three items: two nodes from the constructor, then "STT2".
      /// </summary>
      private class seq512_seq_ : System.Collections.IEnumerable
      {
        private Altova.Mapforce.IMFNode var1_create_attribute_qname;private Altova.Mapforce.IMFNode var2_create_attribute_qname;
        public seq512_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname)
        {
          this.var1_create_attribute_qname = var1_create_attribute_qname;this.var2_create_attribute_qname = var2_create_attribute_qname;
        }
        public System.Collections.IEnumerator GetEnumerator()
        {
          return new Enumerator(this);
        }
        private class Enumerator : Altova.Mapforce.IMFEnumerator
        {
          private object current;
          private int pos = 0;
          private seq512_seq_ closure;
          private int state = 1;
          public Enumerator(seq512_seq_ closure)
          {
            this.closure = closure;
          }
          public void Reset() { state = 0; pos = 0; }
          public int Position { get { return pos; } }
          public object Current { get { return current; } }
          /// <summary>
          /// Each true result advances state by one step (1 to 2 to 3) and then to 0. That gives
          /// three items per enumeration, and pos equals the number of items produced.
          /// </summary>
          public bool MoveNext()
          {
            while (state != 0)
            {
              switch (state)
              {
                case 1:
                  state = 2;
                  current = closure.var1_create_attribute_qname; ++pos;
                  return true;
  
                case 2:
                  state = 3;
                  current = closure.var2_create_attribute_qname; ++pos;
                  return true;
  
                case 3:
                  state = 0;
                  // Third item. Current now holds a string, not a node.
                  current = "STT2"; ++pos;
                  return true;
              }
            }
  
            return false;
          }
  
          public void Dispose()
          {
          }
        }
      }
      /// <summary>
      /// Three items: two nodes from the constructor, then "STT3".
      /// </summary>
      private class seq513_seq_ : System.Collections.IEnumerable
      {
        private Altova.Mapforce.IMFNode var1_create_attribute_qname;private Altova.Mapforce.IMFNode var2_create_attribute_qname;
        public seq513_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname)
        {
          this.var1_create_attribute_qname = var1_create_attribute_qname;this.var2_create_attribute_qname = var2_create_attribute_qname;
        }
        public System.Collections.IEnumerator GetEnumerator()
        {
          return new Enumerator(this);
        }
        private class Enumerator : Altova.Mapforce.IMFEnumerator
        {
          private object current;
          private int pos = 0;
          /// <summary>
          /// Links the enumerator to the instance created by the constructor, whose two nodes it
          /// produces.
          /// </summary>
          private seq513_seq_ closure;
          private int state = 1;
          public Enumerator(seq513_seq_ closure)
          {
            this.closure = closure;
          }
          public void Reset() { state = 0; pos = 0; }
          public int Position { get { return pos; } }
          public object Current { get { return current; } }
          /// <summary>
          /// Produces the first node, the second node and "STT3", with Position going 1, 2, 3. Then
          /// it returns false.
          /// </summary>
          public bool MoveNext()
          {
            while (state != 0)
            {
              switch (state)
              {
                case 1:
                  state = 2;
                  current = closure.var1_create_attribute_qname; ++pos;
                  return true;
  
                case 2:
                  state = 3;
                  current = closure.var2_create_attribute_qname; ++pos;
                  return true;
  
                case 3:
                  state = 0;
                  // The constant is produced last, with state set to 0 so the next call ends the
                  // enumeration.
                  current = "STT3"; ++pos;
                  return true;
              }
            }
  
            return false;
          }
  
          public void Dispose()
          {
          }
        }
      }
      /// <summary>
      /// Three items: two nodes from the constructor, then "STT4".
      /// </summary>
      private class seq514_seq_ : System.Collections.IEnumerable
      {
        private Altova.Mapforce.IMFNode var1_create_attribute_qname;private Altova.Mapforce.IMFNode var2_create_attribute_qname;
        public seq514_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname)
        {
          this.var1_create_attribute_qname = var1_create_attribute_qname;this.var2_create_attribute_qname = var2_create_attribute_qname;
        }
        public System.Collections.IEnumerator GetEnumerator()
        {
          return new Enumerator(this);
        }
        private class Enumerator : Altova.Mapforce.IMFEnumerator
        {
          private object current;
          private int pos = 0;
          private seq514_seq_ closure;
          /// <summary>
          /// Initial state 1 means the first node is the first thing produced.
          /// </summary>
          private int state = 1;
          public Enumerator(seq514_seq_ closure)
          {
            this.closure = closure;
          }
          public void Reset() { state = 0; pos = 0; }
          public int Position { get { return pos; } }
          public object Current { get { return current; } }
          /// <summary>
          /// The same three-step walk as the other sequences, with "STT4" as the only difference in
          /// output.
          /// </summary>
          public bool MoveNext()
          {
            while (state != 0)
            {
              switch (state)
              {
                case 1:
                  state = 2;
                  current = closure.var1_create_attribute_qname; ++pos;
                  return true;
  
                case 2:
                  state = 3;
                  current = closure.var2_create_attribute_qname; ++pos;
                  return true;
  
                case 3:
                  state = 0;
                  // Final item. pos becomes 3.
                  current = "STT4"; ++pos;
                  return true;
              }
            }
  
            return false;
          }
  
          public void Dispose()
          {
          }
        }
      }
      /// <summary>
      /// Three items: two nodes from the constructor, then "SG1".
      /// </summary>
      private class seq515_seq_ : System.Collections.IEnumerable
      {
        private Altova.Mapforce.IMFNode var1_create_attribute_qname;private Altova.Mapforce.IMFNode var2_create_attribute_qname;
        public seq515_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname)
        {
          this.var1_create_attribute_qname = var1_create_attribute_qname;this.var2_create_attribute_qname = var2_create_attribute_qname;
        }
        public System.Collections.IEnumerator GetEnumerator()
        {
          return new Enumerator(this);
        }
        private class Enumerator : Altova.Mapforce.IMFEnumerator
        {
          /// <summary>
          /// Null until MoveNext first returns true.
          /// </summary>
          private object current;
          private int pos = 0;
          private seq515_seq_ closure;
          private int state = 1;
          public Enumerator(seq515_seq_ closure)
          {
            this.closure = closure;
          }
          public void Reset() { state = 0; pos = 0; }
          public int Position { get { return pos; } }
          public object Current { get { return current; } }
          /// <summary>
          /// Call 1 produces the first node, call 2 the second node, call 3 "SG1", and call 4
          /// returns false.
          /// </summary>
          public bool MoveNext()
          {
            while (state != 0)
            {
              switch (state)
              {
                case 1:
                  state = 2;
                  current = closure.var1_create_attribute_qname; ++pos;
                  return true;
  
                case 2:
                  state = 3;
                  current = closure.var2_create_attribute_qname; ++pos;
                  return true;
  
                case 3:
                  state = 0;
                  // Last true result of this enumeration.
                  current = "SG1"; ++pos;
                  return true;
              }
            }
  
            return false;
          }
  
          public void Dispose()
          {
          }
        }
      }
      /// <summary>
      /// Three items: two nodes from the constructor, then "SG2".
      /// </summary>
      private class seq516_seq_ : System.Collections.IEnumerable
      {
        private Altova.Mapforce.IMFNode var1_create_attribute_qname;private Altova.Mapforce.IMFNode var2_create_attribute_qname;
        public seq516_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname)
        {
          this.var1_create_attribute_qname = var1_create_attribute_qname;this.var2_create_attribute_qname = var2_create_attribute_qname;
        }
        public System.Collections.IEnumerator GetEnumerator()
        {
          return new Enumerator(this);
        }
        private class Enumerator : Altova.Mapforce.IMFEnumerator
        {
          private object current;
          private int pos = 0;
          private seq516_seq_ closure;
          private int state = 1;
          public Enumerator(seq516_seq_ closure)
          {
            this.closure = closure;
          }
          public void Reset() { state = 0; pos = 0; }
          public int Position { get { return pos; } }
          public object Current { get { return current; } }
          /// <summary>
          /// The state goes 1, 2, 3, 0, producing the two nodes and then "SG2". While state stays
          /// 0, each further call returns false.
          /// </summary>
          public bool MoveNext()
          {
            while (state != 0)
            {
              switch (state)
              {
                case 1:
                  state = 2;
                  current = closure.var1_create_attribute_qname; ++pos;
                  return true;
  
                case 2:
                  state = 3;
                  current = closure.var2_create_attribute_qname; ++pos;
                  return true;
  
                case 3:
                  state = 0;
                  // Third item. Position is 3 after this call.
                  current = "SG2"; ++pos;
                  return true;
              }
            }
  
            return false;
          }
  
          public void Dispose()
          {
          }
        }
      }
      /// <summary>
      /// Three items: two nodes from the constructor, then "SG3".
      /// </summary>
      private class seq517_seq_ : System.Collections.IEnumerable
      {
        private Altova.Mapforce.IMFNode var1_create_attribute_qname;private Altova.Mapforce.IMFNode var2_create_attribute_qname;
        public seq517_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname)
        {
          this.var1_create_attribute_qname = var1_create_attribute_qname;this.var2_create_attribute_qname = var2_create_attribute_qname;
        }
        public System.Collections.IEnumerator GetEnumerator()
        {
          return new Enumerator(this);
        }
        private class Enumerator : Altova.Mapforce.IMFEnumerator
        {
          private object current;
          private int pos = 0;
          private seq517_seq_ closure;
          private int state = 1;
          public Enumerator(seq517_seq_ closure)
          {
            this.closure = closure;
          }
          public void Reset() { state = 0; pos = 0; }
          public int Position { get { return pos; } }
          public object Current { get { return current; } }
          /// <summary>
          /// Three items per fresh enumerator, produced in constructor argument order and then
          /// "SG3".
          /// </summary>
          public bool MoveNext()
          {
            while (state != 0)
            {
              switch (state)
              {
                case 1:
                  state = 2;
                  current = closure.var1_create_attribute_qname; ++pos;
                  return true;
  
                case 2:
                  state = 3;
                  current = closure.var2_create_attribute_qname; ++pos;
                  return true;
  
                case 3:
                  state = 0;
                  // Closes the sequence. Current keeps this string afterward.
                  current = "SG3"; ++pos;
                  return true;
              }
            }
  
            return false;
          }
  
          public void Dispose()
          {
          }
        }
      }
      /// <summary>
      /// Three items: two nodes from the constructor, then "SG4".
      /// </summary>
      private class seq518_seq_ : System.Collections.IEnumerable
      {
        private Altova.Mapforce.IMFNode var1_create_attribute_qname;private Altova.Mapforce.IMFNode var2_create_attribute_qname;
        public seq518_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname)
        {
          this.var1_create_attribute_qname = var1_create_attribute_qname;this.var2_create_attribute_qname = var2_create_attribute_qname;
        }
        public System.Collections.IEnumerator GetEnumerator()
        {
          return new Enumerator(this);
        }
        private class Enumerator : Altova.Mapforce.IMFEnumerator
        {
          private object current;
          private int pos = 0;
          private seq518_seq_ closure;
          private int state = 1;
          public Enumerator(seq518_seq_ closure)
          {
            this.closure = closure;
          }
          public void Reset() { state = 0; pos = 0; }
          public int Position { get { return pos; } }
          public object Current { get { return current; } }
          /// <summary>
          /// Each call moves one step through states 1, 2 and 3, producing the first node, the
          /// second node and then "SG4".
          /// </summary>
          public bool MoveNext()
          {
            while (state != 0)
            {
              switch (state)
              {
                case 1:
                  state = 2;
                  current = closure.var1_create_attribute_qname; ++pos;
                  return true;
  
                case 2:
                  state = 3;
                  current = closure.var2_create_attribute_qname; ++pos;
                  return true;
  
                case 3:
                  state = 0;
                  // Final item. The next call returns false.
                  current = "SG4"; ++pos;
                  return true;
              }
            }
  
            return false;
          }
  
          public void Dispose()
          {
          }
        }
      }
      /// <summary>
      /// Three items: two nodes from the constructor, then "STT5".
      /// </summary>
      private class seq519_seq_ : System.Collections.IEnumerable
      {
        private Altova.Mapforce.IMFNode var1_create_attribute_qname;private Altova.Mapforce.IMFNode var2_create_attribute_qname;
        public seq519_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname)
        {
          this.var1_create_attribute_qname = var1_create_attribute_qname;this.var2_create_attribute_qname = var2_create_attribute_qname;
        }
        public System.Collections.IEnumerator GetEnumerator()
        {
          return new Enumerator(this);
        }
        private class Enumerator : Altova.Mapforce.IMFEnumerator
        {
          private object current;
          private int pos = 0;
          private seq519_seq_ closure;
          private int state = 1;
          public Enumerator(seq519_seq_ closure)
          {
            this.closure = closure;
          }
          public void Reset() { state = 0; pos = 0; }
          public int Position { get { return pos; } }
          public object Current { get { return current; } }
          /// <summary>
          /// Trace: Position 1 with the first node, Position 2 with the second node, Position 3
          /// with "STT5". Any further call returns false.
          /// </summary>
          public bool MoveNext()
          {
            while (state != 0)
            {
              switch (state)
              {
                case 1:
                  state = 2;
                  current = closure.var1_create_attribute_qname; ++pos;
                  return true;
  
                case 2:
                  state = 3;
                  current = closure.var2_create_attribute_qname; ++pos;
                  return true;
  
                case 3:
                  state = 0;
                  // Last item. state 0 ends the enumeration.
                  current = "STT5"; ++pos;
                  return true;
              }
            }
  
            return false;
          }
  
          public void Dispose()
          {
          }
        }
      }
      /// <summary>
      /// Three items: two nodes from the constructor, then "SG5".
      /// </summary>
      private class seq520_seq_ : System.Collections.IEnumerable
      {
        private Altova.Mapforce.IMFNode var1_create_attribute_qname;private Altova.Mapforce.IMFNode var2_create_attribute_qname;
        public seq520_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname)
        {
          this.var1_create_attribute_qname = var1_create_attribute_qname;this.var2_create_attribute_qname = var2_create_attribute_qname;
        }
        public System.Collections.IEnumerator GetEnumerator()
        {
          return new Enumerator(this);
        }
        private class Enumerator : Altova.Mapforce.IMFEnumerator
        {
          private object current;
          private int pos = 0;
          private seq520_seq_ closure;
          private int state = 1;
          public Enumerator(seq520_seq_ closure)
          {
            this.closure = closure;
          }
          public void Reset() { state = 0; pos = 0; }
          public int Position { get { return pos; } }
          public object Current { get { return current; } }
          /// <summary>
          /// The same three-step walk, with "SG5" as the constant third item.
          /// </summary>
          public bool MoveNext()
          {
            while (state != 0)
            {
              switch (state)
              {
                case 1:
                  state = 2;
                  current = closure.var1_create_attribute_qname; ++pos;
                  return true;
  
                case 2:
                  state = 3;
                  current = closure.var2_create_attribute_qname; ++pos;
                  return true;
  
                case 3:
                  state = 0;
                  // Final item. The call after this returns false and leaves Current as "SG5".
                  current = "SG5"; ++pos;
                  return true;
              }
            }
  
            return false;
          }
  
          public void Dispose()
          {
          }
        }
      }
      private partial class seq521_join : System.Collections.IEnumerable
      {
        /// <summary>
        /// Stored as a non-generic IEnumerable, so its items are typed as object when enumerated.
        /// </summary>
        private System.Collections.IEnumerable var1_filter_elements_qname;
        /// <summary>
        /// QName value kept as a field of the join alongside the node fields.
        /// </summary>
        private Altova.Types.QName var3_create_qname;
        /// <summary>
        /// IMFNode field, the same type the seq classes above take as constructor arguments.
        /// </summary>
        private Altova.Mapforce.IMFNode var4_create_attribute_qname;
        /// <summary>
        /// Second QName value, kept separately from the one above.
        /// </summary>
        private Altova.Types.QName var5_create_qname;
        /// <summary>
        /// Start of a long run of IMFNode fields with odd-numbered names, all of the same node
        /// type.
        /// </summary>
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
        private Altova.Mapforce.IMFNode var29_create_attribute_qname;
        private Altova.Mapforce.IMFNode var31_create_attribute_qname;
        private Altova.Mapforce.IMFNode var33_create_attribute_qname;
        private Altova.Mapforce.IMFNode var35_create_attribute_qname;
        private Altova.Mapforce.IMFNode var37_create_attribute_qname;
        private Altova.Mapforce.IMFNode var39_create_attribute_qname;
        private Altova.Mapforce.IMFNode var41_create_attribute_qname;
        private Altova.Mapforce.IMFNode var43_create_attribute_qname;
        private Altova.Mapforce.IMFNode var45_create_attribute_qname;
        private Altova.Mapforce.IMFNode var47_create_attribute_qname;
        private Altova.Mapforce.IMFNode var49_create_attribute_qname;
        private Altova.Mapforce.IMFNode var51_create_attribute_qname;
        private Altova.Mapforce.IMFNode var53_create_attribute_qname;
        private Altova.Mapforce.IMFNode var55_create_attribute_qname;
        private Altova.Mapforce.IMFNode var57_create_attribute_qname;
        private Altova.Mapforce.IMFNode var59_create_attribute_qname;
        private Altova.Mapforce.IMFNode var61_create_attribute_qname;
        private Altova.Mapforce.IMFNode var63_create_attribute_qname;
      }
    }
}
