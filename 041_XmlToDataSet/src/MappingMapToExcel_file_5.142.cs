/*
 * Builds lazy sequences that walk an input tree through ITR5 and ScheduleCFL elements and emit
 * loss figures held under LossSummaryDetail. The filter classes stack in three layers: seq1540 and
 * seq1544 take the first item of their input and yield its ITR5 children that have a ScheduleCFL
 * child; seq1539, seq1543 and seq1547 wrap an inner filter and keep items whose first ScheduleCFL
 * has a given child; seq1538, seq1542 and seq1546 wrap those and keep items where a further path
 * under LossSummaryDetail exists. The seq_ classes yield a fixed three-item sequence for one
 * context node: a given node, an attribute with value "n", and an amount read from a ScheduleCFL
 * path and passed through a numeric conversion chain. The enumerators keep an integer state that
 * MoveNext switches on, do no work before the first MoveNext, and treat state 0 as finished.
 */
using Altova;

namespace XmlToDataSet
{
  public partial class MappingMapToExcel_file_5:TraceProvider
  {
    private partial class seq1537_seq_ : System.Collections.IEnumerable
    {
      private partial class Enumerator :
        Altova.Mapforce.IMFEnumerator
      {
        /// <summary>
        /// Emits exactly three items, one per call, for the context held in closure; the fourth and
        /// later calls find state 0, skip the loop and return false.
        /// </summary>
        public bool MoveNext()
        {
          // Each case returns immediately, so the loop body runs at most once per call; the loop
          // only decides whether anything is left to emit.
          while (state != 0)
          {
            switch (state)
            {
              // The first item is the node passed into the sequence's constructor, unchanged; pos
              // becomes 1.
              case 1:
                state = 2;
                current = closure.var1_create_attribute_qname;
                pos++;
                return true;
              // The second item is a new attribute whose name comes from var2_create_qname and
              // whose value is the boxed string "n"; pos becomes 2.
              case 2:
                state = 3;
                current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
                pos++;
                return true;
              // The third and last item sets state to 0 before returning, so the sequence ends
              // after it and pos stays at 3.
              case 3:
                state = 0;
                // The path is read inside out: from var3_current take the first ScheduleCFL child,
                // then its first AdjTotBFLossInBFLA, then its first LossSummaryDetail, then its
                // first BusLossOthThanSpecLossCF, and convert that node's text to a number. The
                // text goes through decimal, integer, unsigned 64-bit, decimal again and double
                // before it is turned back into a string, so only non-negative whole amounts pass
                // through the unsigned step unchanged. For example, text "1500" parses to decimal
                // 1500, stays 1500 through the integer and unsigned steps, and becomes the double
                // 1500 before DoubleToString renders it.
                current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(
                  (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BusLossOthThanSpecLossCF", "http://incometaxindiaefiling.gov.in/Corpmaster"),
                  (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"),
                  (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AdjTotBFLossInBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"),
                  (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
                pos++;
                return true;
            }
          }
          // Reached only when MoveNext is called with state already 0, after all three items have
          // been emitted.
          return false;
        }

        /// <summary>
        /// This enumerator holds no inner enumerator, so there is nothing to release.
        /// </summary>
        public void Dispose()
        {
        }
      }
    }
    /// <summary>
    /// Outermost layer of the chain that checks the CurrentAYloss branch: it yields items from
    /// seq1539 whose ScheduleCFL/CurrentAYloss/LossSummaryDetail path holds a
    /// BusLossOthThanSpecLossCF element.
    /// </summary>
    private class seq1538_filter : System.Collections.IEnumerable
    {
      /// <summary>
      /// The input sequence is only stored here; it is handed down to seq1539 and, through it, to
      /// seq1540, which takes its first item.
      /// </summary>
      System.Collections.IEnumerable var1_filter_elements_qname;
      public seq1538_filter( System.Collections.IEnumerable var1_filter_elements_qname)
      {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }

      public System.Collections.IEnumerator GetEnumerator()
      {
        // Each call returns a fresh enumerator starting at state 1, so the filter can be walked
        // several times, and each walk rebuilds its inner chain.
        return new seq1538_filter.Enumerator(this);
      }

      private class Enumerator :
        Altova.Mapforce.IMFEnumerator
      {
        /// <summary>
        /// The last item that passed the test; it keeps its value after the enumeration ends.
        /// </summary>
        object current;
        /// <summary>
        /// Counts the items yielded so far, so Position is 1 after the first match.
        /// </summary>
        int pos;
        seq1538_filter closure;
        /// <summary>
        /// Enumerator over seq1539, created on the first MoveNext and set to null once the walk
        /// ends or the enumerator is disposed.
        /// </summary>
        System.Collections.IEnumerator var2_filter;
        /// <summary>
        /// State 1 means not started, 2 means scanning the inner enumerator, 3 means the inner
        /// enumerator is used up, and 0 means finished.
        /// </summary>
        int state = 1;
        public Enumerator(seq1538_filter closure)
        {
          this.closure = closure;
        }

        /// <summary>
        /// Clears pos and sets state to 0, which is the value MoveNext reads as finished, so after
        /// this call MoveNext returns false without rebuilding the inner chain.
        /// </summary>
        public void Reset()
        {
          state = 0;
          pos = 0;
        }

        /// <summary>
        /// One-based index of the item in Current, or 0 before the first successful MoveNext.
        /// </summary>
        public int Position
        {
          get
          {
            return pos;
          }
        }
        public object Current
        {
          get
          {
            return current;
          }
        }

        /// <summary>
        /// Pulls items from the inner filter and returns true at the first that passes the test;
        /// state stays 2, so the next call resumes the inner loop at the following item instead of
        /// starting over.
        /// </summary>
        public bool MoveNext()
        {
          while (state != 0)
          {
            switch (state)
            {
              // The inner enumerator is built lazily here; break leaves the switch, not the while
              // loop, so the same call goes straight on to case 2.
              case 1:
                state = 2;
                var2_filter = new seq1539_filter(closure.var1_filter_elements_qname).GetEnumerator();
                break;
              // Scans inner items until one passes; items that fail are skipped without being
              // yielded or counted.
              case 2:
                while (var2_filter.MoveNext())
                {
                  // The test runs from the innermost call outward: first ScheduleCFL child of the
                  // item, then its first CurrentAYloss, then its first LossSummaryDetail, then
                  // whether any BusLossOthThanSpecLossCF child exists. The two inner layers
                  // already ensure the item has a ScheduleCFL whose first instance has a
                  // CurrentAYloss child.
                  if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BusLossOthThanSpecLossCF", "http://incometaxindiaefiling.gov.in/Corpmaster"),
                    (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"),
                    (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CurrentAYloss", "http://incometaxindiaefiling.gov.in/Corpmaster"),
                    (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))))
                  {
                    // The item itself is yielded, not the nested element that was tested.
                    current = var2_filter.Current;
                    pos++;
                    return true;
                  }
                }
                // The inner enumerator is used up; moving to state 3 lets the loop run case 3 in
                // this same call.
                state = 3;
                break;
              // Releases the inner enumerator once and sets state to 0, so later calls return
              // false at once.
              case 3:
                state = 0;
                Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                var2_filter = null;
                return false;
            }
          }
          return false;
        }

        /// <summary>
        /// Lets a caller that stops early release the inner chain; after the walk has ended the
        /// field is already null.
        /// </summary>
        public void Dispose()
        {
          Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
          var2_filter = null;
        }
      }
    }
    /// <summary>
    /// Middle layer of the CurrentAYloss chain: it yields items from seq1540 whose first
    /// ScheduleCFL child has at least one CurrentAYloss child.
    /// </summary>
    private class seq1539_filter : System.Collections.IEnumerable
    {
      System.Collections.IEnumerable var1_filter_elements_qname;
      public seq1539_filter( System.Collections.IEnumerable var1_filter_elements_qname)
      {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }

      public System.Collections.IEnumerator GetEnumerator()
      {
        return new seq1539_filter.Enumerator(this);
      }

      private class Enumerator :
        Altova.Mapforce.IMFEnumerator
      {
        object current;
        int pos;
        seq1539_filter closure;
        System.Collections.IEnumerator var2_filter;
        int state = 1;
        public Enumerator(seq1539_filter closure)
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
          get
          {
            return pos;
          }
        }
        public object Current
        {
          get
          {
            return current;
          }
        }

        public bool MoveNext()
        {
          while (state != 0)
          {
            switch (state)
            {
              case 1:
                state = 2;
                // The input sequence is passed down unchanged; this layer only narrows what
                // seq1540 yields.
                var2_filter = new seq1540_filter(closure.var1_filter_elements_qname).GetEnumerator();
                break;
              case 2:
                while (var2_filter.MoveNext())
                {
                  // Only the first ScheduleCFL child is checked, so a CurrentAYloss under a later
                  // ScheduleCFL of the same item does not make it pass.
                  if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CurrentAYloss", "http://incometaxindiaefiling.gov.in/Corpmaster"),
                    (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
                  {
                    current = var2_filter.Current;
                    pos++;
                    return true;
                  }
                }
                // As in the other filters, running out of inner items leads to case 3 within the
                // same MoveNext call.
                state = 3;
                break;
              case 3:
                state = 0;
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
    /// Innermost layer of the CurrentAYloss chain: it reads the ITR5 children of the first item of
    /// the input sequence and yields those that have a ScheduleCFL child.
    /// </summary>
    private class seq1540_filter : System.Collections.IEnumerable
    {
      System.Collections.IEnumerable var1_filter_elements_qname;
      public seq1540_filter( System.Collections.IEnumerable var1_filter_elements_qname)
      {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }

      public System.Collections.IEnumerator GetEnumerator()
      {
        return new seq1540_filter.Enumerator(this);
      }

      private class Enumerator :
        Altova.Mapforce.IMFEnumerator
      {
        object current;
        int pos;
        seq1540_filter closure;
        System.Collections.IEnumerator var2_filter_elements_qname;
        int state = 1;
        public Enumerator(seq1540_filter closure)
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
          get
          {
            return pos;
          }
        }
        public object Current
        {
          get
          {
            return current;
          }
        }

        public bool MoveNext()
        {
          while (state != 0)
          {
            switch (state)
            {
              case 1:
                state = 2;
                // Only the first item of the input sequence is searched; any further items in
                // var1_filter_elements_qname are ignored. The ITR5 name is matched with its own
                // namespace, while ScheduleCFL and the deeper elements use a second namespace.
                var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                break;
              case 2:
                while (var2_filter_elements_qname.MoveNext())
                {
                  // An ITR5 element without a ScheduleCFL child is skipped, which means the outer
                  // layers never see items that lack one.
                  if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
                  {
                    current = var2_filter_elements_qname.Current;
                    pos++;
                    return true;
                  }
                }
                // When no ITR5 child is left, state 3 releases the child enumerator in the same
                // call.
                state = 3;
                break;
              case 3:
                state = 0;
                Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                var2_filter_elements_qname = null;
                return false;
            }
          }
          return false;
        }

        /// <summary>
        /// Releases the child enumerator built from the FilterElements result and clears the field.
        /// </summary>
        public void Dispose()
        {
          Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
          var2_filter_elements_qname = null;
        }
      }
    }
    /// <summary>
    /// Three-item sequence for the CurrentAYloss branch; it matches seq1537_seq_ except for which
    /// element the amount is read from.
    /// </summary>
    private class seq1541_seq_ : System.Collections.IEnumerable
    {
      /// <summary>
      /// Node yielded unchanged as the first item.
      /// </summary>
      Altova.Mapforce.IMFNode var1_create_attribute_qname;
      /// <summary>
      /// Name given to the attribute created as the second item, whose value is always "n".
      /// </summary>
      Altova.Types.QName var2_create_qname;
      /// <summary>
      /// Context node from which the ScheduleCFL path for the third item starts.
      /// </summary>
      Altova.Mapforce.IMFNode var3_current;
      public seq1541_seq_( Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_qname = var2_create_qname;
        this.var3_current = var3_current;
      }

      public System.Collections.IEnumerator GetEnumerator()
      {
        return new seq1541_seq_.Enumerator(this);
      }

      private class Enumerator :
        Altova.Mapforce.IMFEnumerator
      {
        object current;
        int pos;
        seq1541_seq_ closure;
        int state = 1;
        public Enumerator(seq1541_seq_ closure)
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
          get
          {
            return pos;
          }
        }
        public object Current
        {
          get
          {
            return current;
          }
        }

        /// <summary>
        /// Yields the stored node, then the "n" attribute, then the converted amount, and then
        /// returns false on every later call.
        /// </summary>
        public bool MoveNext()
        {
          while (state != 0)
          {
            switch (state)
            {
              // Moving to state 2 before returning is what makes the next call emit the attribute
              // instead of this node again.
              case 1:
                state = 2;
                current = closure.var1_create_attribute_qname;
                pos++;
                return true;
              // A new attribute object is created on this call, so walking the sequence twice
              // yields two separate attributes.
              case 2:
                state = 3;
                current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
                pos++;
                return true;
              // State 0 is set before the amount is computed, so the sequence counts as finished
              // after this item.
              case 3:
                state = 0;
                // Reads ScheduleCFL, then CurrentAYloss, then LossSummaryDetail, then
                // BusLossOthThanSpecLossCF from var3_current, taking the first match at each
                // level, and converts its text the same way as the other seq_ classes: "2750"
                // becomes decimal 2750, keeps that value through the integer, unsigned and double
                // steps, and is rendered back as a string.
                current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(
                  (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BusLossOthThanSpecLossCF", "http://incometaxindiaefiling.gov.in/Corpmaster"),
                  (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"),
                  (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CurrentAYloss", "http://incometaxindiaefiling.gov.in/Corpmaster"),
                  (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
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
    /// Outermost layer of the chain that checks the TotalLossCFSummary branch: it yields items from
    /// seq1543 whose ScheduleCFL/TotalLossCFSummary/LossSummaryDetail path holds a
    /// BusLossOthThanSpecLossCF element.
    /// </summary>
    private class seq1542_filter : System.Collections.IEnumerable
    {
      System.Collections.IEnumerable var1_filter_elements_qname;
      public seq1542_filter( System.Collections.IEnumerable var1_filter_elements_qname)
      {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }

      public System.Collections.IEnumerator GetEnumerator()
      {
        return new seq1542_filter.Enumerator(this);
      }

      private class Enumerator :
        Altova.Mapforce.IMFEnumerator
      {
        object current;
        int pos;
        seq1542_filter closure;
        System.Collections.IEnumerator var2_filter;
        int state = 1;
        public Enumerator(seq1542_filter closure)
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
          get
          {
            return pos;
          }
        }
        public object Current
        {
          get
          {
            return current;
          }
        }

        public bool MoveNext()
        {
          while (state != 0)
          {
            switch (state)
            {
              case 1:
                state = 2;
                // Builds the middle layer over the same input sequence; its innermost layer,
                // seq1544, reads the first item of that sequence.
                var2_filter = new seq1543_filter(closure.var1_filter_elements_qname).GetEnumerator();
                break;
              case 2:
                while (var2_filter.MoveNext())
                {
                  // Same element test as seq1538 except that the second level is
                  // TotalLossCFSummary instead of CurrentAYloss; the layers below ensure that the
                  // first ScheduleCFL of the item has a TotalLossCFSummary child.
                  if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BusLossOthThanSpecLossCF", "http://incometaxindiaefiling.gov.in/Corpmaster"),
                    (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"),
                    (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotalLossCFSummary", "http://incometaxindiaefiling.gov.in/Corpmaster"),
                    (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))))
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
    /// Middle layer of the TotalLossCFSummary chain: it yields items from seq1544 whose first
    /// ScheduleCFL child has at least one TotalLossCFSummary child.
    /// </summary>
    private class seq1543_filter : System.Collections.IEnumerable
    {
      System.Collections.IEnumerable var1_filter_elements_qname;
      public seq1543_filter( System.Collections.IEnumerable var1_filter_elements_qname)
      {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }

      public System.Collections.IEnumerator GetEnumerator()
      {
        return new seq1543_filter.Enumerator(this);
      }

      private class Enumerator :
        Altova.Mapforce.IMFEnumerator
      {
        object current;
        int pos;
        seq1543_filter closure;
        System.Collections.IEnumerator var2_filter;
        int state = 1;
        public Enumerator(seq1543_filter closure)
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
          get
          {
            return pos;
          }
        }
        public object Current
        {
          get
          {
            return current;
          }
        }

        public bool MoveNext()
        {
          while (state != 0)
          {
            switch (state)
            {
              case 1:
                state = 2;
                var2_filter = new seq1544_filter(closure.var1_filter_elements_qname).GetEnumerator();
                break;
              case 2:
                while (var2_filter.MoveNext())
                {
                  // As in seq1539, only the first ScheduleCFL of each item is examined.
                  if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotalLossCFSummary", "http://incometaxindiaefiling.gov.in/Corpmaster"),
                    (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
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
    /// Innermost layer of the TotalLossCFSummary chain, with the same logic as seq1540: ITR5
    /// children of the first input item that have a ScheduleCFL child.
    /// </summary>
    private class seq1544_filter : System.Collections.IEnumerable
    {
      System.Collections.IEnumerable var1_filter_elements_qname;
      public seq1544_filter( System.Collections.IEnumerable var1_filter_elements_qname)
      {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }

      public System.Collections.IEnumerator GetEnumerator()
      {
        return new seq1544_filter.Enumerator(this);
      }

      private class Enumerator :
        Altova.Mapforce.IMFEnumerator
      {
        object current;
        int pos;
        seq1544_filter closure;
        System.Collections.IEnumerator var2_filter_elements_qname;
        int state = 1;
        public Enumerator(seq1544_filter closure)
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
          get
          {
            return pos;
          }
        }
        public object Current
        {
          get
          {
            return current;
          }
        }

        public bool MoveNext()
        {
          while (state != 0)
          {
            switch (state)
            {
              case 1:
                state = 2;
                // Only the first item of the input sequence is searched for ITR5 children; the
                // rest of the sequence is not read.
                var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                break;
              case 2:
                while (var2_filter_elements_qname.MoveNext())
                {
                  // The test looks for ScheduleCFL directly under the ITR5 element, not deeper in
                  // the tree.
                  if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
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
    /// Three-item sequence for the TotalLossCFSummary branch, built like seq1541_seq_ but reading
    /// the amount from a different path.
    /// </summary>
    private class seq1545_seq_ : System.Collections.IEnumerable
    {
      Altova.Mapforce.IMFNode var1_create_attribute_qname;
      Altova.Types.QName var2_create_qname;
      Altova.Mapforce.IMFNode var3_current;
      public seq1545_seq_( Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_qname = var2_create_qname;
        this.var3_current = var3_current;
      }

      public System.Collections.IEnumerator GetEnumerator()
      {
        return new seq1545_seq_.Enumerator(this);
      }

      private class Enumerator :
        Altova.Mapforce.IMFEnumerator
      {
        object current;
        int pos;
        seq1545_seq_ closure;
        int state = 1;
        public Enumerator(seq1545_seq_ closure)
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
          get
          {
            return pos;
          }
        }
        public object Current
        {
          get
          {
            return current;
          }
        }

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
                current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
                pos++;
                return true;
              case 3:
                state = 0;
                // Path is ScheduleCFL, then TotalLossCFSummary, then LossSummaryDetail, then
                // BusLossOthThanSpecLossCF, taking the first match at each level from
                // var3_current. The text goes through the same decimal, integer, unsigned, decimal
                // and double chain as the other seq_ classes before it is turned back into a
                // string.
                current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(
                  (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BusLossOthThanSpecLossCF", "http://incometaxindiaefiling.gov.in/Corpmaster"),
                  (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"),
                  (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotalLossCFSummary", "http://incometaxindiaefiling.gov.in/Corpmaster"),
                  (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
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
    /// Outermost layer of the chain that checks the TotalOfBFLossesEarlierYrs branch: it yields
    /// items from seq1547 whose ScheduleCFL/TotalOfBFLossesEarlierYrs/LossSummaryDetail path holds
    /// a LossFrmSpecBusCF element.
    /// </summary>
    private class seq1546_filter : System.Collections.IEnumerable
    {
      System.Collections.IEnumerable var1_filter_elements_qname;
      public seq1546_filter( System.Collections.IEnumerable var1_filter_elements_qname)
      {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }

      public System.Collections.IEnumerator GetEnumerator()
      {
        return new seq1546_filter.Enumerator(this);
      }

      private class Enumerator :
        Altova.Mapforce.IMFEnumerator
      {
        object current;
        int pos;
        seq1546_filter closure;
        System.Collections.IEnumerator var2_filter;
        int state = 1;
        public Enumerator(seq1546_filter closure)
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
          get
          {
            return pos;
          }
        }
        public object Current
        {
          get
          {
            return current;
          }
        }

        public bool MoveNext()
        {
          while (state != 0)
          {
            switch (state)
            {
              case 1:
                state = 2;
                // The middle layer is created lazily on the first MoveNext over the same input
                // sequence.
                var2_filter = new seq1547_filter(closure.var1_filter_elements_qname).GetEnumerator();
                break;
              case 2:
                while (var2_filter.MoveNext())
                {
                  // The last element tested here is LossFrmSpecBusCF, not BusLossOthThanSpecLossCF
                  // as in the other two outer filters; as elsewhere, the test reads from the
                  // innermost call outward and takes the first match at each level.
                  if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossFrmSpecBusCF", "http://incometaxindiaefiling.gov.in/Corpmaster"),
                    (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"),
                    (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotalOfBFLossesEarlierYrs", "http://incometaxindiaefiling.gov.in/Corpmaster"),
                    (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))))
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
    /// Middle layer of the TotalOfBFLossesEarlierYrs chain: it yields items from seq1548 whose
    /// first ScheduleCFL child has at least one TotalOfBFLossesEarlierYrs child.
    /// </summary>
    private class seq1547_filter : System.Collections.IEnumerable
    {
      System.Collections.IEnumerable var1_filter_elements_qname;
      public seq1547_filter( System.Collections.IEnumerable var1_filter_elements_qname)
      {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }

      public System.Collections.IEnumerator GetEnumerator()
      {
        return new seq1547_filter.Enumerator(this);
      }

      private class Enumerator :
        Altova.Mapforce.IMFEnumerator
      {
        object current;
        int pos;
        seq1547_filter closure;
        System.Collections.IEnumerator var2_filter;
        int state = 1;
        public Enumerator(seq1547_filter closure)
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
          get
          {
            return pos;
          }
        }
        public object Current
        {
          get
          {
            return current;
          }
        }

        public bool MoveNext()
        {
          while (state != 0)
          {
            switch (state)
            {
              case 1:
                state = 2;
                var2_filter = new seq1548_filter(closure.var1_filter_elements_qname).GetEnumerator();
                break;
              case 2:
                while (var2_filter.MoveNext())
                {
                  // Passing this test is what lets seq1546 take the first
                  // TotalOfBFLossesEarlierYrs under that ScheduleCFL before it looks for
                  // LossSummaryDetail.
                  if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotalOfBFLossesEarlierYrs", "http://incometaxindiaefiling.gov.in/Corpmaster"),
                    (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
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
    private partial class seq1548_filter : System.Collections.IEnumerable
    {
      /// <summary>
      /// Input sequence passed down from seq1547; this class builds its enumerator over it.
      /// </summary>
      System.Collections.IEnumerable var1_filter_elements_qname;
      public seq1548_filter( System.Collections.IEnumerable var1_filter_elements_qname)
      {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }

      public System.Collections.IEnumerator GetEnumerator()
      {
        return new seq1548_filter.Enumerator(this);
      }

      private partial class Enumerator :
        Altova.Mapforce.IMFEnumerator
      {
        object current;
        int pos;
        seq1548_filter closure;
        /// <summary>
        /// Holds the enumerator over ITR5 child elements, named as in seq1540 and seq1544.
        /// </summary>
        System.Collections.IEnumerator var2_filter_elements_qname;
        int state = 1;
        /// <summary>
        /// The enumerator keeps a reference to the filter object and reads the input sequence
        /// through it rather than copying the reference.
        /// </summary>
        public Enumerator(seq1548_filter closure)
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
          get
          {
            return pos;
          }
        }
        public object Current
        {
          get
          {
            return current;
          }
        }
      }
    }
  }
}
