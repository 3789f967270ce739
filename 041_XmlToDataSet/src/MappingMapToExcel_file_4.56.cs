/*
 * Builds a co-owner table as a lazily produced sequence of nodes for the enclosing mapping. The
 * join enumerator yields a caption attribute, a passed-through node, a header row whose four cells
 * carry the literal column names, and then one data row per CoOwners element found under the
 * PropertyDetails of the first ScheduleHP child of each ITR4 element that passes the ITR4 filter.
 * Each class stores its inputs in a closure object at construction. Its Enumerator is a state
 * machine that saves the next state before yielding, so each MoveNext call resumes where the
 * previous one stopped. Nothing is computed until a consumer enumerates, and nested source
 * enumerators are disposed as each level runs out or when Dispose is called.
 */
using System.Xml.Schema;
using System.Web;
using System.Collections;
using System.CodeDom.Compiler;
using System.Security.Cryptography;
using Altova.Mapforce;

namespace XmlToDataSet {
public partial class MappingMapToExcel_file_4 : Altova.TraceProvider {
private partial class seq635_join : System.Collections.IEnumerable {
private partial class Enumerator : Altova.Mapforce.IMFEnumerator {
/// <summary>
/// Runs the join as a state machine. States 1 to 3 emit the fixed leading items, and state 4 opens
/// the outer source. States 6, 8 and 10 are three nested loops, and their exhausted branches 7, 9
/// and 11 dispose the finished enumerator and return to the loop one level up. A return of false
/// means the sequence is finished, and once state is 0 every later call also returns false.
/// </summary>
public bool MoveNext() {
// Each case either returns or jumps with goto, so the loop only ends once a case has set state to
// 0.
while (state != 0)
switch (state) {
// First item: an attribute named by the captured qname whose value is the literal text Co-Owner.
case 1: state = 2;
current = Altova.Functions.Core.CreateAttribute(
closure.var1_create_qname, Altova.Functions.Core.Box("Co-Owner"));
this.pos++;
return true;
// The second item is the captured node itself, passed through without change.
case 2: state = 3;
current = closure.var2_create_element_qname;
this.pos++;
return true;
// The third item is the header row: an element named by var3 whose children come lazily from
// seq636_seq_, giving one header cell per column.
case 3: state = 4;
current = Altova.Functions.Core.CreateElement(
closure.var3_create_qname, new seq636_seq_(closure.var4_create_element_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname));
this.pos++;
return true;
// If the source sequence is empty, no data rows exist and the join ends right after the header;
// state is cleared so further calls return false.
case 4: state = 6;
if (!Altova.Functions.Core.Exists(
closure.var11_filter_elements_qname)) { state = 0; return false; }
// Outer loop source: only the ITR4 elements that contain a ScheduleHP child, as selected by
// seq641_filter.
var12_filter = new seq641_filter(closure.var11_filter_elements_qname).GetEnumerator();
goto case 6;
case 6: state = 8;
// When the outer source runs out, case 7 disposes it and ends the whole sequence.
if (!(var12_filter.MoveNext())) { state = 7; goto case 7; }
// Middle loop source: the PropertyDetails children of the first ScheduleHP child of the current
// ITR4 element; later ScheduleHP siblings are ignored because of First.
var13_filter_elements_qname = Altova.Functions.Core.FilterElements(
Altova.Functions.Core.CreateQName("PropertyDetails","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
Altova.Functions.Core.FilterElements(
Altova.Functions.Core.CreateQName("ScheduleHP","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var12_filter.Current))).GetEnumerator();
goto case 8;
// Final exit path: the outer enumerator is released and its field set to null, so a later Dispose
// call finds null there.
case 7: state = 0; Altova.Mapforce.MFEnumerator.Dispose(var12_filter); var12_filter = null;
return false;
case 8: state = 10;
// When a PropertyDetails list is exhausted, case 9 disposes it and goes back to case 6 to take the
// next ITR4 element.
if (!(var13_filter_elements_qname.MoveNext())) { state = 9; goto case 9; }
// Inner loop source: the CoOwners children of the current PropertyDetails element.
var14_filter_elements_qname = Altova.Functions.Core.FilterElements(
Altova.Functions.Core.CreateQName("CoOwners","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var13_filter_elements_qname.Current).GetEnumerator();
goto case 10;
case 9: state = 6; Altova.Mapforce.MFEnumerator.Dispose(var13_filter_elements_qname); var13_filter_elements_qname = null;
goto case 6;
// State stays 10, so after a row is returned the next call advances the same CoOwners enumerator.
case 10: state = 10;
if (!(var14_filter_elements_qname.MoveNext())) { state = 11; goto case 11; }
// Produces one data row per CoOwners element, using the same row name as the header; seq642_join
// receives the current CoOwners node and the attribute nodes for its cells. Example: two
// PropertyDetails with 1 and 2 CoOwners give three rows after the header.
current = Altova.Functions.Core.CreateElement(
closure.var3_create_qname, new seq642_join(closure.var5_create_qname, closure.var7_create_attribute_qname, closure.var6_create_attribute_qname, (Altova.Mapforce.IMFNode)var14_filter_elements_qname.Current, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var15_create_attribute_qname, closure.var10_create_attribute_qname));
this.pos++;
return true;
// Inner list done: release it and resume the middle loop at case 8, which fetches the next
// PropertyDetails.
case 11: state = 8; Altova.Mapforce.MFEnumerator.Dispose(var14_filter_elements_qname); var14_filter_elements_qname = null;
goto case 8;
}
return false;
}
/// <summary>
/// Releases the nested enumerators from innermost to outermost and sets each field to null, so a
/// consumer that stops early still frees whatever loops were open at that moment.
/// </summary>
public void Dispose()
{
Altova.Mapforce.MFEnumerator.Dispose(var14_filter_elements_qname);  var14_filter_elements_qname = null;
Altova.Mapforce.MFEnumerator.Dispose(var13_filter_elements_qname);  var13_filter_elements_qname = null;
Altova.Mapforce.MFEnumerator.Dispose(var12_filter);  var12_filter = null;
}
}}
/// <summary>
/// Content of the header row: the captured element node followed by four cells, each named by
/// var2_create_qname and holding two attribute nodes and a literal column name.
/// </summary>
private class seq636_seq_ : System.Collections.IEnumerable {
private Altova.Mapforce.IMFNode var1_create_element_qname;
private Altova.Types.QName var2_create_qname;
private Altova.Mapforce.IMFNode var3_create_attribute_qname;
private Altova.Mapforce.IMFNode var4_create_attribute_qname;
private Altova.Mapforce.IMFNode var5_create_attribute_qname;
private Altova.Mapforce.IMFNode var6_create_attribute_qname;
private Altova.Mapforce.IMFNode var7_create_attribute_qname;
/// <summary>
/// var1 is emitted as-is, var2 names every cell, var3 is the attribute shared by all four cells,
/// and var4 to var7 are the per-column attributes in column order.
/// </summary>
public seq636_seq_(Altova.Mapforce.IMFNode var1_create_element_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname)
{
this.var1_create_element_qname = var1_create_element_qname;
this.var2_create_qname = var2_create_qname;
this.var3_create_attribute_qname = var3_create_attribute_qname;
this.var4_create_attribute_qname = var4_create_attribute_qname;
this.var5_create_attribute_qname = var5_create_attribute_qname;
this.var6_create_attribute_qname = var6_create_attribute_qname;
this.var7_create_attribute_qname = var7_create_attribute_qname;}
public System.Collections.IEnumerator GetEnumerator()
{
return new Enumerator(this);}
private class Enumerator : Altova.Mapforce.IMFEnumerator {
private object current;
/// <summary>
/// pos counts the items yielded so far and is exposed through Position.
/// </summary>
private int pos; private seq636_seq_ closure;
public Enumerator(seq636_seq_ closure)
{
this.closure = closure;            }
/// <summary>
/// The next case to run: 1 at the start and 0 once the sequence is finished.
/// </summary>
private int state = 1;
public void Reset()
{
state = 0;
pos = 0;
}
public int Position { get { return pos; } }
public object Current { get { return current; } }
/// <summary>
/// Yields exactly five items in a fixed order and never reads the source document; after case 5
/// sets state to 0, the next call returns false.
/// </summary>
public bool MoveNext() {
while (state != 0)
switch (state) {
// The element node given to the constructor comes first, ahead of the cells.
case 1: state = 2;
current = closure.var1_create_element_qname;
this.pos++;
return true;
// Column 1 header with the text NameCoOwner; each following case builds the next column the same
// way, with its own attribute and text.
case 2: state = 3;
current = Altova.Functions.Core.CreateElement(
closure.var2_create_qname, new seq637_seq_(closure.var3_create_attribute_qname, closure.var4_create_attribute_qname));
this.pos++;
return true;
case 3: state = 4;
current = Altova.Functions.Core.CreateElement(
closure.var2_create_qname, new seq638_seq_(closure.var3_create_attribute_qname, closure.var5_create_attribute_qname));
this.pos++;
return true;
case 4: state = 5;
current = Altova.Functions.Core.CreateElement(
closure.var2_create_qname, new seq639_seq_(closure.var3_create_attribute_qname, closure.var6_create_attribute_qname));
this.pos++;
return true;
case 5: state = 0;
current = Altova.Functions.Core.CreateElement(
closure.var2_create_qname, new seq640_seq_(closure.var3_create_attribute_qname, closure.var7_create_attribute_qname));
this.pos++;
return true;
}
return false;
}
public void Dispose()
{
}
}}
/// <summary>
/// Children of the NameCoOwner header cell: the shared attribute, then the column's own attribute,
/// then the column name as a text value.
/// </summary>
private class seq637_seq_ : System.Collections.IEnumerable {
private Altova.Mapforce.IMFNode var1_create_attribute_qname;
private Altova.Mapforce.IMFNode var2_create_attribute_qname;
public seq637_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
{
this.var1_create_attribute_qname = var1_create_attribute_qname;
this.var2_create_attribute_qname = var2_create_attribute_qname;}
public System.Collections.IEnumerator GetEnumerator()
{
return new Enumerator(this);}
private class Enumerator : Altova.Mapforce.IMFEnumerator {
private object current;
private int pos; private seq637_seq_ closure;
public Enumerator(seq637_seq_ closure)
{
this.closure = closure;            }
private int state = 1;
public void Reset()
{
state = 0;
pos = 0;
}
public int Position { get { return pos; } }
public object Current { get { return current; } }
/// <summary>
/// Three states yield the two attributes in constructor order and then the literal string, after
/// which the sequence is finished.
/// </summary>
public bool MoveNext() {
while (state != 0)
switch (state) {
case 1: state = 2;
current = closure.var1_create_attribute_qname;
this.pos++;
return true;
case 2: state = 3;
current = closure.var2_create_attribute_qname;
this.pos++;
return true;
case 3: state = 0;
current = "NameCoOwner";
this.pos++;
return true;
}
return false;
}
public void Dispose()
{
}
}}
/// <summary>
/// Same three-item shape as seq637_seq_, with PAN_CoOwner as the header text.
/// </summary>
private class seq638_seq_ : System.Collections.IEnumerable {
private Altova.Mapforce.IMFNode var1_create_attribute_qname;
private Altova.Mapforce.IMFNode var2_create_attribute_qname;
public seq638_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
{
this.var1_create_attribute_qname = var1_create_attribute_qname;
this.var2_create_attribute_qname = var2_create_attribute_qname;}
public System.Collections.IEnumerator GetEnumerator()
{
return new Enumerator(this);}
private class Enumerator : Altova.Mapforce.IMFEnumerator {
private object current;
private int pos; private seq638_seq_ closure;
public Enumerator(seq638_seq_ closure)
{
this.closure = closure;            }
private int state = 1;
public void Reset()
{
state = 0;
pos = 0;
}
public int Position { get { return pos; } }
public object Current { get { return current; } }
public bool MoveNext() {
while (state != 0)
switch (state) {
case 1: state = 2;
current = closure.var1_create_attribute_qname;
this.pos++;
return true;
case 2: state = 3;
current = closure.var2_create_attribute_qname;
this.pos++;
return true;
case 3: state = 0;
current = "PAN_CoOwner";
this.pos++;
return true;
}
return false;
}
public void Dispose()
{
}
}}
/// <summary>
/// Same three-item shape as seq637_seq_, with PercentShareProperty as the header text.
/// </summary>
private class seq639_seq_ : System.Collections.IEnumerable {
private Altova.Mapforce.IMFNode var1_create_attribute_qname;
private Altova.Mapforce.IMFNode var2_create_attribute_qname;
public seq639_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
{
this.var1_create_attribute_qname = var1_create_attribute_qname;
this.var2_create_attribute_qname = var2_create_attribute_qname;}
public System.Collections.IEnumerator GetEnumerator()
{
return new Enumerator(this);}
private class Enumerator : Altova.Mapforce.IMFEnumerator {
private object current;
private int pos; private seq639_seq_ closure;
public Enumerator(seq639_seq_ closure)
{
this.closure = closure;            }
private int state = 1;
public void Reset()
{
state = 0;
pos = 0;
}
public int Position { get { return pos; } }
public object Current { get { return current; } }
public bool MoveNext() {
while (state != 0)
switch (state) {
case 1: state = 2;
current = closure.var1_create_attribute_qname;
this.pos++;
return true;
case 2: state = 3;
current = closure.var2_create_attribute_qname;
this.pos++;
return true;
case 3: state = 0;
current = "PercentShareProperty";
this.pos++;
return true;
}
return false;
}
public void Dispose()
{
}
}}
/// <summary>
/// Same three-item shape as seq637_seq_, with CoOwnersSNo as the header text.
/// </summary>
private class seq640_seq_ : System.Collections.IEnumerable {
private Altova.Mapforce.IMFNode var1_create_attribute_qname;
private Altova.Mapforce.IMFNode var2_create_attribute_qname;
public seq640_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
{
this.var1_create_attribute_qname = var1_create_attribute_qname;
this.var2_create_attribute_qname = var2_create_attribute_qname;}
public System.Collections.IEnumerator GetEnumerator()
{
return new Enumerator(this);}
private class Enumerator : Altova.Mapforce.IMFEnumerator {
private object current;
private int pos; private seq640_seq_ closure;
public Enumerator(seq640_seq_ closure)
{
this.closure = closure;            }
private int state = 1;
public void Reset()
{
state = 0;
pos = 0;
}
public int Position { get { return pos; } }
public object Current { get { return current; } }
public bool MoveNext() {
while (state != 0)
switch (state) {
case 1: state = 2;
current = closure.var1_create_attribute_qname;
this.pos++;
return true;
case 2: state = 3;
current = closure.var2_create_attribute_qname;
this.pos++;
return true;
case 3: state = 0;
current = "CoOwnersSNo";
this.pos++;
return true;
}
return false;
}
public void Dispose()
{
}
}}
/// <summary>
/// From the ITR4 children of the first node in the given sequence, selects only those that have at
/// least one ScheduleHP child; it feeds the outer loop of the join.
/// </summary>
private class seq641_filter : System.Collections.IEnumerable {
private System.Collections.IEnumerable var1_filter_elements_qname;
public seq641_filter(System.Collections.IEnumerable var1_filter_elements_qname)
{
this.var1_filter_elements_qname = var1_filter_elements_qname;}
public System.Collections.IEnumerator GetEnumerator()
{
return new Enumerator(this);}
private class Enumerator : Altova.Mapforce.IMFEnumerator {
private object current;
private int pos; private seq641_filter closure;
/// <summary>
/// Enumerator over the ITR4 children, opened in state 1 and disposed when it runs out or when
/// Dispose is called.
/// </summary>
private System.Collections.IEnumerator var2_filter_elements_qname;
public Enumerator(seq641_filter closure)
{
this.closure = closure;            }
private int state = 1;
public void Reset()
{
state = 0;
pos = 0;
}
public int Position { get { return pos; } }
public object Current { get { return current; } }
public bool MoveNext() {
while (state != 0)
switch (state) {
// Only the first item of the input sequence is searched, so any further items in it are never
// examined.
case 1: state = 2;
var2_filter_elements_qname = Altova.Functions.Core.FilterElements(
Altova.Functions.Core.CreateQName("ITR4","http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
goto case 2;
// State stays 2, so each call, and each skipped element, continues the same scan.
case 2: state = 2;
if (!(var2_filter_elements_qname.MoveNext())) { state = 3; goto case 3; }
// An ITR4 element without a ScheduleHP child is skipped by jumping back to case 2 without yielding
// it or counting it in pos.
if (!Altova.Functions.Core.Exists(
Altova.Functions.Core.FilterElements(
Altova.Functions.Core.CreateQName("ScheduleHP","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) goto case 2;
// The matching ITR4 element itself is yielded, not its ScheduleHP child; the join looks that child
// up again.
current = var2_filter_elements_qname.Current;
this.pos++;
return true;
// Exhausted: release the inner enumerator and end the sequence.
case 3: state = 0; Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
return false;
}
return false;
}
public void Dispose()
{
Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);  var2_filter_elements_qname = null;
}
}}
/// <summary>
/// Cells of one data row for a single CoOwners element. The name and serial-number cells are always
/// produced, while the PAN and percent-share cells appear only when the matching child element
/// exists, so a row holds two, three or four cells.
/// </summary>
private class seq642_join : System.Collections.IEnumerable {
private Altova.Types.QName var1_create_qname;
private Altova.Mapforce.IMFNode var2_create_attribute_qname;
private Altova.Mapforce.IMFNode var3_create_attribute_qname;
/// <summary>
/// The CoOwners element this row describes; every cell reads its text from a child of this node.
/// </summary>
private Altova.Mapforce.IMFNode var4_current;
private Altova.Mapforce.IMFNode var5_create_attribute_qname;
private Altova.Mapforce.IMFNode var6_create_attribute_qname;
private Altova.Mapforce.IMFNode var7_create_attribute_qname;
private Altova.Mapforce.IMFNode var8_create_attribute_qname;
public seq642_join(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, Altova.Mapforce.IMFNode var4_current, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname)
{
this.var1_create_qname = var1_create_qname;
this.var2_create_attribute_qname = var2_create_attribute_qname;
this.var3_create_attribute_qname = var3_create_attribute_qname;
this.var4_current = var4_current;
this.var5_create_attribute_qname = var5_create_attribute_qname;
this.var6_create_attribute_qname = var6_create_attribute_qname;
this.var7_create_attribute_qname = var7_create_attribute_qname;
this.var8_create_attribute_qname = var8_create_attribute_qname;}
public System.Collections.IEnumerator GetEnumerator()
{
return new Enumerator(this);}
private class Enumerator : Altova.Mapforce.IMFEnumerator {
private object current;
private int pos; private seq642_join closure;
public Enumerator(seq642_join closure)
{
this.closure = closure;            }
private int state = 1;
public void Reset()
{
state = 0;
pos = 0;
}
public int Position { get { return pos; } }
public object Current { get { return current; } }
/// <summary>
/// State numbers jump (2, 5, 8), and each optional cell sets the next state before its existence
/// test, so a missing child falls straight through to the next cell. Example: a CoOwners with no
/// PAN_CoOwner but with a PercentShareProperty yields name, percent and serial cells, three items
/// in all.
/// </summary>
public bool MoveNext() {
while (state != 0)
switch (state) {
// Name cell, always produced; its content is the column attribute, then the shared attribute, then
// the NameCoOwner text.
case 1: state = 2;
current = Altova.Functions.Core.CreateElement(
closure.var1_create_qname, new seq643_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
this.pos++;
return true;
// The PAN cell is produced only when a PAN_CoOwner child exists; otherwise control moves to case 5
// with no item.
case 2: state = 5;
if (!(Altova.Functions.Core.Exists(
Altova.Functions.Core.FilterElements(
Altova.Functions.Core.CreateQName("PAN_CoOwner","http://incometaxindiaefiling.gov.in/master"), closure.var4_current)))) goto case 5;
current = Altova.Functions.Core.CreateElement(
closure.var1_create_qname, new seq644_seq_(closure.var5_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
this.pos++;
return true;
// The percent cell is produced only when a PercentShareProperty child exists. It and the serial
// cell take var7 as their second attribute instead of the var3 node used by the first two cells.
case 5: state = 8;
if (!(Altova.Functions.Core.Exists(
Altova.Functions.Core.FilterElements(
Altova.Functions.Core.CreateQName("PercentShareProperty","http://incometaxindiaefiling.gov.in/master"), closure.var4_current)))) goto case 8;
current = Altova.Functions.Core.CreateElement(
closure.var1_create_qname, new seq645_seq_(closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var4_current));
this.pos++;
return true;
// Serial-number cell, always produced, and the last item of the row.
case 8: state = 0;
current = Altova.Functions.Core.CreateElement(
closure.var1_create_qname, new seq646_seq_(closure.var8_create_attribute_qname, closure.var7_create_attribute_qname, closure.var4_current));
this.pos++;
return true;
}
return false;
}
public void Dispose()
{
}
}}
/// <summary>
/// Name cell content: two attribute nodes, then the text of the first NameCoOwner child of the
/// CoOwners node.
/// </summary>
private class seq643_seq_ : System.Collections.IEnumerable {
private Altova.Mapforce.IMFNode var1_create_attribute_qname;
private Altova.Mapforce.IMFNode var2_create_attribute_qname;
private Altova.Mapforce.IMFNode var3_current;
public seq643_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
{
this.var1_create_attribute_qname = var1_create_attribute_qname;
this.var2_create_attribute_qname = var2_create_attribute_qname;
this.var3_current = var3_current;}
public System.Collections.IEnumerator GetEnumerator()
{
return new Enumerator(this);}
private class Enumerator : Altova.Mapforce.IMFEnumerator {
private object current;
private int pos; private seq643_seq_ closure;
public Enumerator(seq643_seq_ closure)
{
this.closure = closure;            }
private int state = 1;
public void Reset()
{
state = 0;
pos = 0;
}
public int Position { get { return pos; } }
public object Current { get { return current; } }
public bool MoveNext() {
while (state != 0)
switch (state) {
case 1: state = 2;
current = closure.var1_create_attribute_qname;
this.pos++;
return true;
case 2: state = 3;
current = closure.var2_create_attribute_qname;
this.pos++;
return true;
// First picks only the first matching child, so any extra NameCoOwner elements are ignored; the
// node's text is taken with NodeToString.
case 3: state = 0;
current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
Altova.Functions.Core.FilterElements(
Altova.Functions.Core.CreateQName("NameCoOwner","http://incometaxindiaefiling.gov.in/master"), closure.var3_current)));
this.pos++;
return true;
}
return false;
}
public void Dispose()
{
}
}}
/// <summary>
/// PAN cell content, built like seq643_seq_ but reading the first PAN_CoOwner child.
/// </summary>
private class seq644_seq_ : System.Collections.IEnumerable {
private Altova.Mapforce.IMFNode var1_create_attribute_qname;
private Altova.Mapforce.IMFNode var2_create_attribute_qname;
private Altova.Mapforce.IMFNode var3_current;
public seq644_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
{
this.var1_create_attribute_qname = var1_create_attribute_qname;
this.var2_create_attribute_qname = var2_create_attribute_qname;
this.var3_current = var3_current;}
public System.Collections.IEnumerator GetEnumerator()
{
return new Enumerator(this);}
private class Enumerator : Altova.Mapforce.IMFEnumerator {
private object current;
private int pos; private seq644_seq_ closure;
public Enumerator(seq644_seq_ closure)
{
this.closure = closure;            }
private int state = 1;
public void Reset()
{
state = 0;
pos = 0;
}
public int Position { get { return pos; } }
public object Current { get { return current; } }
public bool MoveNext() {
while (state != 0)
switch (state) {
case 1: state = 2;
current = closure.var1_create_attribute_qname;
this.pos++;
return true;
case 2: state = 3;
current = closure.var2_create_attribute_qname;
this.pos++;
return true;
// seq642_join emits this cell only after checking that a PAN_CoOwner child exists, so First here
// has an element to work on.
case 3: state = 0;
current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
Altova.Functions.Core.FilterElements(
Altova.Functions.Core.CreateQName("PAN_CoOwner","http://incometaxindiaefiling.gov.in/master"), closure.var3_current)));
this.pos++;
return true;
}
return false;
}
public void Dispose()
{
}
}}
/// <summary>
/// Percent cell content: two attribute nodes, then the share value re-formatted as a number.
/// </summary>
private class seq645_seq_ : System.Collections.IEnumerable {
private Altova.Mapforce.IMFNode var1_create_attribute_qname;
private Altova.Mapforce.IMFNode var2_create_attribute_qname;
private Altova.Mapforce.IMFNode var3_current;
public seq645_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
{
this.var1_create_attribute_qname = var1_create_attribute_qname;
this.var2_create_attribute_qname = var2_create_attribute_qname;
this.var3_current = var3_current;}
public System.Collections.IEnumerator GetEnumerator()
{
return new Enumerator(this);}
private class Enumerator : Altova.Mapforce.IMFEnumerator {
private object current;
private int pos; private seq645_seq_ closure;
public Enumerator(seq645_seq_ closure)
{
this.closure = closure;            }
private int state = 1;
public void Reset()
{
state = 0;
pos = 0;
}
public int Position { get { return pos; } }
public object Current { get { return current; } }
public bool MoveNext() {
while (state != 0)
switch (state) {
case 1: state = 2;
current = closure.var1_create_attribute_qname;
this.pos++;
return true;
case 2: state = 3;
current = closure.var2_create_attribute_qname;
this.pos++;
return true;
// The text is parsed to a double and turned back into a string, so the cell holds the runtime's
// own number formatting of the value rather than the source text.
case 3: state = 0;
current = Altova.CoreTypes.DoubleToString(
Altova.CoreTypes.ParseDouble(
Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
Altova.Functions.Core.FilterElements(
Altova.Functions.Core.CreateQName("PercentShareProperty","http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))));
this.pos++;
return true;
}
return false;
}
public void Dispose()
{
}
}}
/// <summary>
/// Serial-number cell content: two attribute nodes, then the CoOwnersSNo value converted to a whole
/// number.
/// </summary>
private class seq646_seq_ : System.Collections.IEnumerable {
private Altova.Mapforce.IMFNode var1_create_attribute_qname;
private Altova.Mapforce.IMFNode var2_create_attribute_qname;
private Altova.Mapforce.IMFNode var3_current;
public seq646_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
{
this.var1_create_attribute_qname = var1_create_attribute_qname;
this.var2_create_attribute_qname = var2_create_attribute_qname;
this.var3_current = var3_current;}
public System.Collections.IEnumerator GetEnumerator()
{
return new Enumerator(this);}
private class Enumerator : Altova.Mapforce.IMFEnumerator {
private object current;
private int pos; private seq646_seq_ closure;
public Enumerator(seq646_seq_ closure)
{
this.closure = closure;            }
private int state = 1;
public void Reset()
{
state = 0;
pos = 0;
}
public int Position { get { return pos; } }
public object Current { get { return current; } }
public bool MoveNext() {
while (state != 0)
switch (state) {
case 1: state = 2;
current = closure.var1_create_attribute_qname;
this.pos++;
return true;
case 2: state = 3;
current = closure.var2_create_attribute_qname;
this.pos++;
return true;
// The text is parsed as a decimal, reduced to an integer, and passed through long and int before
// being widened again to decimal and double, so the result is a whole number that has gone through
// a 32-bit int. How a fraction is reduced, and how a value outside the int range is treated,
// depend on DecimalToInteger and LongToInt. This cell is emitted without an existence check for
// CoOwnersSNo.
case 3: state = 0;
current = Altova.CoreTypes.DoubleToString(
Altova.CoreTypes.DecimalToDouble(
Altova.CoreTypes.LongToDecimal(
Altova.CoreTypes.IntToLong(
Altova.CoreTypes.LongToInt(
Altova.CoreTypes.DecimalToLong(
Altova.CoreTypes.DecimalToInteger(
Altova.CoreTypes.ParseDecimal(
Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
Altova.Functions.Core.FilterElements(
Altova.Functions.Core.CreateQName("CoOwnersSNo","http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))));
this.pos++;
return true;
}
return false;
}
public void Dispose()
{
}
}}
private partial class seq647_filter : System.Collections.IEnumerable {
/// <summary>
/// Input sequence stored at construction and read through the closure by the enumerator.
/// </summary>
private System.Collections.IEnumerable var1_filter_elements_qname;
public seq647_filter(System.Collections.IEnumerable var1_filter_elements_qname)
{
this.var1_filter_elements_qname = var1_filter_elements_qname;}
public System.Collections.IEnumerator GetEnumerator()
{
return new Enumerator(this);}
private partial class Enumerator : Altova.Mapforce.IMFEnumerator {
private object current;
private int pos; private seq647_filter closure;
/// <summary>
/// Enumerator over filtered child elements, kept in a field across MoveNext calls so a scan can
/// resume.
/// </summary>
private System.Collections.IEnumerator var2_filter_elements_qname;
public Enumerator(seq647_filter closure)
{
this.closure = closure;            }
/// <summary>
/// Starts at 1, like the other enumerators here, where 0 means finished.
/// </summary>
private int state = 1;
public void Reset()
{
state = 0;
pos = 0;
}
public int Position { get { return pos; } }
public object Current { get { return current; } }
}}
}
}
