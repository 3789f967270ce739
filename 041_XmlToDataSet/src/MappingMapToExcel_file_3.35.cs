/*
 * Lazy enumerators that select nodes from an input document and build short three-item sequences
 * from them. Each filter class holds an input sequence, and its enumerator walks either the ITR3
 * child elements of that sequence's first item or the items of a nested filter, keeping only items
 * that have a further child element. seq324 and seq328 each stack three filters, so an item passes
 * only if it has a ScheduleVIA, then a DeductUndChapVIA under it, then a Section80G or Section80GG
 * under that; seq332 and seq333 stack the same way over seq334. The seq323, seq327 and seq331
 * classes each yield an attribute they were given, a new attribute with value "n", and a
 * whole-number string taken from a Section element. Every enumerator keeps its progress in an
 * integer state, where 0 means finished, and does no work until MoveNext is called.
 */
using System.Collections.Generic;
using System.Web;

namespace XmlToDataSet {
   public partial class MappingMapToExcel_file_3 : Altova.TraceProvider
    {
	#region Enumerators
	private partial class seq322_filter : System.Collections.IEnumerable
	{
		/// <summary>
		/// Enumerator for seq322_filter: it yields the ITR3 children of the first item in the
		/// closure's input sequence that have at least one ScheduleVIA child, and skips all other
		/// ITR3 children.
		/// </summary>
		private class Enumerator : Altova.Mapforce.IMFEnumerator
		{
			/// <summary>
			/// Holds the last item returned by MoveNext; it keeps its old value after MoveNext
			/// returns false.
			/// </summary>
			private object current;
			/// <summary>
			/// Number of items yielded so far, so Position is 1 after the first successful
			/// MoveNext.
			/// </summary>
			private int pos;

			private MappingMapToExcel_file_3.seq322_filter closure;
			/// <summary>
			/// Inner enumerator over the ITR3 children; it is created in state 1 and released and
			/// set to null in state 3 or in Dispose.
			/// </summary>
			private System.Collections.IEnumerator var2_filter_elements_qname;
			#region State Variables
			/// <summary>
			/// State 1 builds the inner enumerator, 2 scans it, 3 cleans up, and 0 means done; the
			/// loop in MoveNext exits only on 0 or on a return.
			/// </summary>
			private int state = 1;
			#endregion

			public Enumerator(MappingMapToExcel_file_3.seq322_filter closure)
			{
				this.closure = closure;
			}
			/// <summary>
			/// Setting state to 0 puts the enumerator into the finished state, so MoveNext returns
			/// false from then on; only a new enumerator from GetEnumerator starts the scan again.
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

			/// <summary>
			/// Each call resumes at the stored state, so one call may pass through several states:
			/// the first call goes from state 1 to state 2 in a single loop before testing any
			/// node.
			/// </summary>
			public bool MoveNext()
			{
				while (state != 0)
				{
					switch (state)
					{
						case 1:
							// Only the first item of the input sequence is read; any further items
							// in it are ignored, and that first item is cast to a node, so the
							// input must hold nodes.
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							state = 2;
							break;
						case 2:
							// When the ITR3 children run out, the next loop turn goes to state 3
							// for cleanup instead of returning false at once.
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								break;
							}
							// A child without ScheduleVIA leaves state at 2, so the while loop
							// moves to the next child within the same MoveNext call rather than
							// returning.
							if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
								break;
							// The ITR3 element itself is yielded, not its ScheduleVIA child;
							// callers search below it again.
							current = var2_filter_elements_qname.Current;
							pos++;
							return true;
						// Cleanup runs once: state becomes 0 first, so any later MoveNext call
						// skips the switch and returns false.
						case 3:
							state = 0;
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							return false;
					}
				}
				return false;
			}
		
			/// <summary>
			/// Releases the inner enumerator when the caller stops early, before state 3 is
			/// reached.
			/// </summary>
			public void Dispose()
			{
				Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
				var2_filter_elements_qname = null;
			}
		}
	}
	/// <summary>
	/// Fixed three-item sequence built from one input node: the given attribute, a new attribute
	/// named by var2_create_qname with value "n", and the Section80E amount read from below
	/// var3_current.
	/// </summary>
	private class seq323_seq_ : System.Collections.IEnumerable
	{
		/// <summary>
		/// Attribute node returned unchanged as the first item.
		/// </summary>
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		/// <summary>
		/// Name used for the second item, an attribute whose value is always the boxed string "n".
		/// </summary>
		private Altova.Types.QName var2_create_qname;
		/// <summary>
		/// Node whose ScheduleVIA/DeductUndChapVIA/Section80E path supplies the third item; it is
		/// read only when the third item is requested.
		/// </summary>
		private Altova.Mapforce.IMFNode var3_current;

		public seq323_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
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
			private object current;
			private int pos;

			private MappingMapToExcel_file_3.seq323_seq_ closure;
			#region State Variables
			private int state = 1;
			#endregion

			public Enumerator(MappingMapToExcel_file_3.seq323_seq_ closure)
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
			/// Each state returns exactly one item and moves to the next state, so three calls
			/// return true and the fourth returns false.
			/// </summary>
			public bool MoveNext()
			{
				while (state != 0)
				{
					switch (state)
					{
						case 1:
							state = 2;
							// The attribute is passed through as given; this sequence creates no
							// copy of it.
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							// A fresh attribute node is built on every enumeration, so two
							// enumerations of the same sequence give two separate attribute
							// objects.
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							pos++;
							return true;
						case 3:
							// State is set to 0 before the value is computed, so the sequence ends
							// after this item even if the conversion below throws.
							state = 0;
							// Takes the first matching element at each of three levels; nothing
							// here checks that ScheduleVIA, DeductUndChapVIA and Section80E exist,
							// so what happens when one is absent depends on First and
							// NodeToString.
							Altova.Mapforce.IMFNode scheduleNode = (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current));
							Altova.Mapforce.IMFNode deductionNode = (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/master"), scheduleNode));
							Altova.Mapforce.IMFNode sectionNode = (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Section80E", "http://incometaxindiaefiling.gov.in/master"), deductionNode));
							// The text is parsed as a decimal and narrowed to an integer, so any
							// fractional part is removed; it then passes through an unsigned
							// 64-bit value, so it must fit that range, and back through decimal
							// and double to a string.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(sectionNode)))))));
							pos++;
							return true;
					}
				}
				return false;
			}
		
			/// <summary>
			/// Nothing to release: this enumerator holds no inner enumerator.
			/// </summary>
			public void Dispose(){}
		}
	}
	/// <summary>
	/// Outer filter of a three-level chain: seq326 picks ITR3 children with ScheduleVIA, seq325
	/// keeps those with DeductUndChapVIA under their first ScheduleVIA, and this class keeps those
	/// with Section80G under that.
	/// </summary>
	private class seq324_filter : System.Collections.IEnumerable
	{
		/// <summary>
		/// Input sequence handed down unchanged to seq325 and from there to seq326, which reads
		/// only its first item.
		/// </summary>
		private System.Collections.IEnumerable var1_filter_elements_qname;

		public seq324_filter(System.Collections.IEnumerable var1_filter_elements_qname)
		{
			this.var1_filter_elements_qname = var1_filter_elements_qname;
		}

		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}

		private class Enumerator : Altova.Mapforce.IMFEnumerator
		{
			private object current;
			private int pos;

			private MappingMapToExcel_file_3.seq324_filter closure;
			private System.Collections.IEnumerator var2_filter;
			#region State Variables
			private int state = 1;
			#endregion

			public Enumerator(MappingMapToExcel_file_3.seq324_filter closure)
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
			/// Same state layout as the other filters: 1 builds the nested filter's enumerator, 2
			/// tests each of its items, 3 disposes it and ends.
			/// </summary>
			public bool MoveNext()
			{
				while (state != 0)
				{
					switch (state)
					{
						case 1:
							// The nested filter is enumerated lazily, so each MoveNext here pulls
							// items from seq325 and, through it, from seq326 only as far as
							// needed.
							var2_filter = new MappingMapToExcel_file_3.seq325_filter(closure.var1_filter_elements_qname).GetEnumerator();
							state = 2;
							break;
						case 2:
							if (!var2_filter.MoveNext())
							{
								state = 3;
								break;
							}
							// Items from seq325 are known to have a ScheduleVIA with a
							// DeductUndChapVIA child, so both First calls here find an element.
							Altova.Mapforce.IMFNode scheduleNode = (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current));
							Altova.Mapforce.IMFNode deductionNode = (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/master"), scheduleNode));
							// Only the first ScheduleVIA and its first DeductUndChapVIA are
							// searched; a Section80G under a later one does not let the item
							// through.
							if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Section80G", "http://incometaxindiaefiling.gov.in/master"), deductionNode)))
								break;
							current = var2_filter.Current;
							pos++;
							return true;
						// Disposing here releases the whole nested chain as far as each
						// enumerator's Dispose reaches.
						case 3:
							state = 0;
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
							return false;
					}
				}
				return false;
			}
		
			/// <summary>
			/// Lets a caller that stops early release seq325's enumerator, which in turn holds
			/// seq326's.
			/// </summary>
			public void Dispose()
			{
				Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
				var2_filter = null;
			}
		}
	}
	/// <summary>
	/// Middle filter of the seq324 chain: it passes on items from seq326 only when their first
	/// ScheduleVIA child has a DeductUndChapVIA child.
	/// </summary>
	private class seq325_filter : System.Collections.IEnumerable
	{
		private System.Collections.IEnumerable var1_filter_elements_qname;

		public seq325_filter(System.Collections.IEnumerable var1_filter_elements_qname)
		{
			this.var1_filter_elements_qname = var1_filter_elements_qname;
		}

		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}

		private class Enumerator : Altova.Mapforce.IMFEnumerator
		{
			private object current;
			private int pos;

			private MappingMapToExcel_file_3.seq325_filter closure;
			private System.Collections.IEnumerator var2_filter;
			#region State Variables
			private int state = 1;
			#endregion

			public Enumerator(MappingMapToExcel_file_3.seq325_filter closure)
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
							// Builds the innermost filter from the same input sequence, so the
							// ITR3 scan starts only when this state runs.
							var2_filter = new MappingMapToExcel_file_3.seq326_filter(closure.var1_filter_elements_qname).GetEnumerator();
							state = 2;
							break;
						case 2:
							if (!var2_filter.MoveNext())
							{
								state = 3;
								break;
							}
							// seq326 yields only ITR3 elements that have ScheduleVIA, so this
							// First call always finds an element.
							Altova.Mapforce.IMFNode scheduleNode = (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current));
							// Example: an ITR3 with ScheduleVIA but no DeductUndChapVIA under it
							// is skipped here and never reaches seq324.
							if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/master"), scheduleNode)))
								break;
							current = var2_filter.Current;
							pos++;
							return true;
						case 3:
							state = 0;
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
							return false;
					}
				}
				return false;
			}
		
			public void Dispose()
			{
				Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
				var2_filter = null;
			}
		}
	}
	/// <summary>
	/// Innermost filter of the seq324 chain, with the same logic as seq322's enumerator: ITR3
	/// children of the input's first item that have a ScheduleVIA child.
	/// </summary>
	private class seq326_filter : System.Collections.IEnumerable
	{
		private System.Collections.IEnumerable var1_filter_elements_qname;

		public seq326_filter(System.Collections.IEnumerable var1_filter_elements_qname)
		{
			this.var1_filter_elements_qname = var1_filter_elements_qname;
		}

		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}

		private class Enumerator : Altova.Mapforce.IMFEnumerator
		{
			private object current;
			private int pos;

			private MappingMapToExcel_file_3.seq326_filter closure;
			private System.Collections.IEnumerator var2_filter_elements_qname;
			#region State Variables
			private int state = 1;
			#endregion

			public Enumerator(MappingMapToExcel_file_3.seq326_filter closure)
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
							// An empty input sequence leaves First with nothing to return; the
							// cast and FilterElements then decide the outcome, not this class.
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							state = 2;
							break;
						case 2:
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								break;
							}
							// This existence test is what lets the outer filters call First for
							// ScheduleVIA without a check.
							if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
								break;
							current = var2_filter_elements_qname.Current;
							pos++;
							return true;
						case 3:
							state = 0;
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							return false;
					}
				}
				return false;
			}
		
			public void Dispose()
			{
				Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
				var2_filter_elements_qname = null;
			}
		}
	}
	/// <summary>
	/// Same three-item shape as seq323, but the third item is read from Section80G under the first
	/// ScheduleVIA/DeductUndChapVIA path of var3_current.
	/// </summary>
	private class seq327_seq_ : System.Collections.IEnumerable
	{
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		private Altova.Types.QName var2_create_qname;
		private Altova.Mapforce.IMFNode var3_current;

		public seq327_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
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
			private object current;
			private int pos;

			private MappingMapToExcel_file_3.seq327_seq_ closure;
			#region State Variables
			private int state = 1;
			#endregion

			public Enumerator(MappingMapToExcel_file_3.seq327_seq_ closure)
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
							// Second item: an attribute named by var2_create_qname with the
							// constant value "n".
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							pos++;
							return true;
						case 3:
							state = 0;
							Altova.Mapforce.IMFNode scheduleNode = (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current));
							Altova.Mapforce.IMFNode deductionNode = (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/master"), scheduleNode));
							// Section80G is looked up only under the first DeductUndChapVIA of the
							// first ScheduleVIA; other occurrences are ignored.
							Altova.Mapforce.IMFNode sectionNode = (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Section80G", "http://incometaxindiaefiling.gov.in/master"), deductionNode));
							// Example: a Section80G text of 2500 parses to decimal 2500, stays
							// 2500 through the integer and unsigned steps, and is returned as the
							// double's string form; a value with decimals loses its fraction at
							// the integer step.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(sectionNode)))))));
							pos++;
							return true;
					}
				}
				return false;
			}
		
			public void Dispose(){}
		}
	}
	/// <summary>
	/// Outer filter of the seq329/seq330 chain that keeps items whose first DeductUndChapVIA has a
	/// Section80GG child.
	/// </summary>
	private class seq328_filter : System.Collections.IEnumerable
	{
		private System.Collections.IEnumerable var1_filter_elements_qname;

		public seq328_filter(System.Collections.IEnumerable var1_filter_elements_qname)
		{
			this.var1_filter_elements_qname = var1_filter_elements_qname;
		}

		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}

		private class Enumerator : Altova.Mapforce.IMFEnumerator
		{
			private object current;
			private int pos;

			private MappingMapToExcel_file_3.seq328_filter closure;
			private System.Collections.IEnumerator var2_filter;
			#region State Variables
			private int state = 1;
			#endregion

			public Enumerator(MappingMapToExcel_file_3.seq328_filter closure)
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
							// The input sequence goes to seq329, which passes it to seq330, where
							// only its first item is read.
							var2_filter = new MappingMapToExcel_file_3.seq329_filter(closure.var1_filter_elements_qname).GetEnumerator();
							state = 2;
							break;
						case 2:
							if (!var2_filter.MoveNext())
							{
								state = 3;
								break;
							}
							Altova.Mapforce.IMFNode scheduleNode = (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current));
							Altova.Mapforce.IMFNode deductionNode = (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/master"), scheduleNode));
							// scheduleNode and deductionNode are already known to exist because
							// seq329 and seq330 filtered on them; only the Section80GG test can
							// reject an item here.
							if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Section80GG", "http://incometaxindiaefiling.gov.in/master"), deductionNode)))
								break;
							current = var2_filter.Current;
							pos++;
							return true;
						case 3:
							state = 0;
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
							return false;
					}
				}
				return false;
			}
		
			public void Dispose()
			{
				Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
				var2_filter = null;
			}
		}
	}
	/// <summary>
	/// Middle filter of the seq328 chain: items from seq330 pass only if their first ScheduleVIA
	/// has a DeductUndChapVIA child.
	/// </summary>
	private class seq329_filter : System.Collections.IEnumerable
	{
		private System.Collections.IEnumerable var1_filter_elements_qname;

		public seq329_filter(System.Collections.IEnumerable var1_filter_elements_qname)
		{
			this.var1_filter_elements_qname = var1_filter_elements_qname;
		}

		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}

		private class Enumerator : Altova.Mapforce.IMFEnumerator
		{
			private object current;
			private int pos;

			private MappingMapToExcel_file_3.seq329_filter closure;
			private System.Collections.IEnumerator var2_filter;
			#region State Variables
			private int state = 1;
			#endregion

			public Enumerator(MappingMapToExcel_file_3.seq329_filter closure)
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
							var2_filter = new MappingMapToExcel_file_3.seq330_filter(closure.var1_filter_elements_qname).GetEnumerator();
							state = 2;
							break;
						case 2:
							if (!var2_filter.MoveNext())
							{
								state = 3;
								break;
							}
							Altova.Mapforce.IMFNode scheduleNode = (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current));
							// A rejected item keeps state at 2, so the loop pulls the next item
							// from seq330 in the same call.
							if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/master"), scheduleNode)))
								break;
							current = var2_filter.Current;
							pos++;
							return true;
						case 3:
							state = 0;
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
							return false;
					}
				}
				return false;
			}
		
			public void Dispose()
			{
				Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
				var2_filter = null;
			}
		}
	}
	/// <summary>
	/// Innermost filter of the seq328 chain: ITR3 children of the input's first item that have a
	/// ScheduleVIA child.
	/// </summary>
	private class seq330_filter : System.Collections.IEnumerable
	{
		private System.Collections.IEnumerable var1_filter_elements_qname;

		public seq330_filter(System.Collections.IEnumerable var1_filter_elements_qname)
		{
			this.var1_filter_elements_qname = var1_filter_elements_qname;
		}

		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}

		private class Enumerator : Altova.Mapforce.IMFEnumerator
		{
			private object current;
			private int pos;

			private MappingMapToExcel_file_3.seq330_filter closure;
			private System.Collections.IEnumerator var2_filter_elements_qname;
			#region State Variables
			private int state = 1;
			#endregion

			public Enumerator(MappingMapToExcel_file_3.seq330_filter closure)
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
							// Enumeration of the ITR3 children starts here, on the first MoveNext,
							// not when the filter object is built.
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							state = 2;
							break;
						case 2:
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								break;
							}
							if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
								break;
							current = var2_filter_elements_qname.Current;
							pos++;
							return true;
						case 3:
							state = 0;
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							return false;
					}
				}
				return false;
			}
		
			public void Dispose()
			{
				Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
				var2_filter_elements_qname = null;
			}
		}
	}
	/// <summary>
	/// Same three-item shape as seq323 and seq327, with the third item taken from Section80GG.
	/// </summary>
	private class seq331_seq_ : System.Collections.IEnumerable
	{
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		private Altova.Types.QName var2_create_qname;
		private Altova.Mapforce.IMFNode var3_current;

		public seq331_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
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
			private object current;
			private int pos;

			private MappingMapToExcel_file_3.seq331_seq_ closure;
			#region State Variables
			private int state = 1;
			#endregion

			public Enumerator(MappingMapToExcel_file_3.seq331_seq_ closure)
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
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							pos++;
							return true;
						case 3:
							state = 0;
							Altova.Mapforce.IMFNode scheduleNode = (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current));
							Altova.Mapforce.IMFNode deductionNode = (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/master"), scheduleNode));
							// First Section80GG under the first DeductUndChapVIA of the first
							// ScheduleVIA of var3_current.
							Altova.Mapforce.IMFNode sectionNode = (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Section80GG", "http://incometaxindiaefiling.gov.in/master"), deductionNode));
							// The same decimal, integer, unsigned 64-bit, decimal, double, string
							// chain as the Section80E and Section80G cases, so all three produce
							// whole numbers formatted the same way.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(sectionNode)))))));
							pos++;
							return true;
					}
				}
				return false;
			}
		
			public void Dispose(){}
		}
	}
	/// <summary>
	/// Outer filter that keeps items from seq333 whose first DeductUndChapVIA has a Section80GGA
	/// child.
	/// </summary>
	private class seq332_filter : System.Collections.IEnumerable
	{
		private System.Collections.IEnumerable var1_filter_elements_qname;

		public seq332_filter(System.Collections.IEnumerable var1_filter_elements_qname)
		{
			this.var1_filter_elements_qname = var1_filter_elements_qname;
		}

		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}

		private class Enumerator : Altova.Mapforce.IMFEnumerator
		{
			private object current;
			private int pos;

			private MappingMapToExcel_file_3.seq332_filter closure;
			private System.Collections.IEnumerator var2_filter;
			#region State Variables
			private int state = 1;
			#endregion

			public Enumerator(MappingMapToExcel_file_3.seq332_filter closure)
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
							// The chain below this class is seq333 over seq334, built from the
							// same input sequence.
							var2_filter = new MappingMapToExcel_file_3.seq333_filter(closure.var1_filter_elements_qname).GetEnumerator();
							state = 2;
							break;
						case 2:
							if (!var2_filter.MoveNext())
							{
								state = 3;
								break;
							}
							Altova.Mapforce.IMFNode scheduleNode = (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current));
							Altova.Mapforce.IMFNode deductionNode = (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/master"), scheduleNode));
							// Section80GGA is tested only under the first ScheduleVIA and its
							// first DeductUndChapVIA, as in the other outer filters.
							if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Section80GGA", "http://incometaxindiaefiling.gov.in/master"), deductionNode)))
								break;
							current = var2_filter.Current;
							pos++;
							return true;
						case 3:
							state = 0;
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
							return false;
					}
				}
				return false;
			}
		
			public void Dispose()
			{
				Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
				var2_filter = null;
			}
		}
	}
	/// <summary>
	/// Middle filter that passes on items from seq334 only when their first ScheduleVIA has a
	/// DeductUndChapVIA child.
	/// </summary>
	private class seq333_filter : System.Collections.IEnumerable
	{
		private System.Collections.IEnumerable var1_filter_elements_qname;

		public seq333_filter(System.Collections.IEnumerable var1_filter_elements_qname)
		{
			this.var1_filter_elements_qname = var1_filter_elements_qname;
		}

		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}

		private class Enumerator : Altova.Mapforce.IMFEnumerator
		{
			private object current;
			private int pos;

			private MappingMapToExcel_file_3.seq333_filter closure;
			private System.Collections.IEnumerator var2_filter;
			#region State Variables
			private int state = 1;
			#endregion

			public Enumerator(MappingMapToExcel_file_3.seq333_filter closure)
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
							// seq334's enumerator is created lazily on the first MoveNext and
							// released in state 3 or in Dispose.
							var2_filter = new MappingMapToExcel_file_3.seq334_filter(closure.var1_filter_elements_qname).GetEnumerator();
							state = 2;
							break;
						case 2:
							if (!var2_filter.MoveNext())
							{
								state = 3;
								break;
							}
							Altova.Mapforce.IMFNode scheduleNode = (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current));
							// Items without DeductUndChapVIA under their first ScheduleVIA are
							// dropped before seq332 looks for Section80GGA.
							if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/master"), scheduleNode)))
								break;
							current = var2_filter.Current;
							pos++;
							return true;
						case 3:
							state = 0;
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
							return false;
					}
				}
				return false;
			}
		
			public void Dispose()
			{
				Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
				var2_filter = null;
			}
		}
	}
	private partial class seq334_filter : System.Collections.IEnumerable
	{
		/// <summary>
		/// Input sequence for the innermost filter of the seq332 chain, stored by the constructor
		/// for later enumeration.
		/// </summary>
		private System.Collections.IEnumerable var1_filter_elements_qname;

		public seq334_filter(System.Collections.IEnumerable var1_filter_elements_qname)
		{
			this.var1_filter_elements_qname = var1_filter_elements_qname;
		}
	}
	#endregion //Enumerators
}
}
