/*
 * Two kinds of lazy sequences read values out of an XML tree. Each filter class takes the first
 * node of an input sequence, walks that node's ITR5 children and yields only those whose first
 * PartB-TI child has a CapGain child (IncFromOS in seq263_filter). Each seq class takes a node and
 * yields exactly three items in order: a given attribute node, a new attribute with a given name
 * and the value "n", and the text of a number found along a fixed element path below that node's
 * first PartB-TI child. Every enumerator is a state machine driven by MoveNext, in which state 0
 * means finished. The filter enumerators own an inner enumerator that they release when the
 * sequence ends or when Dispose is called.
 */
using System;
using Altova;
using System.Collections;
using Altova.Functions;
using Altova.Mapforce;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_5 : Altova.TraceProvider
	{

private partial class seq253_filter : IEnumerable
{
	private partial class Enumerator: IMFEnumerator
	{
	
/// <summary>
/// Runs in three states: 1 opens the inner ITR5 enumerator, 2 resumes scanning it and returns on
/// each match, and 3 releases it and ends the sequence.
/// </summary>
public bool MoveNext()
{
	// When a case only changes state and breaks, control comes back here and runs the next state
	// in the same call, so one call can go from 1 through 2 to 3.
	while (state != 0)
		switch (state)
		{
		case 1:
			state = 2;
			// Only the first node of the input sequence is searched, and only its direct ITR5
			// children are candidates. The enumerator is kept in a field so that later calls can
			// resume where the last match left off.
			var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
			break;
		case 2:
			// Each call continues the same inner enumerator, so elements that were already yielded
			// or rejected are not visited again.
			while (var2_filter_elements_qname.MoveNext())
			{
					// An ITR5 element passes if its first PartB-TI child has at least one CapGain
					// child; an element with neither child is skipped.
					if (Core.Exists(Core.FilterElements(Core.CreateQName("CapGain", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PartB-TI", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)(var2_filter_elements_qname.Current))))))
					{
						current = var2_filter_elements_qname.Current;
						// After the first match pos is 1, so Position always equals the number of
						// items yielded so far.
						pos++;
						return true;
					}
			}
			// The inner enumerator is exhausted; state 3 runs on the next loop pass in this same
			// call and returns false.
			state = 3;
			break;
		case 3:
			state = 0;
			// Releases the inner enumerator as soon as the sequence ends, without waiting for the
			// caller to call Dispose.
			MFEnumerator.Dispose(var2_filter_elements_qname); 
			var2_filter_elements_qname = null;
			return false;
		}
	// Reached only when state is already 0, so every call after the end, or after Reset, returns
	// false.
	return false;
}

		/// <summary>
		/// Covers the case where the caller stops before the end: it releases the inner enumerator
		/// that is still open in state 2.
		/// </summary>
		public void Dispose()
		{
			MFEnumerator.Dispose(var2_filter_elements_qname); 
			var2_filter_elements_qname = null;
		}
	}
}
	



/// <summary>
/// Yields three items for one node: a given attribute, an attribute named by the stored qname with
/// the value "n", and the ShortTermOther value under PartB-TI, CapGain and ShortTerm.
/// </summary>
private class seq254_seq_ : IEnumerable
{
	/// <summary>
	/// Attribute node passed in; it is yielded unchanged as the first item.
	/// </summary>
	private IMFNode var1_create_attribute_qname;
	/// <summary>
	/// Name used to build the second item's attribute each time an enumerator reaches state 2.
	/// </summary>
	private Altova.Types.QName var2_create_qname;
	/// <summary>
	/// Node whose PartB-TI subtree supplies the number yielded as the third item.
	/// </summary>
	private IMFNode var3_current;
		
	public seq254_seq_(IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, IMFNode var3_current)
	{
		this.var1_create_attribute_qname = var1_create_attribute_qname;
		this.var2_create_qname = var2_create_qname;
		this.var3_current = var3_current;
	}
	
	/// <summary>
	/// Each call returns a new enumerator that starts at state 1, so the three items can be
	/// produced again. All enumerators read the same three stored fields.
	/// </summary>
	public IEnumerator GetEnumerator()
	{
		return new Enumerator(this);
	}
	
	private class Enumerator: IMFEnumerator
	{
		private object current;
		private System.Int32 pos;
		private seq254_seq_ closure;
		
		/// <summary>
		/// 1, 2 and 3 each name the next item to yield, and 0 means all three have been given out.
		/// </summary>
		private int state = 1;
		
		public Enumerator(seq254_seq_ closure)
		{
			this.closure = closure;
		}

		/// <summary>
		/// Moves to the finished state and zeroes the count, so MoveNext returns false from then
		/// on.
		/// </summary>
		public void Reset()
		{
			state = 0;
			pos = 0;
		}
	
		public int Position { get { return pos; } }
		public object Current { get { return current; } }
		
	
/// <summary>
/// Each call yields one item and moves state forward by one. The fourth call finds state 0 and
/// returns false.
/// </summary>
public bool MoveNext()
{
	while (state != 0)
		switch (state)
		{
		case 1:
			state = 2;
			current = closure.var1_create_attribute_qname; 
			pos++;
			// Returns straight away, so the stored attribute is always the first item.
			return true;
		case 2:
			state = 3;
			// A new attribute node is built on every pass, so two enumerations yield two separate
			// attribute objects.
			current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n")); 
			pos++;
			return true;
		case 3:
			state = 0;
			// Takes the first match at each level of the path, reads its text, parses it as a
			// decimal, and converts it through integer, long, decimal and double before turning it
			// back into a string. Because it passes through integer types, no fractional part
			// survives. For example, text "1234" stays 1234 at every step.
			current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.LongToDecimal(CoreTypes.DecimalToLong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ShortTermOther", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ShortTerm", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("CapGain", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PartB-TI", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)(closure.var3_current)))))))))))))))); 
			pos++;
			// pos reaches 3 here, one for each item yielded.
			return true;
		}
	return false;
}
		
		/// <summary>
		/// Nothing to release, because this enumerator opens no inner sequence.
		/// </summary>
		public void Dispose()
		{
		}
	}
}
	



/// <summary>
/// Filters on the same condition as seq253_filter: ITR5 children of the input's first node whose
/// first PartB-TI child has a CapGain child.
/// </summary>
private class seq255_filter : IEnumerable
{
	/// <summary>
	/// Only the first node of this sequence is ever read, in state 1.
	/// </summary>
	private IEnumerable var1_filter_elements_qname;
		
	public seq255_filter(IEnumerable var1_filter_elements_qname)
	{
		this.var1_filter_elements_qname = var1_filter_elements_qname;
	}
	
	public IEnumerator GetEnumerator()
	{
		return new Enumerator(this);
	}
	
	private class Enumerator: IMFEnumerator
	{
		private object current;
		private System.Int32 pos;
		private seq255_filter closure;
		/// <summary>
		/// Inner enumerator over the ITR5 children. It is opened in state 1, kept across calls in
		/// state 2, and released in state 3 or by Dispose.
		/// </summary>
		private IEnumerator var2_filter_elements_qname;

		private int state = 1;
		
		public Enumerator(seq255_filter closure)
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
/// Yields the matching ITR5 elements one per call, in their order in the tree. It returns false
/// once none are left.
/// </summary>
public bool MoveNext()
{
	while (state != 0)
		switch (state)
		{
		case 1:
			state = 2;
			// The ITR5 children are enumerated lazily, so an element is only tested when MoveNext
			// reaches it.
			var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
			break;
		case 2:
			while (var2_filter_elements_qname.MoveNext())
			{
					// An ITR5 element is yielded only when its first PartB-TI child has a CapGain
					// child.
					if (Core.Exists(Core.FilterElements(Core.CreateQName("CapGain", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PartB-TI", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)(var2_filter_elements_qname.Current))))))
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
			// The sequence has ended, so the inner enumerator is released here rather than later.
			MFEnumerator.Dispose(var2_filter_elements_qname); 
			var2_filter_elements_qname = null;
			return false;
		}
	return false;
}

		public void Dispose()
		{
			// Releases the inner enumerator if the caller abandons the sequence while it is still
			// in state 2.
			MFEnumerator.Dispose(var2_filter_elements_qname); 
			var2_filter_elements_qname = null;
		}
	}
}
	



/// <summary>
/// Same three-item layout as seq254_seq_, but the number comes from TotalShortTerm under PartB-TI,
/// CapGain and ShortTerm.
/// </summary>
private class seq256_seq_ : IEnumerable
{
	private IMFNode var1_create_attribute_qname;
	private Altova.Types.QName var2_create_qname;
	/// <summary>
	/// Starting node for the TotalShortTerm lookup in state 3.
	/// </summary>
	private IMFNode var3_current;
		
	public seq256_seq_(IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, IMFNode var3_current)
	{
		this.var1_create_attribute_qname = var1_create_attribute_qname;
		this.var2_create_qname = var2_create_qname;
		this.var3_current = var3_current;
	}
	
	public IEnumerator GetEnumerator()
	{
		return new Enumerator(this);
	}
	
	private class Enumerator: IMFEnumerator
	{
		private object current;
		private System.Int32 pos;
		private seq256_seq_ closure;
		
		/// <summary>
		/// Starts at 1 so the first MoveNext yields the stored attribute.
		/// </summary>
		private int state = 1;
		
		public Enumerator(seq256_seq_ closure)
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
/// Steps through states 1, 2 and 3, yielding one item each time, and then stops at 0.
/// </summary>
public bool MoveNext()
{
	while (state != 0)
		switch (state)
		{
		case 1:
			state = 2;
			current = closure.var1_create_attribute_qname; 
			pos++;
			return true;
		case 2:
			state = 3;
			// The second item's value is the one-character string "n", boxed before the attribute
			// is created.
			current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n")); 
			pos++;
			return true;
		case 3:
			state = 0;
			// The path differs from seq254_seq_ only in its last step, TotalShortTerm. The value
			// takes the same decimal, integer, long and double conversions, so text "5000" comes
			// back as the number 5000 in string form.
			current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.LongToDecimal(CoreTypes.DecimalToLong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("TotalShortTerm", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ShortTerm", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("CapGain", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PartB-TI", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)(closure.var3_current)))))))))))))))); 
			pos++;
			return true;
		}
	return false;
}
		
		/// <summary>
		/// Empty because this enumerator holds no inner enumerator.
		/// </summary>
		public void Dispose()
		{
		}
	}
}
	



/// <summary>
/// Another copy of the CapGain filter, used with the long-term seq classes below.
/// </summary>
private class seq257_filter : IEnumerable
{
	private IEnumerable var1_filter_elements_qname;
		
	public seq257_filter(IEnumerable var1_filter_elements_qname)
	{
		this.var1_filter_elements_qname = var1_filter_elements_qname;
	}
	
	public IEnumerator GetEnumerator()
	{
		return new Enumerator(this);
	}
	
	private class Enumerator: IMFEnumerator
	{
		private object current;
		private System.Int32 pos;
		private seq257_filter closure;
		/// <summary>
		/// Holds the ITR5 child enumerator between calls so that the scan can resume where it
		/// stopped.
		/// </summary>
		private IEnumerator var2_filter_elements_qname;

		private int state = 1;
		
		public Enumerator(seq257_filter closure)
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
/// Scans ITR5 children and returns true for each one whose first PartB-TI child contains CapGain.
/// </summary>
public bool MoveNext()
{
	while (state != 0)
		switch (state)
		{
		case 1:
			state = 2;
			// The cast to IMFNode expects the input sequence's first item to be a node.
			var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
			break;
		case 2:
			while (var2_filter_elements_qname.MoveNext())
			{
					if (Core.Exists(Core.FilterElements(Core.CreateQName("CapGain", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PartB-TI", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)(var2_filter_elements_qname.Current))))))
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
			// Once the sequence ends, the inner enumerator is released and its field cleared.
			MFEnumerator.Dispose(var2_filter_elements_qname); 
			var2_filter_elements_qname = null;
			return false;
		}
	return false;
}

		public void Dispose()
		{
			MFEnumerator.Dispose(var2_filter_elements_qname); 
			var2_filter_elements_qname = null;
		}
	}
}
	



/// <summary>
/// Builds the three-item sequence for the LongTermIndexation value under PartB-TI, CapGain and
/// LongTerm.
/// </summary>
private class seq258_seq_ : IEnumerable
{
	private IMFNode var1_create_attribute_qname;
	private Altova.Types.QName var2_create_qname;
	private IMFNode var3_current;
		
	public seq258_seq_(IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, IMFNode var3_current)
	{
		this.var1_create_attribute_qname = var1_create_attribute_qname;
		this.var2_create_qname = var2_create_qname;
		this.var3_current = var3_current;
	}
	
	public IEnumerator GetEnumerator()
	{
		return new Enumerator(this);
	}
	
	private class Enumerator: IMFEnumerator
	{
		private object current;
		private System.Int32 pos;
		private seq258_seq_ closure;
		
		/// <summary>
		/// Starting value 1 means the next item to yield is the stored attribute.
		/// </summary>
		private int state = 1;
		
		public Enumerator(seq258_seq_ closure)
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
/// Yields the stored attribute, the new "n" attribute and the LongTermIndexation text, in that
/// order.
/// </summary>
public bool MoveNext()
{
	while (state != 0)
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
			// The path goes through LongTerm instead of ShortTerm. The value is read, parsed and
			// converted through the same signed long chain as the short-term classes.
			current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.LongToDecimal(CoreTypes.DecimalToLong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("LongTermIndexation", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("LongTerm", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("CapGain", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PartB-TI", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)(closure.var3_current)))))))))))))))); 
			pos++;
			return true;
		}
	return false;
}
		
		public void Dispose()
		{
		}
	}
}
	



/// <summary>
/// Filters with the CapGain test again. It yields ITR5 elements, not the CapGain nodes themselves.
/// </summary>
private class seq259_filter : IEnumerable
{
	private IEnumerable var1_filter_elements_qname;
		
	public seq259_filter(IEnumerable var1_filter_elements_qname)
	{
		this.var1_filter_elements_qname = var1_filter_elements_qname;
	}
	
	public IEnumerator GetEnumerator()
	{
		return new Enumerator(this);
	}
	
	private class Enumerator: IMFEnumerator
	{
		private object current;
		private System.Int32 pos;
		private seq259_filter closure;
		private IEnumerator var2_filter_elements_qname;

		private int state = 1;
		
		public Enumerator(seq259_filter closure)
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
/// After state 1 opens the ITR5 scan, state 2 returns each passing element, and state 3 closes the
/// scan.
/// </summary>
public bool MoveNext()
{
	while (state != 0)
		switch (state)
		{
		case 1:
			state = 2;
			var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
			break;
		case 2:
			while (var2_filter_elements_qname.MoveNext())
			{
					// Only the first PartB-TI child is checked; a later PartB-TI sibling with
					// CapGain would not make the element pass.
					if (Core.Exists(Core.FilterElements(Core.CreateQName("CapGain", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PartB-TI", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)(var2_filter_elements_qname.Current))))))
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
			// Releases the inner enumerator in the same call that reports the end.
			MFEnumerator.Dispose(var2_filter_elements_qname); 
			var2_filter_elements_qname = null;
			return false;
		}
	return false;
}

		public void Dispose()
		{
			MFEnumerator.Dispose(var2_filter_elements_qname); 
			var2_filter_elements_qname = null;
		}
	}
}
	



/// <summary>
/// Three-item sequence whose number comes from LongTermWOIndexation under PartB-TI, CapGain and
/// LongTerm.
/// </summary>
private class seq260_seq_ : IEnumerable
{
	private IMFNode var1_create_attribute_qname;
	private Altova.Types.QName var2_create_qname;
	private IMFNode var3_current;
		
	public seq260_seq_(IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, IMFNode var3_current)
	{
		this.var1_create_attribute_qname = var1_create_attribute_qname;
		this.var2_create_qname = var2_create_qname;
		this.var3_current = var3_current;
	}
	
	public IEnumerator GetEnumerator()
	{
		return new Enumerator(this);
	}
	
	private class Enumerator: IMFEnumerator
	{
		private object current;
		private System.Int32 pos;
		private seq260_seq_ closure;
		
		/// <summary>
		/// States count down the items left: 1 means three are still to come, and 0 means none.
		/// </summary>
		private int state = 1;
		
		public Enumerator(seq260_seq_ closure)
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
/// Each state returns right after setting current, so exactly one item is produced per call.
/// </summary>
public bool MoveNext()
{
	while (state != 0)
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
			// Reads LongTermWOIndexation. Its text has to parse as a decimal before the integer,
			// long and double conversions.
			current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.LongToDecimal(CoreTypes.DecimalToLong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("LongTermWOIndexation", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("LongTerm", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("CapGain", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PartB-TI", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)(closure.var3_current)))))))))))))))); 
			pos++;
			return true;
		}
	return false;
}
		
		public void Dispose()
		{
		}
	}
}
	



/// <summary>
/// CapGain filter for the TotalLongTerm sequence that follows.
/// </summary>
private class seq261_filter : IEnumerable
{
	private IEnumerable var1_filter_elements_qname;
		
	public seq261_filter(IEnumerable var1_filter_elements_qname)
	{
		this.var1_filter_elements_qname = var1_filter_elements_qname;
	}
	
	public IEnumerator GetEnumerator()
	{
		return new Enumerator(this);
	}
	
	private class Enumerator: IMFEnumerator
	{
		private object current;
		private System.Int32 pos;
		private seq261_filter closure;
		private IEnumerator var2_filter_elements_qname;

		private int state = 1;
		
		public Enumerator(seq261_filter closure)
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
/// Moves to the next ITR5 child whose first PartB-TI child has a CapGain child. It returns false
/// after the last one.
/// </summary>
public bool MoveNext()
{
	while (state != 0)
		switch (state)
		{
		case 1:
			state = 2;
			var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
			break;
		case 2:
			while (var2_filter_elements_qname.MoveNext())
			{
					// Core.Exists only checks that at least one CapGain element is present; the
					// element's value is not inspected.
					if (Core.Exists(Core.FilterElements(Core.CreateQName("CapGain", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PartB-TI", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)(var2_filter_elements_qname.Current))))))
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
	return false;
}

		public void Dispose()
		{
			MFEnumerator.Dispose(var2_filter_elements_qname); 
			var2_filter_elements_qname = null;
		}
	}
}
	



/// <summary>
/// Three-item sequence whose number is TotalLongTerm under PartB-TI, CapGain and LongTerm.
/// </summary>
private class seq262_seq_ : IEnumerable
{
	private IMFNode var1_create_attribute_qname;
	private Altova.Types.QName var2_create_qname;
	private IMFNode var3_current;
		
	public seq262_seq_(IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, IMFNode var3_current)
	{
		this.var1_create_attribute_qname = var1_create_attribute_qname;
		this.var2_create_qname = var2_create_qname;
		this.var3_current = var3_current;
	}
	
	public IEnumerator GetEnumerator()
	{
		return new Enumerator(this);
	}
	
	private class Enumerator: IMFEnumerator
	{
		private object current;
		private System.Int32 pos;
		private seq262_seq_ closure;
		
		private int state = 1;
		
		public Enumerator(seq262_seq_ closure)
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
/// Yields the stored attribute, the "n" attribute, and then the TotalLongTerm text.
/// </summary>
public bool MoveNext()
{
	while (state != 0)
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
			// Unlike the sibling classes, this conversion goes through unsigned 64-bit values
			// (DecimalToULong and ULongToDecimal) instead of signed long. Otherwise it parses and
			// converts the same way.
			current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("TotalLongTerm", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("LongTerm", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("CapGain", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PartB-TI", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)(closure.var3_current)))))))))))))))); 
			pos++;
			return true;
		}
	return false;
}
		
		public void Dispose()
		{
		}
	}
}
	



/// <summary>
/// Same filter shape as the others, but it requires an IncFromOS child under the first PartB-TI
/// instead of CapGain.
/// </summary>
private class seq263_filter : IEnumerable
{
	private IEnumerable var1_filter_elements_qname;
		
	public seq263_filter(IEnumerable var1_filter_elements_qname)
	{
		this.var1_filter_elements_qname = var1_filter_elements_qname;
	}
	
	public IEnumerator GetEnumerator()
	{
		return new Enumerator(this);
	}
	
	private class Enumerator: IMFEnumerator
	{
		private object current;
		private System.Int32 pos;
		private seq263_filter closure;
		/// <summary>
		/// Inner ITR5 enumerator, owned by this enumerator until state 3 or Dispose releases it.
		/// </summary>
		private IEnumerator var2_filter_elements_qname;

		private int state = 1;
		
		public Enumerator(seq263_filter closure)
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
/// Yields each ITR5 child of the input's first node that passes the IncFromOS test, one per call.
/// </summary>
public bool MoveNext()
{
	while (state != 0)
		switch (state)
		{
		case 1:
			state = 2;
			var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
			break;
		case 2:
			while (var2_filter_elements_qname.MoveNext())
			{
					// Tests for IncFromOS, so an element that has CapGain but no IncFromOS is
					// skipped here.
					if (Core.Exists(Core.FilterElements(Core.CreateQName("IncFromOS", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PartB-TI", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)(var2_filter_elements_qname.Current))))))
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
			// Ends the IncFromOS scan by releasing the inner enumerator before returning false.
			MFEnumerator.Dispose(var2_filter_elements_qname); 
			var2_filter_elements_qname = null;
			return false;
		}
	return false;
}

		public void Dispose()
		{
			// Releases the scan early if iteration stops before state 3 is reached.
			MFEnumerator.Dispose(var2_filter_elements_qname); 
			var2_filter_elements_qname = null;
		}
	}
}
	



private partial class seq264_seq_ : IEnumerable
{
	/// <summary>
	/// These fields play the same roles as in the other seq classes: the attribute yielded first,
	/// the name for the "n" attribute, and the node whose PartB-TI subtree supplies the value.
	/// </summary>
	private IMFNode var1_create_attribute_qname;
	private Altova.Types.QName var2_create_qname;
	private IMFNode var3_current;
}
	}
}
