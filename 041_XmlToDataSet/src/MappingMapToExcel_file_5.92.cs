/*
 * Builds many small fixed-length sequences, each yielding exactly three items in order: the two
 * IMFNode values given to its constructor, then a string literal that differs per class, such as
 * "BS2" or "LT4". Calling GetEnumerator on a sequence object creates a new Enumerator that keeps a
 * reference to that object, so MoveNext reads the two nodes from the sequence's fields as it goes
 * rather than holding copies. Each enumerator steps an integer state through 1, 2, 3 and then 0
 * inside MoveNext, returning true three times and false after that. All progress lives in the
 * enumerator, so two enumerations of the same sequence run independently. Items come out typed as
 * object, so a consumer sees two nodes followed by a string.
 */
using System.Collections;
using Altova.Mapforce;
namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_5: Altova.TraceProvider
	{
		private partial class seq994_seq_ : IEnumerable
		{
			/// <summary>
			/// Stores the two nodes that become the first and second items. Nothing here checks for
			/// null, so a null node would simply be yielded as a null Current in its turn.
			/// </summary>
			public seq994_seq_(IMFNode var1_create_attribute_qname,IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			/// <summary>
			/// Holds one pass over the sequence. GetEnumerator builds a new instance on each call,
			/// so separate foreach loops over the same seq994_seq_ share no position or state.
			/// </summary>
			private class Enumerator :  IMFEnumerator
			{
				private object current;
				private int pos;
				private seq994_seq_ closure;
				/// <summary>
				/// Starts at 1 so the first MoveNext enters case 1. The value 0 marks the end,
				/// because the while loop only runs while state is positive.
				/// </summary>
				int state = 1;
				public Enumerator(seq994_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				/// <summary>
				/// Counts the items delivered so far, so it is 1-based for the current item: 0
				/// before the first MoveNext, 1 on the first node and 3 on the literal.
				/// </summary>
				public int Position
				{
					get { return pos; }
				}
				public object Current {
					get {
						return current;
					}
				}
				/// <summary>
				/// Each call runs one case, which sets current, advances state and returns true.
				/// For example, three calls give var1, var2 and "BS2" with Position 1, 2 and 3. A
				/// fourth call finds state 0, skips the loop and returns false.
				/// </summary>
				public bool MoveNext() {
					while(state > 0)
						switch(state) {
							case 1:{ 
								state = 2;
								this.current = closure.var1_create_attribute_qname;
								
								this.pos++;
								return true;
							}
							case 2:{ 
								state = 3;
								this.current = closure.var2_create_attribute_qname;
								
								this.pos++;
								return true;
							}
							// The last item is a fixed string rather than a node, so code reading
							// Current as object must handle both types.
							case 3:{ 
								state = 0;
								this.current = @"BS2";
								
								this.pos++;
								return true;
							}
						}
					// Reached once state is 0. current is not cleared here, so Current keeps
					// returning "BS2" after the end has been reported.
					return false;
				}
				public void Dispose() {}
			}
		}
		
		/// <summary>
		/// Has the same three-item shape as the sequence above, but ends with the literal "BS3".
		/// The two nodes sit in private fields that only the constructor writes.
		/// </summary>
		private class seq995_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			public seq995_seq_(IMFNode var1_create_attribute_qname,IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator :  IMFEnumerator
			{
				/// <summary>
				/// Null until the first successful MoveNext, because nothing assigns it earlier.
				/// </summary>
				private object current;
				private int pos;
				private seq995_seq_ closure;
				int state = 1;
				public Enumerator(seq995_seq_ closure)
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
					get { return pos; }
				}
				public object Current {
					get {
						return current;
					}
				}
				public bool MoveNext() {
					while(state > 0)
						switch(state) {
							case 1:{ 
								state = 2;
								this.current = closure.var1_create_attribute_qname;
								
								this.pos++;
								return true;
							}
							case 2:{ 
								state = 3;
								this.current = closure.var2_create_attribute_qname;
								
								this.pos++;
								return true;
							}
							// Setting state to 0 before returning true lets this call still
							// deliver "BS3" while making the next call fall straight through to
							// false.
							case 3:{ 
								state = 0;
								this.current = @"BS3";
								
								this.pos++;
								return true;
							}
						}
					return false;
				}
				public void Dispose() {}
			}
		}
		
		/// <summary>
		/// Yields node one, node two, then "BS4". Its enumerators reach back to this object through
		/// their closure field.
		/// </summary>
		private class seq996_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			public seq996_seq_(IMFNode var1_create_attribute_qname,IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator :  IMFEnumerator
			{
				private object current;
				private int pos;
				/// <summary>
				/// Reference back to the owning sequence. MoveNext reads the nodes through it, so
				/// the enumerator stores no copy of them.
				/// </summary>
				private seq996_seq_ closure;
				int state = 1;
				public Enumerator(seq996_seq_ closure)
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
					get { return pos; }
				}
				public object Current {
					get {
						return current;
					}
				}
				/// <summary>
				/// The switch covers states 1 to 3, which are the only positive values ever
				/// assigned, so each pass through the loop returns from exactly one case.
				/// </summary>
				public bool MoveNext() {
					while(state > 0)
						switch(state) {
							case 1:{ 
								state = 2;
								this.current = closure.var1_create_attribute_qname;
								
								this.pos++;
								return true;
							}
							case 2:{ 
								state = 3;
								this.current = closure.var2_create_attribute_qname;
								
								this.pos++;
								return true;
							}
							case 3:{ 
								state = 0;
								this.current = @"BS4";
								
								this.pos++;
								return true;
							}
						}
					return false;
				}
				public void Dispose() {}
			}
		}
		
		/// <summary>
		/// Three-item sequence that ends in "BS5" after the two constructor nodes.
		/// </summary>
		private class seq997_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			public seq997_seq_(IMFNode var1_create_attribute_qname,IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator :  IMFEnumerator
			{
				private object current;
				private int pos;
				private seq997_seq_ closure;
				int state = 1;
				public Enumerator(seq997_seq_ closure)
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
					get { return pos; }
				}
				public object Current {
					get {
						return current;
					}
				}
				/// <summary>
				/// Trace: state 1 gives the first node and pos 1, state 2 gives the second node and
				/// pos 2, and state 3 gives "BS5" and pos 3. After that, MoveNext returns false.
				/// </summary>
				public bool MoveNext() {
					while(state > 0)
						switch(state) {
							case 1:{ 
								state = 2;
								this.current = closure.var1_create_attribute_qname;
								
								this.pos++;
								return true;
							}
							case 2:{ 
								state = 3;
								this.current = closure.var2_create_attribute_qname;
								
								this.pos++;
								return true;
							}
							case 3:{ 
								state = 0;
								this.current = @"BS5";
								
								this.pos++;
								return true;
							}
						}
					return false;
				}
				public void Dispose() {}
			}
		}
		
		/// <summary>
		/// Three-item sequence whose final item is "SF1". The order node, node, literal is fixed by
		/// the case order in MoveNext.
		/// </summary>
		private class seq998_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			public seq998_seq_(IMFNode var1_create_attribute_qname,IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator :  IMFEnumerator
			{
				private object current;
				private int pos;
				private seq998_seq_ closure;
				int state = 1;
				public Enumerator(seq998_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				/// <summary>
				/// Reports how many items MoveNext has delivered. pos rises by one per true result,
				/// so it never goes past 3.
				/// </summary>
				public int Position
				{
					get { return pos; }
				}
				public object Current {
					get {
						return current;
					}
				}
				public bool MoveNext() {
					while(state > 0)
						switch(state) {
							case 1:{ 
								state = 2;
								this.current = closure.var1_create_attribute_qname;
								
								this.pos++;
								return true;
							}
							case 2:{ 
								state = 3;
								this.current = closure.var2_create_attribute_qname;
								
								this.pos++;
								return true;
							}
							case 3:{ 
								state = 0;
								this.current = @"SF1";
								
								this.pos++;
								return true;
							}
						}
					return false;
				}
				public void Dispose() {}
			}
		}
		
		/// <summary>
		/// Yields the two constructor nodes and then "SF2".
		/// </summary>
		private class seq999_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			public seq999_seq_(IMFNode var1_create_attribute_qname,IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator :  IMFEnumerator
			{
				private object current;
				private int pos;
				private seq999_seq_ closure;
				int state = 1;
				public Enumerator(seq999_seq_ closure)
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
					get { return pos; }
				}
				public object Current {
					get {
						return current;
					}
				}
				/// <summary>
				/// Every successful call advances state by exactly one step, so one enumerator
				/// yields at most three items.
				/// </summary>
				public bool MoveNext() {
					while(state > 0)
						switch(state) {
							case 1:{ 
								state = 2;
								this.current = closure.var1_create_attribute_qname;
								
								this.pos++;
								return true;
							}
							case 2:{ 
								state = 3;
								this.current = closure.var2_create_attribute_qname;
								
								this.pos++;
								return true;
							}
							case 3:{ 
								state = 0;
								this.current = @"SF2";
								
								this.pos++;
								return true;
							}
						}
					return false;
				}
				public void Dispose() {}
			}
		}
		
		/// <summary>
		/// Yields the two constructor nodes, then "SF3".
		/// </summary>
		private class seq1000_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			public seq1000_seq_(IMFNode var1_create_attribute_qname,IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator :  IMFEnumerator
			{
				/// <summary>
				/// Holds whatever the last successful MoveNext produced: an IMFNode after the first
				/// two steps and a string after the third.
				/// </summary>
				private object current;
				private int pos;
				private seq1000_seq_ closure;
				int state = 1;
				public Enumerator(seq1000_seq_ closure)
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
					get { return pos; }
				}
				public object Current {
					get {
						return current;
					}
				}
				public bool MoveNext() {
					while(state > 0)
						switch(state) {
							case 1:{ 
								state = 2;
								this.current = closure.var1_create_attribute_qname;
								
								this.pos++;
								return true;
							}
							case 2:{ 
								state = 3;
								this.current = closure.var2_create_attribute_qname;
								
								this.pos++;
								return true;
							}
							case 3:{ 
								state = 0;
								this.current = @"SF3";
								
								this.pos++;
								return true;
							}
						}
					return false;
				}
				public void Dispose() {}
			}
		}
		
		/// <summary>
		/// Yields the two constructor nodes, then "SF4".
		/// </summary>
		private class seq1001_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			public seq1001_seq_(IMFNode var1_create_attribute_qname,IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator :  IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1001_seq_ closure;
				/// <summary>
				/// The field initializer sets 1 when the enumerator is constructed, so a fresh
				/// enumerator needs no extra call before its first MoveNext.
				/// </summary>
				int state = 1;
				public Enumerator(seq1001_seq_ closure)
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
					get { return pos; }
				}
				public object Current {
					get {
						return current;
					}
				}
				public bool MoveNext() {
					while(state > 0)
						switch(state) {
							case 1:{ 
								state = 2;
								this.current = closure.var1_create_attribute_qname;
								
								this.pos++;
								return true;
							}
							case 2:{ 
								state = 3;
								this.current = closure.var2_create_attribute_qname;
								
								this.pos++;
								return true;
							}
							case 3:{ 
								state = 0;
								this.current = @"SF4";
								
								this.pos++;
								return true;
							}
						}
					return false;
				}
				public void Dispose() {}
			}
		}
		
		/// <summary>
		/// Yields the two constructor nodes, then "SF5".
		/// </summary>
		private class seq1002_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			public seq1002_seq_(IMFNode var1_create_attribute_qname,IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator :  IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1002_seq_ closure;
				int state = 1;
				public Enumerator(seq1002_seq_ closure)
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
					get { return pos; }
				}
				public object Current {
					get {
						return current;
					}
				}
				public bool MoveNext() {
					while(state > 0)
						switch(state) {
							case 1:{ 
								state = 2;
								this.current = closure.var1_create_attribute_qname;
								
								this.pos++;
								return true;
							}
							case 2:{ 
								state = 3;
								this.current = closure.var2_create_attribute_qname;
								
								this.pos++;
								return true;
							}
							case 3:{ 
								state = 0;
								this.current = @"SF5";
								
								this.pos++;
								return true;
							}
						}
					// False is returned on every call after the third, because state stays 0 and
					// nothing raises it again.
					return false;
				}
				public void Dispose() {}
			}
		}
		
		/// <summary>
		/// Yields the two constructor nodes, then "ST1".
		/// </summary>
		private class seq1003_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			public seq1003_seq_(IMFNode var1_create_attribute_qname,IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator()
			{
				// Creates a new Enumerator on each call, so each consumer starts again at the
				// first node.
				return new Enumerator(this);
			}
			private class Enumerator :  IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1003_seq_ closure;
				int state = 1;
				public Enumerator(seq1003_seq_ closure)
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
					get { return pos; }
				}
				public object Current {
					get {
						return current;
					}
				}
				public bool MoveNext() {
					while(state > 0)
						switch(state) {
							case 1:{ 
								state = 2;
								this.current = closure.var1_create_attribute_qname;
								
								this.pos++;
								return true;
							}
							case 2:{ 
								state = 3;
								this.current = closure.var2_create_attribute_qname;
								
								this.pos++;
								return true;
							}
							case 3:{ 
								state = 0;
								this.current = @"ST1";
								
								this.pos++;
								return true;
							}
						}
					return false;
				}
				public void Dispose() {}
			}
		}
		
		/// <summary>
		/// Yields the two constructor nodes, then "ST2".
		/// </summary>
		private class seq1004_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			public seq1004_seq_(IMFNode var1_create_attribute_qname,IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator :  IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1004_seq_ closure;
				int state = 1;
				public Enumerator(seq1004_seq_ closure)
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
					get { return pos; }
				}
				public object Current {
					get {
						return current;
					}
				}
				public bool MoveNext() {
					while(state > 0)
						switch(state) {
							case 1:{ 
								state = 2;
								this.current = closure.var1_create_attribute_qname;
								
								this.pos++;
								return true;
							}
							// The second item is the second constructor node. State 3 is set
							// first, so the following call yields the literal.
							case 2:{ 
								state = 3;
								this.current = closure.var2_create_attribute_qname;
								
								this.pos++;
								return true;
							}
							case 3:{ 
								state = 0;
								this.current = @"ST2";
								
								this.pos++;
								return true;
							}
						}
					return false;
				}
				public void Dispose() {}
			}
		}
		
		/// <summary>
		/// Yields the two constructor nodes, then "ST3".
		/// </summary>
		private class seq1005_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			public seq1005_seq_(IMFNode var1_create_attribute_qname,IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator :  IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1005_seq_ closure;
				int state = 1;
				public Enumerator(seq1005_seq_ closure)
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
					get { return pos; }
				}
				public object Current {
					get {
						return current;
					}
				}
				public bool MoveNext() {
					while(state > 0)
						switch(state) {
							// First call: state moves from 1 to 2 and the first node becomes
							// Current, with Position 1.
							case 1:{ 
								state = 2;
								this.current = closure.var1_create_attribute_qname;
								
								this.pos++;
								return true;
							}
							case 2:{ 
								state = 3;
								this.current = closure.var2_create_attribute_qname;
								
								this.pos++;
								return true;
							}
							case 3:{ 
								state = 0;
								this.current = @"ST3";
								
								this.pos++;
								return true;
							}
						}
					return false;
				}
				public void Dispose() {}
			}
		}
		
		/// <summary>
		/// Yields the two constructor nodes, then "ST4".
		/// </summary>
		private class seq1006_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			public seq1006_seq_(IMFNode var1_create_attribute_qname,IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator :  IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1006_seq_ closure;
				int state = 1;
				public Enumerator(seq1006_seq_ closure)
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
					get { return pos; }
				}
				public object Current {
					get {
						return current;
					}
				}
				public bool MoveNext() {
					while(state > 0)
						switch(state) {
							case 1:{ 
								state = 2;
								this.current = closure.var1_create_attribute_qname;
								
								this.pos++;
								return true;
							}
							case 2:{ 
								state = 3;
								this.current = closure.var2_create_attribute_qname;
								
								this.pos++;
								return true;
							}
							// Final step: "ST4" becomes Current, Position reaches 3, and state 0
							// stops the loop for later calls.
							case 3:{ 
								state = 0;
								this.current = @"ST4";
								
								this.pos++;
								return true;
							}
						}
					return false;
				}
				public void Dispose() {}
			}
		}
		
		/// <summary>
		/// Yields the two constructor nodes, then "ST5".
		/// </summary>
		private class seq1007_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			public seq1007_seq_(IMFNode var1_create_attribute_qname,IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator :  IMFEnumerator
			{
				private object current;
				private int pos;
				/// <summary>
				/// Lets MoveNext reach the nodes held by the sequence object that created this
				/// enumerator.
				/// </summary>
				private seq1007_seq_ closure;
				int state = 1;
				public Enumerator(seq1007_seq_ closure)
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
					get { return pos; }
				}
				public object Current {
					get {
						return current;
					}
				}
				/// <summary>
				/// Returns true for var1, var2 and "ST5" in that order, then false.
				/// </summary>
				public bool MoveNext() {
					while(state > 0)
						switch(state) {
							case 1:{ 
								state = 2;
								this.current = closure.var1_create_attribute_qname;
								
								this.pos++;
								return true;
							}
							case 2:{ 
								state = 3;
								this.current = closure.var2_create_attribute_qname;
								
								this.pos++;
								return true;
							}
							case 3:{ 
								state = 0;
								this.current = @"ST5";
								
								this.pos++;
								return true;
							}
						}
					return false;
				}
				public void Dispose() {}
			}
		}
		
		/// <summary>
		/// Yields the two constructor nodes, then "LT1".
		/// </summary>
		private class seq1008_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			public seq1008_seq_(IMFNode var1_create_attribute_qname,IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator :  IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1008_seq_ closure;
				int state = 1;
				public Enumerator(seq1008_seq_ closure)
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
					get { return pos; }
				}
				public object Current {
					get {
						return current;
					}
				}
				/// <summary>
				/// Three true results, one per state from 1 to 3, deliver the nodes and then "LT1".
				/// The fourth result is false.
				/// </summary>
				public bool MoveNext() {
					while(state > 0)
						switch(state) {
							case 1:{ 
								state = 2;
								this.current = closure.var1_create_attribute_qname;
								
								this.pos++;
								return true;
							}
							case 2:{ 
								state = 3;
								this.current = closure.var2_create_attribute_qname;
								
								this.pos++;
								return true;
							}
							case 3:{ 
								state = 0;
								this.current = @"LT1";
								
								this.pos++;
								return true;
							}
						}
					return false;
				}
				public void Dispose() {}
			}
		}
		
		/// <summary>
		/// Yields the two constructor nodes, then "LT2".
		/// </summary>
		private class seq1009_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			public seq1009_seq_(IMFNode var1_create_attribute_qname,IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator :  IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1009_seq_ closure;
				int state = 1;
				public Enumerator(seq1009_seq_ closure)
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
					get { return pos; }
				}
				public object Current {
					get {
						return current;
					}
				}
				/// <summary>
				/// After the third true result, Position stays at 3 and Current stays "LT2",
				/// because the false path changes neither.
				/// </summary>
				public bool MoveNext() {
					while(state > 0)
						switch(state) {
							case 1:{ 
								state = 2;
								this.current = closure.var1_create_attribute_qname;
								
								this.pos++;
								return true;
							}
							case 2:{ 
								state = 3;
								this.current = closure.var2_create_attribute_qname;
								
								this.pos++;
								return true;
							}
							case 3:{ 
								state = 0;
								this.current = @"LT2";
								
								this.pos++;
								return true;
							}
						}
					return false;
				}
				public void Dispose() {}
			}
		}
		
		/// <summary>
		/// Yields the two constructor nodes, then "LT3".
		/// </summary>
		private class seq1010_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			public seq1010_seq_(IMFNode var1_create_attribute_qname,IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator :  IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1010_seq_ closure;
				int state = 1;
				public Enumerator(seq1010_seq_ closure)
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
					get { return pos; }
				}
				public object Current {
					get {
						return current;
					}
				}
				public bool MoveNext() {
					while(state > 0)
						switch(state) {
							case 1:{ 
								state = 2;
								this.current = closure.var1_create_attribute_qname;
								
								this.pos++;
								return true;
							}
							case 2:{ 
								state = 3;
								this.current = closure.var2_create_attribute_qname;
								
								this.pos++;
								return true;
							}
							// The literal is the third and last item, so pos becomes 3 here.
							case 3:{ 
								state = 0;
								this.current = @"LT3";
								
								this.pos++;
								return true;
							}
						}
					return false;
				}
				public void Dispose() {}
			}
		}
		
		/// <summary>
		/// Yields the two constructor nodes, then "LT4".
		/// </summary>
		private class seq1011_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			public seq1011_seq_(IMFNode var1_create_attribute_qname,IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator :  IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1011_seq_ closure;
				int state = 1;
				public Enumerator(seq1011_seq_ closure)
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
					get { return pos; }
				}
				public object Current {
					get {
						return current;
					}
				}
				/// <summary>
				/// Follows the same three-step walk: the first node, the second node, then "LT4",
				/// each step returning true once.
				/// </summary>
				public bool MoveNext() {
					while(state > 0)
						switch(state) {
							case 1:{ 
								state = 2;
								this.current = closure.var1_create_attribute_qname;
								
								this.pos++;
								return true;
							}
							case 2:{ 
								state = 3;
								this.current = closure.var2_create_attribute_qname;
								
								this.pos++;
								return true;
							}
							case 3:{ 
								state = 0;
								this.current = @"LT4";
								
								this.pos++;
								return true;
							}
						}
					return false;
				}
				public void Dispose() {}
			}
		}
		
		private partial class seq1012_seq_ : IEnumerable
		{
			/// <summary>
			/// The two nodes, fixed at construction, that this sequence supplies to its enumerators
			/// through the closure reference.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			public seq1012_seq_(IMFNode var1_create_attribute_qname,IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			/// <summary>
			/// Creates a separate enumerator per call, so each enumeration keeps its own state and
			/// position.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private partial class Enumerator :  IMFEnumerator
			{
				private object current;
				private int pos;
				/// <summary>
				/// The sequence this enumerator walks. The nodes are read from it rather than
				/// stored here.
				/// </summary>
				private seq1012_seq_ closure;
				/// <summary>
				/// Begins at 1, the same starting state the other enumerators use for their first
				/// item.
				/// </summary>
				int state = 1;
				public Enumerator(seq1012_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				/// <summary>
				/// Counts the items delivered so far, 0 before any are produced.
				/// </summary>
				public int Position
				{
					get { return pos; }
				}
				/// <summary>
				/// Returns the stored value without advancing. Before any item has been produced it
				/// is null.
				/// </summary>
				public object Current {
					get {
						return current;
					}
				}
			}
		}
	}
}
