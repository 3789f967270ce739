/*
 * Builds small fixed-length sequences, each an enumerable that yields two stored IMFNode values
 * followed by one constant string. The sequence classes hold their two nodes in fields set by
 * their constructors. GetEnumerator hands out a new Enumerator that keeps a reference back to the
 * sequence as its closure. The Enumerator is a switch-driven state machine: state 1 yields the
 * first node, state 2 the second, state 3 the constant, and state 0 ends the walk. Callers must
 * call MoveNext before reading Current, and Position counts the items produced so far. The classes
 * differ only in the constant they yield last.
 */
using System;
using Altova.Mapforce;
using System.Collections;


namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_1 : Altova.TraceProvider
	{
	private partial class seq10_seq_ : IEnumerable
		{ // sequence CM_SequenceComponent: concat <E0, <UNDEFINED>>
		private partial class Enumerator : IMFEnumerator
			{
			/// <summary>
			/// Keeps the owning sequence so that each MoveNext reads the two node fields from it at
			/// the moment that item is produced.
			/// </summary>
			public Enumerator (seq10_seq_ closure)
				{
				this.closure = closure;
				}
	
			/// <summary>
			/// Starts at 1 so the first MoveNext enters case 1. Values 2 and 3 select the later
			/// items, and 0 means the sequence is finished.
			/// </summary>
			int state = 1;
	
			public void Reset ()
				{
				state = 0;
				pos = 0;
				}
	
			// IEnumerator interface:
			public int Position {
				// Gives the number of items produced so far. It is 1 after the first successful
				// MoveNext and 3 after the last one.
				get {
					return pos;
					}
				}
	
			/// <summary>
			/// Holds the item set by the most recent MoveNext. Read it only after MoveNext has
			/// returned true, because its type depends on the step: IMFNode for the first two
			/// items, string for the third.
			/// </summary>
			public Object Current {
				get {
					return current;
					}
				}
	
			public bool MoveNext ()
				{
				// The loop body runs only while items remain. Once state is 0 it is skipped and
				// false is returned, so any call after the end keeps returning false and leaves
				// Current at the constant.
				while (state != 0)
					{
					switch (state)
						{
						// 1:  concat
						case 1:
							// State moves forward before the return, so the next call resumes at
							// the second item instead of repeating the first.
							state = 2;
							// The first item is the first node passed to the sequence's
							// constructor, returned as an object reference.
							current = closure.var1_create_attribute_qname;
							// pos is bumped once per item produced. Trace: the calls give pos 1, 2
							// and 3, and a fourth call returns false with pos still 3.
							pos++;
							return true;
						// 2:  concat
						case 2:
							// Moving to state 3 queues the constant as the next and final item.
							state = 3;
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						// 3:  CM_ConstantComponent
						case 3:
							// Setting state to 0 makes this the last item. It is also what lets
							// the while loop exit on the following call.
							state = 0;
							// The constant "PAN" is the third item, after the two nodes.
							current = "PAN";
							pos++;
							return true;
						default:
							break;
						};
					}
	
				// Reached only when state is 0, meaning all three items have already been
				// produced.
				return false;
				}
	
			/// <summary>
			/// Nothing is released: the enumerator holds only a reference to its sequence, the
			/// current item and two counters.
			/// </summary>
			public void Dispose ()
				{
				}
			};
		};
	/// <summary>
	/// Yields the two constructor nodes and then the string "EmpStatus", three items in all. Each
	/// GetEnumerator call starts a separate walk over the same two stored nodes.
	/// </summary>
	private class seq11_seq_ : IEnumerable
		{ // sequence CM_SequenceComponent: concat <E0, <UNDEFINED>>
		/// <summary>
		/// One walk over a seq11_seq_ sequence. Its state and position are private to this
		/// instance, so two enumerators over the same sequence advance independently.
		/// </summary>
		private class Enumerator : IMFEnumerator
			{
			public Enumerator (seq11_seq_ closure)
				{
				this.closure = closure;
				}
	
			/// <summary>
			/// Stays null until the first MoveNext, then holds the last item produced, even after
			/// the sequence is exhausted.
			/// </summary>
			object current;
			/// <summary>
			/// Counts items produced. It starts at 0 and is never larger than 3.
			/// </summary>
			int pos;
			/// <summary>
			/// A back-reference to the sequence, used to fetch var1 and var2 on demand.
			/// </summary>
			seq11_seq_ closure;
			/// <summary>
			/// The initial state 1 points at the first node. The sequence is done when state
			/// reaches 0.
			/// </summary>
			int state = 1;
	
			public void Reset ()
				{
				state = 0;
				pos = 0;
				}
	
			// IEnumerator interface:
			public int Position {
				get {
					return pos;
					}
				}
	
			public Object Current {
				get {
					return current;
					}
				}
	
			/// <summary>
			/// Produces one item per call by dispatching on state. Trace: call 1 gives var1 (pos
			/// 1), call 2 gives var2 (pos 2), call 3 gives "EmpStatus" (pos 3), and call 4 returns
			/// false.
			/// </summary>
			public bool MoveNext ()
				{
				while (state != 0)
					{
					switch (state)
						{
						// 1:  concat
						case 1:
							// Pre-setting the next state is what makes the enumerator resume
							// correctly on the next call.
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						// 2:  concat
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						// 3:  CM_ConstantComponent
						case 3:
							// The final step sets state 0, ending the sequence after the constant.
							state = 0;
							// The constant comes last, after both nodes.
							current = "EmpStatus";
							pos++;
							return true;
						default:
							break;
						};
					}
	
				return false;
				}
	
			public void Dispose ()
				{
				}
			};
	
		/// <summary>
		/// Stores both nodes as given. Enumeration later yields exactly these references, in the
		/// order var1, var2.
		/// </summary>
		public seq11_seq_ (IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
	
		/// <summary>
		/// Returns a new enumerator each time, starting at state 1. Each enumeration therefore
		/// yields all three items from the beginning.
		/// </summary>
		public System.Collections.IEnumerator GetEnumerator ()
			{
			return new Enumerator (this);
			}
	
		/// <summary>
		/// Set only by the constructor in the code shown, so every enumeration of one instance sees
		/// the same two nodes.
		/// </summary>
		IMFNode var1_create_attribute_qname;
		IMFNode var2_create_attribute_qname;
		};
	/// <summary>
	/// Same three-step pattern as the other sequences, with "Gender" as the closing constant after
	/// the two stored nodes.
	/// </summary>
	private class seq12_seq_ : IEnumerable
		{ // sequence CM_SequenceComponent: concat <E0, <UNDEFINED>>
		private class Enumerator : IMFEnumerator
			{
			/// <summary>
			/// Binds the enumerator to its sequence. A null closure would make the first MoveNext
			/// fail when case 1 reads var1 through it.
			/// </summary>
			public Enumerator (seq12_seq_ closure)
				{
				this.closure = closure;
				}
	
			object current;
			int pos;
			seq12_seq_ closure;
			/// <summary>
			/// The first MoveNext selects case 1 because of this initial value.
			/// </summary>
			int state = 1;
	
			public void Reset ()
				{
				state = 0;
				pos = 0;
				}
	
			// IEnumerator interface:
			public int Position {
				get {
					return pos;
					}
				}
	
			public Object Current {
				get {
					return current;
					}
				}
	
			/// <summary>
			/// Each case assigns current, bumps pos and returns true. The loop only ends when state
			/// is 0, which happens after the third item.
			/// </summary>
			public bool MoveNext ()
				{
				while (state != 0)
					{
					switch (state)
						{
						// 1:  concat
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						// 2:  concat
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						// 3:  CM_ConstantComponent
						case 3:
							state = 0;
							// "Gender" is produced on the third call, with pos becoming 3.
							current = "Gender";
							pos++;
							return true;
						default:
							break;
						};
					}
	
				return false;
				}
	
			public void Dispose ()
				{
				}
			};
	
		/// <summary>
		/// Captures the two nodes that the enumerator will later yield first and second.
		/// </summary>
		public seq12_seq_ (IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
	
		/// <summary>
		/// Hands out a fresh enumerator, so repeated foreach loops over this object each see three
		/// items.
		/// </summary>
		public System.Collections.IEnumerator GetEnumerator ()
			{
			return new Enumerator (this);
			}
	
		IMFNode var1_create_attribute_qname;
		IMFNode var2_create_attribute_qname;
		};
	/// <summary>
	/// Yields the two constructor nodes followed by the string "Status".
	/// </summary>
	private class seq13_seq_ : IEnumerable
		{ // sequence CM_SequenceComponent: concat <E0, <UNDEFINED>>
		private class Enumerator : IMFEnumerator
			{
			public Enumerator (seq13_seq_ closure)
				{
				this.closure = closure;
				}
	
			object current;
			int pos;
			seq13_seq_ closure;
			/// <summary>
			/// State 1 means nothing has been produced yet.
			/// </summary>
			int state = 1;
	
			public void Reset ()
				{
				state = 0;
				pos = 0;
				}
	
			// IEnumerator interface:
			public int Position {
				get {
					return pos;
					}
				}
	
			public Object Current {
				get {
					return current;
					}
				}
	
			/// <summary>
			/// Walks three fixed steps. After the third, state 0 makes every later call return
			/// false without changing current or pos.
			/// </summary>
			public bool MoveNext ()
				{
				while (state != 0)
					{
					switch (state)
						{
						// 1:  concat
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						// 2:  concat
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						// 3:  CM_ConstantComponent
						case 3:
							state = 0;
							// The final item, "Status", arrives on the third successful call.
							current = "Status";
							pos++;
							return true;
						default:
							break;
						};
					}
	
				return false;
				}
	
			public void Dispose ()
				{
				}
			};
	
		/// <summary>
		/// Both node arguments are stored unchanged for the enumerator to return.
		/// </summary>
		public seq13_seq_ (IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
	
		public System.Collections.IEnumerator GetEnumerator ()
			{
			return new Enumerator (this);
			}
	
		IMFNode var1_create_attribute_qname;
		IMFNode var2_create_attribute_qname;
		};
	/// <summary>
	/// A sequence of three items: the first node, the second node, then the string "FlatNo".
	/// </summary>
	private class seq14_seq_ : IEnumerable
		{ // sequence CM_SequenceComponent: concat <E0, <UNDEFINED>>
		private class Enumerator : IMFEnumerator
			{
			public Enumerator (seq14_seq_ closure)
				{
				this.closure = closure;
				}
	
			object current;
			int pos;
			seq14_seq_ closure;
			/// <summary>
			/// This starting value is needed; a walk that begins at 0 would produce no items.
			/// </summary>
			int state = 1;
	
			public void Reset ()
				{
				state = 0;
				pos = 0;
				}
	
			// IEnumerator interface:
			public int Position {
				get {
					return pos;
					}
				}
	
			public Object Current {
				get {
					return current;
					}
				}
	
			/// <summary>
			/// On the second call state is 2, so var2 is produced and state moves to 3 for the
			/// constant.
			/// </summary>
			public bool MoveNext ()
				{
				while (state != 0)
					{
					switch (state)
						{
						// 1:  concat
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						// 2:  concat
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						// 3:  CM_ConstantComponent
						case 3:
							state = 0;
							// "FlatNo" closes the sequence; pos becomes 3 here.
							current = "FlatNo";
							pos++;
							return true;
						default:
							break;
						};
					}
	
				return false;
				}
	
			public void Dispose ()
				{
				}
			};
	
		public seq14_seq_ (IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
	
		/// <summary>
		/// Every call starts a new walk over the shared closure fields.
		/// </summary>
		public System.Collections.IEnumerator GetEnumerator ()
			{
			return new Enumerator (this);
			}
	
		IMFNode var1_create_attribute_qname;
		IMFNode var2_create_attribute_qname;
		};
	/// <summary>
	/// Yields the two stored nodes, then the constant "ResName".
	/// </summary>
	private class seq15_seq_ : IEnumerable
		{ // sequence CM_SequenceComponent: concat <E0, <UNDEFINED>>
		private class Enumerator : IMFEnumerator
			{
			public Enumerator (seq15_seq_ closure)
				{
				this.closure = closure;
				}
	
			object current;
			int pos;
			seq15_seq_ closure;
			/// <summary>
			/// Drives the switch in MoveNext; only 1, 2, 3 and 0 are ever assigned in this class.
			/// </summary>
			int state = 1;
	
			public void Reset ()
				{
				state = 0;
				pos = 0;
				}
	
			// IEnumerator interface:
			public int Position {
				get {
					return pos;
					}
				}
	
			public Object Current {
				get {
					return current;
					}
				}
	
			/// <summary>
			/// Produces the items in a fixed order. A caller that stops after two calls never sees
			/// the constant.
			/// </summary>
			public bool MoveNext ()
				{
				while (state != 0)
					{
					switch (state)
						{
						// 1:  concat
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						// 2:  concat
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						// 3:  CM_ConstantComponent
						case 3:
							state = 0;
							// "ResName" is the third item, returned as a string through the
							// object-typed Current.
							current = "ResName";
							pos++;
							return true;
						default:
							break;
						};
					}
	
				return false;
				}
	
			public void Dispose ()
				{
				}
			};
	
		/// <summary>
		/// Nodes given here are yielded unchanged, as the first and second items.
		/// </summary>
		public seq15_seq_ (IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
	
		public System.Collections.IEnumerator GetEnumerator ()
			{
			return new Enumerator (this);
			}
	
		IMFNode var1_create_attribute_qname;
		IMFNode var2_create_attribute_qname;
		};
	/// <summary>
	/// Yields the two stored nodes and then "Road".
	/// </summary>
	private class seq16_seq_ : IEnumerable
		{ // sequence CM_SequenceComponent: concat <E0, <UNDEFINED>>
		private class Enumerator : IMFEnumerator
			{
			public Enumerator (seq16_seq_ closure)
				{
				this.closure = closure;
				}
	
			object current;
			int pos;
			seq16_seq_ closure;
			/// <summary>
			/// The first call goes to case 1 and yields var1.
			/// </summary>
			int state = 1;
	
			public void Reset ()
				{
				state = 0;
				pos = 0;
				}
	
			// IEnumerator interface:
			public int Position {
				get {
					return pos;
					}
				}
	
			public Object Current {
				get {
					return current;
					}
				}
	
			/// <summary>
			/// Three calls succeed; the fourth returns false because state was set to 0 on the
			/// third.
			/// </summary>
			public bool MoveNext ()
				{
				while (state != 0)
					{
					switch (state)
						{
						// 1:  concat
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						// 2:  concat
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						// 3:  CM_ConstantComponent
						case 3:
							state = 0;
							// The constant "Road" follows the two nodes.
							current = "Road";
							pos++;
							return true;
						default:
							break;
						};
					}
	
				return false;
				}
	
			public void Dispose ()
				{
				}
			};
	
		public seq16_seq_ (IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
	
		/// <summary>
		/// A separate enumerator per call keeps walks from sharing state or position.
		/// </summary>
		public System.Collections.IEnumerator GetEnumerator ()
			{
			return new Enumerator (this);
			}
	
		IMFNode var1_create_attribute_qname;
		IMFNode var2_create_attribute_qname;
		};
	/// <summary>
	/// Yields the two stored nodes followed by the string "Area".
	/// </summary>
	private class seq17_seq_ : IEnumerable
		{ // sequence CM_SequenceComponent: concat <E0, <UNDEFINED>>
		private class Enumerator : IMFEnumerator
			{
			public Enumerator (seq17_seq_ closure)
				{
				this.closure = closure;
				}
	
			object current;
			int pos;
			seq17_seq_ closure;
			/// <summary>
			/// The state value names the next item to produce, not the one just produced.
			/// </summary>
			int state = 1;
	
			public void Reset ()
				{
				state = 0;
				pos = 0;
				}
	
			// IEnumerator interface:
			public int Position {
				get {
					return pos;
					}
				}
	
			public Object Current {
				get {
					return current;
					}
				}
	
			/// <summary>
			/// Dispatches on state. Example: after two calls state is 3, so the next call yields
			/// "Area" and sets state 0.
			/// </summary>
			public bool MoveNext ()
				{
				while (state != 0)
					{
					switch (state)
						{
						// 1:  concat
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						// 2:  concat
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						// 3:  CM_ConstantComponent
						case 3:
							state = 0;
							// "Area" ends the sequence.
							current = "Area";
							pos++;
							return true;
						default:
							break;
						};
					}
	
				return false;
				}
	
			public void Dispose ()
				{
				}
			};
	
		/// <summary>
		/// Stores the node pair read by every enumerator of this instance.
		/// </summary>
		public seq17_seq_ (IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
	
		public System.Collections.IEnumerator GetEnumerator ()
			{
			return new Enumerator (this);
			}
	
		IMFNode var1_create_attribute_qname;
		IMFNode var2_create_attribute_qname;
		};
	/// <summary>
	/// Yields the two stored nodes, then the constant "City".
	/// </summary>
	private class seq18_seq_ : IEnumerable
		{ // sequence CM_SequenceComponent: concat <E0, <UNDEFINED>>
		private class Enumerator : IMFEnumerator
			{
			public Enumerator (seq18_seq_ closure)
				{
				this.closure = closure;
				}
	
			object current;
			int pos;
			seq18_seq_ closure;
			/// <summary>
			/// Initial state 1 ties the first item to var1.
			/// </summary>
			int state = 1;
	
			public void Reset ()
				{
				state = 0;
				pos = 0;
				}
	
			// IEnumerator interface:
			public int Position {
				get {
					return pos;
					}
				}
	
			public Object Current {
				get {
					return current;
					}
				}
	
			/// <summary>
			/// Returns true exactly three times in a row, then false on every later call.
			/// </summary>
			public bool MoveNext ()
				{
				while (state != 0)
					{
					switch (state)
						{
						// 1:  concat
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						// 2:  concat
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						// 3:  CM_ConstantComponent
						case 3:
							state = 0;
							// The third and final item is "City"; pos is 3 after it.
							current = "City";
							pos++;
							return true;
						default:
							break;
						};
					}
	
				return false;
				}
	
			public void Dispose ()
				{
				}
			};
	
		/// <summary>
		/// Both nodes are kept as given for later enumeration.
		/// </summary>
		public seq18_seq_ (IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
	
		public System.Collections.IEnumerator GetEnumerator ()
			{
			return new Enumerator (this);
			}
	
		IMFNode var1_create_attribute_qname;
		IMFNode var2_create_attribute_qname;
		};
	/// <summary>
	/// Yields the two stored nodes, then "State".
	/// </summary>
	private class seq19_seq_ : IEnumerable
		{ // sequence CM_SequenceComponent: concat <E0, <UNDEFINED>>
		private class Enumerator : IMFEnumerator
			{
			public Enumerator (seq19_seq_ closure)
				{
				this.closure = closure;
				}
	
			object current;
			int pos;
			seq19_seq_ closure;
			/// <summary>
			/// State values run 1, 2, 3 and then 0 as items are produced.
			/// </summary>
			int state = 1;
	
			public void Reset ()
				{
				state = 0;
				pos = 0;
				}
	
			// IEnumerator interface:
			public int Position {
				get {
					return pos;
					}
				}
	
			public Object Current {
				get {
					return current;
					}
				}
	
			/// <summary>
			/// Each call moves one step through the fixed order var1, var2, "State".
			/// </summary>
			public bool MoveNext ()
				{
				while (state != 0)
					{
					switch (state)
						{
						// 1:  concat
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						// 2:  concat
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						// 3:  CM_ConstantComponent
						case 3:
							state = 0;
							// "State" is the last item; the following call finds state 0.
							current = "State";
							pos++;
							return true;
						default:
							break;
						};
					}
	
				return false;
				}
	
			public void Dispose ()
				{
				}
			};
	
		/// <summary>
		/// Saves the node pair that starts every enumeration.
		/// </summary>
		public seq19_seq_ (IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
	
		public System.Collections.IEnumerator GetEnumerator ()
			{
			return new Enumerator (this);
			}
	
		IMFNode var1_create_attribute_qname;
		IMFNode var2_create_attribute_qname;
		};
	/// <summary>
	/// Yields the two stored nodes, then "Pin".
	/// </summary>
	private class seq20_seq_ : IEnumerable
		{ // sequence CM_SequenceComponent: concat <E0, <UNDEFINED>>
		private class Enumerator : IMFEnumerator
			{
			public Enumerator (seq20_seq_ closure)
				{
				this.closure = closure;
				}
	
			object current;
			int pos;
			seq20_seq_ closure;
			/// <summary>
			/// A fresh enumerator always begins here, at the first node.
			/// </summary>
			int state = 1;
	
			public void Reset ()
				{
				state = 0;
				pos = 0;
				}
	
			// IEnumerator interface:
			public int Position {
				get {
					return pos;
					}
				}
	
			public Object Current {
				get {
					return current;
					}
				}
	
			/// <summary>
			/// Trace: calls 1 to 3 yield var1, var2 and "Pin" with pos 1 to 3; call 4 returns
			/// false.
			/// </summary>
			public bool MoveNext ()
				{
				while (state != 0)
					{
					switch (state)
						{
						// 1:  concat
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						// 2:  concat
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						// 3:  CM_ConstantComponent
						case 3:
							state = 0;
							// "Pin" is the closing constant.
							current = "Pin";
							pos++;
							return true;
						default:
							break;
						};
					}
	
				return false;
				}
	
			public void Dispose ()
				{
				}
			};
	
		public seq20_seq_ (IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
	
		public System.Collections.IEnumerator GetEnumerator ()
			{
			return new Enumerator (this);
			}
	
		IMFNode var1_create_attribute_qname;
		IMFNode var2_create_attribute_qname;
		};
	/// <summary>
	/// Yields the two stored nodes, then "Mobile".
	/// </summary>
	private class seq21_seq_ : IEnumerable
		{ // sequence CM_SequenceComponent: concat <E0, <UNDEFINED>>
		private class Enumerator : IMFEnumerator
			{
			public Enumerator (seq21_seq_ closure)
				{
				this.closure = closure;
				}
	
			object current;
			int pos;
			seq21_seq_ closure;
			/// <summary>
			/// Starting at 1 selects the first node on the first call.
			/// </summary>
			int state = 1;
	
			public void Reset ()
				{
				state = 0;
				pos = 0;
				}
	
			// IEnumerator interface:
			public int Position {
				get {
					return pos;
					}
				}
	
			public Object Current {
				get {
					return current;
					}
				}
	
			/// <summary>
			/// After the third call sets state 0, the while condition fails at once and false comes
			/// back.
			/// </summary>
			public bool MoveNext ()
				{
				while (state != 0)
					{
					switch (state)
						{
						// 1:  concat
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						// 2:  concat
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						// 3:  CM_ConstantComponent
						case 3:
							state = 0;
							// "Mobile" is produced third, as a string.
							current = "Mobile";
							pos++;
							return true;
						default:
							break;
						};
					}
	
				return false;
				}
	
			public void Dispose ()
				{
				}
			};
	
		public seq21_seq_ (IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
	
		public System.Collections.IEnumerator GetEnumerator ()
			{
			return new Enumerator (this);
			}
	
		IMFNode var1_create_attribute_qname;
		IMFNode var2_create_attribute_qname;
		};
	/// <summary>
	/// Yields the two stored nodes, then "Email".
	/// </summary>
	private class seq22_seq_ : IEnumerable
		{ // sequence CM_SequenceComponent: concat <E0, <UNDEFINED>>
		private class Enumerator : IMFEnumerator
			{
			public Enumerator (seq22_seq_ closure)
				{
				this.closure = closure;
				}
	
			object current;
			int pos;
			seq22_seq_ closure;
			/// <summary>
			/// MoveNext advances this field before each return.
			/// </summary>
			int state = 1;
	
			public void Reset ()
				{
				state = 0;
				pos = 0;
				}
	
			// IEnumerator interface:
			public int Position {
				get {
					return pos;
					}
				}
	
			public Object Current {
				get {
					return current;
					}
				}
	
			/// <summary>
			/// Produces three items in order. Current keeps "Email" after the sequence ends.
			/// </summary>
			public bool MoveNext ()
				{
				while (state != 0)
					{
					switch (state)
						{
						// 1:  concat
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						// 2:  concat
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						// 3:  CM_ConstantComponent
						case 3:
							state = 0;
							// "Email" is the final item.
							current = "Email";
							pos++;
							return true;
						default:
							break;
						};
					}
	
				return false;
				}
	
			public void Dispose ()
				{
				}
			};
	
		public seq22_seq_ (IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
	
		public System.Collections.IEnumerator GetEnumerator ()
			{
			return new Enumerator (this);
			}
	
		IMFNode var1_create_attribute_qname;
		IMFNode var2_create_attribute_qname;
		};
	/// <summary>
	/// Yields the two stored nodes, then "Std".
	/// </summary>
	private class seq23_seq_ : IEnumerable
		{ // sequence CM_SequenceComponent: concat <E0, <UNDEFINED>>
		private class Enumerator : IMFEnumerator
			{
			public Enumerator (seq23_seq_ closure)
				{
				this.closure = closure;
				}
	
			object current;
			int pos;
			seq23_seq_ closure;
			int state = 1;
	
			public void Reset ()
				{
				state = 0;
				pos = 0;
				}
	
			// IEnumerator interface:
			public int Position {
				get {
					return pos;
					}
				}
	
			public Object Current {
				get {
					return current;
					}
				}
	
			/// <summary>
			/// Three successful steps: first node, second node, then "Std".
			/// </summary>
			public bool MoveNext ()
				{
				while (state != 0)
					{
					switch (state)
						{
						// 1:  concat
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						// 2:  concat
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						// 3:  CM_ConstantComponent
						case 3:
							state = 0;
							// "Std" ends the sequence at pos 3.
							current = "Std";
							pos++;
							return true;
						default:
							break;
						};
					}
	
				return false;
				}
	
			public void Dispose ()
				{
				}
			};
	
		public seq23_seq_ (IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
	
		public System.Collections.IEnumerator GetEnumerator ()
			{
			return new Enumerator (this);
			}
	
		IMFNode var1_create_attribute_qname;
		IMFNode var2_create_attribute_qname;
		};
	/// <summary>
	/// Yields the two stored nodes, then "Phone".
	/// </summary>
	private class seq24_seq_ : IEnumerable
		{ // sequence CM_SequenceComponent: concat <E0, <UNDEFINED>>
		private class Enumerator : IMFEnumerator
			{
			public Enumerator (seq24_seq_ closure)
				{
				this.closure = closure;
				}
	
			object current;
			int pos;
			seq24_seq_ closure;
			int state = 1;
	
			public void Reset ()
				{
				state = 0;
				pos = 0;
				}
	
			// IEnumerator interface:
			public int Position {
				get {
					return pos;
					}
				}
	
			public Object Current {
				get {
					return current;
					}
				}
	
			/// <summary>
			/// Each call returns one item until state reaches 0 after "Phone".
			/// </summary>
			public bool MoveNext ()
				{
				while (state != 0)
					{
					switch (state)
						{
						// 1:  concat
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						// 2:  concat
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						// 3:  CM_ConstantComponent
						case 3:
							state = 0;
							// "Phone" is the third and last item.
							current = "Phone";
							pos++;
							return true;
						default:
							break;
						};
					}
	
				return false;
				}
	
			public void Dispose ()
				{
				}
			};
	
		public seq24_seq_ (IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
	
		public System.Collections.IEnumerator GetEnumerator ()
			{
			return new Enumerator (this);
			}
	
		IMFNode var1_create_attribute_qname;
		IMFNode var2_create_attribute_qname;
		};
	/// <summary>
	/// Yields the two stored nodes, then "Ward".
	/// </summary>
	private class seq25_seq_ : IEnumerable
		{ // sequence CM_SequenceComponent: concat <E0, <UNDEFINED>>
		private class Enumerator : IMFEnumerator
			{
			public Enumerator (seq25_seq_ closure)
				{
				this.closure = closure;
				}
	
			object current;
			int pos;
			seq25_seq_ closure;
			int state = 1;
	
			public void Reset ()
				{
				state = 0;
				pos = 0;
				}
	
			// IEnumerator interface:
			public int Position {
				get {
					return pos;
					}
				}
	
			public Object Current {
				get {
					return current;
					}
				}
	
			/// <summary>
			/// Follows the same fixed three-step order, finishing with "Ward".
			/// </summary>
			public bool MoveNext ()
				{
				while (state != 0)
					{
					switch (state)
						{
						// 1:  concat
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						// 2:  concat
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						// 3:  CM_ConstantComponent
						case 3:
							state = 0;
							// "Ward" closes the sequence.
							current = "Ward";
							pos++;
							return true;
						default:
							break;
						};
					}
	
				return false;
				}
	
			public void Dispose ()
				{
				}
			};
	
		public seq25_seq_ (IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
	
		public System.Collections.IEnumerator GetEnumerator ()
			{
			return new Enumerator (this);
			}
	
		IMFNode var1_create_attribute_qname;
		IMFNode var2_create_attribute_qname;
		};
	/// <summary>
	/// Yields the two stored nodes, then "RetSection".
	/// </summary>
	private class seq26_seq_ : IEnumerable
		{ // sequence CM_SequenceComponent: concat <E0, <UNDEFINED>>
		private class Enumerator : IMFEnumerator
			{
			public Enumerator (seq26_seq_ closure)
				{
				this.closure = closure;
				}
	
			object current;
			int pos;
			seq26_seq_ closure;
			int state = 1;
	
			public void Reset ()
				{
				state = 0;
				pos = 0;
				}
	
			// IEnumerator interface:
			public int Position {
				get {
					return pos;
					}
				}
	
			public Object Current {
				get {
					return current;
					}
				}
	
			/// <summary>
			/// Produces var1, var2 and then "RetSection", returning false on every later call.
			/// </summary>
			public bool MoveNext ()
				{
				while (state != 0)
					{
					switch (state)
						{
						// 1:  concat
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						// 2:  concat
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						// 3:  CM_ConstantComponent
						case 3:
							state = 0;
							// "RetSection" is the final item.
							current = "RetSection";
							pos++;
							return true;
						default:
							break;
						};
					}
	
				return false;
				}
	
			public void Dispose ()
				{
				}
			};
	
		public seq26_seq_ (IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
	
		public System.Collections.IEnumerator GetEnumerator ()
			{
			return new Enumerator (this);
			}
	
		IMFNode var1_create_attribute_qname;
		IMFNode var2_create_attribute_qname;
		};
	/// <summary>
	/// Yields the two stored nodes, then "OrgRetNo".
	/// </summary>
	private class seq27_seq_ : IEnumerable
		{ // sequence CM_SequenceComponent: concat <E0, <UNDEFINED>>
		private class Enumerator : IMFEnumerator
			{
			public Enumerator (seq27_seq_ closure)
				{
				this.closure = closure;
				}
	
			object current;
			int pos;
			seq27_seq_ closure;
			int state = 1;
	
			public void Reset ()
				{
				state = 0;
				pos = 0;
				}
	
			// IEnumerator interface:
			public int Position {
				get {
					return pos;
					}
				}
	
			public Object Current {
				get {
					return current;
					}
				}
	
			/// <summary>
			/// Walks the same three steps; the constant comes only on the third call.
			/// </summary>
			public bool MoveNext ()
				{
				while (state != 0)
					{
					switch (state)
						{
						// 1:  concat
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						// 2:  concat
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						// 3:  CM_ConstantComponent
						case 3:
							state = 0;
							// "OrgRetNo" ends the sequence.
							current = "OrgRetNo";
							pos++;
							return true;
						default:
							break;
						};
					}
	
				return false;
				}
	
			public void Dispose ()
				{
				}
			};
	
		public seq27_seq_ (IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
	
		public System.Collections.IEnumerator GetEnumerator ()
			{
			return new Enumerator (this);
			}
	
		IMFNode var1_create_attribute_qname;
		IMFNode var2_create_attribute_qname;
		};
	/// <summary>
	/// Yields the two stored nodes, then "OrgRetDate".
	/// </summary>
	private class seq28_seq_ : IEnumerable
		{ // sequence CM_SequenceComponent: concat <E0, <UNDEFINED>>
		private class Enumerator : IMFEnumerator
			{
			public Enumerator (seq28_seq_ closure)
				{
				this.closure = closure;
				}
	
			object current;
			int pos;
			seq28_seq_ closure;
			int state = 1;
	
			public void Reset ()
				{
				state = 0;
				pos = 0;
				}
	
			// IEnumerator interface:
			public int Position {
				get {
					return pos;
					}
				}
	
			public Object Current {
				get {
					return current;
					}
				}
	
			/// <summary>
			/// The third call yields "OrgRetDate" and sets state 0, so a fourth call returns false.
			/// </summary>
			public bool MoveNext ()
				{
				while (state != 0)
					{
					switch (state)
						{
						// 1:  concat
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						// 2:  concat
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						// 3:  CM_ConstantComponent
						case 3:
							state = 0;
							// "OrgRetDate" is the last item produced.
							current = "OrgRetDate";
							pos++;
							return true;
						default:
							break;
						};
					}
	
				return false;
				}
	
			public void Dispose ()
				{
				}
			};
	
		public seq28_seq_ (IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
	
		public System.Collections.IEnumerator GetEnumerator ()
			{
			return new Enumerator (this);
			}
	
		IMFNode var1_create_attribute_qname;
		IMFNode var2_create_attribute_qname;
		};
	private partial class seq29_seq_ : IEnumerable
		{ // sequence CM_SequenceComponent: concat <E0, <UNDEFINED>>
		/// <summary>
		/// The two nodes this sequence carries, read through the closure in the same way as the
		/// other sequences.
		/// </summary>
		IMFNode var1_create_attribute_qname;
		IMFNode var2_create_attribute_qname;
		};
	};
}
