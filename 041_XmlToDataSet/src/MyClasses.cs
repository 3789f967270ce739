/*
 * Builds lazy enumerators that walk an XML tree and produce node and value sequences, with nothing
 * computed until MoveNext is called. The filter sequences come in pairs. An inner one takes the
 * first item of its input and yields its ITR2 children that have a ScheduleCFL child. An outer one
 * wraps it and keeps only the candidates whose first ScheduleCFL holds a particular descendant
 * element. The seq_ sequences take one context node plus two prepared values and yield a short
 * fixed list of items. The list is a supplied attribute node, an attribute with value "n", in one
 * case an extra attribute f="d", and last a value read from under ScheduleCFL and converted to a
 * string.
 */
using Altova.Mapforce;
using Altova.Functions;
using Altova;

using XmlToDataSet;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;

#pragma warning disable 0168 // warning CS0168: The variable 'xyz' is declared but never used
#pragma warning disable 0219 // warning CS0219: The variable 'xyz' is assigned but its value is never used
#pragma warning disable 1591 // warning CS1591: Missing XML comment for publicly visible type

namespace XmlToDataSet
{
public partial class MappingMapToExcel_file_2: TraceProvider
{
private partial class seq1378_filter: System.Collections.IEnumerable
{
private partial class Enumerator: IMFEnumerator
{
/// <summary>
/// Drives the filter as a state machine: state 1 opens the inner sequence, state 2 hands out
/// matches, state 3 releases the inner enumerator, and state 0 means finished. The while loop lets
/// a state that only changes state (1 and 3 before returning) fall straight through to the next one
/// within the same call.
/// </summary>
public bool MoveNext()
{
while (state != 0)
{
switch (state)
{
case 1:
state = 2;
// The candidates come from seq1379_filter over the same input, so this enumerator sees only ITR2
// elements that already have a ScheduleCFL child.
var2_filter = new seq1379_filter(closure.var1_filter_elements_qname).GetEnumerator();
break;
case 2:
while (var2_filter.MoveNext())
{
// Only the first ScheduleCFL child is inspected; a LossCFFromPrev5thYearFromAY element under a
// later ScheduleCFL sibling does not make the candidate pass.
if (Core.Exists(Core.FilterElements(Core.CreateQName("LossCFFromPrev5thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))
{
// State stays 2 when returning a match, so the next MoveNext resumes the same inner enumerator
// rather than starting over.
current = var2_filter.Current;
pos++;
return true;
}
}
// Reached only once the inner sequence is exhausted, so cleanup runs after the last candidate has
// been tested.
state = 3;
break;
case 3:
state = 0;
MFEnumerator.Dispose(var2_filter);
var2_filter = null;
return false;
}
}
// Reached only when MoveNext is called with state already 0, so repeated calls after the end keep
// returning false.
return false;
}

/// <summary>
/// Releases the inner enumerator when iteration is abandoned before the end; after a full run case
/// 3 has already set it to null.
/// </summary>
public void Dispose()
{
MFEnumerator.Dispose(var2_filter);
var2_filter = null;
}
} // class Enumerator
} // class seq
/// <summary>
/// Yields the ITR2 children of the first item of its input that contain at least one ScheduleCFL
/// element, in document order.
/// </summary>
private class seq1379_filter: System.Collections.IEnumerable
{
/// <summary>
/// The input sequence is stored, not copied or read, until an enumerator reaches state 1.
/// </summary>
private System.Collections.IEnumerable var1_filter_elements_qname;
public seq1379_filter(System.Collections.IEnumerable var1_filter_elements_qname)
{




this.var1_filter_elements_qname = var1_filter_elements_qname;




}

/// <summary>
/// Each call returns a fresh enumerator with its own state and position, so several passes over the
/// same sequence do not disturb each other.
/// </summary>
public System.Collections.IEnumerator GetEnumerator()
{
return new Enumerator(this);
} // method GetEnumerator

private class Enumerator: IMFEnumerator
{
private object current;
private int pos = 0;



private seq1379_filter closure;

private System.Collections.IEnumerator var2_filter_elements_qname;

/// <summary>
/// Starts at 1 so the first MoveNext performs the setup step.
/// </summary>
private int state = 1;
public Enumerator(seq1379_filter closure)
{
this.closure = closure;




}

/// <summary>
/// Puts the enumerator in state 0, the finished state, and clears the position counter; the inner
/// enumerator is left as it is.
/// </summary>
public void Reset()
{
state = 0;
pos = 0;
}

/// <summary>
/// Counts items yielded so far; it is incremented before each true return, so it reads 1 after the
/// first item.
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

public bool MoveNext()
{
while (state != 0)
{
switch (state)
{
case 1:
state = 2;
// Only the first item of the input sequence is searched for ITR2 children; any further items are
// ignored.
var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
break;
case 2:
// Candidates without a ScheduleCFL child are skipped inside this loop, so one MoveNext call may
// consume many inner items before returning.
while (var2_filter_elements_qname.MoveNext())
{
if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))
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
MFEnumerator.Dispose(var2_filter_elements_qname);
var2_filter_elements_qname = null;
return false;
}
}
return false;
}

/// <summary>
/// Lets a caller that stops early release the ITR2 child enumerator opened in state 1.
/// </summary>
public void Dispose()
{
MFEnumerator.Dispose(var2_filter_elements_qname);
var2_filter_elements_qname = null;
}
} // class Enumerator
} // class seq
/// <summary>
/// Yields exactly three items for one context node: the stored attribute node, an attribute named
/// by the stored QName with value "n", and the string form of the LTCGLossCF value found under
/// ScheduleCFL/LossCFFromPrev5thYearFromAY/CarryFwdLossDetail.
/// </summary>
private class seq1380_seq_: System.Collections.IEnumerable
{
private IMFNode var1_create_attribute_qname;
private Altova.Types.QName var2_create_qname;
/// <summary>
/// The element from which the ScheduleCFL path is followed in the third item.
/// </summary>
private IMFNode var3_current;
public seq1380_seq_(IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, IMFNode var3_current)
{
this.var1_create_attribute_qname = var1_create_attribute_qname;
this.var2_create_qname = var2_create_qname;
this.var3_current = var3_current;



}

public System.Collections.IEnumerator GetEnumerator()
{
return new Enumerator(this);
} // method GetEnumerator

private class Enumerator: IMFEnumerator
{
private object current;
private int pos = 0;



private seq1380_seq_ closure;

// no inner seqence or seqMap objects in this context
private int state = 1;
public Enumerator(seq1380_seq_ closure)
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
/// Each state yields one item and moves to the next, so the sequence is always three items long and
/// ends when state 0 is reached.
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
// A new attribute node is created on every enumeration rather than reused.
current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
pos++;
return true;
case 3:
state = 0;
// The element text is parsed as a decimal and passed through integer, unsigned long, decimal and
// double conversions before being turned back into a string. A whole number such as 12345 keeps
// its value through every step. The path takes the first match at each level.
current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("LTCGLossCF", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("LossCFFromPrev5thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
pos++;
return true;
}
}
// Reached only after the third item, when state is already 0.
return false;
}

/// <summary>
/// Nothing to release, because this enumerator opens no inner sequence.
/// </summary>
public void Dispose()
{
}
} // class Enumerator
} // class seq
/// <summary>
/// Narrows the candidates of seq1382_filter to those whose first
/// ScheduleCFL/LossCFFromPrev5thYearFromAY/CarryFwdLossDetail contains an OthSrcLossRaceHorseCF
/// element.
/// </summary>
private class seq1381_filter: System.Collections.IEnumerable
{
private System.Collections.IEnumerable var1_filter_elements_qname;
public seq1381_filter(System.Collections.IEnumerable var1_filter_elements_qname)
{




this.var1_filter_elements_qname = var1_filter_elements_qname;




}

public System.Collections.IEnumerator GetEnumerator()
{
return new Enumerator(this);
} // method GetEnumerator

private class Enumerator: IMFEnumerator
{
private object current;
private int pos = 0;



private seq1381_filter closure;

private System.Collections.IEnumerator var2_filter;

private int state = 1;
public Enumerator(seq1381_filter closure)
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
// Builds a three-level chain: seq1383 finds ITR2 elements, seq1382 requires
// LossCFFromPrev5thYearFromAY, and this enumerator adds the deepest test.
var2_filter = new seq1382_filter(closure.var1_filter_elements_qname).GetEnumerator();
break;
case 2:
while (var2_filter.MoveNext())
{
// Each level of the path takes its first match before descending, so the test follows a single
// branch of the tree.
if (Core.Exists(Core.FilterElements(Core.CreateQName("OthSrcLossRaceHorseCF", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("LossCFFromPrev5thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))))))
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
MFEnumerator.Dispose(var2_filter);
var2_filter = null;
return false;
}
}
return false;
}

public void Dispose()
{
MFEnumerator.Dispose(var2_filter);
var2_filter = null;
}
} // class Enumerator
} // class seq
/// <summary>
/// Keeps the seq1383_filter candidates whose first ScheduleCFL has a LossCFFromPrev5thYearFromAY
/// child, the same test as seq1378_filter applied to a separate ITR2 source.
/// </summary>
private class seq1382_filter: System.Collections.IEnumerable
{
private System.Collections.IEnumerable var1_filter_elements_qname;
public seq1382_filter(System.Collections.IEnumerable var1_filter_elements_qname)
{




this.var1_filter_elements_qname = var1_filter_elements_qname;




}

public System.Collections.IEnumerator GetEnumerator()
{
return new Enumerator(this);
} // method GetEnumerator

private class Enumerator: IMFEnumerator
{
private object current;
private int pos = 0;



private seq1382_filter closure;

private System.Collections.IEnumerator var2_filter;

private int state = 1;
public Enumerator(seq1382_filter closure)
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
var2_filter = new seq1383_filter(closure.var1_filter_elements_qname).GetEnumerator();
break;
case 2:
while (var2_filter.MoveNext())
{
if (Core.Exists(Core.FilterElements(Core.CreateQName("LossCFFromPrev5thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))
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
MFEnumerator.Dispose(var2_filter);
var2_filter = null;
return false;
}
}
return false;
}

public void Dispose()
{
MFEnumerator.Dispose(var2_filter);
var2_filter = null;
}
} // class Enumerator
} // class seq
/// <summary>
/// Same selection as seq1379_filter: ITR2 children of the first input item that have a ScheduleCFL
/// child.
/// </summary>
private class seq1383_filter: System.Collections.IEnumerable
{
private System.Collections.IEnumerable var1_filter_elements_qname;
public seq1383_filter(System.Collections.IEnumerable var1_filter_elements_qname)
{




this.var1_filter_elements_qname = var1_filter_elements_qname;




}

public System.Collections.IEnumerator GetEnumerator()
{
return new Enumerator(this);
} // method GetEnumerator

private class Enumerator: IMFEnumerator
{
private object current;
private int pos = 0;



private seq1383_filter closure;

private System.Collections.IEnumerator var2_filter_elements_qname;

private int state = 1;
public Enumerator(seq1383_filter closure)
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
// As in seq1379_filter, only the first input item is searched.
var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
break;
case 2:
while (var2_filter_elements_qname.MoveNext())
{
if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))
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
MFEnumerator.Dispose(var2_filter_elements_qname);
var2_filter_elements_qname = null;
return false;
}
}
return false;
}

public void Dispose()
{
MFEnumerator.Dispose(var2_filter_elements_qname);
var2_filter_elements_qname = null;
}
} // class Enumerator
} // class seq
/// <summary>
/// Yields three items like seq1380_seq_, but the third is the converted OthSrcLossRaceHorseCF value
/// under ScheduleCFL/LossCFFromPrev5thYearFromAY/CarryFwdLossDetail.
/// </summary>
private class seq1384_seq_: System.Collections.IEnumerable
{
private IMFNode var1_create_attribute_qname;
private Altova.Types.QName var2_create_qname;
private IMFNode var3_current;
public seq1384_seq_(IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, IMFNode var3_current)
{
this.var1_create_attribute_qname = var1_create_attribute_qname;
this.var2_create_qname = var2_create_qname;
this.var3_current = var3_current;



}

public System.Collections.IEnumerator GetEnumerator()
{
return new Enumerator(this);
} // method GetEnumerator

private class Enumerator: IMFEnumerator
{
private object current;
private int pos = 0;



private seq1384_seq_ closure;

// no inner seqence or seqMap objects in this context
private int state = 1;
public Enumerator(seq1384_seq_ closure)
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
current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
pos++;
return true;
case 3:
state = 0;
// The same decimal, integer, unsigned long and double conversion chain as in seq1380_seq_, applied
// to the OthSrcLossRaceHorseCF text.
current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("OthSrcLossRaceHorseCF", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("LossCFFromPrev5thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
pos++;
return true;
}
}
return false;
}

public void Dispose()
{
}
} // class Enumerator
} // class seq
/// <summary>
/// Keeps the seq1386_filter candidates whose first ScheduleCFL has a LossCFFromPrev4thYearFromAY
/// child.
/// </summary>
private class seq1385_filter: System.Collections.IEnumerable
{
private System.Collections.IEnumerable var1_filter_elements_qname;
public seq1385_filter(System.Collections.IEnumerable var1_filter_elements_qname)
{




this.var1_filter_elements_qname = var1_filter_elements_qname;




}

public System.Collections.IEnumerator GetEnumerator()
{
return new Enumerator(this);
} // method GetEnumerator

private class Enumerator: IMFEnumerator
{
private object current;
private int pos = 0;



private seq1385_filter closure;

private System.Collections.IEnumerator var2_filter;

private int state = 1;
public Enumerator(seq1385_filter closure)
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
var2_filter = new seq1386_filter(closure.var1_filter_elements_qname).GetEnumerator();
break;
case 2:
while (var2_filter.MoveNext())
{
// Differs from seq1378_filter only in the child element it tests for.
if (Core.Exists(Core.FilterElements(Core.CreateQName("LossCFFromPrev4thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))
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
MFEnumerator.Dispose(var2_filter);
var2_filter = null;
return false;
}
}
return false;
}

public void Dispose()
{
MFEnumerator.Dispose(var2_filter);
var2_filter = null;
}
} // class Enumerator
} // class seq
/// <summary>
/// Same ITR2 selection as seq1379_filter, feeding the LossCFFromPrev4thYearFromAY chain.
/// </summary>
private class seq1386_filter: System.Collections.IEnumerable
{
private System.Collections.IEnumerable var1_filter_elements_qname;
public seq1386_filter(System.Collections.IEnumerable var1_filter_elements_qname)
{




this.var1_filter_elements_qname = var1_filter_elements_qname;




}

public System.Collections.IEnumerator GetEnumerator()
{
return new Enumerator(this);
} // method GetEnumerator

private class Enumerator: IMFEnumerator
{
private object current;
private int pos = 0;



private seq1386_filter closure;

private System.Collections.IEnumerator var2_filter_elements_qname;

private int state = 1;
public Enumerator(seq1386_filter closure)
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
var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
break;
case 2:
while (var2_filter_elements_qname.MoveNext())
{
if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))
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
MFEnumerator.Dispose(var2_filter_elements_qname);
var2_filter_elements_qname = null;
return false;
}
}
return false;
}

public void Dispose()
{
MFEnumerator.Dispose(var2_filter_elements_qname);
var2_filter_elements_qname = null;
}
} // class Enumerator
} // class seq
/// <summary>
/// Yields four items for one context node. The fourth is the DateOfFiling under
/// ScheduleCFL/LossCFFromPrev4thYearFromAY/CarryFwdLossDetail, turned into a number by
/// Xlsx.DateToXLSX.
/// </summary>
private class seq1387_seq_: System.Collections.IEnumerable
{
private IMFNode var1_create_attribute_qname;
private Altova.Types.QName var2_create_qname;
private IMFNode var3_current;
public seq1387_seq_(IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, IMFNode var3_current)
{
this.var1_create_attribute_qname = var1_create_attribute_qname;
this.var2_create_qname = var2_create_qname;
this.var3_current = var3_current;



}

public System.Collections.IEnumerator GetEnumerator()
{
return new Enumerator(this);
} // method GetEnumerator

private class Enumerator: IMFEnumerator
{
private object current;
private int pos = 0;



private seq1387_seq_ closure;

// no inner seqence or seqMap objects in this context
private int state = 1;
public Enumerator(seq1387_seq_ closure)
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
/// One more state than seq1380_seq_, so the sequence is always four items long.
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
current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
pos++;
return true;
case 3:
state = 4;
// Unlike the other attributes, this one has a fixed name "f" with an empty namespace and the fixed
// value "d".
current = Core.CreateAttribute(Core.CreateQName("f", ""), Core.Box("d"));
pos++;
return true;
case 4:
state = 0;
// The text is parsed as a date, converted by Xlsx.DateToXLSX to a double, and that double is
// turned into a string.
current = CoreTypes.DoubleToString(Xlsx.DateToXLSX(CoreTypes.ParseDate(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("DateOfFiling", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("LossCFFromPrev4thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))))))));
pos++;
return true;
}
}
return false;
}

public void Dispose()
{
}
} // class Enumerator
} // class seq
/// <summary>
/// Keeps the seq1389_filter candidates whose first
/// ScheduleCFL/LossCFFromPrev4thYearFromAY/CarryFwdLossDetail contains an HPLossCF element.
/// </summary>
private class seq1388_filter: System.Collections.IEnumerable
{
private System.Collections.IEnumerable var1_filter_elements_qname;
public seq1388_filter(System.Collections.IEnumerable var1_filter_elements_qname)
{




this.var1_filter_elements_qname = var1_filter_elements_qname;




}

public System.Collections.IEnumerator GetEnumerator()
{
return new Enumerator(this);
} // method GetEnumerator

private class Enumerator: IMFEnumerator
{
private object current;
private int pos = 0;



private seq1388_filter closure;

private System.Collections.IEnumerator var2_filter;

private int state = 1;
public Enumerator(seq1388_filter closure)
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
// The seq1389_filter over the same input supplies the candidates that this deeper HPLossCF test is
// applied to.
var2_filter = new seq1389_filter(closure.var1_filter_elements_qname).GetEnumerator();
break;
case 2:
while (var2_filter.MoveNext())
{
// As with the other deep tests, each step follows only the first matching child.
if (Core.Exists(Core.FilterElements(Core.CreateQName("HPLossCF", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("LossCFFromPrev4thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))))))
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
MFEnumerator.Dispose(var2_filter);
var2_filter = null;
return false;
}
}
return false;
}

public void Dispose()
{
MFEnumerator.Dispose(var2_filter);
var2_filter = null;
}
} // class Enumerator
} // class seq
private partial class seq1389_filter: System.Collections.IEnumerable
{
/// <summary>
/// Stored input sequence, read only when an enumerator is set up.
/// </summary>
private System.Collections.IEnumerable var1_filter_elements_qname;
public seq1389_filter(System.Collections.IEnumerable var1_filter_elements_qname)
{




this.var1_filter_elements_qname = var1_filter_elements_qname;




}

/// <summary>
/// Each call returns an independent enumerator, as in the other sequences.
/// </summary>
public System.Collections.IEnumerator GetEnumerator()
{
return new Enumerator(this);
} // method GetEnumerator

private partial class Enumerator: IMFEnumerator
{
private object current;
private int pos = 0;



private seq1389_filter closure;

/// <summary>
/// Holds the inner enumerator between MoveNext calls, so a scan can resume where it stopped.
/// </summary>
private System.Collections.IEnumerator var2_filter;

/// <summary>
/// Starts at 1 so the first MoveNext performs setup.
/// </summary>
private int state = 1;
public Enumerator(seq1389_filter closure)
{
this.closure = closure;




}

/// <summary>
/// Sets the finished state and clears the count of yielded items; var2_filter is not touched here.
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
} // class Enumerator
} // class seq
}
}
