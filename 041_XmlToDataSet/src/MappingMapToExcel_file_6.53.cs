/*
 * Defines nineteen private nested sequence types, seq727_seq_ through seq745_seq_, each an
 * IEnumerable whose enumerator yields exactly three items: a first node, a second node, then a
 * string literal specific to that type. Eighteen of them take their two IMFNode values through a
 * constructor and keep them in fields, while seq727_seq_ reads fields of the same names through
 * its closure. GetEnumerator hands out a fresh Enumerator that keeps a reference to its sequence
 * object and reads the nodes from it only when MoveNext reaches them. Each enumerator is a small
 * state machine whose state runs 1, 2, 3 and then 0, with pos counting the items produced.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Altova.Mapforce;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography;
using System.Web;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
  {
		#region seq727 function
    private partial class seq727_seq_ : System.Collections.IEnumerable
    {

      #region IEnumerable Members

      /// <summary>
      /// Builds a new Enumerator on each call, so two loops over one seq727_seq_ object each begin
      /// at the first node and keep their own position.
      /// </summary>
      public System.Collections.IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }

      #endregion

      #region IEnumerator Members

		  /// <summary>
		  /// Enumerator for the three-item sequence: it keeps the item last produced, a count of
		  /// items, the owning sequence and a step number that MoveNext advances.
		  /// </summary>
		  private class Enumerator : IMFEnumerator
      {
        /// <summary>
        /// Null until the first successful MoveNext; the false path leaves it unchanged, so after
        /// the end it still holds the final literal.
        /// </summary>
        object current;
        /// <summary>
        /// Count of items produced so far: 1, 2 and 3 after the successful calls, and it stays 3
        /// once MoveNext has returned false.
        /// </summary>
        int pos;
        /// <summary>
        /// The owning sequence; its two nodes are fetched from here at steps 1 and 2 rather than
        /// copied when the enumerator is created.
        /// </summary>
        seq727_seq_ closure;
        /// <summary>
        /// Step number: 1 before the first item, 2 and 3 between items, 0 when done; no case moves
        /// away from 0, so the end is final.
        /// </summary>
        int state = 1;

        public Enumerator(seq727_seq_ closure)
        {
          this.closure = closure;
        }

        #region IEnumerator Members

        /// <summary>
        /// Sets state to 0, the value MoveNext leaves after the last item, so a MoveNext after
        /// Reset returns false at once while Position reads 0; walking the items again takes a new
        /// enumerator from GetEnumerator.
        /// </summary>
        public void Reset()
        {
          state = 0;
          pos = 0;
        }

        /// <summary>
        /// Mirrors pos: 0 before the first MoveNext and after Reset, 3 after a full walk.
        /// </summary>
        public int Position { get { return pos; } }

        public object Current { get { return current; } }

        /// <summary>
        /// Trace: the first call takes case 1, sets current to the first node, state 2, pos 1 and
        /// returns true; the second gives the second node and pos 2; the third gives the literal,
        /// state 0, pos 3; a fourth call skips the loop and returns false.
        /// </summary>
        public bool MoveNext()
        {
          // Every case returns, so the loop body runs at most once per call, and it is skipped
          // when state is already 0.
          while (state != 0) {
            switch (state) {
              case 1: state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
              case 2: state = 3; current = closure.var2_create_attribute_qname; pos++; return true;
              // The third item is a string rather than an IMFNode, which is why current and
              // Current are typed object.
              case 3: state = 0; current = "Amt8Ae"; pos++; return true;
            }
          }

          // Reached only when the loop is skipped, that is after the third item has been produced
          // or after Reset.
          return false;
        }

        #endregion

        #region IDisposable Members

        /// <summary>
        /// The enumerator holds only references and counters, so there is nothing to release.
        /// </summary>
        public void Dispose()
        {
        }

        #endregion
      }

      #endregion
    }
		#endregion

		#region seq728 function
    /// <summary>
    /// Yields the two nodes given to its constructor and then the literal "Amt8Af", in that order,
    /// on every enumeration.
    /// </summary>
    private class seq728_seq_ : System.Collections.IEnumerable
    {
      /// <summary>
      /// First item the enumerator produces; in this type it is assigned only by the constructor.
      /// </summary>
      IMFNode var1_create_attribute_qname;
      IMFNode var2_create_attribute_qname;

      /// <summary>
      /// Stores both references without a check; a null argument passes through and shows up as a
      /// null Current at its step.
      /// </summary>
      public seq728_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
      }

      #region IEnumerable Members

      public System.Collections.IEnumerator GetEnumerator()
      {
        // A new enumerator starts in state 1, so each enumeration begins at the first node.
        return new Enumerator(this);
      }

      #endregion

      #region IEnumerator Members

		  private class Enumerator : IMFEnumerator
      {
        object current;
        int pos;
        seq728_seq_ closure;
        /// <summary>
        /// Starting at 1 makes the first MoveNext land on case 1.
        /// </summary>
        int state = 1;

        public Enumerator(seq728_seq_ closure)
        {
          this.closure = closure;
        }

        #region IEnumerator Members

        public void Reset()
        {
          // With state 0 the next MoveNext returns false at once; pos goes back to 0.
          state = 0;
          pos = 0;
        }

        public int Position { get { return pos; } }

        public object Current { get { return current; } }

        /// <summary>
        /// Three successful calls give first node, second node, literal with pos 1, 2, 3; the next
        /// call returns false.
        /// </summary>
        public bool MoveNext()
        {
          while (state != 0) {
            switch (state) {
              case 1: state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
              case 2: state = 3; current = closure.var2_create_attribute_qname; pos++; return true;
              // State becomes 0 before returning true, so this item is produced and the following
              // call ends the sequence.
              case 3: state = 0; current = "Amt8Af"; pos++; return true;
            }
          }

          return false;
        }

        #endregion

        #region IDisposable Members

        public void Dispose()
        {
        }

        #endregion
      }

      #endregion
    }
		#endregion

		#region seq729 function
    /// <summary>
    /// Same three-step shape as the types above, with "Amt8B" as the last item.
    /// </summary>
    private class seq729_seq_ : System.Collections.IEnumerable
    {
      IMFNode var1_create_attribute_qname;
      IMFNode var2_create_attribute_qname;

      /// <summary>
      /// Parameter order fixes output order: var1_create_attribute_qname is yielded before
      /// var2_create_attribute_qname.
      /// </summary>
      public seq729_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
      }

      #region IEnumerable Members

      public System.Collections.IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }

      #endregion

      #region IEnumerator Members

		  private class Enumerator : IMFEnumerator
      {
        object current;
        int pos;
        /// <summary>
        /// Referencing the sequence object means the nodes are read from its fields at the moment
        /// MoveNext reaches step 1 or 2.
        /// </summary>
        seq729_seq_ closure;
        int state = 1;

        public Enumerator(seq729_seq_ closure)
        {
          this.closure = closure;
        }

        #region IEnumerator Members

        public void Reset()
        {
          state = 0;
          pos = 0;
        }

        public int Position { get { return pos; } }

        public object Current { get { return current; } }

        /// <summary>
        /// Each call advances exactly one step; Current holds a produced item only after a call
        /// here has returned true.
        /// </summary>
        public bool MoveNext()
        {
          while (state != 0) {
            switch (state) {
              case 1: state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
              case 2: state = 3; current = closure.var2_create_attribute_qname; pos++; return true;
              // Ends the sequence with a fixed string instead of a node.
              case 3: state = 0; current = "Amt8B"; pos++; return true;
            }
          }

          return false;
        }

        #endregion

        #region IDisposable Members

        public void Dispose()
        {
        }

        #endregion
      }

      #endregion
    }
		#endregion

		#region seq730 function
    /// <summary>
    /// Three-item sequence: two captured nodes, then "Amt9a".
    /// </summary>
    private class seq730_seq_ : System.Collections.IEnumerable
    {
      IMFNode var1_create_attribute_qname;
      IMFNode var2_create_attribute_qname;

      /// <summary>
      /// No validation; whatever references are passed are what the enumerator later yields.
      /// </summary>
      public seq730_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
      }

      #region IEnumerable Members

      public System.Collections.IEnumerator GetEnumerator()
      {
        // Each call returns an independent enumerator starting at step 1.
        return new Enumerator(this);
      }

      #endregion

      #region IEnumerator Members

		  private class Enumerator : IMFEnumerator
      {
        /// <summary>
        /// Object-typed because the items mix IMFNode values with a string.
        /// </summary>
        object current;
        int pos;
        seq730_seq_ closure;
        int state = 1;

        public Enumerator(seq730_seq_ closure)
        {
          this.closure = closure;
        }

        #region IEnumerator Members

        public void Reset()
        {
          // Leaves the enumerator finished rather than rewound: MoveNext returns false next.
          state = 0;
          pos = 0;
        }

        public int Position { get { return pos; } }

        public object Current { get { return current; } }

        /// <summary>
        /// Returns true three times and false from then on.
        /// </summary>
        public bool MoveNext()
        {
          while (state != 0) {
            switch (state) {
              case 1: state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
              case 2: state = 3; current = closure.var2_create_attribute_qname; pos++; return true;
              // Last successful step: state is set to 0 so the loop is skipped on the next call.
              case 3: state = 0; current = "Amt9a"; pos++; return true;
            }
          }

          // Only reached once state is 0.
          return false;
        }

        #endregion

        #region IDisposable Members

        public void Dispose()
        {
        }

        #endregion
      }

      #endregion
    }
		#endregion

		#region seq731 function
    /// <summary>
    /// Produces first node, second node and "Amt9b" on every enumeration.
    /// </summary>
    private class seq731_seq_ : System.Collections.IEnumerable
    {
      IMFNode var1_create_attribute_qname;
      IMFNode var2_create_attribute_qname;

      /// <summary>
      /// The two nodes are kept as given and returned unchanged by the enumerator.
      /// </summary>
      public seq731_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
      }

      #region IEnumerable Members

      public System.Collections.IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }

      #endregion

      #region IEnumerator Members

		  private class Enumerator : IMFEnumerator
      {
        object current;
        int pos;
        seq731_seq_ closure;
        int state = 1;

        /// <summary>
        /// Links the enumerator to this sequence so steps 1 and 2 can read its nodes.
        /// </summary>
        public Enumerator(seq731_seq_ closure)
        {
          this.closure = closure;
        }

        #region IEnumerator Members

        public void Reset()
        {
          // Position reads 0 afterwards and MoveNext returns false.
          state = 0;
          pos = 0;
        }

        /// <summary>
        /// Equals the number of items produced: 0, then 1, 2, 3.
        /// </summary>
        public int Position { get { return pos; } }

        public object Current { get { return current; } }

        public bool MoveNext()
        {
          while (state != 0) {
            switch (state) {
              // Step 1: yields the first node and moves to step 2.
              case 1: state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
              case 2: state = 3; current = closure.var2_create_attribute_qname; pos++; return true;
              case 3: state = 0; current = "Amt9b"; pos++; return true;
            }
          }

          // Return when nothing is left.
          return false;
        }

        #endregion

        #region IDisposable Members

        public void Dispose()
        {
        }

        #endregion
      }

      #endregion
    }
		#endregion

		#region seq732 function
    /// <summary>
    /// Three-item sequence whose final item is "Amt9c".
    /// </summary>
    private class seq732_seq_ : System.Collections.IEnumerable
    {
      /// <summary>
      /// Produced at step 1; at step 2 the second node follows.
      /// </summary>
      IMFNode var1_create_attribute_qname;
      IMFNode var2_create_attribute_qname;

      public seq732_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
      }

      #region IEnumerable Members

      /// <summary>
      /// New enumerator per call, so nested or repeated loops do not share a position.
      /// </summary>
      public System.Collections.IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }

      #endregion

      #region IEnumerator Members

		  private class Enumerator : IMFEnumerator
      {
        /// <summary>
        /// Keeps the last item after the sequence ends.
        /// </summary>
        object current;
        /// <summary>
        /// Not reset by the false path, so after the end it stays at 3.
        /// </summary>
        int pos;
        seq732_seq_ closure;
        int state = 1;

        public Enumerator(seq732_seq_ closure)
        {
          this.closure = closure;
        }

        #region IEnumerator Members

        public void Reset()
        {
          state = 0;
          pos = 0;
        }

        public int Position { get { return pos; } }

        public object Current { get { return current; } }

        public bool MoveNext()
        {
          // A state of 0 skips the loop; states 1 to 3 each produce one item and return.
          while (state != 0) {
            switch (state) {
              case 1: state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
              case 2: state = 3; current = closure.var2_create_attribute_qname; pos++; return true;
              // Fixed string as the third item; state 0 ends iteration.
              case 3: state = 0; current = "Amt9c"; pos++; return true;
            }
          }

          return false;
        }

        #endregion

        #region IDisposable Members

        /// <summary>
        /// Empty because no resources are held.
        /// </summary>
        public void Dispose()
        {
        }

        #endregion
      }

      #endregion
    }
		#endregion

		#region seq733 function
    /// <summary>
    /// Two nodes and then "Amt9d", yielded in that order.
    /// </summary>
    private class seq733_seq_ : System.Collections.IEnumerable
    {
      IMFNode var1_create_attribute_qname;
      IMFNode var2_create_attribute_qname;

      /// <summary>
      /// Order in which arguments are passed is the order the enumerator yields them.
      /// </summary>
      public seq733_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
      }

      #region IEnumerable Members

      public System.Collections.IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }

      #endregion

      #region IEnumerator Members

		  /// <summary>
		  /// Enumerator with the same 1-2-3-0 state cycle as the others in this file.
		  /// </summary>
		  private class Enumerator : IMFEnumerator
      {
        object current;
        int pos;
        seq733_seq_ closure;
        /// <summary>
        /// 0 means finished; set by the third step and by Reset.
        /// </summary>
        int state = 1;

        public Enumerator(seq733_seq_ closure)
        {
          this.closure = closure;
        }

        #region IEnumerator Members

        public void Reset()
        {
          state = 0;
          pos = 0;
        }

        public int Position { get { return pos; } }

        /// <summary>
        /// Null before the first MoveNext; the last produced item afterwards.
        /// </summary>
        public object Current { get { return current; } }

        /// <summary>
        /// Four calls give true, true, true, false.
        /// </summary>
        public bool MoveNext()
        {
          while (state != 0) {
            switch (state) {
              case 1: state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
              case 2: state = 3; current = closure.var2_create_attribute_qname; pos++; return true;
              // Final item is a string literal, not a node.
              case 3: state = 0; current = "Amt9d"; pos++; return true;
            }
          }

          return false;
        }

        #endregion

        #region IDisposable Members

        public void Dispose()
        {
        }

        #endregion
      }

      #endregion
    }
		#endregion

		#region seq734 function
    /// <summary>
    /// Three-item sequence ending in "Amt9e".
    /// </summary>
    private class seq734_seq_ : System.Collections.IEnumerable
    {
      IMFNode var1_create_attribute_qname;
      IMFNode var2_create_attribute_qname;

      /// <summary>
      /// Both references are stored as given; no copy is made.
      /// </summary>
      public seq734_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
      }

      #region IEnumerable Members

      public System.Collections.IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }

      #endregion

      #region IEnumerator Members

		  private class Enumerator : IMFEnumerator
      {
        object current;
        int pos;
        seq734_seq_ closure;
        /// <summary>
        /// Initial step 1 makes the first MoveNext yield the first node.
        /// </summary>
        int state = 1;

        public Enumerator(seq734_seq_ closure)
        {
          this.closure = closure;
        }

        #region IEnumerator Members

        /// <summary>
        /// Puts the enumerator in its finished state with pos 0.
        /// </summary>
        public void Reset()
        {
          state = 0;
          pos = 0;
        }

        public int Position { get { return pos; } }

        public object Current { get { return current; } }

        /// <summary>
        /// Produces one item per call, advancing state by one until it reaches 0.
        /// </summary>
        public bool MoveNext()
        {
          while (state != 0) {
            switch (state) {
              // Step 1: first node, pos becomes 1.
              case 1: state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
              case 2: state = 3; current = closure.var2_create_attribute_qname; pos++; return true;
              case 3: state = 0; current = "Amt9e"; pos++; return true;
            }
          }

          // Returned once all three items have been produced or after Reset.
          return false;
        }

        #endregion

        #region IDisposable Members

        public void Dispose()
        {
        }

        #endregion
      }

      #endregion
    }
		#endregion

		#region seq735 function
    /// <summary>
    /// Yields two nodes and then "Amt9f".
    /// </summary>
    private class seq735_seq_ : System.Collections.IEnumerable
    {
      IMFNode var1_create_attribute_qname;
      /// <summary>
      /// Produced second, after var1_create_attribute_qname.
      /// </summary>
      IMFNode var2_create_attribute_qname;

      public seq735_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
      }

      #region IEnumerable Members

      public System.Collections.IEnumerator GetEnumerator()
      {
        // Fresh enumerator each time, starting at the first node.
        return new Enumerator(this);
      }

      #endregion

      #region IEnumerator Members

		  private class Enumerator : IMFEnumerator
      {
        /// <summary>
        /// Typed object so it can carry both IMFNode values and the trailing string.
        /// </summary>
        object current;
        int pos;
        seq735_seq_ closure;
        int state = 1;

        public Enumerator(seq735_seq_ closure)
        {
          this.closure = closure;
        }

        #region IEnumerator Members

        /// <summary>
        /// The next MoveNext returns false and Position reads 0.
        /// </summary>
        public void Reset()
        {
          state = 0;
          pos = 0;
        }

        public int Position { get { return pos; } }

        public object Current { get { return current; } }

        /// <summary>
        /// Sequence: first node, second node, literal, then false.
        /// </summary>
        public bool MoveNext()
        {
          while (state != 0) {
            switch (state) {
              case 1: state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
              case 2: state = 3; current = closure.var2_create_attribute_qname; pos++; return true;
              // The string is the third and last item.
              case 3: state = 0; current = "Amt9f"; pos++; return true;
            }
          }

          return false;
        }

        #endregion

        #region IDisposable Members

        /// <summary>
        /// Nothing to release.
        /// </summary>
        public void Dispose()
        {
        }

        #endregion
      }

      #endregion
    }
		#endregion

		#region seq736 function
    /// <summary>
    /// Three-item sequence ending in "Amt10a".
    /// </summary>
    private class seq736_seq_ : System.Collections.IEnumerable
    {
      IMFNode var1_create_attribute_qname;
      IMFNode var2_create_attribute_qname;

      /// <summary>
      /// Stores the two nodes the enumerator later yields at steps 1 and 2.
      /// </summary>
      public seq736_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
      }

      #region IEnumerable Members

      public System.Collections.IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }

      #endregion

      #region IEnumerator Members

		  /// <summary>
		  /// State machine enumerator over this sequence.
		  /// </summary>
		  private class Enumerator : IMFEnumerator
      {
        object current;
        int pos;
        /// <summary>
        /// Owning sequence, read by steps 1 and 2.
        /// </summary>
        seq736_seq_ closure;
        int state = 1;

        public Enumerator(seq736_seq_ closure)
        {
          this.closure = closure;
        }

        #region IEnumerator Members

        public void Reset()
        {
          state = 0;
          pos = 0;
        }

        /// <summary>
        /// 3 after the whole sequence has been produced.
        /// </summary>
        public int Position { get { return pos; } }

        public object Current { get { return current; } }

        /// <summary>
        /// Returns true exactly three times per enumerator.
        /// </summary>
        public bool MoveNext()
        {
          while (state != 0) {
            switch (state) {
              case 1: state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
              case 2: state = 3; current = closure.var2_create_attribute_qname; pos++; return true;
              // Third step: literal, state 0, pos 3.
              case 3: state = 0; current = "Amt10a"; pos++; return true;
            }
          }

          return false;
        }

        #endregion

        #region IDisposable Members

        public void Dispose()
        {
        }

        #endregion
      }

      #endregion
    }
		#endregion

		#region seq737 function
    /// <summary>
    /// Yields two nodes, then "Amt10b".
    /// </summary>
    private class seq737_seq_ : System.Collections.IEnumerable
    {
      IMFNode var1_create_attribute_qname;
      IMFNode var2_create_attribute_qname;

      /// <summary>
      /// Arguments kept in the order given; that order is the yield order.
      /// </summary>
      public seq737_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
      }

      #region IEnumerable Members

      public System.Collections.IEnumerator GetEnumerator()
      {
        // Each enumeration gets its own enumerator beginning at step 1.
        return new Enumerator(this);
      }

      #endregion

      #region IEnumerator Members

		  private class Enumerator : IMFEnumerator
      {
        object current;
        /// <summary>
        /// Counts produced items: 1, 2, 3.
        /// </summary>
        int pos;
        seq737_seq_ closure;
        int state = 1;

        public Enumerator(seq737_seq_ closure)
        {
          this.closure = closure;
        }

        #region IEnumerator Members

        public void Reset()
        {
          // Enumerator goes to its end state; pos is cleared.
          state = 0;
          pos = 0;
        }

        public int Position { get { return pos; } }

        public object Current { get { return current; } }

        /// <summary>
        /// Moves one step per call and returns false once state is 0.
        /// </summary>
        public bool MoveNext()
        {
          while (state != 0) {
            switch (state) {
              case 1: state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
              case 2: state = 3; current = closure.var2_create_attribute_qname; pos++; return true;
              // The literal is the last item; the next call returns false.
              case 3: state = 0; current = "Amt10b"; pos++; return true;
            }
          }

          return false;
        }

        #endregion

        #region IDisposable Members

        public void Dispose()
        {
        }

        #endregion
      }

      #endregion
    }
		#endregion

		#region seq738 function
    /// <summary>
    /// Three-item sequence whose final item is "Amt10c".
    /// </summary>
    private class seq738_seq_ : System.Collections.IEnumerable
    {
      IMFNode var1_create_attribute_qname;
      /// <summary>
      /// Yielded at step 2.
      /// </summary>
      IMFNode var2_create_attribute_qname;

      public seq738_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
      }

      #region IEnumerable Members

      public System.Collections.IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }

      #endregion

      #region IEnumerator Members

		  private class Enumerator : IMFEnumerator
      {
        object current;
        /// <summary>
        /// Reference to the sequence whose nodes are yielded.
        /// </summary>
        int pos;
        seq738_seq_ closure;
        int state = 1;

        public Enumerator(seq738_seq_ closure)
        {
          this.closure = closure;
        }

        #region IEnumerator Members

        /// <summary>
        /// Sets the finished state, so no further items come from this enumerator.
        /// </summary>
        public void Reset()
        {
          state = 0;
          pos = 0;
        }

        public int Position { get { return pos; } }

        public object Current { get { return current; } }

        /// <summary>
        /// Trace: true with the first node, true with the second, true with the literal, then
        /// false.
        /// </summary>
        public bool MoveNext()
        {
          // Runs at most once per call since every case returns.
          while (state != 0) {
            switch (state) {
              case 1: state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
              case 2: state = 3; current = closure.var2_create_attribute_qname; pos++; return true;
              // Final step, after which state is 0.
              case 3: state = 0; current = "Amt10c"; pos++; return true;
            }
          }

          return false;
        }

        #endregion

        #region IDisposable Members

        public void Dispose()
        {
        }

        #endregion
      }

      #endregion
    }
		#endregion

		#region seq739 function
    /// <summary>
    /// Yields two nodes and then "Amt10d".
    /// </summary>
    private class seq739_seq_ : System.Collections.IEnumerable
    {
      IMFNode var1_create_attribute_qname;
      IMFNode var2_create_attribute_qname;

      /// <summary>
      /// Keeps both references for the enumerator to read at steps 1 and 2.
      /// </summary>
      public seq739_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
      }

      #region IEnumerable Members

      public System.Collections.IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }

      #endregion

      #region IEnumerator Members

		  /// <summary>
		  /// Same three-step state machine as the other enumerators in this file.
		  /// </summary>
		  private class Enumerator : IMFEnumerator
      {
        object current;
        int pos;
        seq739_seq_ closure;
        /// <summary>
        /// Starts at 1 so the first node comes first.
        /// </summary>
        int state = 1;

        public Enumerator(seq739_seq_ closure)
        {
          this.closure = closure;
        }

        #region IEnumerator Members

        public void Reset()
        {
          // pos back to 0; state 0 ends iteration at once.
          state = 0;
          pos = 0;
        }

        public int Position { get { return pos; } }

        public object Current { get { return current; } }

        /// <summary>
        /// Three items, then false on every later call.
        /// </summary>
        public bool MoveNext()
        {
          while (state != 0) {
            switch (state) {
              case 1: state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
              case 2: state = 3; current = closure.var2_create_attribute_qname; pos++; return true;
              // String literal as the third and last item.
              case 3: state = 0; current = "Amt10d"; pos++; return true;
            }
          }

          return false;
        }

        #endregion

        #region IDisposable Members

        public void Dispose()
        {
        }

        #endregion
      }

      #endregion
    }
		#endregion

		#region seq740 function
    /// <summary>
    /// Three-item sequence ending in "Amt10e".
    /// </summary>
    private class seq740_seq_ : System.Collections.IEnumerable
    {
      IMFNode var1_create_attribute_qname;
      IMFNode var2_create_attribute_qname;

      /// <summary>
      /// No null check; a null node is yielded as a null Current.
      /// </summary>
      public seq740_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
      }

      #region IEnumerable Members

      public System.Collections.IEnumerator GetEnumerator()
      {
        // Independent enumerator per call.
        return new Enumerator(this);
      }

      #endregion

      #region IEnumerator Members

		  private class Enumerator : IMFEnumerator
      {
        /// <summary>
        /// Last produced item; null before the first MoveNext.
        /// </summary>
        object current;
        int pos;
        seq740_seq_ closure;
        int state = 1;

        public Enumerator(seq740_seq_ closure)
        {
          this.closure = closure;
        }

        #region IEnumerator Members

        /// <summary>
        /// MoveNext returns false right after this.
        /// </summary>
        public void Reset()
        {
          state = 0;
          pos = 0;
        }

        public int Position { get { return pos; } }

        public object Current { get { return current; } }

        /// <summary>
        /// Returns true for steps 1 to 3 and false when state is 0.
        /// </summary>
        public bool MoveNext()
        {
          while (state != 0) {
            switch (state) {
              case 1: state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
              case 2: state = 3; current = closure.var2_create_attribute_qname; pos++; return true;
              // Third item is a string; state 0 follows.
              case 3: state = 0; current = "Amt10e"; pos++; return true;
            }
          }

          return false;
        }

        #endregion

        #region IDisposable Members

        /// <summary>
        /// Holds no resources.
        /// </summary>
        public void Dispose()
        {
        }

        #endregion
      }

      #endregion
    }
		#endregion

		#region seq741 function
    /// <summary>
    /// Yields two nodes and then "Amt10f".
    /// </summary>
    private class seq741_seq_ : System.Collections.IEnumerable
    {
      IMFNode var1_create_attribute_qname;
      IMFNode var2_create_attribute_qname;

      /// <summary>
      /// Argument order sets output order.
      /// </summary>
      public seq741_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
      }

      #region IEnumerable Members

      public System.Collections.IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }

      #endregion

      #region IEnumerator Members

		  private class Enumerator : IMFEnumerator
      {
        object current;
        int pos;
        /// <summary>
        /// Owning sequence, read at steps 1 and 2.
        /// </summary>
        seq741_seq_ closure;
        int state = 1;

        public Enumerator(seq741_seq_ closure)
        {
          this.closure = closure;
        }

        #region IEnumerator Members

        public void Reset()
        {
          state = 0;
          pos = 0;
        }

        /// <summary>
        /// 0 before any item, then 1 to 3.
        /// </summary>
        public int Position { get { return pos; } }

        public object Current { get { return current; } }

        /// <summary>
        /// Four calls give true, true, true, false.
        /// </summary>
        public bool MoveNext()
        {
          while (state != 0) {
            switch (state) {
              case 1: state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
              case 2: state = 3; current = closure.var2_create_attribute_qname; pos++; return true;
              // Final item, the literal; state goes to 0.
              case 3: state = 0; current = "Amt10f"; pos++; return true;
            }
          }

          return false;
        }

        #endregion

        #region IDisposable Members

        public void Dispose()
        {
        }

        #endregion
      }

      #endregion
    }
		#endregion

		#region seq742 function
    /// <summary>
    /// Three-item sequence ending in "Amt10g".
    /// </summary>
    private class seq742_seq_ : System.Collections.IEnumerable
    {
      IMFNode var1_create_attribute_qname;
      IMFNode var2_create_attribute_qname;

      /// <summary>
      /// References kept as given for the enumerator to yield.
      /// </summary>
      public seq742_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
      }

      #region IEnumerable Members

      public System.Collections.IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }

      #endregion

      #region IEnumerator Members

		  /// <summary>
		  /// Enumerator stepping through states 1, 2, 3, then 0.
		  /// </summary>
		  private class Enumerator : IMFEnumerator
      {
        object current;
        int pos;
        seq742_seq_ closure;
        /// <summary>
        /// Begins at step 1.
        /// </summary>
        int state = 1;

        public Enumerator(seq742_seq_ closure)
        {
          this.closure = closure;
        }

        #region IEnumerator Members

        public void Reset()
        {
          // pos 0; the next MoveNext returns false.
          state = 0;
          pos = 0;
        }

        public int Position { get { return pos; } }

        public object Current { get { return current; } }

        /// <summary>
        /// One item per call until state is 0.
        /// </summary>
        public bool MoveNext()
        {
          while (state != 0) {
            switch (state) {
              case 1: state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
              case 2: state = 3; current = closure.var2_create_attribute_qname; pos++; return true;
              // Literal as the last item; the next call returns false.
              case 3: state = 0; current = "Amt10g"; pos++; return true;
            }
          }

          return false;
        }

        #endregion

        #region IDisposable Members

        public void Dispose()
        {
        }

        #endregion
      }

      #endregion
    }
		#endregion

		#region seq743 function
    /// <summary>
    /// Yields two nodes and then "Amt11a".
    /// </summary>
    private class seq743_seq_ : System.Collections.IEnumerable
    {
      IMFNode var1_create_attribute_qname;
      IMFNode var2_create_attribute_qname;

      /// <summary>
      /// The enumerator yields these two nodes in parameter order.
      /// </summary>
      public seq743_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
      }

      #region IEnumerable Members

      public System.Collections.IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }

      #endregion

      #region IEnumerator Members

		  private class Enumerator : IMFEnumerator
      {
        /// <summary>
        /// Null until the first item is produced.
        /// </summary>
        object current;
        int pos;
        seq743_seq_ closure;
        int state = 1;

        public Enumerator(seq743_seq_ closure)
        {
          this.closure = closure;
        }

        #region IEnumerator Members

        /// <summary>
        /// Leaves the enumerator at its end state with Position 0.
        /// </summary>
        public void Reset()
        {
          state = 0;
          pos = 0;
        }

        public int Position { get { return pos; } }

        public object Current { get { return current; } }

        /// <summary>
        /// Steps: first node, second node, literal, then false.
        /// </summary>
        public bool MoveNext()
        {
          // Skipped when state is 0; otherwise one case runs and returns.
          while (state != 0) {
            switch (state) {
              case 1: state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
              case 2: state = 3; current = closure.var2_create_attribute_qname; pos++; return true;
              // Third and last item, a string.
              case 3: state = 0; current = "Amt11a"; pos++; return true;
            }
          }

          return false;
        }

        #endregion

        #region IDisposable Members

        public void Dispose()
        {
        }

        #endregion
      }

      #endregion
    }
		#endregion

		#region seq744 function
    /// <summary>
    /// Three-item sequence ending in "Amt11b".
    /// </summary>
    private class seq744_seq_ : System.Collections.IEnumerable
    {
      IMFNode var1_create_attribute_qname;
      IMFNode var2_create_attribute_qname;

      /// <summary>
      /// Stores both nodes; nothing else is set up.
      /// </summary>
      public seq744_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
      }

      #region IEnumerable Members

      public System.Collections.IEnumerator GetEnumerator()
      {
        // New enumerator per call, starting at step 1.
        return new Enumerator(this);
      }

      #endregion

      #region IEnumerator Members

		  private class Enumerator : IMFEnumerator
      {
        object current;
        /// <summary>
        /// Number of items produced so far.
        /// </summary>
        int pos;
        seq744_seq_ closure;
        int state = 1;

        public Enumerator(seq744_seq_ closure)
        {
          this.closure = closure;
        }

        #region IEnumerator Members

        public void Reset()
        {
          state = 0;
          pos = 0;
        }

        public int Position { get { return pos; } }

        public object Current { get { return current; } }

        /// <summary>
        /// Returns true three times, then false.
        /// </summary>
        public bool MoveNext()
        {
          while (state != 0) {
            switch (state) {
              case 1: state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
              case 2: state = 3; current = closure.var2_create_attribute_qname; pos++; return true;
              // Literal is the final item; state becomes 0.
              case 3: state = 0; current = "Amt11b"; pos++; return true;
            }
          }

          // Reached when the sequence is finished.
          return false;
        }

        #endregion

        #region IDisposable Members

        public void Dispose()
        {
        }

        #endregion
      }

      #endregion
    }
		#endregion

		#region seq745 function
    /// <summary>
    /// Yields two nodes and then "Amt11c".
    /// </summary>
    private class seq745_seq_ : System.Collections.IEnumerable
    {
      IMFNode var1_create_attribute_qname;
      IMFNode var2_create_attribute_qname;

      /// <summary>
      /// Arguments are yielded in the order passed, with no check for null.
      /// </summary>
      public seq745_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
      }

      #region IEnumerable Members

      public System.Collections.IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }

      #endregion

      #region IEnumerator Members

		  private class Enumerator : IMFEnumerator
      {
        object current;
        int pos;
        /// <summary>
        /// Sequence whose nodes are read when steps 1 and 2 run.
        /// </summary>
        seq745_seq_ closure;
        int state = 1;

        public Enumerator(seq745_seq_ closure)
        {
          this.closure = closure;
        }

        #region IEnumerator Members

        /// <summary>
        /// Ends iteration for this enumerator; pos is set to 0.
        /// </summary>
        public void Reset()
        {
          state = 0;
          pos = 0;
        }

        public int Position { get { return pos; } }

        public object Current { get { return current; } }

        /// <summary>
        /// Trace: first node with pos 1, second node with pos 2, literal with pos 3, then false.
        /// </summary>
        public bool MoveNext()
        {
          while (state != 0) {
            switch (state) {
              case 1: state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
              case 2: state = 3; current = closure.var2_create_attribute_qname; pos++; return true;
              // Last item, the literal; state 0 ends the sequence.
              case 3: state = 0; current = "Amt11c"; pos++; return true;
            }
          }

          // Returned once state is 0.
          return false;
        }

        #endregion

        #region IDisposable Members

        /// <summary>
        /// Nothing to release.
        /// </summary>
        public void Dispose()
        {
        }

        #endregion
      }

      #endregion
    }
		#endregion

	}
}
