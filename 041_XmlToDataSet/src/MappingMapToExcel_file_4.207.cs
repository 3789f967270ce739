/*
 * Defines lazy sequences over an ITR4 tax-return XML tree. Each is an IEnumerable whose nested
 * Enumerator is a small state machine driven by an int state field. The filter sequences scan the
 * ITR4 elements under the first node of a supplied sequence and yield only those that have a
 * PARTA_OI child element; the inner enumerator is disposed once it runs out. The three-item
 * sequences yield two attribute nodes captured at construction and then one string: the text of a
 * single amount element under PARTA_OI/AmtDisallUs36 of a captured node, turned into a whole
 * number. Nothing is looked up until MoveNext is called, and each GetEnumerator call starts the
 * work again from scratch.
 */
using System.Collections;
using System.Linq;

using IntArray = System.Collections.Generic.List<int>;

using StringList = System.Collections.Generic.List<string>;

using Altova;
using Altova.Mapforce;

using Altova.Functions;

namespace XmlToDataSet
{
public partial class MappingMapToExcel_file_4 : TraceProvider
{

// for each-sequence

private partial class seq2350_filter : IEnumerable
{
private partial class Enumerator : IMFEnumerator
{
/// <summary>
/// The while loop re-dispatches on state after each break. State 1 opens the inner enumerator, 2
/// resumes scanning it, 3 disposes it and reports the end, and 0 means finished, so every call
/// after the end returns false.
/// </summary>
public bool MoveNext() {
while (state != 0)
switch ( state )
{
case 1:
// Only the first node of the captured input sequence is searched; any further nodes in that
// sequence are ignored.
var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
// This loop skips ITR4 elements that have no PARTA_OI child. state is set to 2 on every pass, so a
// match found here resumes in case 2 on the next call.
do
{
state = 2;
if (!var2_filter_elements_qname.MoveNext()) { state = 3; break; }
}
while (!(Core.Exists(Core.FilterElements(Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current))));
// This break leaves the switch, not the method; the enclosing while then runs case 3, which cleans
// up and returns false.
if (state == 3) break;
// pos counts the matches yielded so far, so Position is 1 after the first match and 2 after the
// second.
current = var2_filter_elements_qname.Current;
pos++;
return true;
case 2:
// Resumes from the element matched on the previous call, so each matching ITR4 element is yielded
// once.
do
{
state = 2;
if (!var2_filter_elements_qname.MoveNext()) { state = 3; break; }
}
while (!(Core.Exists(Core.FilterElements(Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current))));
if (state == 3) break;
current = var2_filter_elements_qname.Current;
pos++;
return true;
case 3:
state = 0;
// Releasing the inner enumerator here means a fully drained enumerator no longer holds it, even if
// Dispose is never called.
MFEnumerator.Dispose(var2_filter_elements_qname);
var2_filter_elements_qname = null;
return false;
default: return false;
}
// This line runs only when MoveNext is entered with state already 0, for example after Reset or
// after the end was reported.
return false;
}
/// <summary>
/// Releases the inner enumerator whether or not iteration reached the end.
/// </summary>
public void Dispose() {
MFEnumerator.Dispose(var2_filter_elements_qname);
var2_filter_elements_qname = null;
}

};
}

// for each-sequence

private class seq2351_seq_ : IEnumerable
{

/// <summary>
/// This node is yielded as the first item.
/// </summary>
IMFNode var1_create_attribute_qname;
/// <summary>
/// This node is yielded as the second item.
/// </summary>
IMFNode var2_create_attribute_qname;
/// <summary>
/// The AppGratFundAmt amount is read from this node's tree when the third item is requested.
/// </summary>
IMFNode var3_current;
/// <summary>
/// The constructor only stores the three references; no element lookup or number conversion happens
/// until the third MoveNext.
/// </summary>
public seq2351_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
{
this.var1_create_attribute_qname = var1_create_attribute_qname;
this.var2_create_attribute_qname = var2_create_attribute_qname;
this.var3_current = var3_current;
}

/// <summary>
/// Each call returns a new enumerator that starts at state 1, so the three items can be produced
/// again.
/// </summary>
public IEnumerator GetEnumerator()
{
return new Enumerator(this);
}

private class Enumerator : IMFEnumerator
{

seq2351_seq_ closure;

object current;
int pos = 0;
/// <summary>
/// States 1, 2 and 3 select the next item to yield; 0 means the sequence is exhausted.
/// </summary>
int state = 1;

public Enumerator(seq2351_seq_ closure) {
this.closure = closure;
}

/// <summary>
/// With state 0, later MoveNext calls return false instead of starting over. Iterating again needs
/// a fresh enumerator from GetEnumerator.
/// </summary>
public void Reset()
{
state = 0;
pos = 0;
}

public int Position
{ 
get { return this.pos; }
}

public object Current
{
get { return this.current; }
}

/// <summary>
/// Yields exactly three items and then returns false. Position stays at 3 after the end.
/// </summary>
public bool MoveNext()
{
switch (this.state)
{
case 1:
state = 2;
this.current = closure.var1_create_attribute_qname;
pos++;
return true;
case 2:
state = 3;
this.current = closure.var2_create_attribute_qname;
pos++;
return true;
case 3:
state = 0;
// Follows PARTA_OI, then AmtDisallUs36, then AppGratFundAmt, taking the first match at each level.
// The text is parsed as a decimal and passed through integer and unsigned-long conversions before
// being formatted, so any fractional digits are gone: text such as 1200.50 ends up as a whole
// number.
this.current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("AppGratFundAmt", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("AmtDisallUs36", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));
pos++;
return true;
default:
return false;
}
}

/// <summary>
/// There is nothing to release, because this enumerator opens no inner enumerator.
/// </summary>
public void Dispose()
{
}

} // Enumerator class

}

// for each-sequence

private class seq2352_filter : IEnumerable
{

/// <summary>
/// The input sequence; only its first node serves as the search root for ITR4 elements.
/// </summary>
IEnumerable var1_filter_elements_qname;
public seq2352_filter(IEnumerable var1_filter_elements_qname)
{
this.var1_filter_elements_qname = var1_filter_elements_qname;
}

/// <summary>
/// The filter keeps no results between enumerations, so each enumerator scans the tree again.
/// </summary>
public IEnumerator GetEnumerator()
{
return new Enumerator(this);
}

private class Enumerator : IMFEnumerator
{

seq2352_filter closure;

object current;
int pos = 0;
/// <summary>
/// This inner enumerator over ITR4 elements is created in state 1 and set to null after it is
/// exhausted or disposed.
/// </summary>
IEnumerator var2_filter_elements_qname;
int state = 1;

public Enumerator(seq2352_filter closure) {
this.closure = closure;
}

public void Reset()
{
state = 0;
pos = 0;
}

public int Position
{ 
get { return this.pos; }
}

public object Current
{
get { return this.current; }
}

/// <summary>
/// Here state becomes 2 before the first scan rather than inside it, which gives the same resume
/// behaviour as the partial class above.
/// </summary>
public bool MoveNext()
{
while (state != 0)
switch (state)
{
case 1:
// If the first input node has no ITR4 children, the scan below ends at once and case 3 makes this
// call return false.
var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
state = 2;
do
{
if (!var2_filter_elements_qname.MoveNext()) { state = 3; break; }
}
while (!(Core.Exists(Core.FilterElements(Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current))));
// This break exits only the switch; the while then runs case 3 to dispose the inner enumerator.
if (state == 3) break;
this.current = var2_filter_elements_qname.Current;
pos++;
return true;
case 2:
{
// Continues from the element that the previous call returned.
do
{
if (!var2_filter_elements_qname.MoveNext()) { state = 3; break; }
}
while (!(Core.Exists(Core.FilterElements(Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current))));
if (state == 3) break;
this.current = var2_filter_elements_qname.Current;
pos++;
return true;
}
case 3:
state = 0;
// Dropping the reference after disposing means a later Dispose call has no live enumerator to
// release.
MFEnumerator.Dispose(var2_filter_elements_qname);
var2_filter_elements_qname = null;
return false;
default:
return false;
}
// This line is reached only when the while loop is not entered, because state was already 0.
return false;
}

public void Dispose()
{
// Releases the inner enumerator if enumeration was abandoned before reaching case 3.
MFEnumerator.Dispose(var2_filter_elements_qname);
var2_filter_elements_qname = null;
}

} // Enumerator class

}

// for each-sequence

private class seq2353_seq_ : IEnumerable
{

IMFNode var1_create_attribute_qname;
IMFNode var2_create_attribute_qname;
/// <summary>
/// The OthFundAmt amount is read from this node's tree when the third item is requested.
/// </summary>
IMFNode var3_current;
public seq2353_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
{
this.var1_create_attribute_qname = var1_create_attribute_qname;
this.var2_create_attribute_qname = var2_create_attribute_qname;
this.var3_current = var3_current;
}

public IEnumerator GetEnumerator()
{
return new Enumerator(this);
}

private class Enumerator : IMFEnumerator
{

seq2353_seq_ closure;

object current;
int pos = 0;
int state = 1;

public Enumerator(seq2353_seq_ closure) {
this.closure = closure;
}

public void Reset()
{
state = 0;
pos = 0;
}

public int Position
{ 
get { return this.pos; }
}

public object Current
{
get { return this.current; }
}

/// <summary>
/// Yields the two stored attribute nodes in order, then the converted OthFundAmt text.
/// </summary>
public bool MoveNext()
{
switch (this.state)
{
case 1:
state = 2;
this.current = closure.var1_create_attribute_qname;
pos++;
return true;
case 2:
state = 3;
this.current = closure.var2_create_attribute_qname;
pos++;
return true;
case 3:
state = 0;
// The path is the same as in the AppGratFundAmt sequence except for the last step, which reads
// OthFundAmt. If several PARTA_OI or AmtDisallUs36 elements exist, only the first of each is used.
this.current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("OthFundAmt", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("AmtDisallUs36", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));
pos++;
return true;
default:
return false;
}
}

public void Dispose()
{
}

} // Enumerator class

}

// for each-sequence

private class seq2354_filter : IEnumerable
{

/// <summary>
/// Only the first node of this sequence is used; its ITR4 children are the candidates.
/// </summary>
IEnumerable var1_filter_elements_qname;
public seq2354_filter(IEnumerable var1_filter_elements_qname)
{
this.var1_filter_elements_qname = var1_filter_elements_qname;
}

public IEnumerator GetEnumerator()
{
return new Enumerator(this);
}

private class Enumerator : IMFEnumerator
{

seq2354_filter closure;

object current;
int pos = 0;
IEnumerator var2_filter_elements_qname;
int state = 1;

public Enumerator(seq2354_filter closure) {
this.closure = closure;
}

public void Reset()
{
state = 0;
pos = 0;
}

public int Position
{ 
get { return this.pos; }
}

public object Current
{
get { return this.current; }
}

/// <summary>
/// A match requires at least one PARTA_OI child element; ITR4 elements without one are passed over
/// without being counted in pos.
/// </summary>
public bool MoveNext()
{
while (state != 0)
switch (state)
{
case 1:
var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
state = 2;
do
{
if (!var2_filter_elements_qname.MoveNext()) { state = 3; break; }
}
while (!(Core.Exists(Core.FilterElements(Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current))));
// Reaching the end of the ITR4 elements moves to case 3 through the enclosing while, not through a
// direct return.
if (state == 3) break;
this.current = var2_filter_elements_qname.Current;
pos++;
return true;
case 2:
{
do
{
if (!var2_filter_elements_qname.MoveNext()) { state = 3; break; }
}
while (!(Core.Exists(Core.FilterElements(Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current))));
if (state == 3) break;
this.current = var2_filter_elements_qname.Current;
pos++;
return true;
}
case 3:
state = 0;
// Cleanup happens on the call that finds no further match, so the inner enumerator is not held
// after the last false result.
MFEnumerator.Dispose(var2_filter_elements_qname);
var2_filter_elements_qname = null;
return false;
default:
return false;
}
return false;
}

public void Dispose()
{
MFEnumerator.Dispose(var2_filter_elements_qname);
var2_filter_elements_qname = null;
}

} // Enumerator class

}

// for each-sequence

private class seq2355_seq_ : IEnumerable
{

IMFNode var1_create_attribute_qname;
IMFNode var2_create_attribute_qname;
/// <summary>
/// The BadDebtDoubtAmt amount is read from this node's tree when the third item is requested.
/// </summary>
IMFNode var3_current;
public seq2355_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
{
this.var1_create_attribute_qname = var1_create_attribute_qname;
this.var2_create_attribute_qname = var2_create_attribute_qname;
this.var3_current = var3_current;
}

public IEnumerator GetEnumerator()
{
return new Enumerator(this);
}

private class Enumerator : IMFEnumerator
{

seq2355_seq_ closure;

object current;
int pos = 0;
int state = 1;

public Enumerator(seq2355_seq_ closure) {
this.closure = closure;
}

public void Reset()
{
// Reset does not return to state 1, so this enumerator yields nothing more after it.
state = 0;
pos = 0;
}

public int Position
{ 
get { return this.pos; }
}

public object Current
{
get { return this.current; }
}

public bool MoveNext()
{
switch (this.state)
{
case 1:
state = 2;
this.current = closure.var1_create_attribute_qname;
pos++;
return true;
case 2:
state = 3;
this.current = closure.var2_create_attribute_qname;
pos++;
return true;
case 3:
state = 0;
// Reads PARTA_OI/AmtDisallUs36/BadDebtDoubtAmt under var3_current and formats the parsed amount as
// a whole number after the decimal, integer and unsigned-long conversions.
this.current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("BadDebtDoubtAmt", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("AmtDisallUs36", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));
pos++;
return true;
default:
return false;
}
}

public void Dispose()
{
}

} // Enumerator class

}

// for each-sequence

private class seq2356_filter : IEnumerable
{

/// <summary>
/// This captured sequence is re-read each time an enumerator enters state 1.
/// </summary>
IEnumerable var1_filter_elements_qname;
public seq2356_filter(IEnumerable var1_filter_elements_qname)
{
this.var1_filter_elements_qname = var1_filter_elements_qname;
}

public IEnumerator GetEnumerator()
{
return new Enumerator(this);
}

private class Enumerator : IMFEnumerator
{

seq2356_filter closure;

object current;
int pos = 0;
IEnumerator var2_filter_elements_qname;
int state = 1;

public Enumerator(seq2356_filter closure) {
this.closure = closure;
}

public void Reset()
{
state = 0;
pos = 0;
}

public int Position
{ 
get { return this.pos; }
}

public object Current
{
get { return this.current; }
}

public bool MoveNext()
{
while (state != 0)
switch (state)
{
case 1:
// The first node of the input sequence is cast to IMFNode before its ITR4 children are filtered.
var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
state = 2;
do
{
if (!var2_filter_elements_qname.MoveNext()) { state = 3; break; }
}
while (!(Core.Exists(Core.FilterElements(Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current))));
// When no ITR4 element qualifies, the very first MoveNext returns false through case 3.
if (state == 3) break;
this.current = var2_filter_elements_qname.Current;
pos++;
return true;
case 2:
{
do
{
if (!var2_filter_elements_qname.MoveNext()) { state = 3; break; }
}
while (!(Core.Exists(Core.FilterElements(Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current))));
if (state == 3) break;
this.current = var2_filter_elements_qname.Current;
pos++;
return true;
}
case 3:
state = 0;
MFEnumerator.Dispose(var2_filter_elements_qname);
var2_filter_elements_qname = null;
return false;
default:
return false;
}
return false;
}

/// <summary>
/// Releases the inner enumerator and clears it, whatever state the enumerator is in.
/// </summary>
public void Dispose()
{
MFEnumerator.Dispose(var2_filter_elements_qname);
var2_filter_elements_qname = null;
}

} // Enumerator class

}

// for each-sequence

private class seq2357_seq_ : IEnumerable
{

IMFNode var1_create_attribute_qname;
IMFNode var2_create_attribute_qname;
/// <summary>
/// The BadDebtDoubtProvn amount is read from this node's tree when the third item is requested.
/// </summary>
IMFNode var3_current;
public seq2357_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
{
this.var1_create_attribute_qname = var1_create_attribute_qname;
this.var2_create_attribute_qname = var2_create_attribute_qname;
this.var3_current = var3_current;
}

public IEnumerator GetEnumerator()
{
return new Enumerator(this);
}

private class Enumerator : IMFEnumerator
{

seq2357_seq_ closure;

object current;
int pos = 0;
int state = 1;

public Enumerator(seq2357_seq_ closure) {
this.closure = closure;
}

public void Reset()
{
state = 0;
pos = 0;
}

public int Position
{ 
get { return this.pos; }
}

public object Current
{
get { return this.current; }
}

/// <summary>
/// Yields the two captured attribute nodes and then the converted BadDebtDoubtProvn text, three
/// items in total.
/// </summary>
public bool MoveNext()
{
switch (this.state)
{
case 1:
state = 2;
this.current = closure.var1_create_attribute_qname;
pos++;
return true;
case 2:
state = 3;
this.current = closure.var2_create_attribute_qname;
pos++;
return true;
case 3:
state = 0;
// Takes the first PARTA_OI, its first AmtDisallUs36 and that element's first BadDebtDoubtProvn
// child, then parses the text and drops any fraction through the integer conversions before
// formatting.
this.current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("BadDebtDoubtProvn", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("AmtDisallUs36", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));
pos++;
return true;
default:
return false;
}
}

public void Dispose()
{
}

} // Enumerator class

}

// for each-sequence

private class seq2358_filter : IEnumerable
{

/// <summary>
/// The node sequence whose first element roots the ITR4 search.
/// </summary>
IEnumerable var1_filter_elements_qname;
public seq2358_filter(IEnumerable var1_filter_elements_qname)
{
this.var1_filter_elements_qname = var1_filter_elements_qname;
}

public IEnumerator GetEnumerator()
{
return new Enumerator(this);
}

private class Enumerator : IMFEnumerator
{

seq2358_filter closure;

object current;
int pos = 0;
IEnumerator var2_filter_elements_qname;
int state = 1;

public Enumerator(seq2358_filter closure) {
this.closure = closure;
}

public void Reset()
{
state = 0;
pos = 0;
}

public int Position
{ 
get { return this.pos; }
}

public object Current
{
get { return this.current; }
}

/// <summary>
/// Each true result leaves the inner enumerator on the matched element, and state 2 continues the
/// scan from there on the next call.
/// </summary>
public bool MoveNext()
{
while (state != 0)
switch (state)
{
case 1:
var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
state = 2;
do
{
if (!var2_filter_elements_qname.MoveNext()) { state = 3; break; }
}
while (!(Core.Exists(Core.FilterElements(Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current))));
if (state == 3) break;
this.current = var2_filter_elements_qname.Current;
pos++;
return true;
case 2:
{
do
{
if (!var2_filter_elements_qname.MoveNext()) { state = 3; break; }
}
while (!(Core.Exists(Core.FilterElements(Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current))));
if (state == 3) break;
this.current = var2_filter_elements_qname.Current;
pos++;
return true;
}
case 3:
state = 0;
// The inner enumerator is released once, when the scan is exhausted, and then cleared.
MFEnumerator.Dispose(var2_filter_elements_qname);
var2_filter_elements_qname = null;
return false;
default:
return false;
}
return false;
}

public void Dispose()
{
MFEnumerator.Dispose(var2_filter_elements_qname);
var2_filter_elements_qname = null;
}

} // Enumerator class

}

// for each-sequence

private class seq2359_seq_ : IEnumerable
{

IMFNode var1_create_attribute_qname;
IMFNode var2_create_attribute_qname;
/// <summary>
/// The SpecResrvTranfr amount is read from this node's tree when the third item is requested.
/// </summary>
IMFNode var3_current;
public seq2359_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
{
this.var1_create_attribute_qname = var1_create_attribute_qname;
this.var2_create_attribute_qname = var2_create_attribute_qname;
this.var3_current = var3_current;
}

public IEnumerator GetEnumerator()
{
return new Enumerator(this);
}

private class Enumerator : IMFEnumerator
{

seq2359_seq_ closure;

object current;
int pos = 0;
int state = 1;

public Enumerator(seq2359_seq_ closure) {
this.closure = closure;
}

public void Reset()
{
state = 0;
pos = 0;
}

public int Position
{ 
get { return this.pos; }
}

public object Current
{
get { return this.current; }
}

public bool MoveNext()
{
switch (this.state)
{
case 1:
state = 2;
this.current = closure.var1_create_attribute_qname;
pos++;
return true;
case 2:
state = 3;
this.current = closure.var2_create_attribute_qname;
pos++;
return true;
case 3:
state = 0;
// Reads PARTA_OI/AmtDisallUs36/SpecResrvTranfr, with the first match at each level, and converts
// the text through decimal, integer and unsigned-long values, so the resulting string carries no
// fractional part.
this.current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("SpecResrvTranfr", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("AmtDisallUs36", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));
pos++;
return true;
default:
return false;
}
}

public void Dispose()
{
}

} // Enumerator class

}

// for each-sequence

private class seq2360_filter : IEnumerable
{

/// <summary>
/// Only the first node of this input sequence is inspected for ITR4 children.
/// </summary>
IEnumerable var1_filter_elements_qname;
public seq2360_filter(IEnumerable var1_filter_elements_qname)
{
this.var1_filter_elements_qname = var1_filter_elements_qname;
}

public IEnumerator GetEnumerator()
{
return new Enumerator(this);
}

private class Enumerator : IMFEnumerator
{

seq2360_filter closure;

object current;
int pos = 0;
IEnumerator var2_filter_elements_qname;
int state = 1;

public Enumerator(seq2360_filter closure) {
this.closure = closure;
}

public void Reset()
{
state = 0;
pos = 0;
}

public int Position
{ 
get { return this.pos; }
}

public object Current
{
get { return this.current; }
}

public bool MoveNext()
{
while (state != 0)
switch (state)
{
case 1:
// The element search runs on the first MoveNext, not in the constructor or in GetEnumerator.
var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
state = 2;
do
{
if (!var2_filter_elements_qname.MoveNext()) { state = 3; break; }
}
while (!(Core.Exists(Core.FilterElements(Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current))));
// This break ends the switch, and the while loop then finishes the enumeration in case 3.
if (state == 3) break;
this.current = var2_filter_elements_qname.Current;
pos++;
return true;
case 2:
{
do
{
if (!var2_filter_elements_qname.MoveNext()) { state = 3; break; }
}
while (!(Core.Exists(Core.FilterElements(Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current))));
if (state == 3) break;
this.current = var2_filter_elements_qname.Current;
pos++;
return true;
}
case 3:
state = 0;
MFEnumerator.Dispose(var2_filter_elements_qname);
var2_filter_elements_qname = null;
return false;
default:
return false;
}
return false;
}

public void Dispose()
{
MFEnumerator.Dispose(var2_filter_elements_qname);
var2_filter_elements_qname = null;
}

} // Enumerator class

}

// for each-sequence

private class seq2361_seq_ : IEnumerable
{

IMFNode var1_create_attribute_qname;
IMFNode var2_create_attribute_qname;
/// <summary>
/// The FamPlanPromoExp amount is read from this node's tree when the third item is requested.
/// </summary>
IMFNode var3_current;
public seq2361_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
{
this.var1_create_attribute_qname = var1_create_attribute_qname;
this.var2_create_attribute_qname = var2_create_attribute_qname;
this.var3_current = var3_current;
}

public IEnumerator GetEnumerator()
{
return new Enumerator(this);
}

private class Enumerator : IMFEnumerator
{

seq2361_seq_ closure;

object current;
int pos = 0;
int state = 1;

public Enumerator(seq2361_seq_ closure) {
this.closure = closure;
}

public void Reset()
{
state = 0;
pos = 0;
}

public int Position
{ 
get { return this.pos; }
}

public object Current
{
get { return this.current; }
}

public bool MoveNext()
{
// Advances 1 to 2 to 3 to 0, yielding one item per step and false once state is 0.
switch (this.state)
{
case 1:
state = 2;
this.current = closure.var1_create_attribute_qname;
pos++;
return true;
case 2:
state = 3;
this.current = closure.var2_create_attribute_qname;
pos++;
return true;
case 3:
state = 0;
// Same path as the other amount sequences, ending in FamPlanPromoExp. The value is parsed, reduced
// to a whole number through the integer and unsigned-long conversions, and written out as a
// string.
this.current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("FamPlanPromoExp", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("AmtDisallUs36", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));
pos++;
return true;
default:
return false;
}
}

public void Dispose()
{
}

} // Enumerator class

}

}
}
