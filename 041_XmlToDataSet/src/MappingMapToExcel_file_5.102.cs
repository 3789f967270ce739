/*
 * Builds lazily evaluated node sequences over an XML input tree. Three chains of filter sequences
 * each start from the first node of a caller-supplied sequence and take its ITR5 children. Each
 * chain then narrows those children in stages: the innermost stage keeps children that have a
 * ScheduleBFLA element, the middle stage also needs an STCG element under the first ScheduleBFLA,
 * and the outer stage needs a particular set-off element under STCG/IncBFLA. seq1103_seq_ and
 * seq1107_seq_ each yield three items: a supplied attribute node, a new attribute with value "n",
 * and a number read from the same element path. Every enumerator is a small state machine that
 * creates its inner enumerator on the first MoveNext and releases it when it is exhausted or
 * disposed.
 */
namespace XmlToDataSet
{
	using System.Collections;
	using System.Security.Permissions;
	using Altova;

	using Altova.Mapforce;
	public partial class MappingMapToExcel_file_5 : TraceProvider
	{
	private partial class seq1100_filter : IEnumerable
	{
	private partial class Enumerator : Altova.Mapforce.IMFEnumerator
	{
		/// <summary>
		/// Outermost stage of the first chain. It pulls items from seq1101 and passes on only those
		/// whose first ScheduleBFLA, first STCG and first IncBFLA hold at least one
		/// BFlossPrevYrUndSameHeadSetoff element.
		/// </summary>
		public bool MoveNext()
		{
			// State 1 means iteration has not started. The inner enumerator is built on the first
			// call rather than in the constructor, so creating this enumerator does no tree work.
			if (state == 1)
			{
				state = 2;
				// The inner sequence gets the same input, so every item it yields has already
				// passed the ITR5, ScheduleBFLA and STCG checks, and this stage only adds the
				// deeper test.
				var2_filter = (new seq1101_filter(closure.var1_filter_elements_qname)).GetEnumerator();
			}
			// There is no else between the state blocks, so a first call goes straight on from
			// setup into the loop within the same call.
			if (state == 2)
			{
				// Each call resumes the inner enumerator where the previous call left it, so every
				// inner item is tested once and failing items are skipped without being returned.
				while (var2_filter.MoveNext())
				{
					// Only the first element at each level is followed. A matching set-off element
					// under a second ScheduleBFLA, STCG or IncBFLA sibling does not make the item
					// pass.
					if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BFlossPrevYrUndSameHeadSetoff", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("STCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))))
					{
						// The item itself is yielded, not the nested element that was tested. pos
						// counts yielded items, so Position is 1 after the first match, 2 after
						// the second, and so on.
						current = var2_filter.Current;
						pos++;
						return true;
					}
				}
				// The inner sequence is exhausted. State 3 falls through into cleanup in this same
				// call, so the caller sees false at once.
				state = 3;
			}
			if (state == 3)
			{
				// State 0 is terminal because no branch handles it, so every later MoveNext
				// returns false without touching the inner enumerator.
				state = 0;
				// Releasing the inner enumerator as soon as the sequence ends frees it even when
				// the caller never calls Dispose.
				Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
				var2_filter = null;
			}
			return false;
		}
		/// <summary>
		/// Matters when iteration stops early. After normal exhaustion the field has already been
		/// cleared by state 3.
		/// </summary>
		public void Dispose()
		{
			Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
			var2_filter = null;
		}
	}
	}
	/// <summary>
	/// Middle stage of the first chain. It keeps the items from seq1102 whose first ScheduleBFLA
	/// has at least one STCG child.
	/// </summary>
	private class seq1101_filter : IEnumerable
	{
	/// <summary>
	/// Only the input sequence is stored, not enumerated here. Its first item is read later by
	/// seq1102 when iteration reaches it.
	/// </summary>
	private System.Collections.IEnumerable var1_filter_elements_qname;
	public seq1101_filter (System.Collections.IEnumerable var1_filter_elements_qname)
	{
		this.var1_filter_elements_qname = var1_filter_elements_qname;
	}
	/// <summary>
	/// Every call returns a new enumerator with state 1, so the sequence can be walked more than
	/// once and each pass reads the tree again.
	/// </summary>
	public IEnumerator GetEnumerator()
	{
		return new Enumerator(this);
	}
	/// <summary>
	/// States are 1 not started, 2 iterating the inner sequence, 3 inner exhausted, and 0 finished.
	/// </summary>
	private class Enumerator : Altova.Mapforce.IMFEnumerator
	{
		/// <summary>
		/// Holds the last yielded item and is not cleared when MoveNext returns false, so Current
		/// keeps the final match after the end.
		/// </summary>
		private object current;
		private int pos;
		private seq1101_filter closure;
		private System.Collections.IEnumerator var2_filter;
		private int state = 1;
		public Enumerator(seq1101_filter closure)
		{
			this.closure = closure;
		}
		/// <summary>
		/// Reset moves to the terminal state, so a following MoveNext returns false; to iterate
		/// again, call GetEnumerator on the sequence.
		/// </summary>
		public void Reset()
		{
			state = 0;
			pos = 0;
		}
		/// <summary>
		/// Number of items yielded so far: 0 before the first successful MoveNext.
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
			if (state == 1)
			{
				state = 2;
				// Passing the input unchanged lets seq1102 do the root selection, so this stage
				// only sees ITR5 children that already have a ScheduleBFLA.
				var2_filter = (new seq1102_filter(closure.var1_filter_elements_qname)).GetEnumerator();
			}
			if (state == 2)
			{
				while (var2_filter.MoveNext())
				{
					// Looks only under the first ScheduleBFLA. An STCG under a later ScheduleBFLA
					// sibling does not count.
					if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("STCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
					{
						current = var2_filter.Current;
						pos++;
						return true;
					}
				}
				// No further inner items remain, so cleanup runs in this call.
				state = 3;
			}
			if (state == 3)
			{
				state = 0;
				Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
				var2_filter = null;
			}
			return false;
		}
		/// <summary>
		/// Releases the seq1102 enumerator if iteration is abandoned before the end.
		/// </summary>
		public void Dispose()
		{
			Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
			var2_filter = null;
		}
	}
	}
	/// <summary>
	/// Innermost stage of the first chain. It takes the ITR5 children of the first input node and
	/// keeps those with at least one ScheduleBFLA child.
	/// </summary>
	private class seq1102_filter : IEnumerable
	{
	private System.Collections.IEnumerable var1_filter_elements_qname;
	public seq1102_filter (System.Collections.IEnumerable var1_filter_elements_qname)
	{
		this.var1_filter_elements_qname = var1_filter_elements_qname;
	}
	public IEnumerator GetEnumerator()
	{
		return new Enumerator(this);
	}
	private class Enumerator : Altova.Mapforce.IMFEnumerator
	{
		private object current;
		private int pos;
		private seq1102_filter closure;
		/// <summary>
		/// Enumerates the ITR5 children directly, not another filter stage, which is why this
		/// enumerator's field is named after the element query.
		/// </summary>
		private System.Collections.IEnumerator var2_filter_elements_qname;
		private int state = 1;
		public Enumerator(seq1102_filter closure)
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
			if (state == 1)
			{
				state = 2;
				// Only the first node of the input sequence is searched, so any further nodes in
				// it are ignored. ITR5 is matched in its own namespace, while ScheduleBFLA and the
				// deeper names use a different namespace URI, and each must match the input
				// document.
				var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
			}
			if (state == 2)
			{
				while (var2_filter_elements_qname.MoveNext())
				{
					// Tests for any ScheduleBFLA child. The deeper stages then look only at the
					// first one.
					if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
					{
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
					}
				}
				// All ITR5 children have been examined.
				state = 3;
			}
			if (state == 3)
			{
				state = 0;
				Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
				var2_filter_elements_qname = null;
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
	/// Fixed three-item sequence made from its constructor arguments. The arguments are stored as
	/// given, and the path under var3_current is read only when the third item is requested.
	/// </summary>
	private class seq1103_seq_ : IEnumerable
	{
	private Altova.Mapforce.IMFNode var1_create_attribute_qname;
	private Altova.Types.QName var2_create_qname;
	/// <summary>
	/// Element whose ScheduleBFLA/STCG/IncBFLA path supplies the numeric third item.
	/// </summary>
	private Altova.Mapforce.IMFNode var3_current;
	public seq1103_seq_ (Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
	{
		this.var1_create_attribute_qname = var1_create_attribute_qname;
		this.var2_create_qname = var2_create_qname;
		this.var3_current = var3_current;
	}
	public IEnumerator GetEnumerator()
	{
		return new Enumerator(this);
	}
	private class Enumerator : Altova.Mapforce.IMFEnumerator
	{
		private object current;
		private int pos;
		private seq1103_seq_ closure;
		private int state = 1;
		public Enumerator(seq1103_seq_ closure)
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
		/// Trace: the first three calls return true with Position 1, 2 and 3. The fourth call finds
		/// state 0, skips the loop and returns false.
		/// </summary>
		public bool MoveNext()
		{
		while (state != 0)
		{
			switch (state)
			{
				case 1:
					state = 2;
					// First item: the stored attribute node, returned as it is.
					current = closure.var1_create_attribute_qname;
					pos++;
					return true;
				case 2:
					state = 3;
					// Second item: a new attribute built from the stored qualified name with the
					// text value "n". A new one is created each time an enumerator reaches this
					// state.
					current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
					pos++;
					return true;
				case 3:
					state = 0;
					// Third item: the text of the first BFlossPrevYrUndSameHeadSetoff under the
					// first ScheduleBFLA, STCG and IncBFLA of var3_current. It is parsed as a
					// decimal and converted to an integer and an unsigned long, so no fractional
					// part survives. It then goes back through decimal and double and is returned
					// as a string, not a node. Because evaluation happens here, a missing element
					// or text that will not parse shows up during the third MoveNext, not at
					// construction.
					current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BFlossPrevYrUndSameHeadSetoff", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("STCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
					pos++;
					return true;
			}
		}
		return false;
		}
		/// <summary>
		/// Nothing to release, because this enumerator never opens an inner enumerator.
		/// </summary>
		public void Dispose()
		{
		}
	}
	}
	/// <summary>
	/// Outermost stage of the second chain. It has the same shape as seq1100_filter but requires a
	/// BFUnabsorbedDeprSetoff element under the first ScheduleBFLA, STCG and IncBFLA.
	/// </summary>
	private class seq1104_filter : IEnumerable
	{
	private System.Collections.IEnumerable var1_filter_elements_qname;
	public seq1104_filter (System.Collections.IEnumerable var1_filter_elements_qname)
	{
		this.var1_filter_elements_qname = var1_filter_elements_qname;
	}
	public IEnumerator GetEnumerator()
	{
		return new Enumerator(this);
	}
	private class Enumerator : Altova.Mapforce.IMFEnumerator
	{
		private object current;
		private int pos;
		private seq1104_filter closure;
		private System.Collections.IEnumerator var2_filter;
		private int state = 1;
		public Enumerator(seq1104_filter closure)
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
			if (state == 1)
			{
				state = 2;
				// Builds the middle stage of this chain, which has already enforced the ITR5,
				// ScheduleBFLA and STCG conditions.
				var2_filter = (new seq1105_filter(closure.var1_filter_elements_qname)).GetEnumerator();
			}
			if (state == 2)
			{
				while (var2_filter.MoveNext())
				{
					// Only first elements are followed at each level, as in the first chain, so
					// set-off elements under later siblings are ignored.
					if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BFUnabsorbedDeprSetoff", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("STCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))))
					{
						current = var2_filter.Current;
						pos++;
						return true;
					}
				}
				state = 3;
			}
			if (state == 3)
			{
				state = 0;
				// Inner enumerator released at the end of the sequence. The field is nulled so
				// Dispose afterwards does not release it twice.
				Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
				var2_filter = null;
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
	/// Middle stage of the second chain. It keeps seq1106 items whose first ScheduleBFLA has an
	/// STCG child.
	/// </summary>
	private class seq1105_filter : IEnumerable
	{
	private System.Collections.IEnumerable var1_filter_elements_qname;
	public seq1105_filter (System.Collections.IEnumerable var1_filter_elements_qname)
	{
		this.var1_filter_elements_qname = var1_filter_elements_qname;
	}
	public IEnumerator GetEnumerator()
	{
		return new Enumerator(this);
	}
	private class Enumerator : Altova.Mapforce.IMFEnumerator
	{
		private object current;
		private int pos;
		private seq1105_filter closure;
		private System.Collections.IEnumerator var2_filter;
		private int state = 1;
		public Enumerator(seq1105_filter closure)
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
			if (state == 1)
			{
				state = 2;
				var2_filter = (new seq1106_filter(closure.var1_filter_elements_qname)).GetEnumerator();
			}
			if (state == 2)
			{
				while (var2_filter.MoveNext())
				{
					// The same STCG test as seq1101_filter. Both chains apply it to the same kind
					// of ITR5 items.
					if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("STCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
					{
						current = var2_filter.Current;
						pos++;
						return true;
					}
				}
				state = 3;
			}
			if (state == 3)
			{
				state = 0;
				Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
				var2_filter = null;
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
	/// Innermost stage of the second chain. Its logic matches seq1102_filter: ITR5 children of the
	/// first input node that have a ScheduleBFLA.
	/// </summary>
	private class seq1106_filter : IEnumerable
	{
	private System.Collections.IEnumerable var1_filter_elements_qname;
	public seq1106_filter (System.Collections.IEnumerable var1_filter_elements_qname)
	{
		this.var1_filter_elements_qname = var1_filter_elements_qname;
	}
	public IEnumerator GetEnumerator()
	{
		return new Enumerator(this);
	}
	private class Enumerator : Altova.Mapforce.IMFEnumerator
	{
		private object current;
		private int pos;
		private seq1106_filter closure;
		private System.Collections.IEnumerator var2_filter_elements_qname;
		private int state = 1;
		public Enumerator(seq1106_filter closure)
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
			if (state == 1)
			{
				state = 2;
				// Only the first input node is consulted. An empty input means this stage has no
				// root to search.
				var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
			}
			if (state == 2)
			{
				while (var2_filter_elements_qname.MoveNext())
				{
					if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
					{
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
					}
				}
				state = 3;
			}
			if (state == 3)
			{
				state = 0;
				Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
				var2_filter_elements_qname = null;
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
	/// Three-item sequence like seq1103_seq_, except that the number comes from
	/// BFUnabsorbedDeprSetoff, the element seq1104_filter tests for.
	/// </summary>
	private class seq1107_seq_ : IEnumerable
	{
	private Altova.Mapforce.IMFNode var1_create_attribute_qname;
	private Altova.Types.QName var2_create_qname;
	private Altova.Mapforce.IMFNode var3_current;
	public seq1107_seq_ (Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
	{
		this.var1_create_attribute_qname = var1_create_attribute_qname;
		this.var2_create_qname = var2_create_qname;
		this.var3_current = var3_current;
	}
	public IEnumerator GetEnumerator()
	{
		return new Enumerator(this);
	}
	private class Enumerator : Altova.Mapforce.IMFEnumerator
	{
		private object current;
		private int pos;
		private seq1107_seq_ closure;
		private int state = 1;
		public Enumerator(seq1107_seq_ closure)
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
		/// Yields the stored attribute, then a new "n" attribute, then the converted number, and
		/// returns false from the fourth call onward.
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
					current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
					pos++;
					return true;
				case 3:
					state = 0;
					// Same conversion chain as seq1103_seq_: text to decimal, to integer, to
					// unsigned long, back through decimal and double, then to a string, so only
					// the whole-number part reaches the result.
					current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BFUnabsorbedDeprSetoff", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("STCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
					pos++;
					return true;
			}
		}
		return false;
		}
		/// <summary>
		/// No inner enumerator exists, so there is nothing to dispose.
		/// </summary>
		public void Dispose()
		{
		}
	}
	}
	/// <summary>
	/// Outermost stage of the third chain. It passes seq1109 items whose first ScheduleBFLA, STCG
	/// and IncBFLA hold a BFAllUs35Cl4Setoff element.
	/// </summary>
	private class seq1108_filter : IEnumerable
	{
	private System.Collections.IEnumerable var1_filter_elements_qname;
	public seq1108_filter (System.Collections.IEnumerable var1_filter_elements_qname)
	{
		this.var1_filter_elements_qname = var1_filter_elements_qname;
	}
	public IEnumerator GetEnumerator()
	{
		return new Enumerator(this);
	}
	private class Enumerator : Altova.Mapforce.IMFEnumerator
	{
		private object current;
		private int pos;
		private seq1108_filter closure;
		private System.Collections.IEnumerator var2_filter;
		private int state = 1;
		public Enumerator(seq1108_filter closure)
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
			if (state == 1)
			{
				state = 2;
				var2_filter = (new seq1109_filter(closure.var1_filter_elements_qname)).GetEnumerator();
			}
			if (state == 2)
			{
				while (var2_filter.MoveNext())
				{
					// Changing the path here does not change what the other stages check. Each
					// stage tests only its own condition against items the stage below has passed.
					if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BFAllUs35Cl4Setoff", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("STCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))))
					{
						current = var2_filter.Current;
						pos++;
						return true;
					}
				}
				state = 3;
			}
			if (state == 3)
			{
				state = 0;
				Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
				var2_filter = null;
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
	/// Middle stage of the third chain. It applies the STCG-under-first-ScheduleBFLA test to
	/// seq1110 items.
	/// </summary>
	private class seq1109_filter : IEnumerable
	{
	private System.Collections.IEnumerable var1_filter_elements_qname;
	public seq1109_filter (System.Collections.IEnumerable var1_filter_elements_qname)
	{
		this.var1_filter_elements_qname = var1_filter_elements_qname;
	}
	public IEnumerator GetEnumerator()
	{
		return new Enumerator(this);
	}
	private class Enumerator : Altova.Mapforce.IMFEnumerator
	{
		private object current;
		private int pos;
		private seq1109_filter closure;
		private System.Collections.IEnumerator var2_filter;
		private int state = 1;
		public Enumerator(seq1109_filter closure)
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
			if (state == 1)
			{
				state = 2;
				// The input sequence goes unchanged to the innermost stage, which selects the ITR5
				// roots.
				var2_filter = (new seq1110_filter(closure.var1_filter_elements_qname)).GetEnumerator();
			}
			if (state == 2)
			{
				while (var2_filter.MoveNext())
				{
					if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("STCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
					{
						current = var2_filter.Current;
						pos++;
						return true;
					}
				}
				state = 3;
			}
			if (state == 3)
			{
				state = 0;
				Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
				var2_filter = null;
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
	/// Innermost stage of the third chain. It takes the ITR5 children of the first input node and
	/// keeps those with a ScheduleBFLA child.
	/// </summary>
	private class seq1110_filter : IEnumerable
	{
	private System.Collections.IEnumerable var1_filter_elements_qname;
	public seq1110_filter (System.Collections.IEnumerable var1_filter_elements_qname)
	{
		this.var1_filter_elements_qname = var1_filter_elements_qname;
	}
	public IEnumerator GetEnumerator()
	{
		return new Enumerator(this);
	}
	private class Enumerator : Altova.Mapforce.IMFEnumerator
	{
		private object current;
		private int pos;
		private seq1110_filter closure;
		private System.Collections.IEnumerator var2_filter_elements_qname;
		private int state = 1;
		public Enumerator(seq1110_filter closure)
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
			if (state == 1)
			{
				state = 2;
				// The element query is enumerated lazily, one ITR5 child per inner MoveNext, as
				// the outer stages ask for more items.
				var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
			}
			if (state == 2)
			{
				while (var2_filter_elements_qname.MoveNext())
				{
					if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
					{
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
					}
				}
				state = 3;
			}
			if (state == 3)
			{
				state = 0;
				Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
				var2_filter_elements_qname = null;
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
	private partial class seq1111_seq_ : IEnumerable
	{
	/// <summary>
	/// Attribute node handed back unchanged as the sequence's first item by the same pattern as the
	/// other seq_ classes.
	/// </summary>
	private Altova.Mapforce.IMFNode var1_create_attribute_qname;
	private Altova.Types.QName var2_create_qname;
	private Altova.Mapforce.IMFNode var3_current;
	/// <summary>
	/// Stores the three values for use by the enumerators; no tree access happens at construction.
	/// </summary>
	public seq1111_seq_ (Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
	{
		this.var1_create_attribute_qname = var1_create_attribute_qname;
		this.var2_create_qname = var2_create_qname;
		this.var3_current = var3_current;
	}
	/// <summary>
	/// A new enumerator per call, so repeated iteration starts again from the first item.
	/// </summary>
	public IEnumerator GetEnumerator()
	{
		return new Enumerator(this);
	}
	private partial class Enumerator : Altova.Mapforce.IMFEnumerator
	{
		private object current;
		private int pos;
		private seq1111_seq_ closure;
		/// <summary>
		/// Starts at 1 so the first MoveNext produces the first item.
		/// </summary>
		private int state = 1;
		public Enumerator(seq1111_seq_ closure)
		{
			this.closure = closure;
		}
		/// <summary>
		/// Sets the terminal state rather than the starting one, so iteration does not restart
		/// after Reset.
		/// </summary>
		public void Reset()
		{
			state = 0;
			pos = 0;
		}
		/// <summary>
		/// Counts items returned so far, from 0 up to at most three in this pattern.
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
	}
	}
	}
}
