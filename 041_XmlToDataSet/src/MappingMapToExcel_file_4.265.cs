/*
 * Nested enumerable types that lazily read depreciation data under an ITR4 element's
 * ScheduleDOA/Building/Rate5 path and select ITR4 elements that have that path. Each seq..._seq_
 * type captures two attribute nodes and a context node. Its enumerator yields those two nodes,
 * then one value read under ScheduleDOA/Building/Rate5/DepreciationDetail and passed through a
 * chain of numeric conversions back to text. The filter types form chains in which each one wraps
 * the next: seq3031 wraps seq3032, which wraps seq3033; seq3035, seq3036 and seq3037 work the same
 * way; seq3039 wraps seq3040, which wraps seq3041. seq3033 and seq3037 start from the ITR4
 * children of the first input item and keep those with a ScheduleDOA child, and the outer stages
 * add a Building test and then a Rate5 test. Every enumerator is a state machine driven by its
 * integer state field, and nothing is read until MoveNext is called.
 */
using System;
using System.Collections;
using System.Linq;
using System.Xml.Schema;
using System.Xml.XPath;
using Altova;
using Altova.Mapforce;

using FunctionsCore = Altova.Functions.Core;

namespace XmlToDataSet
{
 public partial class MappingMapToExcel_file_4 : TraceProvider
 {

  /// <summary>
  /// Three-item sequence: the two attribute nodes given to the constructor, then the
  /// RealizationTotalPeriod value found under the context node. GetEnumerator creates a new
  /// Enumerator on each call, so the sequence can be walked more than once, and each walk computes
  /// the third value again.
  /// </summary>
  private class seq3030_seq_ : System.Collections.IEnumerable
  {

   /// <summary>
   /// Yielded as is by the enumerator's state 1, before anything is read from the context node.
   /// </summary>
   private Altova.Mapforce.IMFNode var1_create_attribute_qname;
   private Altova.Mapforce.IMFNode var2_create_attribute_qname;
   /// <summary>
   /// Node where the ScheduleDOA path of state 3 starts; it is only read when the third item is
   /// requested.
   /// </summary>
   private Altova.Mapforce.IMFNode var3_current;

   public seq3030_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
   {
    this.var1_create_attribute_qname = var1_create_attribute_qname;
    this.var2_create_attribute_qname = var2_create_attribute_qname;
    this.var3_current = var3_current;
   }

   public System.Collections.IEnumerator GetEnumerator()
   {
    return new Enumerator(this);
   }

   /// <summary>
   /// State machine over its closure: states 1, 2 and 3 each yield one item and move to the next
   /// state, and state 0 ends the sequence.
   /// </summary>
   private class Enumerator : Altova.Mapforce.IMFEnumerator
   {

    private object current;
    /// <summary>
    /// Number of items yielded so far, exposed through Position; it is 1 after the first successful
    /// MoveNext and 3 after the last one.
    /// </summary>
    private int pos;
    private seq3030_seq_ closure;

    public Enumerator(seq3030_seq_ closure)
    {
     this.closure = closure;
    }

    public void Reset()
    {
     state = 0;
     pos = 0;
    }

    #region IEnumerator Members
    public int Position { get { return pos; } }

    /// <summary>
    /// Last yielded item; it is null before the first MoveNext because the field is never
    /// initialised.
    /// </summary>
    public object Current { get { return current; } }

    #endregion

    #region IEnumerator Members
    /// <summary>
    /// Starts at 1, so the first MoveNext yields the first attribute node. After the third item it
    /// is 0, the while loop is skipped, and every further call returns false.
    /// </summary>
    int state = 1;
    public bool MoveNext()
    {
     while (state != 0)
     {
      switch (state)
      {
       case 1: state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
       case 2: state = 3; current = closure.var2_create_attribute_qname; pos++; return true;
       // Walks ScheduleDOA, Building, Rate5, DepreciationDetail and RealizationTotalPeriod from
       // the context node, taking the first match at each step. It reads that element's text and
       // converts it to decimal, integer, unsigned long, decimal and double, then back to text.
       // For example, the text 1500 stays 1500 at every step and ends as the double 1500 rendered
       // as a string. state is set to 0 before the value is built, so if a conversion throws,
       // later calls still return false.
       case 3: state = 0; current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("RealizationTotalPeriod", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate5", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Building", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))))))))))))); pos++; return true;
      }
     }
     // Reached only when state is already 0, that is, after the third item has been yielded.
     return false;
    }

    /// <summary>
    /// Nothing to release, because this enumerator holds no inner enumerator, unlike the filter
    /// enumerators.
    /// </summary>
    public void Dispose()
    {
    }
    #endregion
   }

  }

  /// <summary>
  /// Outer stage of a three-stage chain. It passes on the items from seq3032_filter whose first
  /// ScheduleDOA's first Building has a Rate5 child. The input sequence is only stored here and is
  /// handed down to seq3033_filter when enumeration starts.
  /// </summary>
  private class seq3031_filter : System.Collections.IEnumerable
  {

   /// <summary>
   /// Input sequence passed unchanged to the inner stage; seq3033_filter uses only its first item.
   /// </summary>
   private System.Collections.IEnumerable var1_filter_elements_qname;

   public seq3031_filter(System.Collections.IEnumerable var1_filter_elements_qname)
   {
    this.var1_filter_elements_qname = var1_filter_elements_qname;
   }

   public System.Collections.IEnumerator GetEnumerator()
   {
    return new Enumerator(this);
   }

   private class Enumerator : Altova.Mapforce.IMFEnumerator
   {

    private object current;
    private int pos;
    private seq3031_filter closure;
    /// <summary>
    /// Enumerator of the inner stage. It is created on the first MoveNext and disposed and cleared
    /// when it runs out or when this enumerator is disposed.
    /// </summary>
    private System.Collections.IEnumerator var2_filter;

    public Enumerator(seq3031_filter closure)
    {
     this.closure = closure;
    }

    public void Reset()
    {
     state = 0;
     pos = 0;
    }

    #region IEnumerator Members
    public int Position { get { return pos; } }

    /// <summary>
    /// After the sequence ends it still returns the last kept element, because case 3 does not
    /// clear current.
    /// </summary>
    public object Current { get { return current; } }

    #endregion

    #region IEnumerator Members
    int state = 1;
    public bool MoveNext()
    {
     while (state != 0)
     {
      switch (state)
      {
       // Builds the inner stage lazily. The break leaves the switch without returning, so the
       // while loop runs case 2 within the same call.
       case 1: state = 2; var2_filter = new seq3032_filter(closure.var1_filter_elements_qname).GetEnumerator(); break;
       case 2:
        // Pulls inner items until one passes the test. Setting state to 2 first means the next
        // MoveNext, after a yield, resumes pulling from the same inner enumerator.
        while (true)
        {
         // The test walks the path again from the ITR4 element itself: first ScheduleDOA, then
         // first Building, then it checks that at least one Rate5 exists. An ITR4 element whose
         // Building has no Rate5 gives Exists an empty sequence and is skipped.
         state = 2; if (!var2_filter.MoveNext()) { state = 3; break; } if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate5", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Building", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current))))))) { current = var2_filter.Current; pos++; return true; }
        }
        break;
       // End of input. The inner enumerator is released here and state becomes 0, so later calls
       // return false without touching it.
       case 3: state = 0; Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null; return false;
      }
     }
     return false;
    }

    /// <summary>
    /// Lets a caller that stops early release the inner chain; the field is cleared afterwards, as
    /// case 3 does.
    /// </summary>
    public void Dispose()
    {
     Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
    }
    #endregion
   }

  }

  /// <summary>
  /// Middle stage: keeps the items from seq3033_filter whose first ScheduleDOA child has at least
  /// one Building child.
  /// </summary>
  private class seq3032_filter : System.Collections.IEnumerable
  {

   private System.Collections.IEnumerable var1_filter_elements_qname;

   public seq3032_filter(System.Collections.IEnumerable var1_filter_elements_qname)
   {
    this.var1_filter_elements_qname = var1_filter_elements_qname;
   }

   public System.Collections.IEnumerator GetEnumerator()
   {
    return new Enumerator(this);
   }

   private class Enumerator : Altova.Mapforce.IMFEnumerator
   {

    private object current;
    private int pos;
    private seq3032_filter closure;
    private System.Collections.IEnumerator var2_filter;

    public Enumerator(seq3032_filter closure)
    {
     this.closure = closure;
    }

    public void Reset()
    {
     state = 0;
     pos = 0;
    }

    #region IEnumerator Members
    public int Position { get { return pos; } }

    public object Current { get { return current; } }

    #endregion

    #region IEnumerator Members
    int state = 1;
    public bool MoveNext()
    {
     while (state != 0)
     {
      switch (state)
      {
       // Same lazy start as the outer stage, here over seq3033_filter, so no input is read before
       // the first MoveNext.
       case 1: state = 2; var2_filter = new seq3033_filter(closure.var1_filter_elements_qname).GetEnumerator(); break;
       case 2:
        while (true)
        {
         // Every item arriving here already has a ScheduleDOA child, so this test only decides on
         // Building.
         state = 2; if (!var2_filter.MoveNext()) { state = 3; break; } if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Building", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current))))) { current = var2_filter.Current; pos++; return true; }
        }
        break;
       case 3: state = 0; Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null; return false;
      }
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
  /// Innermost stage. Its source is the ITR4 children, in the ITR4 namespace, of the first item of
  /// the input sequence; other children and later input items are ignored.
  /// </summary>
  private class seq3033_filter : System.Collections.IEnumerable
  {

   private System.Collections.IEnumerable var1_filter_elements_qname;

   public seq3033_filter(System.Collections.IEnumerable var1_filter_elements_qname)
   {
    this.var1_filter_elements_qname = var1_filter_elements_qname;
   }

   public System.Collections.IEnumerator GetEnumerator()
   {
    return new Enumerator(this);
   }

   private class Enumerator : Altova.Mapforce.IMFEnumerator
   {

    private object current;
    private int pos;
    private seq3033_filter closure;
    /// <summary>
    /// Enumerator over those ITR4 children, obtained from FilterElements in case 1.
    /// </summary>
    private System.Collections.IEnumerator var2_filter_elements_qname;

    public Enumerator(seq3033_filter closure)
    {
     this.closure = closure;
    }

    public void Reset()
    {
     state = 0;
     pos = 0;
    }

    #region IEnumerator Members
    public int Position { get { return pos; } }

    public object Current { get { return current; } }

    #endregion

    #region IEnumerator Members
    int state = 1;
    public bool MoveNext()
    {
     while (state != 0)
     {
      switch (state)
      {
       // Only the first input item is used, so for an input of two documents only the ITR4
       // children of the first one are searched.
       case 1: state = 2; var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator(); break;
       case 2:
        while (true)
        {
         // Keeps an ITR4 element when it has at least one ScheduleDOA child, looked up in the
         // master namespace rather than the ITR4 one.
         state = 2; if (!var2_filter_elements_qname.MoveNext()) { state = 3; break; } if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) { current = var2_filter_elements_qname.Current; pos++; return true; }
        }
        break;
       // Releases the child enumerator and ends the sequence. The yielded items are the ITR4
       // elements themselves, not their ScheduleDOA children.
       case 3: state = 0; Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null; return false;
      }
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
  /// Built like seq3030_seq_, but its third item is the FullRateDeprAmt value under the same
  /// DepreciationDetail element.
  /// </summary>
  private class seq3034_seq_ : System.Collections.IEnumerable
  {

   private Altova.Mapforce.IMFNode var1_create_attribute_qname;
   private Altova.Mapforce.IMFNode var2_create_attribute_qname;
   /// <summary>
   /// Each walk resolves the state 3 path from this node again at the time of the third MoveNext,
   /// not at construction.
   /// </summary>
   private Altova.Mapforce.IMFNode var3_current;

   public seq3034_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
   {
    this.var1_create_attribute_qname = var1_create_attribute_qname;
    this.var2_create_attribute_qname = var2_create_attribute_qname;
    this.var3_current = var3_current;
   }

   public System.Collections.IEnumerator GetEnumerator()
   {
    return new Enumerator(this);
   }

   private class Enumerator : Altova.Mapforce.IMFEnumerator
   {

    private object current;
    private int pos;
    private seq3034_seq_ closure;

    public Enumerator(seq3034_seq_ closure)
    {
     this.closure = closure;
    }

    public void Reset()
    {
     state = 0;
     pos = 0;
    }

    #region IEnumerator Members
    public int Position { get { return pos; } }

    public object Current { get { return current; } }

    #endregion

    #region IEnumerator Members
    /// <summary>
    /// Goes through states 1, 2, 3 and 0 as in seq3030_seq_; only the element read in state 3
    /// differs.
    /// </summary>
    int state = 1;
    public bool MoveNext()
    {
     while (state != 0)
     {
      switch (state)
      {
       case 1: state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
       case 2: state = 3; current = closure.var2_create_attribute_qname; pos++; return true;
       // FullRateDeprAmt text goes through the same decimal, integer, unsigned long, decimal and
       // double chain. For example, the text 250000 comes out as the double 250000 rendered as a
       // string.
       case 3: state = 0; current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("FullRateDeprAmt", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate5", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Building", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))))))))))))); pos++; return true;
      }
     }
     return false;
    }

    public void Dispose()
    {
    }
    #endregion
   }

  }

  /// <summary>
  /// Outer stage of a second chain. Its test matches seq3031_filter, but it reads through
  /// seq3036_filter and seq3037_filter, so it yields ITR4 elements that reach
  /// ScheduleDOA/Building/Rate5.
  /// </summary>
  private class seq3035_filter : System.Collections.IEnumerable
  {

   private System.Collections.IEnumerable var1_filter_elements_qname;

   public seq3035_filter(System.Collections.IEnumerable var1_filter_elements_qname)
   {
    this.var1_filter_elements_qname = var1_filter_elements_qname;
   }

   public System.Collections.IEnumerator GetEnumerator()
   {
    return new Enumerator(this);
   }

   private class Enumerator : Altova.Mapforce.IMFEnumerator
   {

    private object current;
    private int pos;
    private seq3035_filter closure;
    private System.Collections.IEnumerator var2_filter;

    public Enumerator(seq3035_filter closure)
    {
     this.closure = closure;
    }

    public void Reset()
    {
     state = 0;
     pos = 0;
    }

    #region IEnumerator Members
    public int Position { get { return pos; } }

    public object Current { get { return current; } }

    #endregion

    #region IEnumerator Members
    int state = 1;
    public bool MoveNext()
    {
     while (state != 0)
     {
      switch (state)
      {
       // Creating the inner stage here rather than in the constructor means the input is not
       // touched until the first MoveNext.
       case 1: state = 2; var2_filter = new seq3036_filter(closure.var1_filter_elements_qname).GetEnumerator(); break;
       case 2:
        while (true)
        {
         // The Rate5 test looks only at the first Building of the first ScheduleDOA. An element
         // whose Rate5 sits only under a second Building is dropped.
         state = 2; if (!var2_filter.MoveNext()) { state = 3; break; } if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate5", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Building", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current))))))) { current = var2_filter.Current; pos++; return true; }
        }
        break;
       case 3: state = 0; Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null; return false;
      }
     }
     return false;
    }

    /// <summary>
    /// Release passes down the chain, because seq3036_filter's enumerator disposes its own inner
    /// enumerator in the same way.
    /// </summary>
    public void Dispose()
    {
     Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
    }
    #endregion
   }

  }

  /// <summary>
  /// Middle stage of the second chain: keeps the seq3037_filter items whose first ScheduleDOA has a
  /// Building child.
  /// </summary>
  private class seq3036_filter : System.Collections.IEnumerable
  {

   private System.Collections.IEnumerable var1_filter_elements_qname;

   public seq3036_filter(System.Collections.IEnumerable var1_filter_elements_qname)
   {
    this.var1_filter_elements_qname = var1_filter_elements_qname;
   }

   public System.Collections.IEnumerator GetEnumerator()
   {
    return new Enumerator(this);
   }

   private class Enumerator : Altova.Mapforce.IMFEnumerator
   {

    private object current;
    private int pos;
    private seq3036_filter closure;
    private System.Collections.IEnumerator var2_filter;

    public Enumerator(seq3036_filter closure)
    {
     this.closure = closure;
    }

    public void Reset()
    {
     state = 0;
     pos = 0;
    }

    #region IEnumerator Members
    public int Position { get { return pos; } }

    public object Current { get { return current; } }

    #endregion

    #region IEnumerator Members
    int state = 1;
    public bool MoveNext()
    {
     while (state != 0)
     {
      switch (state)
      {
       case 1: state = 2; var2_filter = new seq3037_filter(closure.var1_filter_elements_qname).GetEnumerator(); break;
       case 2:
        while (true)
        {
         // Nothing is buffered, so passing items come out in the order seq3037_filter yields them,
         // one per MoveNext call.
         state = 2; if (!var2_filter.MoveNext()) { state = 3; break; } if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Building", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current))))) { current = var2_filter.Current; pos++; return true; }
        }
        break;
       case 3: state = 0; Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null; return false;
      }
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
  /// Innermost stage of the second chain, with the same ITR4 and ScheduleDOA selection as
  /// seq3033_filter.
  /// </summary>
  private class seq3037_filter : System.Collections.IEnumerable
  {

   private System.Collections.IEnumerable var1_filter_elements_qname;

   public seq3037_filter(System.Collections.IEnumerable var1_filter_elements_qname)
   {
    this.var1_filter_elements_qname = var1_filter_elements_qname;
   }

   public System.Collections.IEnumerator GetEnumerator()
   {
    return new Enumerator(this);
   }

   private class Enumerator : Altova.Mapforce.IMFEnumerator
   {

    private object current;
    private int pos;
    private seq3037_filter closure;
    private System.Collections.IEnumerator var2_filter_elements_qname;

    public Enumerator(seq3037_filter closure)
    {
     this.closure = closure;
    }

    public void Reset()
    {
     state = 0;
     pos = 0;
    }

    #region IEnumerator Members
    public int Position { get { return pos; } }

    public object Current { get { return current; } }

    #endregion

    #region IEnumerator Members
    int state = 1;
    public bool MoveNext()
    {
     while (state != 0)
     {
      switch (state)
      {
       // The ITR4 children are fetched once per enumeration, on the first MoveNext, and then
       // walked in case 2.
       case 1: state = 2; var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator(); break;
       case 2:
        while (true)
        {
         // pos counts only kept elements, so Position does not include skipped ITR4 children.
         state = 2; if (!var2_filter_elements_qname.MoveNext()) { state = 3; break; } if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) { current = var2_filter_elements_qname.Current; pos++; return true; }
        }
        break;
       case 3: state = 0; Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null; return false;
      }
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
  /// Third three-item sequence of this kind; its last item is AdditionsLessThan180Days from the
  /// same DepreciationDetail element.
  /// </summary>
  private class seq3038_seq_ : System.Collections.IEnumerable
  {

   private Altova.Mapforce.IMFNode var1_create_attribute_qname;
   private Altova.Mapforce.IMFNode var2_create_attribute_qname;
   private Altova.Mapforce.IMFNode var3_current;

   public seq3038_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
   {
    this.var1_create_attribute_qname = var1_create_attribute_qname;
    this.var2_create_attribute_qname = var2_create_attribute_qname;
    this.var3_current = var3_current;
   }

   public System.Collections.IEnumerator GetEnumerator()
   {
    return new Enumerator(this);
   }

   private class Enumerator : Altova.Mapforce.IMFEnumerator
   {

    private object current;
    private int pos;
    private seq3038_seq_ closure;

    public Enumerator(seq3038_seq_ closure)
    {
     this.closure = closure;
    }

    public void Reset()
    {
     state = 0;
     pos = 0;
    }

    #region IEnumerator Members
    public int Position { get { return pos; } }

    public object Current { get { return current; } }

    #endregion

    #region IEnumerator Members
    int state = 1;
    public bool MoveNext()
    {
     while (state != 0)
     {
      switch (state)
      {
       case 1: state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
       case 2: state = 3; current = closure.var2_create_attribute_qname; pos++; return true;
       // Each step of the path uses only the first matching element, so a second
       // DepreciationDetail under Rate5 is never read. The text then takes the same conversion
       // chain as the other sequences; for example, 40000 ends as the double 40000 rendered as a
       // string.
       case 3: state = 0; current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AdditionsLessThan180Days", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate5", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Building", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))))))))))))); pos++; return true;
      }
     }
     return false;
    }

    public void Dispose()
    {
    }
    #endregion
   }

  }

  /// <summary>
  /// Outer stage of the third chain, over seq3040_filter, with the same Rate5 test as
  /// seq3031_filter and seq3035_filter.
  /// </summary>
  private class seq3039_filter : System.Collections.IEnumerable
  {

   private System.Collections.IEnumerable var1_filter_elements_qname;

   public seq3039_filter(System.Collections.IEnumerable var1_filter_elements_qname)
   {
    this.var1_filter_elements_qname = var1_filter_elements_qname;
   }

   public System.Collections.IEnumerator GetEnumerator()
   {
    return new Enumerator(this);
   }

   private class Enumerator : Altova.Mapforce.IMFEnumerator
   {

    private object current;
    private int pos;
    private seq3039_filter closure;
    private System.Collections.IEnumerator var2_filter;

    public Enumerator(seq3039_filter closure)
    {
     this.closure = closure;
    }

    public void Reset()
    {
     state = 0;
     pos = 0;
    }

    #region IEnumerator Members
    public int Position { get { return pos; } }

    public object Current { get { return current; } }

    #endregion

    #region IEnumerator Members
    int state = 1;
    public bool MoveNext()
    {
     while (state != 0)
     {
      switch (state)
      {
       // The inner chain is built on the first call and kept in var2_filter until case 3 or
       // Dispose releases it.
       case 1: state = 2; var2_filter = new seq3040_filter(closure.var1_filter_elements_qname).GetEnumerator(); break;
       case 2:
        while (true)
        {
         // A passing item is yielded at once, and the next call picks up with the following inner
         // item.
         state = 2; if (!var2_filter.MoveNext()) { state = 3; break; } if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate5", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Building", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current))))))) { current = var2_filter.Current; pos++; return true; }
        }
        break;
       case 3: state = 0; Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null; return false;
      }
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
  /// Middle stage over seq3041_filter: keeps the elements whose first ScheduleDOA has a Building
  /// child.
  /// </summary>
  private class seq3040_filter : System.Collections.IEnumerable
  {

   private System.Collections.IEnumerable var1_filter_elements_qname;

   public seq3040_filter(System.Collections.IEnumerable var1_filter_elements_qname)
   {
    this.var1_filter_elements_qname = var1_filter_elements_qname;
   }

   public System.Collections.IEnumerator GetEnumerator()
   {
    return new Enumerator(this);
   }

   private class Enumerator : Altova.Mapforce.IMFEnumerator
   {

    private object current;
    private int pos;
    private seq3040_filter closure;
    private System.Collections.IEnumerator var2_filter;

    public Enumerator(seq3040_filter closure)
    {
     this.closure = closure;
    }

    public void Reset()
    {
     state = 0;
     pos = 0;
    }

    #region IEnumerator Members
    public int Position { get { return pos; } }

    public object Current { get { return current; } }

    #endregion

    #region IEnumerator Members
    int state = 1;
    public bool MoveNext()
    {
     while (state != 0)
     {
      switch (state)
      {
       // The inner stage receives the input sequence from seq3039_filter unchanged.
       case 1: state = 2; var2_filter = new seq3041_filter(closure.var1_filter_elements_qname).GetEnumerator(); break;
       case 2:
        while (true)
        {
         // Tests Building under the first ScheduleDOA only, again starting from the element the
         // inner stage yielded.
         state = 2; if (!var2_filter.MoveNext()) { state = 3; break; } if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Building", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current))))) { current = var2_filter.Current; pos++; return true; }
        }
        break;
       case 3: state = 0; Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null; return false;
      }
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

  private partial class seq3041_filter : System.Collections.IEnumerable
  {

   /// <summary>
   /// Input sequence received unchanged from seq3040_filter.
   /// </summary>
   private System.Collections.IEnumerable var1_filter_elements_qname;

   public seq3041_filter(System.Collections.IEnumerable var1_filter_elements_qname)
   {
    this.var1_filter_elements_qname = var1_filter_elements_qname;
   }

   public System.Collections.IEnumerator GetEnumerator()
   {
    return new Enumerator(this);
   }

   private partial class Enumerator : Altova.Mapforce.IMFEnumerator
   {

    private object current;
    private int pos;
    /// <summary>
    /// Back-reference through which the enumerator reaches the stored input sequence.
    /// </summary>
    private seq3041_filter closure;
    private System.Collections.IEnumerator var2_filter_elements_qname;
    /// <summary>
    /// Starts at 1, like every other enumerator here, so the first MoveNext begins at case 1.
    /// </summary>
    int state = 1;

    public Enumerator(seq3041_filter closure)
    {
     this.closure = closure;
    }

    public void Reset()
    {
     state = 0;
     pos = 0;
    }

    #region IEnumerator Members
    public int Position { get { return pos; } }

    public object Current { get { return current; } }

    #endregion
   }

  }
 }
}
