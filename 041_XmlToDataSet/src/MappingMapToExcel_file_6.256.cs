/*
 * Builds lazily evaluated sequences over an XML tree, each as a small IEnumerable whose Enumerator
 * runs a state machine inside MoveNext and counts returned items in Position. The filter classes
 * chain together. seq2853_filter, seq2856_filter and seq2860_filter take the first node of their
 * input and keep those of its ITR6 children that hold a ScheduleBFLA child. The classes that wrap
 * them keep only items whose first ScheduleBFLA holds an STCG or LTCG child, and seq2858_filter
 * narrows one chain further. Each seq_ class yields three items in a fixed order: a given
 * attribute node, a new attribute with the value "n", and the text of a number read from an
 * element path under a given node.
 */
using System.Xml.Schema;
using System.Collections;
using System.Collections.Generic;
using Altova;
using System.Data.OleDb;
using Altova.Mapforce;
namespace XmlToDataSet
{
 public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
 {
  private partial class seq2851_seq_ : System.Collections.IEnumerable
  {
   private partial class Enumerator : Altova.Mapforce.IMFEnumerator
   {
    /// <summary>
    /// Returns one value per call and then false: state 1 gives the stored attribute node, state 2
    /// a new attribute, and state 3 a number read from under closure.var3_current. Each case sets
    /// the next state before it returns, so the following call resumes there. Once state is 0 the
    /// loop body is skipped.
    /// </summary>
    public bool MoveNext()
    {
     while (state != 0)
     {
      switch(state)
      {
       case 1: state = 2;
       current = closure.var1_create_attribute_qname;
       ++pos;
       return true;
       case 2: state = 3;
       // A fresh attribute is built on every walk of the sequence, named by
       // closure.var2_create_qname and holding the boxed text "n".
       current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
       ++pos;
       return true;
       case 3:
       // State is cleared before the third value is returned, so the next call skips the loop and
       // reaches the final return false.
       state = 0;
       // Descends through ScheduleBFLA, STCG, IncBFLA and BFAllUs35Cl4Setoff, taking the first
       // matching child at each level. The node's text then goes through decimal, integer,
       // unsigned long, decimal and double before it is turned back into text. For a text of 1234,
       // each step keeps the value 1234.
       current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BFAllUs35Cl4Setoff", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("STCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
       ++pos;
       return true;
      }
     }
     // Reached on every call after the third value has been returned.
     return false;
    }
    /// <summary>
    /// This enumerator opens no inner enumerator, so there is nothing to release.
    /// </summary>
    public void Dispose()
    {
    }
   }
  }
  /// <summary>
  /// Passes on the items of a seq2853_filter built over the same input, in source order and
  /// unchanged, but only those whose first ScheduleBFLA child holds at least one STCG child.
  /// </summary>
  private class seq2852_filter : System.Collections.IEnumerable
  {
   private class Enumerator : Altova.Mapforce.IMFEnumerator
   {
    /// <summary>
    /// Owning sequence. Only its var1_filter_elements_qname field is read, and only when the inner
    /// source is built.
    /// </summary>
    private MappingMapToExcel_file_6.seq2852_filter closure;
    /// <summary>
    /// Inner source enumerator. It is created on the first MoveNext and released once the source
    /// runs out, or on Dispose.
    /// </summary>
    private System.Collections.IEnumerator var2_filter;
    /// <summary>
    /// 1 means not started, 2 means scanning the source, 3 means the source is spent and cleanup is
    /// pending, and 0 means finished.
    /// </summary>
    private int state = 1;
    /// <summary>
    /// Sets state to 0 rather than 1, so after Reset the next MoveNext returns false at once and
    /// the inner source is not rebuilt.
    /// </summary>
    public void Reset() { state = 0; pos = 0; }
    public Enumerator(MappingMapToExcel_file_6.seq2852_filter closure)
    {
     this.closure = closure;
    }
    /// <summary>
    /// Loops until a case returns. Case 1 breaks out of the switch only, so the same call goes
    /// straight on into case 2 with the new source.
    /// </summary>
    public bool MoveNext()
    {
     while (state != 0)
     {
      switch(state)
      {
       case 1: state = 2;
       var2_filter = new MappingMapToExcel_file_6.seq2853_filter(closure.var1_filter_elements_qname).GetEnumerator();
       break;
       case 2:
       // Resumes the source where the previous call stopped, because state stays 2 while items
       // remain. A matching item is returned as soon as it is found.
       while (var2_filter.MoveNext())
       {
        // Only the first ScheduleBFLA child of the item is checked. If an item has two
        // ScheduleBFLA children and only the second holds STCG, the item is dropped.
        if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("STCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
        {
         current = var2_filter.Current;
         ++pos;
         return true;
        }
       }
       // The source has no more items. The next turn of the outer loop runs case 3 within this
       // same call.
       state = 3;
       break;
       case 3:
       state = 0;
       // Nulls the field after release, so a later Dispose call passes null instead of the spent
       // enumerator.
       Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
       return false;
      }
     }
     return false;
    }
    public void Dispose()
    {
     // Lets a caller that stops before the end release the inner source.
     Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
    }
    private object current;
    /// <summary>
    /// Number of items returned so far, exposed through Position.
    /// </summary>
    private int pos;
    public object Current { get { return current; } }
    public int Position { get { return pos; } }
   }
   /// <summary>
   /// Handed unchanged to seq2853_filter, which reads only its first item.
   /// </summary>
   private System.Collections.IEnumerable var1_filter_elements_qname;
   public seq2852_filter(System.Collections.IEnumerable var1_filter_elements_qname)
   {
    this.var1_filter_elements_qname = var1_filter_elements_qname;
   }
   /// <summary>
   /// Each call gives a new enumerator with its own state. Every walk therefore rebuilds the whole
   /// chain of inner sources from the start.
   /// </summary>
   public System.Collections.IEnumerator GetEnumerator()
   {
    return new Enumerator(this);
   }
  }
  /// <summary>
  /// Treats the first item of its input as a node and yields those of its ITR6 child elements that
  /// hold at least one ScheduleBFLA child.
  /// </summary>
  private class seq2853_filter : System.Collections.IEnumerable
  {
   private class Enumerator : Altova.Mapforce.IMFEnumerator
   {
    private MappingMapToExcel_file_6.seq2853_filter closure;
    /// <summary>
    /// Enumerator over the ITR6 children, created on the first MoveNext.
    /// </summary>
    private System.Collections.IEnumerator var2_filter_elements_qname;
    private int state = 1;
    /// <summary>
    /// With state 0, a MoveNext after Reset ends at once instead of restarting the scan.
    /// </summary>
    public void Reset() { state = 0; pos = 0; }
    public Enumerator(MappingMapToExcel_file_6.seq2853_filter closure)
    {
     this.closure = closure;
    }
    public bool MoveNext()
    {
     while (state != 0)
     {
      switch(state)
      {
       case 1: state = 2;
       // Only the first item of the input sequence is used; any further items are never looked at.
       var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
       break;
       case 2:
       while (var2_filter_elements_qname.MoveNext())
       {
        // Exists is true when the ScheduleBFLA filter finds one or more children. An ITR6 element
        // with none is skipped and not counted in pos.
        if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
        {
         current = var2_filter_elements_qname.Current;
         ++pos;
         return true;
        }
       }
       // Falls through to case 3 on the next loop turn, so this call ends with cleanup and false.
       state = 3;
       break;
       case 3:
       state = 0;
       Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
       return false;
      }
     }
     return false;
    }
    public void Dispose()
    {
     // Releases the ITR6 enumerator if the walk stops early.
     Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
    }
    private object current;
    private int pos;
    public object Current { get { return current; } }
    public int Position { get { return pos; } }
   }
   /// <summary>
   /// Source of nodes; its first item is the parent of the ITR6 elements.
   /// </summary>
   private System.Collections.IEnumerable var1_filter_elements_qname;
   public seq2853_filter(System.Collections.IEnumerable var1_filter_elements_qname)
   {
    this.var1_filter_elements_qname = var1_filter_elements_qname;
   }
   public System.Collections.IEnumerator GetEnumerator()
   {
    return new Enumerator(this);
   }
  }
  /// <summary>
  /// Produces the same three-step output as seq2851_seq_, but the number comes from
  /// IncOfCurYrAfterSetOffBFLosses under ScheduleBFLA, STCG and IncBFLA.
  /// </summary>
  private class seq2854_seq_ : System.Collections.IEnumerable
  {
   private class Enumerator : Altova.Mapforce.IMFEnumerator
   {
    private MappingMapToExcel_file_6.seq2854_seq_ closure;
    private int state = 1;
    /// <summary>
    /// After Reset no further items are produced, since state 0 skips the loop.
    /// </summary>
    public void Reset() { state = 0; pos = 0; }
    public Enumerator(MappingMapToExcel_file_6.seq2854_seq_ closure)
    {
     this.closure = closure;
    }
    public bool MoveNext()
    {
     while (state != 0)
     {
      switch(state)
      {
       // The attribute node from the constructor is returned as it was passed in.
       case 1: state = 2;
       current = closure.var1_create_attribute_qname;
       ++pos;
       return true;
       case 2: state = 3;
       // The new attribute takes its name from the stored QName. The text "n" is boxed so it can
       // be passed as the attribute's value.
       current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
       ++pos;
       return true;
       case 3:
       state = 0;
       // Each First picks the earliest match at its level. For example, with two STCG children
       // under ScheduleBFLA, only the first one's IncBFLA is read.
       current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncOfCurYrAfterSetOffBFLosses", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("STCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
       ++pos;
       return true;
      }
     }
     return false;
    }
    /// <summary>
    /// No inner enumerator is held, so disposing does nothing.
    /// </summary>
    public void Dispose()
    {
    }
    private object current;
    private int pos;
    public object Current { get { return current; } }
    public int Position { get { return pos; } }
   }
   /// <summary>
   /// Node yielded as the first item.
   /// </summary>
   private Altova.Mapforce.IMFNode var1_create_attribute_qname;
   /// <summary>
   /// Name given to the attribute created as the second item.
   /// </summary>
   private Altova.Types.QName var2_create_qname;
   /// <summary>
   /// Node where the element path for the third item starts.
   /// </summary>
   private Altova.Mapforce.IMFNode var3_current;
   /// <summary>
   /// Only stores the three inputs. The tree is first read when an enumeration reaches its third
   /// step.
   /// </summary>
   public seq2854_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
   {
    this.var1_create_attribute_qname = var1_create_attribute_qname;
    this.var2_create_qname = var2_create_qname;
    this.var3_current = var3_current;
   }
   /// <summary>
   /// A new enumerator per call, so each walk builds a new attribute and reads the number again.
   /// </summary>
   public System.Collections.IEnumerator GetEnumerator()
   {
    return new Enumerator(this);
   }
  }
  /// <summary>
  /// Works like seq2852_filter but tests for an LTCG child under the first ScheduleBFLA. Its items
  /// come from seq2856_filter.
  /// </summary>
  private class seq2855_filter : System.Collections.IEnumerable
  {
   private class Enumerator : Altova.Mapforce.IMFEnumerator
   {
    private MappingMapToExcel_file_6.seq2855_filter closure;
    /// <summary>
    /// Holds the seq2856_filter enumerator between calls while state is 2.
    /// </summary>
    private System.Collections.IEnumerator var2_filter;
    private int state = 1;
    public void Reset() { state = 0; pos = 0; }
    public Enumerator(MappingMapToExcel_file_6.seq2855_filter closure)
    {
     this.closure = closure;
    }
    public bool MoveNext()
    {
     while (state != 0)
     {
      switch(state)
      {
       case 1: state = 2;
       // The inner source sees the same input sequence as this filter.
       var2_filter = new MappingMapToExcel_file_6.seq2856_filter(closure.var1_filter_elements_qname).GetEnumerator();
       break;
       case 2:
       while (var2_filter.MoveNext())
       {
        // The item itself is yielded, not its LTCG child. Later steps therefore still start from
        // the ITR6 element.
        if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LTCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
        {
         current = var2_filter.Current;
         ++pos;
         return true;
        }
       }
       state = 3;
       break;
       case 3:
       state = 0;
       // Once this runs, state is 0 and the field is null, so further calls return false without
       // touching the source.
       Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
       return false;
      }
     }
     return false;
    }
    public void Dispose()
    {
     // Frees the source when the caller abandons the walk before case 3.
     Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
    }
    private object current;
    private int pos;
    public object Current { get { return current; } }
    public int Position { get { return pos; } }
   }
   /// <summary>
   /// Input passed on unchanged to seq2856_filter.
   /// </summary>
   private System.Collections.IEnumerable var1_filter_elements_qname;
   public seq2855_filter(System.Collections.IEnumerable var1_filter_elements_qname)
   {
    this.var1_filter_elements_qname = var1_filter_elements_qname;
   }
   public System.Collections.IEnumerator GetEnumerator()
   {
    return new Enumerator(this);
   }
  }
  /// <summary>
  /// Keeps the ITR6 children of the input's first node that hold a ScheduleBFLA child. It is the
  /// source for seq2855_filter.
  /// </summary>
  private class seq2856_filter : System.Collections.IEnumerable
  {
   private class Enumerator : Altova.Mapforce.IMFEnumerator
   {
    private MappingMapToExcel_file_6.seq2856_filter closure;
    /// <summary>
    /// Enumerator over the ITR6 children of the first input node.
    /// </summary>
    private System.Collections.IEnumerator var2_filter_elements_qname;
    private int state = 1;
    public void Reset() { state = 0; pos = 0; }
    public Enumerator(MappingMapToExcel_file_6.seq2856_filter closure)
    {
     this.closure = closure;
    }
    public bool MoveNext()
    {
     while (state != 0)
     {
      switch(state)
      {
       case 1: state = 2;
       // Casts the first input item to IMFNode before filtering its children, so that item must be
       // a node.
       var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
       break;
       case 2:
       while (var2_filter_elements_qname.MoveNext())
       {
        // An ITR6 element with no ScheduleBFLA child is passed over, and pos is left unchanged.
        if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
        {
         current = var2_filter_elements_qname.Current;
         ++pos;
         return true;
        }
       }
       state = 3;
       break;
       case 3:
       state = 0;
       // Releases the child enumerator as soon as it runs dry, even if Dispose is never called.
       Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
       return false;
      }
     }
     return false;
    }
    public void Dispose()
    {
     // Covers a walk that ends before every ITR6 child was seen.
     Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
    }
    private object current;
    private int pos;
    public object Current { get { return current; } }
    public int Position { get { return pos; } }
   }
   /// <summary>
   /// Input sequence whose first item supplies the ITR6 children.
   /// </summary>
   private System.Collections.IEnumerable var1_filter_elements_qname;
   public seq2856_filter(System.Collections.IEnumerable var1_filter_elements_qname)
   {
    this.var1_filter_elements_qname = var1_filter_elements_qname;
   }
   public System.Collections.IEnumerator GetEnumerator()
   {
    return new Enumerator(this);
   }
  }
  /// <summary>
  /// Yields the attribute node, a new "n" attribute, and then the number held in
  /// IncOfCurYrUndHeadFromCYLA under ScheduleBFLA, LTCG and IncBFLA.
  /// </summary>
  private class seq2857_seq_ : System.Collections.IEnumerable
  {
   private class Enumerator : Altova.Mapforce.IMFEnumerator
   {
    private MappingMapToExcel_file_6.seq2857_seq_ closure;
    private int state = 1;
    public void Reset() { state = 0; pos = 0; }
    public Enumerator(MappingMapToExcel_file_6.seq2857_seq_ closure)
    {
     this.closure = closure;
    }
    public bool MoveNext()
    {
     while (state != 0)
     {
      switch(state)
      {
       // Returns the stored node and moves to state 2 in the same step.
       case 1: state = 2;
       current = closure.var1_create_attribute_qname;
       ++pos;
       return true;
       case 2: state = 3;
       // Built anew on each enumeration, with its name from var2_create_qname.
       current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
       ++pos;
       return true;
       case 3:
       // Setting state to 0 here makes this the last value this enumerator yields.
       state = 0;
       // Follows the first LTCG under the first ScheduleBFLA. The text goes through the same
       // conversion chain as the other seq_ classes; for example, "500" keeps the value 500
       // throughout.
       current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncOfCurYrUndHeadFromCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LTCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
       ++pos;
       return true;
      }
     }
     return false;
    }
    /// <summary>
    /// Has no resources of its own to release.
    /// </summary>
    public void Dispose()
    {
    }
    private object current;
    private int pos;
    public object Current { get { return current; } }
    public int Position { get { return pos; } }
   }
   /// <summary>
   /// Attribute node yielded before the new attribute.
   /// </summary>
   private Altova.Mapforce.IMFNode var1_create_attribute_qname;
   private Altova.Types.QName var2_create_qname;
   /// <summary>
   /// Starting node for the LTCG path read in the third step.
   /// </summary>
   private Altova.Mapforce.IMFNode var3_current;
   public seq2857_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
   {
    this.var1_create_attribute_qname = var1_create_attribute_qname;
    this.var2_create_qname = var2_create_qname;
    this.var3_current = var3_current;
   }
   public System.Collections.IEnumerator GetEnumerator()
   {
    return new Enumerator(this);
   }
  }
  /// <summary>
  /// Narrows the items of seq2859_filter to those where the first ScheduleBFLA, its first LTCG and
  /// that element's first IncBFLA lead to at least one BFlossPrevYrUndSameHeadSetoff element.
  /// </summary>
  private class seq2858_filter : System.Collections.IEnumerable
  {
   private class Enumerator : Altova.Mapforce.IMFEnumerator
   {
    private MappingMapToExcel_file_6.seq2858_filter closure;
    /// <summary>
    /// Enumerator of seq2859_filter, kept open across calls while state is 2.
    /// </summary>
    private System.Collections.IEnumerator var2_filter;
    private int state = 1;
    public void Reset() { state = 0; pos = 0; }
    public Enumerator(MappingMapToExcel_file_6.seq2858_filter closure)
    {
     this.closure = closure;
    }
    public bool MoveNext()
    {
     while (state != 0)
     {
      switch(state)
      {
       case 1: state = 2;
       // Builds the chain seq2859_filter over seq2860_filter, both fed the same input as this
       // filter.
       var2_filter = new MappingMapToExcel_file_6.seq2859_filter(closure.var1_filter_elements_qname).GetEnumerator();
       break;
       case 2:
       while (var2_filter.MoveNext())
       {
        // The inner filters have already checked that ScheduleBFLA and LTCG exist. This test adds
        // the IncBFLA and BFlossPrevYrUndSameHeadSetoff levels, each taken from the first match
        // above it.
        if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BFlossPrevYrUndSameHeadSetoff", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LTCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))))
        {
         // The ITR6 element passes through unchanged, as in the inner filters.
         current = var2_filter.Current;
         ++pos;
         return true;
        }
       }
       state = 3;
       break;
       case 3:
       state = 0;
       // Cleans up in the same call that reports the end.
       Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
       return false;
      }
     }
     return false;
    }
    public void Dispose()
    {
     // Frees the chain of inner sources when iteration stops early.
     Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
    }
    private object current;
    private int pos;
    public object Current { get { return current; } }
    public int Position { get { return pos; } }
   }
   /// <summary>
   /// Input passed down through both inner filters to seq2860_filter.
   /// </summary>
   private System.Collections.IEnumerable var1_filter_elements_qname;
   public seq2858_filter(System.Collections.IEnumerable var1_filter_elements_qname)
   {
    this.var1_filter_elements_qname = var1_filter_elements_qname;
   }
   public System.Collections.IEnumerator GetEnumerator()
   {
    return new Enumerator(this);
   }
  }
  /// <summary>
  /// Keeps the items of seq2860_filter whose first ScheduleBFLA child holds an LTCG child. It feeds
  /// seq2858_filter.
  /// </summary>
  private class seq2859_filter : System.Collections.IEnumerable
  {
   private class Enumerator : Altova.Mapforce.IMFEnumerator
   {
    private MappingMapToExcel_file_6.seq2859_filter closure;
    /// <summary>
    /// Source enumerator from seq2860_filter.
    /// </summary>
    private System.Collections.IEnumerator var2_filter;
    private int state = 1;
    public void Reset() { state = 0; pos = 0; }
    public Enumerator(MappingMapToExcel_file_6.seq2859_filter closure)
    {
     this.closure = closure;
    }
    public bool MoveNext()
    {
     while (state != 0)
     {
      switch(state)
      {
       case 1: state = 2;
       // Created only on the first MoveNext, so building the sequence object alone reads nothing.
       var2_filter = new MappingMapToExcel_file_6.seq2860_filter(closure.var1_filter_elements_qname).GetEnumerator();
       break;
       case 2:
       while (var2_filter.MoveNext())
       {
        // Same LTCG test as in seq2855_filter, applied to items from seq2860_filter.
        if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LTCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
        {
         current = var2_filter.Current;
         ++pos;
         return true;
        }
       }
       // Moves to cleanup once seq2860_filter has no more ITR6 elements.
       state = 3;
       break;
       case 3:
       state = 0;
       Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
       return false;
      }
     }
     return false;
    }
    public void Dispose()
    {
     // Disposing here also ends the seq2860_filter walk held inside this source.
     Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
    }
    private object current;
    private int pos;
    public object Current { get { return current; } }
    public int Position { get { return pos; } }
   }
   /// <summary>
   /// Input handed to seq2860_filter.
   /// </summary>
   private System.Collections.IEnumerable var1_filter_elements_qname;
   public seq2859_filter(System.Collections.IEnumerable var1_filter_elements_qname)
   {
    this.var1_filter_elements_qname = var1_filter_elements_qname;
   }
   public System.Collections.IEnumerator GetEnumerator()
   {
    return new Enumerator(this);
   }
  }
  /// <summary>
  /// Yields the ITR6 children of the input's first node that hold a ScheduleBFLA child. It is the
  /// innermost source of the seq2858_filter chain.
  /// </summary>
  private class seq2860_filter : System.Collections.IEnumerable
  {
   private class Enumerator : Altova.Mapforce.IMFEnumerator
   {
    private MappingMapToExcel_file_6.seq2860_filter closure;
    /// <summary>
    /// Child enumerator over ITR6 elements.
    /// </summary>
    private System.Collections.IEnumerator var2_filter_elements_qname;
    private int state = 1;
    public void Reset() { state = 0; pos = 0; }
    public Enumerator(MappingMapToExcel_file_6.seq2860_filter closure)
    {
     this.closure = closure;
    }
    public bool MoveNext()
    {
     while (state != 0)
     {
      switch(state)
      {
       case 1: state = 2;
       // Filters children of the first input item only; later items have no effect.
       var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
       break;
       case 2:
       while (var2_filter_elements_qname.MoveNext())
       {
        // Requires at least one ScheduleBFLA child; how many there are does not matter here.
        if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
        {
         current = var2_filter_elements_qname.Current;
         ++pos;
         return true;
        }
       }
       state = 3;
       break;
       case 3:
       state = 0;
       // Drops the child enumerator and ends the sequence in one step.
       Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
       return false;
      }
     }
     return false;
    }
    public void Dispose()
    {
     // Releases the child enumerator if the outer filters stop early.
     Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
    }
    private object current;
    private int pos;
    public object Current { get { return current; } }
    public int Position { get { return pos; } }
   }
   /// <summary>
   /// Sequence whose first item is the parent node searched for ITR6.
   /// </summary>
   private System.Collections.IEnumerable var1_filter_elements_qname;
   public seq2860_filter(System.Collections.IEnumerable var1_filter_elements_qname)
   {
    this.var1_filter_elements_qname = var1_filter_elements_qname;
   }
   public System.Collections.IEnumerator GetEnumerator()
   {
    return new Enumerator(this);
   }
  }
  /// <summary>
  /// Yields the attribute node, a new "n" attribute, and then the number in
  /// BFlossPrevYrUndSameHeadSetoff under ScheduleBFLA, LTCG and IncBFLA. This is the same element
  /// whose presence seq2858_filter tests.
  /// </summary>
  private class seq2861_seq_ : System.Collections.IEnumerable
  {
   private class Enumerator : Altova.Mapforce.IMFEnumerator
   {
    private MappingMapToExcel_file_6.seq2861_seq_ closure;
    private int state = 1;
    public void Reset() { state = 0; pos = 0; }
    public Enumerator(MappingMapToExcel_file_6.seq2861_seq_ closure)
    {
     this.closure = closure;
    }
    public bool MoveNext()
    {
     while (state != 0)
     {
      switch(state)
      {
       case 1: state = 2;
       // First item is the stored node, without any copy made here.
       current = closure.var1_create_attribute_qname;
       ++pos;
       return true;
       case 2: state = 3;
       // Second item is a new attribute named by var2_create_qname with "n" as its value.
       current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
       ++pos;
       return true;
       case 3:
       state = 0;
       // Reads the first BFlossPrevYrUndSameHeadSetoff along the first-match path and converts its
       // text. A text of 75 keeps the value 75 through every conversion.
       current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BFlossPrevYrUndSameHeadSetoff", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LTCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
       ++pos;
       return true;
      }
     }
     return false;
    }
    /// <summary>
    /// Empty because this enumerator holds no inner source.
    /// </summary>
    public void Dispose()
    {
    }
    private object current;
    private int pos;
    public object Current { get { return current; } }
    public int Position { get { return pos; } }
   }
   /// <summary>
   /// Node returned by the first step.
   /// </summary>
   private Altova.Mapforce.IMFNode var1_create_attribute_qname;
   private Altova.Types.QName var2_create_qname;
   /// <summary>
   /// Root for the ScheduleBFLA path read in the third step.
   /// </summary>
   private Altova.Mapforce.IMFNode var3_current;
   /// <summary>
   /// Stores its inputs for later use by each enumerator it creates.
   /// </summary>
   public seq2861_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
   {
    this.var1_create_attribute_qname = var1_create_attribute_qname;
    this.var2_create_qname = var2_create_qname;
    this.var3_current = var3_current;
   }
   public System.Collections.IEnumerator GetEnumerator()
   {
    return new Enumerator(this);
   }
  }
  private partial class seq2862_filter : System.Collections.IEnumerable
  {
   private partial class Enumerator : Altova.Mapforce.IMFEnumerator
   {
    private MappingMapToExcel_file_6.seq2862_filter closure;
    /// <summary>
    /// Inner source enumerator, used by this filter's MoveNext and kept between calls.
    /// </summary>
    private System.Collections.IEnumerator var2_filter;
    /// <summary>
    /// Starts at 1, so the first MoveNext begins by building the source.
    /// </summary>
    private int state = 1;
    /// <summary>
    /// State 0 ends the sequence; Reset does not rewind it.
    /// </summary>
    public void Reset() { state = 0; pos = 0; }
    public Enumerator(MappingMapToExcel_file_6.seq2862_filter closure)
    {
     this.closure = closure;
    }
    private object current;
    /// <summary>
    /// Counts the items returned, read through Position.
    /// </summary>
    private int pos;
    public object Current { get { return current; } }
    public int Position { get { return pos; } }
   }
   /// <summary>
   /// Input sequence kept for building this filter's source.
   /// </summary>
   private System.Collections.IEnumerable var1_filter_elements_qname;
   public seq2862_filter(System.Collections.IEnumerable var1_filter_elements_qname)
   {
    this.var1_filter_elements_qname = var1_filter_elements_qname;
   }
   /// <summary>
   /// Each walk gets a fresh enumerator starting in state 1.
   /// </summary>
   public System.Collections.IEnumerator GetEnumerator()
   {
    return new Enumerator(this);
   }
  }
 }
}
