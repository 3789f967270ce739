/*
 * Lazily walks an XML tree and yields either selected nodes or short value sequences, using
 * enumerators written as state machines so that nothing is read until MoveNext is called. seq976,
 * seq978, seq980, seq983 and seq986 take the first item of an input sequence, look at its ITR2
 * children and keep those whose ScheduleCYLA child holds a given element. seq982_filter and
 * seq985_filter each walk one of those filters and apply a second test deeper in the same subtree.
 * seq977, seq979, seq981 and seq984 each yield three items: a node they were given, a new
 * attribute whose value is "n", and one amount read from under ScheduleCYLA and turned back into
 * text.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Schema;
using System.Xml.XPath;
using System.Xml.Xsl;
using System.Web;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.Services;
using Altova;
using Altova.Mapforce;

namespace XmlToDataSet
{
  /// <summary>
  /// Summary description for MappingMapToExcel_file_2.
  /// </summary>
  public partial class MappingMapToExcel_file_2 : global::Altova.TraceProvider
  {
    private partial class seq976_filter : System.Collections.IEnumerable
    {
      private partial class Enumerator : IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
      {
        /// <summary>
        /// Advances to the next ITR2 element that passes the test, resuming from the saved state.
        /// State 1 opens the inner enumerator, 2 scans it, 3 releases it and reports the end, and 0
        /// means finished. State and the inner enumerator live in fields, so a call that returns
        /// true leaves state at 2 and the next call continues the scan where it stopped.
        /// </summary>
        public bool MoveNext()
        {
          // Case 1 only sets up and breaks, so this loop is what carries control straight on into
          // case 2 within the same call; cases 2 and 3 leave by returning.
          while (state != 0)
          {
            switch (state)
            {
            case 1:
              state = 2;
              // Only the first item of the input sequence is searched, and its child elements
              // named ITR2 in the ITR2 namespace become the candidates. The enumerator is created
              // here, on the first MoveNext, rather than in a constructor, so building the filter
              // costs nothing until it is walked.
              this.var2_filter_elements_qname = global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (IMFNode)global::Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
              break;
            case 2:
              // Scans candidates within this one call until one passes or the input runs out;
              // skipped candidates are never yielded and never revisited.
              while (true)
              {
                state = 2;
                // When the candidates run out, state 3 is set and the break drops back into the
                // outer loop, which then runs case 3 in this same call to release the inner
                // enumerator and return false.
                if (!this.var2_filter_elements_qname.MoveNext())
                {
                  state = 3;
                  break;
                }
                // A candidate passes when its first ScheduleCYLA child has at least one
                // OthSrcExclRaceHorse child, both in the master namespace. Only the first
                // ScheduleCYLA is checked, so an OthSrcExclRaceHorse under a second one does not
                // count. Example: with three ITR2 children where only the second has
                // ScheduleCYLA/OthSrcExclRaceHorse, the first call yields the second child, and
                // the next call tests the third, fails, and ends the sequence.
                if (global::Altova.Functions.Core.Exists(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("OthSrcExclRaceHorse", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)this.var2_filter_elements_qname.Current)))))
                {
                  // The matching ITR2 node itself is yielded, not the nested element that was
                  // tested; pos counts yielded items, so it is 1 after the first match.
                  this.current = this.var2_filter_elements_qname.Current;
                  pos++;
                  return true;
                }
                state = 2;
              }
              break;
            // Reached once, after the last candidate. Setting state to 0 first means any later
            // MoveNext skips the loop and returns false without touching the released enumerator.
            case 3:
              state = 0;
              global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
              var2_filter_elements_qname = null;
              return false;
            }
          }
          // Only reached when state is already 0, that is, after the sequence has ended or Reset
          // was called.
          return false;
        }

        /// <summary>
        /// Releases the inner enumerator when a caller stops early, before case 3 has run; after a
        /// full walk the field is already null when this runs.
        /// </summary>
        public void Dispose()
        {
          global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
          var2_filter_elements_qname = null;
        }
      }
    }
    /// <summary>
    /// Holds the three inputs of a fixed three-item sequence and hands out a fresh enumerator on
    /// each request, so the sequence can be walked more than once; nothing is computed until
    /// MoveNext.
    /// </summary>
    private class seq977_seq_ : System.Collections.IEnumerable
    {
      /// <summary>
      /// Yielded unchanged as the first item.
      /// </summary>
      IMFNode var1_create_attribute_qname;
      /// <summary>
      /// Name given to the attribute created as the second item.
      /// </summary>
      Altova.Types.QName var2_create_qname;
      /// <summary>
      /// Context node from which the amount in the third item is looked up.
      /// </summary>
      IMFNode var3_current;

      public seq977_seq_(IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, IMFNode var3_current)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_qname = var2_create_qname;
        this.var3_current = var3_current;
      }

      /// <summary>
      /// Each call starts a new enumerator at state 1, so separate walks do not share position.
      /// </summary>
      public System.Collections.IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }
      
      /// <summary>
      /// Yields its three items in order as state goes 1, 2, 3 and then 0. It owns no inner
      /// enumerator, so there is nothing to release.
      /// </summary>
      private class Enumerator : IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
      {
        /// <summary>
        /// Set by each successful MoveNext; null before the first call.
        /// </summary>
        private object current;
        /// <summary>
        /// Number of items yielded so far: 1, 2, then 3.
        /// </summary>
        private int pos;
        seq977_seq_ closure;

        /// <summary>
        /// Starts at 1 so that the first MoveNext yields the first item.
        /// </summary>
        private int state = 1;

        public Enumerator(seq977_seq_ closure)
        {
          this.closure = closure;
        }
        
        /// <summary>
        /// Jumps to the finished state and zeroes pos, so MoveNext returns false after this call;
        /// walking from the start again needs a new enumerator from GetEnumerator.
        /// </summary>
        public void Reset()
        {
          this.state = 0;
          this.pos = 0;
        }
        /// <summary>
        /// Index of the item now in Current, counting from 1; 0 before the first MoveNext and after
        /// Reset.
        /// </summary>
        public int Position { get { return this.pos; } }

        public object Current {get {return current;}}
        /// <summary>
        /// Each call returns true with the next item until all three are out; the fourth call finds
        /// state 0, skips the loop and returns false.
        /// </summary>
        public bool MoveNext()
        {
          while (state != 0)
          {
            switch (state)
            {
            case 1:
              state = 2;
              // First item: the attribute node passed to the constructor, as given.
              this.current = closure.var1_create_attribute_qname;
              pos++;
              return true;
            case 2:
              state = 3;
              // Second item: a newly made attribute named by the stored QName with the boxed
              // string "n" as its value; a new node is made on every walk.
              this.current = global::Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, global::Altova.Functions.Core.Box("n"));
              pos++;
              return true;
            case 3:
              state = 0;
              // Third item: the text of BusLossSetoff, found by taking the first match at each
              // step of ScheduleCYLA, OthSrcExclRaceHorse and IncCYLA under the context node. The
              // text is parsed as a decimal, sent through integer and unsigned-long conversions,
              // then a double, and written back as a string. Example: text 1250 parses to decimal
              // 1250, stays 1250 through each whole-number step, and is written from the double
              // 1250. It is evaluated only when this third MoveNext runs, so it reads the tree as
              // it is at that moment.
              this.current = global::Altova.CoreTypes.DoubleToString(global::Altova.CoreTypes.DecimalToDouble(global::Altova.CoreTypes.ULongToDecimal(global::Altova.CoreTypes.DecimalToULong(global::Altova.CoreTypes.DecimalToInteger(global::Altova.CoreTypes.ParseDecimal(global::Altova.CoreTypes.NodeToString((IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("BusLossSetoff", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("IncCYLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("OthSrcExclRaceHorse", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
              pos++;
              return true;
            }
          }
          // Reached on every call after the third item, because state is then 0.
          return false;
        }

        /// <summary>
        /// Empty because this enumerator holds only the closure and plain values, with no nested
        /// enumerator to release.
        /// </summary>
        public void Dispose()
        {
        }
      }
    }
    /// <summary>
    /// Makes the same selection as seq976_filter: ITR2 children of the first input item whose first
    /// ScheduleCYLA contains OthSrcExclRaceHorse. It has its own enumerator, so it can be walked
    /// independently.
    /// </summary>
    private class seq978_filter : System.Collections.IEnumerable
    {
      /// <summary>
      /// Input sequence; only its first item is used, and it is read again at the start of each
      /// walk.
      /// </summary>
      System.Collections.IEnumerable var1_filter_elements_qname;


      public seq978_filter(System.Collections.IEnumerable var1_filter_elements_qname)
      {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }

      public System.Collections.IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }
      
      private class Enumerator : IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
      {
        private object current;
        private int pos;
        seq978_filter closure;
        /// <summary>
        /// Created on the first MoveNext and cleared in case 3 or Dispose, so it is null before the
        /// walk starts and after it ends.
        /// </summary>
        private System.Collections.IEnumerator var2_filter_elements_qname;
        private int state = 1;

        public Enumerator(seq978_filter closure)
        {
          this.closure = closure;
        }
        
        public void Reset()
        {
          this.state = 0;
          this.pos = 0;
        }
        public int Position { get { return this.pos; } }

        public object Current {get {return current;}}
        public bool MoveNext()
        {
          while (state != 0)
          {
            switch (state)
            {
            case 1:
              state = 2;
              // A second enumerator from GetEnumerator repeats this search from scratch over the
              // same input.
              this.var2_filter_elements_qname = global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (IMFNode)global::Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
              break;
            case 2:
              while (true)
              {
                state = 2;
                if (!this.var2_filter_elements_qname.MoveNext())
                {
                  state = 3;
                  break;
                }
                // Same test as seq976_filter: at least one OthSrcExclRaceHorse under the
                // candidate's first ScheduleCYLA.
                if (global::Altova.Functions.Core.Exists(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("OthSrcExclRaceHorse", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)this.var2_filter_elements_qname.Current)))))
                {
                  this.current = this.var2_filter_elements_qname.Current;
                  pos++;
                  return true;
                }
                state = 2;
              }
              break;
            case 3:
              state = 0;
              global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
              var2_filter_elements_qname = null;
              return false;
            }
          }
          return false;
        }

        public void Dispose()
        {
          // May run after case 3 has already released the enumerator and set this field to null.
          global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
          var2_filter_elements_qname = null;
        }
      }
    }
    /// <summary>
    /// Same three-item shape as seq977_seq_; only the amount read for the third item differs.
    /// </summary>
    private class seq979_seq_ : System.Collections.IEnumerable
    {
      IMFNode var1_create_attribute_qname;
      Altova.Types.QName var2_create_qname;
      IMFNode var3_current;

      public seq979_seq_(IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, IMFNode var3_current)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_qname = var2_create_qname;
        this.var3_current = var3_current;
      }

      public System.Collections.IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }
      
      private class Enumerator : IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
      {
        private object current;
        private int pos;
        seq979_seq_ closure;

        private int state = 1;

        public Enumerator(seq979_seq_ closure)
        {
          this.closure = closure;
        }
        
        public void Reset()
        {
          this.state = 0;
          this.pos = 0;
        }
        public int Position { get { return this.pos; } }

        public object Current {get {return current;}}
        public bool MoveNext()
        {
          while (state != 0)
          {
            switch (state)
            {
            case 1:
              state = 2;
              this.current = closure.var1_create_attribute_qname;
              pos++;
              return true;
            case 2:
              state = 3;
              this.current = global::Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, global::Altova.Functions.Core.Box("n"));
              pos++;
              return true;
            case 3:
              state = 0;
              // Third item reads IncOfCurYrAfterSetOff instead of BusLossSetoff, along the same
              // first-match path of ScheduleCYLA, OthSrcExclRaceHorse and IncCYLA. It goes through
              // the same decimal, integer, unsigned-long, double and string conversions.
              this.current = global::Altova.CoreTypes.DoubleToString(global::Altova.CoreTypes.DecimalToDouble(global::Altova.CoreTypes.ULongToDecimal(global::Altova.CoreTypes.DecimalToULong(global::Altova.CoreTypes.DecimalToInteger(global::Altova.CoreTypes.ParseDecimal(global::Altova.CoreTypes.NodeToString((IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("IncOfCurYrAfterSetOff", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("IncCYLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("OthSrcExclRaceHorse", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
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
    /// Filters ITR2 children of the first input item like seq978_filter, but keeps those whose
    /// first ScheduleCYLA holds OthSrcRaceHorse instead of OthSrcExclRaceHorse.
    /// </summary>
    private class seq980_filter : System.Collections.IEnumerable
    {
      System.Collections.IEnumerable var1_filter_elements_qname;


      public seq980_filter(System.Collections.IEnumerable var1_filter_elements_qname)
      {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }

      public System.Collections.IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }
      
      private class Enumerator : IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
      {
        private object current;
        private int pos;
        seq980_filter closure;
        private System.Collections.IEnumerator var2_filter_elements_qname;
        private int state = 1;

        public Enumerator(seq980_filter closure)
        {
          this.closure = closure;
        }
        
        public void Reset()
        {
          this.state = 0;
          this.pos = 0;
        }
        public int Position { get { return this.pos; } }

        public object Current {get {return current;}}
        public bool MoveNext()
        {
          while (state != 0)
          {
            switch (state)
            {
            case 1:
              state = 2;
              this.var2_filter_elements_qname = global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (IMFNode)global::Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
              break;
            case 2:
              while (true)
              {
                state = 2;
                if (!this.var2_filter_elements_qname.MoveNext())
                {
                  state = 3;
                  break;
                }
                // Example: an ITR2 whose ScheduleCYLA has only OthSrcExclRaceHorse fails here,
                // though it passes seq978_filter; one that holds both elements passes both
                // filters.
                if (global::Altova.Functions.Core.Exists(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("OthSrcRaceHorse", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)this.var2_filter_elements_qname.Current)))))
                {
                  this.current = this.var2_filter_elements_qname.Current;
                  pos++;
                  return true;
                }
                state = 2;
              }
              break;
            case 3:
              state = 0;
              global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
              var2_filter_elements_qname = null;
              return false;
            }
          }
          return false;
        }

        public void Dispose()
        {
          global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
          var2_filter_elements_qname = null;
        }
      }
    }
    /// <summary>
    /// Three-item sequence built like seq977_seq_, but it reads its amount under OthSrcRaceHorse
    /// rather than OthSrcExclRaceHorse.
    /// </summary>
    private class seq981_seq_ : System.Collections.IEnumerable
    {
      IMFNode var1_create_attribute_qname;
      Altova.Types.QName var2_create_qname;
      IMFNode var3_current;

      public seq981_seq_(IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, IMFNode var3_current)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_qname = var2_create_qname;
        this.var3_current = var3_current;
      }

      public System.Collections.IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }
      
      private class Enumerator : IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
      {
        private object current;
        private int pos;
        seq981_seq_ closure;

        private int state = 1;

        public Enumerator(seq981_seq_ closure)
        {
          this.closure = closure;
        }
        
        public void Reset()
        {
          this.state = 0;
          this.pos = 0;
        }
        public int Position { get { return this.pos; } }

        public object Current {get {return current;}}
        public bool MoveNext()
        {
          while (state != 0)
          {
            switch (state)
            {
            case 1:
              state = 2;
              this.current = closure.var1_create_attribute_qname;
              pos++;
              return true;
            case 2:
              state = 3;
              this.current = global::Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, global::Altova.Functions.Core.Box("n"));
              pos++;
              return true;
            case 3:
              state = 0;
              // Third item is IncOfCurYrUnderThatHead, found by taking the first match of
              // ScheduleCYLA, OthSrcRaceHorse and IncCYLA in turn. It is converted to text through
              // the same numeric chain as the other sequences.
              this.current = global::Altova.CoreTypes.DoubleToString(global::Altova.CoreTypes.DecimalToDouble(global::Altova.CoreTypes.ULongToDecimal(global::Altova.CoreTypes.DecimalToULong(global::Altova.CoreTypes.DecimalToInteger(global::Altova.CoreTypes.ParseDecimal(global::Altova.CoreTypes.NodeToString((IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("IncOfCurYrUnderThatHead", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("IncCYLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("OthSrcRaceHorse", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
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
    /// Two-stage filter. It walks seq983_filter, which already keeps ITR2 elements that have
    /// ScheduleCYLA/OthSrcRaceHorse, and keeps only those whose IncCYLA beneath also has
    /// HPlossCurYrSetoff.
    /// </summary>
    private class seq982_filter : System.Collections.IEnumerable
    {
      System.Collections.IEnumerable var1_filter_elements_qname;


      public seq982_filter(System.Collections.IEnumerable var1_filter_elements_qname)
      {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }

      public System.Collections.IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }
      
      private class Enumerator : IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
      {
        private object current;
        private int pos;
        seq982_filter closure;
        /// <summary>
        /// Enumerator over the nested seq983_filter rather than over raw child elements, so every
        /// item reaching the test below has already passed that filter's OthSrcRaceHorse check.
        /// </summary>
        private System.Collections.IEnumerator var2_filter;
        private int state = 1;

        public Enumerator(seq982_filter closure)
        {
          this.closure = closure;
        }
        
        public void Reset()
        {
          this.state = 0;
          this.pos = 0;
        }
        public int Position { get { return this.pos; } }

        public object Current {get {return current;}}
        public bool MoveNext()
        {
          while (state != 0)
          {
            switch (state)
            {
            case 1:
              state = 2;
              // The raw input is passed on unchanged; seq983_filter takes its first item and finds
              // the ITR2 children itself.
              this.var2_filter = new seq983_filter(closure.var1_filter_elements_qname).GetEnumerator();
              break;
            case 2:
              while (true)
              {
                state = 2;
                if (!this.var2_filter.MoveNext())
                {
                  state = 3;
                  break;
                }
                // A candidate passes when HPlossCurYrSetoff exists under the first match of
                // ScheduleCYLA, OthSrcRaceHorse and IncCYLA. Example: of two ITR2 elements that
                // both have OthSrcRaceHorse, one whose IncCYLA lacks HPlossCurYrSetoff is skipped
                // and the other is yielded.
                if (global::Altova.Functions.Core.Exists(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("HPlossCurYrSetoff", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("IncCYLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("OthSrcRaceHorse", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)this.var2_filter.Current)))))))))
                {
                  this.current = this.var2_filter.Current;
                  pos++;
                  return true;
                }
                state = 2;
              }
              break;
            case 3:
              state = 0;
              global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
              var2_filter = null;
              return false;
            }
          }
          return false;
        }

        public void Dispose()
        {
          global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
          var2_filter = null;
        }
      }
    }
    /// <summary>
    /// Makes the same selection as seq980_filter: ITR2 children of the first input item whose first
    /// ScheduleCYLA contains OthSrcRaceHorse. seq982_filter walks it as its first stage.
    /// </summary>
    private class seq983_filter : System.Collections.IEnumerable
    {
      System.Collections.IEnumerable var1_filter_elements_qname;


      public seq983_filter(System.Collections.IEnumerable var1_filter_elements_qname)
      {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }

      public System.Collections.IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }
      
      private class Enumerator : IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
      {
        private object current;
        private int pos;
        seq983_filter closure;
        private System.Collections.IEnumerator var2_filter_elements_qname;
        private int state = 1;

        public Enumerator(seq983_filter closure)
        {
          this.closure = closure;
        }
        
        public void Reset()
        {
          this.state = 0;
          this.pos = 0;
        }
        public int Position { get { return this.pos; } }

        public object Current {get {return current;}}
        public bool MoveNext()
        {
          while (state != 0)
          {
            switch (state)
            {
            case 1:
              state = 2;
              this.var2_filter_elements_qname = global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (IMFNode)global::Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
              break;
            case 2:
              while (true)
              {
                state = 2;
                if (!this.var2_filter_elements_qname.MoveNext())
                {
                  state = 3;
                  break;
                }
                // Only the first ScheduleCYLA child is examined, as in the other filters.
                if (global::Altova.Functions.Core.Exists(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("OthSrcRaceHorse", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)this.var2_filter_elements_qname.Current)))))
                {
                  this.current = this.var2_filter_elements_qname.Current;
                  pos++;
                  return true;
                }
                state = 2;
              }
              break;
            case 3:
              state = 0;
              global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
              var2_filter_elements_qname = null;
              return false;
            }
          }
          return false;
        }

        public void Dispose()
        {
          global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
          var2_filter_elements_qname = null;
        }
      }
    }
    /// <summary>
    /// Three-item sequence like seq981_seq_. Its third item reads HPlossCurYrSetoff, the same
    /// element that seq982_filter tests for.
    /// </summary>
    private class seq984_seq_ : System.Collections.IEnumerable
    {
      IMFNode var1_create_attribute_qname;
      Altova.Types.QName var2_create_qname;
      IMFNode var3_current;

      public seq984_seq_(IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, IMFNode var3_current)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_qname = var2_create_qname;
        this.var3_current = var3_current;
      }

      public System.Collections.IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }
      
      private class Enumerator : IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
      {
        private object current;
        private int pos;
        seq984_seq_ closure;

        private int state = 1;

        public Enumerator(seq984_seq_ closure)
        {
          this.closure = closure;
        }
        
        public void Reset()
        {
          this.state = 0;
          this.pos = 0;
        }
        public int Position { get { return this.pos; } }

        public object Current {get {return current;}}
        public bool MoveNext()
        {
          while (state != 0)
          {
            switch (state)
            {
            case 1:
              state = 2;
              this.current = closure.var1_create_attribute_qname;
              pos++;
              return true;
            case 2:
              state = 3;
              this.current = global::Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, global::Altova.Functions.Core.Box("n"));
              pos++;
              return true;
            case 3:
              state = 0;
              // Follows the same first-match path as seq982_filter's test, ending in
              // HPlossCurYrSetoff, and runs the node text through the decimal, integer,
              // unsigned-long, double and string conversions.
              this.current = global::Altova.CoreTypes.DoubleToString(global::Altova.CoreTypes.DecimalToDouble(global::Altova.CoreTypes.ULongToDecimal(global::Altova.CoreTypes.DecimalToULong(global::Altova.CoreTypes.DecimalToInteger(global::Altova.CoreTypes.ParseDecimal(global::Altova.CoreTypes.NodeToString((IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("HPlossCurYrSetoff", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("IncCYLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("OthSrcRaceHorse", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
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
    /// Two-stage filter like seq982_filter, but built on seq986_filter, and its second test looks
    /// for BusLossSetoff under ScheduleCYLA, OthSrcRaceHorse and IncCYLA.
    /// </summary>
    private class seq985_filter : System.Collections.IEnumerable
    {
      System.Collections.IEnumerable var1_filter_elements_qname;


      public seq985_filter(System.Collections.IEnumerable var1_filter_elements_qname)
      {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }

      public System.Collections.IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }
      
      private class Enumerator : IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
      {
        private object current;
        private int pos;
        seq985_filter closure;
        /// <summary>
        /// Enumerator of the nested seq986_filter. It is made on the first MoveNext and released
        /// and set to null at the end or on Dispose.
        /// </summary>
        private System.Collections.IEnumerator var2_filter;
        private int state = 1;

        public Enumerator(seq985_filter closure)
        {
          this.closure = closure;
        }
        
        public void Reset()
        {
          this.state = 0;
          this.pos = 0;
        }
        public int Position { get { return this.pos; } }

        public object Current {get {return current;}}
        public bool MoveNext()
        {
          while (state != 0)
          {
            switch (state)
            {
            case 1:
              state = 2;
              // The inner stage is a new seq986_filter over the same input, started only when this
              // enumerator first moves.
              this.var2_filter = new seq986_filter(closure.var1_filter_elements_qname).GetEnumerator();
              break;
            case 2:
              while (true)
              {
                state = 2;
                if (!this.var2_filter.MoveNext())
                {
                  state = 3;
                  break;
                }
                // Example: an ITR2 element that has OthSrcRaceHorse but no BusLossSetoff under its
                // IncCYLA passes seq986_filter, yet it is dropped here.
                if (global::Altova.Functions.Core.Exists(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("BusLossSetoff", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("IncCYLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("OthSrcRaceHorse", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)this.var2_filter.Current)))))))))
                {
                  this.current = this.var2_filter.Current;
                  pos++;
                  return true;
                }
                state = 2;
              }
              break;
            case 3:
              state = 0;
              global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
              var2_filter = null;
              return false;
            }
          }
          return false;
        }

        public void Dispose()
        {
          global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
          var2_filter = null;
        }
      }
    }
    /// <summary>
    /// Makes the same selection as seq983_filter; seq985_filter walks it as its first stage.
    /// </summary>
    private class seq986_filter : System.Collections.IEnumerable
    {
      System.Collections.IEnumerable var1_filter_elements_qname;


      public seq986_filter(System.Collections.IEnumerable var1_filter_elements_qname)
      {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }

      public System.Collections.IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }
      
      private class Enumerator : IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
      {
        private object current;
        private int pos;
        seq986_filter closure;
        private System.Collections.IEnumerator var2_filter_elements_qname;
        private int state = 1;

        public Enumerator(seq986_filter closure)
        {
          this.closure = closure;
        }
        
        public void Reset()
        {
          this.state = 0;
          this.pos = 0;
        }
        public int Position { get { return this.pos; } }

        public object Current {get {return current;}}
        public bool MoveNext()
        {
          while (state != 0)
          {
            switch (state)
            {
            case 1:
              state = 2;
              this.var2_filter_elements_qname = global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (IMFNode)global::Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
              break;
            case 2:
              while (true)
              {
                state = 2;
                if (!this.var2_filter_elements_qname.MoveNext())
                {
                  state = 3;
                  break;
                }
                // As in seq983_filter, OthSrcRaceHorse must exist under the candidate's first
                // ScheduleCYLA.
                if (global::Altova.Functions.Core.Exists(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("OthSrcRaceHorse", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)this.var2_filter_elements_qname.Current)))))
                {
                  this.current = this.var2_filter_elements_qname.Current;
                  pos++;
                  return true;
                }
                state = 2;
              }
              break;
            case 3:
              state = 0;
              global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
              var2_filter_elements_qname = null;
              return false;
            }
          }
          return false;
        }

        public void Dispose()
        {
          global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
          var2_filter_elements_qname = null;
        }
      }
    }
    private partial class seq987_seq_ : System.Collections.IEnumerable
    {
      /// <summary>
      /// These fields have the names and types that seq977_seq_ uses for its first item, its second
      /// item's attribute name and its lookup context.
      /// </summary>
      IMFNode var1_create_attribute_qname;
      Altova.Types.QName var2_create_qname;
      IMFNode var3_current;
    }
  }
}
