/*
 * Builds small lazy sequences for the MappingMapToExcel_file_6 mapping, each enumerated through a
 * nested IMFEnumerator. Each seqNNNN_seq_ class keeps two IMFNode values from its constructor and
 * yields exactly three items in fixed order: the first node, the second node, then a constant
 * string that differs per class. MoveNext in each enumerator steps an integer state from 1 to 2 to
 * 3 to 0 and reads the node values from the owning sequence when each step is reached.
 * seq1190_join keeps two QName values and twenty-one IMFNode values for its own enumerator, which
 * starts at the same state 1 and tracks a position count.
 */
using Altova;
using Altova.Types;
using Altova.Mapforce;

using global::System.Collections;
using global::System.Xml;
using global::System.Data;
using global::System.Web;



namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_6 : TraceProvider
	{
		#region Generated code
		private partial class seq1175_seq_ : IEnumerable
		{
			/// <summary>
			/// Stores the two nodes yielded first and second. Nothing is checked, so a null node
			/// comes out as a null Current with MoveNext still returning true; it is not skipped.
			/// </summary>
			public seq1175_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			/// <summary>
			/// Each call builds a new Enumerator at state 1, so every foreach over the same
			/// sequence starts again from the first node, and separate passes never share state or
			/// position.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// State 1 means nothing has been yielded, 2 and 3 mean one and two items are out,
				/// and 0 means finished. Each successful MoveNext advances exactly one step.
				/// </summary>
				private int state = 1;
				private object current;
				/// <summary>
				/// Counts the items yielded so far: 1 after the first node, 2 after the second and
				/// 3 after the string. It stays 3 once MoveNext starts returning false.
				/// </summary>
				private int pos;
				/// <summary>
				/// The owning sequence. The two nodes are read from its fields at the moment each
				/// case runs, not copied when the enumerator is built.
				/// </summary>
				private seq1175_seq_ closure;
				public Enumerator(seq1175_seq_ closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// Sets state to 0, the finished state, and pos to 0. A MoveNext after Reset
				/// therefore returns false at once, while Position reads 0.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext() {
					// Every case sets current, bumps pos and returns, so a call runs at most one
					// case. The loop is left only when state is already 0; the call then returns
					// false and leaves Current at the last item yielded.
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
						// Switching to 0 before returning makes the next call skip the loop and
						// return false. Trace: three calls return true with Current set to the
						// first node, the second node and then AnnualLetableValue; the fourth call
						// returns false.
						case 3:
							state = 0;
							current = "AnnualLetableValue";
							pos++;
							return true;
					}
					}
					return false;
				}
				/// <summary>
				/// There is nothing to release: the enumerator holds only its counters, the last
				/// item and a reference to its sequence.
				/// </summary>
				public void Dispose() {}
			}
		}

		/// <summary>
		/// Has the same three-item shape as seq1175_seq_, but the closing item is the string
		/// RentNotRealized.
		/// </summary>
		private class seq1176_seq_ : IEnumerable
		{
			/// <summary>
			/// Yielded as item 1 on the first MoveNext.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Yielded as item 2 on the second MoveNext.
			/// </summary>
			private IMFNode var2_create_attribute_qname;
			public seq1176_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private int state = 1;
				private object current;
				private int pos;
				private seq1176_seq_ closure;
				public Enumerator(seq1176_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				/// <summary>
				/// While items remain, Position equals the 1-based index of Current. For example,
				/// it reads 2 while Current is the second node.
				/// </summary>
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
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
						// After this case runs, pos is 3 and every later MoveNext returns false
						// without changing Current from RentNotRealized.
						case 3:
							state = 0;
							current = "RentNotRealized";
							pos++;
							return true;
					}
					}
					return false;
				}
				public void Dispose() {}
			}
		}

		/// <summary>
		/// Yields the two constructor nodes and then LocalTaxes, three items in all.
		/// </summary>
		private class seq1177_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			public seq1177_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Starting at 1 lets the first MoveNext yield the first node without a prior call
				/// to Reset.
				/// </summary>
				private int state = 1;
				private object current;
				private int pos;
				private seq1177_seq_ closure;
				public Enumerator(seq1177_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					// Reset does not return the enumerator to state 1. Only a new GetEnumerator
					// call restarts the sequence from the first node.
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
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
						// The third item is a string, not an IMFNode, so any code reading Current
						// from this sequence has to accept both kinds of object.
						case 3:
							state = 0;
							current = "LocalTaxes";
							pos++;
							return true;
					}
					}
					return false;
				}
				public void Dispose() {}
			}
		}

		/// <summary>
		/// Yields three items: the first node, the second node and TotalUnrealizedAndTax.
		/// </summary>
		private class seq1178_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			public seq1178_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator()
			{
				// Passing this lets the enumerator read both node fields lazily. Those fields are
				// set only in the constructor, so every enumerator of one instance yields the same
				// two nodes.
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private int state = 1;
				private object current;
				private int pos;
				private seq1178_seq_ closure;
				public Enumerator(seq1178_seq_ closure)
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
				public bool MoveNext() {
					// At most one case runs per call: with state 2, the call yields the second
					// node, sets state to 3 and returns true.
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
							// This is the constant closing item for this sequence. It is yielded
							// after both nodes, whatever values they hold.
							current = "TotalUnrealizedAndTax";
							pos++;
							return true;
					}
					}
					return false;
				}
				public void Dispose() {}
			}
		}

		/// <summary>
		/// Yields the first node, the second node and then BalanceALV.
		/// </summary>
		private class seq1179_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			public seq1179_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Holds the next step to run. The values 1, 2 and 3 select a case, and 0 makes
				/// MoveNext return false.
				/// </summary>
				private int state = 1;
				private object current;
				private int pos;
				private seq1179_seq_ closure;
				public Enumerator(seq1179_seq_ closure)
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
				/// Before the first MoveNext, Current is null and Position is 0.
				/// </summary>
				public object Current { get { return current; } }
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
							// With pos going 1, 2, 3 over the three true calls, BalanceALV is
							// always the item at Position 3.
							current = "BalanceALV";
							pos++;
							return true;
					}
					}
					return false;
				}
				public void Dispose() {}
			}
		}

		/// <summary>
		/// Yields the two nodes followed by ThirtyPercentOfBalance.
		/// </summary>
		private class seq1180_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			public seq1180_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private int state = 1;
				private object current;
				/// <summary>
				/// Incremented in every case, so after a full pass it equals the item count, 3.
				/// </summary>
				private int pos;
				private seq1180_seq_ closure;
				public Enumerator(seq1180_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					// After Reset, Current still holds whatever item was yielded last; only state
					// and pos are cleared.
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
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
							// The last step of the sequence. With state set to 0, the while
							// condition fails on the next call.
							current = "ThirtyPercentOfBalance";
							pos++;
							return true;
					}
					}
					return false;
				}
				public void Dispose() {}
			}
		}

		/// <summary>
		/// Yields the first node, the second node and then IntOnBorwCap.
		/// </summary>
		private class seq1181_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			public seq1181_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// A new enumerator always starts here, regardless of how far any other enumerator
				/// of the same sequence has got.
				/// </summary>
				private int state = 1;
				private object current;
				private int pos;
				private seq1181_seq_ closure;
				public Enumerator(seq1181_seq_ closure)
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
				public bool MoveNext() {
					// The state is tested before the switch, so a finished enumerator returns
					// false on every further call with no side effects on pos.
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
							// The string is yielded as it stands and is the same for every
							// instance of this class. Only the two nodes vary between instances.
							current = "IntOnBorwCap";
							pos++;
							return true;
					}
					}
					return false;
				}
				public void Dispose() {}
			}
		}

		/// <summary>
		/// Yields the first node, the second node and then TotalDeduct.
		/// </summary>
		private class seq1182_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			public seq1182_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private int state = 1;
				private object current;
				private int pos;
				/// <summary>
				/// Shared by every enumerator created from one sequence. The enumerators only read
				/// its fields and never write them.
				/// </summary>
				private seq1182_seq_ closure;
				public Enumerator(seq1182_seq_ closure)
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
				public bool MoveNext() {
					while (state != 0) {
					switch(state) {
						case 1:
							state = 2;
							// When state is 1, the first node is returned and the next call will
							// go to case 2.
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
							// This is the third and final item. A caller that counts items sees
							// exactly three per pass.
							current = "TotalDeduct";
							pos++;
							return true;
					}
					}
					return false;
				}
				public void Dispose() {}
			}
		}

		/// <summary>
		/// Yields the first node, the second node and then NotUsed1.
		/// </summary>
		private class seq1183_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			public seq1183_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Follows the same cycle as the other sequences here: 1, then 2, then 3, then 0
				/// when finished.
				/// </summary>
				private int state = 1;
				private object current;
				private int pos;
				private seq1183_seq_ closure;
				public Enumerator(seq1183_seq_ closure)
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
							// The second node is read from the closure here, at the second call,
							// so it reflects the field value at that time.
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						case 3:
							state = 0;
							// The constant NotUsed1 is still yielded as a normal third item, just
							// like the strings in the other sequences.
							current = "NotUsed1";
							pos++;
							return true;
					}
					}
					return false;
				}
				public void Dispose() {}
			}
		}

		/// <summary>
		/// Yields the two nodes and then NotUsed2.
		/// </summary>
		private class seq1184_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			public seq1184_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private int state = 1;
				private object current;
				/// <summary>
				/// Reaches 3 after the string is yielded and is set back to 0 only by Reset.
				/// </summary>
				private int pos;
				private seq1184_seq_ closure;
				public Enumerator(seq1184_seq_ closure)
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
				public bool MoveNext() {
					while (state != 0) {
					switch(state) {
						case 1:
							state = 2;
							// The first call returns true even if this node is null, because the
							// case does not test the value.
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
							// This is the closing item, NotUsed2. Once it has been returned, the
							// sequence is exhausted.
							current = "NotUsed2";
							pos++;
							return true;
					}
					}
					return false;
				}
				public void Dispose() {}
			}
		}

		/// <summary>
		/// Yields the two nodes and then NotUsed3.
		/// </summary>
		private class seq1185_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			public seq1185_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// After three true calls, state is 0, and any further MoveNext leaves Position at
				/// 3.
				/// </summary>
				private int state = 1;
				private object current;
				private int pos;
				private seq1185_seq_ closure;
				public Enumerator(seq1185_seq_ closure)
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
				public bool MoveNext() {
					while (state != 0) {
					switch(state) {
						case 1:
							state = 2;
							// Item 1 of 3 is the first constructor node.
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
							// This step ends the sequence with NotUsed3 and marks the enumerator
							// finished by setting state to 0.
							current = "NotUsed3";
							pos++;
							return true;
					}
					}
					return false;
				}
				public void Dispose() {}
			}
		}

		/// <summary>
		/// Yields the first node, the second node and then IncomeOfHP.
		/// </summary>
		private class seq1186_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			public seq1186_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator()
			{
				// A fresh enumerator per call means two nested loops over one instance each see
				// all three items.
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private int state = 1;
				private object current;
				private int pos;
				private seq1186_seq_ closure;
				public Enumerator(seq1186_seq_ closure)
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
				public bool MoveNext() {
					// Each call runs a single case, so the three items come out one per MoveNext
					// call.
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
							// Third item: the constant IncomeOfHP. After it, Position is 3.
							current = "IncomeOfHP";
							pos++;
							return true;
					}
					}
					return false;
				}
				public void Dispose() {}
			}
		}

		/// <summary>
		/// Yields the two nodes and then IfLetout.
		/// </summary>
		private class seq1187_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			public seq1187_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private int state = 1;
				private object current;
				private int pos;
				/// <summary>
				/// The enumerator reaches the two nodes only through this reference. It holds no
				/// copies of them.
				/// </summary>
				private seq1187_seq_ closure;
				public Enumerator(seq1187_seq_ closure)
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
							// This is the last of exactly three items. The following call returns
							// false.
							current = "IfLetout";
							pos++;
							return true;
					}
					}
					return false;
				}
				public void Dispose() {}
			}
		}

		/// <summary>
		/// Yields the first node, the second node and then NameofTenant.
		/// </summary>
		private class seq1188_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			public seq1188_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private int state = 1;
				private object current;
				private int pos;
				private seq1188_seq_ closure;
				public Enumerator(seq1188_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					// Setting state to 0 also sets pos to 0, so Position no longer reflects how
					// many items were yielded.
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext() {
					while (state != 0) {
					switch(state) {
						case 1:
							state = 2;
							// Returns the first stored node and arranges for case 2 to run on the
							// next call.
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
							// The closing string NameofTenant is yielded as the third item, after
							// both nodes.
							current = "NameofTenant";
							pos++;
							return true;
					}
					}
					return false;
				}
				public void Dispose() {}
			}
		}

		/// <summary>
		/// Yields the first node, the second node and then PANofTenant.
		/// </summary>
		private class seq1189_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			public seq1189_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// The initial state 1 selects the case that yields the first node.
				/// </summary>
				private int state = 1;
				private object current;
				private int pos;
				private seq1189_seq_ closure;
				public Enumerator(seq1189_seq_ closure)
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
							// The second node is read from the owning sequence here and becomes
							// item 2.
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						case 3:
							state = 0;
							// This is the third and last item. Afterwards, MoveNext keeps
							// returning false and Current stays PANofTenant.
							current = "PANofTenant";
							pos++;
							return true;
					}
					}
					return false;
				}
				public void Dispose() {}
			}
		}

		private partial class seq1190_join : IEnumerable
		{
			/// <summary>
			/// The first of two QName values. The first four fields go QName, node, QName, node,
			/// followed by the nineteen nodes var5 through var23.
			/// </summary>
			private QName var1_create_qname;
			private IMFNode var2_create_attribute_qname;
			private QName var3_create_qname;
			/// <summary>
			/// This is the only IMFNode field not named as an attribute. The other twenty IMFNode
			/// fields are var2 and var5 through var23.
			/// </summary>
			private IMFNode var4_current;
			private IMFNode var5_create_attribute_qname;
			private IMFNode var6_create_attribute_qname;
			private IMFNode var7_create_attribute_qname;
			private IMFNode var8_create_attribute_qname;
			private IMFNode var9_create_attribute_qname;
			private IMFNode var10_create_attribute_qname;
			private IMFNode var11_create_attribute_qname;
			private IMFNode var12_create_attribute_qname;
			private IMFNode var13_create_attribute_qname;
			private IMFNode var14_create_attribute_qname;
			private IMFNode var15_create_attribute_qname;
			private IMFNode var16_create_attribute_qname;
			private IMFNode var17_create_attribute_qname;
			private IMFNode var18_create_attribute_qname;
			private IMFNode var19_create_attribute_qname;
			private IMFNode var20_create_attribute_qname;
			private IMFNode var21_create_attribute_qname;
			private IMFNode var22_create_attribute_qname;
			private IMFNode var23_create_attribute_qname;
			/// <summary>
			/// Copies all twenty-three arguments into fields of the same names without checks, so
			/// null arguments stay null. Its enumerator reads them through its closure reference.
			/// </summary>
			public seq1190_join(QName var1_create_qname, IMFNode var2_create_attribute_qname, QName var3_create_qname, IMFNode var4_current, IMFNode var5_create_attribute_qname, IMFNode var6_create_attribute_qname, IMFNode var7_create_attribute_qname, IMFNode var8_create_attribute_qname, IMFNode var9_create_attribute_qname, IMFNode var10_create_attribute_qname, IMFNode var11_create_attribute_qname, IMFNode var12_create_attribute_qname, IMFNode var13_create_attribute_qname, IMFNode var14_create_attribute_qname, IMFNode var15_create_attribute_qname, IMFNode var16_create_attribute_qname, IMFNode var17_create_attribute_qname, IMFNode var18_create_attribute_qname, IMFNode var19_create_attribute_qname, IMFNode var20_create_attribute_qname, IMFNode var21_create_attribute_qname, IMFNode var22_create_attribute_qname, IMFNode var23_create_attribute_qname)
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_create_qname = var3_create_qname;
				this.var4_current = var4_current;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var8_create_attribute_qname = var8_create_attribute_qname;
				this.var9_create_attribute_qname = var9_create_attribute_qname;
				this.var10_create_attribute_qname = var10_create_attribute_qname;
				this.var11_create_attribute_qname = var11_create_attribute_qname;
				this.var12_create_attribute_qname = var12_create_attribute_qname;
				this.var13_create_attribute_qname = var13_create_attribute_qname;
				this.var14_create_attribute_qname = var14_create_attribute_qname;
				this.var15_create_attribute_qname = var15_create_attribute_qname;
				this.var16_create_attribute_qname = var16_create_attribute_qname;
				this.var17_create_attribute_qname = var17_create_attribute_qname;
				this.var18_create_attribute_qname = var18_create_attribute_qname;
				this.var19_create_attribute_qname = var19_create_attribute_qname;
				this.var20_create_attribute_qname = var20_create_attribute_qname;
				this.var21_create_attribute_qname = var21_create_attribute_qname;
				this.var22_create_attribute_qname = var22_create_attribute_qname;
				this.var23_create_attribute_qname = var23_create_attribute_qname;
			}
			/// <summary>
			/// Returns a new Enumerator on each call, so separate passes keep separate state and
			/// pos.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Starts at 1 like the enumerators of the seqNNNN_seq_ classes. Reset sets it to
				/// 0.
				/// </summary>
				private int state = 1;
				private object current;
				private int pos;
				/// <summary>
				/// The join whose twenty-three captured values this enumerator works from.
				/// </summary>
				private seq1190_join closure;
				public Enumerator(seq1190_join closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// Zeroes state and pos in the same way as the other enumerators here.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				/// <summary>
				/// Exposes pos: the count of items yielded, or 0 after Reset.
				/// </summary>
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
			}
		}

		#endregion
	}
}
