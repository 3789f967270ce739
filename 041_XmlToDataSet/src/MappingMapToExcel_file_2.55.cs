/*
 * Builds small, fixed, three-item sequences from a current input node, where the third item is a
 * value read from under that node. Each seqNNN_seq_ class stores its inputs in its constructor and
 * hands itself to a new Enumerator on every GetEnumerator call. The Enumerator is a state machine
 * whose state field runs 1, 2, 3, then 0, emitting one item per MoveNext and counting the items in
 * pos. Nine sequences read a number under the node's Rentdetails child and pass it through a
 * decimal, integer and long or ulong round trip before making it a string. Three others read the
 * text of a direct child of the node. The input is read only when MoveNext reaches state 3, so a
 * bad number shows up during enumeration, not at construction.
 */
namespace XmlToDataSet {
public partial class MappingMapToExcel_file_2 : Altova.TraceProvider {
private partial class seq586_seq_ : System.Collections.IEnumerable {
private partial class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
/// <summary>
/// Each case sets the next state, sets current and returns true, so the loop body runs at most once
/// per call. The while test alone ends the sequence: once state is 0, the loop is skipped and false
/// is returned. Trace: calls one to three return true with pos at 1, 2 and 3, and call four returns
/// false with pos still 3.
/// </summary>
public bool MoveNext() {
while (state != 0) {
switch (state) {
case 1:
state = 2;
// The first item is the attribute node the owning sequence was built with, yielded as it is.
current = closure.var1_create_attribute_qname;
pos++;
return true;
case 2:
state = 3;
// The second item is an attribute built here from the stored QName, with the boxed string "n" as
// its value. The call runs again each time an enumeration reaches this state.
current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
pos++;
return true;
case 3:
state = 0;
// Trace: take the first Rentdetails child of var3_current, then its first AnnualLetableValue
// child, read its text, parse it as a decimal, then go through integer and ulong and back to
// decimal, then to double, then to string. For text "125000", every step carries 125000 until
// DoubleToString formats it. State is set to 0 before this runs, so if a conversion throws, the
// next MoveNext returns false instead of retrying.
current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AnnualLetableValue", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rentdetails", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))));
pos++;
return true;
}
}
// Only reached when state is 0, either after the third item or after Reset.
return false;
}
/// <summary>
/// Holds no resources, so there is nothing to release.
/// </summary>
public void Dispose() {
}
}
}
/// <summary>
/// Same three-item shape as the sequence above, but the third item comes from the RentNotRealized
/// element.
/// </summary>
private class seq587_seq_ : System.Collections.IEnumerable {
/// <summary>
/// Yielded unchanged as the first item of every enumeration.
/// </summary>
private Altova.Mapforce.IMFNode var1_create_attribute_qname;
/// <summary>
/// A name only. The second item is a new attribute made from it with value "n".
/// </summary>
private Altova.Types.QName var2_create_qname;
/// <summary>
/// The node whose Rentdetails child supplies the number. It is not read until the third MoveNext.
/// </summary>
private Altova.Mapforce.IMFNode var3_current;
/// <summary>
/// Only stores references. No input is read here, so a missing or malformed element can't fail at
/// construction.
/// </summary>
public seq587_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
	this.var1_create_attribute_qname = var1_create_attribute_qname;
	this.var2_create_qname = var2_create_qname;
	this.var3_current = var3_current;
}
public System.Collections.IEnumerator GetEnumerator() {
	// A new enumerator per call means two loops over one sequence each start at state 1 and each
	// read var3_current again.
	return new MappingMapToExcel_file_2.seq587_seq_.Enumerator(this);
}
private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
/// <summary>
/// Stays null until the first successful MoveNext.
/// </summary>
private object current;
/// <summary>
/// Counts items yielded so far and is exposed through Position.
/// </summary>
private int pos;
/// <summary>
/// Gives the enumerator access to the three values its owning sequence stores.
/// </summary>
private MappingMapToExcel_file_2.seq587_seq_ closure;
/// <summary>
/// Starts at 1, the first-item state. Value 0 means finished.
/// </summary>
private int state = 1;
public Enumerator(MappingMapToExcel_file_2.seq587_seq_ closure) {
	this.closure = closure;
}
public void Reset() {
	// Sets the finished state 0, not the start state 1, so MoveNext returns false after Reset
	// until a new enumerator is made. Current is left as it was.
	state = 0;
	pos = 0;
}
/// <summary>
/// Number of items produced so far: 0 before the first MoveNext, 3 after the last item.
/// </summary>
public int Position {
	get {
		return pos;
	}
}
/// <summary>
/// Returns whatever the last MoveNext stored. After MoveNext returns false, it still holds the
/// third item.
/// </summary>
public object Current {
	get {
	    return current;
 	}
}
/// <summary>
/// Steps through attribute, new "n" attribute, then the converted number, and returns false on
/// every call after that.
/// </summary>
public bool MoveNext() {
while (state != 0) {
switch (state) {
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
state = 0;
// Reads the first RentNotRealized child of the first Rentdetails child. The ulong step has no
// negative range, so this value is handled as non-negative.
current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("RentNotRealized", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rentdetails", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))));
pos++;
return true;
}
}
return false;
}
public void Dispose() {
}
}
}
/// <summary>
/// Sequence whose third item comes from the LocalTaxes element. The other two items are built as in
/// the sequences above.
/// </summary>
private class seq588_seq_ : System.Collections.IEnumerable {
private Altova.Mapforce.IMFNode var1_create_attribute_qname;
private Altova.Types.QName var2_create_qname;
private Altova.Mapforce.IMFNode var3_current;
/// <summary>
/// The first and third values are nodes and the middle one is a QName, in the same order used by
/// MoveNext.
/// </summary>
public seq588_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
	this.var1_create_attribute_qname = var1_create_attribute_qname;
	this.var2_create_qname = var2_create_qname;
	this.var3_current = var3_current;
}
public System.Collections.IEnumerator GetEnumerator() {
	// Each call returns an independent enumerator with its own state and pos.
	return new MappingMapToExcel_file_2.seq588_seq_.Enumerator(this);
}
private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
private object current;
private int pos;
private MappingMapToExcel_file_2.seq588_seq_ closure;
/// <summary>
/// The enumeration begins with the stored attribute node.
/// </summary>
private int state = 1;
public Enumerator(MappingMapToExcel_file_2.seq588_seq_ closure) {
	this.closure = closure;
}
public void Reset() {
	// After this, MoveNext only returns false, because 0 is the end state.
	state = 0;
	pos = 0;
}
public int Position {
	get {
		return pos;
	}
}
public object Current {
	get {
	    return current;
 	}
}
public bool MoveNext() {
// The loop exits at once when state is 0, which ends the sequence.
while (state != 0) {
switch (state) {
case 1:
state = 2;
current = closure.var1_create_attribute_qname;
pos++;
return true;
case 2:
state = 3;
// The middle item is made with the QName from the closure and the value "n".
current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
pos++;
return true;
case 3:
state = 0;
// The text of LocalTaxes under Rentdetails goes through decimal, integer, ulong, decimal, double
// and then string. For "4800", the result is built from the double 4800.
current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LocalTaxes", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rentdetails", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))));
pos++;
return true;
}
}
return false;
}
public void Dispose() {
}
}
}
/// <summary>
/// Sequence whose third item comes from the TotalUnrealizedAndTax element under Rentdetails.
/// </summary>
private class seq589_seq_ : System.Collections.IEnumerable {
private Altova.Mapforce.IMFNode var1_create_attribute_qname;
private Altova.Types.QName var2_create_qname;
private Altova.Mapforce.IMFNode var3_current;
public seq589_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
	this.var1_create_attribute_qname = var1_create_attribute_qname;
	this.var2_create_qname = var2_create_qname;
	this.var3_current = var3_current;
}
public System.Collections.IEnumerator GetEnumerator() {
	// The enumerator keeps only a reference to this sequence, so it reads the stored values at
	// MoveNext time.
	return new MappingMapToExcel_file_2.seq589_seq_.Enumerator(this);
}
private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
private object current;
private int pos;
private MappingMapToExcel_file_2.seq589_seq_ closure;
private int state = 1;
public Enumerator(MappingMapToExcel_file_2.seq589_seq_ closure) {
	this.closure = closure;
}
public void Reset() {
	state = 0;
	pos = 0;
}
public int Position {
	get {
		return pos;
	}
}
public object Current {
	get {
	    return current;
 	}
}
public bool MoveNext() {
while (state != 0) {
// States 1 and 2 emit fixed items. Only state 3 touches the input node.
switch (state) {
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
state = 0;
// Same conversion chain as the other unsigned sequences, applied to the first
// TotalUnrealizedAndTax child of the first Rentdetails child.
current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotalUnrealizedAndTax", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rentdetails", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))));
pos++;
return true;
}
}
return false;
}
public void Dispose() {
}
}
}
/// <summary>
/// Sequence whose third item comes from the BalanceALV element. It is one of the two sequences that
/// use a signed long step.
/// </summary>
private class seq590_seq_ : System.Collections.IEnumerable {
private Altova.Mapforce.IMFNode var1_create_attribute_qname;
private Altova.Types.QName var2_create_qname;
private Altova.Mapforce.IMFNode var3_current;
public seq590_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
	this.var1_create_attribute_qname = var1_create_attribute_qname;
	this.var2_create_qname = var2_create_qname;
	this.var3_current = var3_current;
}
public System.Collections.IEnumerator GetEnumerator() {
	return new MappingMapToExcel_file_2.seq590_seq_.Enumerator(this);
}
private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
private object current;
private int pos;
private MappingMapToExcel_file_2.seq590_seq_ closure;
private int state = 1;
public Enumerator(MappingMapToExcel_file_2.seq590_seq_ closure) {
	this.closure = closure;
}
public void Reset() {
	state = 0;
	pos = 0;
}
public int Position {
	get {
		return pos;
	}
}
public object Current {
	get {
	    return current;
 	}
}
public bool MoveNext() {
while (state != 0) {
// After the third item, state is 0, and any further call returns false.
switch (state) {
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
state = 0;
// Uses DecimalToLong and LongToDecimal instead of the ulong pair, so a negative amount fits the
// middle step. Text "-3000" stays -3000 through decimal, integer and long, then becomes a double
// and a string.
current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.LongToDecimal(Altova.CoreTypes.DecimalToLong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BalanceALV", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rentdetails", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))));
pos++;
return true;
}
}
return false;
}
public void Dispose() {
}
}
}
/// <summary>
/// Sequence whose third item comes from the ThirtyPercentOfBalance element under Rentdetails.
/// </summary>
private class seq591_seq_ : System.Collections.IEnumerable {
private Altova.Mapforce.IMFNode var1_create_attribute_qname;
private Altova.Types.QName var2_create_qname;
private Altova.Mapforce.IMFNode var3_current;
public seq591_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
	this.var1_create_attribute_qname = var1_create_attribute_qname;
	this.var2_create_qname = var2_create_qname;
	this.var3_current = var3_current;
}
public System.Collections.IEnumerator GetEnumerator() {
	return new MappingMapToExcel_file_2.seq591_seq_.Enumerator(this);
}
private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
private object current;
private int pos;
private MappingMapToExcel_file_2.seq591_seq_ closure;
private int state = 1;
public Enumerator(MappingMapToExcel_file_2.seq591_seq_ closure) {
	this.closure = closure;
}
public void Reset() {
	state = 0;
	pos = 0;
}
public int Position {
	get {
		return pos;
	}
}
public object Current {
	get {
	    return current;
 	}
}
public bool MoveNext() {
while (state != 0) {
switch (state) {
case 1:
state = 2;
current = closure.var1_create_attribute_qname;
pos++;
return true;
case 2:
state = 3;
// Built again on each enumeration that reaches state 2.
current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
pos++;
return true;
case 3:
state = 0;
// Reads ThirtyPercentOfBalance and converts it through the unsigned path, so it has the same
// non-negative range as the other ulong sequences.
current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ThirtyPercentOfBalance", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rentdetails", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))));
pos++;
return true;
}
}
return false;
}
public void Dispose() {
}
}
}
/// <summary>
/// Sequence whose third item comes from the IntOnBorwCap element.
/// </summary>
private class seq592_seq_ : System.Collections.IEnumerable {
private Altova.Mapforce.IMFNode var1_create_attribute_qname;
private Altova.Types.QName var2_create_qname;
private Altova.Mapforce.IMFNode var3_current;
public seq592_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
	this.var1_create_attribute_qname = var1_create_attribute_qname;
	this.var2_create_qname = var2_create_qname;
	this.var3_current = var3_current;
}
public System.Collections.IEnumerator GetEnumerator() {
	return new MappingMapToExcel_file_2.seq592_seq_.Enumerator(this);
}
private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
private object current;
private int pos;
private MappingMapToExcel_file_2.seq592_seq_ closure;
private int state = 1;
public Enumerator(MappingMapToExcel_file_2.seq592_seq_ closure) {
	this.closure = closure;
}
public void Reset() {
	state = 0;
	pos = 0;
}
public int Position {
	get {
		return pos;
	}
}
public object Current {
	get {
	    return current;
 	}
}
public bool MoveNext() {
while (state != 0) {
switch (state) {
case 1:
state = 2;
current = closure.var1_create_attribute_qname;
pos++;
return true;
case 2:
state = 3;
// The second item pairs the stored QName with the value "n".
current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
pos++;
return true;
case 3:
state = 0;
// The first IntOnBorwCap child of the first Rentdetails child is converted through decimal,
// integer, ulong and double into a string.
current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IntOnBorwCap", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rentdetails", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))));
pos++;
return true;
}
}
return false;
}
public void Dispose() {
}
}
}
/// <summary>
/// Sequence whose third item comes from the TotalDeduct element.
/// </summary>
private class seq593_seq_ : System.Collections.IEnumerable {
private Altova.Mapforce.IMFNode var1_create_attribute_qname;
private Altova.Types.QName var2_create_qname;
private Altova.Mapforce.IMFNode var3_current;
public seq593_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
	this.var1_create_attribute_qname = var1_create_attribute_qname;
	this.var2_create_qname = var2_create_qname;
	this.var3_current = var3_current;
}
public System.Collections.IEnumerator GetEnumerator() {
	return new MappingMapToExcel_file_2.seq593_seq_.Enumerator(this);
}
private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
private object current;
private int pos;
private MappingMapToExcel_file_2.seq593_seq_ closure;
private int state = 1;
public Enumerator(MappingMapToExcel_file_2.seq593_seq_ closure) {
	this.closure = closure;
}
public void Reset() {
	state = 0;
	pos = 0;
}
public int Position {
	get {
		return pos;
	}
}
public object Current {
	get {
	    return current;
 	}
}
public bool MoveNext() {
while (state != 0) {
switch (state) {
case 1:
state = 2;
current = closure.var1_create_attribute_qname;
pos++;
return true;
case 2:
state = 3;
// Same middle item as the other numeric sequences.
current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
pos++;
return true;
case 3:
state = 0;
// TotalDeduct goes through the unsigned chain. For "37500", the value 37500 passes every step
// unchanged before it becomes a string.
current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotalDeduct", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rentdetails", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))));
pos++;
return true;
}
}
return false;
}
public void Dispose() {
}
}
}
/// <summary>
/// Sequence whose third item comes from the IncomeOfHP element. It is the second sequence that uses
/// the signed long step.
/// </summary>
private class seq594_seq_ : System.Collections.IEnumerable {
private Altova.Mapforce.IMFNode var1_create_attribute_qname;
private Altova.Types.QName var2_create_qname;
private Altova.Mapforce.IMFNode var3_current;
public seq594_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
	this.var1_create_attribute_qname = var1_create_attribute_qname;
	this.var2_create_qname = var2_create_qname;
	this.var3_current = var3_current;
}
public System.Collections.IEnumerator GetEnumerator() {
	return new MappingMapToExcel_file_2.seq594_seq_.Enumerator(this);
}
private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
private object current;
private int pos;
private MappingMapToExcel_file_2.seq594_seq_ closure;
private int state = 1;
public Enumerator(MappingMapToExcel_file_2.seq594_seq_ closure) {
	this.closure = closure;
}
public void Reset() {
	state = 0;
	pos = 0;
}
public int Position {
	get {
		return pos;
	}
}
public object Current {
	get {
	    return current;
 	}
}
public bool MoveNext() {
while (state != 0) {
switch (state) {
case 1:
state = 2;
// The stored attribute node comes first, as in every sequence here.
current = closure.var1_create_attribute_qname;
pos++;
return true;
case 2:
state = 3;
current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
pos++;
return true;
case 3:
state = 0;
// Signed path: DecimalToLong and LongToDecimal let a negative IncomeOfHP value keep its sign. Text
// "-12000" gives -12000 at each step before the string conversion.
current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.LongToDecimal(Altova.CoreTypes.DecimalToLong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncomeOfHP", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rentdetails", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))));
pos++;
return true;
}
}
return false;
}
public void Dispose() {
}
}
}
/// <summary>
/// Differs from the numeric sequences: both leading items are stored nodes, and the third item is
/// plain text with no number conversion.
/// </summary>
private class seq595_seq_ : System.Collections.IEnumerable {
private Altova.Mapforce.IMFNode var1_create_attribute_qname;
/// <summary>
/// A node, not a QName, so the second item is this stored node rather than a new "n" attribute.
/// </summary>
private Altova.Mapforce.IMFNode var2_create_attribute_qname;
/// <summary>
/// Here the element is read directly under this node, not under a Rentdetails child.
/// </summary>
private Altova.Mapforce.IMFNode var3_current;
public seq595_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current) {
	this.var1_create_attribute_qname = var1_create_attribute_qname;
	this.var2_create_attribute_qname = var2_create_attribute_qname;
	this.var3_current = var3_current;
}
public System.Collections.IEnumerator GetEnumerator() {
	return new MappingMapToExcel_file_2.seq595_seq_.Enumerator(this);
}
private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
private object current;
private int pos;
private MappingMapToExcel_file_2.seq595_seq_ closure;
private int state = 1;
public Enumerator(MappingMapToExcel_file_2.seq595_seq_ closure) {
	this.closure = closure;
}
public void Reset() {
	state = 0;
	pos = 0;
}
public int Position {
	get {
		return pos;
	}
}
public object Current {
	get {
	    return current;
 	}
}
public bool MoveNext() {
while (state != 0) {
switch (state) {
case 1:
state = 2;
current = closure.var1_create_attribute_qname;
pos++;
return true;
case 2:
state = 3;
// Yields the second stored node as it is. No attribute is created in this class.
current = closure.var2_create_attribute_qname;
pos++;
return true;
case 3:
state = 0;
// Takes the text of the first ifLetOut child of var3_current and yields it as the string itself.
// Text "abc" yields "abc".
current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ifLetOut", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)));
pos++;
return true;
}
}
return false;
}
public void Dispose() {
}
}
}
/// <summary>
/// Text sequence whose third item is the content of the NameofTenant child.
/// </summary>
private class seq596_seq_ : System.Collections.IEnumerable {
private Altova.Mapforce.IMFNode var1_create_attribute_qname;
private Altova.Mapforce.IMFNode var2_create_attribute_qname;
private Altova.Mapforce.IMFNode var3_current;
public seq596_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current) {
	this.var1_create_attribute_qname = var1_create_attribute_qname;
	this.var2_create_attribute_qname = var2_create_attribute_qname;
	this.var3_current = var3_current;
}
public System.Collections.IEnumerator GetEnumerator() {
	return new MappingMapToExcel_file_2.seq596_seq_.Enumerator(this);
}
private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
private object current;
private int pos;
private MappingMapToExcel_file_2.seq596_seq_ closure;
private int state = 1;
public Enumerator(MappingMapToExcel_file_2.seq596_seq_ closure) {
	this.closure = closure;
}
public void Reset() {
	state = 0;
	pos = 0;
}
public int Position {
	get {
		return pos;
	}
}
public object Current {
	get {
	    return current;
 	}
}
public bool MoveNext() {
while (state != 0) {
switch (state) {
case 1:
state = 2;
current = closure.var1_create_attribute_qname;
pos++;
return true;
case 2:
state = 3;
// The second stored attribute node, passed through unchanged.
current = closure.var2_create_attribute_qname;
pos++;
return true;
case 3:
state = 0;
// Reads NameofTenant directly under var3_current. With no parse step, any text passes through as
// it is.
current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("NameofTenant", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)));
pos++;
return true;
}
}
return false;
}
public void Dispose() {
}
}
}
/// <summary>
/// Text sequence whose third item is the content of the PANofTenant child.
/// </summary>
private class seq597_seq_ : System.Collections.IEnumerable {
private Altova.Mapforce.IMFNode var1_create_attribute_qname;
private Altova.Mapforce.IMFNode var2_create_attribute_qname;
private Altova.Mapforce.IMFNode var3_current;
public seq597_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current) {
	this.var1_create_attribute_qname = var1_create_attribute_qname;
	this.var2_create_attribute_qname = var2_create_attribute_qname;
	this.var3_current = var3_current;
}
public System.Collections.IEnumerator GetEnumerator() {
	return new MappingMapToExcel_file_2.seq597_seq_.Enumerator(this);
}
private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
private object current;
private int pos;
private MappingMapToExcel_file_2.seq597_seq_ closure;
private int state = 1;
public Enumerator(MappingMapToExcel_file_2.seq597_seq_ closure) {
	this.closure = closure;
}
public void Reset() {
	state = 0;
	pos = 0;
}
public int Position {
	get {
		return pos;
	}
}
public object Current {
	get {
	    return current;
 	}
}
public bool MoveNext() {
while (state != 0) {
switch (state) {
case 1:
state = 2;
current = closure.var1_create_attribute_qname;
pos++;
return true;
case 2:
state = 3;
// The middle item comes from the closure rather than being built here.
current = closure.var2_create_attribute_qname;
pos++;
return true;
case 3:
state = 0;
// The first PANofTenant child's text becomes the third and last item. After it, state is 0.
current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PANofTenant", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)));
pos++;
return true;
}
}
return false;
}
public void Dispose() {
}
}
}
private partial class seq598_join : System.Collections.IEnumerable {
/// <summary>
/// Twelve values are stored by the constructor: QNames, element and attribute nodes, and one
/// filtered element sequence in var11.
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
/// The only enumerable input. The others are single nodes or names.
/// </summary>
private System.Collections.IEnumerable var11_filter_elements_qname;
private Altova.Types.QName var15_create_qname;
/// <summary>
/// Only assigns fields, so nothing is read or enumerated until GetEnumerator and MoveNext are
/// called.
/// </summary>
public seq598_join(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_element_qname, Altova.Types.QName var3_create_qname, Altova.Mapforce.IMFNode var4_create_element_qname, Altova.Types.QName var5_create_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, System.Collections.IEnumerable var11_filter_elements_qname, Altova.Types.QName var15_create_qname) {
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
public System.Collections.IEnumerator GetEnumerator() {
	// Each call starts a separate enumeration with its own state.
	return new MappingMapToExcel_file_2.seq598_join.Enumerator(this);
}
private partial class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
private object current;
private int pos;
private MappingMapToExcel_file_2.seq598_join closure;
/// <summary>
/// These three IEnumerator fields start null.
/// </summary>
private System.Collections.IEnumerator var12_filter;
private System.Collections.IEnumerator var13_filter_elements_qname;
private System.Collections.IEnumerator var14_filter_elements_qname;
/// <summary>
/// Starts at 1, the first state, as in the other enumerators.
/// </summary>
private int state = 1;
public Enumerator(MappingMapToExcel_file_2.seq598_join closure) {
	this.closure = closure;
}
public void Reset() {
	// Sets state to 0 and pos to 0, as the other enumerators' Reset methods do.
	state = 0;
	pos = 0;
}
}
}
}
}
