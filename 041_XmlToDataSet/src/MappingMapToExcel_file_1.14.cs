/*
 * Lazily produces the value sequences a mapping reads out of an XML tree, building each value only
 * when its enumerator is advanced. Each seqNNN_seq_ class captures two ready-made nodes and a
 * context node, and its enumerator yields those two nodes followed by one string taken from a
 * fixed child-element path under the context node. Most of those strings are numeric text
 * normalized by parsing to decimal, converting to integer, round-tripping through long or ulong
 * and formatting back to a string. The seqNNN_filter classes instead pass through the ITR1
 * elements under the first item of an input sequence that contain a given element path, and
 * seq122_filter runs over the output of seq123_filter so both conditions must hold. Every
 * enumerator is a resumable state machine in which state 1 means not started, state 0 means
 * finished, and Position counts the items yielded so far.
 */
namespace XmlToDataSet
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Xml;
	using System.Xml.Xsl;
	
	public partial class MappingMapToExcel_file_1 : Altova.TraceProvider {
	private partial class seq119_seq_ : System.Collections.IEnumerable {
	private partial class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
	
	/// <summary>
	/// Advances one step per call: state 1 yields var1_create_attribute_qname, state 2 yields
	/// var2_create_attribute_qname, state 3 computes the third item and sets state 0, so exactly
	/// three items come out and Position ends at 3.
	/// </summary>
	public bool MoveNext() {
		while (state != 0) {
		switch(state) {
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
		// Takes the first ITR1_IncomeDeductions child of the context node, then its first
		// TotalIncomeOfHP child, and normalizes the text; for example "00150" parses to 150, stays
		// 150 through the integer and long steps, and becomes "150".
		current = Altova.CoreTypes.DecimalToString(Altova.CoreTypes.LongToDecimal(Altova.CoreTypes.DecimalToLong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements((System.Xml.XmlQualifiedName) Altova.Functions.Core.CreateQName("TotalIncomeOfHP", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements((System.Xml.XmlQualifiedName) Altova.Functions.Core.CreateQName("ITR1_IncomeDeductions", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) closure.var3_current))))))))));
		pos++;
		return true;
		
		}
		}
		// Reached only when state is already 0, so every call after the third item returns false
		// and Current keeps the last value.
		return false;
	}
	
	
	/// <summary>
	/// Holds no inner enumerator, so there is nothing to release here.
	/// </summary>
	public void Dispose() {
	}
	}
	}
	/// <summary>
	/// Same three-item sequence as the other _seq_ classes, with the third item read from
	/// ITR1_IncomeDeductions/IncomeOthSrc under the context node.
	/// </summary>
	private class seq120_seq_ : System.Collections.IEnumerable {
	/// <summary>
	/// First node yielded; stored as given and not inspected by this class.
	/// </summary>
	private Altova.Mapforce.IMFNode var1_create_attribute_qname;
	private Altova.Mapforce.IMFNode var2_create_attribute_qname;
	/// <summary>
	/// Context node from which the third item's element path is resolved.
	/// </summary>
	private Altova.Mapforce.IMFNode var3_current;
	public seq120_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current) {
	this.var1_create_attribute_qname = var1_create_attribute_qname;
	this.var2_create_attribute_qname = var2_create_attribute_qname;
	this.var3_current = var3_current;
	}
	/// <summary>
	/// Returns a fresh enumerator on each call, so several enumerations of one sequence keep
	/// separate state while sharing the captured nodes.
	/// </summary>
	public System.Collections.IEnumerator GetEnumerator() {
		return new Enumerator(this);
	}
	private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
	
	private object current;
	private int pos;
	private seq120_seq_ closure;
	/// <summary>
	/// Starts at 1 so the first MoveNext yields the first node; 0 marks the end.
	/// </summary>
	private int state = 1;
	public Enumerator(seq120_seq_ closure) {
	this.closure = closure;
	}
	
	/// <summary>
	/// Sets state to 0 rather than 1, so a MoveNext after Reset returns false; a new pass needs a
	/// new enumerator from GetEnumerator.
	/// </summary>
	public void Reset() {
	state = 0;
	pos = 0;
	}
	/// <summary>
	/// Number of items yielded so far: 1 after the first successful MoveNext and 3 after the last.
	/// </summary>
	public int Position {
	get { return pos; }
	}
	
	public object Current {
		get { return current; }
	}
	/// <summary>
	/// Yields the two captured nodes in order and then the computed value, moving state 1 to 2 to 3
	/// to 0.
	/// </summary>
	public bool MoveNext() {
		while (state != 0) {
		switch(state) {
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
		// The round trip through long keeps only whole values within the long range; text "0042"
		// under IncomeOthSrc comes out as "42".
		current = Altova.CoreTypes.DecimalToString(Altova.CoreTypes.LongToDecimal(Altova.CoreTypes.DecimalToLong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements((System.Xml.XmlQualifiedName) Altova.Functions.Core.CreateQName("IncomeOthSrc", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements((System.Xml.XmlQualifiedName) Altova.Functions.Core.CreateQName("ITR1_IncomeDeductions", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) closure.var3_current))))))))));
		pos++;
		return true;
		
		}
		}
		// Returns false on every call once the three items have been produced.
		return false;
	}
	
	
	public void Dispose() {
	}
	}
	}
	/// <summary>
	/// Same three-item shape, with the third item read from ITR1_IncomeDeductions/GrossTotIncome
	/// under the context node.
	/// </summary>
	private class seq121_seq_ : System.Collections.IEnumerable {
	private Altova.Mapforce.IMFNode var1_create_attribute_qname;
	private Altova.Mapforce.IMFNode var2_create_attribute_qname;
	private Altova.Mapforce.IMFNode var3_current;
	public seq121_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current) {
	this.var1_create_attribute_qname = var1_create_attribute_qname;
	this.var2_create_attribute_qname = var2_create_attribute_qname;
	this.var3_current = var3_current;
	}
	/// <summary>
	/// Each call creates an independent enumerator over the same captured nodes.
	/// </summary>
	public System.Collections.IEnumerator GetEnumerator() {
		return new Enumerator(this);
	}
	private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
	
	private object current;
	private int pos;
	private seq121_seq_ closure;
	/// <summary>
	/// 1 before the first call, then 2 and 3, then 0 once the computed value has been yielded.
	/// </summary>
	private int state = 1;
	public Enumerator(seq121_seq_ closure) {
	this.closure = closure;
	}
	
	/// <summary>
	/// Leaves state 0, so MoveNext returns false afterwards instead of starting over.
	/// </summary>
	public void Reset() {
	state = 0;
	pos = 0;
	}
	public int Position {
	get { return pos; }
	}
	
	public object Current {
		get { return current; }
	}
	/// <summary>
	/// Yields var1, var2 and then the normalized GrossTotIncome text, one per call.
	/// </summary>
	public bool MoveNext() {
		while (state != 0) {
		switch(state) {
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
		// Only the first ITR1_IncomeDeductions and its first GrossTotIncome are read; any later
		// matches are ignored.
		current = Altova.CoreTypes.DecimalToString(Altova.CoreTypes.LongToDecimal(Altova.CoreTypes.DecimalToLong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements((System.Xml.XmlQualifiedName) Altova.Functions.Core.CreateQName("GrossTotIncome", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements((System.Xml.XmlQualifiedName) Altova.Functions.Core.CreateQName("ITR1_IncomeDeductions", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) closure.var3_current))))))))));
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
	/// Yields those items of seq123_filter over the same input whose first ITR1_IncomeDeductions,
	/// then first DeductUndChapVIA, contains at least one TotalChapVIADeductions element.
	/// </summary>
	private class seq122_filter : System.Collections.IEnumerable {
	/// <summary>
	/// Input sequence handed on unchanged to seq123_filter; only its first item is used there.
	/// </summary>
	private System.Collections.IEnumerable var1_filter_elements_qname;
	public seq122_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
	this.var1_filter_elements_qname = var1_filter_elements_qname;
	}
	public System.Collections.IEnumerator GetEnumerator() {
		return new Enumerator(this);
	}
	/// <summary>
	/// Keeps the inner enumerator between calls so filtering resumes where the previous match left
	/// off.
	/// </summary>
	private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
	
	private object current;
	private int pos;
	private seq122_filter closure;
	private int state = 1;
	/// <summary>
	/// Null before the first MoveNext and again after the inner sequence is exhausted.
	/// </summary>
	private System.Collections.IEnumerator var2_filter = null;
	public Enumerator(seq122_filter closure) {
	this.closure = closure;
	}
	
	public void Reset() {
	state = 0;
	pos = 0;
	}
	public int Position {
	get { return pos; }
	}
	
	public object Current {
		get { return current; }
	}
	/// <summary>
	/// The switch decides where to resume: state 1 falls through to create the inner enumerator,
	/// state 2 jumps back into the scan loop, state 3 jumps to the cleanup that ends enumeration.
	/// </summary>
	public bool MoveNext() {
		while (state != 0) {
		switch(state) {
		case 1:
		break;
		
		case 2:
		goto var2_filter_label;
		
		case 3:
		goto var2_filter_end_label;
		
		default:
		continue;
		
		}
		// State becomes 2 before the inner enumerator is created so the next call re-enters the
		// scan loop instead of creating it again.
		state = 2;
		// The candidates are the ITR1 elements that already passed seq123_filter's
		// DeductUndChapVIA test.
		var2_filter = new seq123_filter(closure.var1_filter_elements_qname).GetEnumerator();
		var2_filter_label:
		while(true) {
		state = 2;
		// When the inner sequence runs out, state 3 routes to cleanup so the inner enumerator is
		// disposed exactly at the end.
		if (!var2_filter.MoveNext()) {
		state = 3;
		goto var2_filter_end_label;
		}
		// Follows only the first match at each of the two upper levels and tests for any
		// TotalChapVIADeductions below; an ITR1 element lacking the path is skipped and the loop
		// advances.
		if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements((System.Xml.XmlQualifiedName) Altova.Functions.Core.CreateQName("TotalChapVIADeductions", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements((System.Xml.XmlQualifiedName) Altova.Functions.Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements((System.Xml.XmlQualifiedName) Altova.Functions.Core.CreateQName("ITR1_IncomeDeductions", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) var2_filter.Current)))))))
		break;
		state = 2;
		}
		// Yields the candidate ITR1 element itself, not the matched descendant, and returns with
		// state 2 so the next call continues after it.
		current = var2_filter.Current;
		pos++;
		return true;
		// Ends enumeration: state 0 makes later calls return false, and the inner enumerator is
		// released and cleared.
		var2_filter_end_label:
		state = 0;
		Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
		var2_filter = null;
		return false;
		
		}
		return false;
	}
	
	/// <summary>
	/// Releases the inner enumerator when enumeration is abandoned before reaching the end.
	/// </summary>
	public void Dispose() {
		Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
		var2_filter = null;
	}
	}
	}
	/// <summary>
	/// Yields the ITR1 elements under the first item of the input sequence whose first
	/// ITR1_IncomeDeductions child has a DeductUndChapVIA child.
	/// </summary>
	private class seq123_filter : System.Collections.IEnumerable {
	private System.Collections.IEnumerable var1_filter_elements_qname;
	public seq123_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
	this.var1_filter_elements_qname = var1_filter_elements_qname;
	}
	public System.Collections.IEnumerator GetEnumerator() {
		return new Enumerator(this);
	}
	private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
	
	private object current;
	private int pos;
	private seq123_filter closure;
	private int state = 1;
	/// <summary>
	/// Enumerator over the candidate ITR1 elements; created on the first MoveNext and cleared once
	/// they are exhausted.
	/// </summary>
	private System.Collections.IEnumerator var2_filter_elements_qname = null;
	public Enumerator(seq123_filter closure) {
	this.closure = closure;
	}
	
	/// <summary>
	/// Puts the enumerator in its finished state; GetEnumerator must be called again for another
	/// pass.
	/// </summary>
	public void Reset() {
	state = 0;
	pos = 0;
	}
	public int Position {
	get { return pos; }
	}
	
	public object Current {
		get { return current; }
	}
	/// <summary>
	/// Resumable filter loop with the same state layout as seq122_filter: 1 start, 2 scanning, 3
	/// cleanup, 0 done.
	/// </summary>
	public bool MoveNext() {
		while (state != 0) {
		switch(state) {
		case 1:
		break;
		
		case 2:
		goto var2_filter_elements_qname_label;
		
		case 3:
		goto var2_filter_elements_qname_end_label;
		
		default:
		continue;
		
		}
		state = 2;
		// Only the first item of the input sequence is searched, and ITR1 is matched in its own
		// namespace, which differs from that of the child elements tested below.
		var2_filter_elements_qname = Altova.Functions.Core.FilterElements((System.Xml.XmlQualifiedName) Altova.Functions.Core.CreateQName("ITR1", "http://incometaxindiaefiling.gov.in/ITR1"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
		var2_filter_elements_qname_label:
		while(true) {
		state = 2;
		// No more candidates: move to state 3 and clean up instead of returning from inside the
		// loop.
		if (!var2_filter_elements_qname.MoveNext()) {
		state = 3;
		goto var2_filter_elements_qname_end_label;
		}
		// Checks existence only, so an empty DeductUndChapVIA element still lets its ITR1 ancestor
		// through.
		if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements((System.Xml.XmlQualifiedName) Altova.Functions.Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements((System.Xml.XmlQualifiedName) Altova.Functions.Core.CreateQName("ITR1_IncomeDeductions", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current)))))
		break;
		state = 2;
		}
		// Each passing ITR1 element is yielded and counted in Position.
		current = var2_filter_elements_qname.Current;
		pos++;
		return true;
		var2_filter_elements_qname_end_label:
		state = 0;
		// Releases the candidate enumerator as soon as the scan finishes rather than waiting for
		// Dispose.
		Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
		var2_filter_elements_qname = null;
		return false;
		
		}
		return false;
	}
	
	/// <summary>
	/// Covers callers that stop before the end; after a complete scan the field is already null.
	/// </summary>
	public void Dispose() {
		Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
		var2_filter_elements_qname = null;
	}
	}
	}
	/// <summary>
	/// Three-item sequence whose third item is the normalized text of
	/// ITR1_IncomeDeductions/DeductUndChapVIA/TotalChapVIADeductions under the context node.
	/// </summary>
	private class seq124_seq_ : System.Collections.IEnumerable {
	private Altova.Mapforce.IMFNode var1_create_attribute_qname;
	private Altova.Mapforce.IMFNode var2_create_attribute_qname;
	private Altova.Mapforce.IMFNode var3_current;
	public seq124_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current) {
	this.var1_create_attribute_qname = var1_create_attribute_qname;
	this.var2_create_attribute_qname = var2_create_attribute_qname;
	this.var3_current = var3_current;
	}
	public System.Collections.IEnumerator GetEnumerator() {
		return new Enumerator(this);
	}
	private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
	
	/// <summary>
	/// Last item yielded; unchanged after enumeration ends.
	/// </summary>
	private object current;
	private int pos;
	private seq124_seq_ closure;
	/// <summary>
	/// 1 to 2 to 3 to 0 across the three items.
	/// </summary>
	private int state = 1;
	public Enumerator(seq124_seq_ closure) {
	this.closure = closure;
	}
	
	public void Reset() {
	state = 0;
	pos = 0;
	}
	public int Position {
	get { return pos; }
	}
	
	public object Current {
		get { return current; }
	}
	/// <summary>
	/// Yields the two captured nodes, then the value computed from the three-level path.
	/// </summary>
	public bool MoveNext() {
		while (state != 0) {
		switch(state) {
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
		// Round-trips through ulong instead of long, so the value has to be a non-negative whole
		// number within the ulong range; "0250" becomes "250".
		current = Altova.CoreTypes.DecimalToString(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements((System.Xml.XmlQualifiedName) Altova.Functions.Core.CreateQName("TotalChapVIADeductions", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements((System.Xml.XmlQualifiedName) Altova.Functions.Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements((System.Xml.XmlQualifiedName) Altova.Functions.Core.CreateQName("ITR1_IncomeDeductions", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) closure.var3_current))))))))))));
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
	/// Three-item sequence whose third item is the normalized text of
	/// ITR1_IncomeDeductions/TotalIncome under the context node.
	/// </summary>
	private class seq125_seq_ : System.Collections.IEnumerable {
	private Altova.Mapforce.IMFNode var1_create_attribute_qname;
	private Altova.Mapforce.IMFNode var2_create_attribute_qname;
	private Altova.Mapforce.IMFNode var3_current;
	public seq125_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current) {
	this.var1_create_attribute_qname = var1_create_attribute_qname;
	this.var2_create_attribute_qname = var2_create_attribute_qname;
	this.var3_current = var3_current;
	}
	/// <summary>
	/// Every call yields a new, independent pass over the three items.
	/// </summary>
	public System.Collections.IEnumerator GetEnumerator() {
		return new Enumerator(this);
	}
	private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
	
	private object current;
	private int pos;
	private seq125_seq_ closure;
	private int state = 1;
	public Enumerator(seq125_seq_ closure) {
	this.closure = closure;
	}
	
	public void Reset() {
	state = 0;
	pos = 0;
	}
	public int Position {
	get { return pos; }
	}
	
	public object Current {
		get { return current; }
	}
	/// <summary>
	/// Same three steps as the other _seq_ enumerators; only the element path of the third item
	/// differs.
	/// </summary>
	public bool MoveNext() {
		while (state != 0) {
		switch(state) {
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
		// Uses the long round trip, like the other ITR1_IncomeDeductions totals except
		// TotalChapVIADeductions.
		current = Altova.CoreTypes.DecimalToString(Altova.CoreTypes.LongToDecimal(Altova.CoreTypes.DecimalToLong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements((System.Xml.XmlQualifiedName) Altova.Functions.Core.CreateQName("TotalIncome", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements((System.Xml.XmlQualifiedName) Altova.Functions.Core.CreateQName("ITR1_IncomeDeductions", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) closure.var3_current))))))))));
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
	/// Three-item sequence whose third item comes from ITR1_TaxComputation/TotalTaxPayable under
	/// the context node instead of the deductions branch.
	/// </summary>
	private class seq126_seq_ : System.Collections.IEnumerable {
	private Altova.Mapforce.IMFNode var1_create_attribute_qname;
	private Altova.Mapforce.IMFNode var2_create_attribute_qname;
	private Altova.Mapforce.IMFNode var3_current;
	public seq126_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current) {
	this.var1_create_attribute_qname = var1_create_attribute_qname;
	this.var2_create_attribute_qname = var2_create_attribute_qname;
	this.var3_current = var3_current;
	}
	public System.Collections.IEnumerator GetEnumerator() {
		return new Enumerator(this);
	}
	private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
	
	private object current;
	private int pos;
	private seq126_seq_ closure;
	private int state = 1;
	public Enumerator(seq126_seq_ closure) {
	this.closure = closure;
	}
	
	public void Reset() {
	state = 0;
	pos = 0;
	}
	public int Position {
	get { return pos; }
	}
	
	public object Current {
		get { return current; }
	}
	/// <summary>
	/// Yields var1, var2, then the TotalTaxPayable value.
	/// </summary>
	public bool MoveNext() {
		while (state != 0) {
		switch(state) {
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
		// Normalized through ulong, so only non-negative whole values within that range fit;
		// "1200" stays "1200".
		current = Altova.CoreTypes.DecimalToString(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements((System.Xml.XmlQualifiedName) Altova.Functions.Core.CreateQName("TotalTaxPayable", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements((System.Xml.XmlQualifiedName) Altova.Functions.Core.CreateQName("ITR1_TaxComputation", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) closure.var3_current))))))))));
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
	/// Three-item sequence whose third item is the text of
	/// ITR1_TaxComputation/SurchargeOnTaxPayable under the context node.
	/// </summary>
	private class seq127_seq_ : System.Collections.IEnumerable {
	private Altova.Mapforce.IMFNode var1_create_attribute_qname;
	private Altova.Mapforce.IMFNode var2_create_attribute_qname;
	private Altova.Mapforce.IMFNode var3_current;
	public seq127_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current) {
	this.var1_create_attribute_qname = var1_create_attribute_qname;
	this.var2_create_attribute_qname = var2_create_attribute_qname;
	this.var3_current = var3_current;
	}
	public System.Collections.IEnumerator GetEnumerator() {
		return new Enumerator(this);
	}
	private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
	
	private object current;
	private int pos;
	private seq127_seq_ closure;
	private int state = 1;
	public Enumerator(seq127_seq_ closure) {
	this.closure = closure;
	}
	
	public void Reset() {
	state = 0;
	pos = 0;
	}
	public int Position {
	get { return pos; }
	}
	
	public object Current {
		get { return current; }
	}
	/// <summary>
	/// Yields the two captured nodes and then the surcharge text.
	/// </summary>
	public bool MoveNext() {
		while (state != 0) {
		switch(state) {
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
		// Unlike the neighbouring sequences, the text is passed on as is, with no decimal parsing,
		// so "00150" stays "00150" and fractional or non-numeric text is kept.
		current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements((System.Xml.XmlQualifiedName) Altova.Functions.Core.CreateQName("SurchargeOnTaxPayable", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements((System.Xml.XmlQualifiedName) Altova.Functions.Core.CreateQName("ITR1_TaxComputation", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) closure.var3_current)))));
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
	/// Three-item sequence whose third item is the normalized text of
	/// ITR1_TaxComputation/EducationCess under the context node.
	/// </summary>
	private class seq128_seq_ : System.Collections.IEnumerable {
	private Altova.Mapforce.IMFNode var1_create_attribute_qname;
	private Altova.Mapforce.IMFNode var2_create_attribute_qname;
	private Altova.Mapforce.IMFNode var3_current;
	public seq128_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current) {
	this.var1_create_attribute_qname = var1_create_attribute_qname;
	this.var2_create_attribute_qname = var2_create_attribute_qname;
	this.var3_current = var3_current;
	}
	public System.Collections.IEnumerator GetEnumerator() {
		return new Enumerator(this);
	}
	private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
	
	private object current;
	private int pos;
	private seq128_seq_ closure;
	private int state = 1;
	public Enumerator(seq128_seq_ closure) {
	this.closure = closure;
	}
	
	public void Reset() {
	state = 0;
	pos = 0;
	}
	public int Position {
	get { return pos; }
	}
	
	public object Current {
		get { return current; }
	}
	/// <summary>
	/// Yields var1, var2, then the EducationCess value, one per call.
	/// </summary>
	public bool MoveNext() {
		while (state != 0) {
		switch(state) {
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
		// The ulong round trip means the text must parse as a non-negative number; "36" becomes
		// "36".
		current = Altova.CoreTypes.DecimalToString(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements((System.Xml.XmlQualifiedName) Altova.Functions.Core.CreateQName("EducationCess", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements((System.Xml.XmlQualifiedName) Altova.Functions.Core.CreateQName("ITR1_TaxComputation", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) closure.var3_current))))))))));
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
	/// Three-item sequence whose third item is the normalized text of
	/// ITR1_TaxComputation/GrossTaxLiability under the context node.
	/// </summary>
	private class seq129_seq_ : System.Collections.IEnumerable {
	private Altova.Mapforce.IMFNode var1_create_attribute_qname;
	private Altova.Mapforce.IMFNode var2_create_attribute_qname;
	private Altova.Mapforce.IMFNode var3_current;
	public seq129_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current) {
	this.var1_create_attribute_qname = var1_create_attribute_qname;
	this.var2_create_attribute_qname = var2_create_attribute_qname;
	this.var3_current = var3_current;
	}
	public System.Collections.IEnumerator GetEnumerator() {
		return new Enumerator(this);
	}
	private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
	
	private object current;
	private int pos;
	private seq129_seq_ closure;
	private int state = 1;
	public Enumerator(seq129_seq_ closure) {
	this.closure = closure;
	}
	
	public void Reset() {
	state = 0;
	pos = 0;
	}
	public int Position {
	get { return pos; }
	}
	
	public object Current {
		get { return current; }
	}
	/// <summary>
	/// Yields var1, var2, then the GrossTaxLiability value.
	/// </summary>
	public bool MoveNext() {
		while (state != 0) {
		switch(state) {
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
		// Only the first ITR1_TaxComputation and its first GrossTaxLiability child are read.
		current = Altova.CoreTypes.DecimalToString(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements((System.Xml.XmlQualifiedName) Altova.Functions.Core.CreateQName("GrossTaxLiability", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements((System.Xml.XmlQualifiedName) Altova.Functions.Core.CreateQName("ITR1_TaxComputation", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) closure.var3_current))))))))));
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
	/// Yields the ITR1 elements under the first item of the input sequence whose first
	/// ITR1_TaxComputation child contains a Section89 element; it reads the input directly rather
	/// than through another filter.
	/// </summary>
	private class seq130_filter : System.Collections.IEnumerable {
	private System.Collections.IEnumerable var1_filter_elements_qname;
	public seq130_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
	this.var1_filter_elements_qname = var1_filter_elements_qname;
	}
	public System.Collections.IEnumerator GetEnumerator() {
		return new Enumerator(this);
	}
	private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
	
	private object current;
	private int pos;
	private seq130_filter closure;
	private int state = 1;
	/// <summary>
	/// Enumerator over the candidate ITR1 elements; kept between calls so the scan resumes after
	/// the last match.
	/// </summary>
	private System.Collections.IEnumerator var2_filter_elements_qname = null;
	public Enumerator(seq130_filter closure) {
	this.closure = closure;
	}
	
	public void Reset() {
	state = 0;
	pos = 0;
	}
	public int Position {
	get { return pos; }
	}
	
	public object Current {
		get { return current; }
	}
	/// <summary>
	/// State 1 starts the scan, 2 resumes it, 3 runs cleanup, and 0 returns false.
	/// </summary>
	public bool MoveNext() {
		while (state != 0) {
		switch(state) {
		case 1:
		break;
		
		case 2:
		goto var2_filter_elements_qname_label;
		
		case 3:
		goto var2_filter_elements_qname_end_label;
		
		default:
		continue;
		
		}
		state = 2;
		// Searches only the first item of the input sequence for ITR1 elements.
		var2_filter_elements_qname = Altova.Functions.Core.FilterElements((System.Xml.XmlQualifiedName) Altova.Functions.Core.CreateQName("ITR1", "http://incometaxindiaefiling.gov.in/ITR1"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
		var2_filter_elements_qname_label:
		while(true) {
		state = 2;
		if (!var2_filter_elements_qname.MoveNext()) {
		state = 3;
		goto var2_filter_elements_qname_end_label;
		}
		// An ITR1 element passes if any Section89 element exists under its first
		// ITR1_TaxComputation, even an empty one.
		if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements((System.Xml.XmlQualifiedName) Altova.Functions.Core.CreateQName("Section89", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements((System.Xml.XmlQualifiedName) Altova.Functions.Core.CreateQName("ITR1_TaxComputation", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current)))))
		break;
		state = 2;
		}
		// Yields the matching ITR1 element and leaves state at 2 for the next call.
		current = var2_filter_elements_qname.Current;
		pos++;
		return true;
		var2_filter_elements_qname_end_label:
		state = 0;
		// Releases the candidate enumerator once no candidates remain.
		Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
		var2_filter_elements_qname = null;
		return false;
		
		}
		return false;
	}
	
	/// <summary>
	/// Releases the candidate enumerator when the caller stops early.
	/// </summary>
	public void Dispose() {
		Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
		var2_filter_elements_qname = null;
	}
	}
	}
	private partial class seq131_seq_ : System.Collections.IEnumerable {
	/// <summary>
	/// First node of the sequence, as with the other _seq_ classes.
	/// </summary>
	private Altova.Mapforce.IMFNode var1_create_attribute_qname;
	private Altova.Mapforce.IMFNode var2_create_attribute_qname;
	/// <summary>
	/// Context node for the element path of this sequence's computed item.
	/// </summary>
	private Altova.Mapforce.IMFNode var3_current;
	public seq131_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current) {
	this.var1_create_attribute_qname = var1_create_attribute_qname;
	this.var2_create_attribute_qname = var2_create_attribute_qname;
	this.var3_current = var3_current;
	}
	/// <summary>
	/// Each call starts a separate enumeration over the captured nodes.
	/// </summary>
	public System.Collections.IEnumerator GetEnumerator() {
		return new Enumerator(this);
	}
	private partial class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
	
	private object current;
	private int pos;
	private seq131_seq_ closure;
	/// <summary>
	/// Begins at 1 so the first step yields the first captured node.
	/// </summary>
	private int state = 1;
	public Enumerator(seq131_seq_ closure) {
	this.closure = closure;
	}
	
	/// <summary>
	/// Moves to the finished state; Position is cleared to 0 as well.
	/// </summary>
	public void Reset() {
	state = 0;
	pos = 0;
	}
	/// <summary>
	/// Count of items yielded by this enumerator so far.
	/// </summary>
	public int Position {
	get { return pos; }
	}
	
	public object Current {
		get { return current; }
	}
	}
	}
	}
}
