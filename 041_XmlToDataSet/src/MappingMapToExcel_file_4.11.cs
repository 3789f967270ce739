/*
 * Builds, on demand, the item sequences for one part of an output XML tree taken from an ITR4
 * tax-return document. Each nested class stores its constructor arguments and hands out an
 * Enumerator whose MoveNext steps through a numbered state, setting Current and raising Position
 * once per item. seq123_filter picks out ITR4 elements that have a Phone under
 * PartA_GEN1/PersonalInfo/Address. seq122_seq_ and seq124_seq_ yield two prebuilt attribute nodes
 * followed by the STDcode or PhoneNo text of the node they were given, passed through a numeric
 * conversion. seq125_seq_ emits an attribute, an element and two further elements whose children
 * come from seq126_seq_ and seq137_join, and seq126_seq_ emits ten same-named elements filled by
 * seq127_seq_ through seq136_seq_. Node lookups and conversions run inside MoveNext, not in the
 * constructors, and every GetEnumerator call starts a new walk at state 1.
 */
using System.Xml;
using System.Xml.Schema;
using System.Collections;
using System.Collections.Generic;

using Altova.Mapforce;

namespace XmlToDataSet
{
 public partial class MappingMapToExcel_file_4 : Altova.TraceProvider
 {

private partial class seq122_seq_ : System.Collections.IEnumerable
{
#region ForEach-Members

/// <summary>
/// Only stores the two attribute nodes and the context node. Nothing under var3_current is read
/// until the third MoveNext call.
/// </summary>
public seq122_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
{
this.var1_create_attribute_qname = var1_create_attribute_qname;
this.var2_create_attribute_qname = var2_create_attribute_qname;
this.var3_current = var3_current;
}
#endregion
/// <summary>
/// Each call returns an independent Enumerator at state 1. The sequence can therefore be walked
/// more than once, and the STDcode lookup is redone on each walk.
/// </summary>
public IEnumerator GetEnumerator()
{
return new Enumerator(this);
}

private class Enumerator : IMFEnumerator
{
#region MoveNext-Variables

/// <summary>
/// Holds the item produced by the most recent successful MoveNext. Current reads it without
/// recomputing anything.
/// </summary>
private object current;
/// <summary>
/// Counts the items yielded so far, so Position is 1 while the first item is current and 3 after
/// the last.
/// </summary>
private int pos;

/// <summary>
/// Selects the next step. Values 1 to 3 yield items, and 0 or any other value ends the sequence
/// through the default branch.
/// </summary>
private int state = 1;
#endregion
#region ForEach-Variables

/// <summary>
/// The owning sequence object, whose stored nodes are read on each step. Enumerators from repeated
/// GetEnumerator calls all share it.
/// </summary>
private seq122_seq_ closure;

public Enumerator(seq122_seq_ closure)
{
this.closure = closure;
}
#endregion

/// <summary>
/// Sets state to 0, which the switch sends to the default branch. After Reset, MoveNext returns
/// false instead of starting over, so a replay needs a new enumerator from GetEnumerator.
/// </summary>
public void Reset()
{
state = 0;
pos = 0;
}

public int Position
{
get { return pos; }
}

public object Current
{
get
{
return current;
}
}


/// <summary>
/// The first three calls return true, yielding var1, var2 and then the converted STDcode text, and
/// the fourth call finds state 0 and returns false. Every case returns, so the while loop never
/// makes a second pass here.
/// </summary>
public bool MoveNext()
{
while (true)
{
switch (state)
{
default: return false;
case 1: 
state = 2;
current = closure.var1_create_attribute_qname;
pos++;
return true;
case 2: 
state = 3;
current = closure.var2_create_attribute_qname;
pos++;
return true;
case 3: 
state = 0;
// Walks PartA_GEN1, PersonalInfo, Address, Phone and STDcode, keeping only the first match at each
// level. It then turns the node text into a decimal, an integer, an unsigned long and back into a
// string, so text 0044 comes out as 44 and leading zeros are lost.
current = Altova.CoreTypes.DecimalToString(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("STDcode", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Phone", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Address", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PersonalInfo", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartA_GEN1", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))))))));
pos++;
return true;
}            // switch statement
}            // while(true)
} // MoveNext method

/// <summary>
/// This enumerator opens no inner enumerator, so there is nothing to release.
/// </summary>
public void Dispose()
{

}
}    // Enumerator class
}

/// <summary>
/// Yields the ITR4 children of the first node in the given sequence, but only those that have at
/// least one Phone under PartA_GEN1/PersonalInfo/Address.
/// </summary>
private class seq123_filter : System.Collections.IEnumerable
{
#region ForEach-Members

/// <summary>
/// Only the first item of this sequence is looked at, and any later items are ignored.
/// </summary>
private System.Collections.IEnumerable var1_filter_elements_qname;

public seq123_filter(System.Collections.IEnumerable var1_filter_elements_qname)
{
this.var1_filter_elements_qname = var1_filter_elements_qname;
}
#endregion
public IEnumerator GetEnumerator()
{
return new Enumerator(this);
}

private class Enumerator : IMFEnumerator
{
#region MoveNext-Variables

private object current;
private int pos;

private int state = 1;
#endregion
#region ForEach-Variables

private seq123_filter closure;
#endregion
#region MoveNext-Variables

/// <summary>
/// Enumerator over the ITR4 children. It is opened on the first MoveNext and released once the
/// children run out or when Dispose is called.
/// </summary>
private System.Collections.IEnumerator var2_filter_elements_qname;
#endregion

public Enumerator(seq123_filter closure)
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
get { return pos; }
}

public object Current
{
get
{
return current;
}
}


/// <summary>
/// State 1 opens the child enumerator, state 2 tests one child per loop pass, and state 3 releases
/// the enumerator and ends. For example, with three ITR4 children where only the second has a
/// Phone, the first call skips the first child and returns the second. The next call then skips the
/// third child, moves to state 3 and returns false.
/// </summary>
public bool MoveNext()
{
while (true)
{
switch (state)
{
default: return false;
case 1: 
state = 2;
var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();
// Using break rather than return lets the while loop go straight into state 2 during the same
// call. The caller therefore gets the first match, not an empty step.
break;
case 2: 
if (!var2_filter_elements_qname.MoveNext())
{
state = 3;
break;
}
// Exists only checks that a Phone element is present. Its STDcode or PhoneNo children are not
// tested here.
if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Phone", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Address", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PersonalInfo", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartA_GEN1", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)(var2_filter_elements_qname.Current)))))))))))))
{
current = var2_filter_elements_qname.Current;
pos++;
return true;
}
// A child without a Phone leaves the state at 2, so the loop moves on to the next child without
// returning.
break;
case 3: 
state = 0;
// Clearing the field means a later Dispose call passes null instead of the enumerator that was
// just released.
Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
return false;
}            // switch statement
}            // while(true)
} // MoveNext method

/// <summary>
/// Handles a consumer that stops early: the child enumerator opened in state 1 is released even if
/// state 3 is never reached.
/// </summary>
public void Dispose()
{
Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
}
}    // Enumerator class
}

/// <summary>
/// Same three-item shape as seq122_seq_, but the third item is read from PhoneNo instead of
/// STDcode.
/// </summary>
private class seq124_seq_ : System.Collections.IEnumerable
{
#region ForEach-Members

private Altova.Mapforce.IMFNode var1_create_attribute_qname;
private Altova.Mapforce.IMFNode var2_create_attribute_qname;
private Altova.Mapforce.IMFNode var3_current;

/// <summary>
/// Stores the arguments unchanged. The PhoneNo lookup under var3_current waits for the third
/// MoveNext.
/// </summary>
public seq124_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
{
this.var1_create_attribute_qname = var1_create_attribute_qname;
this.var2_create_attribute_qname = var2_create_attribute_qname;
this.var3_current = var3_current;
}
#endregion
public IEnumerator GetEnumerator()
{
return new Enumerator(this);
}

private class Enumerator : IMFEnumerator
{
#region MoveNext-Variables

private object current;
private int pos;

/// <summary>
/// Starts at 1 so the first MoveNext yields var1_create_attribute_qname.
/// </summary>
private int state = 1;
#endregion
#region ForEach-Variables

private seq124_seq_ closure;

public Enumerator(seq124_seq_ closure)
{
this.closure = closure;
}
#endregion

/// <summary>
/// As with the STDcode sequence, a reset leaves the enumerator finished rather than rewound.
/// </summary>
public void Reset()
{
state = 0;
pos = 0;
}

public int Position
{
get { return pos; }
}

public object Current
{
get
{
return current;
}
}


/// <summary>
/// Yields var1, var2 and then the PhoneNo text, one case per call. The fourth call returns false.
/// </summary>
public bool MoveNext()
{
while (true)
{
switch (state)
{
default: return false;
case 1: 
state = 2;
current = closure.var1_create_attribute_qname;
pos++;
return true;
case 2: 
state = 3;
current = closure.var2_create_attribute_qname;
pos++;
return true;
case 3: 
state = 0;
// The path is PartA_GEN1/PersonalInfo/Address/Phone/PhoneNo, taking the first match at each level.
// The same decimal, integer and unsigned-long round trip applies, so text such as 080 becomes 80.
current = Altova.CoreTypes.DecimalToString(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PhoneNo", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Phone", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Address", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PersonalInfo", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartA_GEN1", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))))))));
pos++;
return true;
}            // switch statement
}            // while(true)
} // MoveNext method

public void Dispose()
{

}
}    // Enumerator class
}

/// <summary>
/// Four-item sequence: an attribute whose value is NT, a prebuilt element, and then two elements
/// that share the name var3_create_qname. The first of those two is filled by seq126_seq_ and the
/// second by seq137_join.
/// </summary>
private class seq125_seq_ : System.Collections.IEnumerable
{
#region ForEach-Members

private Altova.Types.QName var1_create_qname;
private Altova.Mapforce.IMFNode var2_create_element_qname;
private Altova.Types.QName var3_create_qname;
private Altova.Types.QName var4_create_qname;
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
/// <summary>
/// Not read by this class directly. It is passed to seq137_join as the source for the fourth item.
/// </summary>
private System.Collections.IEnumerable var16_filter_elements_qname;
/// <summary>
/// Used only in the fourth item, because seq126_seq_ has no parameter for it.
/// </summary>
private Altova.Mapforce.IMFNode var17_create_attribute_qname;

/// <summary>
/// Only stores the seventeen values, and no node is built before MoveNext runs.
/// </summary>
public seq125_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_element_qname, Altova.Types.QName var3_create_qname, Altova.Types.QName var4_create_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var12_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var14_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname, System.Collections.IEnumerable var16_filter_elements_qname, Altova.Mapforce.IMFNode var17_create_attribute_qname)
{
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
this.var16_filter_elements_qname = var16_filter_elements_qname;
this.var17_create_attribute_qname = var17_create_attribute_qname;
}
#endregion
public IEnumerator GetEnumerator()
{
return new Enumerator(this);
}

private class Enumerator : IMFEnumerator
{
#region MoveNext-Variables

private object current;
private int pos;

private int state = 1;
#endregion
#region ForEach-Variables

private seq125_seq_ closure;

public Enumerator(seq125_seq_ closure)
{
this.closure = closure;
}
#endregion

public void Reset()
{
state = 0;
pos = 0;
}

public int Position
{
get { return pos; }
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
while (true)
{
switch (state)
{
// Any state outside 1 to 4, including 0 after the fourth item, ends the sequence.
default: return false;
case 1: 
state = 2;
// Builds a new attribute on every walk, named by var1_create_qname and holding the boxed text NT.
current = Altova.Functions.Core.CreateAttribute(closure.var1_create_qname, Altova.Functions.Core.Box("NT"));
pos++;
return true;
case 2: 
state = 3;
// The stored element is passed through as it is, not rebuilt.
current = closure.var2_create_element_qname;
pos++;
return true;
case 3: 
state = 4;
// var4 names the ten child elements that seq126_seq_ creates, and var5 is the node shared by all
// of them. var6 through var15 then supply one paired node each, in order.
current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable)(new seq126_seq_(closure.var4_create_qname, closure.var5_create_attribute_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname)));
pos++;
return true;
case 4: 
state = 0;
// Uses the same element name as the third item but a different argument order: var6 comes before
// var5, and var17 sits between var9 and var10. Any change here must follow the parameter order of
// seq137_join.
current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable)(new seq137_join(closure.var16_filter_elements_qname, closure.var4_create_qname, closure.var6_create_attribute_qname, closure.var5_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var17_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname)));
pos++;
return true;
}            // switch statement
}            // while(true)
} // MoveNext method

public void Dispose()
{

}
}    // Enumerator class
}

/// <summary>
/// Ten-item sequence of elements that all share the name var1_create_qname. Item n is filled with
/// var2 plus var(n+2), through seq127_seq_ to seq136_seq_ in turn.
/// </summary>
private class seq126_seq_ : System.Collections.IEnumerable
{
#region ForEach-Members

private Altova.Types.QName var1_create_qname;
/// <summary>
/// Passed to every child builder as its first node, so all ten elements start with it.
/// </summary>
private Altova.Mapforce.IMFNode var2_create_attribute_qname;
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

public seq126_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var12_create_attribute_qname)
{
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
}
#endregion
public IEnumerator GetEnumerator()
{
return new Enumerator(this);
}

private class Enumerator : IMFEnumerator
{
#region MoveNext-Variables

private object current;
private int pos;

private int state = 1;
#endregion
#region ForEach-Variables

private seq126_seq_ closure;

public Enumerator(seq126_seq_ closure)
{
this.closure = closure;
}
#endregion

public void Reset()
{
state = 0;
pos = 0;
}

public int Position
{
get { return pos; }
}

public object Current
{
get
{
return current;
}
}


/// <summary>
/// State runs from 1 to 10, with each call building one element. The child sequence objects are
/// handed to CreateElement, so their items are read through it and not in this method.
/// </summary>
public bool MoveNext()
{
while (true)
{
switch (state)
{
default: return false;
case 1: 
state = 2;
// seq127_seq_ receives the shared node and var3, which makes the first element.
current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)(new seq127_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname)));
pos++;
return true;
case 2: 
state = 3;
current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)(new seq128_seq_(closure.var2_create_attribute_qname, closure.var4_create_attribute_qname)));
pos++;
return true;
case 3: 
state = 4;
current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)(new seq129_seq_(closure.var2_create_attribute_qname, closure.var5_create_attribute_qname)));
pos++;
return true;
case 4: 
state = 5;
current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)(new seq130_seq_(closure.var2_create_attribute_qname, closure.var6_create_attribute_qname)));
pos++;
return true;
case 5: 
state = 6;
current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)(new seq131_seq_(closure.var2_create_attribute_qname, closure.var7_create_attribute_qname)));
pos++;
return true;
case 6: 
state = 7;
current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)(new seq132_seq_(closure.var2_create_attribute_qname, closure.var8_create_attribute_qname)));
pos++;
return true;
case 7: 
state = 8;
current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)(new seq133_seq_(closure.var2_create_attribute_qname, closure.var9_create_attribute_qname)));
pos++;
return true;
case 8: 
state = 9;
current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)(new seq134_seq_(closure.var2_create_attribute_qname, closure.var10_create_attribute_qname)));
pos++;
return true;
case 9: 
state = 10;
current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)(new seq135_seq_(closure.var2_create_attribute_qname, closure.var11_create_attribute_qname)));
pos++;
return true;
case 10: 
state = 0;
// This is the last element, and state 0 makes the eleventh call return false.
current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)(new seq136_seq_(closure.var2_create_attribute_qname, closure.var12_create_attribute_qname)));
pos++;
return true;
}            // switch statement
}            // while(true)
} // MoveNext method

public void Dispose()
{

}
}    // Enumerator class
}

/// <summary>
/// Content for the first element of seq126_seq_: the shared node, its paired node and then the
/// string ReturnFileSec.
/// </summary>
private class seq127_seq_ : System.Collections.IEnumerable
{
#region ForEach-Members

private Altova.Mapforce.IMFNode var1_create_attribute_qname;
private Altova.Mapforce.IMFNode var2_create_attribute_qname;

public seq127_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
{
this.var1_create_attribute_qname = var1_create_attribute_qname;
this.var2_create_attribute_qname = var2_create_attribute_qname;
}
#endregion
public IEnumerator GetEnumerator()
{
return new Enumerator(this);
}

private class Enumerator : IMFEnumerator
{
#region MoveNext-Variables

private object current;
private int pos;

private int state = 1;
#endregion
#region ForEach-Variables

private seq127_seq_ closure;

public Enumerator(seq127_seq_ closure)
{
this.closure = closure;
}
#endregion

public void Reset()
{
state = 0;
pos = 0;
}

public int Position
{
get { return pos; }
}

public object Current
{
get
{
return current;
}
}


/// <summary>
/// Exactly three items and no lookups, so each call finishes in a single loop pass.
/// </summary>
public bool MoveNext()
{
while (true)
{
switch (state)
{
default: return false;
case 1: 
state = 2;
current = closure.var1_create_attribute_qname;
pos++;
return true;
case 2: 
state = 3;
current = closure.var2_create_attribute_qname;
pos++;
return true;
case 3: 
state = 0;
// The third item is a plain string, not a node. CreateElement in seq126_seq_ receives it after the
// two nodes.
current = "ReturnFileSec";
pos++;
return true;
}            // switch statement
}            // while(true)
} // MoveNext method

public void Dispose()
{

}
}    // Enumerator class
}

/// <summary>
/// Same shape as seq127_seq_, but the third item is AckNoOriginalReturn and the paired node comes
/// from var4 of seq126_seq_.
/// </summary>
private class seq128_seq_ : System.Collections.IEnumerable
{
#region ForEach-Members

private Altova.Mapforce.IMFNode var1_create_attribute_qname;
private Altova.Mapforce.IMFNode var2_create_attribute_qname;

public seq128_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
{
this.var1_create_attribute_qname = var1_create_attribute_qname;
this.var2_create_attribute_qname = var2_create_attribute_qname;
}
#endregion
public IEnumerator GetEnumerator()
{
return new Enumerator(this);
}

private class Enumerator : IMFEnumerator
{
#region MoveNext-Variables

private object current;
private int pos;

private int state = 1;
#endregion
#region ForEach-Variables

private seq128_seq_ closure;

public Enumerator(seq128_seq_ closure)
{
this.closure = closure;
}
#endregion

public void Reset()
{
state = 0;
pos = 0;
}

public int Position
{
get { return pos; }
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
while (true)
{
switch (state)
{
default: return false;
case 1: 
state = 2;
current = closure.var1_create_attribute_qname;
pos++;
return true;
case 2: 
state = 3;
current = closure.var2_create_attribute_qname;
pos++;
return true;
case 3: 
state = 0;
// Apart from the paired node, this literal is the only difference from the sibling builders.
current = "AckNoOriginalReturn";
pos++;
return true;
}            // switch statement
}            // while(true)
} // MoveNext method

public void Dispose()
{

}
}    // Enumerator class
}

/// <summary>
/// Same shape as seq127_seq_, but it ends with NoticeNo and pairs the shared node with var5 of
/// seq126_seq_.
/// </summary>
private class seq129_seq_ : System.Collections.IEnumerable
{
#region ForEach-Members

private Altova.Mapforce.IMFNode var1_create_attribute_qname;
private Altova.Mapforce.IMFNode var2_create_attribute_qname;

public seq129_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
{
this.var1_create_attribute_qname = var1_create_attribute_qname;
this.var2_create_attribute_qname = var2_create_attribute_qname;
}
#endregion
public IEnumerator GetEnumerator()
{
return new Enumerator(this);
}

private class Enumerator : IMFEnumerator
{
#region MoveNext-Variables

private object current;
private int pos;

private int state = 1;
#endregion
#region ForEach-Variables

private seq129_seq_ closure;

public Enumerator(seq129_seq_ closure)
{
this.closure = closure;
}
#endregion

public void Reset()
{
state = 0;
pos = 0;
}

public int Position
{
get { return pos; }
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
while (true)
{
switch (state)
{
default: return false;
case 1: 
state = 2;
current = closure.var1_create_attribute_qname;
pos++;
return true;
case 2: 
state = 3;
current = closure.var2_create_attribute_qname;
pos++;
return true;
case 3: 
state = 0;
// Yielded only on the third call. A fourth call reaches the default branch.
current = "NoticeNo";
pos++;
return true;
}            // switch statement
}            // while(true)
} // MoveNext method

public void Dispose()
{

}
}    // Enumerator class
}

/// <summary>
/// Same shape as seq127_seq_, but it ends with NoticeDate and pairs the shared node with var6 of
/// seq126_seq_.
/// </summary>
private class seq130_seq_ : System.Collections.IEnumerable
{
#region ForEach-Members

private Altova.Mapforce.IMFNode var1_create_attribute_qname;
private Altova.Mapforce.IMFNode var2_create_attribute_qname;

public seq130_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
{
this.var1_create_attribute_qname = var1_create_attribute_qname;
this.var2_create_attribute_qname = var2_create_attribute_qname;
}
#endregion
public IEnumerator GetEnumerator()
{
return new Enumerator(this);
}

private class Enumerator : IMFEnumerator
{
#region MoveNext-Variables

private object current;
private int pos;

private int state = 1;
#endregion
#region ForEach-Variables

private seq130_seq_ closure;

public Enumerator(seq130_seq_ closure)
{
this.closure = closure;
}
#endregion

public void Reset()
{
state = 0;
pos = 0;
}

public int Position
{
get { return pos; }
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
while (true)
{
switch (state)
{
default: return false;
case 1: 
state = 2;
current = closure.var1_create_attribute_qname;
pos++;
return true;
case 2: 
state = 3;
current = closure.var2_create_attribute_qname;
pos++;
return true;
case 3: 
state = 0;
// Third and final item, and state 0 is already set so the walk ends next time.
current = "NoticeDate";
pos++;
return true;
}            // switch statement
}            // while(true)
} // MoveNext method

public void Dispose()
{

}
}    // Enumerator class
}

/// <summary>
/// Same shape as seq127_seq_, but it ends with ReturnType and pairs the shared node with var7 of
/// seq126_seq_.
/// </summary>
private class seq131_seq_ : System.Collections.IEnumerable
{
#region ForEach-Members

private Altova.Mapforce.IMFNode var1_create_attribute_qname;
private Altova.Mapforce.IMFNode var2_create_attribute_qname;

public seq131_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
{
this.var1_create_attribute_qname = var1_create_attribute_qname;
this.var2_create_attribute_qname = var2_create_attribute_qname;
}
#endregion
public IEnumerator GetEnumerator()
{
return new Enumerator(this);
}

private class Enumerator : IMFEnumerator
{
#region MoveNext-Variables

private object current;
private int pos;

private int state = 1;
#endregion
#region ForEach-Variables

private seq131_seq_ closure;

public Enumerator(seq131_seq_ closure)
{
this.closure = closure;
}
#endregion

public void Reset()
{
state = 0;
pos = 0;
}

public int Position
{
get { return pos; }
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
while (true)
{
switch (state)
{
default: return false;
case 1: 
state = 2;
current = closure.var1_create_attribute_qname;
pos++;
return true;
case 2: 
state = 3;
current = closure.var2_create_attribute_qname;
pos++;
return true;
case 3: 
state = 0;
// Fixed text. Changing it changes the content of the fifth element that seq126_seq_ builds.
current = "ReturnType";
pos++;
return true;
}            // switch statement
}            // while(true)
} // MoveNext method

public void Dispose()
{

}
}    // Enumerator class
}

private partial class seq132_seq_ : System.Collections.IEnumerable
{
#region ForEach-Members

/// <summary>
/// The shared node and its paired node, supplied as var2 and var8 by the sixth step of seq126_seq_.
/// </summary>
private Altova.Mapforce.IMFNode var1_create_attribute_qname;
private Altova.Mapforce.IMFNode var2_create_attribute_qname;

public seq132_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
{
this.var1_create_attribute_qname = var1_create_attribute_qname;
this.var2_create_attribute_qname = var2_create_attribute_qname;
}
#endregion
/// <summary>
/// A new Enumerator at state 1 on every call, like the sibling builders.
/// </summary>
public IEnumerator GetEnumerator()
{
return new Enumerator(this);
}

private partial class Enumerator : IMFEnumerator
{
#region MoveNext-Variables

private object current;
private int pos;

/// <summary>
/// Starts at 1 so the first step yields the first stored node.
/// </summary>
private int state = 1;
#endregion
#region ForEach-Variables

private seq132_seq_ closure;

public Enumerator(seq132_seq_ closure)
{
this.closure = closure;
}
#endregion

/// <summary>
/// As in the other enumerators, a reset ends the walk instead of rewinding it.
/// </summary>
public void Reset()
{
state = 0;
pos = 0;
}

/// <summary>
/// Counts the items returned so far, so it stays 0 before the first successful MoveNext.
/// </summary>
public int Position
{
get { return pos; }
}

public object Current
{
get
{
return current;
}
}

}    // Enumerator class
}
}
}
