/*
 * Builds small lazy sequences, each yielding three items for one XML node: two attribute nodes and
 * then one text value read from beneath that node. Each seqNNN_seq_ class stores its constructor
 * arguments, and GetEnumerator hands the instance as closure to a new Enumerator. That
 * Enumerator's MoveNext steps through a three-state machine using the fields state, current and
 * pos. Sequences 587 to 595 read a named child of the first Rentdetails element under var3_current
 * and send its text through a numeric conversion chain back to a string. Sequences 596 to 598
 * return a named child's text unchanged, and seq599_join holds the names, nodes and element
 * sequence that its own Enumerator works from.
 */
using System.Collections;
using System.Collections.Generic;

namespace XmlToDataSet
{
 public partial class MappingMapToExcel_file_3 : Altova.TraceProvider {

  private partial class seq587_seq_ : IEnumerable {

   private partial class Enumerator : Altova.Mapforce.IMFEnumerator
   {
    /// <summary>
    /// Yields exactly three items, one per call: the stored attribute node, then a newly created
    /// attribute, then the converted AnnualLetableValue text. The next state is written before
    /// current, so state always names the step the following call will run. After the third item
    /// state is 0, and every later call returns false without evaluating anything.
    /// </summary>
    public bool MoveNext()
    {
     // Each case returns, so the body runs at most once per call; state only takes the values 0 to
     // 3 here, and 0 skips the loop entirely.
     while (this.state != 0)
     {
      switch (this.state)
      {
       case 1:
        this.state = 2;
        // The node passed to the constructor is yielded as it is, so every enumeration of the same
        // sequence object yields that same reference first.
        this.current = closure.var1_create_attribute_qname;
        this.pos++;
        return true;
       case 2:
        this.state = 3;
        // Unlike the first item, this attribute is created anew on each pass, from the stored
        // QName and a boxed literal string value.
        this.current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
        this.pos++;
        return true;
       case 3:
        // State is cleared before the lookup runs, so if the lookup or a conversion throws, the
        // enumerator is already finished and a retry of MoveNext returns false.
        this.state = 0;
        // The lookup is lazy and runs only when the third item is requested. For element text
        // 1250, ParseDecimal gives decimal 1250 and DecimalToInteger gives integer 1250.
        // DecimalToULong and ULongToDecimal then pass it through an unsigned 64-bit value,
        // DecimalToDouble gives 1250.0, and DoubleToString turns it back into text.
        this.current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AnnualLetableValue", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rentdetails", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))));
        this.pos++;
        return true;
      }
     }
     // Reached only when state is 0, either after the third item or after Reset.
     return false;
    }

    /// <summary>
    /// The enumerator holds only references to closure data and no handles, so there is nothing to
    /// release.
    /// </summary>
    public void Dispose()
    {
    }
   }
  }

  /// <summary>
  /// Three-item sequence whose last item is the text of RentNotRealized under the first Rentdetails
  /// child of the current node.
  /// </summary>
  private class seq588_seq_ : IEnumerable {
   private Altova.Mapforce.IMFNode var1_create_attribute_qname;
   private Altova.Types.QName var2_create_qname;
   private Altova.Mapforce.IMFNode var3_current;

   /// <summary>
   /// The three arguments are stored as references with no checks. The enumerators read them at
   /// each MoveNext call, not when the enumerator is created.
   /// </summary>
   public seq588_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
   {
    this.var1_create_attribute_qname = var1_create_attribute_qname;
    this.var2_create_qname = var2_create_qname;
    this.var3_current = var3_current;
   }

   /// <summary>
   /// Each call returns a new enumerator starting at state 1, so two enumerations are independent
   /// and each one repeats the XML lookup.
   /// </summary>
   public IEnumerator GetEnumerator()
   {
    return new MappingMapToExcel_file_3.seq588_seq_.Enumerator(this);
   }

   private class Enumerator : Altova.Mapforce.IMFEnumerator
   {
    /// <summary>
    /// Holds the item from the most recent successful MoveNext; it stays null until the first call.
    /// </summary>
    private object current;
    /// <summary>
    /// Counts the items yielded so far: 1 after the first MoveNext and 3 after the last.
    /// </summary>
    private int pos;

    /// <summary>
    /// Shared with every enumerator made from the same sequence object; only read, never written,
    /// here.
    /// </summary>
    private MappingMapToExcel_file_3.seq588_seq_ closure;

    /// <summary>
    /// Starts at 1, the first step; 2 and 3 are the later steps and 0 means finished.
    /// </summary>
    private int state = 1;

    public Enumerator(MappingMapToExcel_file_3.seq588_seq_ closure)
    {
     this.closure = closure;
    }

    /// <summary>
    /// Setting state to 0 puts the enumerator in its finished state, so MoveNext after Reset
    /// returns false instead of replaying the three items. A new enumerator from GetEnumerator is
    /// needed to start again.
    /// </summary>
    public void Reset()
    {
     this.state = 0;
     this.pos = 0;
    }

    /// <summary>
    /// Reports pos, the number of items handed out, so it reads 0 before the first MoveNext and
    /// after Reset.
    /// </summary>
    public int Position
    {
     get {
      return pos;
     }
    }

    /// <summary>
    /// Returns whatever current holds. After the sequence ends it still returns the third item,
    /// because reaching the end does not clear current.
    /// </summary>
    public object Current
    {
     get {
      return this.current;
     }
    }

    public bool MoveNext()
    {
     while (this.state != 0)
     {
      switch (this.state)
      {
       case 1:
        this.state = 2;
        // First of the three items: the caller-supplied attribute node.
        this.current = closure.var1_create_attribute_qname;
        this.pos++;
        return true;
       case 2:
        this.state = 3;
        // Second item, built from the stored QName on every pass.
        this.current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
        this.pos++;
        return true;
       case 3:
        this.state = 0;
        // Reads RentNotRealized through the same first-Rentdetails path and the same parse,
        // integer and unsigned 64-bit conversion chain as the AnnualLetableValue sequence.
        this.current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("RentNotRealized", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rentdetails", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))));
        this.pos++;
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
  /// Same three-item shape; the third item comes from the LocalTaxes element.
  /// </summary>
  private class seq589_seq_ : IEnumerable {
   private Altova.Mapforce.IMFNode var1_create_attribute_qname;
   private Altova.Types.QName var2_create_qname;
   private Altova.Mapforce.IMFNode var3_current;

   public seq589_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
   {
    this.var1_create_attribute_qname = var1_create_attribute_qname;
    this.var2_create_qname = var2_create_qname;
    this.var3_current = var3_current;
   }

   public IEnumerator GetEnumerator()
   {
    // A new enumerator each call, so state and pos are never shared between enumerations.
    return new MappingMapToExcel_file_3.seq589_seq_.Enumerator(this);
   }

   private class Enumerator : Altova.Mapforce.IMFEnumerator
   {
    private object current;
    private int pos;

    private MappingMapToExcel_file_3.seq589_seq_ closure;

    /// <summary>
    /// Initial step 1; after three successful MoveNext calls it is 0 for good unless a new
    /// enumerator is made.
    /// </summary>
    private int state = 1;

    public Enumerator(MappingMapToExcel_file_3.seq589_seq_ closure)
    {
     this.closure = closure;
    }

    /// <summary>
    /// Like the other Reset methods here, this leaves the enumerator finished rather than at its
    /// first item.
    /// </summary>
    public void Reset()
    {
     this.state = 0;
     this.pos = 0;
    }

    public int Position
    {
     get {
      return pos;
     }
    }

    public object Current
    {
     get {
      return this.current;
     }
    }

    public bool MoveNext()
    {
     while (this.state != 0)
     {
      switch (this.state)
      {
       case 1:
        this.state = 2;
        this.current = closure.var1_create_attribute_qname;
        this.pos++;
        return true;
       case 2:
        this.state = 3;
        this.current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
        this.pos++;
        return true;
       case 3:
        this.state = 0;
        // Parses LocalTaxes text as decimal before the integer conversion, so its text has to be
        // in a form ParseDecimal accepts.
        this.current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LocalTaxes", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rentdetails", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))));
        this.pos++;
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
  /// Three-item sequence ending with the TotalUnrealizedAndTax value under the first Rentdetails
  /// child.
  /// </summary>
  private class seq590_seq_ : IEnumerable {
   private Altova.Mapforce.IMFNode var1_create_attribute_qname;
   private Altova.Types.QName var2_create_qname;
   private Altova.Mapforce.IMFNode var3_current;

   public seq590_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
   {
    this.var1_create_attribute_qname = var1_create_attribute_qname;
    this.var2_create_qname = var2_create_qname;
    this.var3_current = var3_current;
   }

   public IEnumerator GetEnumerator()
   {
    return new MappingMapToExcel_file_3.seq590_seq_.Enumerator(this);
   }

   private class Enumerator : Altova.Mapforce.IMFEnumerator
   {
    private object current;
    private int pos;

    /// <summary>
    /// Reference back to the sequence instance whose fields supply both attribute inputs and the
    /// context node.
    /// </summary>
    private MappingMapToExcel_file_3.seq590_seq_ closure;

    private int state = 1;

    public Enumerator(MappingMapToExcel_file_3.seq590_seq_ closure)
    {
     this.closure = closure;
    }

    public void Reset()
    {
     this.state = 0;
     this.pos = 0;
    }

    public int Position
    {
     get {
      return pos;
     }
    }

    public object Current
    {
     get {
      return this.current;
     }
    }

    public bool MoveNext()
    {
     while (this.state != 0)
     {
      switch (this.state)
      {
       case 1:
        this.state = 2;
        this.current = closure.var1_create_attribute_qname;
        this.pos++;
        return true;
       case 2:
        this.state = 3;
        this.current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
        this.pos++;
        return true;
       case 3:
        this.state = 0;
        // Only the first Rentdetails child of var3_current is searched, and within it only the
        // first TotalUnrealizedAndTax child is used; later duplicates are ignored.
        this.current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotalUnrealizedAndTax", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rentdetails", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))));
        this.pos++;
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
  /// Three-item sequence for BalanceALV. Its conversion differs from its neighbours in passing
  /// through signed long rather than unsigned long.
  /// </summary>
  private class seq591_seq_ : IEnumerable {
   private Altova.Mapforce.IMFNode var1_create_attribute_qname;
   private Altova.Types.QName var2_create_qname;
   private Altova.Mapforce.IMFNode var3_current;

   public seq591_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
   {
    this.var1_create_attribute_qname = var1_create_attribute_qname;
    this.var2_create_qname = var2_create_qname;
    this.var3_current = var3_current;
   }

   public IEnumerator GetEnumerator()
   {
    return new MappingMapToExcel_file_3.seq591_seq_.Enumerator(this);
   }

   private class Enumerator : Altova.Mapforce.IMFEnumerator
   {
    private object current;
    private int pos;

    /// <summary>
    /// Each enumerator keeps its own closure reference; the three stored values come from the
    /// seq591_seq_ constructor.
    /// </summary>
    private MappingMapToExcel_file_3.seq591_seq_ closure;

    private int state = 1;

    public Enumerator(MappingMapToExcel_file_3.seq591_seq_ closure)
    {
     this.closure = closure;
    }

    public void Reset()
    {
     this.state = 0;
     this.pos = 0;
    }

    public int Position
    {
     get {
      return pos;
     }
    }

    public object Current
    {
     get {
      return this.current;
     }
    }

    public bool MoveNext()
    {
     while (this.state != 0)
     {
      switch (this.state)
      {
       case 1:
        this.state = 2;
        this.current = closure.var1_create_attribute_qname;
        this.pos++;
        return true;
       case 2:
        this.state = 3;
        this.current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
        this.pos++;
        return true;
       case 3:
        this.state = 0;
        // Goes through DecimalToLong and LongToDecimal, a signed 64-bit type. Text such as -300
        // can therefore keep its sign through this step and reach DoubleToString as -300.0.
        this.current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.LongToDecimal(Altova.CoreTypes.DecimalToLong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BalanceALV", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rentdetails", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))));
        this.pos++;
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
  /// Three-item sequence ending with the ThirtyPercentOfBalance value.
  /// </summary>
  private class seq592_seq_ : IEnumerable {
   private Altova.Mapforce.IMFNode var1_create_attribute_qname;
   private Altova.Types.QName var2_create_qname;
   private Altova.Mapforce.IMFNode var3_current;

   public seq592_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
   {
    this.var1_create_attribute_qname = var1_create_attribute_qname;
    this.var2_create_qname = var2_create_qname;
    this.var3_current = var3_current;
   }

   public IEnumerator GetEnumerator()
   {
    return new MappingMapToExcel_file_3.seq592_seq_.Enumerator(this);
   }

   private class Enumerator : Altova.Mapforce.IMFEnumerator
   {
    private object current;
    private int pos;

    private MappingMapToExcel_file_3.seq592_seq_ closure;

    private int state = 1;

    public Enumerator(MappingMapToExcel_file_3.seq592_seq_ closure)
    {
     this.closure = closure;
    }

    public void Reset()
    {
     // Clears both counters together, so Position reads 0 and MoveNext reports the end.
     this.state = 0;
     this.pos = 0;
    }

    public int Position
    {
     get {
      return pos;
     }
    }

    public object Current
    {
     get {
      return this.current;
     }
    }

    public bool MoveNext()
    {
     while (this.state != 0)
     {
      switch (this.state)
      {
       case 1:
        this.state = 2;
        this.current = closure.var1_create_attribute_qname;
        this.pos++;
        return true;
       case 2:
        this.state = 3;
        this.current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
        this.pos++;
        return true;
       case 3:
        this.state = 0;
        // The unsigned 64-bit step has no negative range, unlike the signed step used for
        // BalanceALV and IncomeOfHP.
        this.current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ThirtyPercentOfBalance", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rentdetails", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))));
        this.pos++;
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
  /// Three-item sequence whose last item is the IntOnBorwCap value under Rentdetails.
  /// </summary>
  private class seq593_seq_ : IEnumerable {
   private Altova.Mapforce.IMFNode var1_create_attribute_qname;
   private Altova.Types.QName var2_create_qname;
   private Altova.Mapforce.IMFNode var3_current;

   public seq593_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
   {
    this.var1_create_attribute_qname = var1_create_attribute_qname;
    this.var2_create_qname = var2_create_qname;
    this.var3_current = var3_current;
   }

   public IEnumerator GetEnumerator()
   {
    return new MappingMapToExcel_file_3.seq593_seq_.Enumerator(this);
   }

   private class Enumerator : Altova.Mapforce.IMFEnumerator
   {
    private object current;
    private int pos;

    private MappingMapToExcel_file_3.seq593_seq_ closure;

    /// <summary>
    /// 1 means nothing has been yielded yet.
    /// </summary>
    private int state = 1;

    public Enumerator(MappingMapToExcel_file_3.seq593_seq_ closure)
    {
     this.closure = closure;
    }

    public void Reset()
    {
     this.state = 0;
     this.pos = 0;
    }

    public int Position
    {
     get {
      return pos;
     }
    }

    public object Current
    {
     get {
      return this.current;
     }
    }

    public bool MoveNext()
    {
     while (this.state != 0)
     {
      switch (this.state)
      {
       case 1:
        this.state = 2;
        this.current = closure.var1_create_attribute_qname;
        this.pos++;
        return true;
       case 2:
        this.state = 3;
        this.current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
        this.pos++;
        return true;
       case 3:
        this.state = 0;
        // Two FilterElements and First pairs pick the first Rentdetails child and then its first
        // IntOnBorwCap child. NodeToString takes that element's text before parsing.
        this.current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IntOnBorwCap", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rentdetails", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))));
        this.pos++;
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
  /// Three-item sequence ending with the TotalDeduct value.
  /// </summary>
  private class seq594_seq_ : IEnumerable {
   private Altova.Mapforce.IMFNode var1_create_attribute_qname;
   private Altova.Types.QName var2_create_qname;
   private Altova.Mapforce.IMFNode var3_current;

   public seq594_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
   {
    this.var1_create_attribute_qname = var1_create_attribute_qname;
    this.var2_create_qname = var2_create_qname;
    this.var3_current = var3_current;
   }

   public IEnumerator GetEnumerator()
   {
    return new MappingMapToExcel_file_3.seq594_seq_.Enumerator(this);
   }

   private class Enumerator : Altova.Mapforce.IMFEnumerator
   {
    private object current;
    private int pos;

    private MappingMapToExcel_file_3.seq594_seq_ closure;

    private int state = 1;

    public Enumerator(MappingMapToExcel_file_3.seq594_seq_ closure)
    {
     this.closure = closure;
    }

    /// <summary>
    /// Reset here also jumps to the finished state; pos restarts at 0 even though no item can
    /// follow.
    /// </summary>
    public void Reset()
    {
     this.state = 0;
     this.pos = 0;
    }

    public int Position
    {
     get {
      return pos;
     }
    }

    public object Current
    {
     get {
      return this.current;
     }
    }

    public bool MoveNext()
    {
     while (this.state != 0)
     {
      switch (this.state)
      {
       case 1:
        this.state = 2;
        this.current = closure.var1_create_attribute_qname;
        this.pos++;
        return true;
       case 2:
        this.state = 3;
        this.current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
        this.pos++;
        return true;
       case 3:
        this.state = 0;
        // For text 4500, the chain yields decimal 4500, integer 4500 and unsigned long 4500, then
        // double 4500.0, which DoubleToString formats as the result string.
        this.current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotalDeduct", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rentdetails", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))));
        this.pos++;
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
  /// Three-item sequence for IncomeOfHP; like BalanceALV it converts through signed long.
  /// </summary>
  private class seq595_seq_ : IEnumerable {
   private Altova.Mapforce.IMFNode var1_create_attribute_qname;
   private Altova.Types.QName var2_create_qname;
   private Altova.Mapforce.IMFNode var3_current;

   public seq595_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
   {
    this.var1_create_attribute_qname = var1_create_attribute_qname;
    this.var2_create_qname = var2_create_qname;
    this.var3_current = var3_current;
   }

   public IEnumerator GetEnumerator()
   {
    return new MappingMapToExcel_file_3.seq595_seq_.Enumerator(this);
   }

   private class Enumerator : Altova.Mapforce.IMFEnumerator
   {
    private object current;
    private int pos;

    private MappingMapToExcel_file_3.seq595_seq_ closure;

    private int state = 1;

    public Enumerator(MappingMapToExcel_file_3.seq595_seq_ closure)
    {
     this.closure = closure;
    }

    public void Reset()
    {
     this.state = 0;
     this.pos = 0;
    }

    public int Position
    {
     get {
      return pos;
     }
    }

    public object Current
    {
     get {
      return this.current;
     }
    }

    public bool MoveNext()
    {
     while (this.state != 0)
     {
      switch (this.state)
      {
       case 1:
        this.state = 2;
        this.current = closure.var1_create_attribute_qname;
        this.pos++;
        return true;
       case 2:
        this.state = 3;
        this.current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
        this.pos++;
        return true;
       case 3:
        this.state = 0;
        // Uses the signed DecimalToLong and LongToDecimal pair, so a negative whole amount such as
        // -12000 can pass the 64-bit step with its sign.
        this.current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.LongToDecimal(Altova.CoreTypes.DecimalToLong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncomeOfHP", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rentdetails", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))));
        this.pos++;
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
  /// Differs from sequences 587 to 595: both attribute items are supplied ready-made, and the text
  /// is read directly under var3_current without going through Rentdetails.
  /// </summary>
  private class seq596_seq_ : IEnumerable {
   private Altova.Mapforce.IMFNode var1_create_attribute_qname;
   /// <summary>
   /// Second attribute node, yielded as the second item instead of one built from a QName.
   /// </summary>
   private Altova.Mapforce.IMFNode var2_create_attribute_qname;
   private Altova.Mapforce.IMFNode var3_current;

   public seq596_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
   {
    this.var1_create_attribute_qname = var1_create_attribute_qname;
    this.var2_create_attribute_qname = var2_create_attribute_qname;
    this.var3_current = var3_current;
   }

   public IEnumerator GetEnumerator()
   {
    return new MappingMapToExcel_file_3.seq596_seq_.Enumerator(this);
   }

   private class Enumerator : Altova.Mapforce.IMFEnumerator
   {
    private object current;
    private int pos;

    private MappingMapToExcel_file_3.seq596_seq_ closure;

    private int state = 1;

    public Enumerator(MappingMapToExcel_file_3.seq596_seq_ closure)
    {
     this.closure = closure;
    }

    public void Reset()
    {
     this.state = 0;
     this.pos = 0;
    }

    public int Position
    {
     get {
      return pos;
     }
    }

    public object Current
    {
     get {
      return this.current;
     }
    }

    public bool MoveNext()
    {
     while (this.state != 0)
     {
      switch (this.state)
      {
       case 1:
        this.state = 2;
        this.current = closure.var1_create_attribute_qname;
        this.pos++;
        return true;
       case 2:
        this.state = 3;
        // The second item is also a stored node, so none of the three steps creates an attribute.
        this.current = closure.var2_create_attribute_qname;
        this.pos++;
        return true;
       case 3:
        this.state = 0;
        // Returns the ifLetOut text as a string with no numeric parsing, so non-numeric text
        // passes through as it is.
        this.current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ifLetOut", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)));
        this.pos++;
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
  /// Same shape as seq596_seq_; the third item is the NameofTenant text of the current node.
  /// </summary>
  private class seq597_seq_ : IEnumerable {
   private Altova.Mapforce.IMFNode var1_create_attribute_qname;
   private Altova.Mapforce.IMFNode var2_create_attribute_qname;
   private Altova.Mapforce.IMFNode var3_current;

   public seq597_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
   {
    this.var1_create_attribute_qname = var1_create_attribute_qname;
    this.var2_create_attribute_qname = var2_create_attribute_qname;
    this.var3_current = var3_current;
   }

   public IEnumerator GetEnumerator()
   {
    return new MappingMapToExcel_file_3.seq597_seq_.Enumerator(this);
   }

   private class Enumerator : Altova.Mapforce.IMFEnumerator
   {
    private object current;
    private int pos;

    private MappingMapToExcel_file_3.seq597_seq_ closure;

    private int state = 1;

    public Enumerator(MappingMapToExcel_file_3.seq597_seq_ closure)
    {
     // Keeps the owning sequence so the two stored attribute nodes and the context node stay
     // reachable from MoveNext.
     this.closure = closure;
    }

    public void Reset()
    {
     this.state = 0;
     this.pos = 0;
    }

    public int Position
    {
     get {
      return pos;
     }
    }

    public object Current
    {
     get {
      return this.current;
     }
    }

    public bool MoveNext()
    {
     while (this.state != 0)
     {
      switch (this.state)
      {
       case 1:
        this.state = 2;
        this.current = closure.var1_create_attribute_qname;
        this.pos++;
        return true;
       case 2:
        this.state = 3;
        this.current = closure.var2_create_attribute_qname;
        this.pos++;
        return true;
       case 3:
        this.state = 0;
        // NameofTenant is looked up as a direct child of var3_current; only the first match's text
        // is yielded.
        this.current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("NameofTenant", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)));
        this.pos++;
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
  /// Same shape again; the third item is the PANofTenant text.
  /// </summary>
  private class seq598_seq_ : IEnumerable {
   private Altova.Mapforce.IMFNode var1_create_attribute_qname;
   private Altova.Mapforce.IMFNode var2_create_attribute_qname;
   private Altova.Mapforce.IMFNode var3_current;

   public seq598_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
   {
    this.var1_create_attribute_qname = var1_create_attribute_qname;
    this.var2_create_attribute_qname = var2_create_attribute_qname;
    this.var3_current = var3_current;
   }

   public IEnumerator GetEnumerator()
   {
    return new MappingMapToExcel_file_3.seq598_seq_.Enumerator(this);
   }

   private class Enumerator : Altova.Mapforce.IMFEnumerator
   {
    private object current;
    private int pos;

    private MappingMapToExcel_file_3.seq598_seq_ closure;

    private int state = 1;

    public Enumerator(MappingMapToExcel_file_3.seq598_seq_ closure)
    {
     this.closure = closure;
    }

    public void Reset()
    {
     // State 0 ends the sequence, so enumeration restarts only through a new enumerator.
     this.state = 0;
     this.pos = 0;
    }

    public int Position
    {
     get {
      return pos;
     }
    }

    public object Current
    {
     get {
      return this.current;
     }
    }

    public bool MoveNext()
    {
     while (this.state != 0)
     {
      switch (this.state)
      {
       case 1:
        this.state = 2;
        this.current = closure.var1_create_attribute_qname;
        this.pos++;
        return true;
       case 2:
        this.state = 3;
        this.current = closure.var2_create_attribute_qname;
        this.pos++;
        return true;
       case 3:
        this.state = 0;
        // Yields the first PANofTenant child's text unchanged; no conversion is applied to it.
        this.current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PANofTenant", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)));
        this.pos++;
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

  private partial class seq599_join : IEnumerable {
   /// <summary>
   /// The join keeps three QNames, two element nodes, five attribute nodes, an element sequence and
   /// one more QName, all supplied once through the constructor.
   /// </summary>
   private Altova.Types.QName var1_create_qname;
   private Altova.Mapforce.IMFNode var2_create_element_qname;
   private Altova.Types.QName var3_create_qname;
   private Altova.Mapforce.IMFNode var4_create_element_qname;
   private Altova.Types.QName var5_create_qname;
   private Altova.Mapforce.IMFNode var6_create_attribute_qname;
   private Altova.Mapforce.IMFNode var7_create_attribute_qname;
   private Altova.Mapforce.IMFNode var8_create_attribute_qname;
   private Altova.Mapforce.IMFNode var9_create_attribute_qname;
   private Altova.Mapforce.IMFNode var10_create_attribute_qname;
   /// <summary>
   /// Held as an IEnumerable rather than a single node, so each enumerator can obtain its own pass
   /// over it.
   /// </summary>
   private System.Collections.IEnumerable var11_filter_elements_qname;
   private Altova.Types.QName var15_create_qname;

   /// <summary>
   /// Assigns all twelve arguments to the matching fields with no checks; the order of parameters
   /// must match the order of fields exactly.
   /// </summary>
   public seq599_join(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_element_qname, Altova.Types.QName var3_create_qname, Altova.Mapforce.IMFNode var4_create_element_qname, Altova.Types.QName var5_create_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, System.Collections.IEnumerable var11_filter_elements_qname, Altova.Types.QName var15_create_qname)
   {
    this.var1_create_qname = var1_create_qname;
    this.var2_create_element_qname = var2_create_element_qname;
    this.var3_create_qname = var3_create_qname;
    this.var4_create_element_qname = var4_create_element_qname;
    this.var5_create_qname = var5_create_qname;
    this.var6_create_attribute_qname = var6_create_attribute_qname;
    this.var7_create_attribute_qname = var7_create_attribute_qname;
    this.var8_create_attribute_qname = var8_create_attribute_qname;
    this.var9_create_attribute_qname = var9_create_attribute_qname;
    this.var10_create_attribute_qname = var10_create_attribute_qname;
    this.var11_filter_elements_qname = var11_filter_elements_qname;
    this.var15_create_qname = var15_create_qname;
   }

   public IEnumerator GetEnumerator()
   {
    // Gives each caller a fresh enumerator over the same stored inputs.
    return new MappingMapToExcel_file_3.seq599_join.Enumerator(this);
   }

   private partial class Enumerator : Altova.Mapforce.IMFEnumerator
   {
    private object current;
    private int pos;

    private MappingMapToExcel_file_3.seq599_join closure;
    /// <summary>
    /// These three enumerator fields belong to each Enumerator, not to the join, so separate
    /// enumerations keep separate positions.
    /// </summary>
    private System.Collections.IEnumerator var12_filter;
    private System.Collections.IEnumerator var13_filter_elements_qname;
    private System.Collections.IEnumerator var14_filter_elements_qname;

    /// <summary>
    /// Starts at step 1, with 0 again standing for the finished state.
    /// </summary>
    private int state = 1;

    public Enumerator(MappingMapToExcel_file_3.seq599_join closure)
    {
     this.closure = closure;
    }

    /// <summary>
    /// Sets state and pos to 0 but leaves the three enumerator fields as they are.
    /// </summary>
    public void Reset()
    {
     this.state = 0;
     this.pos = 0;
    }

   } // end Enumerator
  } // end class

 } // end class
} // end namespace XmlToDataSet
