/*
 * Builds parts of an output XML tree lazily from input XML elements. Each nested class is an
 * IEnumerable, and its enumerator yields one item per MoveNext through an integer state machine.
 * An item is a caller-supplied attribute node, an element made by
 * Altova.Functions.Core.CreateElement over a nested sequence, or a string read from an input child
 * element. seq535_filter keeps the ITR4 elements that contain a ScheduleTDS2 child. seq536_join
 * yields a marker attribute, a given element, a fixed label element built by seq537_seq_ from
 * seq538_seq_ through seq543_seq_, and one element per TDSonOthThanSal entry with content from
 * seq544_join. Input is read only as enumerators are advanced, in the order the consumer iterates.
 */
namespace XmlToDataSet
{
  using System;
  using System.Collections;
  using System.Web;
  using System.Xml.Schema;
  using Altova.Types;
  using Altova.Mapforce;

  public partial class MappingMapToExcel_file_4 : Altova.TraceProvider
  {
    private partial class seq532_seq_ : IEnumerable
    {
      /// <summary>
      /// Stores the two attribute nodes and the current input element. var3_current is not read
      /// until the third MoveNext, so building the sequence costs nothing up front.
      /// </summary>
      public seq532_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
        this.var3_current = var3_current;
      }

      /// <summary>
      /// Each call returns a new enumerator that starts at state 1, so every walk begins again at
      /// the first attribute node.
      /// </summary>
      public IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }

      private class Enumerator : IMFEnumerator, IEnumerator, IDisposable
      {
        private object current;
        private int pos;
        private seq532_seq_ closure;
        /// <summary>
        /// current holds the last yielded item and pos counts the items yielded. state selects the
        /// next step: 1 is the start and 0 means finished.
        /// </summary>
        private int state = 1;

        public Enumerator(seq532_seq_ closure)
        {
          this.closure = closure;
        }

        public void Reset()
        {
          // State 0 is the finished state that MoveNext reaches after its last item. After Reset,
          // MoveNext therefore returns false, and a new walk needs a new enumerator from
          // GetEnumerator.
          state = 0;
          pos = 0;
        }

        /// <summary>
        /// Counts items yielded so far. It is 1 after the first successful MoveNext and 3 after the
        /// last one.
        /// </summary>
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
          // Yields exactly three items: two attribute nodes, then one string. State moves 1→2→3→0,
          // and a call in state 0 matches no case and returns false.
          switch (state)
          {
            case 1:
              state = 2;
              current = closure.var1_create_attribute_qname;
              pos++;
              return true;
            case 2:
              state = 3;
              current = closure.var2_create_attribute_qname;
              pos++;
              return true;
            case 3:
              state = 0;
              // Only the first EmployerOrDeductorOrCollectDetl child of the current element is
              // used, even if the element has several.
              IMFNode detail = (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("EmployerOrDeductorOrCollectDetl", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current));
              // The third item is the string value of the first EmployerOrDeductorOrCollecterName
              // child inside that detail element. It is text, not a node, unlike the first two
              // items.
              current = Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("EmployerOrDeductorOrCollecterName", "http://incometaxindiaefiling.gov.in/master"), detail)));
              pos++;
              return true;
          }
          return false;
        }

        /// <summary>
        /// Nothing to release, because this enumerator holds no inner enumerator.
        /// </summary>
        public void Dispose()
        {
        }
      }
    }

    /// <summary>
    /// Yields two given attribute nodes, then the IncChrgSal child value of the current element,
    /// passed through a chain of numeric conversions.
    /// </summary>
    private class seq533_seq_ : IEnumerable
    {
      /// <summary>
      /// These are the constructor arguments, kept unchanged for every enumerator this sequence
      /// hands out.
      /// </summary>
      private IMFNode var1_create_attribute_qname;
      private IMFNode var2_create_attribute_qname;
      private IMFNode var3_current;

      public seq533_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
        this.var3_current = var3_current;
      }

      public IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }

      private class Enumerator : IMFEnumerator, IEnumerator, IDisposable
      {
        private object current;
        private int pos;
        private seq533_seq_ closure;
        /// <summary>
        /// Starts at 1. The last step sets it to 0, and MoveNext treats 0 as exhausted.
        /// </summary>
        private int state = 1;

        public Enumerator(seq533_seq_ closure)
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
          // Same three-step shape as seq532_seq_. Only the third item, the converted number,
          // differs.
          switch (state)
          {
            case 1:
              state = 2;
              current = closure.var1_create_attribute_qname;
              pos++;
              return true;
            case 2:
              state = 3;
              current = closure.var2_create_attribute_qname;
              pos++;
              return true;
            case 3:
              state = 0;
              // Reads the string value of the first IncChrgSal child. Only the first match is
              // used.
              string text = Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncChrgSal", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)));
              // The text is parsed as a decimal and passed through integer and unsigned-long
              // conversions. It then goes back to decimal, then double, and finally string. For
              // text "1500" each step keeps 1500, and the result is DoubleToString of 1500.0. How
              // fractions, negative values or unparsable text fare depends on those conversion
              // functions, so keep the chain in this order.
              current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(text))))));
              pos++;
              return true;
          }
          return false;
        }

        /// <summary>
        /// No inner enumerator to dispose.
        /// </summary>
        public void Dispose()
        {
        }
      }
    }

    /// <summary>
    /// Same as seq533_seq_, except that the third item comes from the TotalTDSSal child of the
    /// current element.
    /// </summary>
    private class seq534_seq_ : IEnumerable
    {
      private IMFNode var1_create_attribute_qname;
      private IMFNode var2_create_attribute_qname;
      private IMFNode var3_current;

      public seq534_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
        this.var3_current = var3_current;
      }

      public IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }

      private class Enumerator : IMFEnumerator, IEnumerator, IDisposable
      {
        private object current;
        private int pos;
        private seq534_seq_ closure;
        /// <summary>
        /// 1 before the first item and 0 once all three are yielded.
        /// </summary>
        private int state = 1;

        public Enumerator(seq534_seq_ closure)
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
          // Yields the two attribute nodes, then the converted TotalTDSSal value, then stops.
          switch (state)
          {
            case 1:
              state = 2;
              current = closure.var1_create_attribute_qname;
              pos++;
              return true;
            case 2:
              state = 3;
              current = closure.var2_create_attribute_qname;
              pos++;
              return true;
            case 3:
              state = 0;
              // Reads the string value of the first TotalTDSSal child of var3_current.
              string text = Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotalTDSSal", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)));
              // Uses the same conversion chain as the IncChrgSal value. Text "2000" becomes
              // DoubleToString of 2000.0 after passing through the integer and unsigned-long
              // steps.
              current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(text))))));
              pos++;
              return true;
          }
          return false;
        }

        public void Dispose()
        {
        }
      }
    }

    /// <summary>
    /// Yields, in document order, the ITR4 child elements of one input node that contain at least
    /// one ScheduleTDS2 child.
    /// </summary>
    private class seq535_filter : IEnumerable
    {
      /// <summary>
      /// Only the first item of this sequence is used. It is the parent whose ITR4 children are
      /// scanned.
      /// </summary>
      private IEnumerable var1_filter_elements_qname;

      public seq535_filter(IEnumerable var1_filter_elements_qname)
      {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }

      public IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }

      private class Enumerator : IMFEnumerator, IEnumerator, IDisposable
      {
        private object current;
        private int pos;
        private seq535_filter closure;
        /// <summary>
        /// Enumerator over the ITR4 children. It is created on the first MoveNext and kept across
        /// calls, so each call resumes scanning after the previous match.
        /// </summary>
        private IEnumerator var2_filter_elements_qname;
        private int state = 1;

        public Enumerator(seq535_filter closure)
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
          if (state == 1)
          {
            // Creating the inner enumerator here, not in the constructor, delays reading the input
            // until iteration starts.
            var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
            state = 2;
          }
          if (state == 2)
          {
            // A non-matching ITR4 element is skipped without being yielded, and the loop keeps
            // going within the same call.
            while (var2_filter_elements_qname.MoveNext())
            {
              // Exists is true when the ITR4 element has at least one ScheduleTDS2 child. The ITR4
              // element itself is yielded, not the schedule. With three ITR4 children where only
              // the second has a schedule, the first call yields the second child and the next
              // call returns false.
              if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleTDS2", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))
              {
                current = var2_filter_elements_qname.Current;
                pos++;
                return true;
              }
            }
            // The inner enumerator is exhausted, so fall through to cleanup in the same call.
            state = 3;
          }
          if (state == 3)
          {
            // Moves to state 0 so later calls return false, and releases the inner enumerator
            // once.
            state = 0;
            MFEnumerator.Dispose(var2_filter_elements_qname);
            var2_filter_elements_qname = null;
          }
          return false;
        }

        /// <summary>
        /// Covers a caller that stops before exhaustion. After a normal finish the field has
        /// already been set to null.
        /// </summary>
        public void Dispose()
        {
          MFEnumerator.Dispose(var2_filter_elements_qname);
          var2_filter_elements_qname = null;
        }
      }
    }

    /// <summary>
    /// Yields a fixed opening of three items, then one element per TDSonOthThanSal entry under the
    /// first ScheduleTDS2 child of var12_current.
    /// </summary>
    private class seq536_join : IEnumerable
    {
      /// <summary>
      /// The fields mirror the constructor arguments. The numbering skips var13, which is the
      /// enumerator field of the nested Enumerator.
      /// </summary>
      private QName var1_create_qname;
      private IMFNode var2_create_element_qname;
      private QName var3_create_qname;
      private QName var4_create_qname;
      private IMFNode var5_create_attribute_qname;
      private IMFNode var6_create_attribute_qname;
      private IMFNode var7_create_attribute_qname;
      private IMFNode var8_create_attribute_qname;
      private IMFNode var9_create_attribute_qname;
      private IMFNode var10_create_attribute_qname;
      private IMFNode var11_create_attribute_qname;
      private IMFNode var12_current;
      private IMFNode var14_create_attribute_qname;

      public seq536_join(QName var1_create_qname, IMFNode var2_create_element_qname, QName var3_create_qname, QName var4_create_qname, IMFNode var5_create_attribute_qname, IMFNode var6_create_attribute_qname, IMFNode var7_create_attribute_qname, IMFNode var8_create_attribute_qname, IMFNode var9_create_attribute_qname, IMFNode var10_create_attribute_qname, IMFNode var11_create_attribute_qname, IMFNode var12_current, IMFNode var14_create_attribute_qname)
      {
        this.var1_create_qname = var1_create_qname;
        this.var2_create_element_qname = var2_create_element_qname;
        this.var3_create_qname = var3_create_qname;
        this.var4_create_qname = var4_create_qname;
        this.var5_create_attribute_qname = var5_create_attribute_qname;
        this.var6_create_attribute_qname = var6_create_attribute_qname;
        this.var7_create_attribute_qname = var7_create_attribute_qname;
        this.var8_create_attribute_qname = var8_create_attribute_qname;
        this.var9_create_attribute_qname = var9_create_attribute_qname;
        this.var10_create_attribute_qname = var10_create_attribute_qname;
        this.var11_create_attribute_qname = var11_create_attribute_qname;
        this.var12_current = var12_current;
        this.var14_create_attribute_qname = var14_create_attribute_qname;
      }

      public IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }

      private class Enumerator : IMFEnumerator, IEnumerator, IDisposable
      {
        private object current;
        private int pos;
        private seq536_join closure;
        /// <summary>
        /// Enumerator over the TDSonOthThanSal entries. It is set in state 4 and released in state
        /// 6 or Dispose.
        /// </summary>
        private IEnumerator var13_filter_elements_qname;
        private int state = 1;

        public Enumerator(seq536_join closure)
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
          // States 1 to 3 each yield one fixed item and return. States 4 to 6 are handled by the
          // if blocks below.
          switch (state)
          {
            case 1:
              state = 2;
              // The first item is a new attribute named by var1_create_qname, with the boxed
              // string TDS2 as its value.
              current = Altova.Functions.Core.CreateAttribute(closure.var1_create_qname, Altova.Functions.Core.Box("TDS2"));
              pos++;
              return true;
            case 2:
              state = 3;
              // The second item is the element node passed in, yielded as it is.
              current = closure.var2_create_element_qname;
              pos++;
              return true;
            case 3:
              state = 4;
              // The third item is an element named var3_create_qname, with content from
              // seq537_seq_: six child elements carrying the fixed labels.
              current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq537_seq_(closure.var4_create_qname, closure.var5_create_attribute_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname));
              pos++;
              return true;
          }
          // Runs once. It then falls straight into state 5 in the same call, so the first entry is
          // yielded without an extra MoveNext.
          if (state == 4)
          {
            // Only the first ScheduleTDS2 child of var12_current is searched, so entries under any
            // later schedule are not reached.
            IMFNode schedule = (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleTDS2", "http://incometaxindiaefiling.gov.in/master"), closure.var12_current));
            var13_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TDSonOthThanSal", "http://incometaxindiaefiling.gov.in/master"), schedule).GetEnumerator();
            state = 5;
          }
          if (state == 5)
          {
            // One element per TDSonOthThanSal entry. With zero entries the sequence ends after the
            // three fixed items, and with two entries it yields five items in all.
            if (var13_filter_elements_qname.MoveNext())
            {
              // Each entry element reuses var3_create_qname, with content from seq544_join for
              // that entry. var6 is passed before var5, and var14 follows var9. This order differs
              // from the seq537_seq_ call, and the receiving parameter positions decide which node
              // is used where.
              current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq544_join(closure.var4_create_qname, closure.var6_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var13_filter_elements_qname.Current, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var14_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname));
              pos++;
              return true;
            }
            state = 6;
          }
          if (state == 6)
          {
            // State 0 makes later calls return false. The entry enumerator is released here after
            // normal exhaustion.
            state = 0;
            MFEnumerator.Dispose(var13_filter_elements_qname);
            var13_filter_elements_qname = null;
          }
          return false;
        }

        /// <summary>
        /// Releases the entry enumerator if iteration stopped early. After a normal finish the
        /// field is already null.
        /// </summary>
        public void Dispose()
        {
          MFEnumerator.Dispose(var13_filter_elements_qname);
          var13_filter_elements_qname = null;
        }
      }
    }

    /// <summary>
    /// Yields six elements, all named var1_create_qname, one for each fixed label.
    /// </summary>
    private class seq537_seq_ : IEnumerable
    {
      private QName var1_create_qname;
      private IMFNode var2_create_attribute_qname;
      private IMFNode var3_create_attribute_qname;
      private IMFNode var4_create_attribute_qname;
      private IMFNode var5_create_attribute_qname;
      private IMFNode var6_create_attribute_qname;
      private IMFNode var7_create_attribute_qname;
      /// <summary>
      /// var2 is shared by all six children. var3 to var8 supply each child's own second attribute
      /// node, in order.
      /// </summary>
      private IMFNode var8_create_attribute_qname;

      public seq537_seq_(QName var1_create_qname, IMFNode var2_create_attribute_qname, IMFNode var3_create_attribute_qname, IMFNode var4_create_attribute_qname, IMFNode var5_create_attribute_qname, IMFNode var6_create_attribute_qname, IMFNode var7_create_attribute_qname, IMFNode var8_create_attribute_qname)
      {
        this.var1_create_qname = var1_create_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
        this.var3_create_attribute_qname = var3_create_attribute_qname;
        this.var4_create_attribute_qname = var4_create_attribute_qname;
        this.var5_create_attribute_qname = var5_create_attribute_qname;
        this.var6_create_attribute_qname = var6_create_attribute_qname;
        this.var7_create_attribute_qname = var7_create_attribute_qname;
        this.var8_create_attribute_qname = var8_create_attribute_qname;
      }

      public IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }

      private class Enumerator : IMFEnumerator, IEnumerator, IDisposable
      {
        private object current;
        private int pos;
        private seq537_seq_ closure;
        private int state = 1;

        public Enumerator(seq537_seq_ closure)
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
          // State runs 1 through 6 and then 0. Each step wraps one of seq538_seq_ to seq543_seq_,
          // pairing the shared var2 node with the next node from var3 to var8.
          switch (state)
          {
            case 1:
              state = 2;
              // The first child pairs var2 with var3 and yields the label TAN.
              current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq538_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname));
              pos++;
              return true;
            case 2:
              state = 3;
              // The second child pairs var2 with var4 and yields the label DedName.
              current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq539_seq_(closure.var2_create_attribute_qname, closure.var4_create_attribute_qname));
              pos++;
              return true;
            case 3:
              state = 4;
              // The third child pairs var2 with var5 and yields the label UniqueTDSCerNo.
              current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq540_seq_(closure.var2_create_attribute_qname, closure.var5_create_attribute_qname));
              pos++;
              return true;
            case 4:
              state = 5;
              // The fourth child pairs var2 with var6 and yields the label DeductedYr.
              current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq541_seq_(closure.var2_create_attribute_qname, closure.var6_create_attribute_qname));
              pos++;
              return true;
            case 5:
              state = 6;
              // The fifth child pairs var2 with var7 and yields the label TotTDSOnAmtPaid.
              current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq542_seq_(closure.var2_create_attribute_qname, closure.var7_create_attribute_qname));
              pos++;
              return true;
            case 6:
              state = 0;
              // The sixth and last child pairs var2 with var8 and yields the label TdsClaimed.
              // Setting state to 0 ends the sequence.
              current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq543_seq_(closure.var2_create_attribute_qname, closure.var8_create_attribute_qname));
              pos++;
              return true;
          }
          return false;
        }

        /// <summary>
        /// No inner enumerator to dispose. Each child sequence is handed to CreateElement and not
        /// held here.
        /// </summary>
        public void Dispose()
        {
        }
      }
    }

    /// <summary>
    /// Yields two attribute nodes, then the literal TAN.
    /// </summary>
    private class seq538_seq_ : IEnumerable
    {
      private IMFNode var1_create_attribute_qname;
      private IMFNode var2_create_attribute_qname;

      public seq538_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
      }

      public IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }

      private class Enumerator : IMFEnumerator, IEnumerator, IDisposable
      {
        private object current;
        private int pos;
        private seq538_seq_ closure;
        private int state = 1;

        public Enumerator(seq538_seq_ closure)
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
          // Three items, with state moving 1→2→3→0. This shape is shared with seq539_seq_ through
          // seq543_seq_.
          switch (state)
          {
            case 1:
              state = 2;
              current = closure.var1_create_attribute_qname;
              pos++;
              return true;
            case 2:
              state = 3;
              current = closure.var2_create_attribute_qname;
              pos++;
              return true;
            case 3:
              state = 0;
              // The label is yielded as a plain string after the two attribute nodes.
              current = "TAN";
              pos++;
              return true;
          }
          return false;
        }

        public void Dispose()
        {
        }
      }
    }

    /// <summary>
    /// Yields two attribute nodes, then the literal DedName.
    /// </summary>
    private class seq539_seq_ : IEnumerable
    {
      private IMFNode var1_create_attribute_qname;
      private IMFNode var2_create_attribute_qname;

      public seq539_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
      }

      public IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }

      private class Enumerator : IMFEnumerator, IEnumerator, IDisposable
      {
        private object current;
        private int pos;
        private seq539_seq_ closure;
        private int state = 1;

        public Enumerator(seq539_seq_ closure)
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
          switch (state)
          {
            case 1:
              state = 2;
              current = closure.var1_create_attribute_qname;
              pos++;
              return true;
            case 2:
              state = 3;
              current = closure.var2_create_attribute_qname;
              pos++;
              return true;
            case 3:
              state = 0;
              // Plain string label, third and last item.
              current = "DedName";
              pos++;
              return true;
          }
          return false;
        }

        public void Dispose()
        {
        }
      }
    }

    /// <summary>
    /// Yields two attribute nodes, then the literal UniqueTDSCerNo.
    /// </summary>
    private class seq540_seq_ : IEnumerable
    {
      private IMFNode var1_create_attribute_qname;
      private IMFNode var2_create_attribute_qname;

      public seq540_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
      }

      public IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }

      private class Enumerator : IMFEnumerator, IEnumerator, IDisposable
      {
        private object current;
        private int pos;
        private seq540_seq_ closure;
        private int state = 1;

        public Enumerator(seq540_seq_ closure)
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
          switch (state)
          {
            case 1:
              state = 2;
              current = closure.var1_create_attribute_qname;
              pos++;
              return true;
            case 2:
              state = 3;
              current = closure.var2_create_attribute_qname;
              pos++;
              return true;
            case 3:
              state = 0;
              // Plain string label, third and last item.
              current = "UniqueTDSCerNo";
              pos++;
              return true;
          }
          return false;
        }

        public void Dispose()
        {
        }
      }
    }

    /// <summary>
    /// Yields two attribute nodes, then the literal DeductedYr.
    /// </summary>
    private class seq541_seq_ : IEnumerable
    {
      private IMFNode var1_create_attribute_qname;
      private IMFNode var2_create_attribute_qname;

      public seq541_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
      }

      public IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }

      private class Enumerator : IMFEnumerator, IEnumerator, IDisposable
      {
        private object current;
        private int pos;
        private seq541_seq_ closure;
        private int state = 1;

        public Enumerator(seq541_seq_ closure)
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
          switch (state)
          {
            case 1:
              state = 2;
              current = closure.var1_create_attribute_qname;
              pos++;
              return true;
            case 2:
              state = 3;
              current = closure.var2_create_attribute_qname;
              pos++;
              return true;
            case 3:
              state = 0;
              // Plain string label, third and last item.
              current = "DeductedYr";
              pos++;
              return true;
          }
          return false;
        }

        public void Dispose()
        {
        }
      }
    }

    /// <summary>
    /// Yields two attribute nodes, then the literal TotTDSOnAmtPaid.
    /// </summary>
    private class seq542_seq_ : IEnumerable
    {
      private IMFNode var1_create_attribute_qname;
      private IMFNode var2_create_attribute_qname;

      public seq542_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
      }

      public IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }

      private class Enumerator : IMFEnumerator, IEnumerator, IDisposable
      {
        private object current;
        private int pos;
        private seq542_seq_ closure;
        private int state = 1;

        public Enumerator(seq542_seq_ closure)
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
          switch (state)
          {
            case 1:
              state = 2;
              current = closure.var1_create_attribute_qname;
              pos++;
              return true;
            case 2:
              state = 3;
              current = closure.var2_create_attribute_qname;
              pos++;
              return true;
            case 3:
              state = 0;
              // Plain string label, third and last item.
              current = "TotTDSOnAmtPaid";
              pos++;
              return true;
          }
          return false;
        }

        public void Dispose()
        {
        }
      }
    }

    /// <summary>
    /// Yields two attribute nodes, then the literal TdsClaimed.
    /// </summary>
    private class seq543_seq_ : IEnumerable
    {
      private IMFNode var1_create_attribute_qname;
      private IMFNode var2_create_attribute_qname;

      public seq543_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
      }

      public IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }

      private class Enumerator : IMFEnumerator, IEnumerator, IDisposable
      {
        private object current;
        private int pos;
        private seq543_seq_ closure;
        private int state = 1;

        public Enumerator(seq543_seq_ closure)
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
          switch (state)
          {
            case 1:
              state = 2;
              current = closure.var1_create_attribute_qname;
              pos++;
              return true;
            case 2:
              state = 3;
              current = closure.var2_create_attribute_qname;
              pos++;
              return true;
            case 3:
              state = 0;
              // Plain string label, third and last item.
              current = "TdsClaimed";
              pos++;
              return true;
          }
          return false;
        }

        public void Dispose()
        {
        }
      }
    }

    private partial class seq544_join : IEnumerable
    {
      /// <summary>
      /// Values held for one TDSonOthThanSal entry.
      /// </summary>
      private QName var1_create_qname;
      private IMFNode var2_create_attribute_qname;
      private IMFNode var3_create_attribute_qname;
      /// <summary>
      /// var4_current is the only field of the non-attribute node kind. The TDSonOthThanSal entry
      /// is likewise the only non-attribute node that seq536_join passes when building each entry's
      /// content.
      /// </summary>
      private IMFNode var4_current;
      private IMFNode var5_create_attribute_qname;
      private IMFNode var6_create_attribute_qname;
      private IMFNode var7_create_attribute_qname;
      private IMFNode var8_create_attribute_qname;
      private IMFNode var9_create_attribute_qname;
      private IMFNode var10_create_attribute_qname;
    }
  }
}
