/*
 * Defines nineteen private nested enumerable classes inside MappingMapToExcel_file_3, seq897_seq_
 * through seq915_seq_. Each one yields exactly three items: var1_create_attribute_qname, then
 * var2_create_attribute_qname, then a string literal that differs per class. GetEnumerator creates
 * an inner Enumerator that holds a back-reference to its owning object and walks a small state
 * machine in MoveNext. The nodes are read from that object only when each step runs. Iteration
 * state lives in the Enumerator, not in the enumerable, so every GetEnumerator call starts its own
 * independent pass.
 */
using System.Collections;
using System.Xml.XPath;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Data.Odbc;
using System.Data.SqlTypes;
using Altova;
using Altova.Mapforce;
namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_3 : TraceProvider
	{
		private partial class seq897_seq_: System.Collections.IEnumerable
		{
			/// <summary>
			/// A new Enumerator is built on every call, so two foreach loops over the same instance
			/// each see all three items. This holds even when the loops are nested, because the
			/// instance keeps no cursor of its own.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			/// <summary>
			/// State machine where state 1 means nothing has been yielded yet, 2 means the first
			/// node was yielded, 3 means the second node was yielded, and 0 means the sequence is
			/// exhausted. MoveNext reads state and advances it exactly one step per call.
			/// </summary>
			private class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Stays null until the first MoveNext returns true. After the sequence ends, it
				/// still holds the string yielded last, because the path that returns false never
				/// assigns it.
				/// </summary>
				private object current = null;
				/// <summary>
				/// Counts the items handed out so far: 0 before the first MoveNext, then 1, 2 and
				/// 3. It is never incremented on the call that returns false.
				/// </summary>
				private int pos = 0;
				
				public Enumerator(seq897_seq_ closure)
				{
					// Only the reference to the owning object is stored here. The node fields are
					// read inside MoveNext, at the moment each one is yielded.
					this.closure = closure;
				}
				seq897_seq_ closure;
				/// <summary>
				/// Starts at 1 so the first MoveNext takes case 1. Zero is reserved for the
				/// exhausted state that ends the while loop.
				/// </summary>
				private int state = 1;
				
				/// <summary>
				/// Sets state to 0, not back to 1. A MoveNext after Reset therefore returns false
				/// at once and yields nothing. To read the three items again, call GetEnumerator
				/// for a fresh enumerator.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				
				}
				/// <summary>
				/// Gives the 1-based index of Current. For example, after the second MoveNext that
				/// returns true, Position is 2 and Current is var2_create_attribute_qname. Before
				/// any successful MoveNext, and after Reset, it is 0.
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
				/// <summary>
				/// Trace of a full pass. The first call returns true with Current set to var1 and
				/// pos 1, moving to state 2. The second returns true with var2 and pos 2, moving to
				/// state 3. The third returns true with "STBpLoss" and pos 3, moving to state 0.
				/// The fourth finds state 0, skips the loop and returns false, leaving pos at 3.
				/// </summary>
				public bool MoveNext()
				{
					// Every case returns from inside the switch, so the loop body runs at most
					// once per call. The loop condition is what ends the sequence once state is 0.
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// The node is passed on without any check. If it is null, Current
								// becomes null while MoveNext still returns true, so a null item
								// does not mark the end of the sequence.
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								// State is cleared before the return so the next call falls
								// through the loop condition and returns false.
								state = 0;
								// A plain string rather than an IMFNode, so code reading Current
								// has to tell the item types apart by position or by runtime type.
								current = "STBpLoss";
								pos++;
								return true;
						}
					}
					return false;
				}
				/// <summary>
				/// Has an empty body. Disposing neither resets the state nor blocks further
				/// MoveNext calls, which continue from wherever the state machine stands.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Yields the two constructor arguments in order, followed by "STOsLoss". It has the same
		/// three-state enumerator shape as seq897_seq_.
		/// </summary>
		private class seq898_seq_: System.Collections.IEnumerable
		{
			/// <summary>
			/// Stores the arguments without checking them. A null argument shows up later as a null
			/// Current at position 1 or 2, not as an error here.
			/// </summary>
			public seq898_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			/// <summary>
			/// Set only in the constructor and private, so every enumerator taken from one instance
			/// yields the same pair of nodes.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			/// <summary>
			/// Keeps its own copy of the state machine. A change to yield order or Reset behaviour
			/// here does not affect the enumerators of the other seq classes.
			/// </summary>
			private class Enumerator : IMFEnumerator
			{
				private object current = null;
				private int pos = 0;
				
				public Enumerator(seq898_seq_ closure)
				{
					this.closure = closure;
				}
				seq898_seq_ closure;
				private int state = 1;
				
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
				/// Three true results followed by false, with "STOsLoss" at Position 3. A caller
				/// that stops after two items never sees the string.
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
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								state = 0;
								current = "STOsLoss";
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
		/// Three-item sequence of var1, var2 and then "STIncAfter". Each class carries a full
		/// private copy of the enumerator rather than sharing one.
		/// </summary>
		private class seq899_seq_: System.Collections.IEnumerable
		{
			public seq899_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				private object current = null;
				private int pos = 0;
				
				public Enumerator(seq899_seq_ closure)
				{
					this.closure = closure;
				}
				seq899_seq_ closure;
				private int state = 1;
				
				/// <summary>
				/// As in the other classes, Reset ends the sequence instead of restarting it.
				/// Subsequent MoveNext calls return false.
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
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								state = 0;
								current = "STIncAfter";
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
		/// Yields var1, var2 and then "LTInc". The length is fixed at three whatever the nodes
		/// contain, including when either node is null.
		/// </summary>
		private class seq900_seq_: System.Collections.IEnumerable
		{
			public seq900_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				private object current = null;
				private int pos = 0;
				
				public Enumerator(seq900_seq_ closure)
				{
					this.closure = closure;
				}
				seq900_seq_ closure;
				private int state = 1;
				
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
				/// Always uses the same order: var1 comes first and var2 second, decided only by
				/// the state numbers, never by the node values.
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
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								state = 0;
								current = "LTInc";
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
		/// Three-item sequence ending in "LTHpLoss". The constructor argument order fixes which
		/// node appears first, so swapping the arguments at construction swaps positions 1 and 2 in
		/// the output.
		/// </summary>
		private class seq901_seq_: System.Collections.IEnumerable
		{
			public seq901_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				private object current = null;
				private int pos = 0;
				
				public Enumerator(seq901_seq_ closure)
				{
					this.closure = closure;
				}
				seq901_seq_ closure;
				private int state = 1;
				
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
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								state = 0;
								// The literal comes last, at Position 3, after both nodes have
								// been yielded.
								current = "LTHpLoss";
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
		/// Yields the two nodes and then "LTBpLoss". The enumerator keeps a reference to this
		/// instance, so the instance stays reachable for as long as any of its enumerators does.
		/// </summary>
		private class seq902_seq_: System.Collections.IEnumerable
		{
			public seq902_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				private object current = null;
				private int pos = 0;
				
				public Enumerator(seq902_seq_ closure)
				{
					this.closure = closure;
				}
				seq902_seq_ closure;
				private int state = 1;
				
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
				/// Each call either advances exactly one state or, in state 0, returns false
				/// without changing Current or Position.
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
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								state = 0;
								current = "LTBpLoss";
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
		/// Three items ending in "LTOsLoss". After a complete pass Position reads 3 and Current
		/// reads "LTOsLoss".
		/// </summary>
		private class seq903_seq_: System.Collections.IEnumerable
		{
			public seq903_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				private object current = null;
				private int pos = 0;
				
				public Enumerator(seq903_seq_ closure)
				{
					this.closure = closure;
				}
				seq903_seq_ closure;
				private int state = 1;
				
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
				/// Calling Current before this method has ever returned true yields null, since
				/// current starts at null.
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
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								state = 0;
								current = "LTOsLoss";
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
		/// Yields var1, var2 and then "LTIncAfter". Once exhausted, Current still returns
		/// "LTIncAfter" until the enumerator is discarded.
		/// </summary>
		private class seq904_seq_: System.Collections.IEnumerable
		{
			public seq904_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				private object current = null;
				private int pos = 0;
				
				public Enumerator(seq904_seq_ closure)
				{
					this.closure = closure;
				}
				seq904_seq_ closure;
				private int state = 1;
				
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
				/// There is no error for reading past the end. Extra calls keep returning false and
				/// leave pos at 3.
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
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								state = 0;
								current = "LTIncAfter";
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
		/// Three-item sequence ending in "OSInc". Literals are yielded exactly as written. Ordinal
		/// string comparison treats the "OS" prefix used in seq905_seq_ to seq907_seq_ and the "Os"
		/// prefix used from seq908_seq_ on as different.
		/// </summary>
		private class seq905_seq_: System.Collections.IEnumerable
		{
			public seq905_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				private object current = null;
				private int pos = 0;
				
				public Enumerator(seq905_seq_ closure)
				{
					this.closure = closure;
				}
				seq905_seq_ closure;
				private int state = 1;
				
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
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								state = 0;
								// The string is yielded as-is with the same casing, so any lookup
								// keyed on it must use exactly this text.
								current = "OSInc";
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
		/// Yields the two nodes followed by "OSHpLoss". Each GetEnumerator call allocates one
		/// Enumerator object holding only a reference, a state number, a counter and the current
		/// item.
		/// </summary>
		private class seq906_seq_: System.Collections.IEnumerable
		{
			public seq906_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				private object current = null;
				private int pos = 0;
				
				public Enumerator(seq906_seq_ closure)
				{
					this.closure = closure;
				}
				seq906_seq_ closure;
				private int state = 1;
				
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
				/// Walks states 1, 2, 3 and then 0. No other value is ever assigned to state in
				/// this enumerator.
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
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								state = 0;
								current = "OSHpLoss";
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
		/// Three items, with "OSBpLoss" last. The nodes are not copied; the enumerator hands out
		/// the same IMFNode references the constructor received.
		/// </summary>
		private class seq907_seq_: System.Collections.IEnumerable
		{
			public seq907_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				private object current = null;
				private int pos = 0;
				
				public Enumerator(seq907_seq_ closure)
				{
					this.closure = closure;
				}
				seq907_seq_ closure;
				private int state = 1;
				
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
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								state = 0;
								current = "OSBpLoss";
								pos++;
								return true;
						}
					}
					return false;
				}
				/// <summary>
				/// Has an empty body, so wrapping enumeration in using or foreach adds no cleanup
				/// beyond dropping the reference.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Yields var1, var2 and then "OsIncAfter". Its prefix casing matches seq909_seq_ to
		/// seq912_seq_, not seq905_seq_ to seq907_seq_.
		/// </summary>
		private class seq908_seq_: System.Collections.IEnumerable
		{
			public seq908_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				private object current = null;
				private int pos = 0;
				
				public Enumerator(seq908_seq_ closure)
				{
					this.closure = closure;
				}
				seq908_seq_ closure;
				private int state = 1;
				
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
				/// A full pass gives Position values 1, 2 and 3 for var1, var2 and "OsIncAfter".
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
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								state = 0;
								current = "OsIncAfter";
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
		/// Three-item sequence ending in "OsRaceInc". Like its siblings, it can be enumerated any
		/// number of times through fresh enumerators.
		/// </summary>
		private class seq909_seq_: System.Collections.IEnumerable
		{
			public seq909_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				private object current = null;
				private int pos = 0;
				
				public Enumerator(seq909_seq_ closure)
				{
					this.closure = closure;
				}
				seq909_seq_ closure;
				private int state = 1;
				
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
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								state = 0;
								// Last item of the sequence; the state is already 0 when this
								// value becomes Current.
								current = "OsRaceInc";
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
		/// Yields the two nodes and then "OsRaceHpLoss". Enumerating has no side effects on the
		/// nodes or on this instance.
		/// </summary>
		private class seq910_seq_: System.Collections.IEnumerable
		{
			public seq910_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				private object current = null;
				private int pos = 0;
				
				public Enumerator(seq910_seq_ closure)
				{
					this.closure = closure;
				}
				seq910_seq_ closure;
				private int state = 1;
				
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
				/// Returns true exactly three times per enumerator, provided Reset is not called
				/// partway through.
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
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								state = 0;
								current = "OsRaceHpLoss";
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
		/// Three items, ending in "OsRaceBpLoss". Two enumerators from this instance advance
		/// independently because each one holds its own state and pos.
		/// </summary>
		private class seq911_seq_: System.Collections.IEnumerable
		{
			public seq911_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				private object current = null;
				private int pos = 0;
				
				public Enumerator(seq911_seq_ closure)
				{
					this.closure = closure;
				}
				seq911_seq_ closure;
				private int state = 1;
				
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
						// Only states 1 to 3 reach this switch. State 0 is filtered out by the
						// loop condition before it gets here.
						switch (state)
						{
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
								current = "OsRaceBpLoss";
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
		/// Yields var1, var2 and then "OsRaceIncAfter". The fields cannot change after
		/// construction, so repeated passes produce identical output.
		/// </summary>
		private class seq912_seq_: System.Collections.IEnumerable
		{
			public seq912_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				private object current = null;
				private int pos = 0;
				
				public Enumerator(seq912_seq_ closure)
				{
					this.closure = closure;
				}
				seq912_seq_ closure;
				private int state = 1;
				
				/// <summary>
				/// Calling Reset mid-pass, for instance after one item, cuts the sequence short.
				/// The next MoveNext returns false and Position reads 0.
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
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								state = 0;
								current = "OsRaceIncAfter";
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
		/// Three-item sequence ending in "HpLossCurr". It follows the same state order and Position
		/// numbering as the classes above.
		/// </summary>
		private class seq913_seq_: System.Collections.IEnumerable
		{
			public seq913_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				private object current = null;
				private int pos = 0;
				
				public Enumerator(seq913_seq_ closure)
				{
					this.closure = closure;
				}
				seq913_seq_ closure;
				private int state = 1;
				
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
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								state = 0;
								// Yielded at Position 3. Current keeps this string after the pass
								// ends.
								current = "HpLossCurr";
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
		/// Yields the two nodes and then "BpLossCurr". The items are computed on demand rather than
		/// stored in a list.
		/// </summary>
		private class seq914_seq_: System.Collections.IEnumerable
		{
			public seq914_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				private object current = null;
				private int pos = 0;
				
				public Enumerator(seq914_seq_ closure)
				{
					this.closure = closure;
				}
				seq914_seq_ closure;
				private int state = 1;
				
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
				/// The loop condition on state 0 is the only exit that returns false. Every other
				/// path returns true with a new Current.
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
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								state = 0;
								current = "BpLossCurr";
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
		/// Final class of the series, yielding var1, var2 and then "OsLossCurr". Its enumerator
		/// follows the same three-true-then-false pattern.
		/// </summary>
		private class seq915_seq_: System.Collections.IEnumerable
		{
			public seq915_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				private object current = null;
				private int pos = 0;
				
				public Enumerator(seq915_seq_ closure)
				{
					this.closure = closure;
				}
				seq915_seq_ closure;
				private int state = 1;
				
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
				/// Trace of a full pass: Current is var1 at Position 1, var2 at Position 2 and
				/// "OsLossCurr" at Position 3. The fourth call returns false.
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
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								state = 0;
								// The string closes the sequence. Setting state to 0 just before
								// this makes the following call return false.
								current = "OsLossCurr";
								pos++;
								return true;
						}
					}
					return false;
				}
				/// <summary>
				/// Has an empty body, so it leaves state, pos and current unchanged.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
	}
}
