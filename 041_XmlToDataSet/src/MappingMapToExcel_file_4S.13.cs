/*
 * Builds lazily enumerated node sequences that serve as the content of output elements. Each
 * nested class stores its inputs through its constructor, and its Enumerator returns one item per
 * MoveNext call from a numbered state switch. The first four sequences each yield three items: a
 * prebuilt attribute node, a new attribute with value "n", and a number read from a fixed element
 * path under the current node. seq140_seq_ yields four items, two of which are elements whose
 * content comes from seq141_seq_ and seq162_join. seq141_seq_ yields twenty elements that all
 * share one name and one attribute node, so work happens only when MoveNext reaches a state, not
 * when a sequence is constructed.
 */
namespace XmlToDataSet {
using System;

using System.Collections;
using System.Collections.Generic;



using Altova.Mapforce;

using MF_CT = Altova.CoreTypes;
using MF_UT1 = Altova.Functions.Core;

public partial class MappingMapToExcel_file_4S : Altova.TraceProvider {

  partial class seq136_seq_ : System.Collections.IEnumerable {
    /// <summary>
    /// Only stores the three inputs and computes nothing, so a current node without the expected
    /// children affects nothing until the third item is requested.
    /// </summary>
    public seq136_seq_ (Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)      {
      this.var1_create_attribute_qname = var1_create_attribute_qname;
      this.var2_create_qname = var2_create_qname;
      this.var3_current = var3_current;
    }

    /// <summary>
    /// Returns a new Enumerator that starts at state 1, so every enumeration of the same sequence
    /// rebuilds the second item and repeats the path lookup of the third.
    /// </summary>
    public System.Collections.IEnumerator GetEnumerator() {
      return new Enumerator(this);
    }

    class Enumerator : Altova.Mapforce.IMFEnumerator,System.Collections.IEnumerator, System.IDisposable
    {
      /// <summary>
      /// Holds the item from the latest MoveNext call. It is null before the first call, and once
      /// MoveNext returns false it still holds the third item, because the final call does not
      /// touch it.
      /// </summary>
      object current = default(object);
      /// <summary>
      /// Next step to run: 1, 2 and 3 each yield one item, and 0 means the sequence is finished,
      /// which makes MoveNext skip its loop and return false.
      /// </summary>
      int state = 1;
      /// <summary>
      /// Counts the items yielded so far and is exposed through Position; a full run leaves it at
      /// 3.
      /// </summary>
      int pos;
      /// <summary>
      /// The owning sequence, read for the captured inputs on each step; it is shared by every
      /// Enumerator made from the same instance.
      /// </summary>
      seq136_seq_ closure;

      public Enumerator(seq136_seq_ closure) {
        this.closure = closure;
      }
      public void Reset() {
        this.state = 0;
        this.pos = 0;
      }
      public int Position
      {
        get {
          return this.pos;
        }
      }
      public object Current
      {
        get {
          return this.current;
        }
      }
      /// <summary>
      /// Each call runs one case, stores that case's item in current, moves state forward and
      /// returns true. Trace: the first three calls return true with pos going 1, 2, 3, and the
      /// fourth call finds state 0 and returns false.
      /// </summary>
      public bool MoveNext() {
        while(state!=0) {
          switch (state)
          {

            case 1:
          {
            this.state = 2;
            // The first item is the attribute node that was passed in, returned as is, so every
            // enumeration hands out the same node object.
            current = closure.var1_create_attribute_qname;
            pos++;
            return true;
          }


            case 2:
          {
            this.state = 3;
            // The second item is a new attribute named by the captured QName, with the boxed
            // string "n" as its value; a separate node is made on each enumeration.
            current = MF_UT1.CreateAttribute(closure.var2_create_qname, MF_UT1.Box("n"));
            pos++;
            return true;
          }


            case 3:
          {
            this.state = 0;
            // The third item walks from the current node to the first ScheduleBPForITR4S child,
            // then its first NoBooksOfAccBS child, then its first TotSundryDbtAmt child, and reads
            // its text. The text is parsed as a decimal and passed through integer, unsigned long,
            // decimal and double conversions before being turned back into a string. A whole value
            // such as 1500 comes out as the string form of the double 1500; values with a fraction
            // or a minus sign come out however those conversions treat them. State is set to 0
            // first, so the next call ends the sequence.
            current = MF_CT.DoubleToString(MF_CT.DecimalToDouble(MF_CT.ULongToDecimal(MF_CT.DecimalToULong(MF_CT.DecimalToInteger(MF_CT.ParseDecimal(MF_CT.NodeToString(((Altova.Mapforce.IMFNode)MF_UT1.First(MF_UT1.FilterElements(MF_UT1.CreateQName("TotSundryDbtAmt","http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode)MF_UT1.First(MF_UT1.FilterElements(MF_UT1.CreateQName("NoBooksOfAccBS","http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode)MF_UT1.First(MF_UT1.FilterElements(MF_UT1.CreateQName("ScheduleBPForITR4S","http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))))))))))));
            pos++;
            return true;
          }


          }
        }
        // Reached only when state is already 0, which happens after the third item has been
        // returned or after Reset.
        return false;
      }
      public void Dispose() {
      }
    }
  }

  /// <summary>
  /// Yields the same three-item shape as seq136_seq_, except that the number comes from the
  /// TotSundryCrdAmt element instead of the debit amount.
  /// </summary>
  class seq137_seq_ : System.Collections.IEnumerable {
    /// <summary>
    /// The attribute node yielded unchanged as the first item.
    /// </summary>
    private Altova.Mapforce.IMFNode var1_create_attribute_qname;
    /// <summary>
    /// The name used for the "n" attribute built in the second step.
    /// </summary>
    private Altova.Types.QName var2_create_qname;
    /// <summary>
    /// The starting node for the element path walked in the third step; it is not read before then.
    /// </summary>
    private Altova.Mapforce.IMFNode var3_current;
    public seq137_seq_ (Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)      {
      this.var1_create_attribute_qname = var1_create_attribute_qname;
      this.var2_create_qname = var2_create_qname;
      this.var3_current = var3_current;
    }

    /// <summary>
    /// A new Enumerator per call, so the TotSundryCrdAmt text is read again on each enumeration.
    /// </summary>
    public System.Collections.IEnumerator GetEnumerator() {
      return new Enumerator(this);
    }

    class Enumerator : Altova.Mapforce.IMFEnumerator,System.Collections.IEnumerator, System.IDisposable
    {
      object current = default(object);
      /// <summary>
      /// Follows the same 1, 2, 3, then 0 progression as the other three-item sequences.
      /// </summary>
      int state = 1;
      int pos;
      seq137_seq_ closure;

      public Enumerator(seq137_seq_ closure) {
        this.closure = closure;
      }
      public void Reset() {
        this.state = 0;
        this.pos = 0;
      }
      public int Position
      {
        get {
          return this.pos;
        }
      }
      public object Current
      {
        get {
          return this.current;
        }
      }
      /// <summary>
      /// Returns true three times, once per case, and false from the fourth call on.
      /// </summary>
      public bool MoveNext() {
        while(state!=0) {
          switch (state)
          {

            case 1:
          {
            this.state = 2;
            current = closure.var1_create_attribute_qname;
            pos++;
            return true;
          }


            case 2:
          {
            this.state = 3;
            // A new attribute is built on every pass; it is not cached between enumerations.
            current = MF_UT1.CreateAttribute(closure.var2_create_qname, MF_UT1.Box("n"));
            pos++;
            return true;
          }


            case 3:
          {
            this.state = 0;
            // Reads TotSundryCrdAmt under NoBooksOfAccBS under ScheduleBPForITR4S, taking the
            // first match at each level, and converts it through the same decimal, integer,
            // unsigned, decimal and double chain before formatting it as a string.
            current = MF_CT.DoubleToString(MF_CT.DecimalToDouble(MF_CT.ULongToDecimal(MF_CT.DecimalToULong(MF_CT.DecimalToInteger(MF_CT.ParseDecimal(MF_CT.NodeToString(((Altova.Mapforce.IMFNode)MF_UT1.First(MF_UT1.FilterElements(MF_UT1.CreateQName("TotSundryCrdAmt","http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode)MF_UT1.First(MF_UT1.FilterElements(MF_UT1.CreateQName("NoBooksOfAccBS","http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode)MF_UT1.First(MF_UT1.FilterElements(MF_UT1.CreateQName("ScheduleBPForITR4S","http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))))))))))));
            pos++;
            return true;
          }


          }
        }
        return false;
      }
      public void Dispose() {
      }
    }
  }

  /// <summary>
  /// Yields the same three-item shape, with the number taken from the TotStkInTradAmt element under
  /// the same parent path.
  /// </summary>
  class seq138_seq_ : System.Collections.IEnumerable {
    private Altova.Mapforce.IMFNode var1_create_attribute_qname;
    private Altova.Types.QName var2_create_qname;
    private Altova.Mapforce.IMFNode var3_current;
    /// <summary>
    /// Stores the inputs only; the stock amount is looked up in the third MoveNext call, not here.
    /// </summary>
    public seq138_seq_ (Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)      {
      this.var1_create_attribute_qname = var1_create_attribute_qname;
      this.var2_create_qname = var2_create_qname;
      this.var3_current = var3_current;
    }

    public System.Collections.IEnumerator GetEnumerator() {
      return new Enumerator(this);
    }

    class Enumerator : Altova.Mapforce.IMFEnumerator,System.Collections.IEnumerator, System.IDisposable
    {
      object current = default(object);
      int state = 1;
      int pos;
      seq138_seq_ closure;

      public Enumerator(seq138_seq_ closure) {
        this.closure = closure;
      }
      public void Reset() {
        this.state = 0;
        this.pos = 0;
      }
      public int Position
      {
        get {
          return this.pos;
        }
      }
      public object Current
      {
        get {
          return this.current;
        }
      }
      public bool MoveNext() {
        // After the third step sets state to 0, the loop condition fails on every later call, so
        // the method returns false without changing current.
        while(state!=0) {
          switch (state)
          {

            case 1:
          {
            this.state = 2;
            current = closure.var1_create_attribute_qname;
            pos++;
            return true;
          }


            case 2:
          {
            this.state = 3;
            current = MF_UT1.CreateAttribute(closure.var2_create_qname, MF_UT1.Box("n"));
            pos++;
            return true;
          }


            case 3:
          {
            this.state = 0;
            // Walks the first ScheduleBPForITR4S, then the first NoBooksOfAccBS, then the first
            // TotStkInTradAmt, and converts its text the same way as the other amounts. For
            // example, text of 250 gives the string form of the double 250.
            current = MF_CT.DoubleToString(MF_CT.DecimalToDouble(MF_CT.ULongToDecimal(MF_CT.DecimalToULong(MF_CT.DecimalToInteger(MF_CT.ParseDecimal(MF_CT.NodeToString(((Altova.Mapforce.IMFNode)MF_UT1.First(MF_UT1.FilterElements(MF_UT1.CreateQName("TotStkInTradAmt","http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode)MF_UT1.First(MF_UT1.FilterElements(MF_UT1.CreateQName("NoBooksOfAccBS","http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode)MF_UT1.First(MF_UT1.FilterElements(MF_UT1.CreateQName("ScheduleBPForITR4S","http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))))))))))));
            pos++;
            return true;
          }


          }
        }
        return false;
      }
      public void Dispose() {
      }
    }
  }

  /// <summary>
  /// Yields the same three-item shape, with the number taken from CashBalAmt, the last of the four
  /// amount fields read under NoBooksOfAccBS.
  /// </summary>
  class seq139_seq_ : System.Collections.IEnumerable {
    private Altova.Mapforce.IMFNode var1_create_attribute_qname;
    private Altova.Types.QName var2_create_qname;
    private Altova.Mapforce.IMFNode var3_current;
    /// <summary>
    /// Keeps the inputs for later; none of them is checked here.
    /// </summary>
    public seq139_seq_ (Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)      {
      this.var1_create_attribute_qname = var1_create_attribute_qname;
      this.var2_create_qname = var2_create_qname;
      this.var3_current = var3_current;
    }

    public System.Collections.IEnumerator GetEnumerator() {
      return new Enumerator(this);
    }

    class Enumerator : Altova.Mapforce.IMFEnumerator,System.Collections.IEnumerator, System.IDisposable
    {
      object current = default(object);
      int state = 1;
      int pos;
      seq139_seq_ closure;

      public Enumerator(seq139_seq_ closure) {
        this.closure = closure;
      }
      public void Reset() {
        this.state = 0;
        this.pos = 0;
      }
      public int Position
      {
        get {
          return this.pos;
        }
      }
      public object Current
      {
        get {
          return this.current;
        }
      }
      public bool MoveNext() {
        // The three cases are always visited in order, so the attribute items come before the
        // number in the output.
        while(state!=0) {
          switch (state)
          {

            case 1:
          {
            this.state = 2;
            current = closure.var1_create_attribute_qname;
            pos++;
            return true;
          }


            case 2:
          {
            this.state = 3;
            current = MF_UT1.CreateAttribute(closure.var2_create_qname, MF_UT1.Box("n"));
            pos++;
            return true;
          }


            case 3:
          {
            this.state = 0;
            // Reads the first CashBalAmt under the same two parent elements and converts it
            // through the same numeric chain before formatting it as a string.
            current = MF_CT.DoubleToString(MF_CT.DecimalToDouble(MF_CT.ULongToDecimal(MF_CT.DecimalToULong(MF_CT.DecimalToInteger(MF_CT.ParseDecimal(MF_CT.NodeToString(((Altova.Mapforce.IMFNode)MF_UT1.First(MF_UT1.FilterElements(MF_UT1.CreateQName("CashBalAmt","http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode)MF_UT1.First(MF_UT1.FilterElements(MF_UT1.CreateQName("NoBooksOfAccBS","http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode)MF_UT1.First(MF_UT1.FilterElements(MF_UT1.CreateQName("ScheduleBPForITR4S","http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))))))))))));
            pos++;
            return true;
          }


          }
        }
        return false;
      }
      public void Dispose() {
      }
    }
  }


  /// <summary>
  /// Yields four items in a fixed order: an attribute with value "CT", a prebuilt element, and two
  /// elements that share the name var3_create_qname but get their content from different sequences.
  /// </summary>
  class seq140_seq_ : System.Collections.IEnumerable {
    private Altova.Types.QName var1_create_qname;
    /// <summary>
    /// A ready-made element node returned unchanged as the second item.
    /// </summary>
    private Altova.Mapforce.IMFNode var2_create_element_qname;
    private Altova.Types.QName var3_create_qname;
    /// <summary>
    /// Passed on as the element name used by every one of the twenty elements that seq141_seq_
    /// builds, and also passed to seq162_join.
    /// </summary>
    private Altova.Types.QName var4_create_qname;
    /// <summary>
    /// Passed only to seq141_seq_; the seq162_join call in the fourth step does not receive it.
    /// </summary>
    private Altova.Mapforce.IMFNode var5_create_attribute_qname;
    private Altova.Mapforce.IMFNode var6_create_attribute_qname;
    private Altova.Mapforce.IMFNode var7_create_attribute_qname;
    private Altova.Mapforce.IMFNode var8_create_attribute_qname;
    private Altova.Mapforce.IMFNode var9_create_attribute_qname;
    private Altova.Mapforce.IMFNode var10_create_attribute_qname;
    private Altova.Mapforce.IMFNode var11_create_attribute_qname;
    private Altova.Mapforce.IMFNode var12_create_attribute_qname;
    private Altova.Mapforce.IMFNode var13_create_attribute_qname;
    /// <summary>
    /// Like var5_create_attribute_qname, this field goes to seq141_seq_ but is left out of the
    /// seq162_join argument list.
    /// </summary>
    private Altova.Mapforce.IMFNode var14_create_attribute_qname;
    private Altova.Mapforce.IMFNode var15_create_attribute_qname;
    private Altova.Mapforce.IMFNode var16_create_attribute_qname;
    private Altova.Mapforce.IMFNode var17_create_attribute_qname;
    private Altova.Mapforce.IMFNode var18_create_attribute_qname;
    private Altova.Mapforce.IMFNode var19_create_attribute_qname;
    private Altova.Mapforce.IMFNode var20_create_attribute_qname;
    private Altova.Mapforce.IMFNode var21_create_attribute_qname;
    private Altova.Mapforce.IMFNode var22_create_attribute_qname;
    private Altova.Mapforce.IMFNode var23_create_attribute_qname;
    private Altova.Mapforce.IMFNode var24_create_attribute_qname;
    private Altova.Mapforce.IMFNode var25_create_attribute_qname;
    /// <summary>
    /// Used only in the fourth step, as the first argument to seq162_join.
    /// </summary>
    private System.Collections.IEnumerable var26_filter_elements_qname;
    /// <summary>
    /// Also read only in the fourth step, where it is passed to seq162_join between
    /// var6_create_attribute_qname and var7_create_attribute_qname.
    /// </summary>
    private Altova.Types.QName var27_create_qname;
    /// <summary>
    /// Stores all 27 inputs unchanged. Callers pass them by position, and the Enumerator refers to
    /// the fields by number, so the parameter order must match what the steps below read.
    /// </summary>
    public seq140_seq_ (Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_element_qname, Altova.Types.QName var3_create_qname, Altova.Types.QName var4_create_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var12_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var14_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname, Altova.Mapforce.IMFNode var16_create_attribute_qname, Altova.Mapforce.IMFNode var17_create_attribute_qname, Altova.Mapforce.IMFNode var18_create_attribute_qname, Altova.Mapforce.IMFNode var19_create_attribute_qname, Altova.Mapforce.IMFNode var20_create_attribute_qname, Altova.Mapforce.IMFNode var21_create_attribute_qname, Altova.Mapforce.IMFNode var22_create_attribute_qname, Altova.Mapforce.IMFNode var23_create_attribute_qname, Altova.Mapforce.IMFNode var24_create_attribute_qname, Altova.Mapforce.IMFNode var25_create_attribute_qname, System.Collections.IEnumerable var26_filter_elements_qname, Altova.Types.QName var27_create_qname)      {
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
      this.var12_create_attribute_qname = var12_create_attribute_qname;
      this.var13_create_attribute_qname = var13_create_attribute_qname;
      this.var14_create_attribute_qname = var14_create_attribute_qname;
      this.var15_create_attribute_qname = var15_create_attribute_qname;
      this.var16_create_attribute_qname = var16_create_attribute_qname;
      this.var17_create_attribute_qname = var17_create_attribute_qname;
      this.var18_create_attribute_qname = var18_create_attribute_qname;
      this.var19_create_attribute_qname = var19_create_attribute_qname;
      this.var20_create_attribute_qname = var20_create_attribute_qname;
      this.var21_create_attribute_qname = var21_create_attribute_qname;
      this.var22_create_attribute_qname = var22_create_attribute_qname;
      this.var23_create_attribute_qname = var23_create_attribute_qname;
      this.var24_create_attribute_qname = var24_create_attribute_qname;
      this.var25_create_attribute_qname = var25_create_attribute_qname;
      this.var26_filter_elements_qname = var26_filter_elements_qname;
      this.var27_create_qname = var27_create_qname;
    }

    public System.Collections.IEnumerator GetEnumerator() {
      return new Enumerator(this);
    }

    /// <summary>
    /// Walks four states, 1 to 4, then 0, with pos ending at 4 after a full run.
    /// </summary>
    class Enumerator : Altova.Mapforce.IMFEnumerator,System.Collections.IEnumerator, System.IDisposable
    {
      object current = default(object);
      int state = 1;
      int pos;
      seq140_seq_ closure;

      public Enumerator(seq140_seq_ closure) {
        this.closure = closure;
      }
      public void Reset() {
        this.state = 0;
        this.pos = 0;
      }
      public int Position
      {
        get {
          return this.pos;
        }
      }
      public object Current
      {
        get {
          return this.current;
        }
      }
      /// <summary>
      /// Each call returns one of the four items. The two element steps build their child sequences
      /// only when reached, so the first two calls never construct seq141_seq_ or seq162_join.
      /// </summary>
      public bool MoveNext() {
        while(state!=0) {
          switch (state)
          {

            case 1:
          {
            this.state = 2;
            // The first item is a new attribute named by var1_create_qname with the boxed string
            // "CT" as its value.
            current = MF_UT1.CreateAttribute(closure.var1_create_qname, MF_UT1.Box("CT"));
            pos++;
            return true;
          }


            case 2:
          {
            this.state = 3;
            // The second item is the captured element node itself, not a copy made here.
            current = closure.var2_create_element_qname;
            pos++;
            return true;
          }


            case 3:
          {
            this.state = 4;
            // The third item is an element named var3_create_qname. Its content is a new
            // seq141_seq_ that receives var4_create_qname as the shared element name and var5
            // through var25 as the attribute nodes, in field order.
            current = MF_UT1.CreateElement(closure.var3_create_qname, new seq141_seq_(closure.var4_create_qname, closure.var5_create_attribute_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var20_create_attribute_qname, closure.var21_create_attribute_qname, closure.var22_create_attribute_qname, closure.var23_create_attribute_qname, closure.var24_create_attribute_qname, closure.var25_create_attribute_qname));
            pos++;
            return true;
          }


            case 4:
          {
            this.state = 0;
            // The fourth item is another element with the same name, var3_create_qname, whose
            // content comes from seq162_join. That join receives var26 and var27 and most of the
            // attribute nodes, but not var5 or var14. State 0 is set first, so a fifth call
            // returns false.
            current = MF_UT1.CreateElement(closure.var3_create_qname, new seq162_join(closure.var26_filter_elements_qname, closure.var4_create_qname, closure.var6_create_attribute_qname, closure.var27_create_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var20_create_attribute_qname, closure.var21_create_attribute_qname, closure.var22_create_attribute_qname, closure.var23_create_attribute_qname, closure.var24_create_attribute_qname, closure.var25_create_attribute_qname));
            pos++;
            return true;
          }


          }
        }
        return false;
      }
      public void Dispose() {
      }
    }
  }

  /// <summary>
  /// Yields twenty elements, all named var1_create_qname. Each pairs the shared
  /// var2_create_attribute_qname with one of var3 through var22 through its own sequence class,
  /// seq142_seq_ to seq161_seq_, in that order.
  /// </summary>
  class seq141_seq_ : System.Collections.IEnumerable {
    private Altova.Types.QName var1_create_qname;
    /// <summary>
    /// The attribute node handed to every one of the twenty child sequences as their first
    /// argument.
    /// </summary>
    private Altova.Mapforce.IMFNode var2_create_attribute_qname;
    /// <summary>
    /// The first of twenty per-element attribute nodes, var3 through var22; each one is used in
    /// exactly one step.
    /// </summary>
    private Altova.Mapforce.IMFNode var3_create_attribute_qname;
    private Altova.Mapforce.IMFNode var4_create_attribute_qname;
    private Altova.Mapforce.IMFNode var5_create_attribute_qname;
    private Altova.Mapforce.IMFNode var6_create_attribute_qname;
    private Altova.Mapforce.IMFNode var7_create_attribute_qname;
    private Altova.Mapforce.IMFNode var8_create_attribute_qname;
    private Altova.Mapforce.IMFNode var9_create_attribute_qname;
    private Altova.Mapforce.IMFNode var10_create_attribute_qname;
    private Altova.Mapforce.IMFNode var11_create_attribute_qname;
    private Altova.Mapforce.IMFNode var12_create_attribute_qname;
    private Altova.Mapforce.IMFNode var13_create_attribute_qname;
    private Altova.Mapforce.IMFNode var14_create_attribute_qname;
    private Altova.Mapforce.IMFNode var15_create_attribute_qname;
    private Altova.Mapforce.IMFNode var16_create_attribute_qname;
    private Altova.Mapforce.IMFNode var17_create_attribute_qname;
    private Altova.Mapforce.IMFNode var18_create_attribute_qname;
    private Altova.Mapforce.IMFNode var19_create_attribute_qname;
    private Altova.Mapforce.IMFNode var20_create_attribute_qname;
    private Altova.Mapforce.IMFNode var21_create_attribute_qname;
    private Altova.Mapforce.IMFNode var22_create_attribute_qname;
    /// <summary>
    /// Stores twenty-two inputs. In seq140_seq_, var1 here receives that class's var4_create_qname
    /// and var2 to var22 receive its var5 to var25.
    /// </summary>
    public seq141_seq_ (Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var12_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var14_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname, Altova.Mapforce.IMFNode var16_create_attribute_qname, Altova.Mapforce.IMFNode var17_create_attribute_qname, Altova.Mapforce.IMFNode var18_create_attribute_qname, Altova.Mapforce.IMFNode var19_create_attribute_qname, Altova.Mapforce.IMFNode var20_create_attribute_qname, Altova.Mapforce.IMFNode var21_create_attribute_qname, Altova.Mapforce.IMFNode var22_create_attribute_qname)      {
      this.var1_create_qname = var1_create_qname;
      this.var2_create_attribute_qname = var2_create_attribute_qname;
      this.var3_create_attribute_qname = var3_create_attribute_qname;
      this.var4_create_attribute_qname = var4_create_attribute_qname;
      this.var5_create_attribute_qname = var5_create_attribute_qname;
      this.var6_create_attribute_qname = var6_create_attribute_qname;
      this.var7_create_attribute_qname = var7_create_attribute_qname;
      this.var8_create_attribute_qname = var8_create_attribute_qname;
      this.var9_create_attribute_qname = var9_create_attribute_qname;
      this.var10_create_attribute_qname = var10_create_attribute_qname;
      this.var11_create_attribute_qname = var11_create_attribute_qname;
      this.var12_create_attribute_qname = var12_create_attribute_qname;
      this.var13_create_attribute_qname = var13_create_attribute_qname;
      this.var14_create_attribute_qname = var14_create_attribute_qname;
      this.var15_create_attribute_qname = var15_create_attribute_qname;
      this.var16_create_attribute_qname = var16_create_attribute_qname;
      this.var17_create_attribute_qname = var17_create_attribute_qname;
      this.var18_create_attribute_qname = var18_create_attribute_qname;
      this.var19_create_attribute_qname = var19_create_attribute_qname;
      this.var20_create_attribute_qname = var20_create_attribute_qname;
      this.var21_create_attribute_qname = var21_create_attribute_qname;
      this.var22_create_attribute_qname = var22_create_attribute_qname;
    }

    public System.Collections.IEnumerator GetEnumerator() {
      return new Enumerator(this);
    }

    class Enumerator : Altova.Mapforce.IMFEnumerator,System.Collections.IEnumerator, System.IDisposable
    {
      object current = default(object);
      /// <summary>
      /// Starts at 1 and counts up to 20. The last case sets it to 0 instead of 21, which ends the
      /// sequence.
      /// </summary>
      int state = 1;
      int pos;
      seq141_seq_ closure;

      public Enumerator(seq141_seq_ closure) {
        this.closure = closure;
      }
      public void Reset() {
        this.state = 0;
        this.pos = 0;
      }
      public int Position
      {
        get {
          return this.pos;
        }
      }
      public object Current
      {
        get {
          return this.current;
        }
      }
      /// <summary>
      /// Returns true twenty times, with pos going from 1 to 20, and false on the twenty-first
      /// call. Each true call builds exactly one element together with the child sequence object it
      /// needs.
      /// </summary>
      public bool MoveNext() {
        while(state!=0) {
          switch (state)
          {

            case 1:
          {
            this.state = 2;
            // Step 1 passes the shared attribute node and var3_create_attribute_qname to
            // seq142_seq_. Each later step moves to the next numbered field and the next sequence
            // class.
            current = MF_UT1.CreateElement(closure.var1_create_qname, new seq142_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname));
            pos++;
            return true;
          }


            case 2:
          {
            this.state = 3;
            current = MF_UT1.CreateElement(closure.var1_create_qname, new seq143_seq_(closure.var2_create_attribute_qname, closure.var4_create_attribute_qname));
            pos++;
            return true;
          }


            case 3:
          {
            this.state = 4;
            current = MF_UT1.CreateElement(closure.var1_create_qname, new seq144_seq_(closure.var2_create_attribute_qname, closure.var5_create_attribute_qname));
            pos++;
            return true;
          }


            case 4:
          {
            this.state = 5;
            // Step 4 pairs the shared node with var6_create_attribute_qname through seq145_seq_,
            // leaving pos at 4.
            current = MF_UT1.CreateElement(closure.var1_create_qname, new seq145_seq_(closure.var2_create_attribute_qname, closure.var6_create_attribute_qname));
            pos++;
            return true;
          }


            case 5:
          {
            this.state = 6;
            current = MF_UT1.CreateElement(closure.var1_create_qname, new seq146_seq_(closure.var2_create_attribute_qname, closure.var7_create_attribute_qname));
            pos++;
            return true;
          }


            case 6:
          {
            this.state = 7;
            current = MF_UT1.CreateElement(closure.var1_create_qname, new seq147_seq_(closure.var2_create_attribute_qname, closure.var8_create_attribute_qname));
            pos++;
            return true;
          }


            case 7:
          {
            this.state = 8;
            current = MF_UT1.CreateElement(closure.var1_create_qname, new seq148_seq_(closure.var2_create_attribute_qname, closure.var9_create_attribute_qname));
            pos++;
            return true;
          }


            case 8:
          {
            this.state = 9;
            // Step 8 uses var10_create_attribute_qname with seq149_seq_; the sequence class number
            // is always the field number plus 139.
            current = MF_UT1.CreateElement(closure.var1_create_qname, new seq149_seq_(closure.var2_create_attribute_qname, closure.var10_create_attribute_qname));
            pos++;
            return true;
          }


            case 9:
          {
            this.state = 10;
            current = MF_UT1.CreateElement(closure.var1_create_qname, new seq150_seq_(closure.var2_create_attribute_qname, closure.var11_create_attribute_qname));
            pos++;
            return true;
          }


            case 10:
          {
            this.state = 11;
            current = MF_UT1.CreateElement(closure.var1_create_qname, new seq151_seq_(closure.var2_create_attribute_qname, closure.var12_create_attribute_qname));
            pos++;
            return true;
          }


            case 11:
          {
            this.state = 12;
            current = MF_UT1.CreateElement(closure.var1_create_qname, new seq152_seq_(closure.var2_create_attribute_qname, closure.var13_create_attribute_qname));
            pos++;
            return true;
          }


            case 12:
          {
            this.state = 13;
            // Step 12 uses var14_create_attribute_qname. This is the field fed by seq140_seq_'s
            // var17, one of the values that seq140_seq_ passes here and to seq162_join alike.
            current = MF_UT1.CreateElement(closure.var1_create_qname, new seq153_seq_(closure.var2_create_attribute_qname, closure.var14_create_attribute_qname));
            pos++;
            return true;
          }


            case 13:
          {
            this.state = 14;
            current = MF_UT1.CreateElement(closure.var1_create_qname, new seq154_seq_(closure.var2_create_attribute_qname, closure.var15_create_attribute_qname));
            pos++;
            return true;
          }


            case 14:
          {
            this.state = 15;
            current = MF_UT1.CreateElement(closure.var1_create_qname, new seq155_seq_(closure.var2_create_attribute_qname, closure.var16_create_attribute_qname));
            pos++;
            return true;
          }


            case 15:
          {
            this.state = 16;
            current = MF_UT1.CreateElement(closure.var1_create_qname, new seq156_seq_(closure.var2_create_attribute_qname, closure.var17_create_attribute_qname));
            pos++;
            return true;
          }


            case 16:
          {
            this.state = 17;
            // Step 16 pairs the shared node with var18_create_attribute_qname through seq157_seq_.
            current = MF_UT1.CreateElement(closure.var1_create_qname, new seq157_seq_(closure.var2_create_attribute_qname, closure.var18_create_attribute_qname));
            pos++;
            return true;
          }


            case 17:
          {
            this.state = 18;
            current = MF_UT1.CreateElement(closure.var1_create_qname, new seq158_seq_(closure.var2_create_attribute_qname, closure.var19_create_attribute_qname));
            pos++;
            return true;
          }


            case 18:
          {
            this.state = 19;
            current = MF_UT1.CreateElement(closure.var1_create_qname, new seq159_seq_(closure.var2_create_attribute_qname, closure.var20_create_attribute_qname));
            pos++;
            return true;
          }


            case 19:
          {
            this.state = 20;
            current = MF_UT1.CreateElement(closure.var1_create_qname, new seq160_seq_(closure.var2_create_attribute_qname, closure.var21_create_attribute_qname));
            pos++;
            return true;
          }


            case 20:
          {
            this.state = 0;
            // The twentieth and last element, built from var22_create_attribute_qname through
            // seq161_seq_. State goes straight to 0, so pos stays at 20 and the next call returns
            // false.
            current = MF_UT1.CreateElement(closure.var1_create_qname, new seq161_seq_(closure.var2_create_attribute_qname, closure.var22_create_attribute_qname));
            pos++;
            return true;
          }


          }
        }
        return false;
      }
      public void Dispose() {
      }
    }
  }

  partial class seq142_seq_ : System.Collections.IEnumerable {
    /// <summary>
    /// Set from the two attribute nodes that seq141_seq_ passes in its first step: the shared node
    /// and var3_create_attribute_qname of that class.
    /// </summary>
    private Altova.Mapforce.IMFNode var1_create_attribute_qname;
    private Altova.Mapforce.IMFNode var2_create_attribute_qname;
  }
}
}
