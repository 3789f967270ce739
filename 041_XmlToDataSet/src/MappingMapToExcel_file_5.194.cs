/*
 * Builds the small lazy sequences that this mapping uses to read the PARTA_OI part of an ITR5
 * tax-return document. Each filter class takes an input sequence and keeps only its first item. It
 * walks that item's ITR5 child elements and yields those that have at least one PARTA_OI child.
 * Each seq class yields three items in a fixed order: a node it was given, a new attribute whose
 * value is "n", and a number read from one child of PARTA_OI/AmtDisallUs36 under a given node,
 * returned as a string. All enumerators are hand-written state machines that compute each item
 * only when MoveNext reaches it, and they count the items they return in pos.
 */
using Altova;
using Altova.Types;
using Altova.Functions;
using Altova.Mapforce;

namespace XmlToDataSet
{
  public partial class MappingMapToExcel_file_5 : TraceProvider
  {
    private partial class seq2245_seq_ : System.Collections.IEnumerable
    {
      private partial class Enumerator : IMFEnumerator
      {
        /// <summary>
        /// Steps through states 1, 2 and 3 and returns one item per call. Setting state before each
        /// return makes the next call go to the following case, so the three items always come out
        /// in the same order.
        /// </summary>
        public bool MoveNext()
        {
          while (true) switch (state)
          {
            case 1:
              state = 2;
              // The first item is the stored node as it is, with no copy or lookup made here.
              current = closure.var1_create_attribute_qname;
              pos++;
              return true;
            case 2:
              state = 3;
              // The second item is a new attribute named by the stored QName with the boxed string
              // "n" as its value. It is built on every pass through this state, not cached.
              current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
              pos++;
              return true;
            case 3:
              // State 0 is set before the third item is returned, so the call after it falls to
              // the default branch and reports the end.
              state = 0;
              // Reads the first PARTA_OI child of var3_current, then that element's first
              // AmtDisallUs36 child, then that element's first AppSuperAnnFundAmt child, and takes
              // its text. The text is parsed as a decimal and converted to an integer, then to an
              // unsigned long, back to a decimal, then to a double, and finally to a string. For
              // example, text "5000" goes 5000 → 5000 → 5000 → 5000.0 and comes back as a string.
              // Because of the unsigned-long step, the value passes through unchanged only when it
              // is a non-negative whole number.
              current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName(@"AppSuperAnnFundAmt", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName(@"AmtDisallUs36", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName(@"PARTA_OI", @"http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))));
              pos++;
              return true;
            // Covers state 0, which means finished or reset. Every later call keeps returning
            // false.
            default: return false; }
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
    /// Yields the ITR5 children of the first item of the input sequence, keeping only those that
    /// contain a PARTA_OI element. Any later items in the input are ignored.
    /// </summary>
    private class seq2246_filter : System.Collections.IEnumerable
    {
      /// <summary>
      /// Input sequence. Only its first item is read, and only when the first MoveNext runs.
      /// </summary>
      private System.Collections.IEnumerable var1_filter_elements_qname;
      public seq2246_filter(System.Collections.IEnumerable var1_filter_elements_qname)
      {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }
      public System.Collections.IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }
      private class Enumerator : IMFEnumerator
      {
        /// <summary>
        /// The ITR5 element most recently accepted by MoveNext.
        /// </summary>
        private object current;
        /// <summary>
        /// Number of elements yielded so far. Elements skipped by the PARTA_OI test are not
        /// counted.
        /// </summary>
        private int pos;
        private seq2246_filter closure;
        /// <summary>
        /// Enumerator over the ITR5 children. It is created on the first MoveNext and set to null
        /// after it has been disposed.
        /// </summary>
        private System.Collections.IEnumerator var2_filter_elements_qname;
        /// <summary>
        /// 1 means not started, 2 means scanning children, 3 means cleanup, and 0 means finished.
        /// </summary>
        private int state = 1;
        public Enumerator(seq2246_filter closure)
        {
          this.closure = closure;
        }
        /// <summary>
        /// Setting state to 0 does not restart the scan. Any MoveNext after Reset returns false at
        /// once.
        /// </summary>
        public void Reset()
        {
          state = 0;
          pos = 0;
        }
        /// <summary>
        /// Count of elements returned so far, as kept in pos.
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
        /// Filters lazily. Each call moves the inner enumerator forward only until it finds the
        /// next ITR5 child that passes the test, or until the children run out.
        /// </summary>
        public bool MoveNext()
        {
          while (true) switch (state)
          {
            case 1:
              state = 2;
              // Runs once. The first item of the input is cast to IMFNode, and its ITR5 children
              // are taken in that element's own namespace.
              var2_filter_elements_qname = Core.FilterElements(Core.CreateQName(@"ITR5", @"http://incometaxindiaefiling.gov.in/ITR5"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
              goto case 2;
            case 2:
              // The scan stays in state 2 so that the next call goes on from the child after the
              // one just returned.
              state = 2;
              if (!var2_filter_elements_qname.MoveNext())
              {
                state = 3;
                goto case 3;
              }
              // The test is whether the candidate ITR5 element has any PARTA_OI child. The
              // candidate itself becomes the current item, not its PARTA_OI child.
              if (Core.Exists(Core.FilterElements(Core.CreateQName(@"PARTA_OI", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current))) current = var2_filter_elements_qname.Current;
              else
              {
                state = 2;
                // A child that fails the test is skipped by looping back without returning, so the
                // caller only ever sees children that match.
                goto case 2;
              }
              pos++;
              return true;
            case 3:
              state = 0;
              // When the children are used up, the inner enumerator is released and state becomes
              // 0, so later calls return false without touching it again.
              MFEnumerator.Dispose(var2_filter_elements_qname);
              var2_filter_elements_qname = null;
              return false;
            default: return false; }
        }
        /// <summary>
        /// Lets a caller that stops early release the inner enumerator. Setting the field to null
        /// means a second Dispose does not pass the same enumerator again.
        /// </summary>
        public void Dispose()
        {
          MFEnumerator.Dispose(var2_filter_elements_qname);
          var2_filter_elements_qname = null;
        }
      }
    }
    /// <summary>
    /// Yields three items: the given node, an attribute with value "n", and the AppGratFundAmt
    /// value found under PARTA_OI/AmtDisallUs36 of var3_current.
    /// </summary>
    private class seq2247_seq_ : System.Collections.IEnumerable
    {
      /// <summary>
      /// Returned unchanged as the first item.
      /// </summary>
      private IMFNode var1_create_attribute_qname;
      /// <summary>
      /// Name given to the attribute built for the second item.
      /// </summary>
      private QName var2_create_qname;
      /// <summary>
      /// Node whose PARTA_OI child is searched for the third item.
      /// </summary>
      private IMFNode var3_current;
      public seq2247_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_qname = var2_create_qname;
        this.var3_current = var3_current;
      }
      public System.Collections.IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }
      private class Enumerator : IMFEnumerator
      {
        /// <summary>
        /// Holds the item from the last successful MoveNext.
        /// </summary>
        private object current;
        private int pos;
        private seq2247_seq_ closure;
        /// <summary>
        /// 1, 2 and 3 select the item to produce next. 0 means all three have been returned.
        /// </summary>
        private int state = 1;
        public Enumerator(seq2247_seq_ closure)
        {
          this.closure = closure;
        }
        /// <summary>
        /// After Reset the state is 0, so this enumerator returns nothing more.
        /// </summary>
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
        /// Produces one item per call. The element lookup and number conversion run only when the
        /// third call is made.
        /// </summary>
        public bool MoveNext()
        {
          while (true) switch (state)
          {
            case 1:
              state = 2;
              // The stored node is handed back as given.
              current = closure.var1_create_attribute_qname;
              pos++;
              return true;
            case 2:
              state = 3;
              // A fresh attribute is built with the stored name and the value "n".
              current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
              pos++;
              return true;
            case 3:
              state = 0;
              // Follows the same chain of first-child lookups and conversions as the other seq
              // classes, but reads AppGratFundAmt. For text "250" the result is the string form of
              // the double 250.
              current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName(@"AppGratFundAmt", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName(@"AmtDisallUs36", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName(@"PARTA_OI", @"http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))));
              pos++;
              return true;
            default: return false; }
        }
        /// <summary>
        /// Empty, because only the closure's fields are held and there is no inner enumerator to
        /// release.
        /// </summary>
        public void Dispose()
        {
        }
      }
    }
    /// <summary>
    /// Has the same logic as the other filter classes: it yields the ITR5 children of the input's
    /// first item that contain PARTA_OI.
    /// </summary>
    private class seq2248_filter : System.Collections.IEnumerable
    {
      private System.Collections.IEnumerable var1_filter_elements_qname;
      public seq2248_filter(System.Collections.IEnumerable var1_filter_elements_qname)
      {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }
      public System.Collections.IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }
      private class Enumerator : IMFEnumerator
      {
        private object current;
        private int pos;
        private seq2248_filter closure;
        /// <summary>
        /// Created lazily in state 1 and released in state 3 or in Dispose.
        /// </summary>
        private System.Collections.IEnumerator var2_filter_elements_qname;
        private int state = 1;
        public Enumerator(seq2248_filter closure)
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
        /// Performs one filtering step per call, as in the earlier filter.
        /// </summary>
        public bool MoveNext()
        {
          while (true) switch (state)
          {
            case 1:
              state = 2;
              // Only the first input item is looked at. Its ITR5 children start the scan.
              var2_filter_elements_qname = Core.FilterElements(Core.CreateQName(@"ITR5", @"http://incometaxindiaefiling.gov.in/ITR5"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
              goto case 2;
            case 2:
              state = 2;
              if (!var2_filter_elements_qname.MoveNext())
              {
                state = 3;
                goto case 3;
              }
              // A child qualifies when at least one PARTA_OI element is found beneath it as a
              // direct child.
              if (Core.Exists(Core.FilterElements(Core.CreateQName(@"PARTA_OI", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current))) current = var2_filter_elements_qname.Current;
              else
              {
                state = 2;
                // Loops to the next child without returning, so that pos and current change only
                // for matches.
                goto case 2;
              }
              pos++;
              return true;
            case 3:
              state = 0;
              // Running out of children leads to cleanup and then the false result.
              MFEnumerator.Dispose(var2_filter_elements_qname);
              var2_filter_elements_qname = null;
              return false;
            default: return false; }
        }
        public void Dispose()
        {
          // Releases the child enumerator if MoveNext started it.
          MFEnumerator.Dispose(var2_filter_elements_qname);
          var2_filter_elements_qname = null;
        }
      }
    }
    /// <summary>
    /// Yields the given node, an "n" attribute, and the OthFundAmt number from
    /// PARTA_OI/AmtDisallUs36 of var3_current.
    /// </summary>
    private class seq2249_seq_ : System.Collections.IEnumerable
    {
      private IMFNode var1_create_attribute_qname;
      private QName var2_create_qname;
      /// <summary>
      /// Starting node for the third item's lookup.
      /// </summary>
      private IMFNode var3_current;
      public seq2249_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_qname = var2_create_qname;
        this.var3_current = var3_current;
      }
      public System.Collections.IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }
      private class Enumerator : IMFEnumerator
      {
        private object current;
        private int pos;
        private seq2249_seq_ closure;
        /// <summary>
        /// Begins at 1. Each call moves it forward by one until it reaches 0.
        /// </summary>
        private int state = 1;
        public Enumerator(seq2249_seq_ closure)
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
        /// The three items are returned in a fixed order, one per call.
        /// </summary>
        public bool MoveNext()
        {
          while (true) switch (state)
          {
            case 1:
              state = 2;
              current = closure.var1_create_attribute_qname;
              pos++;
              return true;
            case 2:
              state = 3;
              // The attribute's value is always the string "n".
              current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
              pos++;
              return true;
            case 3:
              state = 0;
              // Reads OthFundAmt. The text goes through decimal, integer, unsigned long, decimal
              // and double before it is turned into a string.
              current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName(@"OthFundAmt", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName(@"AmtDisallUs36", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName(@"PARTA_OI", @"http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))));
              pos++;
              return true;
            default: return false; }
        }
        /// <summary>
        /// Has no cleanup, since the enumerator keeps no inner enumerator.
        /// </summary>
        public void Dispose()
        {
        }
      }
    }
    /// <summary>
    /// Keeps the ITR5 children of the input's first item that have a PARTA_OI child, and yields
    /// them in document order.
    /// </summary>
    private class seq2250_filter : System.Collections.IEnumerable
    {
      private System.Collections.IEnumerable var1_filter_elements_qname;
      public seq2250_filter(System.Collections.IEnumerable var1_filter_elements_qname)
      {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }
      public System.Collections.IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }
      private class Enumerator : IMFEnumerator
      {
        private object current;
        private int pos;
        private seq2250_filter closure;
        /// <summary>
        /// Iterates over the ITR5 children. It is null before the first MoveNext and after cleanup.
        /// </summary>
        private System.Collections.IEnumerator var2_filter_elements_qname;
        private int state = 1;
        public Enumerator(seq2250_filter closure)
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
        /// Each call either returns the next matching ITR5 child or ends the scan.
        /// </summary>
        public bool MoveNext()
        {
          while (true) switch (state)
          {
            case 1:
              state = 2;
              // The input's first item is cast to IMFNode before its ITR5 children are enumerated.
              var2_filter_elements_qname = Core.FilterElements(Core.CreateQName(@"ITR5", @"http://incometaxindiaefiling.gov.in/ITR5"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
              goto case 2;
            case 2:
              state = 2;
              if (!var2_filter_elements_qname.MoveNext())
              {
                state = 3;
                goto case 3;
              }
              // The PARTA_OI check decides whether the current child is yielded.
              if (Core.Exists(Core.FilterElements(Core.CreateQName(@"PARTA_OI", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current))) current = var2_filter_elements_qname.Current;
              else
              {
                state = 2;
                // A non-matching child causes another pass through state 2 within the same call.
                goto case 2;
              }
              pos++;
              return true;
            case 3:
              state = 0;
              // The state is set to 0 first, so calls after cleanup take the default branch.
              MFEnumerator.Dispose(var2_filter_elements_qname);
              var2_filter_elements_qname = null;
              return false;
            default: return false; }
        }
        public void Dispose()
        {
          // Lets a caller that stops before the end free the child enumerator.
          MFEnumerator.Dispose(var2_filter_elements_qname);
          var2_filter_elements_qname = null;
        }
      }
    }
    /// <summary>
    /// Yields the given node, an "n" attribute, and the BadDebtDoubtAmt value under
    /// PARTA_OI/AmtDisallUs36.
    /// </summary>
    private class seq2251_seq_ : System.Collections.IEnumerable
    {
      private IMFNode var1_create_attribute_qname;
      private QName var2_create_qname;
      /// <summary>
      /// Node from which the PARTA_OI lookup starts.
      /// </summary>
      private IMFNode var3_current;
      public seq2251_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_qname = var2_create_qname;
        this.var3_current = var3_current;
      }
      public System.Collections.IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }
      private class Enumerator : IMFEnumerator
      {
        private object current;
        private int pos;
        private seq2251_seq_ closure;
        /// <summary>
        /// Starts at 1 and moves through 2 and 3 to 0.
        /// </summary>
        private int state = 1;
        public Enumerator(seq2251_seq_ closure)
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
        /// Returns the stored node, then the new attribute, then the converted number.
        /// </summary>
        public bool MoveNext()
        {
          while (true) switch (state)
          {
            case 1:
              state = 2;
              current = closure.var1_create_attribute_qname;
              pos++;
              return true;
            case 2:
              state = 3;
              current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
              pos++;
              return true;
            case 3:
              state = 0;
              // Reads BadDebtDoubtAmt. For example, text "12" is returned as the string form of
              // 12.0. Values that are not non-negative whole numbers do not pass through the
              // unsigned-long step unchanged.
              current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName(@"BadDebtDoubtAmt", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName(@"AmtDisallUs36", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName(@"PARTA_OI", @"http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))));
              pos++;
              return true;
            default: return false; }
        }
        /// <summary>
        /// There is nothing to dispose here.
        /// </summary>
        public void Dispose()
        {
        }
      }
    }
    /// <summary>
    /// Has the same ITR5-with-PARTA_OI filter as the other filter classes.
    /// </summary>
    private class seq2252_filter : System.Collections.IEnumerable
    {
      private System.Collections.IEnumerable var1_filter_elements_qname;
      public seq2252_filter(System.Collections.IEnumerable var1_filter_elements_qname)
      {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }
      public System.Collections.IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }
      private class Enumerator : IMFEnumerator
      {
        private object current;
        private int pos;
        private seq2252_filter closure;
        /// <summary>
        /// Holds the state of the ITR5 scan between calls.
        /// </summary>
        private System.Collections.IEnumerator var2_filter_elements_qname;
        private int state = 1;
        public Enumerator(seq2252_filter closure)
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
        /// The scan advances lazily, one accepted child per call.
        /// </summary>
        public bool MoveNext()
        {
          while (true) switch (state)
          {
            case 1:
              state = 2;
              // Only the first input item is searched.
              var2_filter_elements_qname = Core.FilterElements(Core.CreateQName(@"ITR5", @"http://incometaxindiaefiling.gov.in/ITR5"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
              goto case 2;
            case 2:
              state = 2;
              if (!var2_filter_elements_qname.MoveNext())
              {
                state = 3;
                goto case 3;
              }
              // The test checks for the presence of a PARTA_OI child and does not read its
              // content.
              if (Core.Exists(Core.FilterElements(Core.CreateQName(@"PARTA_OI", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current))) current = var2_filter_elements_qname.Current;
              else
              {
                state = 2;
                // A rejected child is skipped, and the loop goes on to the next one.
                goto case 2;
              }
              pos++;
              return true;
            case 3:
              state = 0;
              // The enumerator is released once the children are exhausted.
              MFEnumerator.Dispose(var2_filter_elements_qname);
              var2_filter_elements_qname = null;
              return false;
            default: return false; }
        }
        public void Dispose()
        {
          // Disposes the scan if one is open and clears the field.
          MFEnumerator.Dispose(var2_filter_elements_qname);
          var2_filter_elements_qname = null;
        }
      }
    }
    /// <summary>
    /// Yields the given node, an "n" attribute, and the BadDebtDoubtProvn number under
    /// PARTA_OI/AmtDisallUs36.
    /// </summary>
    private class seq2253_seq_ : System.Collections.IEnumerable
    {
      private IMFNode var1_create_attribute_qname;
      private QName var2_create_qname;
      /// <summary>
      /// Source node for the third item.
      /// </summary>
      private IMFNode var3_current;
      public seq2253_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_qname = var2_create_qname;
        this.var3_current = var3_current;
      }
      public System.Collections.IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }
      private class Enumerator : IMFEnumerator
      {
        private object current;
        private int pos;
        private seq2253_seq_ closure;
        private int state = 1;
        public Enumerator(seq2253_seq_ closure)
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
        /// Produces a three-step sequence, and the third call computes the number.
        /// </summary>
        public bool MoveNext()
        {
          while (true) switch (state)
          {
            case 1:
              state = 2;
              current = closure.var1_create_attribute_qname;
              pos++;
              return true;
            case 2:
              state = 3;
              // Builds a new attribute with value "n" each time this state is reached.
              current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
              pos++;
              return true;
            case 3:
              state = 0;
              // Reads BadDebtDoubtProvn and applies the same conversion chain, which ends in
              // DoubleToString.
              current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName(@"BadDebtDoubtProvn", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName(@"AmtDisallUs36", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName(@"PARTA_OI", @"http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))));
              pos++;
              return true;
            default: return false; }
        }
        /// <summary>
        /// Has no resources to free.
        /// </summary>
        public void Dispose()
        {
        }
      }
    }
    /// <summary>
    /// Yields the ITR5 children of the input's first item that contain PARTA_OI.
    /// </summary>
    private class seq2254_filter : System.Collections.IEnumerable
    {
      private System.Collections.IEnumerable var1_filter_elements_qname;
      public seq2254_filter(System.Collections.IEnumerable var1_filter_elements_qname)
      {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }
      public System.Collections.IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }
      private class Enumerator : IMFEnumerator
      {
        private object current;
        private int pos;
        private seq2254_filter closure;
        /// <summary>
        /// Lazily created enumerator over the ITR5 children.
        /// </summary>
        private System.Collections.IEnumerator var2_filter_elements_qname;
        private int state = 1;
        public Enumerator(seq2254_filter closure)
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
        /// Looks for the next matching child, or ends the sequence.
        /// </summary>
        public bool MoveNext()
        {
          while (true) switch (state)
          {
            case 1:
              state = 2;
              // Runs once per enumerator and sets up the child scan.
              var2_filter_elements_qname = Core.FilterElements(Core.CreateQName(@"ITR5", @"http://incometaxindiaefiling.gov.in/ITR5"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
              goto case 2;
            case 2:
              state = 2;
              if (!var2_filter_elements_qname.MoveNext())
              {
                state = 3;
                goto case 3;
              }
              // Accepts only children that have a PARTA_OI element.
              if (Core.Exists(Core.FilterElements(Core.CreateQName(@"PARTA_OI", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current))) current = var2_filter_elements_qname.Current;
              else
              {
                state = 2;
                // Moves past a child that does not match without returning it.
                goto case 2;
              }
              pos++;
              return true;
            case 3:
              state = 0;
              // Releases the scan when it is done and marks the enumerator finished.
              MFEnumerator.Dispose(var2_filter_elements_qname);
              var2_filter_elements_qname = null;
              return false;
            default: return false; }
        }
        public void Dispose()
        {
          // Releases the scan early when the caller stops before the end.
          MFEnumerator.Dispose(var2_filter_elements_qname);
          var2_filter_elements_qname = null;
        }
      }
    }
    /// <summary>
    /// Yields the given node, an "n" attribute, and the SpecResrvTranfr number under
    /// PARTA_OI/AmtDisallUs36.
    /// </summary>
    private class seq2255_seq_ : System.Collections.IEnumerable
    {
      private IMFNode var1_create_attribute_qname;
      private QName var2_create_qname;
      /// <summary>
      /// Node searched for PARTA_OI when the third item is produced.
      /// </summary>
      private IMFNode var3_current;
      public seq2255_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_qname = var2_create_qname;
        this.var3_current = var3_current;
      }
      public System.Collections.IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }
      private class Enumerator : IMFEnumerator
      {
        private object current;
        private int pos;
        private seq2255_seq_ closure;
        private int state = 1;
        public Enumerator(seq2255_seq_ closure)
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
        /// Returns the three items in order and computes only the one that is needed.
        /// </summary>
        public bool MoveNext()
        {
          while (true) switch (state)
          {
            case 1:
              state = 2;
              current = closure.var1_create_attribute_qname;
              pos++;
              return true;
            case 2:
              state = 3;
              current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
              pos++;
              return true;
            case 3:
              state = 0;
              // Reads SpecResrvTranfr and converts it with the same decimal-to-string chain as the
              // other seq classes.
              current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName(@"SpecResrvTranfr", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName(@"AmtDisallUs36", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName(@"PARTA_OI", @"http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))));
              pos++;
              return true;
            default: return false; }
        }
        /// <summary>
        /// Empty, since no inner enumerator is held.
        /// </summary>
        public void Dispose()
        {
        }
      }
    }
    private partial class seq2256_filter : System.Collections.IEnumerable
    {
      /// <summary>
      /// Only the first item of this sequence is used, as the parent whose ITR5 children are
      /// scanned.
      /// </summary>
      private System.Collections.IEnumerable var1_filter_elements_qname;
      public seq2256_filter(System.Collections.IEnumerable var1_filter_elements_qname)
      {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }
      public System.Collections.IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }
      private partial class Enumerator : IMFEnumerator
      {
        private object current;
        private int pos;
        private seq2256_filter closure;
        /// <summary>
        /// Open while scanning and null otherwise.
        /// </summary>
        private System.Collections.IEnumerator var2_filter_elements_qname;
        private int state = 1;
        public Enumerator(seq2256_filter closure)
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
        /// Returns matching ITR5 children one at a time.
        /// </summary>
        public bool MoveNext()
        {
          while (true) switch (state)
          {
            case 1:
              state = 2;
              // Opens the child scan under the first input item.
              var2_filter_elements_qname = Core.FilterElements(Core.CreateQName(@"ITR5", @"http://incometaxindiaefiling.gov.in/ITR5"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
              goto case 2;
            case 2:
              state = 2;
              if (!var2_filter_elements_qname.MoveNext())
              {
                state = 3;
                goto case 3;
              }
              // A child is yielded only if it has a PARTA_OI child.
              if (Core.Exists(Core.FilterElements(Core.CreateQName(@"PARTA_OI", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current))) current = var2_filter_elements_qname.Current;
              else
              {
                state = 2;
                // Skips a child that does not match and keeps scanning in the same call.
                goto case 2;
              }
              pos++;
              return true;
            case 3:
              state = 0;
              // Cleanup when the scan is finished. Later calls take the default branch and return
              // false.
              MFEnumerator.Dispose(var2_filter_elements_qname);
              var2_filter_elements_qname = null;
              return false;
            default: return false; }
        }
      }
    }
  }
}
