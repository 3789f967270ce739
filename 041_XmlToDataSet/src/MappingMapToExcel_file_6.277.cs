/*
 * Builds lazy, pull-driven sequences over an XML tree with the Altova.Functions.Core helpers.
 * Filter enumerators narrow a source to ITR6 elements that have a ScheduleCFL child, then to those
 * whose first ScheduleCFL holds LossCFFromPrev6thYearFromAY, and in two chains to those that also
 * carry an HPLossCF or BusLossOthThanSpecLossCF value. The seq_ enumerators emit a fixed run of
 * attribute nodes followed by one string read from that path. Each outer filter builds its inner
 * filter on its first MoveNext and pulls items from it, so no tree walk runs until iteration
 * starts. Each enumerator keeps its own state, pos and current.
 */
using System.Collections;
using System.Collections.Generic;
using System.Xml.Schema;
using System.Dynamic;
using System.Linq;
using System.Data.Odbc;
using System.Data.OleDb;
using System.Security.Cryptography;

// declaration of MapForce namespace functions
using Altova;
using Altova.Mapforce;
using Altova.Types;

namespace XmlToDataSet
{
  public partial class MappingMapToExcel_file_6 : TraceProvider
  {
      private partial class seq3068_filter : IEnumerable
  {
    private partial class Enumerator : IMFEnumerator
    {
      /// <summary>
      /// Runs a three-step state machine. State 1 builds the inner seq3069 enumerator over the same
      /// source. State 2 pulls from it and yields each element whose first ScheduleCFL child has a
      /// LossCFFromPrev6thYearFromAY child. State 3 disposes the inner enumerator and sets state 0,
      /// after which every call returns false.
      /// </summary>
      public bool MoveNext ()
      {
        if (state == 1)
        {
          // The state moves on before the inner enumerator is built, so a later call goes straight
          // to the loop instead of building a second inner enumerator.
          state = 2;
          var2_filter = new seq3069_filter(closure.var1_filter_elements_qname).GetEnumerator();
        }
        if (state == 2)
        {
          while (var2_filter.MoveNext())
          {
            // Only the first ScheduleCFL child is tested, so an element is skipped when its first
            // ScheduleCFL lacks LossCFFromPrev6thYearFromAY, even if a later ScheduleCFL has one.
            if (Altova.Functions.Core.Exists(
                Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev6thYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"),
                (IMFNode)Altova.Functions.Core.First(
                Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"),
                (IMFNode)var2_filter.Current)))))
            {
              // Returning from inside the loop leaves state at 2, so the next MoveNext resumes the
              // while loop on the same inner enumerator at the item after this one.
              current = var2_filter.Current;
              pos++;
              return true;
            }
          }
          // Falling through to state 3 in the same call releases the inner enumerator as soon as
          // it runs dry, not on some later call.
          state = 3;
        }
        if (state == 3)
        {
          state = 0;
          MFEnumerator.Dispose(var2_filter);
          var2_filter = null;
        }
        return false;
      }
      public void Dispose ()
      {
        // Covers iteration that stops early, before state 3 runs; clearing the field drops the
        // reference to the released enumerator.
        MFEnumerator.Dispose(var2_filter);
        var2_filter = null;
      }
    }
  }
  /// <summary>
  /// Innermost filter of the seq3068 chain: it takes the first source item as a node and yields
  /// those of its ITR6 children that have at least one ScheduleCFL child. For example, if the first
  /// source node has three ITR6 children and only the second holds ScheduleCFL, it yields just that
  /// element, and Position becomes 1.
  /// </summary>
  private class seq3069_filter : IEnumerable
  {
    /// <summary>
    /// Source sequence; only its first item is read, and only when an enumerator starts, so any
    /// later items are ignored.
    /// </summary>
    private IEnumerable var1_filter_elements_qname;
    public seq3069_filter (IEnumerable var1_filter_elements_qname)
    {
      this.var1_filter_elements_qname = var1_filter_elements_qname;
    }
    public IEnumerator GetEnumerator ()
    {
      // Each call returns an independent enumerator starting at state 1, so several passes over
      // the same source do not share position.
      Enumerator new_instance = new Enumerator(this);
      return new_instance;
    }
    private class Enumerator : IMFEnumerator
    {
      /// <summary>
      /// Holds the node returned by the last successful MoveNext and keeps it after the sequence
      /// ends.
      /// </summary>
      private object current;
      /// <summary>
      /// Counts items yielded so far, so Position is 1 after the first true MoveNext and stays at
      /// the total once the sequence ends.
      /// </summary>
      private int pos;
      private seq3069_filter closure;
      private IEnumerator var2_filter_elements_qname;
      /// <summary>
      /// The states are 1 not started, 2 iterating, 3 releasing the inner enumerator, and 0
      /// finished.
      /// </summary>
      private int state = 1;
      public Enumerator (seq3069_filter closure)
      {
        this.closure = closure;
      }
      /// <summary>
      /// State 0 is the finished state, so after Reset MoveNext returns false; a fresh pass needs a
      /// new enumerator from GetEnumerator.
      /// </summary>
      public void Reset ()
      {
        state = 0;
        pos = 0;
      }
      public int Position { get { return pos; } }
      public object Current { get { return current; } }
      public bool MoveNext ()
      {
        if (state == 1)
        {
          state = 2;
          // The ITR6 lookup runs once per enumerator, on the first MoveNext, so the children are
          // fixed from that point on.
          var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"),
            (IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
        }
        if (state == 2)
        {
          while (var2_filter_elements_qname.MoveNext())
          {
            // The element is kept only when FilterElements finds at least one ScheduleCFL child
            // directly under it.
            if (Altova.Functions.Core.Exists(
                Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"),
                (IMFNode)var2_filter_elements_qname.Current)))
            {
              // Returning here keeps state 2, so the next call continues with the following ITR6
              // child.
              current = var2_filter_elements_qname.Current;
              pos++;
              return true;
            }
          }
          state = 3;
        }
        if (state == 3)
        {
          // Moving to 0 before releasing ensures a repeated call after exhaustion returns false
          // without touching the released enumerator.
          state = 0;
          MFEnumerator.Dispose(var2_filter_elements_qname);
          var2_filter_elements_qname = null;
        }
        return false;
      }
      public void Dispose ()
      {
        // Releases the child enumerator when iteration is abandoned before state 3 has run.
        MFEnumerator.Dispose(var2_filter_elements_qname);
        var2_filter_elements_qname = null;
      }
    }
  }
  /// <summary>
  /// Yields exactly four items in order: the attribute node passed in, an attribute named by the
  /// given QName with the value n, an attribute f with the value d, and the DateOfFiling text under
  /// var3_current converted to a spreadsheet date number and returned as a string.
  /// </summary>
  private class seq3070_seq_ : IEnumerable
  {
    private IMFNode var1_create_attribute_qname;
    private QName var2_create_qname;
    private IMFNode var3_current;
    /// <summary>
    /// Only stores its arguments; nothing is evaluated until MoveNext reaches the step that uses
    /// them.
    /// </summary>
    public seq3070_seq_ (IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
    {
      this.var1_create_attribute_qname = var1_create_attribute_qname;
      this.var2_create_qname = var2_create_qname;
      this.var3_current = var3_current;
    }
    public IEnumerator GetEnumerator ()
    {
      Enumerator new_instance = new Enumerator(this);
      return new_instance;
    }
    private class Enumerator : IMFEnumerator
    {
      private object current;
      private int pos;
      private seq3070_seq_ closure;
      private int state = 1;
      public Enumerator (seq3070_seq_ closure)
      {
        this.closure = closure;
      }
      public void Reset ()
      {
        state = 0;
        pos = 0;
      }
      public int Position { get { return pos; } }
      public object Current { get { return current; } }
      /// <summary>
      /// Each case sets the next state before yielding, so the items come out in order for states
      /// 1, 2, 3 and 4. After that the state is 0, no case matches, and MoveNext returns false.
      /// </summary>
      public bool MoveNext ()
      {
        switch (state)
        {
        case 1:
          state = 2;
          // The first item is the caller's attribute node itself, passed through unchanged.
          current = closure.var1_create_attribute_qname;
          pos++;
          return true;
        case 2:
          state = 3;
          current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
          pos++;
          return true;
        case 3:
          state = 4;
          // The QName here has an empty namespace, so the attribute f is created with no
          // namespace.
          current = Altova.Functions.Core.CreateAttribute(Altova.Functions.Core.CreateQName("f", ""), Altova.Functions.Core.Box("d"));
          pos++;
          return true;
        case 4:
        {
          // The state is cleared before the lookups, so if a lookup or conversion throws, later
          // calls return false instead of retrying this step.
          state = 0;
          // The path is walked one level at a time, taking the first match at each level, so
          // repeated ScheduleCFL, loss or detail elements after the first are never read.
          IMFNode scheduleCFL = (IMFNode)Altova.Functions.Core.First(
            Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current));
          IMFNode lossFromSixthYear = (IMFNode)Altova.Functions.Core.First(
            Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev6thYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), scheduleCFL));
          IMFNode lossDetail = (IMFNode)Altova.Functions.Core.First(
            Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), lossFromSixthYear));
          IMFNode dateOfFiling = (IMFNode)Altova.Functions.Core.First(
            Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DateOfFiling", "http://incometaxindiaefiling.gov.in/Corpmaster"), lossDetail));
          // The node text is parsed as a date, turned into a double day number by DateToXLSX, then
          // formatted back to text, so the last item is a string rather than a numeric value.
          current = CoreTypes.DoubleToString(Altova.Functions.Xlsx.DateToXLSX(CoreTypes.ParseDate(CoreTypes.NodeToString(dateOfFiling))));
          pos++;
          return true;
        }
        }
        return false;
      }
      /// <summary>
      /// Nothing to release, because this enumerator computes each item directly and holds no inner
      /// enumerator.
      /// </summary>
      public void Dispose ()
      {
      }
    }
  }
  /// <summary>
  /// Outermost filter of the HPLossCF chain. It yields elements from seq3072 whose first
  /// ScheduleCFL, first LossCFFromPrev6thYearFromAY and first CarryFwdLossDetail lead to at least
  /// one HPLossCF child.
  /// </summary>
  private class seq3071_filter : IEnumerable
  {
    private IEnumerable var1_filter_elements_qname;
    public seq3071_filter (IEnumerable var1_filter_elements_qname)
    {
      this.var1_filter_elements_qname = var1_filter_elements_qname;
    }
    public IEnumerator GetEnumerator ()
    {
      Enumerator new_instance = new Enumerator(this);
      return new_instance;
    }
    private class Enumerator : IMFEnumerator
    {
      private object current;
      private int pos;
      private seq3071_filter closure;
      private IEnumerator var2_filter;
      private int state = 1;
      public Enumerator (seq3071_filter closure)
      {
        this.closure = closure;
      }
      public void Reset ()
      {
        state = 0;
        pos = 0;
      }
      public int Position { get { return pos; } }
      public object Current { get { return current; } }
      public bool MoveNext ()
      {
        if (state == 1)
        {
          state = 2;
          // Builds the chain seq3071 over seq3072 over seq3073 on one source, so each level adds
          // one more test to what the level below passed.
          var2_filter = new seq3072_filter(closure.var1_filter_elements_qname).GetEnumerator();
        }
        if (state == 2)
        {
          while (var2_filter.MoveNext())
          {
            // The test follows a single path through nested First calls and only checks whether an
            // HPLossCF element exists, not what value it holds.
            if (Altova.Functions.Core.Exists(
                Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("HPLossCF", "http://incometaxindiaefiling.gov.in/Corpmaster"),
                (IMFNode)Altova.Functions.Core.First(
                Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"),
                (IMFNode)Altova.Functions.Core.First(
                Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev6thYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"),
                (IMFNode)Altova.Functions.Core.First(
                Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"),
                (IMFNode)var2_filter.Current)))))))))
            {
              // The yielded item is the element that passed all tests, not the HPLossCF node.
              current = var2_filter.Current;
              pos++;
              return true;
            }
          }
          state = 3;
        }
        if (state == 3)
        {
          state = 0;
          MFEnumerator.Dispose(var2_filter);
          var2_filter = null;
        }
        return false;
      }
      public void Dispose ()
      {
        // Disposing this enumerator passes its inner seq3072 enumerator to MFEnumerator.Dispose,
        // which starts the release of the lower levels.
        MFEnumerator.Dispose(var2_filter);
        var2_filter = null;
      }
    }
  }
  /// <summary>
  /// Middle filter of the HPLossCF chain. It keeps elements from seq3073 whose first ScheduleCFL
  /// has a LossCFFromPrev6thYearFromAY child, which is the same test seq3068 applies.
  /// </summary>
  private class seq3072_filter : IEnumerable
  {
    private IEnumerable var1_filter_elements_qname;
    public seq3072_filter (IEnumerable var1_filter_elements_qname)
    {
      this.var1_filter_elements_qname = var1_filter_elements_qname;
    }
    public IEnumerator GetEnumerator ()
    {
      Enumerator new_instance = new Enumerator(this);
      return new_instance;
    }
    private class Enumerator : IMFEnumerator
    {
      private object current;
      private int pos;
      private seq3072_filter closure;
      private IEnumerator var2_filter;
      private int state = 1;
      public Enumerator (seq3072_filter closure)
      {
        this.closure = closure;
      }
      public void Reset ()
      {
        state = 0;
        pos = 0;
      }
      public int Position { get { return pos; } }
      public object Current { get { return current; } }
      public bool MoveNext ()
      {
        if (state == 1)
        {
          state = 2;
          // The same source passes down unchanged; only the innermost level reads from it.
          var2_filter = new seq3073_filter(closure.var1_filter_elements_qname).GetEnumerator();
        }
        if (state == 2)
        {
          while (var2_filter.MoveNext())
          {
            // The test descends through the first ScheduleCFL only, as in seq3068.
            if (Altova.Functions.Core.Exists(
                Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev6thYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"),
                (IMFNode)Altova.Functions.Core.First(
                Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"),
                (IMFNode)var2_filter.Current)))))
            {
              current = var2_filter.Current;
              pos++;
              return true;
            }
          }
          state = 3;
        }
        if (state == 3)
        {
          state = 0;
          MFEnumerator.Dispose(var2_filter);
          var2_filter = null;
        }
        return false;
      }
      public void Dispose ()
      {
        MFEnumerator.Dispose(var2_filter);
        var2_filter = null;
      }
    }
  }
  /// <summary>
  /// Innermost filter of the HPLossCF chain, with the same behaviour as seq3069: it yields ITR6
  /// children of the first source item that have a ScheduleCFL child.
  /// </summary>
  private class seq3073_filter : IEnumerable
  {
    private IEnumerable var1_filter_elements_qname;
    public seq3073_filter (IEnumerable var1_filter_elements_qname)
    {
      this.var1_filter_elements_qname = var1_filter_elements_qname;
    }
    public IEnumerator GetEnumerator ()
    {
      Enumerator new_instance = new Enumerator(this);
      return new_instance;
    }
    private class Enumerator : IMFEnumerator
    {
      private object current;
      private int pos;
      private seq3073_filter closure;
      private IEnumerator var2_filter_elements_qname;
      private int state = 1;
      public Enumerator (seq3073_filter closure)
      {
        this.closure = closure;
      }
      public void Reset ()
      {
        state = 0;
        pos = 0;
      }
      public int Position { get { return pos; } }
      public object Current { get { return current; } }
      public bool MoveNext ()
      {
        if (state == 1)
        {
          state = 2;
          // Only the first source item is used as the parent node for the ITR6 lookup.
          var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"),
            (IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
        }
        if (state == 2)
        {
          while (var2_filter_elements_qname.MoveNext())
          {
            if (Altova.Functions.Core.Exists(
                Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"),
                (IMFNode)var2_filter_elements_qname.Current)))
            {
              current = var2_filter_elements_qname.Current;
              pos++;
              return true;
            }
          }
          state = 3;
        }
        if (state == 3)
        {
          state = 0;
          MFEnumerator.Dispose(var2_filter_elements_qname);
          var2_filter_elements_qname = null;
        }
        return false;
      }
      public void Dispose ()
      {
        MFEnumerator.Dispose(var2_filter_elements_qname);
        var2_filter_elements_qname = null;
      }
    }
  }
  /// <summary>
  /// Yields three items: the given attribute node, an attribute named by the given QName with the
  /// value n, and the HPLossCF value under var3_current as a number string. Unlike seq3070, it
  /// emits no f attribute.
  /// </summary>
  private class seq3074_seq_ : IEnumerable
  {
    private IMFNode var1_create_attribute_qname;
    private QName var2_create_qname;
    private IMFNode var3_current;
    public seq3074_seq_ (IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
    {
      this.var1_create_attribute_qname = var1_create_attribute_qname;
      this.var2_create_qname = var2_create_qname;
      this.var3_current = var3_current;
    }
    public IEnumerator GetEnumerator ()
    {
      Enumerator new_instance = new Enumerator(this);
      return new_instance;
    }
    private class Enumerator : IMFEnumerator
    {
      private object current;
      private int pos;
      private seq3074_seq_ closure;
      private int state = 1;
      public Enumerator (seq3074_seq_ closure)
      {
        this.closure = closure;
      }
      public void Reset ()
      {
        state = 0;
        pos = 0;
      }
      public int Position { get { return pos; } }
      public object Current { get { return current; } }
      /// <summary>
      /// States run 1, 2, 3 and then 0, so the third call yields the value and every later call
      /// returns false.
      /// </summary>
      public bool MoveNext ()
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
        {
          // The state is cleared first, so a failed parse cannot be retried by calling MoveNext
          // again.
          state = 0;
          // Each level takes the first match only, so a second CarryFwdLossDetail or HPLossCF
          // element is never read.
          IMFNode scheduleCFL = (IMFNode)Altova.Functions.Core.First(
            Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current));
          IMFNode lossFromSixthYear = (IMFNode)Altova.Functions.Core.First(
            Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev6thYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), scheduleCFL));
          IMFNode lossDetail = (IMFNode)Altova.Functions.Core.First(
            Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), lossFromSixthYear));
          IMFNode houseLoss = (IMFNode)Altova.Functions.Core.First(
            Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("HPLossCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), lossDetail));
          // The text is parsed as decimal, reduced to an integer, passed through ulong and back to
          // decimal, then to double, and formatted as a string. A whole value such as 2500 keeps
          // the same number through every step, and any fractional part is lost at
          // DecimalToInteger.
          current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(
            CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString(houseLoss)))))));
          pos++;
          return true;
        }
        }
        return false;
      }
      public void Dispose ()
      {
      }
    }
  }
  /// <summary>
  /// Outermost filter of the BusLossOthThanSpecLossCF chain. It has the same shape as seq3071, but
  /// the last test requires a BusLossOthThanSpecLossCF child under the first CarryFwdLossDetail.
  /// </summary>
  private class seq3075_filter : IEnumerable
  {
    private IEnumerable var1_filter_elements_qname;
    public seq3075_filter (IEnumerable var1_filter_elements_qname)
    {
      this.var1_filter_elements_qname = var1_filter_elements_qname;
    }
    public IEnumerator GetEnumerator ()
    {
      Enumerator new_instance = new Enumerator(this);
      return new_instance;
    }
    private class Enumerator : IMFEnumerator
    {
      private object current;
      private int pos;
      private seq3075_filter closure;
      private IEnumerator var2_filter;
      private int state = 1;
      public Enumerator (seq3075_filter closure)
      {
        this.closure = closure;
      }
      public void Reset ()
      {
        state = 0;
        pos = 0;
      }
      public int Position { get { return pos; } }
      public object Current { get { return current; } }
      public bool MoveNext ()
      {
        if (state == 1)
        {
          state = 2;
          // Builds the chain seq3075 over seq3076 over seq3077 on the same source.
          var2_filter = new seq3076_filter(closure.var1_filter_elements_qname).GetEnumerator();
        }
        if (state == 2)
        {
          while (var2_filter.MoveNext())
          {
            // The test only checks whether BusLossOthThanSpecLossCF exists; its value is read
            // later, by seq3078.
            if (Altova.Functions.Core.Exists(
                Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BusLossOthThanSpecLossCF", "http://incometaxindiaefiling.gov.in/Corpmaster"),
                (IMFNode)Altova.Functions.Core.First(
                Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"),
                (IMFNode)Altova.Functions.Core.First(
                Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev6thYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"),
                (IMFNode)Altova.Functions.Core.First(
                Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"),
                (IMFNode)var2_filter.Current)))))))))
            {
              current = var2_filter.Current;
              pos++;
              return true;
            }
          }
          state = 3;
        }
        if (state == 3)
        {
          state = 0;
          MFEnumerator.Dispose(var2_filter);
          var2_filter = null;
        }
        return false;
      }
      public void Dispose ()
      {
        // Releases the inner seq3076 enumerator if the caller stops before the sequence ends.
        MFEnumerator.Dispose(var2_filter);
        var2_filter = null;
      }
    }
  }
  /// <summary>
  /// Middle filter of the BusLossOthThanSpecLossCF chain, applying the LossCFFromPrev6thYearFromAY
  /// test to elements from seq3077.
  /// </summary>
  private class seq3076_filter : IEnumerable
  {
    private IEnumerable var1_filter_elements_qname;
    public seq3076_filter (IEnumerable var1_filter_elements_qname)
    {
      this.var1_filter_elements_qname = var1_filter_elements_qname;
    }
    public IEnumerator GetEnumerator ()
    {
      Enumerator new_instance = new Enumerator(this);
      return new_instance;
    }
    private class Enumerator : IMFEnumerator
    {
      private object current;
      private int pos;
      private seq3076_filter closure;
      private IEnumerator var2_filter;
      private int state = 1;
      public Enumerator (seq3076_filter closure)
      {
        this.closure = closure;
      }
      public void Reset ()
      {
        state = 0;
        pos = 0;
      }
      public int Position { get { return pos; } }
      public object Current { get { return current; } }
      public bool MoveNext ()
      {
        if (state == 1)
        {
          state = 2;
          var2_filter = new seq3077_filter(closure.var1_filter_elements_qname).GetEnumerator();
        }
        if (state == 2)
        {
          while (var2_filter.MoveNext())
          {
            // Only the first ScheduleCFL of each element is examined.
            if (Altova.Functions.Core.Exists(
                Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev6thYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"),
                (IMFNode)Altova.Functions.Core.First(
                Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"),
                (IMFNode)var2_filter.Current)))))
            {
              current = var2_filter.Current;
              pos++;
              return true;
            }
          }
          state = 3;
        }
        if (state == 3)
        {
          state = 0;
          MFEnumerator.Dispose(var2_filter);
          var2_filter = null;
        }
        return false;
      }
      public void Dispose ()
      {
        MFEnumerator.Dispose(var2_filter);
        var2_filter = null;
      }
    }
  }
  /// <summary>
  /// Innermost filter of the BusLossOthThanSpecLossCF chain: it yields ITR6 children of the first
  /// source item that contain ScheduleCFL.
  /// </summary>
  private class seq3077_filter : IEnumerable
  {
    private IEnumerable var1_filter_elements_qname;
    public seq3077_filter (IEnumerable var1_filter_elements_qname)
    {
      this.var1_filter_elements_qname = var1_filter_elements_qname;
    }
    public IEnumerator GetEnumerator ()
    {
      Enumerator new_instance = new Enumerator(this);
      return new_instance;
    }
    private class Enumerator : IMFEnumerator
    {
      private object current;
      private int pos;
      private seq3077_filter closure;
      private IEnumerator var2_filter_elements_qname;
      private int state = 1;
      public Enumerator (seq3077_filter closure)
      {
        this.closure = closure;
      }
      public void Reset ()
      {
        state = 0;
        pos = 0;
      }
      public int Position { get { return pos; } }
      public object Current { get { return current; } }
      public bool MoveNext ()
      {
        if (state == 1)
        {
          state = 2;
          // The ITR6 children are fetched once, when the enumerator starts, from the first source
          // item.
          var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"),
            (IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
        }
        if (state == 2)
        {
          while (var2_filter_elements_qname.MoveNext())
          {
            // Elements without any ScheduleCFL child are skipped and do not advance pos.
            if (Altova.Functions.Core.Exists(
                Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"),
                (IMFNode)var2_filter_elements_qname.Current)))
            {
              current = var2_filter_elements_qname.Current;
              pos++;
              return true;
            }
          }
          state = 3;
        }
        if (state == 3)
        {
          state = 0;
          MFEnumerator.Dispose(var2_filter_elements_qname);
          var2_filter_elements_qname = null;
        }
        return false;
      }
      public void Dispose ()
      {
        MFEnumerator.Dispose(var2_filter_elements_qname);
        var2_filter_elements_qname = null;
      }
    }
  }
  /// <summary>
  /// Yields three items: the given attribute node, an attribute named by the given QName with the
  /// value n, and the BusLossOthThanSpecLossCF value under var3_current as a number string.
  /// </summary>
  private class seq3078_seq_ : IEnumerable
  {
    private IMFNode var1_create_attribute_qname;
    private QName var2_create_qname;
    private IMFNode var3_current;
    public seq3078_seq_ (IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
    {
      this.var1_create_attribute_qname = var1_create_attribute_qname;
      this.var2_create_qname = var2_create_qname;
      this.var3_current = var3_current;
    }
    public IEnumerator GetEnumerator ()
    {
      Enumerator new_instance = new Enumerator(this);
      return new_instance;
    }
    private class Enumerator : IMFEnumerator
    {
      private object current;
      private int pos;
      private seq3078_seq_ closure;
      private int state = 1;
      public Enumerator (seq3078_seq_ closure)
      {
        this.closure = closure;
      }
      public void Reset ()
      {
        state = 0;
        pos = 0;
      }
      public int Position { get { return pos; } }
      public object Current { get { return current; } }
      public bool MoveNext ()
      {
        // Each case moves to the next state before yielding, and state 0 falls through to return
        // false.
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
        {
          // Clearing the state before the lookup makes this the last item, even if the conversion
          // throws.
          state = 0;
          IMFNode scheduleCFL = (IMFNode)Altova.Functions.Core.First(
            Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current));
          IMFNode lossFromSixthYear = (IMFNode)Altova.Functions.Core.First(
            Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev6thYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), scheduleCFL));
          IMFNode lossDetail = (IMFNode)Altova.Functions.Core.First(
            Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), lossFromSixthYear));
          // Only the first BusLossOthThanSpecLossCF under the first CarryFwdLossDetail is read.
          IMFNode businessLoss = (IMFNode)Altova.Functions.Core.First(
            Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BusLossOthThanSpecLossCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), lossDetail));
          // Uses the same conversion chain as seq3074, so a value such as 1200 is emitted as the
          // text of that number, and any fraction is lost at the integer step.
          current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(
            CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString(businessLoss)))))));
          pos++;
          return true;
        }
        }
        return false;
      }
      public void Dispose ()
      {
      }
    }
  }
  private partial class seq3079_filter : IEnumerable
  {
    /// <summary>
    /// Source sequence handed to this filter; it is stored as given and not read in the
    /// constructor.
    /// </summary>
    private IEnumerable var1_filter_elements_qname;
    public seq3079_filter (IEnumerable var1_filter_elements_qname)
    {
      this.var1_filter_elements_qname = var1_filter_elements_qname;
    }
    public IEnumerator GetEnumerator ()
    {
      // Each call builds a new enumerator in state 1, so repeated enumeration starts from the
      // beginning.
      Enumerator new_instance = new Enumerator(this);
      return new_instance;
    }
    private partial class Enumerator : IMFEnumerator
    {
      private object current;
      private int pos;
      private seq3079_filter closure;
      private IEnumerator var2_filter;
      /// <summary>
      /// Starts at 1, which the other filter enumerators here treat as the not-yet-started state.
      /// </summary>
      private int state = 1;
      public Enumerator (seq3079_filter closure)
      {
        this.closure = closure;
      }
      /// <summary>
      /// Sets state 0, which the other filter enumerators here treat as finished, and zeroes the
      /// yield count.
      /// </summary>
      public void Reset ()
      {
        state = 0;
        pos = 0;
      }
      public int Position { get { return pos; } }
      public object Current { get { return current; } }
    }
  }
  }
}
