/*
 * Builds lazily enumerated node sequences that become element content when source XML is mapped to
 * spreadsheet-style output. Each seqNNN class stores its inputs in fields and returns an
 * Enumerator whose MoveNext is a numbered state machine: each call moves to the next state, sets
 * Current, increments pos and returns true, and state 0 ends the sequence. Outer sequences
 * (seq221, seq227, seq228) pass a new inner sequence to Core.CreateElement, and that inner
 * sequence supplies attribute nodes followed by text. Values from the source elements BSRCode,
 * DateDep, SrlNoOfChaln and Amt are converted to text, and seq226 keeps only the ITR4S records
 * that have a TDSonSalaries child.
 */
#pragma warning disable 219, 114, 162
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Altova;
using Altova.Functions;
namespace XmlToDataSet
{
public partial class MappingMapToExcel_file_4S : Altova.TraceProvider
{
#region Generated code from /component/component/target/component/@implementation


private partial class seq218_seq_ : System.Collections.IEnumerable
{

	private partial class Enumerator : Altova.Mapforce.IMFEnumerator
	{
		public void Dispose()
		{
		}

	}

}

/// <summary>
/// Three-item sequence: the two stored nodes in constructor order, then the constant text
/// "SrlNoOfChaln".
/// </summary>
private class seq219_seq_ : System.Collections.IEnumerable
{
	private Altova.Mapforce.IMFNode 
		var1_create_attribute_qname;
	
	private Altova.Mapforce.IMFNode 
		var2_create_attribute_qname;

	/// <summary>
	/// Only stores both nodes; nothing is read or built until an enumerator's MoveNext reaches
	/// them.
	/// </summary>
	public seq219_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
	{
		this.var1_create_attribute_qname = var1_create_attribute_qname;
		this.var2_create_attribute_qname = var2_create_attribute_qname;
	}

	public System.Collections.IEnumerator GetEnumerator()
	{
		// Each call returns a new enumerator that starts at state 1, so one instance can be
		// enumerated more than once.
		return new Enumerator(this);
	}

	private class Enumerator : Altova.Mapforce.IMFEnumerator
	{
		/// <summary>
		/// 1 is the start state, 2 and 3 follow, and 0 means finished; MoveNext's loop runs only
		/// while this is nonzero.
		/// </summary>
		private int state = 1;
		/// <summary>
		/// Number of items yielded so far, exposed as Position: 1 after the first item and 3 after
		/// the last.
		/// </summary>
		private int pos = 0;
		private object current = null;
		/// <summary>
		/// The owning sequence, whose fields supply the yielded values.
		/// </summary>
		private seq219_seq_ closure;

		public Enumerator(seq219_seq_ closure)
		{
			this.closure = closure;
		}

		public void Reset()
		{
			// Sets state to 0, not 1, so after Reset MoveNext returns false at once; a new pass
			// needs a new enumerator from GetEnumerator.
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
			// Each case yields one item, records the next case in state and returns. Trace: calls
			// 1 to 3 give var1, var2 and "SrlNoOfChaln" with pos 1, 2 and 3; call 4 finds state 0,
			// skips the loop and returns false.
			while (state != 0) // end of sequence
				switch (state)
				{
				case 1:
				{
					state = 2;
					current = closure.var1_create_attribute_qname; // rule 1
					pos++; // new position
					return true;
				}
				case 2:
				{
					state = 3;
					current = closure.var2_create_attribute_qname; // rule 1
					pos++; // new position
					return true;
				}
				case 3:
				{
					state = 0;
					current = "SrlNoOfChaln"; // constant value
					pos++; // new position
					return true;
				}
				// Only reached when state holds a value outside 1 to 3, which MoveNext never sets.
				default: // unexpected state
					return false;
				}

			// Reached when state is already 0, after the last item or after Reset.
			return false;
		}

		public void Dispose()
		{
		}
	}
}

/// <summary>
/// Same three-item shape as seq219, but the third item is the constant text "Amt".
/// </summary>
private class seq220_seq_ : System.Collections.IEnumerable
{
	private Altova.Mapforce.IMFNode 
		var1_create_attribute_qname;
	
	private Altova.Mapforce.IMFNode 
		var2_create_attribute_qname;

	public seq220_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
	{
		this.var1_create_attribute_qname = var1_create_attribute_qname;
		this.var2_create_attribute_qname = var2_create_attribute_qname;
	}

	public System.Collections.IEnumerator GetEnumerator()
	{
		return new Enumerator(this);
	}

	private class Enumerator : Altova.Mapforce.IMFEnumerator
	{
		private int state = 1;
		private int pos = 0;
		private object current = null;
		private seq220_seq_ closure;

		public Enumerator(seq220_seq_ closure)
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
			while (state != 0) // end of sequence
				switch (state)
				{
				case 1:
				{
					state = 2;
					current = closure.var1_create_attribute_qname; // rule 1
					pos++; // new position
					return true;
				}
				case 2:
				{
					state = 3;
					current = closure.var2_create_attribute_qname; // rule 1
					pos++; // new position
					return true;
				}
				case 3:
				{
					state = 0;
					// This is the last item: state 0 makes the next MoveNext return false.
					current = "Amt"; // constant value
					pos++; // new position
					return true;
				}
				default: // unexpected state
					return false;
				}

			return false;
		}

		public void Dispose()
		{
		}
	}
}

/// <summary>
/// Yields four elements, all named by var1_create_qname. Each element's content comes from a
/// different sequence that reads the same source node var4_current: seq222 (BSRCode), seq223
/// (DateDep), seq224 (SrlNoOfChaln) and seq225 (Amt).
/// </summary>
private class seq221_seq_ : System.Collections.IEnumerable
{
	private Altova.Types.QName 
		var1_create_qname;
	
	private Altova.Mapforce.IMFNode 
		var2_create_attribute_qname;
	
	private Altova.Mapforce.IMFNode 
		var3_create_attribute_qname;
	
	/// <summary>
	/// Source node passed to all four inner sequences; each inner sequence reads one child element
	/// of it.
	/// </summary>
	private Altova.Mapforce.IMFNode 
		var4_current;
	
	private Altova.Mapforce.IMFNode 
		var5_create_attribute_qname;
	
	/// <summary>
	/// Qname of the extra constant attribute that seq223 and seq225 build.
	/// </summary>
	private Altova.Types.QName 
		var6_create_qname;
	
	private Altova.Mapforce.IMFNode 
		var7_create_attribute_qname;
	
	private Altova.Mapforce.IMFNode 
		var8_create_attribute_qname;

	/// <summary>
	/// Argument order matters. Positions 2, 3, 5, 7 and 8 are all IMFNode attribute nodes that go
	/// into different elements, so swapping any two moves attributes between elements without a
	/// type error.
	/// </summary>
	public seq221_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, Altova.Mapforce.IMFNode var4_current, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Types.QName var6_create_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname)
	{
		this.var1_create_qname = var1_create_qname;
		this.var2_create_attribute_qname = var2_create_attribute_qname;
		this.var3_create_attribute_qname = var3_create_attribute_qname;
		this.var4_current = var4_current;
		this.var5_create_attribute_qname = var5_create_attribute_qname;
		this.var6_create_qname = var6_create_qname;
		this.var7_create_attribute_qname = var7_create_attribute_qname;
		this.var8_create_attribute_qname = var8_create_attribute_qname;
	}

	public System.Collections.IEnumerator GetEnumerator()
	{
		return new Enumerator(this);
	}

	private class Enumerator : Altova.Mapforce.IMFEnumerator
	{
		private int state = 1;
		private int pos = 0;
		private object current = null;
		private seq221_seq_ closure;

		public Enumerator(seq221_seq_ closure)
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
			while (state != 0) // end of sequence
				switch (state)
				{
				case 1:
				{
					state = 2;
					// A new seq222 is built for every element, and it reads the source node only
					// when it is enumerated.
					current = Core.CreateElement(closure.var1_create_qname, new seq222_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current)); // rule 1
					pos++; // new position
					return true;
				}
				case 2:
				{
					state = 3;
					// The second and fourth elements get var6_create_qname, so their content
					// carries the extra attribute built from it.
					current = Core.CreateElement(closure.var1_create_qname, new seq223_seq_(closure.var5_create_attribute_qname, closure.var6_create_qname, closure.var4_current)); // rule 1
					pos++; // new position
					return true;
				}
				case 3:
				{
					state = 4;
					// var3_create_attribute_qname is reused here, so the first and third elements
					// receive the same attribute node object.
					current = Core.CreateElement(closure.var1_create_qname, new seq224_seq_(closure.var7_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current)); // rule 1
					pos++; // new position
					return true;
				}
				case 4:
				{
					state = 0;
					// Last element; state 0 ends the sequence after four items with pos 4.
					current = Core.CreateElement(closure.var1_create_qname, new seq225_seq_(closure.var8_create_attribute_qname, closure.var6_create_qname, closure.var4_current)); // rule 1
					pos++; // new position
					return true;
				}
				default: // unexpected state
					return false;
				}

			return false;
		}

		public void Dispose()
		{
		}
	}
}

/// <summary>
/// Two stored attribute nodes, then the text of the first BSRCode child of var3_current.
/// </summary>
private class seq222_seq_ : System.Collections.IEnumerable
{
	private Altova.Mapforce.IMFNode 
		var1_create_attribute_qname;
	
	private Altova.Mapforce.IMFNode 
		var2_create_attribute_qname;
	
	private Altova.Mapforce.IMFNode 
		var3_current;

	public seq222_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
	{
		this.var1_create_attribute_qname = var1_create_attribute_qname;
		this.var2_create_attribute_qname = var2_create_attribute_qname;
		this.var3_current = var3_current;
	}

	public System.Collections.IEnumerator GetEnumerator()
	{
		return new Enumerator(this);
	}

	private class Enumerator : Altova.Mapforce.IMFEnumerator
	{
		private int state = 1;
		private int pos = 0;
		private object current = null;
		private seq222_seq_ closure;

		public Enumerator(seq222_seq_ closure)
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
			while (state != 0) // end of sequence
				switch (state)
				{
				case 1:
				{
					state = 2;
					current = closure.var1_create_attribute_qname; // rule 1
					pos++; // new position
					return true;
				}
				case 2:
				{
					state = 3;
					current = closure.var2_create_attribute_qname; // rule 1
					pos++; // new position
					return true;
				}
				case 3:
				{
					state = 0;
					// Only the first matching child is read, so any further BSRCode children are
					// ignored.
					current = CoreTypes.NodeToString(Core.First(Core.FilterElements(Core.CreateQName("BSRCode", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))); // rule 1
					pos++; // new position
					return true;
				}
				default: // unexpected state
					return false;
				}

			return false;
		}

		public void Dispose()
		{
		}
	}
}

/// <summary>
/// Yields one stored attribute, then two attributes built here with constant values, then the
/// DateDep value as numeric text.
/// </summary>
private class seq223_seq_ : System.Collections.IEnumerable
{
	private Altova.Mapforce.IMFNode 
		var1_create_attribute_qname;
	
	private Altova.Types.QName 
		var2_create_qname;
	
	private Altova.Mapforce.IMFNode 
		var3_current;

	public seq223_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
	{
		this.var1_create_attribute_qname = var1_create_attribute_qname;
		this.var2_create_qname = var2_create_qname;
		this.var3_current = var3_current;
	}

	public System.Collections.IEnumerator GetEnumerator()
	{
		return new Enumerator(this);
	}

	private class Enumerator : Altova.Mapforce.IMFEnumerator
	{
		private int state = 1;
		private int pos = 0;
		private object current = null;
		private seq223_seq_ closure;

		public Enumerator(seq223_seq_ closure)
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
			while (state != 0) // end of sequence
				switch (state)
				{
				case 1:
				{
					state = 2;
					current = closure.var1_create_attribute_qname; // rule 1
					pos++; // new position
					return true;
				}
				case 2:
				{
					state = 3;
					// Attribute named by var2_create_qname with the constant value "n"; seq225
					// builds the same attribute.
					current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n")); // rule 1
					pos++; // new position
					return true;
				}
				case 3:
				{
					state = 4;
					// Attribute with local name "f" in the empty namespace and the constant value
					// "dt".
					current = Core.CreateAttribute(Core.CreateQName("f", ""), Core.Box("dt")); // rule 1
					pos++; // new position
					return true;
				}
				case 4:
				{
					state = 0;
					// The steps must run in this order. The text of the first DateDep child is
					// parsed as a date, Xlsx.DatetimeToXLSX turns it into a double, and
					// DoubleToString makes that double into text content.
					current = CoreTypes.DoubleToString(Xlsx.DatetimeToXLSX(CoreTypes.ParseDate(CoreTypes.NodeToString(Core.First(Core.FilterElements(Core.CreateQName("DateDep", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))); // rule 1
					pos++; // new position
					return true;
				}
				default: // unexpected state
					return false;
				}

			return false;
		}

		public void Dispose()
		{
		}
	}
}

/// <summary>
/// Two stored attribute nodes, then SrlNoOfChaln as whole-number text.
/// </summary>
private class seq224_seq_ : System.Collections.IEnumerable
{
	private Altova.Mapforce.IMFNode 
		var1_create_attribute_qname;
	
	private Altova.Mapforce.IMFNode 
		var2_create_attribute_qname;
	
	private Altova.Mapforce.IMFNode 
		var3_current;

	public seq224_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
	{
		this.var1_create_attribute_qname = var1_create_attribute_qname;
		this.var2_create_attribute_qname = var2_create_attribute_qname;
		this.var3_current = var3_current;
	}

	public System.Collections.IEnumerator GetEnumerator()
	{
		return new Enumerator(this);
	}

	private class Enumerator : Altova.Mapforce.IMFEnumerator
	{
		private int state = 1;
		private int pos = 0;
		private object current = null;
		private seq224_seq_ closure;

		public Enumerator(seq224_seq_ closure)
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
			while (state != 0) // end of sequence
				switch (state)
				{
				case 1:
				{
					state = 2;
					current = closure.var1_create_attribute_qname; // rule 1
					pos++; // new position
					return true;
				}
				case 2:
				{
					state = 3;
					current = closure.var2_create_attribute_qname; // rule 1
					pos++; // new position
					return true;
				}
				case 3:
				{
					state = 0;
					// The text is parsed as a decimal, converted to an integer, passed through
					// unsigned long and back to decimal, then written with DecimalToString, so the
					// output has no fractional part.
					current = CoreTypes.DecimalToString(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString(Core.First(Core.FilterElements(Core.CreateQName("SrlNoOfChaln", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))); // rule 1
					pos++; // new position
					return true;
				}
				default: // unexpected state
					return false;
				}

			return false;
		}

		public void Dispose()
		{
		}
	}
}

/// <summary>
/// Like seq223, but without the "f" attribute, and the last item is Amt as double text.
/// </summary>
private class seq225_seq_ : System.Collections.IEnumerable
{
	private Altova.Mapforce.IMFNode 
		var1_create_attribute_qname;
	
	private Altova.Types.QName 
		var2_create_qname;
	
	private Altova.Mapforce.IMFNode 
		var3_current;

	public seq225_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
	{
		this.var1_create_attribute_qname = var1_create_attribute_qname;
		this.var2_create_qname = var2_create_qname;
		this.var3_current = var3_current;
	}

	public System.Collections.IEnumerator GetEnumerator()
	{
		return new Enumerator(this);
	}

	private class Enumerator : Altova.Mapforce.IMFEnumerator
	{
		private int state = 1;
		private int pos = 0;
		private object current = null;
		private seq225_seq_ closure;

		public Enumerator(seq225_seq_ closure)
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
			while (state != 0) // end of sequence
				switch (state)
				{
				case 1:
				{
					state = 2;
					current = closure.var1_create_attribute_qname; // rule 1
					pos++; // new position
					return true;
				}
				case 2:
				{
					state = 3;
					// The same var2_create_qname attribute with value "n" that seq223 builds.
					current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n")); // rule 1
					pos++; // new position
					return true;
				}
				case 3:
				{
					state = 0;
					// The same integer and unsigned-long chain as seq224, then DecimalToDouble and
					// DoubleToString, so Amt is whole-valued before it becomes text.
					current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString(Core.First(Core.FilterElements(Core.CreateQName("Amt", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))))); // rule 1
					pos++; // new position
					return true;
				}
				default: // unexpected state
					return false;
				}

			return false;
		}

		public void Dispose()
		{
		}
	}
}

/// <summary>
/// Filter sequence: from the first item of the stored input, it yields each ITR4S child that has at
/// least one TDSonSalaries child, in document order.
/// </summary>
private class seq226_filter : System.Collections.IEnumerable
{
	private System.Collections.IEnumerable 
		var1_filter_elements_qname;

	public seq226_filter(System.Collections.IEnumerable var1_filter_elements_qname)
	{
		this.var1_filter_elements_qname = var1_filter_elements_qname;
	}

	public System.Collections.IEnumerator GetEnumerator()
	{
		return new Enumerator(this);
	}

	private class Enumerator : Altova.Mapforce.IMFEnumerator
	{
		private int state = 1;
		private int pos = 0;
		private object current = null;
		private seq226_filter closure;
		/// <summary>
		/// Inner enumerator over the ITR4S children. It is created in case 1 and kept across
		/// MoveNext calls so that each call resumes the scan.
		/// </summary>
		private IEnumerator
			var2_filter_elements_qname;

		public Enumerator(seq226_filter closure)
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
			while (state != 0) // end of sequence
				switch (state)
				{
				case 1:
				{
					state = 2;
					// Only the first item of the stored input is searched; any later items are
					// ignored.
					var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4S", "http://incometaxindiaefiling.gov.in/ITR4S"), Core.First(closure.var1_filter_elements_qname)).GetEnumerator(); // rule 1
					goto case 2;
				}
				case 2:
				{
					// state stays 2 while yielding, so the next MoveNext re-enters this loop and
					// continues after the element just returned.
					while (var2_filter_elements_qname.MoveNext()) // next iteration
					{
						state = 2;
						// Keep an ITR4S element only if it has a TDSonSalaries child. Example:
						// children A, B and C where only B has one. The first MoveNext skips A and
						// yields B with pos 1; the second scans C, finds nothing and falls through
						// to the end.
						if (Core.Exists(Core.FilterElements(Core.CreateQName("TDSonSalaries", "http://incometaxindiaefiling.gov.in/master"), var2_filter_elements_qname.Current)))
						{
							current = var2_filter_elements_qname.Current; // rule 1
							pos++; // new position
							return true;
						}
						state = 2;
					}
					state = 3;
					goto case 3; // end of sequence
				}
				case 3:
				// Ends the sequence and releases the inner enumerator, then nulls the field so a
				// later Dispose is passed null instead of it.
				default: // end of sequence or unexpected state
				{
					state = 0;
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
					return false;
				}
				}

			return false;
		}

		/// <summary>
		/// Releases the inner enumerator when enumeration stops before case 3 ran; otherwise the
		/// field is already null.
		/// </summary>
		public void Dispose()
		{
			Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
			var2_filter_elements_qname = null;
		}
	}
}

/// <summary>
/// Yields, in order: an attribute with the constant value "TDS1", the stored element node, one
/// fixed element built over seq228, and then one element per TDSonSalary record built over seq233.
/// </summary>
private class seq227_join : System.Collections.IEnumerable
{
	private Altova.Types.QName 
		var1_create_qname;
	
	private Altova.Mapforce.IMFNode 
		var2_create_element_qname;
	
	private Altova.Types.QName 
		var3_create_qname;
	
	private Altova.Types.QName 
		var4_create_qname;
	
	private Altova.Mapforce.IMFNode 
		var5_create_attribute_qname;
	
	private Altova.Mapforce.IMFNode 
		var6_create_attribute_qname;
	
	private Altova.Mapforce.IMFNode 
		var7_create_attribute_qname;
	
	private Altova.Mapforce.IMFNode 
		var8_create_attribute_qname;
	
	private Altova.Mapforce.IMFNode 
		var9_create_attribute_qname;
	
	/// <summary>
	/// Source node whose first TDSonSalaries child supplies the repeated TDSonSalary records.
	/// </summary>
	private Altova.Mapforce.IMFNode 
		var10_current;

	public seq227_join(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_element_qname, Altova.Types.QName var3_create_qname, Altova.Types.QName var4_create_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_current)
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
		this.var10_current = var10_current;
	}

	public System.Collections.IEnumerator GetEnumerator()
	{
		return new Enumerator(this);
	}

	private class Enumerator : Altova.Mapforce.IMFEnumerator
	{
		private int state = 1;
		private int pos = 0;
		private object current = null;
		private seq227_join closure;
		/// <summary>
		/// Enumerator over the TDSonSalary elements; it lives from case 4 until case 6 or Dispose.
		/// </summary>
		private IEnumerator
			var11_filter_elements_qname;

		public Enumerator(seq227_join closure)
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
			while (state != 0) // end of sequence
				switch (state)
				{
				case 1:
				{
					state = 2;
					current = Core.CreateAttribute(closure.var1_create_qname, Core.Box("TDS1")); // rule 2
					pos++; // new position
					return true;
				}
				case 2:
				{
					state = 3;
					current = closure.var2_create_element_qname; // rule 2
					pos++; // new position
					return true;
				}
				case 3:
				{
					state = 4;
					// One fixed element named by var3_create_qname whose content is four child
					// elements built by seq228.
					current = Core.CreateElement(closure.var3_create_qname, new seq228_seq_(closure.var4_create_qname, closure.var5_create_attribute_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname)); // rule 2
					pos++; // new position
					return true;
				}
				case 4:
				{
					state = 5;
					// Only the first TDSonSalaries child of var10_current is used, and its
					// TDSonSalary children are iterated.
					var11_filter_elements_qname = Core.FilterElements(Core.CreateQName("TDSonSalary", "http://incometaxindiaefiling.gov.in/master"), Core.First(Core.FilterElements(Core.CreateQName("TDSonSalaries", "http://incometaxindiaefiling.gov.in/master"), closure.var10_current))).GetEnumerator(); // rule 1
					goto case 5;
				}
				case 5:
				{
					// state stays 5, so each later MoveNext pulls the next TDSonSalary. Example:
					// two TDSonSalary children give five items in total, and the sixth call
					// reaches case 6 and returns false with pos 5.
					state = 5;
					if (!var11_filter_elements_qname.MoveNext())
						goto case 6;
					// seq233 takes var6 before var5, the reverse of the order used for seq228 in
					// case 3; keep this order when changing either constructor. The same
					// var3_create_qname names the fixed element and each record element.
					current = Core.CreateElement(closure.var3_create_qname, new seq233_seq_(closure.var4_create_qname, closure.var6_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var11_filter_elements_qname.Current, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname)); // rule 1
					pos++; // new position
					return true;
				}
				case 6:
				default: // end of sequence or unexpected state
				{
					state = 0;
					// Releases the inner enumerator once the records are exhausted; the null keeps
					// the later Dispose from passing it again.
					Altova.Mapforce.MFEnumerator.Dispose(var11_filter_elements_qname);
					var11_filter_elements_qname = null;
					return false;
				}
				}

			return false;
		}

		public void Dispose()
		{
			// Releases the record enumerator if the caller stops before case 6 is reached.
			Altova.Mapforce.MFEnumerator.Dispose(var11_filter_elements_qname);
			var11_filter_elements_qname = null;
		}
	}
}

/// <summary>
/// Four elements named by var1_create_qname. Each one's content is var2_create_attribute_qname plus
/// one other attribute: seq229 ends with "TAN", seq230 with "DedName", then come seq231 and seq232.
/// </summary>
private class seq228_seq_ : System.Collections.IEnumerable
{
	private Altova.Types.QName 
		var1_create_qname;
	
	private Altova.Mapforce.IMFNode 
		var2_create_attribute_qname;
	
	private Altova.Mapforce.IMFNode 
		var3_create_attribute_qname;
	
	private Altova.Mapforce.IMFNode 
		var4_create_attribute_qname;
	
	private Altova.Mapforce.IMFNode 
		var5_create_attribute_qname;
	
	private Altova.Mapforce.IMFNode 
		var6_create_attribute_qname;

	/// <summary>
	/// var2_create_attribute_qname goes into all four elements; var3 to var6 each go into exactly
	/// one.
	/// </summary>
	public seq228_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname)
	{
		this.var1_create_qname = var1_create_qname;
		this.var2_create_attribute_qname = var2_create_attribute_qname;
		this.var3_create_attribute_qname = var3_create_attribute_qname;
		this.var4_create_attribute_qname = var4_create_attribute_qname;
		this.var5_create_attribute_qname = var5_create_attribute_qname;
		this.var6_create_attribute_qname = var6_create_attribute_qname;
	}

	public System.Collections.IEnumerator GetEnumerator()
	{
		return new Enumerator(this);
	}

	private class Enumerator : Altova.Mapforce.IMFEnumerator
	{
		private int state = 1;
		private int pos = 0;
		private object current = null;
		private seq228_seq_ closure;

		public Enumerator(seq228_seq_ closure)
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
			while (state != 0) // end of sequence
				switch (state)
				{
				case 1:
				{
					state = 2;
					// A new content sequence is created for each element, so no enumerator state
					// is shared between the four.
					current = Core.CreateElement(closure.var1_create_qname, new seq229_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname)); // rule 1
					pos++; // new position
					return true;
				}
				case 2:
				{
					state = 3;
					current = Core.CreateElement(closure.var1_create_qname, new seq230_seq_(closure.var2_create_attribute_qname, closure.var4_create_attribute_qname)); // rule 1
					pos++; // new position
					return true;
				}
				case 3:
				{
					state = 4;
					current = Core.CreateElement(closure.var1_create_qname, new seq231_seq_(closure.var2_create_attribute_qname, closure.var5_create_attribute_qname)); // rule 1
					pos++; // new position
					return true;
				}
				case 4:
				{
					state = 0;
					current = Core.CreateElement(closure.var1_create_qname, new seq232_seq_(closure.var2_create_attribute_qname, closure.var6_create_attribute_qname)); // rule 1
					pos++; // new position
					return true;
				}
				default: // unexpected state
					return false;
				}

			return false;
		}

		public void Dispose()
		{
		}
	}
}

/// <summary>
/// Same three-item shape as seq219, but the third item is the constant text "TAN".
/// </summary>
private class seq229_seq_ : System.Collections.IEnumerable
{
	private Altova.Mapforce.IMFNode 
		var1_create_attribute_qname;
	
	private Altova.Mapforce.IMFNode 
		var2_create_attribute_qname;

	public seq229_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
	{
		this.var1_create_attribute_qname = var1_create_attribute_qname;
		this.var2_create_attribute_qname = var2_create_attribute_qname;
	}

	public System.Collections.IEnumerator GetEnumerator()
	{
		return new Enumerator(this);
	}

	private class Enumerator : Altova.Mapforce.IMFEnumerator
	{
		private int state = 1;
		private int pos = 0;
		private object current = null;
		private seq229_seq_ closure;

		public Enumerator(seq229_seq_ closure)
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
			while (state != 0) // end of sequence
				switch (state)
				{
				case 1:
				{
					state = 2;
					current = closure.var1_create_attribute_qname; // rule 1
					pos++; // new position
					return true;
				}
				case 2:
				{
					state = 3;
					current = closure.var2_create_attribute_qname; // rule 1
					pos++; // new position
					return true;
				}
				case 3:
				{
					state = 0;
					current = "TAN"; // constant value
					pos++; // new position
					return true;
				}
				default: // unexpected state
					return false;
				}

			return false;
		}

		public void Dispose()
		{
		}
	}
}

/// <summary>
/// Same three-item shape as seq219, but the third item is the constant text "DedName".
/// </summary>
private class seq230_seq_ : System.Collections.IEnumerable
{
	private Altova.Mapforce.IMFNode 
		var1_create_attribute_qname;
	
	private Altova.Mapforce.IMFNode 
		var2_create_attribute_qname;

	public seq230_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
	{
		this.var1_create_attribute_qname = var1_create_attribute_qname;
		this.var2_create_attribute_qname = var2_create_attribute_qname;
	}

	public System.Collections.IEnumerator GetEnumerator()
	{
		return new Enumerator(this);
	}

	private class Enumerator : Altova.Mapforce.IMFEnumerator
	{
		private int state = 1;
		private int pos = 0;
		private object current = null;
		private seq230_seq_ closure;

		public Enumerator(seq230_seq_ closure)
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
			while (state != 0) // end of sequence
				switch (state)
				{
				case 1:
				{
					state = 2;
					current = closure.var1_create_attribute_qname; // rule 1
					pos++; // new position
					return true;
				}
				case 2:
				{
					state = 3;
					current = closure.var2_create_attribute_qname; // rule 1
					pos++; // new position
					return true;
				}
				case 3:
				{
					state = 0;
					current = "DedName"; // constant value
					pos++; // new position
					return true;
				}
				default: // unexpected state
					return false;
				}

			return false;
		}

		public void Dispose()
		{
		}
	}
}

private partial class seq231_seq_ : System.Collections.IEnumerable
{
	/// <summary>
	/// Stored nodes; seq228 passes var2_create_attribute_qname first and
	/// var5_create_attribute_qname second.
	/// </summary>
	private Altova.Mapforce.IMFNode 
		var1_create_attribute_qname;
	
	private Altova.Mapforce.IMFNode 
		var2_create_attribute_qname;

	public seq231_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
	{
		this.var1_create_attribute_qname = var1_create_attribute_qname;
		this.var2_create_attribute_qname = var2_create_attribute_qname;
	}

	/// <summary>
	/// Returns a new Enumerator over this instance, as every other sequence here does.
	/// </summary>
	public System.Collections.IEnumerator GetEnumerator()
	{
		return new Enumerator(this);
	}
}

#endregion
}} // namespace XmlToDataSet
#pragma warning restore 219, 114, 162
