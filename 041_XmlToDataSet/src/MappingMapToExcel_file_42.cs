/*
 * Builds lazy, pull-driven sequences that pick tax-return data out of an XML tree for a mapping.
 * Two kinds of nested enumerable alternate. Each filter class takes the first node of an input
 * sequence, walks its ITR4 child elements in the ITR4 namespace and yields only those that contain
 * a PARTA_OI child in the master namespace. Each seq class yields exactly three items: two
 * attribute nodes handed to its constructor, then one numeric string read from a fixed path under
 * PARTA_OI of a given node. Nothing is computed until MoveNext is called, and each enumerator
 * keeps its own state, position and current value, reading its inputs through the closure
 * reference to the enumerable that created it.
 */
namespace XmlToDataSet {
using System.Collections;
using System.Collections.Generic;
using Altova;
using Altova.Mapforce;
using Functions = Altova.Functions;






public partial class MappingMapToExcel_file_4 : Altova.TraceProvider
{
	private partial class seq2396_filter : IEnumerable
	{
		private partial class Enumerator : IMFEnumerator
		{
			/// <summary>
			/// Runs as a small state machine: 1 means not started, 2 means scanning children, 3
			/// means the scan has run out and the inner enumerator must be released, and 0 means
			/// finished. One call can fall through several states, so the first call on a node with
			/// no matching children goes 1, 2, 3, 0 and returns false at once.
			/// </summary>
			public bool MoveNext() {
				if (state == 1) {
					state = 2;
					// Only the first node of the input sequence is searched, and any later input
					// nodes are never visited. The child enumerator is created here, on the first
					// MoveNext, not when the enumerator is constructed.
					var2_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode) Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
				}
				// The loop resumes where the previous call stopped, because the inner enumerator
				// is kept in a field between calls. Example: if the first input node has three
				// ITR4 children and only the first and third contain PARTA_OI, successive calls
				// return true with Position 1 and 2, then false.
				if (state == 2) {
					while (var2_filter_elements_qname.MoveNext()) {
						// Exists is only a presence test. The PARTA_OI element itself is not
						// yielded; the whole ITR4 element is, so callers can navigate into
						// PARTA_OI themselves.
						if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) var2_filter_elements_qname.Current))) {
							current = var2_filter_elements_qname.Current;
							pos++;
							return true;
						}
					}
					// Reached only when the child enumerator is exhausted, so falling through to
					// state 3 in the same call releases it before the end is reported.
					state = 3;
				}
				// Clearing the field after disposing means a later Dispose call does not hand the
				// already released enumerator over a second time.
				if (state == 3) {
					state = 0;
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
				// Returned both at the end of the scan and on every later call, since state 0
				// matches none of the branches.
				return false;
			}
			/// <summary>
			/// Matters when a caller stops early: while in state 2 the child enumerator is still
			/// open and is released here. After a complete run the field is already null.
			/// </summary>
			public void Dispose()
			{
				MFEnumerator.Dispose(var2_filter_elements_qname);
				var2_filter_elements_qname = null;
			}
		}
	}
	/// <summary>
	/// Three-item sequence: two prebuilt attribute nodes, then one computed string, always in that
	/// order. Each GetEnumerator call builds a fresh Enumerator, so the sequence can be read more
	/// than once, and the path lookup is repeated on each read.
	/// </summary>
	private class seq2397_seq_ : IEnumerable
	{
		/// <summary>
		/// First yielded item; the second field is the second item. Both are returned exactly as
		/// given and are never read or changed here.
		/// </summary>
		private IMFNode var1_create_attribute_qname;
		private IMFNode var2_create_attribute_qname;
		/// <summary>
		/// Context node that is searched for a PARTA_OI child to produce the third item. This is
		/// the same child the filter classes test for.
		/// </summary>
		private IMFNode var3_current;
		/// <summary>
		/// Stores references only; nothing is navigated or converted until enumeration.
		/// </summary>
		public seq2397_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
			this.var3_current = var3_current;
		}
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		private class Enumerator : IMFEnumerator
		{
			private object current = default(object);
			private int pos = 0;
			private seq2397_seq_ closure;
			/// <summary>
			/// Starts at 1 so the first MoveNext yields the first attribute node; 0 marks the end.
			/// </summary>
			private int state = 1;
			public Enumerator(seq2397_seq_ closure) { this.closure = closure; }
			/// <summary>
			/// Setting state to 0 does not rewind: after Reset, MoveNext returns false until a new
			/// enumerator is taken from GetEnumerator.
			/// </summary>
			public void Reset() { state = 0; pos = 0; }
			public int Position { get { return pos; } }
			public object Current { get { return current; } }
			/// <summary>
			/// Each case sets the next state before returning, so the while body runs at most once
			/// per call and the switch acts as a resume point. Position counts the items returned
			/// so far, reading 1, 2 and 3 after the three true results.
			/// </summary>
			public bool MoveNext() {
				while (state != 0) {
					switch (state) {
					// First call returns the first attribute node and moves on to state 2.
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
					// State is set to 0 before the value is computed, so the call after this one
					// leaves the loop at once and returns false.
					case 3:
						state = 0;
						// Takes the first PARTA_OI child of the context node, then its first
						// AmtDisallUs40 child, then that child's first TotAmtDisallUs40 child. The
						// node text is parsed as a decimal, reduced to a whole number, passed
						// through an unsigned 64-bit integer and a double, and turned back into
						// text. Example: text "1500" becomes decimal 1500, integer 1500, ulong
						// 1500, double 1500.0, then a string. The unsigned step has no room for
						// negative amounts.
						current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode) Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("TotAmtDisallUs40", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("AmtDisallUs40", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));
						pos++;
						return true;
					}
				}
				return false;
			}

			/// <summary>
			/// Empty because this enumerator opens no inner enumerator; it only reads fields of the
			/// closure.
			/// </summary>
			public void Dispose()
			{
			}
		}
	}
	/// <summary>
	/// Same selection as the other filter classes: ITR4 children of the first input node that
	/// contain PARTA_OI.
	/// </summary>
	private class seq2398_filter : IEnumerable
	{
		/// <summary>
		/// Input sequence; only its first item is used, and it is cast to IMFNode, so that item
		/// must be a node.
		/// </summary>
		private IEnumerable var1_filter_elements_qname;
		public seq2398_filter(IEnumerable var1_filter_elements_qname)
		{
			this.var1_filter_elements_qname = var1_filter_elements_qname;
		}
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		private class Enumerator : IMFEnumerator
		{
			private object current = default(object);
			private int pos = 0;
			private seq2398_filter closure;
			/// <summary>
			/// Holds the live child enumerator while in state 2. It is null before the first call
			/// and after the scan ends.
			/// </summary>
			private IEnumerator var2_filter_elements_qname;
			/// <summary>
			/// Valid values are 0 to 3; MoveNext shows the order in which they are visited.
			/// </summary>
			private int state = 1;
			public Enumerator(seq2398_filter closure) { this.closure = closure; }
			public void Reset() { state = 0; pos = 0; }
			public int Position { get { return pos; } }
			public object Current { get { return current; } }
			/// <summary>
			/// Identical to the other filter enumerators, so a change to the match rule has to be
			/// repeated in each copy to keep them consistent.
			/// </summary>
			public bool MoveNext() {
				if (state == 1) {
					state = 2;
					// Local names and namespace strings must both match. An element with the same
					// local name in another namespace is not selected.
					var2_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode) Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
				}
				if (state == 2) {
					while (var2_filter_elements_qname.MoveNext()) {
						if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) var2_filter_elements_qname.Current))) {
							current = var2_filter_elements_qname.Current;
							pos++;
							return true;
						}
					}
					state = 3;
				}
				if (state == 3) {
					state = 0;
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
				return false;
			}
			/// <summary>
			/// The field is cleared here as well, so the same enumerator is not released twice.
			/// </summary>
			public void Dispose()
			{
				MFEnumerator.Dispose(var2_filter_elements_qname);
				var2_filter_elements_qname = null;
			}
		}
	}
	/// <summary>
	/// Same three-item shape as the other seq classes; the third item differs only in the last
	/// element of its path.
	/// </summary>
	private class seq2399_seq_ : IEnumerable
	{
		private IMFNode var1_create_attribute_qname;
		private IMFNode var2_create_attribute_qname;
		private IMFNode var3_current;
		public seq2399_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
			this.var3_current = var3_current;
		}
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		private class Enumerator : IMFEnumerator
		{
			private object current = default(object);
			private int pos = 0;
			private seq2399_seq_ closure;
			private int state = 1;
			public Enumerator(seq2399_seq_ closure) { this.closure = closure; }
			public void Reset() { state = 0; pos = 0; }
			public int Position { get { return pos; } }
			public object Current { get { return current; } }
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
						current = closure.var2_create_attribute_qname;
						pos++;
						return true;
					case 3:
						state = 0;
						// Reads PARTA_OI, then AmtDisallUs40, then AmtDisallUs40PyNowAll, which
						// sits under the same parent as the value used by seq2397_seq_. The same
						// decimal, whole-number, unsigned, double and string chain is applied.
						current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode) Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("AmtDisallUs40PyNowAll", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("AmtDisallUs40", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));
						pos++;
						return true;
					}
				}
				return false;
			}

			/// <summary>
			/// Nothing to release; abandoning this enumerator partway leaves nothing open.
			/// </summary>
			public void Dispose()
			{
			}
		}
	}
	/// <summary>
	/// Another copy of the ITR4 filter, with the same four states and the same first-node-only
	/// rule.
	/// </summary>
	private class seq2400_filter : IEnumerable
	{
		private IEnumerable var1_filter_elements_qname;
		public seq2400_filter(IEnumerable var1_filter_elements_qname)
		{
			this.var1_filter_elements_qname = var1_filter_elements_qname;
		}
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		private class Enumerator : IMFEnumerator
		{
			private object current = default(object);
			private int pos = 0;
			private seq2400_filter closure;
			private IEnumerator var2_filter_elements_qname;
			private int state = 1;
			public Enumerator(seq2400_filter closure) { this.closure = closure; }
			public void Reset() { state = 0; pos = 0; }
			public int Position { get { return pos; } }
			public object Current { get { return current; } }
			public bool MoveNext() {
				if (state == 1) {
					state = 2;
					var2_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode) Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
				}
				if (state == 2) {
					while (var2_filter_elements_qname.MoveNext()) {
						if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) var2_filter_elements_qname.Current))) {
							current = var2_filter_elements_qname.Current;
							pos++;
							return true;
						}
					}
					state = 3;
				}
				if (state == 3) {
					state = 0;
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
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
	/// Yields the two attribute nodes, then a value from the AmtDisallUs40A group rather than
	/// AmtDisallUs40.
	/// </summary>
	private class seq2401_seq_ : IEnumerable
	{
		private IMFNode var1_create_attribute_qname;
		private IMFNode var2_create_attribute_qname;
		private IMFNode var3_current;
		public seq2401_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
			this.var3_current = var3_current;
		}
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		private class Enumerator : IMFEnumerator
		{
			private object current = default(object);
			private int pos = 0;
			private seq2401_seq_ closure;
			private int state = 1;
			public Enumerator(seq2401_seq_ closure) { this.closure = closure; }
			public void Reset() { state = 0; pos = 0; }
			public int Position { get { return pos; } }
			public object Current { get { return current; } }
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
						current = closure.var2_create_attribute_qname;
						pos++;
						return true;
					case 3:
						state = 0;
						// Path is PARTA_OI, AmtDisallUs40A, AmtPaidUs40A2b. Example: text "20000"
						// comes out as the string form of 20000. A value with a fraction loses it
						// at the integer step, before the double and string steps.
						current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode) Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("AmtPaidUs40A2b", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("AmtDisallUs40A", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));
						pos++;
						return true;
					}
				}
				return false;
			}

			public void Dispose()
			{
			}
		}
	}
	/// <summary>
	/// Same filter again: the first input node's ITR4 children that have a PARTA_OI child, yielded
	/// in document order.
	/// </summary>
	private class seq2402_filter : IEnumerable
	{
		private IEnumerable var1_filter_elements_qname;
		public seq2402_filter(IEnumerable var1_filter_elements_qname)
		{
			this.var1_filter_elements_qname = var1_filter_elements_qname;
		}
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		private class Enumerator : IMFEnumerator
		{
			private object current = default(object);
			private int pos = 0;
			private seq2402_filter closure;
			private IEnumerator var2_filter_elements_qname;
			private int state = 1;
			public Enumerator(seq2402_filter closure) { this.closure = closure; }
			public void Reset() { state = 0; pos = 0; }
			public int Position { get { return pos; } }
			public object Current { get { return current; } }
			public bool MoveNext() {
				if (state == 1) {
					state = 2;
					var2_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode) Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
				}
				if (state == 2) {
					while (var2_filter_elements_qname.MoveNext()) {
						if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) var2_filter_elements_qname.Current))) {
							current = var2_filter_elements_qname.Current;
							pos++;
							return true;
						}
					}
					state = 3;
				}
				if (state == 3) {
					state = 0;
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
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
	/// Pairs the two attribute nodes with the AmtGT20kCash value as the third item.
	/// </summary>
	private class seq2403_seq_ : IEnumerable
	{
		private IMFNode var1_create_attribute_qname;
		private IMFNode var2_create_attribute_qname;
		private IMFNode var3_current;
		public seq2403_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
			this.var3_current = var3_current;
		}
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		private class Enumerator : IMFEnumerator
		{
			private object current = default(object);
			private int pos = 0;
			private seq2403_seq_ closure;
			private int state = 1;
			public Enumerator(seq2403_seq_ closure) { this.closure = closure; }
			public void Reset() { state = 0; pos = 0; }
			public int Position { get { return pos; } }
			public object Current { get { return current; } }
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
						current = closure.var2_create_attribute_qname;
						pos++;
						return true;
					case 3:
						state = 0;
						// Path is PARTA_OI, AmtDisallUs40A, AmtGT20kCash. Only the first element
						// at each level is used, so any repeated element after the first is
						// ignored.
						current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode) Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("AmtGT20kCash", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("AmtDisallUs40A", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));
						pos++;
						return true;
					}
				}
				return false;
			}

			public void Dispose()
			{
			}
		}
	}
	/// <summary>
	/// Filter copy whose enumerator holds the child enumerator only between the first call and the
	/// end of the scan.
	/// </summary>
	private class seq2404_filter : IEnumerable
	{
		private IEnumerable var1_filter_elements_qname;
		public seq2404_filter(IEnumerable var1_filter_elements_qname)
		{
			this.var1_filter_elements_qname = var1_filter_elements_qname;
		}
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		private class Enumerator : IMFEnumerator
		{
			private object current = default(object);
			private int pos = 0;
			private seq2404_filter closure;
			private IEnumerator var2_filter_elements_qname;
			private int state = 1;
			public Enumerator(seq2404_filter closure) { this.closure = closure; }
			public void Reset() { state = 0; pos = 0; }
			public int Position { get { return pos; } }
			public object Current { get { return current; } }
			public bool MoveNext() {
				if (state == 1) {
					state = 2;
					var2_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode) Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
				}
				if (state == 2) {
					while (var2_filter_elements_qname.MoveNext()) {
						if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) var2_filter_elements_qname.Current))) {
							current = var2_filter_elements_qname.Current;
							pos++;
							return true;
						}
					}
					state = 3;
				}
				if (state == 3) {
					state = 0;
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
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
	/// Pairs the two attribute nodes with the ProvPmtGrat value as the third item.
	/// </summary>
	private class seq2405_seq_ : IEnumerable
	{
		private IMFNode var1_create_attribute_qname;
		private IMFNode var2_create_attribute_qname;
		private IMFNode var3_current;
		public seq2405_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
			this.var3_current = var3_current;
		}
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		private class Enumerator : IMFEnumerator
		{
			private object current = default(object);
			private int pos = 0;
			private seq2405_seq_ closure;
			private int state = 1;
			public Enumerator(seq2405_seq_ closure) { this.closure = closure; }
			public void Reset() { state = 0; pos = 0; }
			public int Position { get { return pos; } }
			public object Current { get { return current; } }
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
						current = closure.var2_create_attribute_qname;
						pos++;
						return true;
					case 3:
						state = 0;
						// Path is PARTA_OI, AmtDisallUs40A, ProvPmtGrat. Any exception raised by
						// the conversion chain is not caught here and reaches the caller of
						// MoveNext, after state has already been set to 0.
						current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode) Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ProvPmtGrat", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("AmtDisallUs40A", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));
						pos++;
						return true;
					}
				}
				return false;
			}

			public void Dispose()
			{
			}
		}
	}
	/// <summary>
	/// Last filter copy; it behaves exactly like the others, including the lazy creation of the
	/// child enumerator.
	/// </summary>
	private class seq2406_filter : IEnumerable
	{
		private IEnumerable var1_filter_elements_qname;
		public seq2406_filter(IEnumerable var1_filter_elements_qname)
		{
			this.var1_filter_elements_qname = var1_filter_elements_qname;
		}
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		private class Enumerator : IMFEnumerator
		{
			private object current = default(object);
			private int pos = 0;
			private seq2406_filter closure;
			private IEnumerator var2_filter_elements_qname;
			private int state = 1;
			public Enumerator(seq2406_filter closure) { this.closure = closure; }
			public void Reset() { state = 0; pos = 0; }
			public int Position { get { return pos; } }
			public object Current { get { return current; } }
			public bool MoveNext() {
				if (state == 1) {
					state = 2;
					var2_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode) Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
				}
				if (state == 2) {
					while (var2_filter_elements_qname.MoveNext()) {
						if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) var2_filter_elements_qname.Current))) {
							current = var2_filter_elements_qname.Current;
							pos++;
							return true;
						}
					}
					state = 3;
				}
				if (state == 3) {
					state = 0;
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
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
	/// Last three-item sequence: the two attribute nodes, then the ContToSetupTrust value.
	/// </summary>
	private class seq2407_seq_ : IEnumerable
	{
		private IMFNode var1_create_attribute_qname;
		private IMFNode var2_create_attribute_qname;
		private IMFNode var3_current;
		public seq2407_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
			this.var3_current = var3_current;
		}
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		private class Enumerator : IMFEnumerator
		{
			private object current = default(object);
			private int pos = 0;
			private seq2407_seq_ closure;
			private int state = 1;
			public Enumerator(seq2407_seq_ closure) { this.closure = closure; }
			public void Reset() { state = 0; pos = 0; }
			public int Position { get { return pos; } }
			public object Current { get { return current; } }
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
						current = closure.var2_create_attribute_qname;
						pos++;
						return true;
					case 3:
						state = 0;
						// Path is PARTA_OI, AmtDisallUs40A, ContToSetupTrust, converted through
						// the same whole-number and unsigned steps as its sibling classes, so only
						// the whole part of a non-negative amount comes through.
						current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode) Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ContToSetupTrust", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("AmtDisallUs40A", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));
						pos++;
						return true;
					}
				}
				return false;
			}

			/// <summary>
			/// Empty like the other seq enumerators, since all three items come from closure fields
			/// and the path lookup.
			/// </summary>
			public void Dispose()
			{
			}
		}
	}
}

}
