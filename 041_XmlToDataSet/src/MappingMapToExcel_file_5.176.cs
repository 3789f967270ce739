/*
 * Nested private classes inside MappingMapToExcel_file_5 each produce a short fixed sequence of
 * three items: two Altova.Mapforce.IMFNode values passed to the constructor, then one string
 * literal that differs per class, such as "Purchases" or "Freight". Each class stores the two
 * nodes as fields. On GetEnumerator it creates a fresh Enumerator that keeps a reference back to
 * that instance and reads the nodes through it. The Enumerator is a hand-written state machine:
 * state 1 yields the first node, state 2 the second, state 3 the string, and state 0 means the
 * sequence is finished. Callers must call MoveNext before reading Current, and one enumerator
 * walks the three items only once.
 */
namespace XmlToDataSet
{
  using System.Collections;
  using Altova.Mapforce;
  using System.Web;
  using System.Data.SqlClient;
  using System.Data.OleDb;

  public partial class MappingMapToExcel_file_5 : Altova.TraceProvider
  {
    #region seq1935_seq_
    private partial class seq1935_seq_ : System.Collections.IEnumerable
    {
      private partial class Enumerator : IMFEnumerator
      {
        /// <summary>
        /// Counts the items MoveNext has yielded so far: 0 before the first call, then 1, 2 and 3.
        /// It stays at 3 after the sequence ends, because the path that returns false leaves pos
        /// alone.
        /// </summary>
        public int Position { get { return pos; } }
        /// <summary>
        /// Typed as object because the items differ in type: an IMFNode at positions 1 and 2 and
        /// the string "OpeningStock" at position 3. That string remains here after MoveNext has
        /// returned false.
        /// </summary>
        public object Current { get { return current; } }

        /// <summary>
        /// Resumes from the saved state on each call. State 1 yields the first node, state 2 the
        /// second, and state 3 yields the string and sets state 0, so a fourth call skips the loop
        /// and returns false.
        /// </summary>
        public bool MoveNext()
        {
            // Every case returns from inside the switch, so the loop body runs at most once per
            // call. The while test only decides whether any item is left.
            while (state != 0)
            {
              switch (state)
              {
              case 1:
                state = 2;  // set state before next yield to ensure correct “re-entry”
                current = closure.var1_create_attribute_qname;  // assign temp var to loop variable
                pos++;  // increase position
                return true;  // return temp var / yield
                    // On the second call this moves on to state 3 and yields the second node, with
                    // pos becoming 2.
                    case 2: state = 3;  // continue loop
                current = closure.var2_create_attribute_qname;
                pos++;
                return true;
                    // State 0 is stored before the string is yielded, so this third item is the
                    // last one the enumerator produces.
                    case 3: state = 0;
                current = "OpeningStock";
                pos++;
                return true;
              }
            }
            // Reached only when state is already 0, either after the third item or after the state
            // has been cleared. Current is left holding whatever it last held.
            return false;
        }
        /// <summary>
        /// There is nothing to release, because the enumerator holds only references and two
        /// counters.
        /// </summary>
        public void Dispose() { }
      }
    };
    #endregion // seq1935_seq_
    #region seq1936_seq_
    /// <summary>
    /// Yields the two nodes given to the constructor and then the string "Purchases", in that
    /// order, each time it is enumerated.
    /// </summary>
    private class seq1936_seq_ : System.Collections.IEnumerable
    {
      /// <summary>
      /// First item of the sequence. It is set once in the constructor and read by every enumerator
      /// of this instance through its closure field.
      /// </summary>
      private Altova.Mapforce.IMFNode var1_create_attribute_qname;
      /// <summary>
      /// Second item of the sequence, yielded at position 2 right before the string.
      /// </summary>
      private Altova.Mapforce.IMFNode var2_create_attribute_qname;

      /// <summary>
      /// Stores the two references without checking them. A null node is not rejected here and
      /// would be yielded as a null Current at its position.
      /// </summary>
      public seq1936_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
      }

      /// <summary>
      /// Returns a new Enumerator on every call, so two loops over the same instance keep separate
      /// state and pos while reading the same two nodes.
      /// </summary>
      public System.Collections.IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }

      /// <summary>
      /// Walks the three items using an explicit state number that records where the next MoveNext
      /// call must pick up.
      /// </summary>
      private class Enumerator : IMFEnumerator
      {
        /// <summary>
        /// The item most recently yielded. It stays null until the first MoveNext call that returns
        /// true.
        /// </summary>
        private object current;
        /// <summary>
        /// The 1-based index of the current item, which reaches 3 after the string has been
        /// yielded.
        /// </summary>
        private int pos;
        /// <summary>
        /// Back reference to the owning sequence. The nodes are fetched from it at the moment each
        /// step runs, not copied when the enumerator is created.
        /// </summary>
        private seq1936_seq_ closure;
        /// <summary>
        /// Resume point: 1 means nothing has been yielded yet, 2 and 3 mean one or two items have
        /// been yielded, and 0 means finished.
        /// </summary>
        private int state;

        /// <summary>
        /// Binds the enumerator to one sequence instance, while pos and current start at their
        /// defaults of 0 and null.
        /// </summary>
        public Enumerator(seq1936_seq_ closure)
        {
          this.closure= closure;
          state = 1;  // set state to run MoveNext() on first call
        }

        /// <summary>
        /// Sets the finished state and zeroes the position. After this call MoveNext returns false
        /// and Position reads 0, while Current keeps its last value.
        /// </summary>
        public void Reset()
        {
          state = 0;
          pos = 0;
        }

        /// <summary>
        /// Read-only view of pos, giving callers the 1-based index of the item now in Current.
        /// </summary>
        public int Position { get { return pos; } }
        /// <summary>
        /// Exposes the stored item without advancing. Reading it repeatedly returns the same object
        /// until MoveNext runs again.
        /// </summary>
        public object Current { get { return current; } }

        /// <summary>
        /// Example with a fresh enumerator: the first call returns true with the first node at
        /// Position 1, and the second returns true with the second node at Position 2. The third
        /// returns true with "Purchases" at Position 3, and the fourth returns false with Position
        /// still 3.
        /// </summary>
        public bool MoveNext()
        {
            while (state != 0)
            {
              switch (state)
              {
              case 1:
                state = 2;  // set state before next yield to ensure correct “re-entry”
                current = closure.var1_create_attribute_qname;  // assign temp var to loop variable
                pos++;  // increase position
                return true;  // return temp var / yield
                    // The case label shares its line with the state change. The call after this
                    // one lands in case 3.
                    case 2: state = 3;  // continue loop
                current = closure.var2_create_attribute_qname;
                pos++;
                return true;
                    // Setting state 0 before returning makes this the final item, so the loop
                    // condition fails on the next call.
                    case 3: state = 0;
                current = "Purchases";
                pos++;
                return true;
              }
            }
            // Only state 0 gets here, so this is the single exit that signals the end of the
            // sequence.
            return false;
        }
        public void Dispose() { }
      }
    };
    #endregion // seq1936_seq_
    #region seq1937_seq_
    /// <summary>
    /// Same three-step sequence as the class above, except that the third item is the string
    /// "CustomDuty".
    /// </summary>
    private class seq1937_seq_ : System.Collections.IEnumerable
    {
      private Altova.Mapforce.IMFNode var1_create_attribute_qname;
      private Altova.Mapforce.IMFNode var2_create_attribute_qname;

      /// <summary>
      /// Keeps both node references as given, and the sequence yields them in argument order before
      /// the string.
      /// </summary>
      public seq1937_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
      }

      /// <summary>
      /// Each call gives an independent enumerator that starts at state 1 and position 0.
      /// </summary>
      public System.Collections.IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }

      private class Enumerator : IMFEnumerator
      {
        private object current;
        private int pos;
        private seq1937_seq_ closure;
        private int state;

        public Enumerator(seq1937_seq_ closure)
        {
          this.closure= closure;
          // Starting at 1 rather than 0 is what lets the first MoveNext yield anything at all,
          // because state 0 skips the loop.
          state = 1;  // set state to run MoveNext() on first call
        }

        public void Reset()
        {
          state = 0;
          pos = 0;
        }

        public int Position { get { return pos; } }
        public object Current { get { return current; } }

        /// <summary>
        /// The three calls yield var1, var2 and then "CustomDuty", with Position reaching 1, 2 and
        /// 3. Any later call returns false.
        /// </summary>
        public bool MoveNext()
        {
            while (state != 0)
            {
              switch (state)
              {
              case 1:
                state = 2;  // set state before next yield to ensure correct “re-entry”
                current = closure.var1_create_attribute_qname;  // assign temp var to loop variable
                pos++;  // increase position
                return true;  // return temp var / yield
                    case 2: state = 3;  // continue loop
                current = closure.var2_create_attribute_qname;
                pos++;
                return true;
                    // This last case ends the sequence, and the string literal here is the only
                    // thing that sets this class apart from its siblings.
                    case 3: state = 0;
                current = "CustomDuty";
                pos++;
                return true;
              }
            }
            return false;
        }
        public void Dispose() { }
      }
    };
    #endregion // seq1937_seq_
    #region seq1938_seq_
    /// <summary>
    /// Yields the first node, the second node, and then the string "CounterVailDuty".
    /// </summary>
    private class seq1938_seq_ : System.Collections.IEnumerable
    {
      private Altova.Mapforce.IMFNode var1_create_attribute_qname;
      private Altova.Mapforce.IMFNode var2_create_attribute_qname;

      /// <summary>
      /// No copy is made, so the sequence yields the very node objects the caller passed in.
      /// </summary>
      public seq1938_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
      }

      public System.Collections.IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }

      private class Enumerator : IMFEnumerator
      {
        private object current;
        private int pos;
        /// <summary>
        /// The enumerator reads both nodes through this reference at each step, so it needs the
        /// owning instance for as long as it runs.
        /// </summary>
        private seq1938_seq_ closure;
        private int state;

        public Enumerator(seq1938_seq_ closure)
        {
          this.closure= closure;
          state = 1;  // set state to run MoveNext() on first call
        }

        public void Reset()
        {
          state = 0;
          pos = 0;
        }

        public int Position { get { return pos; } }
        public object Current { get { return current; } }

        /// <summary>
        /// Each call yields exactly one item or returns false. No call ever skips an item or yields
        /// two.
        /// </summary>
        public bool MoveNext()
        {
            while (state != 0)
            {
              switch (state)
              {
              case 1:
                state = 2;  // set state before next yield to ensure correct “re-entry”
                current = closure.var1_create_attribute_qname;  // assign temp var to loop variable
                pos++;  // increase position
                return true;  // return temp var / yield
                    case 2: state = 3;  // continue loop
                current = closure.var2_create_attribute_qname;
                pos++;
                return true;
                    // Third item: "CounterVailDuty" at Position 3, after which the enumerator is
                    // finished.
                    case 3: state = 0;
                current = "CounterVailDuty";
                pos++;
                return true;
              }
            }
            return false;
        }
        public void Dispose() { }
      }
    };
    #endregion // seq1938_seq_
    #region seq1939_seq_
    /// <summary>
    /// Three-item sequence whose fixed last item is the string "SplAddDuty".
    /// </summary>
    private class seq1939_seq_ : System.Collections.IEnumerable
    {
      private Altova.Mapforce.IMFNode var1_create_attribute_qname;
      private Altova.Mapforce.IMFNode var2_create_attribute_qname;

      /// <summary>
      /// Both parameters are stored as-is, with no check for null or for the same node being passed
      /// twice. If it is passed twice, it is yielded twice.
      /// </summary>
      public seq1939_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
      }

      public System.Collections.IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }

      private class Enumerator : IMFEnumerator
      {
        private object current;
        private int pos;
        private seq1939_seq_ closure;
        private int state;

        public Enumerator(seq1939_seq_ closure)
        {
          this.closure= closure;
          // The initial state of 1 makes the first MoveNext take case 1 and yield
          // var1_create_attribute_qname.
          state = 1;  // set state to run MoveNext() on first call
        }

        /// <summary>
        /// Once this runs, this enumerator yields nothing more. GetEnumerator has to be called
        /// again to walk the items anew.
        /// </summary>
        public void Reset()
        {
          state = 0;
          pos = 0;
        }

        public int Position { get { return pos; } }
        public object Current { get { return current; } }

        public bool MoveNext()
        {
            while (state != 0)
            {
              switch (state)
              {
              case 1:
                state = 2;  // set state before next yield to ensure correct “re-entry”
                current = closure.var1_create_attribute_qname;  // assign temp var to loop variable
                pos++;  // increase position
                return true;  // return temp var / yield
                    case 2: state = 3;  // continue loop
                current = closure.var2_create_attribute_qname;
                pos++;
                return true;
                    // Yields "SplAddDuty" as the third item and sets state 0, so Position stops at
                    // 3.
                    case 3: state = 0;
                current = "SplAddDuty";
                pos++;
                return true;
              }
            }
            return false;
        }
        public void Dispose() { }
      }
    };
    #endregion // seq1939_seq_
    #region seq1940_seq_
    /// <summary>
    /// Yields the two stored nodes followed by the string "UnionExciseDutyDebit".
    /// </summary>
    private class seq1940_seq_ : System.Collections.IEnumerable
    {
      private Altova.Mapforce.IMFNode var1_create_attribute_qname;
      private Altova.Mapforce.IMFNode var2_create_attribute_qname;

      public seq1940_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
      }

      /// <summary>
      /// A fresh enumerator per call lets nested or repeated loops over this sequence run without
      /// disturbing each other.
      /// </summary>
      public System.Collections.IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }

      private class Enumerator : IMFEnumerator
      {
        private object current;
        private int pos;
        private seq1940_seq_ closure;
        private int state;

        public Enumerator(seq1940_seq_ closure)
        {
          this.closure= closure;
          state = 1;  // set state to run MoveNext() on first call
        }

        public void Reset()
        {
          state = 0;
          pos = 0;
        }

        public int Position { get { return pos; } }
        public object Current { get { return current; } }

        /// <summary>
        /// Walk-through: state goes 1→2, 2→3 and 3→0 over three calls, yielding var1, var2 and
        /// "UnionExciseDutyDebit". The fourth call finds state 0 and returns false.
        /// </summary>
        public bool MoveNext()
        {
            while (state != 0)
            {
              switch (state)
              {
              case 1:
                state = 2;  // set state before next yield to ensure correct “re-entry”
                current = closure.var1_create_attribute_qname;  // assign temp var to loop variable
                pos++;  // increase position
                return true;  // return temp var / yield
                    case 2: state = 3;  // continue loop
                current = closure.var2_create_attribute_qname;
                pos++;
                return true;
                    // Ends the sequence with the string item, because state 0 stops any further
                    // yields.
                    case 3: state = 0;
                current = "UnionExciseDutyDebit";
                pos++;
                return true;
              }
            }
            return false;
        }
        public void Dispose() { }
      }
    };
    #endregion // seq1940_seq_
    #region seq1941_seq_
    /// <summary>
    /// Yields the two nodes and then the string "ServiceTaxDebit", in that fixed order.
    /// </summary>
    private class seq1941_seq_ : System.Collections.IEnumerable
    {
      private Altova.Mapforce.IMFNode var1_create_attribute_qname;
      private Altova.Mapforce.IMFNode var2_create_attribute_qname;

      public seq1941_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
      }

      public System.Collections.IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }

      /// <summary>
      /// Same state layout as its siblings: 1, 2 and 3 are the pending items and 0 means done.
      /// </summary>
      private class Enumerator : IMFEnumerator
      {
        private object current;
        private int pos;
        private seq1941_seq_ closure;
        private int state;

        public Enumerator(seq1941_seq_ closure)
        {
          this.closure= closure;
          state = 1;  // set state to run MoveNext() on first call
        }

        public void Reset()
        {
          state = 0;
          pos = 0;
        }

        public int Position { get { return pos; } }
        public object Current { get { return current; } }

        /// <summary>
        /// Current is always set before pos is raised, so Position and Current agree when true is
        /// returned.
        /// </summary>
        public bool MoveNext()
        {
            while (state != 0)
            {
              switch (state)
              {
              case 1:
                state = 2;  // set state before next yield to ensure correct “re-entry”
                current = closure.var1_create_attribute_qname;  // assign temp var to loop variable
                pos++;  // increase position
                return true;  // return temp var / yield
                    case 2: state = 3;  // continue loop
                current = closure.var2_create_attribute_qname;
                pos++;
                return true;
                    // Third and final item, "ServiceTaxDebit", at Position 3.
                    case 3: state = 0;
                current = "ServiceTaxDebit";
                pos++;
                return true;
              }
            }
            return false;
        }
        public void Dispose() { }
      }
    };
    #endregion // seq1941_seq_
    #region seq1942_seq_
    /// <summary>
    /// Sequence of the two constructor nodes followed by the string "VATorSaleTaxDebit".
    /// </summary>
    private class seq1942_seq_ : System.Collections.IEnumerable
    {
      private Altova.Mapforce.IMFNode var1_create_attribute_qname;
      private Altova.Mapforce.IMFNode var2_create_attribute_qname;

      /// <summary>
      /// The nodes are fixed for the life of the instance, since only this constructor assigns the
      /// private fields.
      /// </summary>
      public seq1942_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
      }

      public System.Collections.IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }

      private class Enumerator : IMFEnumerator
      {
        private object current;
        private int pos;
        private seq1942_seq_ closure;
        private int state;

        public Enumerator(seq1942_seq_ closure)
        {
          this.closure= closure;
          state = 1;  // set state to run MoveNext() on first call
        }

        public void Reset()
        {
          state = 0;
          pos = 0;
        }

        public int Position { get { return pos; } }
        public object Current { get { return current; } }

        /// <summary>
        /// Each true result leaves Current and Position pointing at the item just produced. False
        /// leaves both unchanged.
        /// </summary>
        public bool MoveNext()
        {
            while (state != 0)
            {
              switch (state)
              {
              case 1:
                state = 2;  // set state before next yield to ensure correct “re-entry”
                current = closure.var1_create_attribute_qname;  // assign temp var to loop variable
                pos++;  // increase position
                return true;  // return temp var / yield
                    case 2: state = 3;  // continue loop
                current = closure.var2_create_attribute_qname;
                pos++;
                return true;
                    // Sets the finished state while yielding "VATorSaleTaxDebit" as the last item.
                    case 3: state = 0;
                current = "VATorSaleTaxDebit";
                pos++;
                return true;
              }
            }
            return false;
        }
        public void Dispose() { }
      }
    };
    #endregion // seq1942_seq_
    #region seq1943_seq_
    /// <summary>
    /// Three-item sequence: first node, second node, then the string "OthDutyTaxCessDebit".
    /// </summary>
    private class seq1943_seq_ : System.Collections.IEnumerable
    {
      private Altova.Mapforce.IMFNode var1_create_attribute_qname;
      private Altova.Mapforce.IMFNode var2_create_attribute_qname;

      public seq1943_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
      }

      /// <summary>
      /// Enumerators created here share only the closure fields, not any position or state.
      /// </summary>
      public System.Collections.IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }

      private class Enumerator : IMFEnumerator
      {
        private object current;
        private int pos;
        private seq1943_seq_ closure;
        private int state;

        public Enumerator(seq1943_seq_ closure)
        {
          this.closure= closure;
          state = 1;  // set state to run MoveNext() on first call
        }

        public void Reset()
        {
          state = 0;
          pos = 0;
        }

        public int Position { get { return pos; } }
        public object Current { get { return current; } }

        /// <summary>
        /// Example: after two calls Current is the second node and Position is 2, and the third
        /// call gives "OthDutyTaxCessDebit" at 3.
        /// </summary>
        public bool MoveNext()
        {
            while (state != 0)
            {
              switch (state)
              {
              case 1:
                state = 2;  // set state before next yield to ensure correct “re-entry”
                current = closure.var1_create_attribute_qname;  // assign temp var to loop variable
                pos++;  // increase position
                return true;  // return temp var / yield
                    case 2: state = 3;  // continue loop
                current = closure.var2_create_attribute_qname;
                pos++;
                return true;
                    // State 0 here means any further MoveNext returns false without touching
                    // Current.
                    case 3: state = 0;
                current = "OthDutyTaxCessDebit";
                pos++;
                return true;
              }
            }
            return false;
        }
        public void Dispose() { }
      }
    };
    #endregion // seq1943_seq_
    #region seq1944_seq_
    /// <summary>
    /// Yields the two stored nodes and then the string "TotExciseCustomsVATDebit".
    /// </summary>
    private class seq1944_seq_ : System.Collections.IEnumerable
    {
      private Altova.Mapforce.IMFNode var1_create_attribute_qname;
      private Altova.Mapforce.IMFNode var2_create_attribute_qname;

      public seq1944_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
      }

      public System.Collections.IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }

      private class Enumerator : IMFEnumerator
      {
        private object current;
        private int pos;
        private seq1944_seq_ closure;
        private int state;

        /// <summary>
        /// State 1 here is required. Starting at 0 would make the enumerator empty from the first
        /// call.
        /// </summary>
        public Enumerator(seq1944_seq_ closure)
        {
          this.closure= closure;
          state = 1;  // set state to run MoveNext() on first call
        }

        public void Reset()
        {
          state = 0;
          pos = 0;
        }

        public int Position { get { return pos; } }
        public object Current { get { return current; } }

        /// <summary>
        /// A consumer that reads Current without calling MoveNext first gets null, because current
        /// starts unset.
        /// </summary>
        public bool MoveNext()
        {
            while (state != 0)
            {
              switch (state)
              {
              case 1:
                state = 2;  // set state before next yield to ensure correct “re-entry”
                current = closure.var1_create_attribute_qname;  // assign temp var to loop variable
                pos++;  // increase position
                return true;  // return temp var / yield
                    case 2: state = 3;  // continue loop
                current = closure.var2_create_attribute_qname;
                pos++;
                return true;
                    // Final step that yields "TotExciseCustomsVATDebit" and closes the sequence.
                    case 3: state = 0;
                current = "TotExciseCustomsVATDebit";
                pos++;
                return true;
              }
            }
            return false;
        }
        public void Dispose() { }
      }
    };
    #endregion // seq1944_seq_
    #region seq1945_seq_
    /// <summary>
    /// Yields the two nodes given to the constructor and then the string "Freight".
    /// </summary>
    private class seq1945_seq_ : System.Collections.IEnumerable
    {
      private Altova.Mapforce.IMFNode var1_create_attribute_qname;
      private Altova.Mapforce.IMFNode var2_create_attribute_qname;

      public seq1945_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
      }

      /// <summary>
      /// Every foreach over this instance goes through this method and so starts from the first
      /// node.
      /// </summary>
      public System.Collections.IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }

      private class Enumerator : IMFEnumerator
      {
        private object current;
        private int pos;
        private seq1945_seq_ closure;
        private int state;

        public Enumerator(seq1945_seq_ closure)
        {
          this.closure= closure;
          state = 1;  // set state to run MoveNext() on first call
        }

        public void Reset()
        {
          state = 0;
          pos = 0;
        }

        public int Position { get { return pos; } }
        public object Current { get { return current; } }

        /// <summary>
        /// The sequence is always three items long, since each of the three cases yields exactly
        /// once and none repeats.
        /// </summary>
        public bool MoveNext()
        {
            while (state != 0)
            {
              switch (state)
              {
              case 1:
                state = 2;  // set state before next yield to ensure correct “re-entry”
                current = closure.var1_create_attribute_qname;  // assign temp var to loop variable
                pos++;  // increase position
                return true;  // return temp var / yield
                    case 2: state = 3;  // continue loop
                current = closure.var2_create_attribute_qname;
                pos++;
                return true;
                    // Third item, "Freight", yielded at Position 3 with state set to 0.
                    case 3: state = 0;
                current = "Freight";
                pos++;
                return true;
              }
            }
            return false;
        }
        public void Dispose() { }
      }
    };
    #endregion // seq1945_seq_
    #region seq1946_seq_
    /// <summary>
    /// Three-item sequence ending with the string "ConsumptionOfStores".
    /// </summary>
    private class seq1946_seq_ : System.Collections.IEnumerable
    {
      private Altova.Mapforce.IMFNode var1_create_attribute_qname;
      private Altova.Mapforce.IMFNode var2_create_attribute_qname;

      /// <summary>
      /// Argument order decides output order: the first parameter is yielded at Position 1 and the
      /// second at Position 2.
      /// </summary>
      public seq1946_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
      }

      public System.Collections.IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }

      private class Enumerator : IMFEnumerator
      {
        private object current;
        private int pos;
        private seq1946_seq_ closure;
        private int state;

        public Enumerator(seq1946_seq_ closure)
        {
          this.closure= closure;
          state = 1;  // set state to run MoveNext() on first call
        }

        public void Reset()
        {
          state = 0;
          pos = 0;
        }

        public int Position { get { return pos; } }
        public object Current { get { return current; } }

        /// <summary>
        /// As in the sibling classes, the items come out as node, node, string, and the fourth call
        /// returns false.
        /// </summary>
        public bool MoveNext()
        {
            while (state != 0)
            {
              switch (state)
              {
              case 1:
                state = 2;  // set state before next yield to ensure correct “re-entry”
                current = closure.var1_create_attribute_qname;  // assign temp var to loop variable
                pos++;  // increase position
                return true;  // return temp var / yield
                    case 2: state = 3;  // continue loop
                current = closure.var2_create_attribute_qname;
                pos++;
                return true;
                    // The string literal is yielded last, and state 0 prevents any further item.
                    case 3: state = 0;
                current = "ConsumptionOfStores";
                pos++;
                return true;
              }
            }
            return false;
        }
        public void Dispose() { }
      }
    };
    #endregion // seq1946_seq_
    #region seq1947_seq_
    /// <summary>
    /// Yields the first node, the second node, then the string "PowerFuel".
    /// </summary>
    private class seq1947_seq_ : System.Collections.IEnumerable
    {
      private Altova.Mapforce.IMFNode var1_create_attribute_qname;
      private Altova.Mapforce.IMFNode var2_create_attribute_qname;

      public seq1947_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
      }

      public System.Collections.IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }

      private class Enumerator : IMFEnumerator
      {
        private object current;
        private int pos;
        private seq1947_seq_ closure;
        private int state;

        /// <summary>
        /// Holds the owning instance so the nodes can be read lazily in MoveNext.
        /// </summary>
        public Enumerator(seq1947_seq_ closure)
        {
          this.closure= closure;
          state = 1;  // set state to run MoveNext() on first call
        }

        public void Reset()
        {
          state = 0;
          pos = 0;
        }

        public int Position { get { return pos; } }
        public object Current { get { return current; } }

        /// <summary>
        /// Three true results followed by false: Position runs 1, 2, 3 and then stays at 3.
        /// </summary>
        public bool MoveNext()
        {
            while (state != 0)
            {
              switch (state)
              {
              case 1:
                state = 2;  // set state before next yield to ensure correct “re-entry”
                current = closure.var1_create_attribute_qname;  // assign temp var to loop variable
                pos++;  // increase position
                return true;  // return temp var / yield
                    case 2: state = 3;  // continue loop
                current = closure.var2_create_attribute_qname;
                pos++;
                return true;
                    // Closes the sequence with "PowerFuel" as its third item.
                    case 3: state = 0;
                current = "PowerFuel";
                pos++;
                return true;
              }
            }
            return false;
        }
        public void Dispose() { }
      }
    };
    #endregion // seq1947_seq_
    #region seq1948_seq_
    /// <summary>
    /// Same node, node, string pattern, with "RentExpdr" as the fixed string.
    /// </summary>
    private class seq1948_seq_ : System.Collections.IEnumerable
    {
      private Altova.Mapforce.IMFNode var1_create_attribute_qname;
      private Altova.Mapforce.IMFNode var2_create_attribute_qname;

      public seq1948_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
      }

      /// <summary>
      /// A new state machine is created on each call, so state from earlier loops never carries
      /// over.
      /// </summary>
      public System.Collections.IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }

      private class Enumerator : IMFEnumerator
      {
        private object current;
        private int pos;
        private seq1948_seq_ closure;
        private int state;

        public Enumerator(seq1948_seq_ closure)
        {
          this.closure= closure;
          state = 1;  // set state to run MoveNext() on first call
        }

        public void Reset()
        {
          state = 0;
          pos = 0;
        }

        public int Position { get { return pos; } }
        public object Current { get { return current; } }

        /// <summary>
        /// Current holds an IMFNode after the first two calls and a string after the third, so
        /// consumers must handle both types.
        /// </summary>
        public bool MoveNext()
        {
            while (state != 0)
            {
              switch (state)
              {
              case 1:
                state = 2;  // set state before next yield to ensure correct “re-entry”
                current = closure.var1_create_attribute_qname;  // assign temp var to loop variable
                pos++;  // increase position
                return true;  // return temp var / yield
                    case 2: state = 3;  // continue loop
                current = closure.var2_create_attribute_qname;
                pos++;
                return true;
                    // Yields "RentExpdr" and marks the enumerator finished.
                    case 3: state = 0;
                current = "RentExpdr";
                pos++;
                return true;
              }
            }
            return false;
        }
        public void Dispose() { }
      }
    };
    #endregion // seq1948_seq_
    #region seq1949_seq_
    /// <summary>
    /// Yields the two stored nodes and then the string "RepairsBldg".
    /// </summary>
    private class seq1949_seq_ : System.Collections.IEnumerable
    {
      private Altova.Mapforce.IMFNode var1_create_attribute_qname;
      private Altova.Mapforce.IMFNode var2_create_attribute_qname;

      public seq1949_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
      }

      public System.Collections.IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }

      private class Enumerator : IMFEnumerator
      {
        private object current;
        private int pos;
        private seq1949_seq_ closure;
        private int state;

        public Enumerator(seq1949_seq_ closure)
        {
          this.closure= closure;
          state = 1;  // set state to run MoveNext() on first call
        }

        /// <summary>
        /// After this call Position reads 0 while Current still holds the last item yielded.
        /// </summary>
        public void Reset()
        {
          state = 0;
          pos = 0;
        }

        public int Position { get { return pos; } }
        public object Current { get { return current; } }

        /// <summary>
        /// Each step assigns current, raises pos by one and returns true, and only state 0 returns
        /// false.
        /// </summary>
        public bool MoveNext()
        {
            while (state != 0)
            {
              switch (state)
              {
              case 1:
                state = 2;  // set state before next yield to ensure correct “re-entry”
                current = closure.var1_create_attribute_qname;  // assign temp var to loop variable
                pos++;  // increase position
                return true;  // return temp var / yield
                    case 2: state = 3;  // continue loop
                current = closure.var2_create_attribute_qname;
                pos++;
                return true;
                    // Third item "RepairsBldg" at Position 3, which is the end of the sequence.
                    case 3: state = 0;
                current = "RepairsBldg";
                pos++;
                return true;
              }
            }
            return false;
        }
        public void Dispose() { }
      }
    };
    #endregion // seq1949_seq_
    #region seq1950_seq_
    /// <summary>
    /// Three-item sequence whose last item is the string "RepairMach".
    /// </summary>
    private class seq1950_seq_ : System.Collections.IEnumerable
    {
      private Altova.Mapforce.IMFNode var1_create_attribute_qname;
      private Altova.Mapforce.IMFNode var2_create_attribute_qname;

      /// <summary>
      /// Stores the nodes for all later enumerations. They are read again by every enumerator this
      /// instance creates.
      /// </summary>
      public seq1950_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
      }

      public System.Collections.IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }

      private class Enumerator : IMFEnumerator
      {
        private object current;
        private int pos;
        private seq1950_seq_ closure;
        private int state;

        public Enumerator(seq1950_seq_ closure)
        {
          this.closure= closure;
          state = 1;  // set state to run MoveNext() on first call
        }

        public void Reset()
        {
          state = 0;
          pos = 0;
        }

        public int Position { get { return pos; } }
        public object Current { get { return current; } }

        /// <summary>
        /// Trace: the calls yield var1 (pos 1), then var2 (pos 2), then "RepairMach" (pos 3), and
        /// the next call returns false.
        /// </summary>
        public bool MoveNext()
        {
            while (state != 0)
            {
              switch (state)
              {
              case 1:
                state = 2;  // set state before next yield to ensure correct “re-entry”
                current = closure.var1_create_attribute_qname;  // assign temp var to loop variable
                pos++;  // increase position
                return true;  // return temp var / yield
                    case 2: state = 3;  // continue loop
                current = closure.var2_create_attribute_qname;
                pos++;
                return true;
                    // State 0 is set here, so this string is the last item yielded.
                    case 3: state = 0;
                current = "RepairMach";
                pos++;
                return true;
              }
            }
            return false;
        }
        public void Dispose() { }
      }
    };
    #endregion // seq1950_seq_
    #region seq1951_seq_
    /// <summary>
    /// Yields both constructor nodes followed by the string "SalsWages".
    /// </summary>
    private class seq1951_seq_ : System.Collections.IEnumerable
    {
      private Altova.Mapforce.IMFNode var1_create_attribute_qname;
      private Altova.Mapforce.IMFNode var2_create_attribute_qname;

      public seq1951_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
      }

      public System.Collections.IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }

      private class Enumerator : IMFEnumerator
      {
        private object current;
        private int pos;
        private seq1951_seq_ closure;
        private int state;

        /// <summary>
        /// The enumerator keeps no copy of the nodes, only this reference to the owning instance.
        /// </summary>
        public Enumerator(seq1951_seq_ closure)
        {
          this.closure= closure;
          state = 1;  // set state to run MoveNext() on first call
        }

        public void Reset()
        {
          state = 0;
          pos = 0;
        }

        public int Position { get { return pos; } }
        public object Current { get { return current; } }

        /// <summary>
        /// The switch has no default branch. Only states 1 to 3 yield, and state 0 skips the loop
        /// entirely.
        /// </summary>
        public bool MoveNext()
        {
            while (state != 0)
            {
              switch (state)
              {
              case 1:
                state = 2;  // set state before next yield to ensure correct “re-entry”
                current = closure.var1_create_attribute_qname;  // assign temp var to loop variable
                pos++;  // increase position
                return true;  // return temp var / yield
                    case 2: state = 3;  // continue loop
                current = closure.var2_create_attribute_qname;
                pos++;
                return true;
                    // Last item "SalsWages", which leaves the enumerator in its finished state.
                    case 3: state = 0;
                current = "SalsWages";
                pos++;
                return true;
              }
            }
            return false;
        }
        public void Dispose() { }
      }
    };
    #endregion // seq1951_seq_
    #region seq1952_seq_
    /// <summary>
    /// Node, node, then the string "Bonus", produced once per enumerator.
    /// </summary>
    private class seq1952_seq_ : System.Collections.IEnumerable
    {
      private Altova.Mapforce.IMFNode var1_create_attribute_qname;
      private Altova.Mapforce.IMFNode var2_create_attribute_qname;

      public seq1952_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
      }

      /// <summary>
      /// Separate enumerators over one instance may be used in parallel loops, since each keeps its
      /// own counters.
      /// </summary>
      public System.Collections.IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }

      private class Enumerator : IMFEnumerator
      {
        private object current;
        private int pos;
        private seq1952_seq_ closure;
        private int state;

        public Enumerator(seq1952_seq_ closure)
        {
          this.closure= closure;
          state = 1;  // set state to run MoveNext() on first call
        }

        public void Reset()
        {
          state = 0;
          pos = 0;
        }

        public int Position { get { return pos; } }
        public object Current { get { return current; } }

        /// <summary>
        /// Returns true three times and false afterwards, with Current holding the item just
        /// yielded after each true.
        /// </summary>
        public bool MoveNext()
        {
            while (state != 0)
            {
              switch (state)
              {
              case 1:
                state = 2;  // set state before next yield to ensure correct “re-entry”
                current = closure.var1_create_attribute_qname;  // assign temp var to loop variable
                pos++;  // increase position
                return true;  // return temp var / yield
                    case 2: state = 3;  // continue loop
                current = closure.var2_create_attribute_qname;
                pos++;
                return true;
                    // Third and last item is "Bonus" at Position 3.
                    case 3: state = 0;
                current = "Bonus";
                pos++;
                return true;
              }
            }
            return false;
        }
        public void Dispose() { }
      }
    };
    #endregion // seq1952_seq_
    #region seq1953_seq_
    /// <summary>
    /// Yields the two stored nodes followed by the string "MedExpReimb".
    /// </summary>
    private class seq1953_seq_ : System.Collections.IEnumerable
    {
      private Altova.Mapforce.IMFNode var1_create_attribute_qname;
      private Altova.Mapforce.IMFNode var2_create_attribute_qname;

      public seq1953_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
      }

      public System.Collections.IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }

      private class Enumerator : IMFEnumerator
      {
        private object current;
        private int pos;
        private seq1953_seq_ closure;
        private int state;

        /// <summary>
        /// The enumerator starts at state 1, so its first MoveNext yields the first node at
        /// Position 1.
        /// </summary>
        public Enumerator(seq1953_seq_ closure)
        {
          this.closure= closure;
          state = 1;  // set state to run MoveNext() on first call
        }

        public void Reset()
        {
          state = 0;
          pos = 0;
        }

        public int Position { get { return pos; } }
        public object Current { get { return current; } }

        /// <summary>
        /// The same three-step walk as its siblings, ending with "MedExpReimb".
        /// </summary>
        public bool MoveNext()
        {
            while (state != 0)
            {
              switch (state)
              {
              case 1:
                state = 2;  // set state before next yield to ensure correct “re-entry”
                current = closure.var1_create_attribute_qname;  // assign temp var to loop variable
                pos++;  // increase position
                return true;  // return temp var / yield
                    case 2: state = 3;  // continue loop
                current = closure.var2_create_attribute_qname;
                pos++;
                return true;
                    // Ends the sequence, and the following call returns false with Position kept
                    // at 3.
                    case 3: state = 0;
                current = "MedExpReimb";
                pos++;
                return true;
              }
            }
            return false;
        }
        public void Dispose() { }
      }
    };
    #endregion // seq1953_seq_
    #region seq1954_seq_
    private partial class seq1954_seq_ : System.Collections.IEnumerable
    {
      /// <summary>
      /// First node field, declared the same way as in the sibling sequence classes and private to
      /// this class and its nested types.
      /// </summary>
      private Altova.Mapforce.IMFNode var1_create_attribute_qname;
      /// <summary>
      /// Second node field, matching the two-node layout the other sequence classes use for their
      /// first two items.
      /// </summary>
      private Altova.Mapforce.IMFNode var2_create_attribute_qname;
    };
    #endregion // seq1954_seq_
  }
}
