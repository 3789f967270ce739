/*
 * Nested enumerable classes build lazy node and value sequences for the enclosing class. Each
 * filter class takes a sequence, searches the first node in it for ITR4 child elements, and yields
 * only those ITR4 elements that have at least one Schedule80_IB child. Each seq class yields
 * exactly three items in order: the two nodes passed to its constructor, then a string made from
 * one numeric child of the first Schedule80_IB element under a third node. Every enumerator is a
 * small state machine in which the state field records the step to resume on the next MoveNext,
 * pos counts the items yielded, and state 0 means finished.
 */
namespace XmlToDataSet
{
    using System;
    using System.Collections;
    using System.Linq;

    /// <summary>
    /// Root class for MappingMapToExcel_file_4
    /// </summary>
    public partial class MappingMapToExcel_file_4 : Altova.TraceProvider
    {
private partial class seq3667_filter: IEnumerable
{
 private partial class Enumerator: Altova.Mapforce.IMFEnumerator
 {
  #region IEnumerator Members
  /// <summary>
  /// Clears the yielded-item count and sets state 0, which the MoveNext loop treats as finished.
  /// </summary>
  public void Reset()
  {
   state=0;
   pos=0;
  }

  /// <summary>
  /// One-based index of the last item yielded: it becomes 1 after the first successful MoveNext and
  /// is not changed by the final call that returns false.
  /// </summary>
  public int Position
  {
   get { return pos;}
  }
  /// <summary>
  /// Holds the last yielded ITR4 element; it is not cleared when MoveNext returns false, so it
  /// keeps the previous match.
  /// </summary>
  public object Current
  {
   get { return current; }
  }

  /// <summary>
  /// Resumes where the previous call stopped: state 1 opens the inner enumerator once, state 2
  /// scans it and returns true at each match, and state 3 releases it and returns false. Because
  /// state stays 2 across a return, the next call goes on from the element after the last match.
  /// </summary>
  public bool MoveNext()
  {
   while (state!=0)
   {
    switch(state)
    {
    case 1:
       state=2;
    // Opens the enumerator over ITR4 children, in the namespace given, of the first node in the
    // captured sequence; this happens only on the first MoveNext, so nothing is read before
    // enumeration starts.
    var2_filter_elements_qname=Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4","http://incometaxindiaefiling.gov.in/ITR4"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
       // Goes round the outer loop again with state 2, so the first call moves straight on to
       // scanning.
       continue;
    case 2:
     while(true)
     {
        state=2;
        // Running out of ITR4 elements ends the scan; state 3 is set before the break so that the
        // outer loop next picks cleanup.
        if (!var2_filter_elements_qname.MoveNext())
        {
         state=3;break;
        }
        else if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule80_IB","http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
        {
   // Reached only for an ITR4 element with one or more Schedule80_IB children. For example, with
   // three ITR4 elements of which only the second has such a child, the first call skips the first
   // element, yields the second with pos 1, and the next call scans the third and returns false.
   current=var2_filter_elements_qname.Current;
   pos++;
   return true;
        }
        state=2;
    }
    // After the break, this continue returns to the outer loop, where state 3 now selects cleanup.
    continue;
    case 3:
   state=0;
// Releases the inner enumerator; nulling the field afterwards means a later Dispose call passes
// null instead of the enumerator just released.
Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
var2_filter_elements_qname = null;
return false;

default:
continue;
}
}
// Reached only when MoveNext is called with state already 0, such as after the scan ended or after
// Reset.
return false;
   }

   #endregion

   #region IDisposable Members

   /// <summary>
   /// Lets a caller that stops before the end release the inner enumerator; if the scan already
   /// finished, state 3 has set the field to null first.
   /// </summary>
   public void Dispose()
   {
Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
var2_filter_elements_qname = null;
   }

   #endregion
 }
}
/// <summary>
/// Yields three items in fixed order: the two nodes given to the constructor, then a string taken
/// from the DeductHousUs80_IB_10 child of the first Schedule80_IB child of the third node.
/// </summary>
private class seq3668_seq_ : IEnumerable
{
   /// <summary>
   /// The three constructor arguments are stored as given and read by every enumerator created from
   /// this object.
   /// </summary>
   Altova.Mapforce.IMFNode var1_create_attribute_qname;
Altova.Mapforce.IMFNode var2_create_attribute_qname;
Altova.Mapforce.IMFNode var3_current;
   public seq3668_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
   {
     this.var1_create_attribute_qname = var1_create_attribute_qname;
     this.var2_create_attribute_qname = var2_create_attribute_qname;
     this.var3_current = var3_current;
   }
   /// <summary>
   /// Each call returns a new enumerator starting at state 1, so the three items can be enumerated
   /// again from the start.
   /// </summary>
   public IEnumerator GetEnumerator()
   {
return new Enumerator(this);
   }
 private class Enumerator: Altova.Mapforce.IMFEnumerator
 {
object current;
 int pos;
 MappingMapToExcel_file_4.seq3668_seq_ closure;
 /// <summary>
 /// Starts at 1 so the first MoveNext yields the first item; 2 and 3 select the second and third
 /// items, and 0 means done.
 /// </summary>
 int state = 1;

  public Enumerator(MappingMapToExcel_file_4.seq3668_seq_ closure)
  {
    this.closure = closure;
  }

  #region IEnumerator Members
  public void Reset()
  {
   state=0;
   pos=0;
  }

  public int Position
  {
   get { return pos;}
  }
  public object Current
  {
   get { return current; }
  }

  /// <summary>
  /// Each call yields one item and moves state on by one; the fourth call finds state 0 and returns
  /// false, so pos never goes past 3.
  /// </summary>
  public bool MoveNext()
  {
   while (state!=0)
   {
    switch(state)
    {
    case 1:
       state=2;
   // The first item is the node object itself, not its text.
   current = closure.var1_create_attribute_qname;
   pos++;
   return true;
    case 2:
       state=3;
   current = closure.var2_create_attribute_qname;
   pos++;
   return true;
    case 3:
       // State is set to 0 before the value is computed, so if parsing or conversion throws, a
       // later MoveNext returns false rather than retrying.
       state=0;
   // Reads the text of the DeductHousUs80_IB_10 element, parses it as a decimal, reduces it to a
   // whole number, passes it through unsigned long, decimal and double, and formats the double as
   // a string; for the text 250 the third item is the string form of the double 250.
   current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductHousUs80_IB_10","http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule80_IB","http://incometaxindiaefiling.gov.in/master"),closure.var3_current)))))))))));
   pos++;
   return true;

default:
continue;
}
}
return false;
   }

   #endregion

   #region IDisposable Members

   /// <summary>
   /// Nothing to release: this enumerator opens no inner enumerator and only reads the captured
   /// nodes.
   /// </summary>
   public void Dispose()
   {
   }

   #endregion
 }
}
/// <summary>
/// Same filter as seq3667_filter: yields each ITR4 child of the first node of the given sequence
/// that has a Schedule80_IB child.
/// </summary>
private class seq3669_filter: IEnumerable
{
   /// <summary>
   /// Only the first item of this sequence is used as the parent to search; any later items are
   /// ignored.
   /// </summary>
   IEnumerable var1_filter_elements_qname;
   public seq3669_filter(IEnumerable var1_filter_elements_qname)
   {
     this.var1_filter_elements_qname = var1_filter_elements_qname;
   }
   /// <summary>
   /// A fresh enumerator per call, so each enumeration reopens the ITR4 scan.
   /// </summary>
   public IEnumerator GetEnumerator()
   {
return new Enumerator(this);
   }
 private class Enumerator: Altova.Mapforce.IMFEnumerator
 {
  #region IEnumerator Members
  object current;
  int pos;
  MappingMapToExcel_file_4.seq3669_filter closure;
  /// <summary>
  /// The live scan over ITR4 children; null before the first MoveNext and after the scan ends or
  /// Dispose runs.
  /// </summary>
  IEnumerator var2_filter_elements_qname;
  /// <summary>
  /// State 1 makes the first MoveNext open the scan before testing any element.
  /// </summary>
  int state = 1;

  public Enumerator(MappingMapToExcel_file_4.seq3669_filter closure)
  {
    this.closure = closure;
  }
  public void Reset()
  {
   state=0;
   pos=0;
  }

  public int Position
  {
   get { return pos;}
  }
  public object Current
  {
   get { return current; }
  }

  /// <summary>
  /// Three steps run across calls: open the ITR4 scan, yield each element that has a Schedule80_IB
  /// child, then release the scan and return false.
  /// </summary>
  public bool MoveNext()
  {
   while (state!=0)
   {
    switch(state)
    {
    case 1:
       state=2;
    // The scan is opened lazily, on the first MoveNext rather than in the constructor.
    var2_filter_elements_qname=Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4","http://incometaxindiaefiling.gov.in/ITR4"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
       continue;
    case 2:
     while(true)
     {
        state=2;
        // With no more ITR4 elements, state 3 is set and the inner loop is left for cleanup.
        if (!var2_filter_elements_qname.MoveNext())
        {
         state=3;break;
        }
        else if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule80_IB","http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
        {
   // Only elements passing the Schedule80_IB existence test reach here; the others are skipped
   // inside the inner loop without returning.
   current=var2_filter_elements_qname.Current;
   pos++;
   return true;
        }
        state=2;
    }
    continue;
    case 3:
   state=0;
// Release and null the scan so Dispose later does not get the same enumerator again.
Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
var2_filter_elements_qname = null;
return false;

default:
continue;
}
}
return false;
   }

   #endregion

   #region IDisposable Members

   /// <summary>
   /// Covers callers that stop early; after a full scan the field is already null.
   /// </summary>
   public void Dispose()
   {
Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
var2_filter_elements_qname = null;
   }

   #endregion
 }
}
/// <summary>
/// Yields the two given nodes, then a string from the DeductColdChainUs80_IB_11 child of the first
/// Schedule80_IB child of the third node.
/// </summary>
private class seq3670_seq_ : IEnumerable
{
   /// <summary>
   /// Stored once per sequence object and shared by each enumerator it creates.
   /// </summary>
   Altova.Mapforce.IMFNode var1_create_attribute_qname;
Altova.Mapforce.IMFNode var2_create_attribute_qname;
Altova.Mapforce.IMFNode var3_current;
   public seq3670_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
   {
     this.var1_create_attribute_qname = var1_create_attribute_qname;
     this.var2_create_attribute_qname = var2_create_attribute_qname;
     this.var3_current = var3_current;
   }
   public IEnumerator GetEnumerator()
   {
return new Enumerator(this);
   }
 private class Enumerator: Altova.Mapforce.IMFEnumerator
 {
object current;
 int pos;
 MappingMapToExcel_file_4.seq3670_seq_ closure;
 /// <summary>
 /// 1, 2 and 3 pick the next item to yield; 0 ends the sequence.
 /// </summary>
 int state = 1;

  public Enumerator(MappingMapToExcel_file_4.seq3670_seq_ closure)
  {
    this.closure = closure;
  }

  #region IEnumerator Members
  public void Reset()
  {
   state=0;
   pos=0;
  }

  public int Position
  {
   get { return pos;}
  }
  public object Current
  {
   get { return current; }
  }

  /// <summary>
  /// Returns true exactly three times, with pos going 1, 2, 3, then false on every later call.
  /// </summary>
  public bool MoveNext()
  {
   while (state!=0)
   {
    switch(state)
    {
    case 1:
       state=2;
   // First item: the first constructor node, yielded unchanged.
   current = closure.var1_create_attribute_qname;
   pos++;
   return true;
    case 2:
       state=3;
   // Second item: the second constructor node, also yielded unchanged.
   current = closure.var2_create_attribute_qname;
   pos++;
   return true;
    case 3:
       state=0;
   // Third item: the DeductColdChainUs80_IB_11 text converted from decimal through whole number,
   // unsigned long and double to a string; for the text 40 this is the double 40 formatted as
   // text.
   current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductColdChainUs80_IB_11","http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule80_IB","http://incometaxindiaefiling.gov.in/master"),closure.var3_current)))))))))));
   pos++;
   return true;

default:
continue;
}
}
return false;
   }

   #endregion

   #region IDisposable Members

   /// <summary>
   /// Empty because no inner enumerator is held.
   /// </summary>
   public void Dispose()
   {
   }

   #endregion
 }
}
/// <summary>
/// Yields each ITR4 child of the first node in the given sequence that has at least one
/// Schedule80_IB child.
/// </summary>
private class seq3671_filter: IEnumerable
{
   /// <summary>
   /// Read through First, so only its first item matters.
   /// </summary>
   IEnumerable var1_filter_elements_qname;
   public seq3671_filter(IEnumerable var1_filter_elements_qname)
   {
     this.var1_filter_elements_qname = var1_filter_elements_qname;
   }
   public IEnumerator GetEnumerator()
   {
return new Enumerator(this);
   }
 private class Enumerator: Altova.Mapforce.IMFEnumerator
 {
  #region IEnumerator Members
  object current;
  int pos;
  MappingMapToExcel_file_4.seq3671_filter closure;
  /// <summary>
  /// Holds the ITR4 scan between MoveNext calls so matching can resume after each yield.
  /// </summary>
  IEnumerator var2_filter_elements_qname;
  int state = 1;

  public Enumerator(MappingMapToExcel_file_4.seq3671_filter closure)
  {
    this.closure = closure;
  }
  public void Reset()
  {
   state=0;
   pos=0;
  }

  public int Position
  {
   get { return pos;}
  }
  public object Current
  {
   get { return current; }
  }

  /// <summary>
  /// If no ITR4 element has a Schedule80_IB child, the first call opens the scan, walks every
  /// element, releases the scan and returns false with pos still 0.
  /// </summary>
  public bool MoveNext()
  {
   while (state!=0)
   {
    switch(state)
    {
    case 1:
       state=2;
    // Opened on the first MoveNext from the first node of the captured sequence.
    var2_filter_elements_qname=Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4","http://incometaxindiaefiling.gov.in/ITR4"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
       continue;
    case 2:
     while(true)
     {
        state=2;
        // End of the ITR4 elements moves to state 3 for cleanup.
        if (!var2_filter_elements_qname.MoveNext())
        {
         state=3;break;
        }
        else if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule80_IB","http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
        {
   // Yield the matching ITR4 element and leave state at 2 so the next call keeps scanning.
   current=var2_filter_elements_qname.Current;
   pos++;
   return true;
        }
        state=2;
    }
    continue;
    case 3:
   state=0;
// Releases the scan once it has been fully walked.
Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
var2_filter_elements_qname = null;
return false;

default:
continue;
}
}
return false;
   }

   #endregion

   #region IDisposable Members

   /// <summary>
   /// Releases the scan when enumeration stops early.
   /// </summary>
   public void Dispose()
   {
Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
var2_filter_elements_qname = null;
   }

   #endregion
 }
}
/// <summary>
/// Yields the two given nodes, then a string from the DeductFruitVegUs80_IB_11A child of the first
/// Schedule80_IB child of the third node.
/// </summary>
private class seq3672_seq_ : IEnumerable
{
   Altova.Mapforce.IMFNode var1_create_attribute_qname;
Altova.Mapforce.IMFNode var2_create_attribute_qname;
Altova.Mapforce.IMFNode var3_current;
   public seq3672_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
   {
     this.var1_create_attribute_qname = var1_create_attribute_qname;
     this.var2_create_attribute_qname = var2_create_attribute_qname;
     this.var3_current = var3_current;
   }
   public IEnumerator GetEnumerator()
   {
return new Enumerator(this);
   }
 private class Enumerator: Altova.Mapforce.IMFEnumerator
 {
object current;
 int pos;
 MappingMapToExcel_file_4.seq3672_seq_ closure;
 /// <summary>
 /// Begins at 1; each MoveNext yields one item and moves on until 0.
 /// </summary>
 int state = 1;

  public Enumerator(MappingMapToExcel_file_4.seq3672_seq_ closure)
  {
    this.closure = closure;
  }

  #region IEnumerator Members
  public void Reset()
  {
   state=0;
   pos=0;
  }

  public int Position
  {
   get { return pos;}
  }
  public object Current
  {
   get { return current; }
  }

  /// <summary>
  /// Three successful calls in a row, then false; pos tracks the count 1 to 3.
  /// </summary>
  public bool MoveNext()
  {
   while (state!=0)
   {
    switch(state)
    {
    case 1:
       state=2;
   current = closure.var1_create_attribute_qname;
   pos++;
   return true;
    case 2:
       state=3;
   current = closure.var2_create_attribute_qname;
   pos++;
   return true;
    case 3:
       // Marked finished before the conversion, so an exception here still ends the sequence.
       state=0;
   // Third item: DeductFruitVegUs80_IB_11A text parsed as a decimal, made a whole number, and
   // passed through unsigned long, decimal and double before being formatted as a string.
   current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductFruitVegUs80_IB_11A","http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule80_IB","http://incometaxindiaefiling.gov.in/master"),closure.var3_current)))))))))));
   pos++;
   return true;

default:
continue;
}
}
return false;
   }

   #endregion

   #region IDisposable Members

   /// <summary>
   /// No resources to release.
   /// </summary>
   public void Dispose()
   {
   }

   #endregion
 }
}
/// <summary>
/// Yields the ITR4 children of the first node in the given sequence that contain a Schedule80_IB
/// element.
/// </summary>
private class seq3673_filter: IEnumerable
{
   IEnumerable var1_filter_elements_qname;
   public seq3673_filter(IEnumerable var1_filter_elements_qname)
   {
     this.var1_filter_elements_qname = var1_filter_elements_qname;
   }
   public IEnumerator GetEnumerator()
   {
return new Enumerator(this);
   }
 private class Enumerator: Altova.Mapforce.IMFEnumerator
 {
  #region IEnumerator Members
  object current;
  int pos;
  MappingMapToExcel_file_4.seq3673_filter closure;
  /// <summary>
  /// Null until the first MoveNext and again after cleanup or Dispose.
  /// </summary>
  IEnumerator var2_filter_elements_qname;
  int state = 1;

  public Enumerator(MappingMapToExcel_file_4.seq3673_filter closure)
  {
    this.closure = closure;
  }
  public void Reset()
  {
   state=0;
   pos=0;
  }

  public int Position
  {
   get { return pos;}
  }
  public object Current
  {
   get { return current; }
  }

  /// <summary>
  /// State 1 opens, state 2 scans and yields matches, state 3 releases and returns false.
  /// </summary>
  public bool MoveNext()
  {
   while (state!=0)
   {
    switch(state)
    {
    case 1:
       state=2;
    // The ITR4 lookup happens only when enumeration starts.
    var2_filter_elements_qname=Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4","http://incometaxindiaefiling.gov.in/ITR4"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
       continue;
    case 2:
     while(true)
     {
        state=2;
        if (!var2_filter_elements_qname.MoveNext())
        {
         state=3;break;
        }
        else if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule80_IB","http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
        {
   // A match is yielded and pos increases; the scan resumes here on the next call.
   current=var2_filter_elements_qname.Current;
   pos++;
   return true;
        }
        state=2;
    }
    continue;
    case 3:
   state=0;
// Release and clear the scan at its end.
Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
var2_filter_elements_qname = null;
return false;

default:
continue;
}
}
return false;
   }

   #endregion

   #region IDisposable Members

   /// <summary>
   /// Handles enumeration stopped before the end.
   /// </summary>
   public void Dispose()
   {
Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
var2_filter_elements_qname = null;
   }

   #endregion
 }
}
/// <summary>
/// Yields the two given nodes, then a string from the DeductFoodGrainUs80_IB_11A child of the first
/// Schedule80_IB child of the third node.
/// </summary>
private class seq3674_seq_ : IEnumerable
{
   Altova.Mapforce.IMFNode var1_create_attribute_qname;
Altova.Mapforce.IMFNode var2_create_attribute_qname;
Altova.Mapforce.IMFNode var3_current;
   public seq3674_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
   {
     this.var1_create_attribute_qname = var1_create_attribute_qname;
     this.var2_create_attribute_qname = var2_create_attribute_qname;
     this.var3_current = var3_current;
   }
   public IEnumerator GetEnumerator()
   {
return new Enumerator(this);
   }
 private class Enumerator: Altova.Mapforce.IMFEnumerator
 {
object current;
 int pos;
 MappingMapToExcel_file_4.seq3674_seq_ closure;
 /// <summary>
 /// Starts at 1; goes 2, 3, then 0 as items are yielded.
 /// </summary>
 int state = 1;

  public Enumerator(MappingMapToExcel_file_4.seq3674_seq_ closure)
  {
    this.closure = closure;
  }

  #region IEnumerator Members
  public void Reset()
  {
   state=0;
   pos=0;
  }

  public int Position
  {
   get { return pos;}
  }
  public object Current
  {
   get { return current; }
  }

  /// <summary>
  /// Yields exactly three items; later calls return false.
  /// </summary>
  public bool MoveNext()
  {
   while (state!=0)
   {
    switch(state)
    {
    case 1:
       state=2;
   current = closure.var1_create_attribute_qname;
   pos++;
   return true;
    case 2:
       state=3;
   current = closure.var2_create_attribute_qname;
   pos++;
   return true;
    case 3:
       state=0;
   // Third item: DeductFoodGrainUs80_IB_11A text parsed as a decimal, reduced to a whole number,
   // passed through unsigned long and double, and formatted as a string; for the text 75 the
   // result is the double 75 as text.
   current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductFoodGrainUs80_IB_11A","http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule80_IB","http://incometaxindiaefiling.gov.in/master"),closure.var3_current)))))))))));
   pos++;
   return true;

default:
continue;
}
}
return false;
   }

   #endregion

   #region IDisposable Members

   /// <summary>
   /// Nothing to release here.
   /// </summary>
   public void Dispose()
   {
   }

   #endregion
 }
}
/// <summary>
/// Yields each ITR4 child of the first node in the given sequence that has at least one
/// Schedule80_IB child.
/// </summary>
private class seq3675_filter: IEnumerable
{
   IEnumerable var1_filter_elements_qname;
   public seq3675_filter(IEnumerable var1_filter_elements_qname)
   {
     this.var1_filter_elements_qname = var1_filter_elements_qname;
   }
   public IEnumerator GetEnumerator()
   {
return new Enumerator(this);
   }
 private class Enumerator: Altova.Mapforce.IMFEnumerator
 {
  #region IEnumerator Members
  object current;
  int pos;
  MappingMapToExcel_file_4.seq3675_filter closure;
  /// <summary>
  /// Kept across calls so the scan can resume after a yielded match.
  /// </summary>
  IEnumerator var2_filter_elements_qname;
  int state = 1;

  public Enumerator(MappingMapToExcel_file_4.seq3675_filter closure)
  {
    this.closure = closure;
  }
  public void Reset()
  {
   state=0;
   pos=0;
  }

  public int Position
  {
   get { return pos;}
  }
  public object Current
  {
   get { return current; }
  }

  /// <summary>
  /// Three stages over successive calls: open the scan, yield matches, release and stop.
  /// </summary>
  public bool MoveNext()
  {
   while (state!=0)
   {
    switch(state)
    {
    case 1:
       state=2;
    // Opened only on the first MoveNext.
    var2_filter_elements_qname=Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4","http://incometaxindiaefiling.gov.in/ITR4"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
       continue;
    case 2:
     while(true)
     {
        state=2;
        // No more elements means moving on to cleanup through state 3.
        if (!var2_filter_elements_qname.MoveNext())
        {
         state=3;break;
        }
        else if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule80_IB","http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
        {
   // Yield the matching element; state stays 2.
   current=var2_filter_elements_qname.Current;
   pos++;
   return true;
        }
        state=2;
    }
    continue;
    case 3:
   state=0;
// Release and clear the finished scan.
Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
var2_filter_elements_qname = null;
return false;

default:
continue;
}
}
return false;
   }

   #endregion

   #region IDisposable Members

   /// <summary>
   /// Releases the scan if the caller stops early.
   /// </summary>
   public void Dispose()
   {
Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
var2_filter_elements_qname = null;
   }

   #endregion
 }
}
/// <summary>
/// Yields the two given nodes, then a string from the DeductRurHospUs80_IB_11B child of the first
/// Schedule80_IB child of the third node.
/// </summary>
private class seq3676_seq_ : IEnumerable
{
   Altova.Mapforce.IMFNode var1_create_attribute_qname;
Altova.Mapforce.IMFNode var2_create_attribute_qname;
Altova.Mapforce.IMFNode var3_current;
   public seq3676_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
   {
     this.var1_create_attribute_qname = var1_create_attribute_qname;
     this.var2_create_attribute_qname = var2_create_attribute_qname;
     this.var3_current = var3_current;
   }
   public IEnumerator GetEnumerator()
   {
return new Enumerator(this);
   }
 private class Enumerator: Altova.Mapforce.IMFEnumerator
 {
object current;
 int pos;
 MappingMapToExcel_file_4.seq3676_seq_ closure;
 /// <summary>
 /// Begins at 1 and counts through the three items to 0.
 /// </summary>
 int state = 1;

  public Enumerator(MappingMapToExcel_file_4.seq3676_seq_ closure)
  {
    this.closure = closure;
  }

  #region IEnumerator Members
  public void Reset()
  {
   state=0;
   pos=0;
  }

  public int Position
  {
   get { return pos;}
  }
  public object Current
  {
   get { return current; }
  }

  /// <summary>
  /// Returns true three times with pos 1, 2, 3, then false.
  /// </summary>
  public bool MoveNext()
  {
   while (state!=0)
   {
    switch(state)
    {
    case 1:
       state=2;
   current = closure.var1_create_attribute_qname;
   pos++;
   return true;
    case 2:
       state=3;
   current = closure.var2_create_attribute_qname;
   pos++;
   return true;
    case 3:
       state=0;
   // Third item: DeductRurHospUs80_IB_11B text through decimal, whole number, unsigned long,
   // decimal and double to a string.
   current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductRurHospUs80_IB_11B","http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule80_IB","http://incometaxindiaefiling.gov.in/master"),closure.var3_current)))))))))));
   pos++;
   return true;

default:
continue;
}
}
return false;
   }

   #endregion

   #region IDisposable Members

   /// <summary>
   /// No inner enumerator to dispose.
   /// </summary>
   public void Dispose()
   {
   }

   #endregion
 }
}
/// <summary>
/// Yields the ITR4 children of the first node in the given sequence that contain a Schedule80_IB
/// element.
/// </summary>
private class seq3677_filter: IEnumerable
{
   IEnumerable var1_filter_elements_qname;
   public seq3677_filter(IEnumerable var1_filter_elements_qname)
   {
     this.var1_filter_elements_qname = var1_filter_elements_qname;
   }
   public IEnumerator GetEnumerator()
   {
return new Enumerator(this);
   }
 private class Enumerator: Altova.Mapforce.IMFEnumerator
 {
  #region IEnumerator Members
  object current;
  int pos;
  MappingMapToExcel_file_4.seq3677_filter closure;
  /// <summary>
  /// The resumable ITR4 scan; null outside an active enumeration.
  /// </summary>
  IEnumerator var2_filter_elements_qname;
  int state = 1;

  public Enumerator(MappingMapToExcel_file_4.seq3677_filter closure)
  {
    this.closure = closure;
  }
  public void Reset()
  {
   state=0;
   pos=0;
  }

  public int Position
  {
   get { return pos;}
  }
  public object Current
  {
   get { return current; }
  }

  /// <summary>
  /// Open on the first call, yield each match on later calls, release at the end.
  /// </summary>
  public bool MoveNext()
  {
   while (state!=0)
   {
    switch(state)
    {
    case 1:
       state=2;
    var2_filter_elements_qname=Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4","http://incometaxindiaefiling.gov.in/ITR4"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
       continue;
    case 2:
     while(true)
     {
        state=2;
        if (!var2_filter_elements_qname.MoveNext())
        {
         state=3;break;
        }
        else if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule80_IB","http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
        {
   // A matching element is yielded and the scan resumes from here.
   current=var2_filter_elements_qname.Current;
   pos++;
   return true;
        }
        state=2;
    }
    continue;
    case 3:
   state=0;
// Releases the scan once it has been fully walked.
Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
var2_filter_elements_qname = null;
return false;

default:
continue;
}
}
return false;
   }

   #endregion

   #region IDisposable Members

   /// <summary>
   /// Releases the scan when enumeration is cut short.
   /// </summary>
   public void Dispose()
   {
Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
var2_filter_elements_qname = null;
   }

   #endregion
 }
}
/// <summary>
/// Yields the two given nodes, then a string from the TotSchedule80_IB child of the first
/// Schedule80_IB child of the third node.
/// </summary>
private class seq3678_seq_ : IEnumerable
{
   Altova.Mapforce.IMFNode var1_create_attribute_qname;
Altova.Mapforce.IMFNode var2_create_attribute_qname;
Altova.Mapforce.IMFNode var3_current;
   public seq3678_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
   {
     this.var1_create_attribute_qname = var1_create_attribute_qname;
     this.var2_create_attribute_qname = var2_create_attribute_qname;
     this.var3_current = var3_current;
   }
   public IEnumerator GetEnumerator()
   {
return new Enumerator(this);
   }
 private class Enumerator: Altova.Mapforce.IMFEnumerator
 {
object current;
 int pos;
 MappingMapToExcel_file_4.seq3678_seq_ closure;
 /// <summary>
 /// Starts at 1; 0 after the third item.
 /// </summary>
 int state = 1;

  public Enumerator(MappingMapToExcel_file_4.seq3678_seq_ closure)
  {
    this.closure = closure;
  }

  #region IEnumerator Members
  public void Reset()
  {
   state=0;
   pos=0;
  }

  public int Position
  {
   get { return pos;}
  }
  public object Current
  {
   get { return current; }
  }

  /// <summary>
  /// Yields three items in order, then returns false on every later call.
  /// </summary>
  public bool MoveNext()
  {
   while (state!=0)
   {
    switch(state)
    {
    case 1:
       state=2;
   current = closure.var1_create_attribute_qname;
   pos++;
   return true;
    case 2:
       state=3;
   current = closure.var2_create_attribute_qname;
   pos++;
   return true;
    case 3:
       state=0;
   // Third item: TotSchedule80_IB text parsed as a decimal, reduced to a whole number, passed
   // through unsigned long, decimal and double, and formatted; for the text 900 the result is the
   // double 900 as text.
   current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotSchedule80_IB","http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule80_IB","http://incometaxindiaefiling.gov.in/master"),closure.var3_current)))))))))));
   pos++;
   return true;

default:
continue;
}
}
return false;
   }

   #endregion

   #region IDisposable Members

   /// <summary>
   /// Empty because this enumerator holds nothing to release.
   /// </summary>
   public void Dispose()
   {
   }

   #endregion
 }
}
    }
}
