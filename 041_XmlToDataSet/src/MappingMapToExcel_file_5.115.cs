/*
 * Builds a set of nested sequence classes, each an IEnumerable whose enumerator yields a fixed run
 * of values in a set order. Every MoveNext shown yields three items: first the closure's
 * var1_create_attribute_qname node, then its var2_create_attribute_qname node, then a string
 * literal that differs from class to class. Each GetEnumerator call creates a new Enumerator that
 * keeps a reference to its sequence as closure and reads the two nodes through it when each item
 * is produced. A small state machine drives the enumerator: states 1, 2 and 3 each emit one item
 * and move on, and state 0 or any other value ends the run. Position counts how many items have
 * been produced so far.
 */
using System;
using System.Collections;
using System.Xml.Xsl;
using System.Xml.XPath;
using System.Xml.Schema;
using Altova.Mapforce;

namespace XmlToDataSet
{
  public partial class MappingMapToExcel_file_5 : Altova.TraceProvider
  {
    // start seq1230-seq
    private partial class seq1230_seq_ : IEnumerable
    {
      // IEnumerable interface methods

      public IEnumerator GetEnumerator()
      {
        // A new Enumerator is created on every call, so separate foreach loops over the same
        // sequence object each start at the first item and do not share progress.
        return new Enumerator(this);
      }

      // Enumerator class
      private class Enumerator : IMFEnumerator
      {
        /// <summary>
        /// Holds the last value produced by MoveNext. It is null before the first successful call,
        /// and it still holds the literal after the run ends because the default branch leaves it
        /// unchanged.
        /// </summary>
        private object current;
        /// <summary>
        /// Counts the items produced so far. It is 0 before the first call, then 1, 2 and 3 after
        /// each successful call. It stays at 3 once MoveNext starts returning false.
        /// </summary>
        private int pos = 0;
        /// <summary>
        /// Refers back to the owning sequence. The node fields are read through it at the moment
        /// each item is produced, not copied when the enumerator is built.
        /// </summary>
        private seq1230_seq_ closure;
        /// <summary>
        /// Selects the next step: 1 yields the first node, 2 the second node, 3 the literal. The
        /// value 0, or any value other than 1 to 3, means the run has ended.
        /// </summary>
        private int state = 1;
        public Enumerator(seq1230_seq_ closure) { this.closure = closure; }

        // IMFEnumerator interface methods
        public void Reset() { state = 0; pos = 0; }
        /// <summary>
        /// While items are being produced, this equals the 1-based index of the item in Current.
        /// </summary>
        public int Position { get { return pos; } }

        // IEnumerator interface methods
        public object Current { get { return current; } }
        /// <summary>
        /// Runs one step per call by switching on state. Example: with nodes a and b, the first
        /// three calls return true with Current set to a, then b, then "HPLS1", and Position set to
        /// 1, 2 and 3. Every later call returns false.
        /// </summary>
        public bool MoveNext()
        {
          // Every branch of the switch returns, so this loop body runs at most once per call.
          for (; ; )
          {
            switch (state)
            {
              case 1:
              {
                  // State is advanced before returning, so the next call goes on to the second
                  // node.
                  state = 2;
                  // Because the node is read through closure at this point, Current gets whatever
                  // the sequence holds when this step runs.
                  current = (closure.var1_create_attribute_qname);
                  pos++;
                  return true;
              }
              case 2:
              {
                  state = 3;
                  current = (closure.var2_create_attribute_qname);
                  pos++;
                  return true;
              }
              case 3:
              {
                  // State 0 sends the next call to the default branch, so the run ends after
                  // exactly three items.
                  state = 0;
                  // The third item is a string, not an IMFNode, so code that reads Current must
                  // handle both kinds of object.
                  current = ("HPLS1");
                  pos++;
                  return true;
              }
              default:
              {
                // Reached from state 0 or from any unexpected value. It returns false and leaves
                // current and pos unchanged.
                return false;
              }
            }
          }
        }

        // IDisposable interface methods
        public void Dispose() { }
      }
    }
    // end of seq1230-seq

    // start seq1231-seq
    private class seq1231_seq_ : IEnumerable
    {
      /// <summary>
      /// First node yielded by each enumeration. Only the constructor assigns it.
      /// </summary>
      private IMFNode var1_create_attribute_qname;
      /// <summary>
      /// Second node, yielded between the first node and the literal.
      /// </summary>
      private IMFNode var2_create_attribute_qname;
      /// <summary>
      /// Stores both nodes as given. Nothing here checks for null, so a null argument is yielded as
      /// a null item in its position.
      /// </summary>
      public seq1231_seq_(
        IMFNode var1_create_attribute_qname,
        IMFNode var2_create_attribute_qname)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
      }

      // IEnumerable interface methods

      public IEnumerator GetEnumerator()
      {
        // Each call returns an independent enumerator positioned before the first item, so
        // repeated loops yield the same three items again.
        return new Enumerator(this);
      }

      // Enumerator class
      private class Enumerator : IMFEnumerator
      {
        /// <summary>
        /// Last produced item. It is null until the first successful MoveNext.
        /// </summary>
        private object current;
        private int pos = 0;
        /// <summary>
        /// Reference to the sequence, used to read the node fields when steps 1 and 2 run.
        /// </summary>
        private seq1231_seq_ closure;
        /// <summary>
        /// Starts at 1, so the first MoveNext yields the first node.
        /// </summary>
        private int state = 1;
        public Enumerator(seq1231_seq_ closure) { this.closure = closure; }

        // IMFEnumerator interface methods
        public void Reset() { state = 0; pos = 0; }
        public int Position { get { return pos; } }

        // IEnumerator interface methods
        public object Current { get { return current; } }
        /// <summary>
        /// Trace: with nodes x and y, the first three calls give x, y and "BP1", with Position 1, 2
        /// and 3. The fourth call and all later calls return false.
        /// </summary>
        public bool MoveNext()
        {
          for (; ; )
          {
            switch (state)
            {
              case 1:
              {
                  // Moving to state 2 before returning makes the next call continue with the
                  // second node.
                  state = 2;
                  current = (closure.var1_create_attribute_qname);
                  pos++;
                  return true;
              }
              case 2:
              {
                  // Moving to state 3 makes the literal the next item.
                  state = 3;
                  current = (closure.var2_create_attribute_qname);
                  pos++;
                  return true;
              }
              case 3:
              {
                  // After this step the enumerator stays in state 0 and yields nothing more.
                  state = 0;
                  current = ("BP1");
                  pos++;
                  return true;
              }
              default:
              {
                // Ends the run without changing Current, so Current still returns "BP1"
                // afterwards.
                return false;
              }
            }
          }
        }

        // IDisposable interface methods
        public void Dispose() { }
      }
    }
    // end of seq1231-seq

    // start seq1232-seq
    private class seq1232_seq_ : IEnumerable
    {
      /// <summary>
      /// First node of the three-item run. It is set once, in the constructor.
      /// </summary>
      private IMFNode var1_create_attribute_qname;
      /// <summary>
      /// Second node of the run. It is read only by state 2 of the enumerator.
      /// </summary>
      private IMFNode var2_create_attribute_qname;
      /// <summary>
      /// Keeps the two node references. No validation is done, so whatever is passed in comes out
      /// unchanged during enumeration.
      /// </summary>
      public seq1232_seq_(
        IMFNode var1_create_attribute_qname,
        IMFNode var2_create_attribute_qname)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
      }

      // IEnumerable interface methods

      public IEnumerator GetEnumerator()
      {
        // Each enumeration gets its own state and counter, so abandoning one loop partway does not
        // affect another.
        return new Enumerator(this);
      }

      // Enumerator class
      private class Enumerator : IMFEnumerator
      {
        private object current;
        /// <summary>
        /// Counts items produced: 1, 2, 3 after each successful call, and unchanged once the run is
        /// over.
        /// </summary>
        private int pos = 0;
        private seq1232_seq_ closure;
        /// <summary>
        /// The initial value 1 makes the first item the first node, not the literal.
        /// </summary>
        private int state = 1;
        public Enumerator(seq1232_seq_ closure) { this.closure = closure; }

        // IMFEnumerator interface methods
        public void Reset() { state = 0; pos = 0; }
        public int Position { get { return pos; } }

        // IEnumerator interface methods
        public object Current { get { return current; } }
        /// <summary>
        /// One item per call: first node, second node, then "BS1". After that the result is false.
        /// Position reaches 3 and stays there.
        /// </summary>
        public bool MoveNext()
        {
          for (; ; )
          {
            switch (state)
            {
              case 1:
              {
                  state = 2;
                  // Read from closure at call time, so the enumerator never holds its own copy of
                  // the node reference.
                  current = (closure.var1_create_attribute_qname);
                  pos++;
                  return true;
              }
              case 2:
              {
                  state = 3;
                  current = (closure.var2_create_attribute_qname);
                  pos++;
                  return true;
              }
              case 3:
              {
                  // Moves to state 0, which the switch treats as the end of the run.
                  state = 0;
                  current = ("BS1");
                  pos++;
                  return true;
              }
              default:
              {
                // Any state outside 1 to 3 lands here, so the run cannot restart once it has
                // ended.
                return false;
              }
            }
          }
        }

        // IDisposable interface methods
        public void Dispose() { }
      }
    }
    // end of seq1232-seq

    // start seq1233-seq
    private class seq1233_seq_ : IEnumerable
    {
      /// <summary>
      /// First value produced by the enumerator. It is assigned only in the constructor.
      /// </summary>
      private IMFNode var1_create_attribute_qname;
      /// <summary>
      /// Second value produced, yielded just before the literal.
      /// </summary>
      private IMFNode var2_create_attribute_qname;
      /// <summary>
      /// Both arguments are stored as given and are not checked for null.
      /// </summary>
      public seq1233_seq_(
        IMFNode var1_create_attribute_qname,
        IMFNode var2_create_attribute_qname)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
      }

      // IEnumerable interface methods

      public IEnumerator GetEnumerator()
      {
        // Returns a fresh enumerator on every call, so enumerating this sequence again gives the
        // same order from the start.
        return new Enumerator(this);
      }

      // Enumerator class
      private class Enumerator : IMFEnumerator
      {
        /// <summary>
        /// Stays null until MoveNext first succeeds. After the run ends it keeps the literal "SF1".
        /// </summary>
        private object current;
        private int pos = 0;
        /// <summary>
        /// Link to the owning sequence, from which the two node fields are read.
        /// </summary>
        private seq1233_seq_ closure;
        /// <summary>
        /// A value of 1 means no item has been produced yet. Only the values 1, 2 and 3 yield
        /// items.
        /// </summary>
        private int state = 1;
        public Enumerator(seq1233_seq_ closure) { this.closure = closure; }

        // IMFEnumerator interface methods
        public void Reset() { state = 0; pos = 0; }
        public int Position { get { return pos; } }

        // IEnumerator interface methods
        public object Current { get { return current; } }
        /// <summary>
        /// Three successful calls produce the first node, the second node and "SF1". A fourth call
        /// returns false.
        /// </summary>
        public bool MoveNext()
        {
          for (; ; )
          {
            switch (state)
            {
              case 1:
              {
                  state = 2;
                  // Position becomes 1 after this step, matching the first item.
                  current = (closure.var1_create_attribute_qname);
                  pos++;
                  return true;
              }
              case 2:
              {
                  state = 3;
                  current = (closure.var2_create_attribute_qname);
                  pos++;
                  return true;
              }
              case 3:
              {
                  // Dropping to state 0 means the next call takes the default branch.
                  state = 0;
                  current = ("SF1");
                  pos++;
                  return true;
              }
              default:
              {
                // Terminal branch: returns false and leaves pos at 3.
                return false;
              }
            }
          }
        }

        // IDisposable interface methods
        public void Dispose() { }
      }
    }
    // end of seq1233-seq

    // start seq1234-seq
    private class seq1234_seq_ : IEnumerable
    {
      /// <summary>
      /// First node the enumerator yields. Only the constructor assigns it.
      /// </summary>
      private IMFNode var1_create_attribute_qname;
      /// <summary>
      /// Second node the enumerator yields.
      /// </summary>
      private IMFNode var2_create_attribute_qname;
      /// <summary>
      /// Captures the two nodes for later enumeration. Null values are kept and yielded as they
      /// are.
      /// </summary>
      public seq1234_seq_(
        IMFNode var1_create_attribute_qname,
        IMFNode var2_create_attribute_qname)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
      }

      // IEnumerable interface methods

      public IEnumerator GetEnumerator()
      {
        // Each call hands back a separate enumerator, so nested or repeated loops over this object
        // do not interfere.
        return new Enumerator(this);
      }

      // Enumerator class
      private class Enumerator : IMFEnumerator
      {
        private object current;
        private int pos = 0;
        private seq1234_seq_ closure;
        /// <summary>
        /// Step selector: states 1 and 2 emit nodes, state 3 emits "ST1", and other values end the
        /// run.
        /// </summary>
        private int state = 1;
        public Enumerator(seq1234_seq_ closure) { this.closure = closure; }

        // IMFEnumerator interface methods
        public void Reset() { state = 0; pos = 0; }
        public int Position { get { return pos; } }

        // IEnumerator interface methods
        public object Current { get { return current; } }
        /// <summary>
        /// Example trace: nodes p and q give Current p, then q, then "ST1" over three true results,
        /// with Position 1, 2 and 3. The next call returns false.
        /// </summary>
        public bool MoveNext()
        {
          for (; ; )
          {
            switch (state)
            {
              case 1:
              {
                  state = 2;
                  current = (closure.var1_create_attribute_qname);
                  pos++;
                  return true;
              }
              case 2:
              {
                  state = 3;
                  current = (closure.var2_create_attribute_qname);
                  pos++;
                  return true;
              }
              case 3:
              {
                  // After the literal, the state moves to 0, so the run has exactly three items.
                  state = 0;
                  current = ("ST1");
                  pos++;
                  return true;
              }
              default:
              {
                // Returns false on every call once the run is over.
                return false;
              }
            }
          }
        }

        // IDisposable interface methods
        public void Dispose() { }
      }
    }
    // end of seq1234-seq

    // start seq1235-seq
    private class seq1235_seq_ : IEnumerable
    {
      /// <summary>
      /// Node yielded first by this sequence. It is set once, in the constructor.
      /// </summary>
      private IMFNode var1_create_attribute_qname;
      /// <summary>
      /// Node yielded second, before "LT1".
      /// </summary>
      private IMFNode var2_create_attribute_qname;
      /// <summary>
      /// Stores the arguments without checks. What is passed here is exactly what enumeration
      /// yields in steps 1 and 2.
      /// </summary>
      public seq1235_seq_(
        IMFNode var1_create_attribute_qname,
        IMFNode var2_create_attribute_qname)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
      }

      // IEnumerable interface methods

      public IEnumerator GetEnumerator()
      {
        // Builds a new enumerator each time, so every enumeration yields its own run of three
        // items from the start.
        return new Enumerator(this);
      }

      // Enumerator class
      private class Enumerator : IMFEnumerator
      {
        /// <summary>
        /// Holds the current item. Reading it before the first MoveNext gives null.
        /// </summary>
        private object current;
        /// <summary>
        /// Incremented once per successful step, so after "LT1" it equals 3.
        /// </summary>
        private int pos = 0;
        private seq1235_seq_ closure;
        private int state = 1;
        public Enumerator(seq1235_seq_ closure) { this.closure = closure; }

        // IMFEnumerator interface methods
        public void Reset() { state = 0; pos = 0; }
        public int Position { get { return pos; } }

        // IEnumerator interface methods
        public object Current { get { return current; } }
        /// <summary>
        /// Produces the first node, the second node and then "LT1". After the third true result it
        /// returns false.
        /// </summary>
        public bool MoveNext()
        {
          for (; ; )
          {
            switch (state)
            {
              case 1:
              {
                  state = 2;
                  current = (closure.var1_create_attribute_qname);
                  pos++;
                  return true;
              }
              case 2:
              {
                  state = 3;
                  current = (closure.var2_create_attribute_qname);
                  pos++;
                  return true;
              }
              case 3:
              {
                  // State 0 marks the end. The next MoveNext goes to the default branch.
                  state = 0;
                  current = ("LT1");
                  pos++;
                  return true;
              }
              default:
              {
                // No item is produced here, and pos stays at the count of items already yielded.
                return false;
              }
            }
          }
        }

        // IDisposable interface methods
        public void Dispose() { }
      }
    }
    // end of seq1235-seq

    // start seq1236-seq
    private class seq1236_seq_ : IEnumerable
    {
      /// <summary>
      /// First node of the run. It is assigned only by the constructor.
      /// </summary>
      private IMFNode var1_create_attribute_qname;
      /// <summary>
      /// Second node of the run.
      /// </summary>
      private IMFNode var2_create_attribute_qname;
      /// <summary>
      /// Keeps both nodes as given. A null argument shows up as a null Current in its step.
      /// </summary>
      public seq1236_seq_(
        IMFNode var1_create_attribute_qname,
        IMFNode var2_create_attribute_qname)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
      }

      // IEnumerable interface methods

      public IEnumerator GetEnumerator()
      {
        // A separate enumerator per call means two loops over this sequence each see all three
        // items.
        return new Enumerator(this);
      }

      // Enumerator class
      private class Enumerator : IMFEnumerator
      {
        private object current;
        private int pos = 0;
        private seq1236_seq_ closure;
        /// <summary>
        /// Starting at 1 makes the nodes come before the literal "RACE1".
        /// </summary>
        private int state = 1;
        public Enumerator(seq1236_seq_ closure) { this.closure = closure; }

        // IMFEnumerator interface methods
        public void Reset() { state = 0; pos = 0; }
        public int Position { get { return pos; } }

        // IEnumerator interface methods
        public object Current { get { return current; } }
        /// <summary>
        /// Three true results in order (first node, second node, "RACE1"), then false. Position
        /// counts 1, 2, 3.
        /// </summary>
        public bool MoveNext()
        {
          for (; ; )
          {
            switch (state)
            {
              case 1:
              {
                  state = 2;
                  current = (closure.var1_create_attribute_qname);
                  pos++;
                  return true;
              }
              case 2:
              {
                  state = 3;
                  current = (closure.var2_create_attribute_qname);
                  pos++;
                  return true;
              }
              case 3:
              {
                  // Sets the end state so that the literal is the last item.
                  state = 0;
                  current = ("RACE1");
                  pos++;
                  return true;
              }
              default:
              {
                // The end state and any unexpected state both finish the run here.
                return false;
              }
            }
          }
        }

        // IDisposable interface methods
        public void Dispose() { }
      }
    }
    // end of seq1236-seq

    // start seq1237-seq
    private class seq1237_seq_ : IEnumerable
    {
      /// <summary>
      /// First node yielded. Only the constructor writes it.
      /// </summary>
      private IMFNode var1_create_attribute_qname;
      /// <summary>
      /// Second node yielded.
      /// </summary>
      private IMFNode var2_create_attribute_qname;
      /// <summary>
      /// Stores the two nodes for the enumerators created later. No null check is made.
      /// </summary>
      public seq1237_seq_(
        IMFNode var1_create_attribute_qname,
        IMFNode var2_create_attribute_qname)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
      }

      // IEnumerable interface methods

      public IEnumerator GetEnumerator()
      {
        // Each call starts a new run at state 1 with Position 0.
        return new Enumerator(this);
      }

      // Enumerator class
      private class Enumerator : IMFEnumerator
      {
        /// <summary>
        /// Keeps the most recent item. After the run ends it still returns "HPLSTOT".
        /// </summary>
        private object current;
        private int pos = 0;
        private seq1237_seq_ closure;
        private int state = 1;
        public Enumerator(seq1237_seq_ closure) { this.closure = closure; }

        // IMFEnumerator interface methods
        public void Reset() { state = 0; pos = 0; }
        /// <summary>
        /// Position matches the number of successful MoveNext calls, up to a maximum of 3.
        /// </summary>
        public int Position { get { return pos; } }

        // IEnumerator interface methods
        public object Current { get { return current; } }
        /// <summary>
        /// Yields the first node, the second node and "HPLSTOT", one per call, then returns false.
        /// </summary>
        public bool MoveNext()
        {
          for (; ; )
          {
            switch (state)
            {
              case 1:
              {
                  state = 2;
                  current = (closure.var1_create_attribute_qname);
                  pos++;
                  return true;
              }
              case 2:
              {
                  state = 3;
                  current = (closure.var2_create_attribute_qname);
                  pos++;
                  return true;
              }
              case 3:
              {
                  // State 0 stops the sequence after this third item.
                  state = 0;
                  current = ("HPLSTOT");
                  pos++;
                  return true;
              }
              default:
              {
                // Leaves current unchanged, so reading Current after the end still gives
                // "HPLSTOT".
                return false;
              }
            }
          }
        }

        // IDisposable interface methods
        public void Dispose() { }
      }
    }
    // end of seq1237-seq

    // start seq1238-seq
    private class seq1238_seq_ : IEnumerable
    {
      /// <summary>
      /// First node of the run. It is set in the constructor.
      /// </summary>
      private IMFNode var1_create_attribute_qname;
      /// <summary>
      /// Second node of the run.
      /// </summary>
      private IMFNode var2_create_attribute_qname;
      /// <summary>
      /// Saves both arguments as they are. Enumeration later returns them in the order given.
      /// </summary>
      public seq1238_seq_(
        IMFNode var1_create_attribute_qname,
        IMFNode var2_create_attribute_qname)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
      }

      // IEnumerable interface methods

      public IEnumerator GetEnumerator()
      {
        // Every call creates its own enumerator, so partial iteration in one loop does not shift
        // another.
        return new Enumerator(this);
      }

      // Enumerator class
      private class Enumerator : IMFEnumerator
      {
        private object current;
        private int pos = 0;
        private seq1238_seq_ closure;
        /// <summary>
        /// Initial step 1 selects the first node.
        /// </summary>
        private int state = 1;
        public Enumerator(seq1238_seq_ closure) { this.closure = closure; }

        // IMFEnumerator interface methods
        public void Reset() { state = 0; pos = 0; }
        public int Position { get { return pos; } }

        // IEnumerator interface methods
        public object Current { get { return current; } }
        /// <summary>
        /// Trace with nodes m and n: m at Position 1, n at Position 2, "HPLSA" at Position 3. Then
        /// false.
        /// </summary>
        public bool MoveNext()
        {
          for (; ; )
          {
            switch (state)
            {
              case 1:
              {
                  state = 2;
                  current = (closure.var1_create_attribute_qname);
                  pos++;
                  return true;
              }
              case 2:
              {
                  state = 3;
                  current = (closure.var2_create_attribute_qname);
                  pos++;
                  return true;
              }
              case 3:
              {
                  // Moving to state 0 here keeps the run at three items.
                  state = 0;
                  current = ("HPLSA");
                  pos++;
                  return true;
              }
              default:
              {
                // Reached once all three items have been produced, or if state holds any value
                // other than 1 to 3.
                return false;
              }
            }
          }
        }

        // IDisposable interface methods
        public void Dispose() { }
      }
    }
    // end of seq1238-seq

    // start seq1239-seq
    private class seq1239_seq_ : IEnumerable
    {
      /// <summary>
      /// Node returned by the first MoveNext. Only the constructor assigns it.
      /// </summary>
      private IMFNode var1_create_attribute_qname;
      /// <summary>
      /// Node returned by the second MoveNext.
      /// </summary>
      private IMFNode var2_create_attribute_qname;
      /// <summary>
      /// Stores the pair without validation. Nulls pass through to Current unchanged.
      /// </summary>
      public seq1239_seq_(
        IMFNode var1_create_attribute_qname,
        IMFNode var2_create_attribute_qname)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
      }

      // IEnumerable interface methods

      public IEnumerator GetEnumerator()
      {
        // Returns a new enumerator on each call, so the same three items come out on every
        // enumeration.
        return new Enumerator(this);
      }

      // Enumerator class
      private class Enumerator : IMFEnumerator
      {
        /// <summary>
        /// Current item. It is null until the first step runs.
        /// </summary>
        private object current;
        private int pos = 0;
        private seq1239_seq_ closure;
        private int state = 1;
        public Enumerator(seq1239_seq_ closure) { this.closure = closure; }

        // IMFEnumerator interface methods
        public void Reset() { state = 0; pos = 0; }
        public int Position { get { return pos; } }

        // IEnumerator interface methods
        public object Current { get { return current; } }
        /// <summary>
        /// One step per call: first node, second node, "HPLSCU", then false from then on.
        /// </summary>
        public bool MoveNext()
        {
          for (; ; )
          {
            switch (state)
            {
              case 1:
              {
                  state = 2;
                  current = (closure.var1_create_attribute_qname);
                  pos++;
                  return true;
              }
              case 2:
              {
                  state = 3;
                  current = (closure.var2_create_attribute_qname);
                  pos++;
                  return true;
              }
              case 3:
              {
                  // After this the state is 0 and no further items are produced.
                  state = 0;
                  current = ("HPLSCU");
                  pos++;
                  return true;
              }
              default:
              {
                // Ends the run and leaves both current and pos unchanged.
                return false;
              }
            }
          }
        }

        // IDisposable interface methods
        public void Dispose() { }
      }
    }
    // end of seq1239-seq

    // start seq1240-seq
    private class seq1240_seq_ : IEnumerable
    {
      /// <summary>
      /// First node in the run. It is written only here in the constructor.
      /// </summary>
      private IMFNode var1_create_attribute_qname;
      /// <summary>
      /// Second node in the run.
      /// </summary>
      private IMFNode var2_create_attribute_qname;
      /// <summary>
      /// Captures both nodes. Enumeration reads them later through the closure reference.
      /// </summary>
      public seq1240_seq_(
        IMFNode var1_create_attribute_qname,
        IMFNode var2_create_attribute_qname)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
      }

      // IEnumerable interface methods

      public IEnumerator GetEnumerator()
      {
        // Each caller gets an independent enumerator starting before the first item.
        return new Enumerator(this);
      }

      // Enumerator class
      private class Enumerator : IMFEnumerator
      {
        private object current;
        private int pos = 0;
        private seq1240_seq_ closure;
        /// <summary>
        /// 1 means the first node comes next. Values outside 1 to 3 end the run.
        /// </summary>
        private int state = 1;
        public Enumerator(seq1240_seq_ closure) { this.closure = closure; }

        // IMFEnumerator interface methods
        public void Reset() { state = 0; pos = 0; }
        public int Position { get { return pos; } }

        // IEnumerator interface methods
        public object Current { get { return current; } }
        /// <summary>
        /// Produces the first node, the second node and "HPLSCF", with Position 1, 2 and 3. The
        /// fourth call returns false.
        /// </summary>
        public bool MoveNext()
        {
          for (; ; )
          {
            switch (state)
            {
              case 1:
              {
                  state = 2;
                  current = (closure.var1_create_attribute_qname);
                  pos++;
                  return true;
              }
              case 2:
              {
                  state = 3;
                  current = (closure.var2_create_attribute_qname);
                  pos++;
                  return true;
              }
              case 3:
              {
                  // Ends the cycle: state 0 is handled by the default branch.
                  state = 0;
                  current = ("HPLSCF");
                  pos++;
                  return true;
              }
              default:
              {
                // Returns false on every call after the literal has been produced.
                return false;
              }
            }
          }
        }

        // IDisposable interface methods
        public void Dispose() { }
      }
    }
    // end of seq1240-seq

    // start seq1241-seq
    private class seq1241_seq_ : IEnumerable
    {
      /// <summary>
      /// First yielded node. Only the constructor assigns it.
      /// </summary>
      private IMFNode var1_create_attribute_qname;
      /// <summary>
      /// Second yielded node.
      /// </summary>
      private IMFNode var2_create_attribute_qname;
      /// <summary>
      /// Stores the two nodes as passed. They are not checked or converted.
      /// </summary>
      public seq1241_seq_(
        IMFNode var1_create_attribute_qname,
        IMFNode var2_create_attribute_qname)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
      }

      // IEnumerable interface methods

      public IEnumerator GetEnumerator()
      {
        // A fresh enumerator per call keeps each traversal's state separate.
        return new Enumerator(this);
      }

      // Enumerator class
      private class Enumerator : IMFEnumerator
      {
        private object current;
        /// <summary>
        /// Equals the number of items produced so far. It ends at 3 after "BPLSTOT".
        /// </summary>
        private int pos = 0;
        private seq1241_seq_ closure;
        private int state = 1;
        public Enumerator(seq1241_seq_ closure) { this.closure = closure; }

        // IMFEnumerator interface methods
        public void Reset() { state = 0; pos = 0; }
        public int Position { get { return pos; } }

        // IEnumerator interface methods
        public object Current { get { return current; } }
        /// <summary>
        /// First node, second node, then "BPLSTOT". The fourth and later calls return false.
        /// </summary>
        public bool MoveNext()
        {
          for (; ; )
          {
            switch (state)
            {
              case 1:
              {
                  state = 2;
                  current = (closure.var1_create_attribute_qname);
                  pos++;
                  return true;
              }
              case 2:
              {
                  state = 3;
                  current = (closure.var2_create_attribute_qname);
                  pos++;
                  return true;
              }
              case 3:
              {
                  // Setting state 0 means the literal is the final item.
                  state = 0;
                  current = ("BPLSTOT");
                  pos++;
                  return true;
              }
              default:
              {
                // Terminal branch, which changes nothing.
                return false;
              }
            }
          }
        }

        // IDisposable interface methods
        public void Dispose() { }
      }
    }
    // end of seq1241-seq

    // start seq1242-seq
    private class seq1242_seq_ : IEnumerable
    {
      /// <summary>
      /// First node in this sequence's run. It is set in the constructor.
      /// </summary>
      private IMFNode var1_create_attribute_qname;
      /// <summary>
      /// Second node in the run.
      /// </summary>
      private IMFNode var2_create_attribute_qname;
      /// <summary>
      /// Saves the arguments. A null is yielded as a null item at the matching step.
      /// </summary>
      public seq1242_seq_(
        IMFNode var1_create_attribute_qname,
        IMFNode var2_create_attribute_qname)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
      }

      // IEnumerable interface methods

      public IEnumerator GetEnumerator()
      {
        // Returns a new enumerator each time, so repeated loops give the same three items in the
        // same order.
        return new Enumerator(this);
      }

      // Enumerator class
      private class Enumerator : IMFEnumerator
      {
        private object current;
        private int pos = 0;
        private seq1242_seq_ closure;
        /// <summary>
        /// Step 1 first, so the nodes come before "BPLSA".
        /// </summary>
        private int state = 1;
        public Enumerator(seq1242_seq_ closure) { this.closure = closure; }

        // IMFEnumerator interface methods
        public void Reset() { state = 0; pos = 0; }
        public int Position { get { return pos; } }

        // IEnumerator interface methods
        public object Current { get { return current; } }
        /// <summary>
        /// Three true results (first node, second node, "BPLSA") followed by false. Position
        /// reaches 3.
        /// </summary>
        public bool MoveNext()
        {
          for (; ; )
          {
            switch (state)
            {
              case 1:
              {
                  state = 2;
                  current = (closure.var1_create_attribute_qname);
                  pos++;
                  return true;
              }
              case 2:
              {
                  state = 3;
                  current = (closure.var2_create_attribute_qname);
                  pos++;
                  return true;
              }
              case 3:
              {
                  // State 0 causes the next call to fall through to the default branch.
                  state = 0;
                  current = ("BPLSA");
                  pos++;
                  return true;
              }
              default:
              {
                // Returns false without changing Current, which keeps "BPLSA".
                return false;
              }
            }
          }
        }

        // IDisposable interface methods
        public void Dispose() { }
      }
    }
    // end of seq1242-seq

    // start seq1243-seq
    private class seq1243_seq_ : IEnumerable
    {
      /// <summary>
      /// First node produced. Only the constructor assigns it.
      /// </summary>
      private IMFNode var1_create_attribute_qname;
      /// <summary>
      /// Second node produced.
      /// </summary>
      private IMFNode var2_create_attribute_qname;
      /// <summary>
      /// Stores the node pair without checks for later enumeration.
      /// </summary>
      public seq1243_seq_(
        IMFNode var1_create_attribute_qname,
        IMFNode var2_create_attribute_qname)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
      }

      // IEnumerable interface methods

      public IEnumerator GetEnumerator()
      {
        // Each call gives a separate enumerator with its own state and count.
        return new Enumerator(this);
      }

      // Enumerator class
      private class Enumerator : IMFEnumerator
      {
        /// <summary>
        /// Last item produced. It is null before the first successful step.
        /// </summary>
        private object current;
        private int pos = 0;
        private seq1243_seq_ closure;
        private int state = 1;
        public Enumerator(seq1243_seq_ closure) { this.closure = closure; }

        // IMFEnumerator interface methods
        public void Reset() { state = 0; pos = 0; }
        public int Position { get { return pos; } }

        // IEnumerator interface methods
        public object Current { get { return current; } }
        /// <summary>
        /// One step per call yields the first node, the second node and "BPLSCU", after which the
        /// result is false.
        /// </summary>
        public bool MoveNext()
        {
          for (; ; )
          {
            switch (state)
            {
              case 1:
              {
                  state = 2;
                  current = (closure.var1_create_attribute_qname);
                  pos++;
                  return true;
              }
              case 2:
              {
                  state = 3;
                  current = (closure.var2_create_attribute_qname);
                  pos++;
                  return true;
              }
              case 3:
              {
                  // After the literal, state 0 ends the run.
                  state = 0;
                  current = ("BPLSCU");
                  pos++;
                  return true;
              }
              default:
              {
                // Any call after the end arrives here and returns false.
                return false;
              }
            }
          }
        }

        // IDisposable interface methods
        public void Dispose() { }
      }
    }
    // end of seq1243-seq

    // start seq1244-seq
    private class seq1244_seq_ : IEnumerable
    {
      /// <summary>
      /// First node of the run. It is assigned only in the constructor.
      /// </summary>
      private IMFNode var1_create_attribute_qname;
      /// <summary>
      /// Second node of the run.
      /// </summary>
      private IMFNode var2_create_attribute_qname;
      /// <summary>
      /// Keeps both references exactly as passed, including nulls.
      /// </summary>
      public seq1244_seq_(
        IMFNode var1_create_attribute_qname,
        IMFNode var2_create_attribute_qname)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
      }

      // IEnumerable interface methods

      public IEnumerator GetEnumerator()
      {
        // A new enumerator per call, starting at state 1 with Position 0.
        return new Enumerator(this);
      }

      // Enumerator class
      private class Enumerator : IMFEnumerator
      {
        private object current;
        private int pos = 0;
        private seq1244_seq_ closure;
        /// <summary>
        /// The values 1, 2 and 3 each yield one item. Any other value means the run has ended.
        /// </summary>
        private int state = 1;
        public Enumerator(seq1244_seq_ closure) { this.closure = closure; }

        // IMFEnumerator interface methods
        public void Reset() { state = 0; pos = 0; }
        public int Position { get { return pos; } }

        // IEnumerator interface methods
        public object Current { get { return current; } }
        /// <summary>
        /// Yields the first node, the second node and "BPLSCF", counting Position 1 to 3, then
        /// returns false.
        /// </summary>
        public bool MoveNext()
        {
          for (; ; )
          {
            switch (state)
            {
              case 1:
              {
                  state = 2;
                  current = (closure.var1_create_attribute_qname);
                  pos++;
                  return true;
              }
              case 2:
              {
                  state = 3;
                  current = (closure.var2_create_attribute_qname);
                  pos++;
                  return true;
              }
              case 3:
              {
                  // Moving to state 0 caps the run at three items.
                  state = 0;
                  current = ("BPLSCF");
                  pos++;
                  return true;
              }
              default:
              {
                // Ends iteration, and pos stays at 3.
                return false;
              }
            }
          }
        }

        // IDisposable interface methods
        public void Dispose() { }
      }
    }
    // end of seq1244-seq

    // start seq1245-seq
    private class seq1245_seq_ : IEnumerable
    {
      /// <summary>
      /// First node yielded. It is set only by the constructor.
      /// </summary>
      private IMFNode var1_create_attribute_qname;
      /// <summary>
      /// Second node yielded.
      /// </summary>
      private IMFNode var2_create_attribute_qname;
      /// <summary>
      /// Stores both nodes without validation. Enumeration returns them unchanged.
      /// </summary>
      public seq1245_seq_(
        IMFNode var1_create_attribute_qname,
        IMFNode var2_create_attribute_qname)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
      }

      // IEnumerable interface methods

      public IEnumerator GetEnumerator()
      {
        // Each call starts an independent traversal of the three items.
        return new Enumerator(this);
      }

      // Enumerator class
      private class Enumerator : IMFEnumerator
      {
        /// <summary>
        /// Current item. After the end it still holds "BSLSTOT".
        /// </summary>
        private object current;
        private int pos = 0;
        private seq1245_seq_ closure;
        private int state = 1;
        public Enumerator(seq1245_seq_ closure) { this.closure = closure; }

        // IMFEnumerator interface methods
        public void Reset() { state = 0; pos = 0; }
        public int Position { get { return pos; } }

        // IEnumerator interface methods
        public object Current { get { return current; } }
        /// <summary>
        /// First node, second node, "BSLSTOT", then false on every later call.
        /// </summary>
        public bool MoveNext()
        {
          for (; ; )
          {
            switch (state)
            {
              case 1:
              {
                  state = 2;
                  current = (closure.var1_create_attribute_qname);
                  pos++;
                  return true;
              }
              case 2:
              {
                  state = 3;
                  current = (closure.var2_create_attribute_qname);
                  pos++;
                  return true;
              }
              case 3:
              {
                  // State 0 makes the literal the final item of the run.
                  state = 0;
                  current = ("BSLSTOT");
                  pos++;
                  return true;
              }
              default:
              {
                // Returns false and leaves all enumerator fields unchanged.
                return false;
              }
            }
          }
        }

        // IDisposable interface methods
        public void Dispose() { }
      }
    }
    // end of seq1245-seq

    // start seq1246-seq
    private class seq1246_seq_ : IEnumerable
    {
      /// <summary>
      /// First node in the run. Only the constructor assigns it.
      /// </summary>
      private IMFNode var1_create_attribute_qname;
      /// <summary>
      /// Second node in the run.
      /// </summary>
      private IMFNode var2_create_attribute_qname;
      /// <summary>
      /// Saves the pair as given. A null argument becomes a null item.
      /// </summary>
      public seq1246_seq_(
        IMFNode var1_create_attribute_qname,
        IMFNode var2_create_attribute_qname)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
      }

      // IEnumerable interface methods

      public IEnumerator GetEnumerator()
      {
        // A separate enumerator per call, so loops over this sequence do not share position.
        return new Enumerator(this);
      }

      // Enumerator class
      private class Enumerator : IMFEnumerator
      {
        private object current;
        private int pos = 0;
        private seq1246_seq_ closure;
        /// <summary>
        /// Begins at 1, so the first call yields the first node.
        /// </summary>
        private int state = 1;
        public Enumerator(seq1246_seq_ closure) { this.closure = closure; }

        // IMFEnumerator interface methods
        public void Reset() { state = 0; pos = 0; }
        public int Position { get { return pos; } }

        // IEnumerator interface methods
        public object Current { get { return current; } }
        /// <summary>
        /// Three true results in order (first node, second node, "BSLSA"), then false. Position
        /// ends at 3.
        /// </summary>
        public bool MoveNext()
        {
          for (; ; )
          {
            switch (state)
            {
              case 1:
              {
                  state = 2;
                  current = (closure.var1_create_attribute_qname);
                  pos++;
                  return true;
              }
              case 2:
              {
                  state = 3;
                  current = (closure.var2_create_attribute_qname);
                  pos++;
                  return true;
              }
              case 3:
              {
                  // Switches to the end state once the literal has been produced.
                  state = 0;
                  current = ("BSLSA");
                  pos++;
                  return true;
              }
              default:
              {
                // Handles the end state and any unexpected state by returning false.
                return false;
              }
            }
          }
        }

        // IDisposable interface methods
        public void Dispose() { }
      }
    }
    // end of seq1246-seq

    // start seq1247-seq
    private class seq1247_seq_ : IEnumerable
    {
      /// <summary>
      /// First node of the run. It is written only in the constructor.
      /// </summary>
      private IMFNode var1_create_attribute_qname;
      /// <summary>
      /// Second node of the run.
      /// </summary>
      private IMFNode var2_create_attribute_qname;
      /// <summary>
      /// Stores both nodes. Nothing here checks or changes them.
      /// </summary>
      public seq1247_seq_(
        IMFNode var1_create_attribute_qname,
        IMFNode var2_create_attribute_qname)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
      }

      // IEnumerable interface methods

      public IEnumerator GetEnumerator()
      {
        // Returns a new enumerator each time, starting before the first item.
        return new Enumerator(this);
      }

      // Enumerator class
      private class Enumerator : IMFEnumerator
      {
        private object current;
        /// <summary>
        /// Incremented once per item produced, so it reads 3 after "BSLSCU".
        /// </summary>
        private int pos = 0;
        private seq1247_seq_ closure;
        private int state = 1;
        public Enumerator(seq1247_seq_ closure) { this.closure = closure; }

        // IMFEnumerator interface methods
        public void Reset() { state = 0; pos = 0; }
        public int Position { get { return pos; } }

        // IEnumerator interface methods
        public object Current { get { return current; } }
        /// <summary>
        /// Yields the first node, the second node and "BSLSCU", one per call, then false.
        /// </summary>
        public bool MoveNext()
        {
          for (; ; )
          {
            switch (state)
            {
              case 1:
              {
                  state = 2;
                  current = (closure.var1_create_attribute_qname);
                  pos++;
                  return true;
              }
              case 2:
              {
                  state = 3;
                  current = (closure.var2_create_attribute_qname);
                  pos++;
                  return true;
              }
              case 3:
              {
                  // State 0 ends the run after this item.
                  state = 0;
                  current = ("BSLSCU");
                  pos++;
                  return true;
              }
              default:
              {
                // Returns false and keeps the last item in current.
                return false;
              }
            }
          }
        }

        // IDisposable interface methods
        public void Dispose() { }
      }
    }
    // end of seq1247-seq

    // start seq1248-seq
    private partial class seq1248_seq_ : IEnumerable
    {
      /// <summary>
      /// First node held by this sequence. The constructor assigns it.
      /// </summary>
      private IMFNode var1_create_attribute_qname;
      /// <summary>
      /// Second node held by this sequence, also assigned in the constructor.
      /// </summary>
      private IMFNode var2_create_attribute_qname;
      /// <summary>
      /// Stores both arguments as given. No null check is done.
      /// </summary>
      public seq1248_seq_(
        IMFNode var1_create_attribute_qname,
        IMFNode var2_create_attribute_qname)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
      }

      // IEnumerable interface methods

      public IEnumerator GetEnumerator()
      {
        // Each call creates a fresh Enumerator bound to this sequence, so separate traversals keep
        // separate state.
        return new Enumerator(this);
      }

      // Enumerator class
      private partial class Enumerator : IMFEnumerator
      {
        /// <summary>
        /// Holds the value that Current returns. It is null until an item has been produced.
        /// </summary>
        private object current;
        /// <summary>
        /// Counts the items produced so far, starting at 0.
        /// </summary>
        private int pos = 0;
        /// <summary>
        /// Reference to the owning sequence, through which the enumerator reaches the two node
        /// fields.
        /// </summary>
        private seq1248_seq_ closure;
        /// <summary>
        /// Starts at 1, the same initial step value as the other enumerators here.
        /// </summary>
        private int state = 1;
        public Enumerator(seq1248_seq_ closure) { this.closure = closure; }

        // IMFEnumerator interface methods
        public void Reset() { state = 0; pos = 0; }
        /// <summary>
        /// Returns pos, the count of items produced so far.
        /// </summary>
        public int Position { get { return pos; } }

        // IEnumerator interface methods
        public object Current { get { return current; } }
      }
    }
  }
}
