/*
 * Builds small fixed sequences of three items inside the mapping class. A sequence object holds
 * two IMFNode values, and enumerating it yields the first node, then the second node, then a
 * string constant that differs from class to class. GetEnumerator makes a new Enumerator that
 * keeps a reference to the sequence object and reads the two node fields as it advances, so
 * separate loops over one sequence do not share progress. MoveNext is a state machine that moves
 * from state 1 to 2 to 3 to 0, setting Current and raising Position at each step; state 0 means
 * finished. Reset goes straight to state 0 instead of back to 1.
 */
using System.Collections;
using System.Collections.Generic;
using System.Xml.Schema;
using System.Xml.XPath;
using Altova.Mapforce;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_3 : Altova.TraceProvider
	{
		private partial class seq1069_seq_ : IEnumerable
		{
			/// <summary>
			/// Returns a new Enumerator bound to this object, so two loops over the same sequence
			/// keep separate state and position while reading the same two node fields.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			/// <summary>
			/// Walks a fixed list of three items: the closure's first node, its second node, then
			/// the string constant. Current and Position describe the last step taken.
			/// </summary>
			private class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Holds the item from the latest successful MoveNext. It is null before the first
				/// call and still holds the constant string after MoveNext returns false, because
				/// nothing clears it.
				/// </summary>
				private object current;
				/// <summary>
				/// Counts the items yielded so far: 0 before the first MoveNext and 3 after the
				/// constant string. It stops growing once the sequence ends.
				/// </summary>
				private int pos;
				/// <summary>
				/// The sequence whose two node fields MoveNext reads; they are fetched when each
				/// step runs, not copied here.
				/// </summary>
				private seq1069_seq_ closure;
				/// <summary>
				/// Next step to run: 1 yields the first node, 2 the second, 3 the constant string,
				/// and 0 means finished. Starting at 1 lets a fresh enumerator begin without a
				/// Reset call.
				/// </summary>
				int state = 1;

				public Enumerator(seq1069_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Sets state to the finished value 0, so after Reset every MoveNext returns false
				/// and Position reads 0. To walk the items again, get a new enumerator from
				/// GetEnumerator.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Number of items yielded so far, for example 2 right after the second node has
				/// been returned.
				/// </summary>
				public int Position
				{
					get { return pos; }
				}

				public object Current
				{
					get { return current; }
				}

				/// <summary>
				/// Runs one step per call. Calls one, two and three return true with Current set to
				/// the first node, the second node and the constant, and Position becomes 1, 2 and
				/// 3. The fourth call finds state 0, skips the loop and returns false.
				/// </summary>
				public bool MoveNext()
				{
					// Every case returns, so the body runs at most once per call; the loop
					// condition only serves to detect the finished state.
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								// The state is advanced before returning so that the next call
								// resumes at the second item.
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							
							case 2:
							{
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							}
							
							case 3:
							{
								// State 0 marks the end, so the next MoveNext leaves the loop at
								// once.
								state = 0;
								current = "ST2";
								pos++;
								return true;
							}
							
						}
					}
					// Reached only when state was already 0 on entry, either after all three items
					// or after Reset.
					return false;
				}

				/// <summary>
				/// Nothing is held that needs releasing, so disposing has no effect and leaves
				/// state and position as they were.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Follows the same three-step pattern as the neighbouring sequences and differs only in
		/// the string constant yielded in state 3.
		/// </summary>
		private class seq1070_seq_ : IEnumerable
		{
			/// <summary>
			/// First item yielded. The constructor stores it once, and the enumerator reads it on
			/// its first MoveNext.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			
			/// <summary>
			/// Only stores both nodes, and no enumeration happens until GetEnumerator is called.
			/// Null arguments are kept as given and later come back as Current with MoveNext still
			/// returning true.
			/// </summary>
			public seq1070_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			/// <summary>
			/// Each call builds an independent enumerator that starts at state 1, so a second
			/// foreach over this object sees all three items again.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1070_seq_ closure;
				int state = 1;

				public Enumerator(seq1070_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Sends the enumerator to the finished state, not to the start. A caller that
				/// resets and then loops gets no items.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position
				{
					get { return pos; }
				}

				public object Current
				{
					get { return current; }
				}

				/// <summary>
				/// Trace: state 1 gives var1 and Position 1, state 2 gives var2 and Position 2,
				/// state 3 gives the constant and Position 3, and then false is returned.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							
							case 2:
							{
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							}
							
							// The last item is a string rather than an IMFNode, so whatever reads
							// Current gets a mix of node objects and one string.
							case 3:
							{
								state = 0;
								current = "ST3";
								pos++;
								return true;
							}
							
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
		/// Another three-item sequence; its only difference from the others is the constant in
		/// state 3.
		/// </summary>
		private class seq1071_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			
			/// <summary>
			/// Stores the two nodes to be yielded as the first and second items, in the order the
			/// arguments are passed.
			/// </summary>
			public seq1071_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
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
				private object current;
				private int pos;
				private seq1071_seq_ closure;
				int state = 1;

				public Enumerator(seq1071_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// After this call, Position is 0 and MoveNext returns false on every later call.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position
				{
					get { return pos; }
				}

				public object Current
				{
					get { return current; }
				}

				/// <summary>
				/// Each successful call raises pos by exactly one, so Position always equals the
				/// number of true results returned so far.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							
							case 2:
							{
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							}
							
							// The third and final step clears the state to 0 before returning its
							// item, so that item is still delivered.
							case 3:
							{
								state = 0;
								current = "ST4";
								pos++;
								return true;
							}
							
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
		/// Holds two nodes and ends its enumeration with its own constant.
		/// </summary>
		private class seq1072_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			
			/// <summary>
			/// Swapping the arguments swaps the order of the first two items yielded.
			/// </summary>
			public seq1072_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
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
				private object current;
				private int pos;
				private seq1072_seq_ closure;
				int state = 1;

				public Enumerator(seq1072_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Reset does not restart the walk; only a new enumerator from GetEnumerator does.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position
				{
					get { return pos; }
				}

				public object Current
				{
					get { return current; }
				}

				/// <summary>
				/// Three calls return true and then every call returns false, so a foreach over
				/// this sequence runs its body exactly three times.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							
							case 2:
							{
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							}
							
							case 3:
							{
								state = 0;
								current = "ST5";
								pos++;
								return true;
							}
							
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
		/// Same shape as the sequences above, with a different closing constant.
		/// </summary>
		private class seq1073_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			
			/// <summary>
			/// The stored nodes are read later by every enumerator made from this object.
			/// </summary>
			public seq1073_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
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
				private object current;
				private int pos;
				private seq1073_seq_ closure;
				int state = 1;

				public Enumerator(seq1073_seq_ closure)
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

				public object Current
				{
					get { return current; }
				}

				/// <summary>
				/// Steps are taken strictly in order 1, 2, 3. No call can skip a step, because each
				/// case sets only the next state.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							
							case 2:
							{
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							}
							
							// Once this case runs, the enumerator is finished; Current keeps this
							// string afterwards.
							case 3:
							{
								state = 0;
								current = "LT1";
								pos++;
								return true;
							}
							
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
		/// Yields its first node, its second node and then its constant.
		/// </summary>
		private class seq1074_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			
			public seq1074_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			/// <summary>
			/// Its own state and position are separate from any other enumerator over the same
			/// sequence.
			/// </summary>
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1074_seq_ closure;
				int state = 1;

				public Enumerator(seq1074_seq_ closure)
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

				public object Current
				{
					get { return current; }
				}

				/// <summary>
				/// Returns false without touching Current or Position once state is 0.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							
							case 2:
							{
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							}
							
							case 3:
							{
								state = 0;
								current = "LT2";
								pos++;
								return true;
							}
							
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
		/// A three-item sequence in the same pattern as the others, ending in its own constant.
		/// </summary>
		private class seq1075_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			
			/// <summary>
			/// The constructor does no checks; whatever is passed is what MoveNext later returns.
			/// </summary>
			public seq1075_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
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
				private object current;
				private int pos;
				private seq1075_seq_ closure;
				int state = 1;

				public Enumerator(seq1075_seq_ closure)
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

				public object Current
				{
					get { return current; }
				}

				/// <summary>
				/// Trace of a single foreach: true with var1, true with var2, true with the
				/// constant, then false, so the body runs three times.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							
							case 2:
							{
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							}
							
							case 3:
							{
								state = 0;
								current = "LT3";
								pos++;
								return true;
							}
							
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
		/// Differs from its neighbours only in the constant yielded last.
		/// </summary>
		private class seq1076_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			
			public seq1076_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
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
				private object current;
				private int pos;
				private seq1076_seq_ closure;
				int state = 1;

				public Enumerator(seq1076_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// The same rule applies as in the other enumerators: state 0 is terminal, so
				/// iterating again needs a fresh enumerator.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position
				{
					get { return pos; }
				}

				public object Current
				{
					get { return current; }
				}

				/// <summary>
				/// At most one case runs per call, and each advances pos by one.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							
							case 2:
							{
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							}
							
							case 3:
							{
								state = 0;
								current = "LT4";
								pos++;
								return true;
							}
							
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
		/// Holds two nodes for its first and second items and ends with a constant string.
		/// </summary>
		private class seq1077_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			
			public seq1077_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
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
				private object current;
				private int pos;
				private seq1077_seq_ closure;
				int state = 1;

				public Enumerator(seq1077_seq_ closure)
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

				public object Current
				{
					get { return current; }
				}

				/// <summary>
				/// A fifth call behaves like the fourth: state stays 0 and false is returned.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							
							case 2:
							{
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							}
							
							case 3:
							{
								state = 0;
								current = "LT5";
								pos++;
								return true;
							}
							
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
		/// Same pattern; the constant in state 3 is the only per-class value.
		/// </summary>
		private class seq1078_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			
			public seq1078_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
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
				private object current;
				private int pos;
				private seq1078_seq_ closure;
				int state = 1;

				public Enumerator(seq1078_seq_ closure)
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

				public object Current
				{
					get { return current; }
				}

				/// <summary>
				/// Current is written before true is returned, so it is valid as soon as MoveNext
				/// reports success.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							
							case 2:
							{
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							}
							
							case 3:
							{
								state = 0;
								current = "OS1";
								pos++;
								return true;
							}
							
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
		/// Another two-node sequence with its own closing constant.
		/// </summary>
		private class seq1079_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			
			public seq1079_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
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
				private object current;
				private int pos;
				private seq1079_seq_ closure;
				int state = 1;

				public Enumerator(seq1079_seq_ closure)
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

				public object Current
				{
					get { return current; }
				}

				/// <summary>
				/// Position after the full walk is 3 and does not reach 4, because the fourth call
				/// changes nothing.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							
							case 2:
							{
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							}
							
							case 3:
							{
								state = 0;
								current = "OS2";
								pos++;
								return true;
							}
							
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
		/// Same three-step sequence with a different final string.
		/// </summary>
		private class seq1080_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			
			public seq1080_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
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
				private object current;
				private int pos;
				private seq1080_seq_ closure;
				int state = 1;

				public Enumerator(seq1080_seq_ closure)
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

				public object Current
				{
					get { return current; }
				}

				/// <summary>
				/// Case 1 runs only on the first call of a new enumerator, because nothing sets
				/// state back to 1.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							
							case 2:
							{
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							}
							
							case 3:
							{
								state = 0;
								current = "OS3";
								pos++;
								return true;
							}
							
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
		/// Yields two nodes and then its constant.
		/// </summary>
		private class seq1081_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			
			public seq1081_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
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
				private object current;
				private int pos;
				private seq1081_seq_ closure;
				int state = 1;

				public Enumerator(seq1081_seq_ closure)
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

				public object Current
				{
					get { return current; }
				}

				/// <summary>
				/// The loop test on state is what makes an exhausted or reset enumerator return
				/// false at once.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							
							case 2:
							{
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							}
							
							case 3:
							{
								state = 0;
								current = "OS4";
								pos++;
								return true;
							}
							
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
		/// Same layout as the surrounding sequences.
		/// </summary>
		private class seq1082_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			
			public seq1082_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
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
				private object current;
				private int pos;
				private seq1082_seq_ closure;
				int state = 1;

				public Enumerator(seq1082_seq_ closure)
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

				public object Current
				{
					get { return current; }
				}

				/// <summary>
				/// Each true result is matched by one increment of pos, keeping Position and the
				/// count of items in step.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							
							case 2:
							{
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							}
							
							case 3:
							{
								state = 0;
								current = "OS5";
								pos++;
								return true;
							}
							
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
		/// This sequence's closing constant is longer than most here, but the steps are the same.
		/// </summary>
		private class seq1083_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			
			public seq1083_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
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
				private object current;
				private int pos;
				private seq1083_seq_ closure;
				int state = 1;

				public Enumerator(seq1083_seq_ closure)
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

				public object Current
				{
					get { return current; }
				}

				/// <summary>
				/// Calls one and two return the stored nodes; call three returns the constant.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							
							case 2:
							{
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							}
							
							case 3:
							{
								state = 0;
								current = "OSRACE1";
								pos++;
								return true;
							}
							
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
		/// Same pattern with its own constant in the third step.
		/// </summary>
		private class seq1084_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			
			public seq1084_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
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
				private object current;
				private int pos;
				private seq1084_seq_ closure;
				int state = 1;

				public Enumerator(seq1084_seq_ closure)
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

				public object Current
				{
					get { return current; }
				}

				/// <summary>
				/// Once state is 0, Current and Position stay frozen at their last values.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							
							case 2:
							{
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							}
							
							case 3:
							{
								state = 0;
								current = "OSRACE2";
								pos++;
								return true;
							}
							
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
		/// Two stored nodes and a closing constant, as in the classes above.
		/// </summary>
		private class seq1085_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			
			public seq1085_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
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
				private object current;
				private int pos;
				private seq1085_seq_ closure;
				int state = 1;

				public Enumerator(seq1085_seq_ closure)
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

				public object Current
				{
					get { return current; }
				}

				/// <summary>
				/// Exactly three true results, then false on every later call.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							
							case 2:
							{
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							}
							
							case 3:
							{
								state = 0;
								current = "OSRACE3";
								pos++;
								return true;
							}
							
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
		/// Last of the complete three-step sequences here, ending in its own constant.
		/// </summary>
		private class seq1086_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			
			public seq1086_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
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
				private object current;
				private int pos;
				private seq1086_seq_ closure;
				int state = 1;

				public Enumerator(seq1086_seq_ closure)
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

				public object Current
				{
					get { return current; }
				}

				/// <summary>
				/// The sequence of results is fixed: first node, second node, constant, then the
				/// end.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							
							case 2:
							{
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							}
							
							case 3:
							{
								state = 0;
								current = "OSRACE4";
								pos++;
								return true;
							}
							
						}
					}
					return false;
				}

				/// <summary>
				/// Has no effect, like the other Dispose methods here; it does not move the
				/// enumerator to state 0.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}

		private partial class seq1087_seq_ : IEnumerable
		{
			/// <summary>
			/// First of the two nodes handed to the enumerator through its closure reference.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			
			/// <summary>
			/// Stores both nodes; nothing is read or yielded until an enumerator is requested.
			/// </summary>
			public seq1087_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			/// <summary>
			/// Gives each caller its own enumerator that starts at state 1.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Item from the most recent step, null until the first successful advance.
				/// </summary>
				private object current;
				private int pos;
				private seq1087_seq_ closure;
				/// <summary>
				/// Starts at 1 so a new enumerator is ready for its first step; 0 is the finished
				/// state, as elsewhere.
				/// </summary>
				int state = 1;

				public Enumerator(seq1087_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Moves to the finished state 0 and clears the count, rather than returning to the
				/// first item.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Reports how many items have been produced so far, starting from 0.
				/// </summary>
				public int Position
				{
					get { return pos; }
				}

				/// <summary>
				/// Returns the stored item without advancing; reading it repeatedly gives the same
				/// value.
				/// </summary>
				public object Current
				{
					get { return current; }
				}

			}
		}
	}
}
