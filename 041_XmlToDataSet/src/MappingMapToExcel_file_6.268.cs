/*
 * Builds fixed three-item sequences inside the partial mapping class. Each seqNNNN_seq_ holds two
 * IMFNode values and enumerates them in order, followed by one string literal that differs from
 * class to class. GetEnumerator returns a new Enumerator bound to the sequence object, and that
 * enumerator reads the nodes through its closure reference when MoveNext reaches them. The
 * enumerator is a small state machine: state 1 yields the first node, 2 the second, 3 the literal,
 * and 0 ends it, while pos counts the items handed out. Because the items mix nodes and a string,
 * consumers receive them as plain objects.
 */
using Altova;
using Altova.Mapforce;
using System;
using System.Collections;
using System.Collections.Generic;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_6:TraceProvider
	{
		private partial class seq2970_seq_ : IEnumerable
		{
			/// <summary>
			/// Each call creates a new Enumerator tied to this sequence. Two foreach loops over the
			/// same instance therefore run independently, each with its own state and position,
			/// while both read the same held nodes.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
	
			/// <summary>
			/// Hand-rolled state machine. The state field chooses which item the next MoveNext
			/// produces, and current holds that item until the following call.
			/// </summary>
			class Enumerator : System.Collections.IEnumerator,IMFEnumerator,System.IDisposable
			{
				/// <summary>
				/// Starts at 1 so that the first MoveNext yields the first node. States 2 and 3
				/// follow in turn, and 0 marks an exhausted enumerator.
				/// </summary>
				private int state = 1;
	
				/// <summary>
				/// Null until the first successful MoveNext. After the sequence ends it still holds
				/// the literal string, because the final false return does not clear it.
				/// </summary>
				private object current;
				/// <summary>
				/// Count of items yielded so far: 1 after the first node, 2 after the second and 3
				/// after the literal. It is not incremented when MoveNext returns false.
				/// </summary>
				private int pos = 0;
				/// <summary>
				/// Back-reference to the owning sequence. The node values are read through it
				/// inside MoveNext, not taken when the enumerator is built.
				/// </summary>
				private seq2970_seq_ closure;
	
				public Enumerator(seq2970_seq_ closure)
				{
					this.closure = closure;
				}
	
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Reports pos, a one-based count that matches the item now in Current. For
				/// example, Position is 2 while Current is the second node, and it is 0 before any
				/// MoveNext.
				/// </summary>
				public int Position { get { return pos; } }
	
				/// <summary>
				/// Typed as object because the sequence mixes item kinds. A consumer that reads all
				/// three items gets two IMFNode values and then a string.
				/// </summary>
				public object Current { get { return current; } }
	
				/// <summary>
				/// Advances one step per call. Each case first sets the next state, then stores the
				/// item, bumps pos and returns true. Three calls yield node, node, literal, and the
				/// fourth call returns false.
				/// </summary>
				public bool MoveNext()
				{
					// Every reachable case returns from inside the switch, so this loop body runs
					// at most once per call. The loop only decides whether anything is left to
					// yield.
					while(state != 0)
					{
						switch(state)
						{
							// First item is the first held node. It is yielded even when it is
							// null, since nothing here checks it.
							case 1:
								state = 2; 
								current = closure.var1_create_attribute_qname; pos++;
								return true; 
							case 2:
								state = 3; 
								current = closure.var2_create_attribute_qname; pos++;
								return true; 
							case 3:
								// State goes to 0 before the literal is returned, so the next call
								// skips the loop and falls through to false.
								state = 0; 
								current = "HPLS1"; pos++;
								return true; 
						}
					}
					// Reached once state is 0. Repeated calls keep returning false without
					// changing Current or pos.
					return false;
				}

				/// <summary>
				/// Nothing to release, since the enumerator holds only references. Disposing it, as
				/// foreach does, has no effect, and it does not stop later MoveNext calls.
				/// </summary>
				public void Dispose()
				{ 
				
				}
			}
		}

		/// <summary>
		/// Same three-step pattern as the sequence above, with the literal "BP1" as the third item.
		/// The two nodes passed to the constructor come out first and second, in argument order.
		/// </summary>
		private class seq2971_seq_ : IEnumerable
		{
			/// <summary>
			/// First held node, yielded by state 1 of the enumerator.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Second held node, yielded by state 2.
			/// </summary>
			private IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Stores both nodes without checking them. A null argument is simply enumerated as a
			/// null item.
			/// </summary>
			public seq2971_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
	
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
	
			class Enumerator : System.Collections.IEnumerator,IMFEnumerator,System.IDisposable
			{
				private int state = 1;
	
				private object current;
				private int pos = 0;
				private seq2971_seq_ closure;
	
				public Enumerator(seq2971_seq_ closure)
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
				/// Example run: three calls return true with Current set to the first node, the
				/// second node, then "BP1", and Position goes 1, 2, 3. The fourth call returns
				/// false and leaves Position at 3.
				/// </summary>
				public bool MoveNext()
				{
					while(state != 0)
					{
						switch(state)
						{
							case 1:
								state = 2; 
								current = closure.var1_create_attribute_qname; pos++;
								return true; 
							case 2:
								state = 3; 
								current = closure.var2_create_attribute_qname; pos++;
								return true; 
							case 3:
								state = 0; 
								current = "BP1"; pos++;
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
		/// Yields the first node, the second node, then "BS1". Only the literal sets it apart from
		/// the neighbouring sequences.
		/// </summary>
		private class seq2972_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			/// <summary>
			/// The fields are assigned once here and not changed anywhere else in this class. Every
			/// enumeration of one instance therefore produces the same three items.
			/// </summary>
			public seq2972_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
	
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
	
			class Enumerator : System.Collections.IEnumerator,IMFEnumerator,System.IDisposable
			{
				private int state = 1;
	
				private object current;
				private int pos = 0;
				private seq2972_seq_ closure;
	
				public Enumerator(seq2972_seq_ closure)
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
					while(state != 0)
					{
						switch(state)
						{
							case 1:
								state = 2; 
								current = closure.var1_create_attribute_qname; pos++;
								return true; 
							case 2:
								state = 3; 
								current = closure.var2_create_attribute_qname; pos++;
								return true; 
							case 3:
								state = 0; 
								// The last item is a string, not an IMFNode, which is why Current
								// is declared as object rather than as a node.
								current = "BS1"; pos++;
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
		/// Third item is "SF1"; the layout is otherwise identical to the other sequences.
		/// </summary>
		private class seq2973_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			public seq2973_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
	
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
	
			class Enumerator : System.Collections.IEnumerator,IMFEnumerator,System.IDisposable
			{
				private int state = 1;
	
				private object current;
				private int pos = 0;
				private seq2973_seq_ closure;
	
				public Enumerator(seq2973_seq_ closure)
				{
					// Only the back-reference is stored here. State and pos start from their field
					// initialisers, 1 and 0, so a new enumerator always begins at the first node.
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
				/// Three states produce output; state 0 is the only one that leads to a false
				/// result.
				/// </summary>
				public bool MoveNext()
				{
					while(state != 0)
					{
						switch(state)
						{
							case 1:
								state = 2; 
								current = closure.var1_create_attribute_qname; pos++;
								return true; 
							case 2:
								state = 3; 
								current = closure.var2_create_attribute_qname; pos++;
								return true; 
							case 3:
								state = 0; 
								current = "SF1"; pos++;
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
		/// Ends with "ST1" after the two held nodes.
		/// </summary>
		private class seq2974_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			public seq2974_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
	
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
	
			class Enumerator : System.Collections.IEnumerator,IMFEnumerator,System.IDisposable
			{
				private int state = 1;
	
				private object current;
				private int pos = 0;
				private seq2974_seq_ closure;
	
				public Enumerator(seq2974_seq_ closure)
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
				/// In each case pos is incremented right after current is set, so Position and
				/// Current always change together and never disagree after a true result.
				/// </summary>
				public bool MoveNext()
				{
					while(state != 0)
					{
						switch(state)
						{
							case 1:
								state = 2; 
								current = closure.var1_create_attribute_qname; pos++;
								return true; 
							case 2:
								state = 3; 
								current = closure.var2_create_attribute_qname; pos++;
								return true; 
							case 3:
								state = 0; 
								current = "ST1"; pos++;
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
		/// Ends with "LT1" after the two held nodes.
		/// </summary>
		private class seq2975_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			public seq2975_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
	
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
	
			class Enumerator : System.Collections.IEnumerator,IMFEnumerator,System.IDisposable
			{
				private int state = 1;
	
				private object current;
				private int pos = 0;
				private seq2975_seq_ closure;
	
				public Enumerator(seq2975_seq_ closure)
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
					while(state != 0)
					{
						switch(state)
						{
							case 1:
								state = 2; 
								current = closure.var1_create_attribute_qname; pos++;
								return true; 
							case 2:
								state = 3; 
								current = closure.var2_create_attribute_qname; pos++;
								return true; 
							case 3:
								state = 0; 
								// The sequence length is fixed at three whatever the node values
								// are, because no case skips an item or tests its value.
								current = "LT1"; pos++;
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
		/// Ends with "RACE1" after the two held nodes.
		/// </summary>
		private class seq2976_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			public seq2976_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
	
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
	
			class Enumerator : System.Collections.IEnumerator,IMFEnumerator,System.IDisposable
			{
				private int state = 1;
	
				private object current;
				private int pos = 0;
				private seq2976_seq_ closure;
	
				public Enumerator(seq2976_seq_ closure)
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
					while(state != 0)
					{
						switch(state)
						{
							// State 1 moves to 2 before returning. A consumer that stops after the
							// first item and calls again later therefore continues with the second
							// node, not the first.
							case 1:
								state = 2; 
								current = closure.var1_create_attribute_qname; pos++;
								return true; 
							case 2:
								state = 3; 
								current = closure.var2_create_attribute_qname; pos++;
								return true; 
							case 3:
								state = 0; 
								current = "RACE1"; pos++;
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
		/// Ends with "HPLSTOT" after the two held nodes.
		/// </summary>
		private class seq2977_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			public seq2977_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
	
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
	
			class Enumerator : System.Collections.IEnumerator,IMFEnumerator,System.IDisposable
			{
				private int state = 1;
	
				private object current;
				private int pos = 0;
				private seq2977_seq_ closure;
	
				public Enumerator(seq2977_seq_ closure)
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
					while(state != 0)
					{
						switch(state)
						{
							case 1:
								state = 2; 
								current = closure.var1_create_attribute_qname; pos++;
								return true; 
							case 2:
								state = 3; 
								current = closure.var2_create_attribute_qname; pos++;
								return true; 
							case 3:
								state = 0; 
								// A consumer that collects this sequence into a list gets three
								// entries, the last being "HPLSTOT", and Position then reads 3.
								current = "HPLSTOT"; pos++;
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
		/// Ends with "HPLSA" after the two held nodes.
		/// </summary>
		private class seq2978_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			public seq2978_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
	
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
	
			class Enumerator : System.Collections.IEnumerator,IMFEnumerator,System.IDisposable
			{
				/// <summary>
				/// Each enumerator keeps its own state. Interleaving two enumerators over one
				/// instance does not make them share progress; each still yields all three items.
				/// </summary>
				private int state = 1;
	
				private object current;
				private int pos = 0;
				private seq2978_seq_ closure;
	
				public Enumerator(seq2978_seq_ closure)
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
					while(state != 0)
					{
						switch(state)
						{
							case 1:
								state = 2; 
								current = closure.var1_create_attribute_qname; pos++;
								return true; 
							case 2:
								state = 3; 
								current = closure.var2_create_attribute_qname; pos++;
								return true; 
							case 3:
								state = 0; 
								current = "HPLSA"; pos++;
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
		/// Ends with "HPLSCU" after the two held nodes.
		/// </summary>
		private class seq2979_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			public seq2979_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
	
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
	
			class Enumerator : System.Collections.IEnumerator,IMFEnumerator,System.IDisposable
			{
				private int state = 1;
	
				private object current;
				private int pos = 0;
				private seq2979_seq_ closure;
	
				public Enumerator(seq2979_seq_ closure)
				{
					this.closure = closure;
				}
	
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Mirrors the number of true results so far and stops at 3, the fixed length of
				/// the sequence.
				/// </summary>
				public int Position { get { return pos; } }
	
				public object Current { get { return current; } }
	
				public bool MoveNext()
				{
					while(state != 0)
					{
						switch(state)
						{
							case 1:
								state = 2; 
								current = closure.var1_create_attribute_qname; pos++;
								return true; 
							case 2:
								state = 3; 
								current = closure.var2_create_attribute_qname; pos++;
								return true; 
							case 3:
								state = 0; 
								current = "HPLSCU"; pos++;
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
		/// Ends with "HPLSCF" after the two held nodes.
		/// </summary>
		private class seq2980_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			public seq2980_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
	
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
	
			class Enumerator : System.Collections.IEnumerator,IMFEnumerator,System.IDisposable
			{
				private int state = 1;
	
				private object current;
				private int pos = 0;
				private seq2980_seq_ closure;
	
				public Enumerator(seq2980_seq_ closure)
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
					while(state != 0)
					{
						switch(state)
						{
							case 1:
								state = 2; 
								// The node is taken from the sequence object at this moment,
								// through closure, rather than from a value saved in the
								// enumerator.
								current = closure.var1_create_attribute_qname; pos++;
								return true; 
							case 2:
								state = 3; 
								current = closure.var2_create_attribute_qname; pos++;
								return true; 
							case 3:
								state = 0; 
								current = "HPLSCF"; pos++;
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
		/// Ends with "BPLSTOT" after the two held nodes.
		/// </summary>
		private class seq2981_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			public seq2981_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
	
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
	
			class Enumerator : System.Collections.IEnumerator,IMFEnumerator,System.IDisposable
			{
				private int state = 1;
	
				private object current;
				private int pos = 0;
				private seq2981_seq_ closure;
	
				public Enumerator(seq2981_seq_ closure)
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
					while(state != 0)
					{
						switch(state)
						{
							case 1:
								state = 2; 
								current = closure.var1_create_attribute_qname; pos++;
								return true; 
							case 2:
								state = 3; 
								current = closure.var2_create_attribute_qname; pos++;
								return true; 
							case 3:
								state = 0; 
								// Once this literal is returned, state is already 0, so a foreach
								// loop ends on its next MoveNext.
								current = "BPLSTOT"; pos++;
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
		/// Ends with "BPLSA" after the two held nodes.
		/// </summary>
		private class seq2982_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			public seq2982_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
	
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
	
			class Enumerator : System.Collections.IEnumerator,IMFEnumerator,System.IDisposable
			{
				private int state = 1;
	
				private object current;
				private int pos = 0;
				private seq2982_seq_ closure;
	
				public Enumerator(seq2982_seq_ closure)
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
					while(state != 0)
					{
						switch(state)
						{
							case 1:
								state = 2; 
								current = closure.var1_create_attribute_qname; pos++;
								return true; 
							case 2:
								state = 3; 
								current = closure.var2_create_attribute_qname; pos++;
								return true; 
							case 3:
								state = 0; 
								current = "BPLSA"; pos++;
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
		/// Ends with "BPLSCU" after the two held nodes.
		/// </summary>
		private class seq2983_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			public seq2983_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
	
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
	
			class Enumerator : System.Collections.IEnumerator,IMFEnumerator,System.IDisposable
			{
				private int state = 1;
	
				private object current;
				private int pos = 0;
				private seq2983_seq_ closure;
	
				public Enumerator(seq2983_seq_ closure)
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
					while(state != 0)
					{
						switch(state)
						{
							case 1:
								state = 2; 
								current = closure.var1_create_attribute_qname; pos++;
								return true; 
							case 2:
								state = 3; 
								current = closure.var2_create_attribute_qname; pos++;
								return true; 
							case 3:
								state = 0; 
								// The third and last item; Current keeps this string after
								// enumeration finishes.
								current = "BPLSCU"; pos++;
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
		/// Ends with "BPLSCF" after the two held nodes.
		/// </summary>
		private class seq2984_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			public seq2984_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
	
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
	
			class Enumerator : System.Collections.IEnumerator,IMFEnumerator,System.IDisposable
			{
				private int state = 1;
	
				private object current;
				private int pos = 0;
				private seq2984_seq_ closure;
	
				public Enumerator(seq2984_seq_ closure)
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
					while(state != 0)
					{
						switch(state)
						{
							case 1:
								state = 2; 
								current = closure.var1_create_attribute_qname; pos++;
								return true; 
							case 2:
								state = 3; 
								current = closure.var2_create_attribute_qname; pos++;
								return true; 
							case 3:
								state = 0; 
								current = "BPLSCF"; pos++;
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
		/// Ends with "BSLSTOT" after the two held nodes.
		/// </summary>
		private class seq2985_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			public seq2985_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
	
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
	
			class Enumerator : System.Collections.IEnumerator,IMFEnumerator,System.IDisposable
			{
				private int state = 1;
	
				private object current;
				private int pos = 0;
				private seq2985_seq_ closure;
	
				public Enumerator(seq2985_seq_ closure)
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
					while(state != 0)
					{
						switch(state)
						{
							case 1:
								state = 2; 
								current = closure.var1_create_attribute_qname; pos++;
								return true; 
							case 2:
								state = 3; 
								current = closure.var2_create_attribute_qname; pos++;
								return true; 
							case 3:
								state = 0; 
								current = "BSLSTOT"; pos++;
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
		/// Ends with "BSLSA" after the two held nodes.
		/// </summary>
		private class seq2986_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			public seq2986_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
	
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
	
			class Enumerator : System.Collections.IEnumerator,IMFEnumerator,System.IDisposable
			{
				private int state = 1;
	
				private object current;
				private int pos = 0;
				private seq2986_seq_ closure;
	
				public Enumerator(seq2986_seq_ closure)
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
					while(state != 0)
					{
						switch(state)
						{
							case 1:
								state = 2; 
								current = closure.var1_create_attribute_qname; pos++;
								return true; 
							case 2:
								state = 3; 
								current = closure.var2_create_attribute_qname; pos++;
								return true; 
							case 3:
								state = 0; 
								current = "BSLSA"; pos++;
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
		/// Ends with "BSLSCU" after the two held nodes.
		/// </summary>
		private class seq2987_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			public seq2987_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
	
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
	
			class Enumerator : System.Collections.IEnumerator,IMFEnumerator,System.IDisposable
			{
				private int state = 1;
	
				private object current;
				private int pos = 0;
				private seq2987_seq_ closure;
	
				public Enumerator(seq2987_seq_ closure)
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
					// With state at 1, 2 or 3 the loop is entered and the call returns inside it.
					// With state at 0 the loop is skipped and false is returned.
					while(state != 0)
					{
						switch(state)
						{
							case 1:
								state = 2; 
								current = closure.var1_create_attribute_qname; pos++;
								return true; 
							case 2:
								state = 3; 
								current = closure.var2_create_attribute_qname; pos++;
								return true; 
							case 3:
								state = 0; 
								current = "BSLSCU"; pos++;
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

		private partial class seq2988_seq_ : IEnumerable
		{
			/// <summary>
			/// First held node, shared with this sequence's partial enumerator, which reads it
			/// through its closure field.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Stores both nodes as given, with no null check. Every enumerator created later reads
			/// these same two values.
			/// </summary>
			public seq2988_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
	
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
	
			partial class Enumerator : System.Collections.IEnumerator,IMFEnumerator,System.IDisposable
			{
				private int state = 1;
	
				private object current;
				private int pos = 0;
				/// <summary>
				/// Back-reference to the owning seq2988_seq_. It is this enumerator's only route to
				/// the two held nodes.
				/// </summary>
				private seq2988_seq_ closure;
	
				public Enumerator(seq2988_seq_ closure)
				{
					this.closure = closure;
				}
	
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Same one-based count as the other enumerators: 0 before any item, then the
				/// number of items produced so far.
				/// </summary>
				public int Position { get { return pos; } }
	
				public object Current { get { return current; } }
			}
		}
	}
}
