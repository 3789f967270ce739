/*
 * Builds lazy sequences over an XML tree using the Altova.Mapforce enumerator model. The filter
 * classes come in pairs: seq727 wraps seq728, seq730 wraps seq731, seq733 wraps seq734, and seq736
 * wraps seq737. In each shown pair, the inner filter takes the ITR2 children of the first input
 * item that have a ScheduleCGFor23 child. The outer filter then keeps those whose first
 * ScheduleCGFor23 holds a LongTermCapGain23 child. Each seq_ class yields three items in order: a
 * given node, a new attribute with value n, and a string built from one amount element under
 * ScheduleCGFor23/LongTermCapGain23/OtherAssetNoProviso112. Every enumerator is a state machine in
 * which 1 is init, 2 is next, 3 is exit and 0 is finished.
 */
namespace XmlToDataSet
{
  using System;
  using System.Linq;
  using System.Collections.Generic;
  using System.Collections;
  using System.Xml.Schema;
  using System.Xml.XPath;
  using System.Data.SqlClient;
  using System.Data.Odbc;
  using System.Data.OleDb;
  using System.Data.OracleClient;
  using System.ServiceModel;
  using Altova.Mapforce;
  using Functx = Altova.Functions;

  public partial class MappingMapToExcel_file_2 : Altova.TraceProvider
  {
    private partial class seq726_seq_ : System.Collections.IEnumerable
    {
      /// <summary>
      /// Yields exactly three items and then stops. State 1 gives the stored node, state 2 gives a
      /// new attribute, and state 3 gives the computed string. After that, state 0 makes MoveNext
      /// return false. Every case returns, so each MoveNext call performs exactly one step.
      /// </summary>
      private class Enumerator : Altova.Mapforce.IMFEnumerator
      {
        /// <summary>
        /// Holds the item from the latest MoveNext that returned true. It is null before the first
        /// call and keeps the last item after the sequence ends.
        /// </summary>
        object current;

        /// <summary>
        /// Sets state to 0, the finished value, so MoveNext returns false afterwards rather than
        /// starting over. A fresh pass needs a new enumerator from GetEnumerator.
        /// </summary>
        public void Reset()
        {
          state = 0;
          pos = 0;
        }

        /// <summary>
        /// Counts the items yielded so far: it reads 1 after the first item and 3 once all three
        /// items of this sequence have been produced.
        /// </summary>
        public int Position
        {
          get { return pos; }
        }

        private int pos = 0;

        public object Current
        {
          get { return current; }
        }

        public bool MoveNext()
        {
          // The loop body runs only while the state is not finished. Every case either returns or
          // ends the sequence, so one call never yields more than one item.
          while (state != 0)
          {
            switch (state)
            {
              case 1: // init
                state = 2;
                // First item: the node held by the owning sequence, passed through as is.
                current = closure.var1_create_attribute_qname;
                pos++;
                return true;

              case 2: // init
                state = 3;
                // Second item: an attribute named by the stored qualified name with the text n as
                // its value, created anew each time an enumerator reaches this step.
                current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box(@"n"));
                pos++;
                return true;

              case 3: // init
                state = 0;
                // Third item. It walks ScheduleCGFor23, LongTermCapGain23, OtherAssetNoProviso112
                // and FullConsideration from the stored context node, taking the first matching
                // child at each level. The element text then goes through decimal, integer,
                // unsigned long, decimal, double and finally string. For text 1500.00, the whole
                // number 1500 reaches the string step.
                current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"FullConsideration", @"http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"OtherAssetNoProviso112", @"http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"LongTermCapGain23", @"http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleCGFor23", @"http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))))));
                pos++;
                return true;
            }
          }

          // Reached when the state is 0, either after the third item or after Reset.
          return false;
        }

        /// <summary>
        /// Empty because this enumerator opens no inner enumerator that would need releasing.
        /// </summary>
        public void Dispose()
        {
        }

        /// <summary>
        /// Starts at 1 so the first MoveNext yields the first item.
        /// </summary>
        int state = 1;
        /// <summary>
        /// Owning sequence whose fields supply the node, the attribute name and the context node
        /// read by the three steps.
        /// </summary>
        private seq726_seq_ closure;

        public Enumerator(seq726_seq_ closure)
        {
          this.closure = closure;
        }
      }
    }

    /// <summary>
    /// Passes on only those ITR2 elements from seq728_filter whose first ScheduleCGFor23 child
    /// holds at least one LongTermCapGain23 child. Combined with the inner filter, this gives ITR2
    /// children of the input's first item that have a ScheduleCGFor23 with a LongTermCapGain23
    /// under it.
    /// </summary>
    private class seq727_filter : System.Collections.IEnumerable
    {
      /// <summary>
      /// Input sequence handed unchanged to seq728_filter, which reads only its first item.
      /// </summary>
      private System.Collections.IEnumerable var1_filter_elements_qname;

      public seq727_filter(System.Collections.IEnumerable var1_filter_elements_qname)
      {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }

      /// <summary>
      /// Each call returns an independent enumerator with its own state, so two passes do not share
      /// progress.
      /// </summary>
      public System.Collections.IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }

      private class Enumerator : Altova.Mapforce.IMFEnumerator
      {
        object current;

        public void Reset()
        {
          state = 0;
          pos = 0;
        }

        public int Position
        {
          get { return pos; }
        }

        private int pos = 0;

        public object Current
        {
          get { return current; }
        }

        public bool MoveNext()
        {
          while (state != 0)
          {
            switch (state)
            {
              case 1: // init
                state = 2;
                // The inner filter is created only on the first MoveNext, so no element is
                // examined until enumeration begins.
                var2_filter = new seq728_filter(closure.var1_filter_elements_qname).GetEnumerator();

                // Falls straight into the next step so the first call already returns the first
                // match.
                goto case 2;

              case 2: // next
                state = 2;
                if (!var2_filter.MoveNext())
                {
                  // When the inner filter runs out, control moves to the exit step, which releases
                  // it.
                  state = 3;
                  goto case 3;
                }

                // Items failing the test jump back to case 2 without returning, so one MoveNext
                // may consume many inner items. The inner filter has already required a
                // ScheduleCGFor23 child, so First here is applied to a non-empty sequence.
                if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"LongTermCapGain23", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleCGFor23", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current))))) { goto case 2; }

                // Matching elements are returned as they are; the filter builds no new nodes.
                current = var2_filter.Current;
                pos++;
                return true;

              // Runs once: it sets the finished state, releases the inner enumerator and reports
              // the end.
              case 3: // exit
                {
                  state = 0;

                  // The field is cleared after disposal so a later Dispose call sees null instead
                  // of the released enumerator.
                  Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
                  return false;
                }
            }
          }

          return false;
        }

        /// <summary>
        /// Releases the inner enumerator when the caller stops before the exit step has run.
        /// </summary>
        public void Dispose()
        {
          Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
        }

        int state = 1;
        private seq727_filter closure;
        /// <summary>
        /// Enumerator over seq728_filter. It is null until the first MoveNext, and null again after
        /// the exit step or Dispose.
        /// </summary>
        private System.Collections.IEnumerator var2_filter;

        public Enumerator(seq727_filter closure)
        {
          this.closure = closure;
        }
      }
    }

    /// <summary>
    /// Yields the ITR2 children of the first item of its input that have at least one
    /// ScheduleCGFor23 child. Children of later input items are never visited.
    /// </summary>
    private class seq728_filter : System.Collections.IEnumerable
    {
      /// <summary>
      /// Input sequence; only its first item is used, as the parent whose children are filtered.
      /// </summary>
      private System.Collections.IEnumerable var1_filter_elements_qname;

      public seq728_filter(System.Collections.IEnumerable var1_filter_elements_qname)
      {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }

      public System.Collections.IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }

      private class Enumerator : Altova.Mapforce.IMFEnumerator
      {
        object current;

        public void Reset()
        {
          state = 0;
          pos = 0;
        }

        public int Position
        {
          get { return pos; }
        }

        private int pos = 0;

        public object Current
        {
          get { return current; }
        }

        public bool MoveNext()
        {
          while (state != 0)
          {
            switch (state)
            {
              case 1: // init
                state = 2;
                // Takes the first item of the input as the parent and filters its children to ITR2
                // elements in the ITR2 namespace.
                var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ITR2", @"http://incometaxindiaefiling.gov.in/ITR2"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();

                goto case 2;

              case 2: // next
                state = 2;
                if (!var2_filter_elements_qname.MoveNext())
                {
                  state = 3;
                  goto case 3;
                }

                // ITR2 elements without a ScheduleCGFor23 child are skipped by looping back to
                // case 2, so only qualifying elements advance pos.
                if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleCGFor23", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) { goto case 2; }

                current = var2_filter_elements_qname.Current;
                pos++;
                return true;

              case 3: // exit
                {
                  state = 0;

                  // Releases the child enumerator once every ITR2 child has been examined.
                  Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
                  return false;
                }
            }
          }

          return false;
        }

        /// <summary>
        /// Covers a caller that abandons enumeration early, releasing the child enumerator that the
        /// exit step would otherwise have released.
        /// </summary>
        public void Dispose()
        {
          Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
        }

        int state = 1;
        private seq728_filter closure;
        /// <summary>
        /// Enumerator over the ITR2 children; it is created by the init step and cleared on exit or
        /// Dispose.
        /// </summary>
        private System.Collections.IEnumerator var2_filter_elements_qname;

        public Enumerator(seq728_filter closure)
        {
          this.closure = closure;
        }
      }
    }

    /// <summary>
    /// Three-item sequence with the same shape as the FullConsideration one, except that its third
    /// item reads AquisitCostIndexed under DeductSec48.
    /// </summary>
    private class seq729_seq_ : System.Collections.IEnumerable
    {
      /// <summary>
      /// Returned unchanged as the first item.
      /// </summary>
      private Altova.Mapforce.IMFNode var1_create_attribute_qname;
      /// <summary>
      /// Name given to the attribute created as the second item.
      /// </summary>
      private Altova.Types.QName var2_create_qname;
      /// <summary>
      /// Context node from which the third item's element path starts.
      /// </summary>
      private Altova.Mapforce.IMFNode var3_current;

      /// <summary>
      /// Only stores the three values; nothing is read from the tree until an enumerator reaches
      /// state 3.
      /// </summary>
      public seq729_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_qname = var2_create_qname;
        this.var3_current = var3_current;
      }

      public System.Collections.IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }

      private class Enumerator : Altova.Mapforce.IMFEnumerator
      {
        object current;

        public void Reset()
        {
          state = 0;
          pos = 0;
        }

        public int Position
        {
          get { return pos; }
        }

        private int pos = 0;

        public object Current
        {
          get { return current; }
        }

        public bool MoveNext()
        {
          while (state != 0)
          {
            switch (state)
            {
              case 1: // init
                state = 2;
                current = closure.var1_create_attribute_qname;
                pos++;
                return true;

              case 2: // init
                state = 3;
                // The attribute object is built when this step runs, so each enumeration produces
                // its own attribute rather than sharing one.
                current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box(@"n"));
                pos++;
                return true;

              case 3: // init
                state = 0;
                // Goes one level deeper than the FullConsideration path: ScheduleCGFor23,
                // LongTermCapGain23, OtherAssetNoProviso112, DeductSec48, then AquisitCostIndexed,
                // with the first match at each level. The integer and unsigned long steps drop any
                // fraction. Text 250000.75 therefore reaches the string step as a whole number,
                // not as 250000.75.
                current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"AquisitCostIndexed", @"http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"DeductSec48", @"http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"OtherAssetNoProviso112", @"http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"LongTermCapGain23", @"http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleCGFor23", @"http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))))))))))))))))));
                pos++;
                return true;
            }
          }

          // Returned on every call after the third item, since state 0 skips the loop.
          return false;
        }

        public void Dispose()
        {
        }

        /// <summary>
        /// Starts at 1, the init step. Each case advances it by one, and the last case sets it to
        /// 0.
        /// </summary>
        int state = 1;
        private seq729_seq_ closure;

        public Enumerator(seq729_seq_ closure)
        {
          this.closure = closure;
        }
      }
    }

    /// <summary>
    /// Same test as seq727_filter, applied to the output of seq731_filter. It keeps elements whose
    /// first ScheduleCGFor23 child holds a LongTermCapGain23 child.
    /// </summary>
    private class seq730_filter : System.Collections.IEnumerable
    {
      /// <summary>
      /// Input sequence passed unchanged to seq731_filter.
      /// </summary>
      private System.Collections.IEnumerable var1_filter_elements_qname;

      public seq730_filter(System.Collections.IEnumerable var1_filter_elements_qname)
      {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }

      public System.Collections.IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }

      private class Enumerator : Altova.Mapforce.IMFEnumerator
      {
        object current;

        public void Reset()
        {
          state = 0;
          pos = 0;
        }

        public int Position
        {
          get { return pos; }
        }

        private int pos = 0;

        public object Current
        {
          get { return current; }
        }

        public bool MoveNext()
        {
          while (state != 0)
          {
            switch (state)
            {
              case 1: // init
                state = 2;
                // The inner filter is built lazily on the first MoveNext and owned by this
                // enumerator until exit or Dispose.
                var2_filter = new seq731_filter(closure.var1_filter_elements_qname).GetEnumerator();

                goto case 2;

              case 2: // next
                state = 2;
                if (!var2_filter.MoveNext())
                {
                  // Inner filter exhausted; jump to the exit step so it is released.
                  state = 3;
                  goto case 3;
                }

                // Non-matching items loop back to case 2. Only matches are returned and counted in
                // pos.
                if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"LongTermCapGain23", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleCGFor23", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current))))) { goto case 2; }

                current = var2_filter.Current;
                pos++;
                return true;

              case 3: // exit
                {
                  state = 0;

                  // Exit step: releases the inner enumerator and clears the field, then reports
                  // the end.
                  Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
                  return false;
                }
            }
          }

          return false;
        }

        /// <summary>
        /// Releases the inner enumerator if enumeration stops before the exit step.
        /// </summary>
        public void Dispose()
        {
          Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
        }

        int state = 1;
        private seq730_filter closure;
        /// <summary>
        /// Enumerator over seq731_filter; it is null before the first MoveNext and after release.
        /// </summary>
        private System.Collections.IEnumerator var2_filter;

        public Enumerator(seq730_filter closure)
        {
          this.closure = closure;
        }
      }
    }

    /// <summary>
    /// Supplies seq730_filter with the ITR2 children of its input's first item that contain a
    /// ScheduleCGFor23 child.
    /// </summary>
    private class seq731_filter : System.Collections.IEnumerable
    {
      private System.Collections.IEnumerable var1_filter_elements_qname;

      public seq731_filter(System.Collections.IEnumerable var1_filter_elements_qname)
      {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }

      public System.Collections.IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }

      private class Enumerator : Altova.Mapforce.IMFEnumerator
      {
        object current;

        public void Reset()
        {
          state = 0;
          pos = 0;
        }

        public int Position
        {
          get { return pos; }
        }

        private int pos = 0;

        public object Current
        {
          get { return current; }
        }

        public bool MoveNext()
        {
          while (state != 0)
          {
            switch (state)
            {
              case 1: // init
                state = 2;
                // Only the first input item is used as the parent of the ITR2 elements examined.
                var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ITR2", @"http://incometaxindiaefiling.gov.in/ITR2"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();

                goto case 2;

              case 2: // next
                state = 2;
                if (!var2_filter_elements_qname.MoveNext())
                {
                  state = 3;
                  goto case 3;
                }

                // Elements lacking ScheduleCGFor23 are passed over without returning.
                if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleCGFor23", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) { goto case 2; }

                current = var2_filter_elements_qname.Current;
                pos++;
                return true;

              case 3: // exit
                {
                  state = 0;

                  // Releases the child enumerator after the last ITR2 child has been checked.
                  Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
                  return false;
                }
            }
          }

          return false;
        }

        /// <summary>
        /// Handles early termination by the caller.
        /// </summary>
        public void Dispose()
        {
          Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
        }

        int state = 1;
        private seq731_filter closure;
        /// <summary>
        /// Enumerator over the ITR2 children, owned by this enumerator.
        /// </summary>
        private System.Collections.IEnumerator var2_filter_elements_qname;

        public Enumerator(seq731_filter closure)
        {
          this.closure = closure;
        }
      }
    }

    /// <summary>
    /// Three-item sequence like seq729_seq_, except that its third item reads ImproveCostIndexed
    /// under DeductSec48.
    /// </summary>
    private class seq732_seq_ : System.Collections.IEnumerable
    {
      private Altova.Mapforce.IMFNode var1_create_attribute_qname;
      private Altova.Types.QName var2_create_qname;
      private Altova.Mapforce.IMFNode var3_current;

      /// <summary>
      /// Stores the node, attribute name and context node; evaluation waits for enumeration.
      /// </summary>
      public seq732_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_qname = var2_create_qname;
        this.var3_current = var3_current;
      }

      public System.Collections.IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }

      private class Enumerator : Altova.Mapforce.IMFEnumerator
      {
        object current;

        public void Reset()
        {
          state = 0;
          pos = 0;
        }

        public int Position
        {
          get { return pos; }
        }

        private int pos = 0;

        public object Current
        {
          get { return current; }
        }

        public bool MoveNext()
        {
          while (state != 0)
          {
            switch (state)
            {
              case 1: // init
                state = 2;
                current = closure.var1_create_attribute_qname;
                pos++;
                return true;

              case 2: // init
                state = 3;
                // Second item: a new attribute with the stored name and the value n.
                current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box(@"n"));
                pos++;
                return true;

              case 3: // init
                state = 0;
                // Uses the same first-match walk and numeric chain as the other sequences; only
                // the final element, ImproveCostIndexed, differs. Text 40000 keeps its value
                // through the chain, since it is already a non-negative whole number.
                current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ImproveCostIndexed", @"http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"DeductSec48", @"http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"OtherAssetNoProviso112", @"http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"LongTermCapGain23", @"http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleCGFor23", @"http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))))))))))))))))));
                pos++;
                return true;
            }
          }

          return false;
        }

        /// <summary>
        /// Empty because no inner enumerator is held.
        /// </summary>
        public void Dispose()
        {
        }

        /// <summary>
        /// Starts at the init step; Reset sets it to 0, which ends the sequence.
        /// </summary>
        int state = 1;
        private seq732_seq_ closure;

        public Enumerator(seq732_seq_ closure)
        {
          this.closure = closure;
        }
      }
    }

    /// <summary>
    /// Passes on the ITR2 elements from seq734_filter whose first ScheduleCGFor23 child holds a
    /// LongTermCapGain23 child.
    /// </summary>
    private class seq733_filter : System.Collections.IEnumerable
    {
      private System.Collections.IEnumerable var1_filter_elements_qname;

      public seq733_filter(System.Collections.IEnumerable var1_filter_elements_qname)
      {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }

      public System.Collections.IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }

      private class Enumerator : Altova.Mapforce.IMFEnumerator
      {
        object current;

        public void Reset()
        {
          state = 0;
          pos = 0;
        }

        public int Position
        {
          get { return pos; }
        }

        private int pos = 0;

        public object Current
        {
          get { return current; }
        }

        public bool MoveNext()
        {
          while (state != 0)
          {
            switch (state)
            {
              case 1: // init
                state = 2;
                // Creates the inner filter only when enumeration starts.
                var2_filter = new seq734_filter(closure.var1_filter_elements_qname).GetEnumerator();

                goto case 2;

              case 2: // next
                state = 2;
                if (!var2_filter.MoveNext())
                {
                  state = 3;
                  goto case 3;
                }

                // Non-matching elements are skipped by looping back to case 2, so pos counts only
                // matches.
                if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"LongTermCapGain23", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleCGFor23", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current))))) { goto case 2; }

                current = var2_filter.Current;
                pos++;
                return true;

              case 3: // exit
                {
                  state = 0;

                  // Releases the inner enumerator before reporting the end.
                  Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
                  return false;
                }
            }
          }

          return false;
        }

        /// <summary>
        /// Releases the inner enumerator if the caller stops early.
        /// </summary>
        public void Dispose()
        {
          Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
        }

        int state = 1;
        private seq733_filter closure;
        /// <summary>
        /// Inner enumerator over seq734_filter; null before the init step and after release.
        /// </summary>
        private System.Collections.IEnumerator var2_filter;

        public Enumerator(seq733_filter closure)
        {
          this.closure = closure;
        }
      }
    }

    /// <summary>
    /// Feeds seq733_filter with the ITR2 children of its input's first item that have a
    /// ScheduleCGFor23 child.
    /// </summary>
    private class seq734_filter : System.Collections.IEnumerable
    {
      private System.Collections.IEnumerable var1_filter_elements_qname;

      public seq734_filter(System.Collections.IEnumerable var1_filter_elements_qname)
      {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }

      public System.Collections.IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }

      private class Enumerator : Altova.Mapforce.IMFEnumerator
      {
        object current;

        public void Reset()
        {
          state = 0;
          pos = 0;
        }

        public int Position
        {
          get { return pos; }
        }

        private int pos = 0;

        public object Current
        {
          get { return current; }
        }

        public bool MoveNext()
        {
          while (state != 0)
          {
            switch (state)
            {
              case 1: // init
                state = 2;
                // The children of the first input item are filtered to ITR2 elements; later input
                // items are ignored.
                var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ITR2", @"http://incometaxindiaefiling.gov.in/ITR2"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();

                goto case 2;

              case 2: // next
                state = 2;
                if (!var2_filter_elements_qname.MoveNext())
                {
                  state = 3;
                  goto case 3;
                }

                // Elements without ScheduleCGFor23 are skipped in a loop.
                if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleCGFor23", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) { goto case 2; }

                current = var2_filter_elements_qname.Current;
                pos++;
                return true;

              case 3: // exit
                {
                  state = 0;

                  // Releases the child enumerator once all children have been examined.
                  Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
                  return false;
                }
            }
          }

          return false;
        }

        /// <summary>
        /// Releases the child enumerator on early termination.
        /// </summary>
        public void Dispose()
        {
          Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
        }

        int state = 1;
        private seq734_filter closure;
        private System.Collections.IEnumerator var2_filter_elements_qname;

        public Enumerator(seq734_filter closure)
        {
          this.closure = closure;
        }
      }
    }

    /// <summary>
    /// Three-item sequence like the other seq_ classes, except that its third item reads ExpOnTrans
    /// under DeductSec48.
    /// </summary>
    private class seq735_seq_ : System.Collections.IEnumerable
    {
      private Altova.Mapforce.IMFNode var1_create_attribute_qname;
      private Altova.Types.QName var2_create_qname;
      private Altova.Mapforce.IMFNode var3_current;

      public seq735_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_qname = var2_create_qname;
        this.var3_current = var3_current;
      }

      public System.Collections.IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }

      private class Enumerator : Altova.Mapforce.IMFEnumerator
      {
        object current;

        public void Reset()
        {
          state = 0;
          pos = 0;
        }

        public int Position
        {
          get { return pos; }
        }

        private int pos = 0;

        public object Current
        {
          get { return current; }
        }

        public bool MoveNext()
        {
          while (state != 0)
          {
            switch (state)
            {
              case 1: // init
                state = 2;
                current = closure.var1_create_attribute_qname;
                pos++;
                return true;

              case 2: // init
                state = 3;
                // Second item: an attribute with the stored name and the value n.
                current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box(@"n"));
                pos++;
                return true;

              case 3: // init
                state = 0;
                // Path: ScheduleCGFor23, LongTermCapGain23, OtherAssetNoProviso112, DeductSec48,
                // ExpOnTrans, with the first match at each level. The text is parsed as a decimal
                // and passed through integer and unsigned long, which drops any fraction, before
                // double and string. For example, 1200.40 becomes a whole number.
                current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ExpOnTrans", @"http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"DeductSec48", @"http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"OtherAssetNoProviso112", @"http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"LongTermCapGain23", @"http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleCGFor23", @"http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))))))))))))))))));
                pos++;
                return true;
            }
          }

          return false;
        }

        /// <summary>
        /// Empty because this enumerator holds no inner enumerator.
        /// </summary>
        public void Dispose()
        {
        }

        int state = 1;
        private seq735_seq_ closure;

        public Enumerator(seq735_seq_ closure)
        {
          this.closure = closure;
        }
      }
    }

    /// <summary>
    /// Passes on the ITR2 elements from seq737_filter whose first ScheduleCGFor23 child holds a
    /// LongTermCapGain23 child.
    /// </summary>
    private class seq736_filter : System.Collections.IEnumerable
    {
      private System.Collections.IEnumerable var1_filter_elements_qname;

      public seq736_filter(System.Collections.IEnumerable var1_filter_elements_qname)
      {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }

      public System.Collections.IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }

      private class Enumerator : Altova.Mapforce.IMFEnumerator
      {
        object current;

        public void Reset()
        {
          state = 0;
          pos = 0;
        }

        public int Position
        {
          get { return pos; }
        }

        private int pos = 0;

        public object Current
        {
          get { return current; }
        }

        public bool MoveNext()
        {
          while (state != 0)
          {
            switch (state)
            {
              case 1: // init
                state = 2;
                // Builds the seq737_filter enumerator on the first MoveNext from the same input
                // sequence.
                var2_filter = new seq737_filter(closure.var1_filter_elements_qname).GetEnumerator();

                goto case 2;

              case 2: // next
                state = 2;
                if (!var2_filter.MoveNext())
                {
                  state = 3;
                  goto case 3;
                }

                // Items failing the LongTermCapGain23 test loop back to case 2 without returning.
                if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"LongTermCapGain23", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleCGFor23", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current))))) { goto case 2; }

                current = var2_filter.Current;
                pos++;
                return true;

              case 3: // exit
                {
                  state = 0;

                  // Releases the inner enumerator and clears the field before reporting the end.
                  Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
                  return false;
                }
            }
          }

          return false;
        }

        /// <summary>
        /// Releases the inner enumerator if the caller stops before the exit step.
        /// </summary>
        public void Dispose()
        {
          Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
        }

        int state = 1;
        private seq736_filter closure;
        /// <summary>
        /// Inner enumerator over seq737_filter, owned by this enumerator.
        /// </summary>
        private System.Collections.IEnumerator var2_filter;

        public Enumerator(seq736_filter closure)
        {
          this.closure = closure;
        }
      }
    }

    private partial class seq737_filter : System.Collections.IEnumerable
    {
      /// <summary>
      /// Input sequence handed in by seq736_filter.
      /// </summary>
      private System.Collections.IEnumerable var1_filter_elements_qname;

      public seq737_filter(System.Collections.IEnumerable var1_filter_elements_qname)
      {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }

      /// <summary>
      /// Each call returns an independent enumerator over this filter's input.
      /// </summary>
      public System.Collections.IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }

      private partial class Enumerator : Altova.Mapforce.IMFEnumerator
      {
        object current;

        /// <summary>
        /// Sets the finished state, so MoveNext does not restart after Reset.
        /// </summary>
        public void Reset()
        {
          state = 0;
          pos = 0;
        }

        /// <summary>
        /// Number of items yielded so far by this enumerator.
        /// </summary>
        public int Position
        {
          get { return pos; }
        }

        private int pos = 0;

        public object Current
        {
          get { return current; }
        }

        /// <summary>
        /// Starts at 1, the init step; Reset moves it to 0.
        /// </summary>
        int state = 1;
        private seq737_filter closure;
        /// <summary>
        /// Holds the enumerator over the candidate elements, so it can be released when enumeration
        /// ends.
        /// </summary>
        private System.Collections.IEnumerator var2_filter_elements_qname;

        /// <summary>
        /// Keeps the owning filter so its input sequence is available once enumeration starts.
        /// </summary>
        public Enumerator(seq737_filter closure)
        {
          this.closure = closure;
        }
      }
    }
  }
}
