/*
 * Builds lazy, pull-driven sequences over an XML tree. Filter classes walk ITR3 elements and keep
 * those whose nested ScheduleCFL content has particular child elements, and sequence classes emit
 * the attribute nodes and converted text value for one output item. Each class stores its
 * constructor arguments and hands itself to a nested Enumerator, whose MoveNext is a small state
 * machine that resumes where the previous call returned. Filters are stacked by construction:
 * seq1324 pulls from seq1325, which pulls from seq1326, and seq1328 pulls from seq1329, which
 * pulls from seq1330, so a node reaches the outer caller only after passing every level's test.
 * Nothing is evaluated until enumeration, and each filter enumerator disposes the inner enumerator
 * it created once that one is exhausted, or on Dispose.
 */
using System;
using System.Collections;
using System.Xml.Schema;
using System.Windows.Forms;
using Altova;
using Altova.Types;
using Altova.Mapforce;
using Functions = Altova.Functions;

namespace XmlToDataSet
{
    /// <summary>
    /// Summary description for MappingMapToExcel_file_3.
    /// </summary>
    public partial class MappingMapToExcel_file_3 : TraceProvider
    {
	
	
	private partial class seq1319_filter : System.Collections.IEnumerable
	{
	    private partial class
	    Enumerator :
		IMFEnumerator
	    {
		/// <summary>
		/// Steps the state machine. State 1 opens the enumeration over ITR3 children of the first
		/// input node, state 2 returns each one that has a ScheduleCFL child and skips the rest,
		/// and state 3 disposes that enumeration and sets state 0 so later calls return false.
		/// </summary>
		public bool MoveNext()
		{
		    // break inside the switch leaves only the switch, so non-returning cases fall back
		    // into this loop and continue with the new state; a call ends only by returning true
		    // from a case or by reaching state 0.
		    while (state != 0)
		    switch(state)
		    {
		      case 1:
			state = 2;
			// Only the first node of the captured input sequence is used as the parent; its ITR3
			// children in the given namespace are then enumerated one at a time across calls.
			var2_filter_elements_qname = (IEnumerator) Functions.Core.FilterElements( Functions.Core.CreateQName("ITR3", @"http://incometaxindiaefiling.gov.in/ITR3") , ((IMFNode) Functions.Core.First(closure.var1_filter_elements_qname) ) ).GetEnumerator();
			break;
		      case 2:
			if (!var2_filter_elements_qname.MoveNext())
			{
			   state = 3;
			   break;
			}
			// The test needs at least one ScheduleCFL child, but the matching ITR3 node itself,
			// not that child, becomes Current.
			if (Functions.Core.Exists( Functions.Core.FilterElements( Functions.Core.CreateQName("ScheduleCFL", @"http://incometaxindiaefiling.gov.in/master") , ((IMFNode) var2_filter_elements_qname.Current) )))
			{
			   current = var2_filter_elements_qname.Current;
			   // pos counts yielded items, so after the first match Position is 1, after the
			   // second 2, and so on.
			   ++pos;
			   return true;
			}
			break;
		      case 3:
			state = 0;
			// The inner enumerator is released as soon as it runs out, in the same call that then
			// reports the end.
			Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
			var2_filter_elements_qname = null;
			break;
		    }
		    return false;
		}
		/// <summary>
		/// Releases the inner enumerator when the caller stops before the end; after a full run the
		/// field has already been cleared by state 3.
		/// </summary>
		public void Dispose()
		{
		    Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
		    var2_filter_elements_qname = null;
		}
	}}
	
	/// <summary>
	/// Yields, in order, a given attribute node, a new attribute named by var2_create_qname with
	/// value n, and a string holding a number read from the ScheduleCFL,
	/// LossCFFromPrev8thYearFromAY, CarryFwdLossDetail, OthSrcLossRaceHorseCF path under
	/// var3_current; enumeration ends after these three items.
	/// </summary>
	private class seq1320_seq_ : System.Collections.IEnumerable
	{
	    /// <summary>
	    /// Arguments are only stored here; the element path under var3_current is not read until
	    /// the third MoveNext.
	    /// </summary>
	    public seq1320_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
	    {
		this.var1_create_attribute_qname = var1_create_attribute_qname;
		this.var2_create_qname = var2_create_qname;
		this.var3_current = var3_current;
	    }
	    
	    /// <summary>
	    /// Each call returns a fresh enumerator starting at state 1, so the same sequence can be
	    /// enumerated again from its first item.
	    /// </summary>
	    public System.Collections.IEnumerator GetEnumerator()
	    {
		return new Enumerator(this);
	    }
	    
	    private class
	    Enumerator :
		IMFEnumerator
	    {
		public Enumerator(seq1320_seq_ closure)
		{
		    this.closure = closure;
		}
		public void Reset()
		{
		    state = 0;
		    pos = 0; 
		}
	
		public int Position { get { return pos; } }
		/// <summary>
		/// Current keeps the last yielded item; before the first MoveNext it is null.
		/// </summary>
		public object Current { get { return current; } }
		/// <summary>
		/// Each case emits exactly one item and advances the state, so calls one to three return
		/// true and the fourth finds state 0 and returns false.
		/// </summary>
		public bool MoveNext()
		{
		    while (state != 0)
		    switch(state)
		    {
		      case 1:
			state = 2;
			// The first item is the caller's attribute node, passed through unchanged.
			current = closure.var1_create_attribute_qname;
			++pos;
			return true;
		      case 2:
			state = 3;
			// The value is the fixed text n, boxed as an object; only the attribute name comes
			// from the constructor.
			current = Functions.Core.CreateAttribute( closure.var2_create_qname , Functions.Core.Box("n") );
			++pos;
			return true;
		      case 3:
			state = 0;
			// Reads the text of the first element found at each step of the path, parses it as a
			// decimal, then passes it through integer, unsigned-long and double conversions before
			// formatting it as a string; for example element text 2500 leaves as the string for
			// 2500. Each First takes only the first match, so repeated elements at any step are
			// ignored.
			current = (String) CoreTypes.DoubleToString( CoreTypes.DecimalToDouble( CoreTypes.ULongToDecimal( CoreTypes.DecimalToULong( CoreTypes.DecimalToInteger( CoreTypes.ParseDecimal( CoreTypes.NodeToString( ((IMFNode) Functions.Core.First( Functions.Core.FilterElements( Functions.Core.CreateQName("OthSrcLossRaceHorseCF", @"http://incometaxindiaefiling.gov.in/master") , ((IMFNode) Functions.Core.First( Functions.Core.FilterElements( Functions.Core.CreateQName("CarryFwdLossDetail", @"http://incometaxindiaefiling.gov.in/master") , ((IMFNode) Functions.Core.First( Functions.Core.FilterElements( Functions.Core.CreateQName("LossCFFromPrev8thYearFromAY", @"http://incometaxindiaefiling.gov.in/master") , ((IMFNode) Functions.Core.First( Functions.Core.FilterElements( Functions.Core.CreateQName("ScheduleCFL", @"http://incometaxindiaefiling.gov.in/master") , closure.var3_current ))) ))) ))) ))) ))))))) ;
			++pos;
			return true;
		    }
		    return false;
		}
		/// <summary>
		/// Nothing needs releasing, because every item is computed directly from the stored fields.
		/// </summary>
		public void Dispose()
		{
		    ;
		}
	
		/// <summary>
		/// States 1 to 3 name the next item to emit; 0 means finished.
		/// </summary>
		int state = 1;
		object current;
		int pos;
		
		/// <summary>
		/// Link back to the owning sequence, used only to read its constructor arguments.
		/// </summary>
		seq1320_seq_ closure = null;
	    }
	
	/// <summary>
	/// Constructor arguments, read by the enumerator through its closure reference.
	/// </summary>
	private IMFNode var1_create_attribute_qname = null;
	private QName var2_create_qname = null;
	private IMFNode var3_current = null;}

	/// <summary>
	/// Passes on, in the inner filter's order, the nodes from a seq1322_filter over the same input
	/// whose first ScheduleCFL child contains a LossCFFromPrev7thYearFromAY element.
	/// </summary>
	private class seq1321_filter : System.Collections.IEnumerable
	{
	    public seq1321_filter(System.Collections.IEnumerable var1_filter_elements_qname)
	    {
		this.var1_filter_elements_qname = var1_filter_elements_qname;
	    }
	    
	    public System.Collections.IEnumerator GetEnumerator()
	    {
		return new Enumerator(this);
	    }
	    
	    private class
	    Enumerator :
		IMFEnumerator
	    {
		public Enumerator(seq1321_filter closure)
		{
		    this.closure = closure;
		}
		public void Reset()
		{
		    state = 0;
		    pos = 0; 
		}
	
		public int Position { get { return pos; } }
		public object Current { get { return current; } }
		/// <summary>
		/// Same three-state loop as the source filters, but state 1 builds the inner seq1322_filter
		/// enumerator instead of reading the XML directly.
		/// </summary>
		public bool MoveNext()
		{
		    while (state != 0)
		    switch(state)
		    {
		      case 1:
			state = 2;
			// The input sequence is handed on unchanged; the inner filter yields only ITR3 nodes
			// that have a ScheduleCFL child, so the test below sees only such nodes.
			var2_filter = (IEnumerator) new seq1322_filter(closure.var1_filter_elements_qname).GetEnumerator();
			break;
		      case 2:
			if (!var2_filter.MoveNext())
			{
			   state = 3;
			   break;
			}
			// Only the first ScheduleCFL child is inspected; a LossCFFromPrev7thYearFromAY under a
			// later ScheduleCFL does not make the node pass.
			if (Functions.Core.Exists( Functions.Core.FilterElements( Functions.Core.CreateQName("LossCFFromPrev7thYearFromAY", @"http://incometaxindiaefiling.gov.in/master") , ((IMFNode) Functions.Core.First( Functions.Core.FilterElements( Functions.Core.CreateQName("ScheduleCFL", @"http://incometaxindiaefiling.gov.in/master") , ((IMFNode) var2_filter.Current) )) ) )))
			{
			   current = var2_filter.Current;
			   ++pos;
			   return true;
			}
			break;
		      case 3:
			state = 0;
			// Releases the inner filter's enumerator once it reports no more items, before this
			// level reports its own end.
			Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
			var2_filter = null;
			break;
		    }
		    return false;
		}
		public void Dispose()
		{
		    Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
		    var2_filter = null;
		}
	
		int state = 1;
		object current;
		int pos;
		
		seq1321_filter closure = null;
	    /// <summary>
	    /// Inner enumerator; it is set in state 1 and cleared again in state 3 or by Dispose.
	    /// </summary>
	    System.Collections.IEnumerator var2_filter = null;
	    }
	
	private System.Collections.IEnumerable var1_filter_elements_qname = null;}

	/// <summary>
	/// Source level under seq1321_filter: yields each ITR3 child of the first node of the input
	/// that has at least one ScheduleCFL child.
	/// </summary>
	private class seq1322_filter : System.Collections.IEnumerable
	{
	    public seq1322_filter(System.Collections.IEnumerable var1_filter_elements_qname)
	    {
		this.var1_filter_elements_qname = var1_filter_elements_qname;
	    }
	    
	    public System.Collections.IEnumerator GetEnumerator()
	    {
		return new Enumerator(this);
	    }
	    
	    private class
	    Enumerator :
		IMFEnumerator
	    {
		public Enumerator(seq1322_filter closure)
		{
		    this.closure = closure;
		}
		public void Reset()
		{
		    state = 0;
		    pos = 0; 
		}
	
		public int Position { get { return pos; } }
		public object Current { get { return current; } }
		/// <summary>
		/// Opens the ITR3 enumeration in state 1, returns one match per call in state 2, then
		/// disposes and stops in state 3.
		/// </summary>
		public bool MoveNext()
		{
		    while (state != 0)
		    switch(state)
		    {
		      case 1:
			state = 2;
			// As in the other source levels, only the first input node acts as the parent,
			// whatever else the input holds.
			var2_filter_elements_qname = (IEnumerator) Functions.Core.FilterElements( Functions.Core.CreateQName("ITR3", @"http://incometaxindiaefiling.gov.in/ITR3") , ((IMFNode) Functions.Core.First(closure.var1_filter_elements_qname) ) ).GetEnumerator();
			break;
		      case 2:
			if (!var2_filter_elements_qname.MoveNext())
			{
			   state = 3;
			   break;
			}
			if (Functions.Core.Exists( Functions.Core.FilterElements( Functions.Core.CreateQName("ScheduleCFL", @"http://incometaxindiaefiling.gov.in/master") , ((IMFNode) var2_filter_elements_qname.Current) )))
			{
			   current = var2_filter_elements_qname.Current;
			   ++pos;
			   return true;
			}
			break;
		      case 3:
			state = 0;
			Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
			var2_filter_elements_qname = null;
			break;
		    }
		    return false;
		}
		public void Dispose()
		{
		    Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
		    var2_filter_elements_qname = null;
		}
	
		int state = 1;
		object current;
		int pos;
		
		seq1322_filter closure = null;
	    /// <summary>
	    /// Holds the ITR3 enumeration between calls, so a later MoveNext resumes after the last
	    /// match.
	    /// </summary>
	    System.Collections.IEnumerator var2_filter_elements_qname = null;
	    }
	
	private System.Collections.IEnumerable var1_filter_elements_qname = null;}

	/// <summary>
	/// Yields four items: the given attribute node, an attribute named by var2_create_qname with
	/// value n, an attribute f with value d, and the DateOfFiling date under ScheduleCFL,
	/// LossCFFromPrev7thYearFromAY, CarryFwdLossDetail, converted to a spreadsheet date number and
	/// formatted as a string.
	/// </summary>
	private class seq1323_seq_ : System.Collections.IEnumerable
	{
	    public seq1323_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
	    {
		this.var1_create_attribute_qname = var1_create_attribute_qname;
		this.var2_create_qname = var2_create_qname;
		this.var3_current = var3_current;
	    }
	    
	    public System.Collections.IEnumerator GetEnumerator()
	    {
		return new Enumerator(this);
	    }
	    
	    private class
	    Enumerator :
		IMFEnumerator
	    {
		public Enumerator(seq1323_seq_ closure)
		{
		    this.closure = closure;
		}
		public void Reset()
		{
		    state = 0;
		    pos = 0; 
		}
	
		public int Position { get { return pos; } }
		public object Current { get { return current; } }
		/// <summary>
		/// Four emitting states here, one more than the numeric sequences, to make room for the
		/// extra f attribute.
		/// </summary>
		public bool MoveNext()
		{
		    while (state != 0)
		    switch(state)
		    {
		      case 1:
			state = 2;
			current = closure.var1_create_attribute_qname;
			++pos;
			return true;
		      case 2:
			state = 3;
			current = Functions.Core.CreateAttribute( closure.var2_create_qname , Functions.Core.Box("n") );
			++pos;
			return true;
		      case 3:
			state = 4;
			// The f attribute has an empty namespace and the fixed value d, and it comes before
			// the value it accompanies.
			current = Functions.Core.CreateAttribute( Functions.Core.CreateQName("f", "") , Functions.Core.Box("d") );
			++pos;
			return true;
		      case 4:
			state = 0;
			// The date text is parsed as a date and converted by the Xlsx helper to a number,
			// which is then formatted, so the output is a number and not the original date text.
			// Only the first element at each path step is read.
			current = (String) CoreTypes.DoubleToString( Functions.Xlsx.DateToXLSX( CoreTypes.ParseDate( CoreTypes.NodeToString( ((IMFNode) Functions.Core.First( Functions.Core.FilterElements( Functions.Core.CreateQName("DateOfFiling", @"http://incometaxindiaefiling.gov.in/master") , ((IMFNode) Functions.Core.First( Functions.Core.FilterElements( Functions.Core.CreateQName("CarryFwdLossDetail", @"http://incometaxindiaefiling.gov.in/master") , ((IMFNode) Functions.Core.First( Functions.Core.FilterElements( Functions.Core.CreateQName("LossCFFromPrev7thYearFromAY", @"http://incometaxindiaefiling.gov.in/master") , ((IMFNode) Functions.Core.First( Functions.Core.FilterElements( Functions.Core.CreateQName("ScheduleCFL", @"http://incometaxindiaefiling.gov.in/master") , closure.var3_current ))) ))) ))) ))) )))) ;
			++pos;
			return true;
		    }
		    return false;
		}
		public void Dispose()
		{
		    ;
		}
	
		int state = 1;
		object current;
		int pos;
		
		seq1323_seq_ closure = null;
	    }
	
	private IMFNode var1_create_attribute_qname = null;
	private QName var2_create_qname = null;
	private IMFNode var3_current = null;}

	/// <summary>
	/// Keeps nodes from a seq1325_filter whose path ScheduleCFL, LossCFFromPrev7thYearFromAY,
	/// CarryFwdLossDetail, taking the first match at each step, holds at least one HPLossCF
	/// element.
	/// </summary>
	private class seq1324_filter : System.Collections.IEnumerable
	{
	    public seq1324_filter(System.Collections.IEnumerable var1_filter_elements_qname)
	    {
		this.var1_filter_elements_qname = var1_filter_elements_qname;
	    }
	    
	    public System.Collections.IEnumerator GetEnumerator()
	    {
		return new Enumerator(this);
	    }
	    
	    private class
	    Enumerator :
		IMFEnumerator
	    {
		public Enumerator(seq1324_filter closure)
		{
		    this.closure = closure;
		}
		public void Reset()
		{
		    state = 0;
		    pos = 0; 
		}
	
		public int Position { get { return pos; } }
		public object Current { get { return current; } }
		public bool MoveNext()
		{
		    while (state != 0)
		    switch(state)
		    {
		      case 1:
			state = 2;
			// Builds the chain seq1325 over seq1326; a single pull here may draw several nodes
			// from below before one passes.
			var2_filter = (IEnumerator) new seq1325_filter(closure.var1_filter_elements_qname).GetEnumerator();
			break;
		      case 2:
			if (!var2_filter.MoveNext())
			{
			   state = 3;
			   break;
			}
			// The path repeats the LossCFFromPrev7thYearFromAY step already checked by
			// seq1325_filter, then descends through CarryFwdLossDetail to HPLossCF; a node passes
			// only if that last step finds an element.
			if (Functions.Core.Exists( Functions.Core.FilterElements( Functions.Core.CreateQName("HPLossCF", @"http://incometaxindiaefiling.gov.in/master") , ((IMFNode) Functions.Core.First( Functions.Core.FilterElements( Functions.Core.CreateQName("CarryFwdLossDetail", @"http://incometaxindiaefiling.gov.in/master") , ((IMFNode) Functions.Core.First( Functions.Core.FilterElements( Functions.Core.CreateQName("LossCFFromPrev7thYearFromAY", @"http://incometaxindiaefiling.gov.in/master") , ((IMFNode) Functions.Core.First( Functions.Core.FilterElements( Functions.Core.CreateQName("ScheduleCFL", @"http://incometaxindiaefiling.gov.in/master") , ((IMFNode) var2_filter.Current) )) ) )) ) )) ) )))
			{
			   current = var2_filter.Current;
			   ++pos;
			   return true;
			}
			break;
		      case 3:
			state = 0;
			// The inner chain's enumerator is released here once exhausted, and also by Dispose if
			// the caller stops early.
			Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
			var2_filter = null;
			break;
		    }
		    return false;
		}
		public void Dispose()
		{
		    Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
		    var2_filter = null;
		}
	
		int state = 1;
		object current;
		int pos;
		
		seq1324_filter closure = null;
	    System.Collections.IEnumerator var2_filter = null;
	    }
	
	private System.Collections.IEnumerable var1_filter_elements_qname = null;}

	/// <summary>
	/// Middle level under seq1324_filter: the same LossCFFromPrev7thYearFromAY test as
	/// seq1321_filter, applied to nodes from seq1326_filter.
	/// </summary>
	private class seq1325_filter : System.Collections.IEnumerable
	{
	    public seq1325_filter(System.Collections.IEnumerable var1_filter_elements_qname)
	    {
		this.var1_filter_elements_qname = var1_filter_elements_qname;
	    }
	    
	    public System.Collections.IEnumerator GetEnumerator()
	    {
		return new Enumerator(this);
	    }
	    
	    private class
	    Enumerator :
		IMFEnumerator
	    {
		public Enumerator(seq1325_filter closure)
		{
		    this.closure = closure;
		}
		public void Reset()
		{
		    state = 0;
		    pos = 0; 
		}
	
		public int Position { get { return pos; } }
		public object Current { get { return current; } }
		public bool MoveNext()
		{
		    while (state != 0)
		    switch(state)
		    {
		      case 1:
			state = 2;
			// The input sequence travels down unchanged to the source level, which alone reads it.
			var2_filter = (IEnumerator) new seq1326_filter(closure.var1_filter_elements_qname).GetEnumerator();
			break;
		      case 2:
			if (!var2_filter.MoveNext())
			{
			   state = 3;
			   break;
			}
			// Only the first ScheduleCFL child of each ITR3 node is looked at.
			if (Functions.Core.Exists( Functions.Core.FilterElements( Functions.Core.CreateQName("LossCFFromPrev7thYearFromAY", @"http://incometaxindiaefiling.gov.in/master") , ((IMFNode) Functions.Core.First( Functions.Core.FilterElements( Functions.Core.CreateQName("ScheduleCFL", @"http://incometaxindiaefiling.gov.in/master") , ((IMFNode) var2_filter.Current) )) ) )))
			{
			   current = var2_filter.Current;
			   ++pos;
			   return true;
			}
			break;
		      case 3:
			state = 0;
			Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
			var2_filter = null;
			break;
		    }
		    return false;
		}
		public void Dispose()
		{
		    Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
		    var2_filter = null;
		}
	
		int state = 1;
		object current;
		int pos;
		
		seq1325_filter closure = null;
	    System.Collections.IEnumerator var2_filter = null;
	    }
	
	private System.Collections.IEnumerable var1_filter_elements_qname = null;}

	/// <summary>
	/// Source level under seq1325_filter, with the same ITR3 and ScheduleCFL test as
	/// seq1322_filter.
	/// </summary>
	private class seq1326_filter : System.Collections.IEnumerable
	{
	    public seq1326_filter(System.Collections.IEnumerable var1_filter_elements_qname)
	    {
		this.var1_filter_elements_qname = var1_filter_elements_qname;
	    }
	    
	    public System.Collections.IEnumerator GetEnumerator()
	    {
		return new Enumerator(this);
	    }
	    
	    private class
	    Enumerator :
		IMFEnumerator
	    {
		public Enumerator(seq1326_filter closure)
		{
		    this.closure = closure;
		}
		public void Reset()
		{
		    state = 0;
		    pos = 0; 
		}
	
		public int Position { get { return pos; } }
		public object Current { get { return current; } }
		public bool MoveNext()
		{
		    while (state != 0)
		    switch(state)
		    {
		      case 1:
			state = 2;
			// Only the first node of the input acts as parent for the ITR3 enumeration.
			var2_filter_elements_qname = (IEnumerator) Functions.Core.FilterElements( Functions.Core.CreateQName("ITR3", @"http://incometaxindiaefiling.gov.in/ITR3") , ((IMFNode) Functions.Core.First(closure.var1_filter_elements_qname) ) ).GetEnumerator();
			break;
		      case 2:
			if (!var2_filter_elements_qname.MoveNext())
			{
			   state = 3;
			   break;
			}
			if (Functions.Core.Exists( Functions.Core.FilterElements( Functions.Core.CreateQName("ScheduleCFL", @"http://incometaxindiaefiling.gov.in/master") , ((IMFNode) var2_filter_elements_qname.Current) )))
			{
			   current = var2_filter_elements_qname.Current;
			   ++pos;
			   return true;
			}
			break;
		      case 3:
			state = 0;
			Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
			var2_filter_elements_qname = null;
			break;
		    }
		    return false;
		}
		public void Dispose()
		{
		    Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
		    var2_filter_elements_qname = null;
		}
	
		int state = 1;
		object current;
		int pos;
		
		seq1326_filter closure = null;
	    System.Collections.IEnumerator var2_filter_elements_qname = null;
	    }
	
	private System.Collections.IEnumerable var1_filter_elements_qname = null;}

	/// <summary>
	/// A three-item sequence like seq1320_seq_, but the number is read from HPLossCF under the
	/// CarryFwdLossDetail of LossCFFromPrev7thYearFromAY, the same element whose presence
	/// seq1324_filter tests.
	/// </summary>
	private class seq1327_seq_ : System.Collections.IEnumerable
	{
	    public seq1327_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
	    {
		this.var1_create_attribute_qname = var1_create_attribute_qname;
		this.var2_create_qname = var2_create_qname;
		this.var3_current = var3_current;
	    }
	    
	    public System.Collections.IEnumerator GetEnumerator()
	    {
		return new Enumerator(this);
	    }
	    
	    private class
	    Enumerator :
		IMFEnumerator
	    {
		public Enumerator(seq1327_seq_ closure)
		{
		    this.closure = closure;
		}
		public void Reset()
		{
		    state = 0;
		    pos = 0; 
		}
	
		public int Position { get { return pos; } }
		public object Current { get { return current; } }
		public bool MoveNext()
		{
		    while (state != 0)
		    switch(state)
		    {
		      case 1:
			state = 2;
			current = closure.var1_create_attribute_qname;
			++pos;
			return true;
		      case 2:
			state = 3;
			current = Functions.Core.CreateAttribute( closure.var2_create_qname , Functions.Core.Box("n") );
			++pos;
			return true;
		      case 3:
			state = 0;
			// Same conversion chain as the other numeric sequence: text such as 12.75 is first
			// parsed as the decimal 12.75 and then made integral before the double and string
			// steps.
			current = (String) CoreTypes.DoubleToString( CoreTypes.DecimalToDouble( CoreTypes.ULongToDecimal( CoreTypes.DecimalToULong( CoreTypes.DecimalToInteger( CoreTypes.ParseDecimal( CoreTypes.NodeToString( ((IMFNode) Functions.Core.First( Functions.Core.FilterElements( Functions.Core.CreateQName("HPLossCF", @"http://incometaxindiaefiling.gov.in/master") , ((IMFNode) Functions.Core.First( Functions.Core.FilterElements( Functions.Core.CreateQName("CarryFwdLossDetail", @"http://incometaxindiaefiling.gov.in/master") , ((IMFNode) Functions.Core.First( Functions.Core.FilterElements( Functions.Core.CreateQName("LossCFFromPrev7thYearFromAY", @"http://incometaxindiaefiling.gov.in/master") , ((IMFNode) Functions.Core.First( Functions.Core.FilterElements( Functions.Core.CreateQName("ScheduleCFL", @"http://incometaxindiaefiling.gov.in/master") , closure.var3_current ))) ))) ))) ))) ))))))) ;
			++pos;
			return true;
		    }
		    return false;
		}
		public void Dispose()
		{
		    ;
		}
	
		int state = 1;
		object current;
		int pos;
		
		seq1327_seq_ closure = null;
	    }
	
	private IMFNode var1_create_attribute_qname = null;
	private QName var2_create_qname = null;
	private IMFNode var3_current = null;}

	/// <summary>
	/// Keeps nodes from a seq1329_filter whose first ScheduleCFL, LossCFFromPrev7thYearFromAY,
	/// CarryFwdLossDetail path holds a BusLossOthThanSpecLossCF element.
	/// </summary>
	private class seq1328_filter : System.Collections.IEnumerable
	{
	    public seq1328_filter(System.Collections.IEnumerable var1_filter_elements_qname)
	    {
		this.var1_filter_elements_qname = var1_filter_elements_qname;
	    }
	    
	    public System.Collections.IEnumerator GetEnumerator()
	    {
		return new Enumerator(this);
	    }
	    
	    private class
	    Enumerator :
		IMFEnumerator
	    {
		public Enumerator(seq1328_filter closure)
		{
		    this.closure = closure;
		}
		public void Reset()
		{
		    state = 0;
		    pos = 0; 
		}
	
		public int Position { get { return pos; } }
		public object Current { get { return current; } }
		public bool MoveNext()
		{
		    while (state != 0)
		    switch(state)
		    {
		      case 1:
			state = 2;
			// Builds the chain seq1329 over seq1330, handing the input sequence on unchanged.
			var2_filter = (IEnumerator) new seq1329_filter(closure.var1_filter_elements_qname).GetEnumerator();
			break;
		      case 2:
			if (!var2_filter.MoveNext())
			{
			   state = 3;
			   break;
			}
			// Same path as seq1324_filter's test up to CarryFwdLossDetail, ending at
			// BusLossOthThanSpecLossCF instead of HPLossCF.
			if (Functions.Core.Exists( Functions.Core.FilterElements( Functions.Core.CreateQName("BusLossOthThanSpecLossCF", @"http://incometaxindiaefiling.gov.in/master") , ((IMFNode) Functions.Core.First( Functions.Core.FilterElements( Functions.Core.CreateQName("CarryFwdLossDetail", @"http://incometaxindiaefiling.gov.in/master") , ((IMFNode) Functions.Core.First( Functions.Core.FilterElements( Functions.Core.CreateQName("LossCFFromPrev7thYearFromAY", @"http://incometaxindiaefiling.gov.in/master") , ((IMFNode) Functions.Core.First( Functions.Core.FilterElements( Functions.Core.CreateQName("ScheduleCFL", @"http://incometaxindiaefiling.gov.in/master") , ((IMFNode) var2_filter.Current) )) ) )) ) )) ) )))
			{
			   current = var2_filter.Current;
			   ++pos;
			   return true;
			}
			break;
		      case 3:
			state = 0;
			Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
			var2_filter = null;
			break;
		    }
		    return false;
		}
		public void Dispose()
		{
		    Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
		    var2_filter = null;
		}
	
		int state = 1;
		object current;
		int pos;
		
		seq1328_filter closure = null;
	    System.Collections.IEnumerator var2_filter = null;
	    }
	
	private System.Collections.IEnumerable var1_filter_elements_qname = null;}

	/// <summary>
	/// Middle level under seq1328_filter: the same LossCFFromPrev7thYearFromAY test as
	/// seq1325_filter, fed by seq1330_filter.
	/// </summary>
	private class seq1329_filter : System.Collections.IEnumerable
	{
	    public seq1329_filter(System.Collections.IEnumerable var1_filter_elements_qname)
	    {
		this.var1_filter_elements_qname = var1_filter_elements_qname;
	    }
	    
	    public System.Collections.IEnumerator GetEnumerator()
	    {
		return new Enumerator(this);
	    }
	    
	    private class
	    Enumerator :
		IMFEnumerator
	    {
		public Enumerator(seq1329_filter closure)
		{
		    this.closure = closure;
		}
		public void Reset()
		{
		    state = 0;
		    pos = 0; 
		}
	
		public int Position { get { return pos; } }
		public object Current { get { return current; } }
		public bool MoveNext()
		{
		    while (state != 0)
		    switch(state)
		    {
		      case 1:
			state = 2;
			var2_filter = (IEnumerator) new seq1330_filter(closure.var1_filter_elements_qname).GetEnumerator();
			break;
		      case 2:
			if (!var2_filter.MoveNext())
			{
			   state = 3;
			   break;
			}
			// A node passes only if its first ScheduleCFL child has a LossCFFromPrev7thYearFromAY
			// child.
			if (Functions.Core.Exists( Functions.Core.FilterElements( Functions.Core.CreateQName("LossCFFromPrev7thYearFromAY", @"http://incometaxindiaefiling.gov.in/master") , ((IMFNode) Functions.Core.First( Functions.Core.FilterElements( Functions.Core.CreateQName("ScheduleCFL", @"http://incometaxindiaefiling.gov.in/master") , ((IMFNode) var2_filter.Current) )) ) )))
			{
			   current = var2_filter.Current;
			   ++pos;
			   return true;
			}
			break;
		      case 3:
			state = 0;
			Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
			var2_filter = null;
			break;
		    }
		    return false;
		}
		public void Dispose()
		{
		    Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
		    var2_filter = null;
		}
	
		int state = 1;
		object current;
		int pos;
		
		seq1329_filter closure = null;
	    System.Collections.IEnumerator var2_filter = null;
	    }
	
	private System.Collections.IEnumerable var1_filter_elements_qname = null;}

	private partial class seq1330_filter : System.Collections.IEnumerable
	{
	    /// <summary>
	    /// Stores the input sequence for the enumerator; instances are built by seq1329_filter.
	    /// </summary>
	    public seq1330_filter(System.Collections.IEnumerable var1_filter_elements_qname)
	    {
		this.var1_filter_elements_qname = var1_filter_elements_qname;
	    }
	    
	    public System.Collections.IEnumerator GetEnumerator()
	    {
		return new Enumerator(this);
	    }
	    
	    private partial class
	    Enumerator :
		IMFEnumerator
	    {
		public Enumerator(seq1330_filter closure)
		{
		    this.closure = closure;
		}
		public void Reset()
		{
		    state = 0;
		    pos = 0; 
		}
	
		public int Position { get { return pos; } }
		public object Current { get { return current; } }
	
		/// <summary>
		/// Starting at state 1 means the first MoveNext performs the setup step.
		/// </summary>
		int state = 1;
		object current;
		int pos;
		
		seq1330_filter closure = null;
	    /// <summary>
	    /// Holds an inner enumerator across MoveNext calls; it starts null.
	    /// </summary>
	    System.Collections.IEnumerator var2_filter_elements_qname = null;
	    }
	
	/// <summary>
	/// The input sequence given to the constructor.
	/// </summary>
	private System.Collections.IEnumerable var1_filter_elements_qname = null;}
    }
}
