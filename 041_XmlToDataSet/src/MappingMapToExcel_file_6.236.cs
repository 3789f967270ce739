/*
 * Lazy sequences that walk an XML tree by namespace-qualified element names and feed later mapping
 * steps. The *_filter classes chain together. The innermost one takes the ITR6 children of the
 * first input item that have a ScheduleCYLA child. Each outer one wraps an inner one and keeps
 * only items with a deeper child (LTCG, then HPlossCurYrSetoff, BusLossSetoff or
 * OthSrcLossNoRaceHorseSetoff under IncCYLA). Each *_seq_ class yields exactly three items: a node
 * handed to it, a new attribute whose value is "n", and the text of a number read from one IncCYLA
 * child and turned into a string through a chain of numeric conversions. All enumerators are
 * integer state machines whose fields carry progress between MoveNext calls.
 */
using Altova;
using Altova.Mapforce;
using System.Collections;
using System.Linq;
using XsltCoreLib = Altova.Functions.Core;

namespace XmlToDataSet
{
  public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
  {
    private partial class seq2640_filter : IEnumerable
    {
      private partial class Enumerator : IMFEnumerator
      {
        /// <summary>
        /// Selects the ITR6 children of the first item in the closure's input that contain a
        /// ScheduleCYLA child, one per call, in document order.
        /// </summary>
        public bool MoveNext()
        {
          // state machine: 1 = start, 2 = filtering, 3 = finished
          while (state != 0)
          {
            // Stages 1 and 3 break back to the while loop instead of returning, so setup falls
            // straight through to filtering, and exhaustion falls through to cleanup, within a
            // single MoveNext call.
            switch (state)
            {
              case 1:
                state = 2;
                // Only the first item of the closure input is searched, because First picks one
                // item. The child enumerator is created lazily on the first MoveNext and kept in a
                // field so later calls resume where the last one stopped.
                var2_filter_elements_qname = XsltCoreLib.FilterElements(XsltCoreLib.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)XsltCoreLib.First(closure.var1_filter_elements_qname)).GetEnumerator();
                break;
              case 2:
                // Each call resumes this inner loop right after the previously yielded node,
                // because the enumerator field keeps its place between calls.
                while (var2_filter_elements_qname.MoveNext())
                {
                  // Items without a ScheduleCYLA child are skipped silently, so the output can be
                  // shorter than the ITR6 child list, or empty.
                  if (XsltCoreLib.Exists(XsltCoreLib.FilterElements(XsltCoreLib.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))
                  {
                    current = var2_filter_elements_qname.Current;
                    // pos counts items yielded so far, so after the first match Position reads 1.
                    pos++;
                    return true;
                  }
                }
                // Moving to the cleanup stage only when the inner enumerator is exhausted makes
                // the same call go on to dispose it and report false.
                state = 3;
                break;
              case 3:
                // generated for exit point:  filter
                state = 0;
                // On normal exhaustion the inner enumerator is released here; the Dispose method
                // covers callers that stop early.
                MFEnumerator.Dispose(var2_filter_elements_qname);
                var2_filter_elements_qname = null;
                return false;
            }
          }
          return false;
        }

        /// <summary>
        /// Releases the inner enumerator when a caller abandons the sequence before reaching the
        /// end, which the state-3 path alone would not cover.
        /// </summary>
        public void Dispose()
        {
          MFEnumerator.Dispose(var2_filter_elements_qname);
          var2_filter_elements_qname = null;
        }
      }
    }

    /// <summary>
    /// Fixed three-item sequence: the stored node, a new attribute built from the stored name with
    /// value "n", and a formatted number taken from the IncOfCurYrUnderThatHead element reached
    /// through ScheduleCYLA/LTCG/IncCYLA under var3_current.
    /// </summary>
    private class seq2641_seq_ : IEnumerable
    {
      /// <summary>
      /// Yielded unchanged as the first item.
      /// </summary>
      private IMFNode var1_create_attribute_qname;
      /// <summary>
      /// Name given to the attribute created as the second item.
      /// </summary>
      private Altova.Types.QName var2_create_qname;
      /// <summary>
      /// Starting node for the element path read in the third item.
      /// </summary>
      private IMFNode var3_current;

      public seq2641_seq_(IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, IMFNode var3_current)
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
        /// <summary>
        /// 1, 2 and 3 choose which of the three items the next MoveNext yields; 0 means the
        /// sequence is finished.
        /// </summary>
        private int state = 1;
        object current;
        int pos;
        seq2641_seq_ closure;

        public Enumerator(seq2641_seq_ closure)
        {
          this.closure = closure;
        }

        public void Reset()
        {
          state = 0;
          pos = 0;
        }

        /// <summary>
        /// Number of items yielded so far: 1, 2 or 3 after the matching MoveNext calls.
        /// </summary>
        public int Position
        {
          get { return pos; }
        }

        public object Current
        {
          get { return current; }
        }

        /// <summary>
        /// Each call returns at most one item and advances state by one, so a full pass takes four
        /// calls: three return true and the fourth returns false.
        /// </summary>
        public bool MoveNext()
        {
          while (state != 0)
          {
            switch (state)
            {
              case 1:
                state = 2;
                // The stored node is passed through as is, not copied here.
                current = closure.var1_create_attribute_qname;
                pos++;
                return true;
              case 2:
                state = 3;
                // A new attribute is built on each pass through this stage, so two enumerations of
                // one instance yield two separate attribute objects.
                current = XsltCoreLib.CreateAttribute(closure.var2_create_qname, XsltCoreLib.Box("n"));
                pos++;
                return true;
              case 3:
                {
                  // State goes to 0 before the value is computed, so if the lookup or a conversion
                  // throws, any later MoveNext call returns false instead of retrying.
                  state = 0;
                  // let-variable
                  var let_var_0 = XsltCoreLib.FilterElements(XsltCoreLib.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"),closure.var3_current);
                  var let_var_1 = XsltCoreLib.FilterElements(XsltCoreLib.CreateQName("LTCG", "http://incometaxindiaefiling.gov.in/Corpmaster"),(IMFNode)XsltCoreLib.First(let_var_0));
                  var let_var_2 = XsltCoreLib.FilterElements(XsltCoreLib.CreateQName("IncCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"),(IMFNode)XsltCoreLib.First(let_var_1));
                  var let_var_3 = XsltCoreLib.FilterElements(XsltCoreLib.CreateQName("IncOfCurYrUnderThatHead", "http://incometaxindiaefiling.gov.in/Corpmaster"),(IMFNode)XsltCoreLib.First(let_var_2));
                  var let_var_4 = (IMFNode)XsltCoreLib.First(let_var_3);
                  // The element text passes through decimal, integer, unsigned long, decimal and
                  // double before turning back into a string. For text 1500, every step holds 1500
                  // and only its type changes.
                  var let_var_5 = CoreTypes.NodeToString(let_var_4);
                  var let_var_6 = CoreTypes.ParseDecimal(let_var_5);
                  var let_var_7 = CoreTypes.DecimalToInteger(let_var_6);
                  var let_var_8 = CoreTypes.DecimalToULong(let_var_7);
                  var let_var_9 = CoreTypes.ULongToDecimal(let_var_8);
                  var let_var_10 = CoreTypes.DecimalToDouble(let_var_9);
                  var let_var_11 = CoreTypes.DoubleToString(let_var_10);
                  // This one string is the third and last item of the sequence.
                  var var4_format_number = let_var_11;

                  current = var4_format_number;
                  pos++;
                  return true;
                }
            }
          }
          return false;
        }

        /// <summary>
        /// Nothing to release, because this enumerator opens no inner enumerator.
        /// </summary>
        public void Dispose()
        {
        }
      }
    }

    /// <summary>
    /// Outermost stage of a three-level filter chain (this, seq2643_filter, seq2644_filter). It
    /// keeps ITR6 elements whose ScheduleCYLA/LTCG/IncCYLA path, taking the first match at each
    /// level, ends in an HPlossCurYrSetoff child.
    /// </summary>
    private class seq2642_filter : IEnumerable
    {
      /// <summary>
      /// Passed down unchanged to seq2643_filter, which passes it on to seq2644_filter; this class
      /// never reads it itself.
      /// </summary>
      private IEnumerable var1_filter_elements_qname;

      public seq2642_filter(IEnumerable var1_filter_elements_qname)
      {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }

      public IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }

      private class Enumerator : IMFEnumerator
      {
        private int state = 1;
        object current;
        int pos;
        seq2642_filter closure;

        /// <summary>
        /// Enumerator of the inner seq2643_filter; it exists only between the first MoveNext and
        /// cleanup or Dispose.
        /// </summary>
        System.Collections.IEnumerator var2_filter;

        public Enumerator(seq2642_filter closure)
        {
          this.closure = closure;
        }

        public void Reset()
        {
          state = 0;
          pos = 0;
        }

        public int Position
        {
          get { return pos; }
        }

        public object Current
        {
          get { return current; }
        }

        public bool MoveNext()
        {
          // state machine: 1 = start, 2 = filtering, 3 = finished
          while (state != 0)
          {
            switch (state)
            {
              case 1:
                state = 2;
                // The input goes through seq2643_filter first, so every item tested below already
                // has ScheduleCYLA and LTCG children.
                var2_filter = new seq2643_filter(closure.var1_filter_elements_qname).GetEnumerator();
                break;
              case 2:
                // Pulls inner items one at a time; an item that fails the test is dropped, and the
                // loop continues within the same call.
                while (var2_filter.MoveNext())
                {
                  // Same path as the one seq2645_seq_ reads its number from: this test keeps only
                  // items for which a HPlossCurYrSetoff element is present at the end of that
                  // path.
                  if (XsltCoreLib.Exists(XsltCoreLib.FilterElements(XsltCoreLib.CreateQName("HPlossCurYrSetoff", "http://incometaxindiaefiling.gov.in/Corpmaster"),
                    (IMFNode)XsltCoreLib.First(XsltCoreLib.FilterElements(XsltCoreLib.CreateQName("IncCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"),
                    (IMFNode)XsltCoreLib.First(XsltCoreLib.FilterElements(XsltCoreLib.CreateQName("LTCG", "http://incometaxindiaefiling.gov.in/Corpmaster"),
                    (IMFNode)XsltCoreLib.First(XsltCoreLib.FilterElements(XsltCoreLib.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current)))))))))
                  {
                    current = var2_filter.Current;
                    pos++;
                    return true;
                  }
                }
                state = 3;
                break;
              case 3:
                // generated for exit point:  filter
                state = 0;
                // Disposing the inner enumerator here also lets it release its own inner
                // enumerator through its Dispose method.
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
    /// Middle stage of two chains: on top of seq2644_filter, it keeps ITR6 elements whose first
    /// ScheduleCYLA child has an LTCG child.
    /// </summary>
    private class seq2643_filter : IEnumerable
    {
      /// <summary>
      /// Forwarded unchanged to seq2644_filter.
      /// </summary>
      private IEnumerable var1_filter_elements_qname;

      public seq2643_filter(IEnumerable var1_filter_elements_qname)
      {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }

      public IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }

      private class Enumerator : IMFEnumerator
      {
        private int state = 1;
        object current;
        int pos;
        seq2643_filter closure;

        System.Collections.IEnumerator var2_filter;

        public Enumerator(seq2643_filter closure)
        {
          this.closure = closure;
        }

        public void Reset()
        {
          state = 0;
          pos = 0;
        }

        public int Position
        {
          get { return pos; }
        }

        public object Current
        {
          get { return current; }
        }

        public bool MoveNext()
        {
          // state machine: 1 = start, 2 = filtering, 3 = finished
          while (state != 0)
          {
            switch (state)
            {
              case 1:
                state = 2;
                // The inner filter guarantees a ScheduleCYLA child, so the lookup below always has
                // a ScheduleCYLA element to start from.
                var2_filter = new seq2644_filter(closure.var1_filter_elements_qname).GetEnumerator();
                break;
              case 2:
                while (var2_filter.MoveNext())
                {
                  // Only the first ScheduleCYLA child is checked; an LTCG child under a later
                  // ScheduleCYLA sibling does not count.
                  if (XsltCoreLib.Exists(XsltCoreLib.FilterElements(XsltCoreLib.CreateQName("LTCG", "http://incometaxindiaefiling.gov.in/Corpmaster"),
                    (IMFNode)XsltCoreLib.First(XsltCoreLib.FilterElements(XsltCoreLib.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current)))))
                  {
                    current = var2_filter.Current;
                    pos++;
                    return true;
                  }
                }
                state = 3;
                break;
              case 3:
                // generated for exit point:  filter
                state = 0;
                // Cleanup runs once: state is already 0, so a further MoveNext skips the loop and
                // returns false.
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
    /// Innermost stage, with the same logic as seq2640_filter's enumerator: it yields the ITR6
    /// children of the first input item that contain a ScheduleCYLA child.
    /// </summary>
    private class seq2644_filter : IEnumerable
    {
      /// <summary>
      /// Only its first item is used; the rest of the sequence is never enumerated.
      /// </summary>
      private IEnumerable var1_filter_elements_qname;

      public seq2644_filter(IEnumerable var1_filter_elements_qname)
      {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }

      public IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }

      private class Enumerator : IMFEnumerator
      {
        private int state = 1;
        object current;
        int pos;
        seq2644_filter closure;

        System.Collections.IEnumerator var2_filter_elements_qname;

        public Enumerator(seq2644_filter closure)
        {
          this.closure = closure;
        }

        public void Reset()
        {
          state = 0;
          pos = 0;
        }

        public int Position
        {
          get { return pos; }
        }

        public object Current
        {
          get { return current; }
        }

        public bool MoveNext()
        {
          // state machine: 1 = start, 2 = filtering, 3 = finished
          while (state != 0)
          {
            switch (state)
            {
              case 1:
                state = 2;
                // First reads only one item of the input before the ITR6 children are enumerated,
                // so the input sequence is not walked past its head.
                var2_filter_elements_qname = XsltCoreLib.FilterElements(XsltCoreLib.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)XsltCoreLib.First(closure.var1_filter_elements_qname)).GetEnumerator();
                break;
              case 2:
                while (var2_filter_elements_qname.MoveNext())
                {
                  // Every yielded ITR6 element has at least one ScheduleCYLA child, which the
                  // outer stages rely on when they descend further.
                  if (XsltCoreLib.Exists(XsltCoreLib.FilterElements(XsltCoreLib.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))
                  {
                    current = var2_filter_elements_qname.Current;
                    pos++;
                    return true;
                  }
                }
                state = 3;
                break;
              case 3:
                // generated for exit point:  filter
                state = 0;
                // Releases the child-element enumerator once every ITR6 child has been tested.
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
    /// Same three-item shape as seq2641_seq_, but the number comes from HPlossCurYrSetoff under
    /// ScheduleCYLA/LTCG/IncCYLA, the same element seq2642_filter tests for.
    /// </summary>
    private class seq2645_seq_ : IEnumerable
    {
      /// <summary>
      /// Yielded unchanged as the first item.
      /// </summary>
      private IMFNode var1_create_attribute_qname;
      /// <summary>
      /// Name of the attribute built as the second item.
      /// </summary>
      private Altova.Types.QName var2_create_qname;
      /// <summary>
      /// Root of the element path read in the third item.
      /// </summary>
      private IMFNode var3_current;

      public seq2645_seq_(IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, IMFNode var3_current)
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
        /// <summary>
        /// Selects the next item to yield; 0 ends the sequence.
        /// </summary>
        private int state = 1;
        object current;
        int pos;
        seq2645_seq_ closure;

        public Enumerator(seq2645_seq_ closure)
        {
          this.closure = closure;
        }

        public void Reset()
        {
          state = 0;
          pos = 0;
        }

        public int Position
        {
          get { return pos; }
        }

        public object Current
        {
          get { return current; }
        }

        /// <summary>
        /// Yields the stored node, then the "n" attribute, then the formatted number, one per call;
        /// the fourth call returns false.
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
                // The attribute value is the literal "n", boxed for the node API; only the
                // attribute name varies between instances.
                current = XsltCoreLib.CreateAttribute(closure.var2_create_qname, XsltCoreLib.Box("n"));
                pos++;
                return true;
              case 3:
                {
                  // Clearing state before the computation means this stage runs at most once, even
                  // if the conversion chain throws.
                  state = 0;
                  // let-variable
                  var let_var_0 = XsltCoreLib.FilterElements(XsltCoreLib.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"),closure.var3_current);
                  var let_var_1 = XsltCoreLib.FilterElements(XsltCoreLib.CreateQName("LTCG", "http://incometaxindiaefiling.gov.in/Corpmaster"),(IMFNode)XsltCoreLib.First(let_var_0));
                  var let_var_2 = XsltCoreLib.FilterElements(XsltCoreLib.CreateQName("IncCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"),(IMFNode)XsltCoreLib.First(let_var_1));
                  // The last step differs from seq2641_seq_: it selects HPlossCurYrSetoff instead
                  // of IncOfCurYrUnderThatHead.
                  var let_var_3 = XsltCoreLib.FilterElements(XsltCoreLib.CreateQName("HPlossCurYrSetoff", "http://incometaxindiaefiling.gov.in/Corpmaster"),(IMFNode)XsltCoreLib.First(let_var_2));
                  var let_var_4 = (IMFNode)XsltCoreLib.First(let_var_3);
                  // Same conversion chain as seq2641_seq_: for text 250 the value stays 250
                  // through decimal, integer, unsigned long, decimal and double, and then becomes
                  // text again.
                  var let_var_5 = CoreTypes.NodeToString(let_var_4);
                  var let_var_6 = CoreTypes.ParseDecimal(let_var_5);
                  var let_var_7 = CoreTypes.DecimalToInteger(let_var_6);
                  var let_var_8 = CoreTypes.DecimalToULong(let_var_7);
                  var let_var_9 = CoreTypes.ULongToDecimal(let_var_8);
                  var let_var_10 = CoreTypes.DecimalToDouble(let_var_9);
                  var let_var_11 = CoreTypes.DoubleToString(let_var_10);
                  var var5_format_number = let_var_11;

                  current = var5_format_number;
                  pos++;
                  return true;
                }
            }
          }
          return false;
        }

        /// <summary>
        /// Empty because this enumerator opens no resources.
        /// </summary>
        public void Dispose()
        {
        }
      }
    }

    /// <summary>
    /// Outermost stage of a second three-level chain (this, seq2647_filter, seq2648_filter),
    /// keeping ITR6 elements whose first-match ScheduleCYLA/LTCG/IncCYLA path has a BusLossSetoff
    /// child.
    /// </summary>
    private class seq2646_filter : IEnumerable
    {
      /// <summary>
      /// Forwarded unchanged to seq2647_filter.
      /// </summary>
      private IEnumerable var1_filter_elements_qname;

      public seq2646_filter(IEnumerable var1_filter_elements_qname)
      {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }

      public IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }

      private class Enumerator : IMFEnumerator
      {
        private int state = 1;
        object current;
        int pos;
        seq2646_filter closure;

        /// <summary>
        /// Inner seq2647_filter enumerator, opened on the first MoveNext.
        /// </summary>
        System.Collections.IEnumerator var2_filter;

        public Enumerator(seq2646_filter closure)
        {
          this.closure = closure;
        }

        public void Reset()
        {
          state = 0;
          pos = 0;
        }

        public int Position
        {
          get { return pos; }
        }

        public object Current
        {
          get { return current; }
        }

        public bool MoveNext()
        {
          // state machine: 1 = start, 2 = filtering, 3 = finished
          while (state != 0)
          {
            switch (state)
            {
              case 1:
                state = 2;
                // Wrapping seq2647_filter means items reaching the test below already have both
                // ScheduleCYLA and LTCG.
                var2_filter = new seq2647_filter(closure.var1_filter_elements_qname).GetEnumerator();
                break;
              case 2:
                while (var2_filter.MoveNext())
                {
                  // Same path as the one seq2649_seq_ reads from; items are kept only when a
                  // BusLossSetoff element exists at its end.
                  if (XsltCoreLib.Exists(XsltCoreLib.FilterElements(XsltCoreLib.CreateQName("BusLossSetoff", "http://incometaxindiaefiling.gov.in/Corpmaster"),
                    (IMFNode)XsltCoreLib.First(XsltCoreLib.FilterElements(XsltCoreLib.CreateQName("IncCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"),
                    (IMFNode)XsltCoreLib.First(XsltCoreLib.FilterElements(XsltCoreLib.CreateQName("LTCG", "http://incometaxindiaefiling.gov.in/Corpmaster"),
                    (IMFNode)XsltCoreLib.First(XsltCoreLib.FilterElements(XsltCoreLib.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current)))))))))
                  {
                    current = var2_filter.Current;
                    pos++;
                    return true;
                  }
                }
                state = 3;
                break;
              case 3:
                // generated for exit point:  filter
                state = 0;
                // Disposing the inner enumerator cascades down through seq2647_filter and
                // seq2648_filter via their Dispose methods.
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
    /// Same filtering as seq2643_filter, but layered on seq2648_filter: it keeps ITR6 elements
    /// whose first ScheduleCYLA child has an LTCG child.
    /// </summary>
    private class seq2647_filter : IEnumerable
    {
      /// <summary>
      /// Forwarded unchanged to seq2648_filter.
      /// </summary>
      private IEnumerable var1_filter_elements_qname;

      public seq2647_filter(IEnumerable var1_filter_elements_qname)
      {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }

      public IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }

      private class Enumerator : IMFEnumerator
      {
        private int state = 1;
        object current;
        int pos;
        seq2647_filter closure;

        System.Collections.IEnumerator var2_filter;

        public Enumerator(seq2647_filter closure)
        {
          this.closure = closure;
        }

        public void Reset()
        {
          state = 0;
          pos = 0;
        }

        public int Position
        {
          get { return pos; }
        }

        public object Current
        {
          get { return current; }
        }

        public bool MoveNext()
        {
          // state machine: 1 = start, 2 = filtering, 3 = finished
          while (state != 0)
          {
            switch (state)
            {
              case 1:
                state = 2;
                // Its own inner stage guarantees a ScheduleCYLA child on each item before the LTCG
                // test runs.
                var2_filter = new seq2648_filter(closure.var1_filter_elements_qname).GetEnumerator();
                break;
              case 2:
                while (var2_filter.MoveNext())
                {
                  // Only the first ScheduleCYLA child is examined for an LTCG child.
                  if (XsltCoreLib.Exists(XsltCoreLib.FilterElements(XsltCoreLib.CreateQName("LTCG", "http://incometaxindiaefiling.gov.in/Corpmaster"),
                    (IMFNode)XsltCoreLib.First(XsltCoreLib.FilterElements(XsltCoreLib.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current)))))
                  {
                    current = var2_filter.Current;
                    pos++;
                    return true;
                  }
                }
                state = 3;
                break;
              case 3:
                // generated for exit point:  filter
                state = 0;
                // Runs once, at exhaustion; later calls see state 0 and return false.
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
    /// Innermost stage of the BusLossSetoff chain: it yields the ITR6 children of the first input
    /// item that have a ScheduleCYLA child.
    /// </summary>
    private class seq2648_filter : IEnumerable
    {
      /// <summary>
      /// Only the head of this sequence is read, through First.
      /// </summary>
      private IEnumerable var1_filter_elements_qname;

      public seq2648_filter(IEnumerable var1_filter_elements_qname)
      {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }

      public IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }

      private class Enumerator : IMFEnumerator
      {
        private int state = 1;
        object current;
        int pos;
        seq2648_filter closure;

        System.Collections.IEnumerator var2_filter_elements_qname;

        public Enumerator(seq2648_filter closure)
        {
          this.closure = closure;
        }

        public void Reset()
        {
          state = 0;
          pos = 0;
        }

        public int Position
        {
          get { return pos; }
        }

        public object Current
        {
          get { return current; }
        }

        public bool MoveNext()
        {
          // state machine: 1 = start, 2 = filtering, 3 = finished
          while (state != 0)
          {
            switch (state)
            {
              case 1:
                state = 2;
                // The child enumerator lives across calls, so the ITR6 children are tested lazily,
                // one match per MoveNext.
                var2_filter_elements_qname = XsltCoreLib.FilterElements(XsltCoreLib.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)XsltCoreLib.First(closure.var1_filter_elements_qname)).GetEnumerator();
                break;
              case 2:
                while (var2_filter_elements_qname.MoveNext())
                {
                  // ITR6 elements with no ScheduleCYLA child never reach the outer stages.
                  if (XsltCoreLib.Exists(XsltCoreLib.FilterElements(XsltCoreLib.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))
                  {
                    current = var2_filter_elements_qname.Current;
                    pos++;
                    return true;
                  }
                }
                state = 3;
                break;
              case 3:
                // generated for exit point:  filter
                state = 0;
                // Releases the child enumerator on normal exhaustion.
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
    /// Same three-item shape as seq2641_seq_, with the number taken from BusLossSetoff under
    /// ScheduleCYLA/LTCG/IncCYLA, the element seq2646_filter tests for.
    /// </summary>
    private class seq2649_seq_ : IEnumerable
    {
      /// <summary>
      /// Yielded unchanged as the first item.
      /// </summary>
      private IMFNode var1_create_attribute_qname;
      /// <summary>
      /// Name of the attribute created with value "n".
      /// </summary>
      private Altova.Types.QName var2_create_qname;
      /// <summary>
      /// Root of the path read in the third stage.
      /// </summary>
      private IMFNode var3_current;

      public seq2649_seq_(IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, IMFNode var3_current)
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
        /// <summary>
        /// Next item to yield, 1 to 3; 0 once the sequence is finished.
        /// </summary>
        private int state = 1;
        object current;
        int pos;
        seq2649_seq_ closure;

        public Enumerator(seq2649_seq_ closure)
        {
          this.closure = closure;
        }

        public void Reset()
        {
          state = 0;
          pos = 0;
        }

        public int Position
        {
          get { return pos; }
        }

        public object Current
        {
          get { return current; }
        }

        /// <summary>
        /// Four calls walk the sequence: three return true with the items in order, and the fourth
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
                current = closure.var1_create_attribute_qname;
                pos++;
                return true;
              case 2:
                state = 3;
                // A fresh attribute is created each time this stage runs; nothing is cached
                // between enumerations.
                current = XsltCoreLib.CreateAttribute(closure.var2_create_qname, XsltCoreLib.Box("n"));
                pos++;
                return true;
              case 3:
                {
                  state = 0;
                  // let-variable
                  var let_var_0 = XsltCoreLib.FilterElements(XsltCoreLib.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"),closure.var3_current);
                  var let_var_1 = XsltCoreLib.FilterElements(XsltCoreLib.CreateQName("LTCG", "http://incometaxindiaefiling.gov.in/Corpmaster"),(IMFNode)XsltCoreLib.First(let_var_0));
                  var let_var_2 = XsltCoreLib.FilterElements(XsltCoreLib.CreateQName("IncCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"),(IMFNode)XsltCoreLib.First(let_var_1));
                  // BusLossSetoff is the only step that differs from the path read by seq2641_seq_
                  // and seq2645_seq_.
                  var let_var_3 = XsltCoreLib.FilterElements(XsltCoreLib.CreateQName("BusLossSetoff", "http://incometaxindiaefiling.gov.in/Corpmaster"),(IMFNode)XsltCoreLib.First(let_var_2));
                  var let_var_4 = (IMFNode)XsltCoreLib.First(let_var_3);
                  // Element text becomes decimal, integer, unsigned long, decimal, double and then
                  // text; text 40 stays 40 at every step, and only its type changes.
                  var let_var_5 = CoreTypes.NodeToString(let_var_4);
                  var let_var_6 = CoreTypes.ParseDecimal(let_var_5);
                  var let_var_7 = CoreTypes.DecimalToInteger(let_var_6);
                  var let_var_8 = CoreTypes.DecimalToULong(let_var_7);
                  var let_var_9 = CoreTypes.ULongToDecimal(let_var_8);
                  var let_var_10 = CoreTypes.DecimalToDouble(let_var_9);
                  var let_var_11 = CoreTypes.DoubleToString(let_var_10);
                  // The converted string is the sequence's final item.
                  var var6_format_number = let_var_11;

                  current = var6_format_number;
                  pos++;
                  return true;
                }
            }
          }
          return false;
        }

        /// <summary>
        /// No inner enumerator, so nothing to release.
        /// </summary>
        public void Dispose()
        {
        }
      }
    }

    /// <summary>
    /// Outermost stage over seq2651_filter, keeping items whose first-match
    /// ScheduleCYLA/LTCG/IncCYLA path ends in an OthSrcLossNoRaceHorseSetoff child.
    /// </summary>
    private class seq2650_filter : IEnumerable
    {
      /// <summary>
      /// Forwarded unchanged to seq2651_filter.
      /// </summary>
      private IEnumerable var1_filter_elements_qname;

      public seq2650_filter(IEnumerable var1_filter_elements_qname)
      {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }

      public IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }

      private class Enumerator : IMFEnumerator
      {
        private int state = 1;
        object current;
        int pos;
        seq2650_filter closure;

        /// <summary>
        /// Inner seq2651_filter enumerator, created on the first MoveNext.
        /// </summary>
        System.Collections.IEnumerator var2_filter;

        public Enumerator(seq2650_filter closure)
        {
          this.closure = closure;
        }

        public void Reset()
        {
          state = 0;
          pos = 0;
        }

        public int Position
        {
          get { return pos; }
        }

        public object Current
        {
          get { return current; }
        }

        public bool MoveNext()
        {
          // state machine: 1 = start, 2 = filtering, 3 = finished
          while (state != 0)
          {
            switch (state)
            {
              case 1:
                state = 2;
                // Each item produced by seq2651_filter is then tested for the deeper
                // OthSrcLossNoRaceHorseSetoff child below.
                var2_filter = new seq2651_filter(closure.var1_filter_elements_qname).GetEnumerator();
                break;
              case 2:
                while (var2_filter.MoveNext())
                {
                  // Keeps an item only if OthSrcLossNoRaceHorseSetoff exists under the first
                  // IncCYLA of the first LTCG of its first ScheduleCYLA.
                  if (XsltCoreLib.Exists(XsltCoreLib.FilterElements(XsltCoreLib.CreateQName("OthSrcLossNoRaceHorseSetoff", "http://incometaxindiaefiling.gov.in/Corpmaster"),
                    (IMFNode)XsltCoreLib.First(XsltCoreLib.FilterElements(XsltCoreLib.CreateQName("IncCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"),
                    (IMFNode)XsltCoreLib.First(XsltCoreLib.FilterElements(XsltCoreLib.CreateQName("LTCG", "http://incometaxindiaefiling.gov.in/Corpmaster"),
                    (IMFNode)XsltCoreLib.First(XsltCoreLib.FilterElements(XsltCoreLib.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current)))))))))
                  {
                    current = var2_filter.Current;
                    pos++;
                    return true;
                  }
                }
                state = 3;
                break;
              case 3:
                // generated for exit point:  filter
                state = 0;
                // Releases the seq2651_filter enumerator once it reports no more items.
                MFEnumerator.Dispose(var2_filter);
                var2_filter = null;
                return false;
            }
          }
          return false;
        }

        public void Dispose()
        {
          // Early-exit path: releases the inner enumerator if iteration stops before state 3 runs.
          MFEnumerator.Dispose(var2_filter);
          var2_filter = null;
        }
      }
    }

    private partial class seq2651_filter : IEnumerable
    {
      /// <summary>
      /// Input whose items seq2651_filter's enumerator draws on through the closure reference.
      /// </summary>
      private IEnumerable var1_filter_elements_qname;

      public seq2651_filter(IEnumerable var1_filter_elements_qname)
      {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }

      public IEnumerator GetEnumerator()
      {
        // Every GetEnumerator call builds a new enumerator starting at state 1, so the sequence
        // can be walked more than once, each time independently.
        return new Enumerator(this);
      }

      private partial class Enumerator : IMFEnumerator
      {
        /// <summary>
        /// Starts at 1 so the first MoveNext runs the setup stage.
        /// </summary>
        private int state = 1;
        object current;
        int pos;
        seq2651_filter closure;

        /// <summary>
        /// Holds the enumerator of the inner stage between MoveNext calls.
        /// </summary>
        System.Collections.IEnumerator var2_filter;

        public Enumerator(seq2651_filter closure)
        {
          this.closure = closure;
        }

        public void Reset()
        {
          state = 0;
          pos = 0;
        }

        public int Position
        {
          get { return pos; }
        }

        public object Current
        {
          // Holds the last yielded item and is not cleared once the sequence ends.
          get { return current; }
        }
      }
    }
  }
}
