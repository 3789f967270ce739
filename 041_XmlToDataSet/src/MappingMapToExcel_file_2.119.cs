/*
 * Lazy node sequences for one mapping step. The filter classes walk input nodes and pass on only
 * those that contain a given element path. The seq classes yield a fixed three-item list: a
 * captured node, a new attribute with value "n", and a number read from a carry-forward loss
 * element. The filters nest three deep: seq1303_filter pulls from seq1304_filter, which pulls from
 * seq1305_filter, which enumerates ITR2 elements under the first item of the caller's sequence;
 * seq1307 to seq1309 repeat this shape with other element names, seq1311_filter pulls from
 * seq1312_filter, and seq1301_filter does the innermost step on its own. Each enumerator is a
 * state machine on its state field, so MoveNext resumes where the previous call returned, and any
 * inner enumerator it owns is released when that enumerator runs dry or on Dispose.
 */
using System.Collections;
using System.Collections.Generic;
using System.Web;
using Altova.Mapforce;

namespace XmlToDataSet
{
  public partial class MappingMapToExcel_file_2 : Altova.TraceProvider
  {
    partial class seq1301_filter : IEnumerable
    {
      partial class Enumerator : IMFEnumerator
      {
        #region IEnumerator Members
        /// <summary>
        /// Resumes from state: 1 starts the walk, 2 goes on to the next ITR2 candidate, and 0 means
        /// finished, which skips the loop and returns false.
        /// </summary>
        public bool MoveNext()
        {
          while (state != 0)
          {
            switch (state)
            {
              case 1:
                goto start;
              case 2:
                state = 2;
                goto MFIteration7_continue;
              case 3:
                // State 3 jumps straight to cleanup; exhaustion sets it just before the same jump.
                goto OnFailed;
            }
          start:
            state = 2;
            // Only the first item of the captured sequence is cast to IMFNode and searched for
            // ITR2 elements in the ITR2 namespace; any later items of that sequence are not looked
            // at here.
            var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ITR2", @"http://incometaxindiaefiling.gov.in/ITR2"), (IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
          MFIteration7_continue:
            state = 2;
            // Running out of candidates sets state 3 and goes to cleanup, which ends the sequence
            // for good.
            if (!var2_filter_elements_qname.MoveNext())
{
              state = 3;
              goto OnFailed;
}
            // A candidate is yielded only when Exists reports a non-empty result from
            // FilterElements for ScheduleCFL in the master namespace on that candidate; otherwise
            // the loop fetches the next candidate in the same call without returning.
            if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleCFL", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))
            {
              // The ITR2 candidate itself becomes Current, not its ScheduleCFL element; pos counts
              // yielded items, so after two matches Position is 2.
              current = var2_filter_elements_qname.Current;
              pos++;
              return true;
}
            else
{
              goto MFIteration7_continue;
}
OnFailed:
            state = 0;
            Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
            return false;
          }
          // Reached only when MoveNext is called with state already 0.
          return false;
        }

        /// <summary>
        /// Releases the inner enumerator when the caller stops before the sequence has run out.
        /// </summary>
        public void Dispose()
        {
          Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
        }
        #endregion
      }
    }

    /// <summary>
    /// Three-item sequence built from the values captured at construction: the node
    /// var1_create_attribute_qname, then a new attribute named var2_create_qname with value "n",
    /// then a number read from under var3_current.
    /// </summary>
    class seq1302_seq_ : IEnumerable
    {
      /// <summary>
      /// Captured once and shared by every enumerator from GetEnumerator, so each enumeration
      /// yields the same first item and rebuilds the second and third.
      /// </summary>
      IMFNode var1_create_attribute_qname;
      Altova.Types.QName var2_create_qname;
      IMFNode var3_current;
      public seq1302_seq_(IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, IMFNode var3_current)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_qname = var2_create_qname;
        this.var3_current = var3_current;
      }
      /// <summary>
      /// Each call returns a fresh enumerator at state 1, so the sequence can be walked again from
      /// its first item.
      /// </summary>
      public global::System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
      class Enumerator : IMFEnumerator
      {
        object current;
        int pos;
        seq1302_seq_ closure;
        /// <summary>
        /// 1 before the first item, 2 and 3 between items, 0 after the third.
        /// </summary>
        int state = 1;
        public Enumerator(seq1302_seq_ closure) { this.closure = closure; }
        /// <summary>
        /// Sets state to 0, so a MoveNext after Reset returns false rather than starting over.
        /// </summary>
        public void Reset() { state = 0; pos = 0; }
        public int Position { get { return pos; } }
        #region IEnumerator Members
        public object Current { get { return current; } } 
        /// <summary>
        /// Each call yields one item and moves state one step on. After the third item state is 0,
        /// the next call returns false, and Position stays at 3.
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
                // A new attribute is created on every enumeration; its value is the boxed string
                // "n".
                current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box(@"n"));
                pos++;
                return true;
              case 3:
                state = 0;
                // Walks from var3_current down ScheduleCFL, LossCFFromPrev7thYearFromAY,
                // CarryFwdLossDetail and BusLossOthThanSpecLossCF in the master namespace, taking
                // the first match at each level. It turns the element's text into a decimal, then
                // an integer, an unsigned long, a decimal again, a double and finally a string.
                // The integer step leaves no fraction, and text such as 1500 keeps the value 1500
                // at every step. This runs only when the third MoveNext is reached.
                current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"BusLossOthThanSpecLossCF", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"CarryFwdLossDetail", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"LossCFFromPrev7thYearFromAY", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleCFL", @"http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
                pos++;
                return true;
            }
          }
          return false;
        }

        /// <summary>
        /// Nothing to release: this enumerator owns no inner enumerator.
        /// </summary>
        public void Dispose()
        {
        }
        #endregion
      }
    }

    /// <summary>
    /// Passes on items from seq1304_filter only when Exists finds LossFrmSpecBusCF under their
    /// ScheduleCFL, LossCFFromPrev7thYearFromAY and CarryFwdLossDetail elements.
    /// </summary>
    class seq1303_filter : IEnumerable
    {
      /// <summary>
      /// The caller's sequence, handed unchanged to seq1304_filter; this class never reads it
      /// itself.
      /// </summary>
      IEnumerable var1_filter_elements_qname;
      public seq1303_filter(IEnumerable var1_filter_elements_qname)
      {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }
      public global::System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
      class Enumerator : IMFEnumerator
      {
        object current;
        int pos;
        seq1303_filter closure;
        /// <summary>
        /// Inner enumerator over seq1304_filter, owned by this enumerator; it is created on the
        /// first MoveNext and released on exhaustion or Dispose.
        /// </summary>
        global::System.Collections.IEnumerator var2_filter;
        /// <summary>
        /// 1 until the inner chain is built, 2 while pulling candidates, 0 once finished.
        /// </summary>
        int state = 1;
        public Enumerator(seq1303_filter closure) { this.closure = closure; }
        /// <summary>
        /// Sets state to 0 without touching var2_filter, so a later MoveNext returns false.
        /// </summary>
        public void Reset() { state = 0; pos = 0; }
        public int Position { get { return pos; } }
        #region IEnumerator Members
        public object Current { get { return current; } } 
        /// <summary>
        /// Pulls candidates from the inner filter until one passes the LossFrmSpecBusCF test or the
        /// inner filter runs out. A call may consume several candidates before it returns.
        /// </summary>
        public bool MoveNext()
        {
          while (state != 0)
          {
            switch (state)
            {
              case 1:
                goto start;
              case 2:
                state = 2;
                goto MFIteration8_continue;
              case 3:
                goto OnFailed;
            }
          start:
            state = 2;
            // Each enumeration builds a new seq1304_filter chain, so all three filter levels run
            // again from the start of the caller's sequence.
            var2_filter = new seq1304_filter(closure.var1_filter_elements_qname).GetEnumerator();
          MFIteration8_continue:
            state = 2;
            if (!var2_filter.MoveNext())
{
              state = 3;
              goto OnFailed;
}
            // At each of the three intermediate levels only the first element is followed, so a
            // candidate whose first CarryFwdLossDetail lacks LossFrmSpecBusCF is skipped even when
            // a later CarryFwdLossDetail has one.
            if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"LossFrmSpecBusCF", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"CarryFwdLossDetail", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"LossCFFromPrev7thYearFromAY", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleCFL", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))))))
            {
              // The candidate is passed on unchanged, so items that reach the caller have also
              // passed the LossCFFromPrev7thYearFromAY test in seq1304_filter and the ScheduleCFL
              // test in seq1305_filter.
              current = var2_filter.Current;
              pos++;
              return true;
}
            else
{
              goto MFIteration8_continue;
}
// When the inner filter is exhausted this filter ends too, after releasing the whole inner chain
// through var2_filter.
OnFailed:
            state = 0;
            Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
            return false;
          }
          return false;
        }

        /// <summary>
        /// Releases the inner chain when the caller stops early; after normal exhaustion the field
        /// is already null.
        /// </summary>
        public void Dispose()
        {
          Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
        }
        #endregion
      }
    }

    /// <summary>
    /// Middle filter level: keeps items from seq1305_filter for which Exists finds
    /// LossCFFromPrev7thYearFromAY under their first ScheduleCFL element.
    /// </summary>
    class seq1304_filter : IEnumerable
    {
      IEnumerable var1_filter_elements_qname;
      public seq1304_filter(IEnumerable var1_filter_elements_qname)
      {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }
      public global::System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
      class Enumerator : IMFEnumerator
      {
        object current;
        int pos;
        seq1304_filter closure;
        /// <summary>
        /// Inner enumerator over seq1305_filter, created on the first MoveNext and owned until
        /// exhaustion or Dispose.
        /// </summary>
        global::System.Collections.IEnumerator var2_filter;
        int state = 1;
        public Enumerator(seq1304_filter closure) { this.closure = closure; }
        public void Reset() { state = 0; pos = 0; }
        public int Position { get { return pos; } }
        #region IEnumerator Members
        public object Current { get { return current; } } 
        public bool MoveNext()
        {
          while (state != 0)
          {
            switch (state)
            {
              case 1:
                goto start;
              case 2:
                state = 2;
                goto MFIteration9_continue;
              case 3:
                goto OnFailed;
            }
          start:
            state = 2;
            // A new seq1305_filter is built over the same caller sequence on each enumeration.
            var2_filter = new seq1305_filter(closure.var1_filter_elements_qname).GetEnumerator();
          MFIteration9_continue:
            state = 2;
            if (!var2_filter.MoveNext())
{
              state = 3;
              goto OnFailed;
}
            // seq1305_filter has already required ScheduleCFL, so the new condition at this level
            // is the LossCFFromPrev7thYearFromAY element under the first ScheduleCFL.
            if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"LossCFFromPrev7thYearFromAY", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleCFL", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))
            {
              current = var2_filter.Current;
              pos++;
              return true;
}
            else
{
              goto MFIteration9_continue;
}
// Ends the sequence and releases the inner enumerator; later calls return false because state is
// 0.
OnFailed:
            state = 0;
            Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
            return false;
          }
          return false;
        }

        public void Dispose()
        {
          Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
        }
        #endregion
      }
    }

    /// <summary>
    /// Innermost filter level: enumerates ITR2 elements under the first item of the caller's
    /// sequence and keeps those for which Exists finds a ScheduleCFL element. The steps are the
    /// same as in seq1301_filter's MoveNext.
    /// </summary>
    class seq1305_filter : IEnumerable
    {
      IEnumerable var1_filter_elements_qname;
      public seq1305_filter(IEnumerable var1_filter_elements_qname)
      {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }
      public global::System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
      class Enumerator : IMFEnumerator
      {
        object current;
        int pos;
        seq1305_filter closure;
        /// <summary>
        /// Enumerator over the ITR2 elements; it is owned here and released on exhaustion or
        /// Dispose.
        /// </summary>
        global::System.Collections.IEnumerator var2_filter_elements_qname;
        int state = 1;
        public Enumerator(seq1305_filter closure) { this.closure = closure; }
        public void Reset() { state = 0; pos = 0; }
        public int Position { get { return pos; } }
        #region IEnumerator Members
        public object Current { get { return current; } } 
        public bool MoveNext()
        {
          while (state != 0)
          {
            switch (state)
            {
              case 1:
                goto start;
              case 2:
                state = 2;
                goto MFIteration10_continue;
              case 3:
                goto OnFailed;
            }
          start:
            state = 2;
            // Only the first item of var1_filter_elements_qname is searched; the rest of that
            // sequence never reaches the outer filters.
            var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ITR2", @"http://incometaxindiaefiling.gov.in/ITR2"), (IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
          MFIteration10_continue:
            state = 2;
            if (!var2_filter_elements_qname.MoveNext())
{
              state = 3;
              goto OnFailed;
}
            // Candidates without ScheduleCFL are skipped inside the same MoveNext call, so one
            // call may look at several ITR2 elements.
            if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleCFL", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))
            {
              current = var2_filter_elements_qname.Current;
              pos++;
              return true;
}
            else
{
              goto MFIteration10_continue;
}
// State is set to 0 before disposal, so repeated calls after the end return false without touching
// the released enumerator.
OnFailed:
            state = 0;
            Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
            return false;
          }
          return false;
        }

        public void Dispose()
        {
          Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
        }
        #endregion
      }
    }

    /// <summary>
    /// Same three-item shape as seq1302_seq_, but the third item comes from LossFrmSpecBusCF, the
    /// same element path that seq1303_filter tests for.
    /// </summary>
    class seq1306_seq_ : IEnumerable
    {
      IMFNode var1_create_attribute_qname;
      Altova.Types.QName var2_create_qname;
      IMFNode var3_current;
      public seq1306_seq_(IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, IMFNode var3_current)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_qname = var2_create_qname;
        this.var3_current = var3_current;
      }
      public global::System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
      class Enumerator : IMFEnumerator
      {
        object current;
        int pos;
        seq1306_seq_ closure;
        /// <summary>
        /// 1 before the first item, 2 and 3 between items, 0 after all three.
        /// </summary>
        int state = 1;
        public Enumerator(seq1306_seq_ closure) { this.closure = closure; }
        public void Reset() { state = 0; pos = 0; }
        public int Position { get { return pos; } }
        #region IEnumerator Members
        public object Current { get { return current; } } 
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
                // Same new attribute as in seq1302_seq_: name var2_create_qname, value the boxed
                // string "n".
                current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box(@"n"));
                pos++;
                return true;
              case 3:
                state = 0;
                // Same first-match path and the same chain of conversions as in seq1302_seq_,
                // ending at LossFrmSpecBusCF instead of BusLossOthThanSpecLossCF; the result is a
                // string with no fractional part.
                current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"LossFrmSpecBusCF", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"CarryFwdLossDetail", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"LossCFFromPrev7thYearFromAY", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleCFL", @"http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
                pos++;
                return true;
            }
          }
          return false;
        }

        /// <summary>
        /// Nothing to release: no inner enumerator is held.
        /// </summary>
        public void Dispose()
        {
        }
        #endregion
      }
    }

    /// <summary>
    /// Top filter of the second chain: over seq1308_filter, keeps items for which Exists finds
    /// LossFrmSpecifiedBusCF under ScheduleCFL, LossCFFromPrev7thYearFromAY and CarryFwdLossDetail.
    /// </summary>
    class seq1307_filter : IEnumerable
    {
      IEnumerable var1_filter_elements_qname;
      public seq1307_filter(IEnumerable var1_filter_elements_qname)
      {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }
      public global::System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
      class Enumerator : IMFEnumerator
      {
        object current;
        int pos;
        seq1307_filter closure;
        /// <summary>
        /// Inner enumerator over seq1308_filter, owned here until exhaustion or Dispose.
        /// </summary>
        global::System.Collections.IEnumerator var2_filter;
        int state = 1;
        public Enumerator(seq1307_filter closure) { this.closure = closure; }
        public void Reset() { state = 0; pos = 0; }
        public int Position { get { return pos; } }
        #region IEnumerator Members
        public object Current { get { return current; } } 
        public bool MoveNext()
        {
          while (state != 0)
          {
            switch (state)
            {
              case 1:
                goto start;
              case 2:
                state = 2;
                goto MFIteration11_continue;
              case 3:
                goto OnFailed;
            }
          start:
            state = 2;
            // A new seq1308_filter and seq1309_filter chain is built for each enumeration of this
            // filter.
            var2_filter = new seq1308_filter(closure.var1_filter_elements_qname).GetEnumerator();
          MFIteration11_continue:
            state = 2;
            if (!var2_filter.MoveNext())
{
              state = 3;
              goto OnFailed;
}
            // The local name LossFrmSpecifiedBusCF differs from the LossFrmSpecBusCF tested in
            // seq1303_filter, and the names must match exactly, so the two filters test different
            // elements. Only the first element at each intermediate level is examined.
            if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"LossFrmSpecifiedBusCF", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"CarryFwdLossDetail", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"LossCFFromPrev7thYearFromAY", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleCFL", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))))))
            {
              // The inner candidate is passed on as it is; this filter adds a condition but does
              // not change the item.
              current = var2_filter.Current;
              pos++;
              return true;
}
            else
{
              goto MFIteration11_continue;
}
// Exhaustion ends the sequence and releases the inner chain.
OnFailed:
            state = 0;
            Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
            return false;
          }
          return false;
        }

        public void Dispose()
        {
          Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
        }
        #endregion
      }
    }

    /// <summary>
    /// Middle level of the second chain: keeps items from seq1309_filter for which Exists finds
    /// LossCFFromPrev7thYearFromAY under their first ScheduleCFL element.
    /// </summary>
    class seq1308_filter : IEnumerable
    {
      IEnumerable var1_filter_elements_qname;
      public seq1308_filter(IEnumerable var1_filter_elements_qname)
      {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }
      public global::System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
      class Enumerator : IMFEnumerator
      {
        object current;
        int pos;
        seq1308_filter closure;
        global::System.Collections.IEnumerator var2_filter;
        int state = 1;
        public Enumerator(seq1308_filter closure) { this.closure = closure; }
        public void Reset() { state = 0; pos = 0; }
        public int Position { get { return pos; } }
        #region IEnumerator Members
        public object Current { get { return current; } } 
        public bool MoveNext()
        {
          while (state != 0)
          {
            switch (state)
            {
              case 1:
                goto start;
              case 2:
                state = 2;
                goto MFIteration12_continue;
              case 3:
                goto OnFailed;
            }
          start:
            state = 2;
            // Built fresh on the first MoveNext of each enumeration.
            var2_filter = new seq1309_filter(closure.var1_filter_elements_qname).GetEnumerator();
          MFIteration12_continue:
            state = 2;
            if (!var2_filter.MoveNext())
{
              state = 3;
              goto OnFailed;
}
            // The ScheduleCFL element was already required by seq1309_filter; this adds the
            // LossCFFromPrev7thYearFromAY level under the first ScheduleCFL.
            if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"LossCFFromPrev7thYearFromAY", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleCFL", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))
            {
              current = var2_filter.Current;
              pos++;
              return true;
}
            else
{
              goto MFIteration12_continue;
}
// State 0 is set before disposal, so later calls return false straight away.
OnFailed:
            state = 0;
            Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
            return false;
          }
          return false;
        }

        public void Dispose()
        {
          Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
        }
        #endregion
      }
    }

    /// <summary>
    /// Innermost level of the second chain: ITR2 elements under the first item of the caller's
    /// sequence, kept only when Exists finds a ScheduleCFL element; it runs the same steps as
    /// seq1305_filter.
    /// </summary>
    class seq1309_filter : IEnumerable
    {
      IEnumerable var1_filter_elements_qname;
      public seq1309_filter(IEnumerable var1_filter_elements_qname)
      {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }
      public global::System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
      class Enumerator : IMFEnumerator
      {
        object current;
        int pos;
        seq1309_filter closure;
        global::System.Collections.IEnumerator var2_filter_elements_qname;
        int state = 1;
        public Enumerator(seq1309_filter closure) { this.closure = closure; }
        public void Reset() { state = 0; pos = 0; }
        public int Position { get { return pos; } }
        #region IEnumerator Members
        public object Current { get { return current; } } 
        public bool MoveNext()
        {
          while (state != 0)
          {
            switch (state)
            {
              case 1:
                goto start;
              case 2:
                state = 2;
                goto MFIteration13_continue;
              case 3:
                goto OnFailed;
            }
          start:
            state = 2;
            // Only the first item of the caller's sequence is searched for ITR2 elements.
            var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ITR2", @"http://incometaxindiaefiling.gov.in/ITR2"), (IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
          MFIteration13_continue:
            state = 2;
            if (!var2_filter_elements_qname.MoveNext())
{
              state = 3;
              goto OnFailed;
}
            // Failing candidates are skipped inside the same call; the loop returns only on a
            // match or on exhaustion.
            if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleCFL", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))
            {
              current = var2_filter_elements_qname.Current;
              pos++;
              return true;
}
            else
{
              goto MFIteration13_continue;
}
// Releases the ITR2 enumerator and ends the sequence.
OnFailed:
            state = 0;
            Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
            return false;
          }
          return false;
        }

        public void Dispose()
        {
          Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
        }
        #endregion
      }
    }

    /// <summary>
    /// Same three-item shape as seq1302_seq_, with the third item read from LossFrmSpecifiedBusCF,
    /// the same element path that seq1307_filter tests for.
    /// </summary>
    class seq1310_seq_ : IEnumerable
    {
      IMFNode var1_create_attribute_qname;
      Altova.Types.QName var2_create_qname;
      IMFNode var3_current;
      public seq1310_seq_(IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, IMFNode var3_current)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_qname = var2_create_qname;
        this.var3_current = var3_current;
      }
      public global::System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
      class Enumerator : IMFEnumerator
      {
        object current;
        int pos;
        seq1310_seq_ closure;
        /// <summary>
        /// 1 before the first item, 2 and 3 between items, 0 after the third.
        /// </summary>
        int state = 1;
        public Enumerator(seq1310_seq_ closure) { this.closure = closure; }
        public void Reset() { state = 0; pos = 0; }
        public int Position { get { return pos; } }
        #region IEnumerator Members
        public object Current { get { return current; } } 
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
                current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box(@"n"));
                pos++;
                return true;
              case 3:
                state = 0;
                // Same first-match path and conversion chain as in seq1302_seq_, ending at
                // LossFrmSpecifiedBusCF; the text becomes a string with no fractional part.
                current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"LossFrmSpecifiedBusCF", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"CarryFwdLossDetail", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"LossCFFromPrev7thYearFromAY", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleCFL", @"http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
                pos++;
                return true;
            }
          }
          return false;
        }

        /// <summary>
        /// Nothing to release: no inner enumerator is held.
        /// </summary>
        public void Dispose()
        {
        }
        #endregion
      }
    }

    /// <summary>
    /// Top filter of the third chain: over seq1312_filter, keeps items for which Exists finds
    /// STCGLossCF under ScheduleCFL, LossCFFromPrev7thYearFromAY and CarryFwdLossDetail.
    /// </summary>
    class seq1311_filter : IEnumerable
    {
      IEnumerable var1_filter_elements_qname;
      public seq1311_filter(IEnumerable var1_filter_elements_qname)
      {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }
      public global::System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
      class Enumerator : IMFEnumerator
      {
        object current;
        int pos;
        seq1311_filter closure;
        /// <summary>
        /// Inner enumerator over seq1312_filter, owned here until exhaustion or Dispose.
        /// </summary>
        global::System.Collections.IEnumerator var2_filter;
        int state = 1;
        public Enumerator(seq1311_filter closure) { this.closure = closure; }
        public void Reset() { state = 0; pos = 0; }
        public int Position { get { return pos; } }
        #region IEnumerator Members
        public object Current { get { return current; } } 
        public bool MoveNext()
        {
          while (state != 0)
          {
            switch (state)
            {
              case 1:
                goto start;
              case 2:
                state = 2;
                goto MFIteration14_continue;
              case 3:
                goto OnFailed;
            }
          start:
            state = 2;
            // seq1312_filter receives the caller's sequence unchanged and is rebuilt for each
            // enumeration.
            var2_filter = new seq1312_filter(closure.var1_filter_elements_qname).GetEnumerator();
          MFIteration14_continue:
            state = 2;
            if (!var2_filter.MoveNext())
{
              state = 3;
              goto OnFailed;
}
            // Only the first CarryFwdLossDetail under the first LossCFFromPrev7thYearFromAY under
            // the first ScheduleCFL is checked for STCGLossCF.
            if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"STCGLossCF", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"CarryFwdLossDetail", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"LossCFFromPrev7thYearFromAY", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleCFL", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))))))
            {
              current = var2_filter.Current;
              pos++;
              return true;
}
            else
{
              goto MFIteration14_continue;
}
// Exhaustion of seq1312_filter ends this filter and releases it.
OnFailed:
            state = 0;
            Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
            return false;
          }
          return false;
        }

        public void Dispose()
        {
          Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
        }
        #endregion
      }
    }

    partial class seq1312_filter : IEnumerable
    {
      /// <summary>
      /// The caller's sequence, passed in unchanged by seq1311_filter.
      /// </summary>
      IEnumerable var1_filter_elements_qname;
      public seq1312_filter(IEnumerable var1_filter_elements_qname)
      {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }
      public global::System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
      partial class Enumerator : IMFEnumerator
      {
        object current;
        int pos;
        seq1312_filter closure;
        /// <summary>
        /// Inner enumerator held by this level, like var2_filter in the other middle filters.
        /// </summary>
        global::System.Collections.IEnumerator var2_filter;
        /// <summary>
        /// Starts at 1, like every other enumerator here, so the first MoveNext takes the start
        /// path.
        /// </summary>
        int state = 1;
        public Enumerator(seq1312_filter closure) { this.closure = closure; }
        public void Reset() { state = 0; pos = 0; }
        public int Position { get { return pos; } }
        #region IEnumerator Members
        public object Current { get { return current; } } 
        #endregion
      }
    }
  }
}
