
/*
 * Defines a run of small nested sequence classes inside the mapping class. Most of them yield
 * exactly three items in a fixed order: the first node passed to the constructor, then the second
 * node, then a string literal that differs from class to class. A caller builds a sequence from
 * two IMFNode values, then walks it with GetEnumerator and MoveNext. The sequence object holds the
 * nodes as passed, and an enumerator reads them only when it reaches them. Each enumerator is a
 * hand-written state machine whose state moves 1, 2, 3, 0, and whose position counts the items
 * handed out so far.
 */
namespace XmlToDataSet
{

	public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
	{
		/// <summary>
		/// Sequence that yields the two constructor nodes followed by the string "BS2". It stores
		/// only its inputs, so enumerating it twice yields the same two node references and the
		/// same string each time.
		/// </summary>
		private class seq2734_seq_: System.Collections.IEnumerable
		{
			/// <summary>
			/// First item of every enumeration. It is kept exactly as given with no null check, so
			/// a null node is yielded as a null item rather than skipped.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Second item of every enumeration, read by the enumerator only when it reaches state
			/// 2.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			/// <summary>
			/// Captures both nodes without validating them. Nothing is evaluated here; all work is
			/// deferred until MoveNext runs.
			/// </summary>
			public seq2734_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			#region IEnumerable Members

			/// <summary>
			/// Returns a fresh enumerator starting at state 1 and position 0, so separate loops
			/// over the same sequence never share progress.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			#endregion

			#region IEnumerator Members

			/// <summary>
			/// State machine over the closure: state 1 yields the first node, state 2 the second
			/// node, state 3 the string, and state 0 means finished.
			/// </summary>
			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Holds the last item handed out. It is null before the first MoveNext, and it
				/// keeps the string after the walk ends because the final false return does not
				/// clear it.
				/// </summary>
				private object current;
				/// <summary>
				/// Count of items yielded so far: 1, 2 and 3 after the successive true returns, and
				/// it stays at 3 once MoveNext starts returning false.
				/// </summary>
				private int pos = 0;
				/// <summary>
				/// Parent sequence whose two node fields are read at states 1 and 2.
				/// </summary>
				private seq2734_seq_ closure;
				/// <summary>
				/// Starts at 1 so that the very first MoveNext delivers the first node; 0 is the
				/// terminal value the loop in MoveNext tests.
				/// </summary>
				private int state = 1;

				public Enumerator(seq2734_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				#region IMFEnumerator Members

				/// <summary>
				/// Reports pos, so right after a successful MoveNext it equals the one-based index
				/// of Current: 1 for the first node, 2 for the second, 3 for the string.
				/// </summary>
				public int Position
				{
					get { return pos; }
				}
				#endregion
				#region IEnumerator Members

				/// <summary>
				/// Typed as object because the items mix IMFNode values and a string; a caller that
				/// needs a node must test or cast each item.
				/// </summary>
				public object Current
				{
					get { return current; }
				}

				/// <summary>
				/// Advances one step per call. Trace: call 1 sets state 2, Current to the first
				/// node and pos to 1, and returns true. Call 2 sets state 3, the second node and
				/// pos 2. Call 3 sets state 0, "BS2" and pos 3, still returning true. Call 4 finds
				/// state 0 and returns false.
				/// </summary>
				public bool MoveNext()
				{
					// With state 1, 2 or 3, the matching case returns before the loop can repeat.
					// State 0 skips the body and falls through to the false return.
					while (state != 0)
					{
						switch (state)
						{
						// State is advanced before returning, so the next call resumes at the
						// second node instead of repeating the first.
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						// Second step: yields the second constructor node and moves on to the
						// string step.
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						// Final step sets state to 0 before returning true, so the string is still
						// delivered and only the following call reports the end.
						case 3:
							state = 0;
							current = "BS2";
							pos++;
							return true;
						}
					}
					// Reached only when state is 0. pos and current are left untouched, so
					// Position stays 3 and Current stays the string.
					return false;
				}

				#endregion
				#region IDisposable Members

				/// <summary>
				/// Nothing to release: the enumerator holds only object references and two
				/// integers.
				/// </summary>
				public void Dispose()
				{
					// Do nothing
				}
				#endregion
			}
			#endregion
		}

		/// <summary>
		/// Same three-step sequence as the "BS2" class, differing only in its closing string
		/// literal. A change to the order or number of items has to be repeated in each of these
		/// classes.
		/// </summary>
		private class seq2735_seq_: System.Collections.IEnumerable
		{
			/// <summary>
			/// Yielded first, at state 1; a null passed in comes out as a null item.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq2735_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			#region IEnumerable Members

			public System.Collections.IEnumerator GetEnumerator()
			{
				// A new enumerator per call, so two loops over one sequence each see all three
				// items.
				return new Enumerator(this);
			}
			#endregion

			#region IEnumerator Members

			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private seq2735_seq_ closure;
				private int state = 1;

				public Enumerator(seq2735_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				#region IMFEnumerator Members

				public int Position
				{
					get { return pos; }
				}
				#endregion
				#region IEnumerator Members

				public object Current
				{
					get { return current; }
				}

				/// <summary>
				/// Three true returns and then false, with pos ending at 3.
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
							// Third item for this class is the literal "BS3". After it, pos is 3
							// and the next MoveNext returns false.
							current = "BS3";
							pos++;
							return true;
						}
					}
					return false;
				}

				#endregion
				#region IDisposable Members

				public void Dispose()
				{
					// Do nothing
				}
				#endregion
			}
			#endregion
		}

		/// <summary>
		/// Yields node one, node two, then "BS4". The nodes are stored as passed to the
		/// constructor.
		/// </summary>
		private class seq2736_seq_: System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq2736_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			#region IEnumerable Members

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			#endregion

			#region IEnumerator Members

			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Item returned by Current; it is null until the first MoveNext succeeds.
				/// </summary>
				private object current;
				private int pos = 0;
				private seq2736_seq_ closure;
				private int state = 1;

				public Enumerator(seq2736_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				#region IMFEnumerator Members

				public int Position
				{
					get { return pos; }
				}
				#endregion
				#region IEnumerator Members

				public object Current
				{
					get { return current; }
				}

				/// <summary>
				/// Each call handles exactly one state and returns, so the caller sees the items
				/// one at a time in constructor order.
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
							// Closing literal "BS4". Setting state to 0 here is what ends the
							// sequence after this item.
							current = "BS4";
							pos++;
							return true;
						}
					}
					return false;
				}

				#endregion
				#region IDisposable Members

				public void Dispose()
				{
					// Do nothing
				}
				#endregion
			}
			#endregion
		}

		/// <summary>
		/// Three-item sequence ending in "BS5"; each call to GetEnumerator starts an independent
		/// walk from the first node.
		/// </summary>
		private class seq2737_seq_: System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq2737_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			#region IEnumerable Members

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			#endregion

			#region IEnumerator Members

			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private seq2737_seq_ closure;
				private int state = 1;

				public Enumerator(seq2737_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				#region IMFEnumerator Members

				public int Position
				{
					get { return pos; }
				}
				#endregion
				#region IEnumerator Members

				public object Current
				{
					get { return current; }
				}

				/// <summary>
				/// Same walk as the other enumerators: first node at pos 1, second node at pos 2,
				/// then the literal at pos 3.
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
							// Literal "BS5" is the last item; the call after this one returns
							// false and leaves Current on this string.
							current = "BS5";
							pos++;
							return true;
						}
					}
					return false;
				}

				#endregion
				#region IDisposable Members

				public void Dispose()
				{
					// Do nothing
				}
				#endregion
			}
			#endregion
		}

		/// <summary>
		/// Sequence ending in the string "SF1"; its enumerator has the same states and the same
		/// Position numbering as the classes above.
		/// </summary>
		private class seq2738_seq_: System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq2738_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			#region IEnumerable Members

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			#endregion

			#region IEnumerator Members

			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos = 0;
				/// <summary>
				/// Back-reference used to read both stored nodes lazily, one per MoveNext.
				/// </summary>
				private seq2738_seq_ closure;
				private int state = 1;

				public Enumerator(seq2738_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				#region IMFEnumerator Members

				public int Position
				{
					get { return pos; }
				}
				#endregion
				#region IEnumerator Members

				public object Current
				{
					get { return current; }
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
							// Third item is "SF1", delivered with pos moving from 2 to 3.
							current = "SF1";
							pos++;
							return true;
						}
					}
					return false;
				}

				#endregion
				#region IDisposable Members

				public void Dispose()
				{
					// Do nothing
				}
				#endregion
			}
			#endregion
		}

		/// <summary>
		/// Yields the two constructor nodes and then "SF2". Apart from that literal, its members
		/// match the other sequence classes line for line.
		/// </summary>
		private class seq2739_seq_: System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq2739_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			#region IEnumerable Members

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			#endregion

			#region IEnumerator Members

			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private seq2739_seq_ closure;
				private int state = 1;

				public Enumerator(seq2739_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				#region IMFEnumerator Members

				/// <summary>
				/// After the second successful MoveNext this reads 2, while Current is the second
				/// constructor node.
				/// </summary>
				public int Position
				{
					get { return pos; }
				}
				#endregion
				#region IEnumerator Members

				public object Current
				{
					get { return current; }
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
							// Closing literal "SF2"; state becomes 0 so the loop is skipped on the
							// next call.
							current = "SF2";
							pos++;
							return true;
						}
					}
					return false;
				}

				#endregion
				#region IDisposable Members

				public void Dispose()
				{
					// Do nothing
				}
				#endregion
			}
			#endregion
		}

		/// <summary>
		/// Sequence of the two nodes followed by "SF3".
		/// </summary>
		private class seq2740_seq_: System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq2740_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			#region IEnumerable Members

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			#endregion

			#region IEnumerator Members

			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private seq2740_seq_ closure;
				private int state = 1;

				public Enumerator(seq2740_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				#region IMFEnumerator Members

				public int Position
				{
					get { return pos; }
				}
				#endregion
				#region IEnumerator Members

				public object Current
				{
					get { return current; }
				}

				/// <summary>
				/// Returns true three times in a row; a caller looping with while (MoveNext)
				/// therefore processes two nodes and one string.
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
							// Third and last item, "SF3".
							current = "SF3";
							pos++;
							return true;
						}
					}
					return false;
				}

				#endregion
				#region IDisposable Members

				public void Dispose()
				{
					// Do nothing
				}
				#endregion
			}
			#endregion
		}

		/// <summary>
		/// Sequence of the two nodes followed by "SF4"; constructing it performs no work beyond
		/// storing the nodes.
		/// </summary>
		private class seq2741_seq_: System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq2741_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			#region IEnumerable Members

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			#endregion

			#region IEnumerator Members

			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private seq2741_seq_ closure;
				/// <summary>
				/// Initial value 1 means the walk starts at the first node; no state other than 1,
				/// 2, 3 or 0 is ever assigned.
				/// </summary>
				private int state = 1;

				public Enumerator(seq2741_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				#region IMFEnumerator Members

				public int Position
				{
					get { return pos; }
				}
				#endregion
				#region IEnumerator Members

				public object Current
				{
					get { return current; }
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
							// Literal "SF4" ends the walk; pos reaches 3 here.
							current = "SF4";
							pos++;
							return true;
						}
					}
					return false;
				}

				#endregion
				#region IDisposable Members

				public void Dispose()
				{
					// Do nothing
				}
				#endregion
			}
			#endregion
		}

		/// <summary>
		/// Sequence of the two nodes followed by "SF5".
		/// </summary>
		private class seq2742_seq_: System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq2742_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			#region IEnumerable Members

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			#endregion

			#region IEnumerator Members

			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private seq2742_seq_ closure;
				private int state = 1;

				public Enumerator(seq2742_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				#region IMFEnumerator Members

				public int Position
				{
					get { return pos; }
				}
				#endregion
				#region IEnumerator Members

				public object Current
				{
					get { return current; }
				}

				/// <summary>
				/// Step trace for this class: first node at pos 1, second node at pos 2, "SF5" at
				/// pos 3, then false.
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
							// Closing literal "SF5".
							current = "SF5";
							pos++;
							return true;
						}
					}
					return false;
				}

				#endregion
				#region IDisposable Members

				public void Dispose()
				{
					// Do nothing
				}
				#endregion
			}
			#endregion
		}

		/// <summary>
		/// Sequence of the two nodes followed by "ST1"; the nodes keep their constructor order in
		/// the output.
		/// </summary>
		private class seq2743_seq_: System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq2743_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			#region IEnumerable Members

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			#endregion

			#region IEnumerator Members

			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private seq2743_seq_ closure;
				private int state = 1;

				public Enumerator(seq2743_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				#region IMFEnumerator Members

				public int Position
				{
					get { return pos; }
				}
				#endregion
				#region IEnumerator Members

				/// <summary>
				/// Holds either an IMFNode or the string, depending on how far the walk has gone.
				/// </summary>
				public object Current
				{
					get { return current; }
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
							// Literal "ST1" is yielded third; the next call returns false.
							current = "ST1";
							pos++;
							return true;
						}
					}
					return false;
				}

				#endregion
				#region IDisposable Members

				public void Dispose()
				{
					// Do nothing
				}
				#endregion
			}
			#endregion
		}

		/// <summary>
		/// Sequence of the two nodes followed by "ST2".
		/// </summary>
		private class seq2744_seq_: System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq2744_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			#region IEnumerable Members

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			#endregion

			#region IEnumerator Members

			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private seq2744_seq_ closure;
				private int state = 1;

				public Enumerator(seq2744_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				#region IMFEnumerator Members

				public int Position
				{
					get { return pos; }
				}
				#endregion
				#region IEnumerator Members

				public object Current
				{
					get { return current; }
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
							// Closing literal "ST2"; state 0 marks the sequence as exhausted.
							current = "ST2";
							pos++;
							return true;
						}
					}
					return false;
				}

				#endregion
				#region IDisposable Members

				/// <summary>
				/// No cleanup is needed, so disposing early, mid-walk, has no effect on the
				/// sequence object.
				/// </summary>
				public void Dispose()
				{
					// Do nothing
				}
				#endregion
			}
			#endregion
		}

		/// <summary>
		/// Sequence of the two nodes followed by "ST3".
		/// </summary>
		private class seq2745_seq_: System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq2745_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			#region IEnumerable Members

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			#endregion

			#region IEnumerator Members

			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private seq2745_seq_ closure;
				private int state = 1;

				public Enumerator(seq2745_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				#region IMFEnumerator Members

				public int Position
				{
					get { return pos; }
				}
				#endregion
				#region IEnumerator Members

				public object Current
				{
					get { return current; }
				}

				/// <summary>
				/// Yields three items and then false. Position after a full walk is 3 and stays
				/// there on later calls.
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
							// Third item is the literal "ST3".
							current = "ST3";
							pos++;
							return true;
						}
					}
					return false;
				}

				#endregion
				#region IDisposable Members

				public void Dispose()
				{
					// Do nothing
				}
				#endregion
			}
			#endregion
		}

		/// <summary>
		/// Sequence of the two nodes followed by "ST4".
		/// </summary>
		private class seq2746_seq_: System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq2746_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			#region IEnumerable Members

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			#endregion

			#region IEnumerator Members

			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos = 0;
				/// <summary>
				/// Parent sequence; its node fields are set only in its constructor, so every walk
				/// reads the same two references.
				/// </summary>
				private seq2746_seq_ closure;
				private int state = 1;

				public Enumerator(seq2746_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				#region IMFEnumerator Members

				public int Position
				{
					get { return pos; }
				}
				#endregion
				#region IEnumerator Members

				public object Current
				{
					get { return current; }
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
							// Closing literal "ST4".
							current = "ST4";
							pos++;
							return true;
						}
					}
					return false;
				}

				#endregion
				#region IDisposable Members

				public void Dispose()
				{
					// Do nothing
				}
				#endregion
			}
			#endregion
		}

		/// <summary>
		/// Sequence of the two nodes followed by "ST5".
		/// </summary>
		private class seq2747_seq_: System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq2747_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			#region IEnumerable Members

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			#endregion

			#region IEnumerator Members

			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private seq2747_seq_ closure;
				private int state = 1;

				public Enumerator(seq2747_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				#region IMFEnumerator Members

				public int Position
				{
					get { return pos; }
				}
				#endregion
				#region IEnumerator Members

				public object Current
				{
					get { return current; }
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
							// Literal "ST5" is yielded last, with pos moving to 3.
							current = "ST5";
							pos++;
							return true;
						}
					}
					return false;
				}

				#endregion
				#region IDisposable Members

				public void Dispose()
				{
					// Do nothing
				}
				#endregion
			}
			#endregion
		}

		/// <summary>
		/// Sequence of the two nodes followed by "LT1"; like its siblings, it yields the string
		/// only after both nodes.
		/// </summary>
		private class seq2748_seq_: System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq2748_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			#region IEnumerable Members

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			#endregion

			#region IEnumerator Members

			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private seq2748_seq_ closure;
				private int state = 1;

				public Enumerator(seq2748_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				#region IMFEnumerator Members

				public int Position
				{
					get { return pos; }
				}
				#endregion
				#region IEnumerator Members

				public object Current
				{
					get { return current; }
				}

				/// <summary>
				/// Each successful call sets current before incrementing pos, so Current and
				/// Position agree when read after the call returns.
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
							// Closing literal "LT1".
							current = "LT1";
							pos++;
							return true;
						}
					}
					return false;
				}

				#endregion
				#region IDisposable Members

				public void Dispose()
				{
					// Do nothing
				}
				#endregion
			}
			#endregion
		}

		/// <summary>
		/// Sequence of the two nodes followed by "LT2".
		/// </summary>
		private class seq2749_seq_: System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq2749_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			#region IEnumerable Members

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			#endregion

			#region IEnumerator Members

			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private seq2749_seq_ closure;
				private int state = 1;

				public Enumerator(seq2749_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				#region IMFEnumerator Members

				public int Position
				{
					get { return pos; }
				}
				#endregion
				#region IEnumerator Members

				public object Current
				{
					get { return current; }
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
							// Literal "LT2" is yielded third and ends the walk.
							current = "LT2";
							pos++;
							return true;
						}
					}
					return false;
				}

				#endregion
				#region IDisposable Members

				public void Dispose()
				{
					// Do nothing
				}
				#endregion
			}
			#endregion
		}

		/// <summary>
		/// Sequence of the two nodes followed by "LT3".
		/// </summary>
		private class seq2750_seq_: System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq2750_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			#region IEnumerable Members

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			#endregion

			#region IEnumerator Members

			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private seq2750_seq_ closure;
				private int state = 1;

				public Enumerator(seq2750_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				#region IMFEnumerator Members

				public int Position
				{
					get { return pos; }
				}
				#endregion
				#region IEnumerator Members

				public object Current
				{
					get { return current; }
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
							// Closing literal "LT3"; the following MoveNext returns false without
							// changing pos.
							current = "LT3";
							pos++;
							return true;
						}
					}
					return false;
				}

				#endregion
				#region IDisposable Members

				public void Dispose()
				{
					// Do nothing
				}
				#endregion
			}
			#endregion
		}

		/// <summary>
		/// Sequence of the two nodes followed by "LT4".
		/// </summary>
		private class seq2751_seq_: System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq2751_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			#region IEnumerable Members

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			#endregion

			#region IEnumerator Members

			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private seq2751_seq_ closure;
				private int state = 1;

				public Enumerator(seq2751_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				#region IMFEnumerator Members

				public int Position
				{
					get { return pos; }
				}
				#endregion
				#region IEnumerator Members

				public object Current
				{
					get { return current; }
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
							// Third and last item is the literal "LT4".
							current = "LT4";
							pos++;
							return true;
						}
					}
					return false;
				}

				#endregion
				#region IDisposable Members

				public void Dispose()
				{
					// Do nothing
				}
				#endregion
			}
			#endregion
		}

		private partial class seq2752_seq_: System.Collections.IEnumerable
		{
			/// <summary>
			/// Stores the first node in the same way as the sibling sequence classes: as passed,
			/// without a null check.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Second node, held by reference alongside the first.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			/// <summary>
			/// Stores the two nodes and does nothing else; enumeration state lives only in each
			/// Enumerator.
			/// </summary>
			public seq2752_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			#region IEnumerable Members

			public System.Collections.IEnumerator GetEnumerator()
			{
				// Each call hands the closure to a new enumerator at state 1 and position 0.
				return new Enumerator(this);
			}
			#endregion

			#region IEnumerator Members

			private partial class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Last item handed out by this enumerator; it starts as null.
				/// </summary>
				private object current;
				/// <summary>
				/// Counts items delivered so far, starting at 0.
				/// </summary>
				private int pos = 0;
				private seq2752_seq_ closure;
				/// <summary>
				/// Starts at 1 like the sibling enumerators; 0 marks the finished state.
				/// </summary>
				private int state = 1;

				public Enumerator(seq2752_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				#region IMFEnumerator Members

				/// <summary>
				/// Exposes pos, the number of items delivered so far by this enumerator.
				/// </summary>
				public int Position
				{
					get { return pos; }
				}
				#endregion
			}
			#endregion
		}
	}
}
