/*
 * Lazily walks XML nodes to find ITR4 elements whose ScheduleDPM section holds a PlantMachinery
 * entry with a Rate40 child, and builds three-item sequences from such an element. The filters
 * come in pairs. The inner one takes the first node of its input, runs over that node's ITR4
 * children and keeps those with a ScheduleDPM child. The outer one runs over the inner one and
 * keeps only the elements that pass the deeper Rate40 check. The seq_ classes yield two given
 * nodes and then one string read from a field under
 * ScheduleDPM/PlantMachinery/Rate40/DepreciationDetail. The enumerators are state machines stepped
 * by MoveNext, where state 1 sets up, state 2 yields or skips, state 3 cleans up, 0 means
 * finished, and Position counts the items returned.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace XmlToDataSet 
{
  public partial class MappingMapToExcel_file_4 : Altova.TraceProvider
  {




    // iteration sequence over nodes
    private partial class seq2800_filter : IEnumerable
    {
      private partial class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
      {
    /// <summary>
    /// Number of nodes returned so far. It is 0 before the first successful MoveNext and 1 after
    /// it, and ITR4 elements that fail the Rate40 test are not counted.
    /// </summary>
    public int Position { get { return pos; } }
    /// <summary>
    /// Holds the last node yielded. It is not cleared when iteration ends, so after MoveNext
    /// returns false it still refers to the last match.
    /// </summary>
    public object Current { get { return current; } }

          /// <summary>
          /// State 1 creates the inner seq2801_filter enumerator over the captured input. State 2
          /// pulls from it until a node passes the Rate40 test. State 3 disposes it and stops. Once
          /// state is 0, each later call skips the switch and returns false.
          /// </summary>
          public bool MoveNext()
          {
            // The loop only matters for state 0; every case either returns or jumps to another
            // case with goto.
            for(;state != 0;)
              switch(state)
              {
              // Runs only on the first call, so the captured input is not read until iteration
              // actually begins.
              case 1 /* start state */:
              {
                state = 2 /* mf-filter */;
                // The inner enumerator already limits candidates to ITR4 elements that have a
                // ScheduleDPM child, so this enumerator adds only the deeper PlantMachinery/Rate40
                // check below.
                var2_filter = new seq2801_filter(closure.var1_filter_elements_qname).GetEnumerator();
                goto case 2 /* mf-filter */;
              }
              case 2 /* mf-filter */:
              {
                state = 2 /* mf-filter */;
                // When the inner sequence is used up, control drops straight to cleanup. An empty
                // inner sequence therefore gives false on the very first call, with Position still
                // 0.
                if (!var2_filter.MoveNext()) { state = 3 /* mf-skip */; goto case 3 /* mf-skip */; }
                // Follows the first ScheduleDPM child, then that element's first PlantMachinery
                // child, and tests whether any Rate40 element sits under it. Only the first match
                // at each level is looked at, so a Rate40 held only by a second PlantMachinery is
                // not found. A failing node loops back to case 2 without returning. For example,
                // with candidates A, B and C where only B passes, the first call yields B and the
                // second returns false.
                if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(
                  Altova.Functions.Core.CreateQName("Rate40", "http://incometaxindiaefiling.gov.in/master"), 
                  (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(
                  Altova.Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/master"), 
                  (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(
                  Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), 
                  (Altova.Mapforce.IMFNode)var2_filter.Current))))))) { goto case 2 /* mf-filter */; }

                state = 2 /* mf-filter */;
                // The match is stored before returning true so Current reflects it, and pos is
                // raised so Position reads 1 after the first match and 2 after the second.
                current = var2_filter.Current;
                pos++;
                return true;
              }
              case 3 /* mf-skip */: 
              {
                // Setting state 0 first means a further MoveNext never re-enters a case; the loop
                // test fails and false is returned.
                state = 0 /* terminal state */;
                // Releases the inner enumerator as soon as it is exhausted instead of waiting for
                // the caller's Dispose. Clearing the field drops the reference to the finished
                // object.
                Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                var2_filter = null;
                return false;
              }
              }
            // Reached only when state was already 0, that is after exhaustion or after Reset.
            return false;
          }

          /// <summary>
          /// Lets a caller that stops early release the inner enumerator. After normal exhaustion
          /// the field has already been cleared in state 3.
          /// </summary>
          public void Dispose()
          {
            Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
            var2_filter = null;
          }
      }
    }

    /// <summary>
    /// Inner half of the first filter pair. Of the given sequence it uses only the first item as
    /// parent, and yields that parent's ITR4 children in the ITR4 namespace that have at least one
    /// ScheduleDPM child.
    /// </summary>
    private class seq2801_filter : IEnumerable
    {
      /// <summary>
      /// Stored as given and read only when an enumerator takes its first step; each GetEnumerator
      /// call starts a fresh pass over it.
      /// </summary>
      IEnumerable var1_filter_elements_qname;
      public seq2801_filter(IEnumerable var1_filter_elements_qname)
      {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }

      /// <summary>
      /// Each call returns an independent enumerator that shares only this captured input with the
      /// others.
      /// </summary>
      public IEnumerator GetEnumerator() { return new Enumerator(this); }
      private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
      {
        /// <summary>
        /// Null until the first match, then the last ITR4 element returned.
        /// </summary>
        object current;
        /// <summary>
        /// Count of ITR4 elements yielded, exposed through Position.
        /// </summary>
        Int32 pos;
        seq2801_filter closure;
        /// <summary>
        /// Enumerator over the ITR4 children of the first input item. It is created in state 1, and
        /// disposed and cleared in state 3 or by Dispose.
        /// </summary>
        IEnumerator var2_filter_elements_qname;

        /// <summary>
        /// Starting at 1 makes the first MoveNext build the child enumerator; 0 marks the end.
        /// </summary>
        int state = 1;

        public Enumerator(seq2801_filter closure)
        {
          this.closure = closure;
        }

        /// <summary>
        /// Sets state to 0 rather than 1, so after Reset MoveNext returns false at once instead of
        /// starting a new pass; pos goes back to 0.
        /// </summary>
        public void Reset()
        {
          state = 0;
          pos = 0;
        }
    public int Position { get { return pos; } }
    public object Current { get { return current; } }

          /// <summary>
          /// Same three-state shape as the outer filter, but the source is the child list of the
          /// first input item and the test looks only one level down.
          /// </summary>
          public bool MoveNext()
          {
            for(;state != 0;)
              switch(state)
              {
              case 1 /* start state */:
              {
                state = 2 /* mf-filter */;
                // Only the first item of the captured sequence is used as parent; any further
                // items in it are never visited.
                var2_filter_elements_qname = Altova.Functions.Core.FilterElements(
                  Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), 
                  (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                goto case 2 /* mf-filter */;
              }
              case 2 /* mf-filter */:
              {
                state = 2 /* mf-filter */;
                // An ITR4 child list with no entries leads straight to cleanup, so the first call
                // returns false.
                if (!var2_filter_elements_qname.MoveNext()) { state = 3 /* mf-skip */; goto case 3 /* mf-skip */; }
                // Keeps an ITR4 element if it has one or more ScheduleDPM children. An ITR4 child
                // without ScheduleDPM is skipped and does not raise pos.
                if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(
                  Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), 
                  (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) { goto case 2 /* mf-filter */; }

                state = 2 /* mf-filter */;
                // The yielded ITR4 element is the node the outer filter then checks for
                // PlantMachinery and Rate40.
                current = var2_filter_elements_qname.Current;
                pos++;
                return true;
              }
              case 3 /* mf-skip */: 
              {
                state = 0 /* terminal state */;
                // Disposes the child enumerator once no ITR4 children remain, then drops the
                // reference.
                Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                var2_filter_elements_qname = null;
                return false;
              }
              }
            return false;
          }

          /// <summary>
          /// Covers callers that abandon the sequence before it is exhausted.
          /// </summary>
          public void Dispose()
          {
            Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
            var2_filter_elements_qname = null;
          }
        }
    }



    /// <summary>
    /// Yields three items in fixed order. The first two are the first and second nodes given to the
    /// constructor. The third is a string built from DepreciationAtFullRate under the
    /// ScheduleDPM/PlantMachinery/Rate40/DepreciationDetail path of the third node.
    /// </summary>
    private class seq2802_seq_ : IEnumerable
    {
      /// <summary>
      /// Returned unchanged as the first item.
      /// </summary>
      Altova.Mapforce.IMFNode var1_create_attribute_qname;
      /// <summary>
      /// Returned unchanged as the second item.
      /// </summary>
      Altova.Mapforce.IMFNode var2_create_attribute_qname;
      /// <summary>
      /// Node from which the path to the third item is resolved. It is read only when the third
      /// MoveNext runs, so a sequence abandoned after two items never touches it.
      /// </summary>
      Altova.Mapforce.IMFNode var3_current;
      public seq2802_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
        this.var3_current = var3_current;
      }
      /// <summary>
      /// A new enumerator per call, so the three items, including the computed string, are produced
      /// again on every pass.
      /// </summary>
      public IEnumerator GetEnumerator() { return new Enumerator(this); }

      private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
      {
        object current;
        Int32 pos;
        seq2802_seq_ closure;

        /// <summary>
        /// States 1, 2 and 3 each yield one item and 0 ends the sequence, so the fourth MoveNext
        /// returns false.
        /// </summary>
        int state = 1;

        public Enumerator(seq2802_seq_ closure)
        {
          this.closure = closure;
        }

        /// <summary>
        /// After Reset this enumerator reports no more items, because state 0 skips the switch; it
        /// does not go back to the first item.
        /// </summary>
        public void Reset()
        {
          state = 0;
          pos = 0;
        }
    public int Position { get { return pos; } }
    public object Current { get { return current; } }

          /// <summary>
          /// No case loops back here: each of the three cases returns true, and the method returns
          /// false only once state is 0.
          /// </summary>
          public bool MoveNext()
          {
            for(;state != 0;)
              switch(state)
              {
              case 1 /* start state */:
              {
                // State is advanced before returning so the next call yields the second node.
                state = 2 /* mf-sequence-element */;
                current = closure.var1_create_attribute_qname;
                pos++;
                return true;
              }
              case 2 /* mf-sequence-element */:
              {
                // State moves to 3, so the following call computes the string item.
                state = 3 /* mf-sequence-element */;
                current = closure.var2_create_attribute_qname;
                pos++;
                return true;
              }
              case 3 /* mf-sequence-element */:
              {
                // Marked finished before the value is built, so the sequence ends after this item.
                state = 0 /* terminal state */;
                // Takes the first match at each of the five levels below var3_current down to
                // DepreciationAtFullRate and reads its text. The text is parsed as a decimal, then
                // converted in turn to integer, unsigned long, decimal and double before being
                // formatted as a string. Because of the integer and unsigned long steps the result
                // has no fractional part, e.g. a text of 1500 becomes the double form of 1500.
                current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(
                  Altova.Functions.Core.CreateQName("DepreciationAtFullRate", "http://incometaxindiaefiling.gov.in/master"), 
                  (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(
                  Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/master"), 
                  (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(
                  Altova.Functions.Core.CreateQName("Rate40", "http://incometaxindiaefiling.gov.in/master"), 
                  (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(
                  Altova.Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/master"), 
                  (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(
                  Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), 
                  (Altova.Mapforce.IMFNode)closure.var3_current)))))))))))))))));
                // Position reaches 3 after this item.
                pos++;
                return true;
              }
              }
            // Reached after the third item has been returned, or after Reset.
            return false;
          }


          /// <summary>
          /// Nothing to release: this enumerator opens no inner enumerator and computes the third
          /// item directly inside MoveNext.
          /// </summary>
          public void Dispose()
          {
          }
        }
      }


    /// <summary>
    /// Outer half of the second filter pair. It applies the same Rate40 test as seq2800_filter, but
    /// its candidates come from seq2804_filter.
    /// </summary>
    private class seq2803_filter : IEnumerable
    {
      /// <summary>
      /// Passed through unchanged to seq2804_filter when iteration starts.
      /// </summary>
      IEnumerable var1_filter_elements_qname;
      public seq2803_filter(IEnumerable var1_filter_elements_qname)
      {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }

      public IEnumerator GetEnumerator() { return new Enumerator(this); }
      private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
      {
        object current;
        Int32 pos;
        seq2803_filter closure;
        /// <summary>
        /// The seq2804_filter enumerator. It is null before the first MoveNext and again after
        /// cleanup or Dispose.
        /// </summary>
        IEnumerator var2_filter;

        int state = 1;

        public Enumerator(seq2803_filter closure)
        {
          this.closure = closure;
        }

        /// <summary>
        /// State 0 ends the sequence and no new pass is started; pos returns to 0.
        /// </summary>
        public void Reset()
        {
          state = 0;
          pos = 0;
        }
    public int Position { get { return pos; } }
    public object Current { get { return current; } }

          /// <summary>
          /// State 1 builds the inner enumerator, state 2 filters its output, and state 3 releases
          /// it and returns false.
          /// </summary>
          public bool MoveNext()
          {
            for(;state != 0;)
              switch(state)
              {
              case 1 /* start state */:
              {
                state = 2 /* mf-filter */;
                // Deferred to the first MoveNext so that building this enumerator costs nothing
                // until it is used.
                var2_filter = new seq2804_filter(closure.var1_filter_elements_qname).GetEnumerator();
                goto case 2 /* mf-filter */;
              }
              case 2 /* mf-filter */:
              {
                state = 2 /* mf-filter */;
                // Exhaustion of seq2804_filter is the only way out of state 2 apart from a match.
                if (!var2_filter.MoveNext()) { state = 3 /* mf-skip */; goto case 3 /* mf-skip */; }
                // Same test as in seq2800_filter, following the first ScheduleDPM and the first
                // PlantMachinery and then checking for any Rate40 child. Rejected candidates are
                // skipped in the same call.
                if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(
                  Altova.Functions.Core.CreateQName("Rate40", "http://incometaxindiaefiling.gov.in/master"), 
                  (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(
                  Altova.Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/master"), 
                  (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(
                  Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), 
                  (Altova.Mapforce.IMFNode)var2_filter.Current))))))) { goto case 2 /* mf-filter */; }

                state = 2 /* mf-filter */;
                // A candidate that passes is returned unchanged; pos counts only such matches.
                current = var2_filter.Current;
                pos++;
                return true;
              }
              case 3 /* mf-skip */: 
              {
                state = 0 /* terminal state */;
                // Disposal happens here on normal completion; Dispose below handles early
                // abandonment.
                Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                var2_filter = null;
                return false;
              }
              }
            return false;
          }

          /// <summary>
          /// Safe to call at any point; it releases whatever inner enumerator is open.
          /// </summary>
          public void Dispose()
          {
            Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
            var2_filter = null;
          }
      }
    }

    /// <summary>
    /// Inner half of the second pair, with the same logic as seq2801_filter: first input item, its
    /// ITR4 children, and only those with a ScheduleDPM child.
    /// </summary>
    private class seq2804_filter : IEnumerable
    {
      IEnumerable var1_filter_elements_qname;
      public seq2804_filter(IEnumerable var1_filter_elements_qname)
      {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }

      public IEnumerator GetEnumerator() { return new Enumerator(this); }
      private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
      {
        object current;
        Int32 pos;
        seq2804_filter closure;
        /// <summary>
        /// Child enumerator opened in state 1 from the ITR4 children of the first input item.
        /// </summary>
        IEnumerator var2_filter_elements_qname;

        int state = 1;

        public Enumerator(seq2804_filter closure)
        {
          this.closure = closure;
        }

        public void Reset()
        {
          state = 0;
          pos = 0;
        }
    public int Position { get { return pos; } }
    public object Current { get { return current; } }

          /// <summary>
          /// Yields the qualifying ITR4 elements one per call, skipping the rest in a loop within a
          /// single call.
          /// </summary>
          public bool MoveNext()
          {
            for(;state != 0;)
              switch(state)
              {
              case 1 /* start state */:
              {
                state = 2 /* mf-filter */;
                // Further items of the captured sequence beyond the first are ignored here, just
                // as in seq2801_filter.
                var2_filter_elements_qname = Altova.Functions.Core.FilterElements(
                  Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), 
                  (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                goto case 2 /* mf-filter */;
              }
              case 2 /* mf-filter */:
              {
                state = 2 /* mf-filter */;
                if (!var2_filter_elements_qname.MoveNext()) { state = 3 /* mf-skip */; goto case 3 /* mf-skip */; }
                // One ScheduleDPM child is enough; the deeper checks are left to seq2803_filter.
                if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(
                  Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), 
                  (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) { goto case 2 /* mf-filter */; }

                state = 2 /* mf-filter */;
                current = var2_filter_elements_qname.Current;
                pos++;
                return true;
              }
              case 3 /* mf-skip */: 
              {
                state = 0 /* terminal state */;
                // Releases the child enumerator once it is exhausted and clears the field so it is
                // not kept.
                Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                var2_filter_elements_qname = null;
                return false;
              }
              }
            return false;
          }

          public void Dispose()
          {
            Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
            var2_filter_elements_qname = null;
          }
        }
    }



    /// <summary>
    /// Three-item sequence like seq2802_seq_, but the third item is read from
    /// DepreciationAtHalfRate in the same DepreciationDetail element.
    /// </summary>
    private class seq2805_seq_ : IEnumerable
    {
      Altova.Mapforce.IMFNode var1_create_attribute_qname;
      Altova.Mapforce.IMFNode var2_create_attribute_qname;
      /// <summary>
      /// Node from which the half-rate value is looked up when the third item is requested.
      /// </summary>
      Altova.Mapforce.IMFNode var3_current;
      public seq2805_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
        this.var3_current = var3_current;
      }
      public IEnumerator GetEnumerator() { return new Enumerator(this); }

      private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
      {
        object current;
        Int32 pos;
        seq2805_seq_ closure;

        /// <summary>
        /// 1 and 2 return the stored nodes, 3 returns the computed string, and 0 ends the sequence.
        /// </summary>
        int state = 1;

        public Enumerator(seq2805_seq_ closure)
        {
          this.closure = closure;
        }

        public void Reset()
        {
          state = 0;
          pos = 0;
        }
    public int Position { get { return pos; } }
    public object Current { get { return current; } }

          /// <summary>
          /// Produces the stored nodes unchanged on the first two calls and computes the string on
          /// the third; there is no filtering or skipping.
          /// </summary>
          public bool MoveNext()
          {
            for(;state != 0;)
              switch(state)
              {
              case 1 /* start state */:
              {
                // The first stored node comes out first; state 2 follows.
                state = 2 /* mf-sequence-element */;
                current = closure.var1_create_attribute_qname;
                pos++;
                return true;
              }
              case 2 /* mf-sequence-element */:
              {
                state = 3 /* mf-sequence-element */;
                // Second stored node; the next call moves on to the computed value.
                current = closure.var2_create_attribute_qname;
                pos++;
                return true;
              }
              case 3 /* mf-sequence-element */:
              {
                state = 0 /* terminal state */;
                // Uses the same five-level first-match lookup and the same numeric conversion
                // chain as the full-rate variant. If several DepreciationDetail elements exist,
                // only the first one's value is used.
                current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(
                  Altova.Functions.Core.CreateQName("DepreciationAtHalfRate", "http://incometaxindiaefiling.gov.in/master"), 
                  (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(
                  Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/master"), 
                  (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(
                  Altova.Functions.Core.CreateQName("Rate40", "http://incometaxindiaefiling.gov.in/master"), 
                  (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(
                  Altova.Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/master"), 
                  (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(
                  Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), 
                  (Altova.Mapforce.IMFNode)closure.var3_current)))))))))))))))));
                pos++;
                return true;
              }
              }
            return false;
          }


          /// <summary>
          /// No inner enumerator or other resource is held, so there is nothing to dispose.
          /// </summary>
          public void Dispose()
          {
          }
        }
      }


    /// <summary>
    /// Outer half of the third filter pair, with the same Rate40 check as the other outer filters,
    /// fed by seq2807_filter.
    /// </summary>
    private class seq2806_filter : IEnumerable
    {
      IEnumerable var1_filter_elements_qname;
      public seq2806_filter(IEnumerable var1_filter_elements_qname)
      {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }

      public IEnumerator GetEnumerator() { return new Enumerator(this); }
      private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
      {
        object current;
        Int32 pos;
        seq2806_filter closure;
        /// <summary>
        /// Holds the seq2807_filter enumerator between calls so that filtering resumes where the
        /// previous match left off.
        /// </summary>
        IEnumerator var2_filter;

        int state = 1;

        public Enumerator(seq2806_filter closure)
        {
          this.closure = closure;
        }

        public void Reset()
        {
          state = 0;
          pos = 0;
        }
    public int Position { get { return pos; } }
    public object Current { get { return current; } }

          /// <summary>
          /// Each true result hands out one ITR4 element that has ScheduleDPM, PlantMachinery and
          /// Rate40 along the first-match path.
          /// </summary>
          public bool MoveNext()
          {
            for(;state != 0;)
              switch(state)
              {
              case 1 /* start state */:
              {
                state = 2 /* mf-filter */;
                // The captured input reaches seq2807_filter unchanged; this enumerator never reads
                // it directly.
                var2_filter = new seq2807_filter(closure.var1_filter_elements_qname).GetEnumerator();
                goto case 2 /* mf-filter */;
              }
              case 2 /* mf-filter */:
              {
                state = 2 /* mf-filter */;
                if (!var2_filter.MoveNext()) { state = 3 /* mf-skip */; goto case 3 /* mf-skip */; }
                // Candidates without Rate40 under the first PlantMachinery of the first
                // ScheduleDPM are passed over without returning.
                if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(
                  Altova.Functions.Core.CreateQName("Rate40", "http://incometaxindiaefiling.gov.in/master"), 
                  (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(
                  Altova.Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/master"), 
                  (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(
                  Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), 
                  (Altova.Mapforce.IMFNode)var2_filter.Current))))))) { goto case 2 /* mf-filter */; }

                state = 2 /* mf-filter */;
                current = var2_filter.Current;
                pos++;
                return true;
              }
              case 3 /* mf-skip */: 
              {
                state = 0 /* terminal state */;
                // Cleanup on exhaustion; the nulled field also means the later Dispose has no
                // enumerator left to release.
                Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                var2_filter = null;
                return false;
              }
              }
            return false;
          }

          public void Dispose()
          {
            Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
            var2_filter = null;
          }
      }
    }

    /// <summary>
    /// Inner half of the third pair: the ITR4 children of the first input item that have a
    /// ScheduleDPM child.
    /// </summary>
    private class seq2807_filter : IEnumerable
    {
      IEnumerable var1_filter_elements_qname;
      public seq2807_filter(IEnumerable var1_filter_elements_qname)
      {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }

      public IEnumerator GetEnumerator() { return new Enumerator(this); }
      private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
      {
        object current;
        Int32 pos;
        seq2807_filter closure;
        /// <summary>
        /// Created lazily in state 1 and released in state 3 or Dispose.
        /// </summary>
        IEnumerator var2_filter_elements_qname;

        int state = 1;

        public Enumerator(seq2807_filter closure)
        {
          this.closure = closure;
        }

        public void Reset()
        {
          state = 0;
          pos = 0;
        }
    public int Position { get { return pos; } }
    public object Current { get { return current; } }

          /// <summary>
          /// Three states as in the other inner filters; only children that pass are counted in
          /// pos.
          /// </summary>
          public bool MoveNext()
          {
            for(;state != 0;)
              switch(state)
              {
              case 1 /* start state */:
              {
                state = 2 /* mf-filter */;
                // The first item of the captured sequence is cast to a node and used as the parent
                // whose ITR4 children are enumerated.
                var2_filter_elements_qname = Altova.Functions.Core.FilterElements(
                  Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), 
                  (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                goto case 2 /* mf-filter */;
              }
              case 2 /* mf-filter */:
              {
                state = 2 /* mf-filter */;
                if (!var2_filter_elements_qname.MoveNext()) { state = 3 /* mf-skip */; goto case 3 /* mf-skip */; }
                // A child passes if it has at least one ScheduleDPM element; otherwise control
                // loops back for the next child.
                if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(
                  Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), 
                  (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) { goto case 2 /* mf-filter */; }

                state = 2 /* mf-filter */;
                current = var2_filter_elements_qname.Current;
                pos++;
                return true;
              }
              case 3 /* mf-skip */: 
              {
                state = 0 /* terminal state */;
                Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                var2_filter_elements_qname = null;
                return false;
              }
              }
            return false;
          }

          /// <summary>
          /// Releases the child enumerator when the caller stops before exhaustion.
          /// </summary>
          public void Dispose()
          {
            Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
            var2_filter_elements_qname = null;
          }
        }
    }



    /// <summary>
    /// Three-item sequence like seq2802_seq_, but the third item is read from
    /// AddlnDeprOnGT180DayAdditions in the DepreciationDetail element.
    /// </summary>
    private class seq2808_seq_ : IEnumerable
    {
      Altova.Mapforce.IMFNode var1_create_attribute_qname;
      Altova.Mapforce.IMFNode var2_create_attribute_qname;
      /// <summary>
      /// Root of the lookup for the third item; only the first match at each path level is
      /// followed.
      /// </summary>
      Altova.Mapforce.IMFNode var3_current;
      public seq2808_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
        this.var3_current = var3_current;
      }
      public IEnumerator GetEnumerator() { return new Enumerator(this); }

      private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
      {
        object current;
        Int32 pos;
        seq2808_seq_ closure;

        /// <summary>
        /// The value is 1 for the first node, 2 for the second, 3 for the computed string and 0
        /// once done.
        /// </summary>
        int state = 1;

        public Enumerator(seq2808_seq_ closure)
        {
          this.closure = closure;
        }

        public void Reset()
        {
          state = 0;
          pos = 0;
        }
    public int Position { get { return pos; } }
    public object Current { get { return current; } }

          /// <summary>
          /// Each call returns one item; the fourth and any later call return false.
          /// </summary>
          public bool MoveNext()
          {
            for(;state != 0;)
              switch(state)
              {
              case 1 /* start state */:
              {
                state = 2 /* mf-sequence-element */;
                current = closure.var1_create_attribute_qname;
                pos++;
                return true;
              }
              case 2 /* mf-sequence-element */:
              {
                state = 3 /* mf-sequence-element */;
                current = closure.var2_create_attribute_qname;
                pos++;
                return true;
              }
              case 3 /* mf-sequence-element */:
              {
                state = 0 /* terminal state */;
                // The element under DepreciationDetail differs from the other two variants; the
                // path above it and the conversion chain are the same, so the string again has no
                // fractional part.
                current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(
                  Altova.Functions.Core.CreateQName("AddlnDeprOnGT180DayAdditions", "http://incometaxindiaefiling.gov.in/master"), 
                  (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(
                  Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/master"), 
                  (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(
                  Altova.Functions.Core.CreateQName("Rate40", "http://incometaxindiaefiling.gov.in/master"), 
                  (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(
                  Altova.Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/master"), 
                  (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(
                  Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), 
                  (Altova.Mapforce.IMFNode)closure.var3_current)))))))))))))))));
                // Third and last item; pos is now 3.
                pos++;
                return true;
              }
              }
            return false;
          }


          /// <summary>
          /// Empty because nothing is opened that would need releasing.
          /// </summary>
          public void Dispose()
          {
          }
        }
      }


    /// <summary>
    /// Outer half of the fourth filter pair, over seq2810_filter, with the same Rate40 test.
    /// </summary>
    private class seq2809_filter : IEnumerable
    {
      IEnumerable var1_filter_elements_qname;
      public seq2809_filter(IEnumerable var1_filter_elements_qname)
      {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }

      public IEnumerator GetEnumerator() { return new Enumerator(this); }
      private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
      {
        object current;
        Int32 pos;
        seq2809_filter closure;
        /// <summary>
        /// Enumerator of seq2810_filter, disposed in state 3 or by Dispose.
        /// </summary>
        IEnumerator var2_filter;

        int state = 1;

        public Enumerator(seq2809_filter closure)
        {
          this.closure = closure;
        }

        public void Reset()
        {
          state = 0;
          pos = 0;
        }
    public int Position { get { return pos; } }
    public object Current { get { return current; } }

          public bool MoveNext()
          {
            for(;state != 0;)
              switch(state)
              {
              case 1 /* start state */:
              {
                state = 2 /* mf-filter */;
                // Inner enumerator built on first use from the captured input.
                var2_filter = new seq2810_filter(closure.var1_filter_elements_qname).GetEnumerator();
                goto case 2 /* mf-filter */;
              }
              case 2 /* mf-filter */:
              {
                state = 2 /* mf-filter */;
                if (!var2_filter.MoveNext()) { state = 3 /* mf-skip */; goto case 3 /* mf-skip */; }
                // The same three-step first-match path and existence test as in the other outer
                // filters.
                if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(
                  Altova.Functions.Core.CreateQName("Rate40", "http://incometaxindiaefiling.gov.in/master"), 
                  (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(
                  Altova.Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/master"), 
                  (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(
                  Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), 
                  (Altova.Mapforce.IMFNode)var2_filter.Current))))))) { goto case 2 /* mf-filter */; }

                state = 2 /* mf-filter */;
                current = var2_filter.Current;
                pos++;
                return true;
              }
              case 3 /* mf-skip */: 
              {
                state = 0 /* terminal state */;
                Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                var2_filter = null;
                return false;
              }
              }
            return false;
          }

          public void Dispose()
          {
            Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
            var2_filter = null;
          }
      }
    }

    /// <summary>
    /// Inner half of the fourth pair, with the same selection as seq2801_filter.
    /// </summary>
    private class seq2810_filter : IEnumerable
    {
      IEnumerable var1_filter_elements_qname;
      public seq2810_filter(IEnumerable var1_filter_elements_qname)
      {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }

      public IEnumerator GetEnumerator() { return new Enumerator(this); }
      private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
      {
        object current;
        Int32 pos;
        seq2810_filter closure;
        /// <summary>
        /// Enumerator over the ITR4 children of the first input item.
        /// </summary>
        IEnumerator var2_filter_elements_qname;

        int state = 1;

        public Enumerator(seq2810_filter closure)
        {
          this.closure = closure;
        }

        public void Reset()
        {
          state = 0;
          pos = 0;
        }
    public int Position { get { return pos; } }
    public object Current { get { return current; } }

          public bool MoveNext()
          {
            for(;state != 0;)
              switch(state)
              {
              case 1 /* start state */:
              {
                state = 2 /* mf-filter */;
                // Only the first input item is used as parent; the ITR4 name is matched in its own
                // namespace, unlike the other elements, which use a shared one.
                var2_filter_elements_qname = Altova.Functions.Core.FilterElements(
                  Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), 
                  (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                goto case 2 /* mf-filter */;
              }
              case 2 /* mf-filter */:
              {
                state = 2 /* mf-filter */;
                if (!var2_filter_elements_qname.MoveNext()) { state = 3 /* mf-skip */; goto case 3 /* mf-skip */; }
                // ScheduleDPM must be present for the ITR4 element to reach the outer filter.
                if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(
                  Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), 
                  (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) { goto case 2 /* mf-filter */; }

                state = 2 /* mf-filter */;
                current = var2_filter_elements_qname.Current;
                pos++;
                return true;
              }
              case 3 /* mf-skip */: 
              {
                state = 0 /* terminal state */;
                Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                var2_filter_elements_qname = null;
                return false;
              }
              }
            return false;
          }

          public void Dispose()
          {
            Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
            var2_filter_elements_qname = null;
          }
        }
    }



    private partial class seq2811_seq_ : IEnumerable
    {
      /// <summary>
      /// Returned unchanged as the first item of this sequence.
      /// </summary>
      Altova.Mapforce.IMFNode var1_create_attribute_qname;
      /// <summary>
      /// Returned unchanged as the second item.
      /// </summary>
      Altova.Mapforce.IMFNode var2_create_attribute_qname;
      /// <summary>
      /// Node that the third item of this sequence is derived from.
      /// </summary>
      Altova.Mapforce.IMFNode var3_current;
      public seq2811_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
        this.var3_current = var3_current;
      }
      /// <summary>
      /// Each call creates a separate enumerator over the same three stored values.
      /// </summary>
      public IEnumerator GetEnumerator() { return new Enumerator(this); }

      private partial class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
      {
        object current;
        Int32 pos;
        seq2811_seq_ closure;

        /// <summary>
        /// Starts at 1 so that the first MoveNext yields the first stored node.
        /// </summary>
        int state = 1;

        public Enumerator(seq2811_seq_ closure)
        {
          this.closure = closure;
        }

        /// <summary>
        /// Sets state to 0 and pos to 0, marking the sequence as finished rather than restarted.
        /// </summary>
        public void Reset()
        {
          state = 0;
          pos = 0;
        }
    /// <summary>
    /// Counts the items returned so far; with three items it ends at 3.
    /// </summary>
    public int Position { get { return pos; } }
    public object Current { get { return current; } }
      }
    }


  }
}
