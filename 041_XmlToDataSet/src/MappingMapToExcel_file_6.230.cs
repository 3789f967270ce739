/*
 * Lazily builds the node and value sequences used by this mapping class, each as an IEnumerable
 * whose nested Enumerator is a state machine advanced by MoveNext. The filter classes take the
 * ITR6 elements under the first item of an input sequence and keep those containing given
 * descendants. They are stacked, so an outer filter tests a deeper path on what its inner one
 * yields: seq2576 wraps seq2577, seq2579 wraps seq2580, and seq2582 wraps seq2583, which wraps
 * seq2584. seq2575, seq2578 and seq2581 each yield three items: a given attribute, a new attribute
 * valued "n", and a number read from a fixed path and turned into text. Nothing is read until
 * MoveNext runs, and filter enumerators release their inner enumerator once exhausted or disposed.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Altova;
using Altova.Mapforce;
using Functions = Altova.Functions;

namespace XmlToDataSet
{
  public partial class MappingMapToExcel_file_6: Altova.TraceProvider
  {
    // Sequence Implementation
    private partial class seq2574_filter : IEnumerable
    {
      private partial class Enumerator : IMFEnumerator
      {
        /// <summary>
        /// Yields, one per call, the ITR6 children of the first item in the closure's input that
        /// have a ScheduleCYLA child. State 1 sets up, state 2 yields, state 3 cleans up, and state
        /// 0 means finished.
        /// </summary>
        public bool MoveNext()
        {
          // A case that only changes state uses break, which leaves the switch but not this loop,
          // so setup and the first search happen in the same call.
          while (state != 0)
          {
            switch (state)
            {
              // Runs once. Only the first item of the input sequence is searched, so any later
              // input items are ignored.
              case 1:
                state = 2;
                // The inner enumerator is kept in a field so that state 2 can resume it where the
                // previous call stopped.
                var2_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                break;
              case 2:
                // State stays 2 after a match is returned, so the next call continues this loop
                // from the following ITR6 element instead of starting over.
                while (var2_filter_elements_qname.MoveNext())
                {
                  // Exists only checks that at least one ScheduleCYLA child is present. Candidates
                  // without one are skipped silently.
                  if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))
                  {
                    current = var2_filter_elements_qname.Current;
                    pos++;
                    return true;
                  }
                }
                // Reached only when the inner enumerator runs out. The outer loop then goes
                // straight to cleanup in this same call.
                state = 3;
                break;
              // Finishing sets state 0 before returning false, so any later MoveNext skips the
              // loop and also returns false.
              case 3:
                state = 0;
                // The inner enumerator is released as soon as the sequence ends, not only when the
                // caller disposes this one. Nulling the field means a later Dispose call passes
                // null.
                MFEnumerator.Dispose(var2_filter_elements_qname);
                var2_filter_elements_qname = null;
                return false;
            }
          }
          return false;
        }
        /// <summary>
        /// Lets a caller that stops early release the inner enumerator. After normal completion the
        /// field is already null.
        /// </summary>
        public void Dispose()
        {
          MFEnumerator.Dispose(var2_filter_elements_qname);
          var2_filter_elements_qname = null;
        }
      }
    }
    /// <summary>
    /// Three-item sequence: a supplied attribute, a new attribute valued "n", and the
    /// OthSrcLossNoRaceHorseSetoff text found through ScheduleCYLA, HP and IncCYLA under a captured
    /// node, as a number string.
    /// </summary>
    private class seq2575_seq_ : IEnumerable
    {
      /// <summary>
      /// Passed through unchanged as the first item.
      /// </summary>
      private IMFNode var1_create_attribute_qname;
      /// <summary>
      /// Name given to the attribute created as the second item.
      /// </summary>
      private Altova.Types.QName var2_create_qname;
      /// <summary>
      /// Root of the element path read for the third item. It is only read when the third MoveNext
      /// runs.
      /// </summary>
      private IMFNode var3_current;
      /// <summary>
      /// Only stores the arguments. Each enumerator reads them later, so every enumeration sees the
      /// same three inputs.
      /// </summary>
      public seq2575_seq_(IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, IMFNode var3_current)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_qname = var2_create_qname;
        this.var3_current = var3_current;
      }
      /// <summary>
      /// A new Enumerator per call, starting at state 1, so separate enumerations do not share
      /// position.
      /// </summary>
      public IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }
      /// <summary>
      /// Each state yields exactly one item, and state 0 ends the sequence after the third.
      /// </summary>
      private class Enumerator : IMFEnumerator
      {
        /// <summary>
        /// Holds the last yielded item. Before the first MoveNext it is null.
        /// </summary>
        private System.Object current;
        /// <summary>
        /// Count of items yielded so far, so Position is 1 after the first item and 3 after the
        /// last.
        /// </summary>
        private int pos;
        private seq2575_seq_ closure;
        public Enumerator(seq2575_seq_ closure)
        {
          this.closure = closure;
        }
        /// <summary>
        /// Starts at 1 so the first MoveNext yields the first item. 0 means no more items.
        /// </summary>
        private int state = 1;
        /// <summary>
        /// Sets state 0 rather than 1, so after Reset MoveNext returns false at once and the items
        /// are not produced again.
        /// </summary>
        public void Reset()
        {
          state = 0;
          pos = 0;
        }
        /// <summary>
        /// One-based index of Current: 0 before any MoveNext, and 1, 2 or 3 afterwards.
        /// </summary>
        public int Position
        {
          get { return pos; }
        }
        public System.Object Current
        {
          get { return current; }
        }
        /// <summary>
        /// Each call returns true with one new item until the three are used up. Later calls return
        /// false because state is then 0.
        /// </summary>
        public bool MoveNext()
        {
          while (state != 0)
          {
            switch (state)
            {
              // First item: the attribute node exactly as it was passed in.
              case 1:
                state = 2;
                current = closure.var1_create_attribute_qname;
                pos++;
                return true;
              // Second item: a new attribute each time this state runs, so separate enumerations
              // create separate nodes.
              case 2:
                state = 3;
                // The value is the fixed text "n". Only the attribute name comes from the
                // constructor.
                current = Functions.Core.CreateAttribute(closure.var2_create_qname, Functions.Core.Box("n"));
                pos++;
                return true;
              // Sets state 0 before computing, so this is the last true result.
              case 3:
                state = 0;
                // Takes the first match at each step of ScheduleCYLA, HP, IncCYLA,
                // OthSrcLossNoRaceHorseSetoff and reads its text. That text is parsed as a
                // decimal, made an integer, then unsigned, then decimal and double, and finally
                // formatted. For example, the text "2500" becomes the decimal 2500, stays 2500
                // through each conversion, and comes out as a string.
                current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("OthSrcLossNoRaceHorseSetoff", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("IncCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("HP", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
                pos++;
                return true;
            }
          }
          return false;
        }
        /// <summary>
        /// Empty because this enumerator holds no inner enumerator, only references to the
        /// closure's values.
        /// </summary>
        public void Dispose()
        {
        }
      }
    }
    /// <summary>
    /// Keeps the elements from seq2577_filter whose first ScheduleCYLA child has an HP child.
    /// </summary>
    private class seq2576_filter : IEnumerable
    {
      /// <summary>
      /// Handed unchanged to seq2577_filter. Its first item is the node whose ITR6 children are
      /// searched.
      /// </summary>
      private IEnumerable var1_filter_elements_qname;
      public seq2576_filter(IEnumerable var1_filter_elements_qname)
      {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }
      public IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }
      private class Enumerator : IMFEnumerator
      {
        private System.Object current;
        private int pos;
        private seq2576_filter closure;
        /// <summary>
        /// Enumerator of the inner seq2577_filter, created on the first MoveNext and advanced
        /// across later calls.
        /// </summary>
        private IEnumerator var2_filter;
        public Enumerator(seq2576_filter closure)
        {
          this.closure = closure;
        }
        private int state = 1;
        public void Reset()
        {
          state = 0;
          pos = 0;
        }
        public int Position
        {
          get { return pos; }
        }
        public System.Object Current
        {
          get { return current; }
        }
        public bool MoveNext()
        {
          while (state != 0)
          {
            switch (state)
            {
              case 1:
                state = 2;
                // Each enumeration builds its own inner filter, so two enumerations of one
                // seq2576_filter do not share progress.
                var2_filter = new seq2577_filter(closure.var1_filter_elements_qname).GetEnumerator();
                break;
              case 2:
                while (var2_filter.MoveNext())
                {
                  // Only the first ScheduleCYLA child is tested. An HP under a later ScheduleCYLA
                  // does not let the element through.
                  if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("HP", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current)))))
                  {
                    current = var2_filter.Current;
                    pos++;
                    return true;
                  }
                }
                state = 3;
                break;
              case 3:
                state = 0;
                // Disposing the inner filter's enumerator also makes it release the enumerator it
                // holds.
                MFEnumerator.Dispose(var2_filter);
                var2_filter = null;
                return false;
            }
          }
          return false;
        }
        /// <summary>
        /// Disposing partway through passes the release down through seq2577_filter to its own
        /// enumerator.
        /// </summary>
        public void Dispose()
        {
          MFEnumerator.Dispose(var2_filter);
          var2_filter = null;
        }
      }
    }
    /// <summary>
    /// Same selection as seq2574_filter: ITR6 children of the first input item that contain a
    /// ScheduleCYLA element. It serves as the inner stage of seq2576_filter.
    /// </summary>
    private class seq2577_filter : IEnumerable
    {
      private IEnumerable var1_filter_elements_qname;
      public seq2577_filter(IEnumerable var1_filter_elements_qname)
      {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }
      public IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }
      private class Enumerator : IMFEnumerator
      {
        private System.Object current;
        private int pos;
        private seq2577_filter closure;
        private IEnumerator var2_filter_elements_qname;
        public Enumerator(seq2577_filter closure)
        {
          this.closure = closure;
        }
        private int state = 1;
        public void Reset()
        {
          state = 0;
          pos = 0;
        }
        public int Position
        {
          get { return pos; }
        }
        public System.Object Current
        {
          get { return current; }
        }
        public bool MoveNext()
        {
          while (state != 0)
          {
            switch (state)
            {
              case 1:
                state = 2;
                // Searches only the children of the input's first item that are named ITR6 in the
                // ITR6 namespace. ScheduleCYLA is looked up in a second namespace.
                var2_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                break;
              case 2:
                while (var2_filter_elements_qname.MoveNext())
                {
                  // Elements yielded here are sure to have at least one ScheduleCYLA child, which
                  // the outer filter's First calls then read.
                  if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))
                  {
                    current = var2_filter_elements_qname.Current;
                    pos++;
                    return true;
                  }
                }
                state = 3;
                break;
              case 3:
                state = 0;
                // Releases the ITR6 child enumerator as soon as it is exhausted.
                MFEnumerator.Dispose(var2_filter_elements_qname);
                var2_filter_elements_qname = null;
                return false;
            }
          }
          return false;
        }
        /// <summary>
        /// Covers the case where the consumer stops before the end and state 3 never runs.
        /// </summary>
        public void Dispose()
        {
          MFEnumerator.Dispose(var2_filter_elements_qname);
          var2_filter_elements_qname = null;
        }
      }
    }
    /// <summary>
    /// Same three-item shape as seq2575_seq_, but the third item is read from IncOfCurYrAfterSetOff
    /// under ScheduleCYLA, HP and IncCYLA.
    /// </summary>
    private class seq2578_seq_ : IEnumerable
    {
      private IMFNode var1_create_attribute_qname;
      private Altova.Types.QName var2_create_qname;
      private IMFNode var3_current;
      /// <summary>
      /// Stores the arguments without checking them. Nothing is validated until the enumerator
      /// reads them.
      /// </summary>
      public seq2578_seq_(IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, IMFNode var3_current)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_qname = var2_create_qname;
        this.var3_current = var3_current;
      }
      public IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }
      private class Enumerator : IMFEnumerator
      {
        private System.Object current;
        private int pos;
        private seq2578_seq_ closure;
        public Enumerator(seq2578_seq_ closure)
        {
          this.closure = closure;
        }
        private int state = 1;
        public void Reset()
        {
          state = 0;
          pos = 0;
        }
        public int Position
        {
          get { return pos; }
        }
        public System.Object Current
        {
          get { return current; }
        }
        /// <summary>
        /// Yields the given attribute, then a new attribute valued "n", then the converted number,
        /// and then stops.
        /// </summary>
        public bool MoveNext()
        {
          while (state != 0)
          {
            switch (state)
            {
              case 1:
                state = 2;
                current = closure.var1_create_attribute_qname;
                pos++;
                return true;
              case 2:
                state = 3;
                // Built from the stored name with the fixed value "n", as in the other seq_
                // classes.
                current = Functions.Core.CreateAttribute(closure.var2_create_qname, Functions.Core.Box("n"));
                pos++;
                return true;
              case 3:
                state = 0;
                // Only the leaf differs from seq2575_seq_. The text goes through the same chain,
                // so the text "800" comes out as the string form of the double 800.
                current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("IncOfCurYrAfterSetOff", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("IncCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("HP", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
                pos++;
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
    /// Keeps the elements from seq2580_filter whose first ScheduleCYLA child has a
    /// BusProfExclSpecProf child.
    /// </summary>
    private class seq2579_filter : IEnumerable
    {
      private IEnumerable var1_filter_elements_qname;
      public seq2579_filter(IEnumerable var1_filter_elements_qname)
      {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }
      public IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }
      private class Enumerator : IMFEnumerator
      {
        private System.Object current;
        private int pos;
        private seq2579_filter closure;
        /// <summary>
        /// Inner seq2580_filter enumerator, shared across MoveNext calls through this field.
        /// </summary>
        private IEnumerator var2_filter;
        public Enumerator(seq2579_filter closure)
        {
          this.closure = closure;
        }
        private int state = 1;
        public void Reset()
        {
          state = 0;
          pos = 0;
        }
        public int Position
        {
          get { return pos; }
        }
        public System.Object Current
        {
          get { return current; }
        }
        public bool MoveNext()
        {
          while (state != 0)
          {
            switch (state)
            {
              case 1:
                state = 2;
                // Builds the inner filter only on the first MoveNext. Creating this object does
                // not touch the input.
                var2_filter = new seq2580_filter(closure.var1_filter_elements_qname).GetEnumerator();
                break;
              case 2:
                while (var2_filter.MoveNext())
                {
                  // Tests only the first ScheduleCYLA. An element whose first ScheduleCYLA has HP
                  // but no BusProfExclSpecProf is dropped.
                  if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("BusProfExclSpecProf", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current)))))
                  {
                    current = var2_filter.Current;
                    pos++;
                    return true;
                  }
                }
                state = 3;
                break;
              case 3:
                state = 0;
                // The inner enumerator is disposed here and again in Dispose, but the field is
                // null by the second call.
                MFEnumerator.Dispose(var2_filter);
                var2_filter = null;
                return false;
            }
          }
          return false;
        }
        public void Dispose()
        {
          MFEnumerator.Dispose(var2_filter);
          var2_filter = null;
        }
      }
    }
    /// <summary>
    /// Same ITR6 and ScheduleCYLA selection as seq2577_filter, used as the inner stage of
    /// seq2579_filter.
    /// </summary>
    private class seq2580_filter : IEnumerable
    {
      private IEnumerable var1_filter_elements_qname;
      public seq2580_filter(IEnumerable var1_filter_elements_qname)
      {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }
      public IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }
      private class Enumerator : IMFEnumerator
      {
        private System.Object current;
        private int pos;
        private seq2580_filter closure;
        private IEnumerator var2_filter_elements_qname;
        public Enumerator(seq2580_filter closure)
        {
          this.closure = closure;
        }
        private int state = 1;
        public void Reset()
        {
          state = 0;
          pos = 0;
        }
        public int Position
        {
          get { return pos; }
        }
        public System.Object Current
        {
          get { return current; }
        }
        public bool MoveNext()
        {
          while (state != 0)
          {
            switch (state)
            {
              case 1:
                state = 2;
                // If the input's first item has no ITR6 children, the loop below ends at once and
                // the filter yields nothing.
                var2_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                break;
              case 2:
                while (var2_filter_elements_qname.MoveNext())
                {
                  // Checks only that a ScheduleCYLA child exists. The BusProfExclSpecProf test is
                  // done by the outer filter.
                  if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))
                  {
                    current = var2_filter_elements_qname.Current;
                    pos++;
                    return true;
                  }
                }
                state = 3;
                break;
              case 3:
                state = 0;
                MFEnumerator.Dispose(var2_filter_elements_qname);
                var2_filter_elements_qname = null;
                return false;
            }
          }
          return false;
        }
        public void Dispose()
        {
          MFEnumerator.Dispose(var2_filter_elements_qname);
          var2_filter_elements_qname = null;
        }
      }
    }
    /// <summary>
    /// Three-item sequence whose third item is the IncOfCurYrUnderThatHead text under ScheduleCYLA,
    /// BusProfExclSpecProf and IncCYLA, converted to a number string.
    /// </summary>
    private class seq2581_seq_ : IEnumerable
    {
      private IMFNode var1_create_attribute_qname;
      private Altova.Types.QName var2_create_qname;
      private IMFNode var3_current;
      public seq2581_seq_(IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, IMFNode var3_current)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_qname = var2_create_qname;
        this.var3_current = var3_current;
      }
      public IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }
      private class Enumerator : IMFEnumerator
      {
        private System.Object current;
        private int pos;
        private seq2581_seq_ closure;
        public Enumerator(seq2581_seq_ closure)
        {
          this.closure = closure;
        }
        private int state = 1;
        public void Reset()
        {
          state = 0;
          pos = 0;
        }
        public int Position
        {
          get { return pos; }
        }
        public System.Object Current
        {
          get { return current; }
        }
        /// <summary>
        /// Same three-step order as the other seq_ enumerators. The third item is computed only
        /// when the third call is made.
        /// </summary>
        public bool MoveNext()
        {
          while (state != 0)
          {
            switch (state)
            {
              case 1:
                state = 2;
                current = closure.var1_create_attribute_qname;
                pos++;
                return true;
              case 2:
                state = 3;
                current = Functions.Core.CreateAttribute(closure.var2_create_qname, Functions.Core.Box("n"));
                pos++;
                return true;
              case 3:
                state = 0;
                // Uses the BusProfExclSpecProf branch instead of HP. The text goes through the
                // same decimal, integer, unsigned, decimal, double and string chain.
                current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("IncOfCurYrUnderThatHead", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("IncCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("BusProfExclSpecProf", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
                pos++;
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
    /// Outermost of three stacked filters. It keeps the items from seq2583_filter that have an
    /// HPlossCurYrSetoff element under the first IncCYLA of the first BusProfExclSpecProf of the
    /// first ScheduleCYLA.
    /// </summary>
    private class seq2582_filter : IEnumerable
    {
      private IEnumerable var1_filter_elements_qname;
      public seq2582_filter(IEnumerable var1_filter_elements_qname)
      {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }
      public IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }
      private class Enumerator : IMFEnumerator
      {
        private System.Object current;
        private int pos;
        private seq2582_filter closure;
        /// <summary>
        /// Enumerator over seq2583_filter, which in turn holds one over seq2584_filter.
        /// </summary>
        private IEnumerator var2_filter;
        public Enumerator(seq2582_filter closure)
        {
          this.closure = closure;
        }
        private int state = 1;
        public void Reset()
        {
          state = 0;
          pos = 0;
        }
        public int Position
        {
          get { return pos; }
        }
        public System.Object Current
        {
          get { return current; }
        }
        public bool MoveNext()
        {
          while (state != 0)
          {
            switch (state)
            {
              case 1:
                state = 2;
                // The whole three-level chain is created lazily here, on the first MoveNext of
                // this enumerator.
                var2_filter = new seq2583_filter(closure.var1_filter_elements_qname).GetEnumerator();
                break;
              case 2:
                while (var2_filter.MoveNext())
                {
                  // Each step takes only the first match, so the check follows one path. An
                  // HPlossCurYrSetoff reached through a second IncCYLA is not seen.
                  if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("HPlossCurYrSetoff", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("IncCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("BusProfExclSpecProf", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current)))))))))
                  {
                    current = var2_filter.Current;
                    pos++;
                    return true;
                  }
                }
                state = 3;
                break;
              case 3:
                state = 0;
                // The release passes down through seq2583_filter to the ITR6 enumerator at the
                // bottom of the chain.
                MFEnumerator.Dispose(var2_filter);
                var2_filter = null;
                return false;
            }
          }
          return false;
        }
        /// <summary>
        /// Stopping this filter early releases all three stacked enumerators through the chained
        /// Dispose calls.
        /// </summary>
        public void Dispose()
        {
          MFEnumerator.Dispose(var2_filter);
          var2_filter = null;
        }
      }
    }
    /// <summary>
    /// Middle stage: from seq2584_filter's results it keeps those whose first ScheduleCYLA contains
    /// BusProfExclSpecProf, the same test seq2579_filter applies.
    /// </summary>
    private class seq2583_filter : IEnumerable
    {
      private IEnumerable var1_filter_elements_qname;
      public seq2583_filter(IEnumerable var1_filter_elements_qname)
      {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }
      public IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }
      private class Enumerator : IMFEnumerator
      {
        private System.Object current;
        private int pos;
        private seq2583_filter closure;
        private IEnumerator var2_filter;
        public Enumerator(seq2583_filter closure)
        {
          this.closure = closure;
        }
        private int state = 1;
        public void Reset()
        {
          state = 0;
          pos = 0;
        }
        public int Position
        {
          get { return pos; }
        }
        public System.Object Current
        {
          get { return current; }
        }
        public bool MoveNext()
        {
          while (state != 0)
          {
            switch (state)
            {
              case 1:
                state = 2;
                // Wraps seq2584_filter instead of seq2580_filter, but the two select elements the
                // same way.
                var2_filter = new seq2584_filter(closure.var1_filter_elements_qname).GetEnumerator();
                break;
              case 2:
                while (var2_filter.MoveNext())
                {
                  // Items passing here are sure to have a BusProfExclSpecProf under their first
                  // ScheduleCYLA. The outer filter then checks deeper on that path.
                  if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("BusProfExclSpecProf", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current)))))
                  {
                    current = var2_filter.Current;
                    pos++;
                    return true;
                  }
                }
                state = 3;
                break;
              case 3:
                state = 0;
                MFEnumerator.Dispose(var2_filter);
                var2_filter = null;
                return false;
            }
          }
          return false;
        }
        public void Dispose()
        {
          MFEnumerator.Dispose(var2_filter);
          var2_filter = null;
        }
      }
    }
    /// <summary>
    /// Innermost stage of the chain built by seq2582_filter: ITR6 children of the first input item
    /// that contain ScheduleCYLA.
    /// </summary>
    private class seq2584_filter : IEnumerable
    {
      private IEnumerable var1_filter_elements_qname;
      public seq2584_filter(IEnumerable var1_filter_elements_qname)
      {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }
      public IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }
      private class Enumerator : IMFEnumerator
      {
        private System.Object current;
        private int pos;
        private seq2584_filter closure;
        private IEnumerator var2_filter_elements_qname;
        public Enumerator(seq2584_filter closure)
        {
          this.closure = closure;
        }
        private int state = 1;
        public void Reset()
        {
          state = 0;
          pos = 0;
        }
        public int Position
        {
          get { return pos; }
        }
        public System.Object Current
        {
          get { return current; }
        }
        public bool MoveNext()
        {
          while (state != 0)
          {
            switch (state)
            {
              case 1:
                state = 2;
                // Only the input's first item is examined. Its ITR6 children are enumerated lazily
                // as the outer stages pull items.
                var2_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                break;
              case 2:
                while (var2_filter_elements_qname.MoveNext())
                {
                  // As in the other innermost filters, only the presence of ScheduleCYLA is
                  // required here.
                  if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))
                  {
                    current = var2_filter_elements_qname.Current;
                    pos++;
                    return true;
                  }
                }
                state = 3;
                break;
              case 3:
                state = 0;
                MFEnumerator.Dispose(var2_filter_elements_qname);
                var2_filter_elements_qname = null;
                return false;
            }
          }
          return false;
        }
        public void Dispose()
        {
          MFEnumerator.Dispose(var2_filter_elements_qname);
          var2_filter_elements_qname = null;
        }
      }
    }
    private partial class seq2585_seq_ : IEnumerable
    {
      /// <summary>
      /// Returned unchanged, like the first item of the other seq_ classes.
      /// </summary>
      private IMFNode var1_create_attribute_qname;
      /// <summary>
      /// Name for an attribute to be created, matching the constructor shape of the other seq_
      /// classes.
      /// </summary>
      private Altova.Types.QName var2_create_qname;
      /// <summary>
      /// Node from which this sequence's element path is read.
      /// </summary>
      private IMFNode var3_current;
      /// <summary>
      /// Only stores its three arguments. No element is read at construction.
      /// </summary>
      public seq2585_seq_(IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, IMFNode var3_current)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_qname = var2_create_qname;
        this.var3_current = var3_current;
      }
      public IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }
      private partial class Enumerator : IMFEnumerator
      {
        private System.Object current;
        private int pos;
        private seq2585_seq_ closure;
        /// <summary>
        /// Keeps the closure so each step reads the values captured in the constructor.
        /// </summary>
        public Enumerator(seq2585_seq_ closure)
        {
          this.closure = closure;
        }
        /// <summary>
        /// Starts at 1 like the other enumerators here. 0 is the finished state.
        /// </summary>
        private int state = 1;
        /// <summary>
        /// Sets state 0, which puts the enumerator in its finished state rather than restarting it,
        /// and clears the position count.
        /// </summary>
        public void Reset()
        {
          state = 0;
          pos = 0;
        }
        public int Position
        {
          get { return pos; }
        }
        public System.Object Current
        {
          get { return current; }
        }
      }
    }
  }
}
