/*
 * Wraps two IMFNode values and a fixed string into small three-item sequences that callers can
 * enumerate as a plain IEnumerable. Each nested sequence class stores the two nodes passed to its
 * constructor. Its GetEnumerator returns a new Enumerator that keeps a reference back to that
 * instance. The Enumerator is a small state machine whose state runs 1, 2, 3, 0: it yields the
 * first node, then the second node, then the class's own string literal, and returns false after
 * that. Every MoveNext shown follows this pattern and differs from the others only in its final
 * literal, so consumers read node, node, string through the object-typed Current.
 */
using System.Xml;
using System.Collections;
using System.Collections.Generic;

using Altova;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_4: Altova.TraceProvider
	{

		private partial class seq2274_seq_ : IEnumerable
		{
			/// <summary>
			/// Stores both nodes as given, with no null check. A null argument is therefore not
			/// rejected here; it comes out later as a null item, and MoveNext still returns true
			/// for it.
			/// </summary>
			public seq2274_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				// The enumerator reads these fields through its closure reference at each
				// MoveNext, not when GetEnumerator runs. Every enumerator made from this instance
				// therefore sees the same two nodes.
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;

			}

			/// <summary>
			/// Each call builds an independent enumerator that starts at state 1. Several foreach
			/// loops over one instance do not disturb each other; they share only the two stored
			/// nodes.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			/// <summary>
			/// Besides Current and MoveNext, it exposes Position, the count of items produced so
			/// far. The state field alone decides which item comes next.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Keeps the owning sequence rather than copies of its nodes, which is what lets
				/// MoveNext fetch each node at the moment it is yielded.
				/// </summary>
				public Enumerator(seq2274_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Sets state to 0, the finished state, and zeroes the count. Any MoveNext after
				/// this returns false at once, so enumerating again needs a fresh enumerator from
				/// GetEnumerator.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// One-based index of the item now in Current: 0 before the first MoveNext, 1 after
				/// the first node, 3 after the string. The finishing call does not change it, so it
				/// stays 3 after the end.
				/// </summary>
				public int Position
				{
					get { return pos; }
				}

				/// <summary>
				/// Null before the first successful MoveNext. After the end it still holds the
				/// string, because state 0 leaves current untouched. It is typed object because the
				/// items are a mix of IMFNode and string.
				/// </summary>
				public object Current
				{
					get { return current; }
				}

				/// <summary>
				/// Each call does one step: the switch picks the case for the current state and
				/// sets the next state before returning. For example, a call in state 1 yields the
				/// first node and leaves state 2. Four calls return true, true, true, false, with
				/// Position 1, 2, 3, 3. Every case returns, so the loop body runs once per call.
				/// </summary>
				public bool MoveNext()
				{
					while (true)
					{
						switch (state)
						{
							// The end state, reached after the string or through Reset. It stays
							// here, so repeated calls keep returning false without touching
							// current or pos.
							case 0:
								return false;

							// The starting state, set by the field initializer; this step yields
							// the first stored node.
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								// Incremented for every item yielded, null nodes included, so
								// Position always equals the number of true results so far.
								pos++;
								return true;

							// Second step; yields the other stored node.
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;

							// Last step: the item is a string literal rather than a node. State is
							// set to 0 before returning, so the next call ends the sequence.
							case 3:
								state = 0;
								current = "Amt8Ae";
								pos++;
								return true;

						}
					}
				}

				/// <summary>
				/// Nothing to release: the enumerator holds only references to its owner and to the
				/// current item.
				/// </summary>
				public void Dispose()
				{
				}


				private object current;
				private int pos;
				/// <summary>
				/// Starts at 1 so the first MoveNext yields the first node; the cases handle the
				/// values 0 through 3.
				/// </summary>
				private int state = 1;
				private seq2274_seq_ closure;
			}
		}

		/// <summary>
		/// Yields the two nodes and then "Amt8Af". Same shape as the sequence above: the fields are
		/// set once in the constructor and read lazily by the enumerator.
		/// </summary>
		private class seq2275_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq2275_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;

			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(seq2275_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					// As in every enumerator here, Reset jumps to the end state rather than the
					// start.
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
				/// Steps 1, 2, 3 yield node, node, literal; the fourth call returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (true)
					{
						switch (state)
						{
							case 0:
								return false;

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
								current = "Amt8Af";
								pos++;
								return true;

						}
					}
				}

				public void Dispose()
				{
				}


				private object current;
				private int pos;
				private int state = 1;
				private seq2275_seq_ closure;
			}
		}

		/// <summary>
		/// Three-item sequence whose final item is "Amt8B", preceded by the two constructor nodes.
		/// </summary>
		private class seq2276_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq2276_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;

			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(seq2276_seq_ closure)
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
				/// Sets the next state before each return. Reordering those assignments would
				/// repeat or skip an item.
				/// </summary>
				public bool MoveNext()
				{
					while (true)
					{
						switch (state)
						{
							case 0:
								return false;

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
								current = "Amt8B";
								pos++;
								return true;

						}
					}
				}

				public void Dispose()
				{
				}


				private object current;
				private int pos;
				private int state = 1;
				private seq2276_seq_ closure;
			}
		}

		/// <summary>
		/// Sequence ending in "Amt9a" after the two stored nodes.
		/// </summary>
		private class seq2277_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq2277_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;

			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(seq2277_seq_ closure)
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
				/// Trace: state 1 gives node one (pos 1), state 2 gives node two (pos 2), state 3
				/// gives the literal (pos 3), and state 0 returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (true)
					{
						switch (state)
						{
							case 0:
								return false;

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
								current = "Amt9a";
								pos++;
								return true;

						}
					}
				}

				public void Dispose()
				{
				}


				private object current;
				private int pos;
				private int state = 1;
				private seq2277_seq_ closure;
			}
		}

		/// <summary>
		/// Sequence ending in "Amt9b"; the enumerator reads the two nodes from this instance as it
		/// goes.
		/// </summary>
		private class seq2278_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq2278_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;

			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(seq2278_seq_ closure)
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

				public bool MoveNext()
				{
					while (true)
					{
						switch (state)
						{
							case 0:
								return false;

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

							// The string item ends the sequence; afterwards Current keeps
							// returning it.
							case 3:
								state = 0;
								current = "Amt9b";
								pos++;
								return true;

						}
					}
				}

				public void Dispose()
				{
				}


				private object current;
				private int pos;
				private int state = 1;
				private seq2278_seq_ closure;
			}
		}

		/// <summary>
		/// Sequence ending in "Amt9c" after the two nodes.
		/// </summary>
		private class seq2279_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq2279_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;

			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(seq2279_seq_ closure)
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
				/// One item per call. Because state stays 0 once reached, a caller can safely call
				/// this again after false.
				/// </summary>
				public bool MoveNext()
				{
					while (true)
					{
						switch (state)
						{
							case 0:
								return false;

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
								current = "Amt9c";
								pos++;
								return true;

						}
					}
				}

				public void Dispose()
				{
				}


				private object current;
				private int pos;
				private int state = 1;
				private seq2279_seq_ closure;
			}
		}

		/// <summary>
		/// Sequence ending in "Amt9d" after the two nodes given to the constructor.
		/// </summary>
		private class seq2280_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq2280_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;

			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(seq2280_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Leaves current as it was, so Current still returns the last item after Reset.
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

				public bool MoveNext()
				{
					while (true)
					{
						switch (state)
						{
							case 0:
								return false;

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
								current = "Amt9d";
								pos++;
								return true;

						}
					}
				}

				public void Dispose()
				{
				}


				private object current;
				private int pos;
				private int state = 1;
				private seq2280_seq_ closure;
			}
		}

		/// <summary>
		/// Sequence ending in "Amt9e"; the two nodes come first, in constructor argument order.
		/// </summary>
		private class seq2281_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq2281_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;

			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(seq2281_seq_ closure)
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
				/// Yields var1 first, then var2, then the literal. Swapping the constructor
				/// arguments swaps the first two items.
				/// </summary>
				public bool MoveNext()
				{
					while (true)
					{
						switch (state)
						{
							case 0:
								return false;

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
								current = "Amt9e";
								pos++;
								return true;

						}
					}
				}

				public void Dispose()
				{
				}


				private object current;
				private int pos;
				private int state = 1;
				private seq2281_seq_ closure;
			}
		}

		/// <summary>
		/// Sequence ending in "Amt9f" after the two nodes.
		/// </summary>
		private class seq2282_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq2282_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;

			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(seq2282_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Reads 0 until the first successful MoveNext and 3 once all items are out.
				/// </summary>
				public int Position
				{
					get { return pos; }
				}

				public object Current
				{
					get { return current; }
				}

				public bool MoveNext()
				{
					while (true)
					{
						switch (state)
						{
							case 0:
								return false;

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
								current = "Amt9f";
								pos++;
								return true;

						}
					}
				}

				public void Dispose()
				{
				}


				private object current;
				private int pos;
				private int state = 1;
				private seq2282_seq_ closure;
			}
		}

		/// <summary>
		/// Sequence ending in "Amt10a" after the two nodes.
		/// </summary>
		private class seq2283_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq2283_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;

			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(seq2283_seq_ closure)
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
				/// Each case returns, so the loop runs once per call; state 0 ends the sequence.
				/// </summary>
				public bool MoveNext()
				{
					while (true)
					{
						switch (state)
						{
							case 0:
								return false;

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
								current = "Amt10a";
								pos++;
								return true;

						}
					}
				}

				public void Dispose()
				{
				}


				private object current;
				private int pos;
				private int state = 1;
				private seq2283_seq_ closure;
			}
		}

		/// <summary>
		/// Sequence ending in "Amt10b" after the two nodes.
		/// </summary>
		private class seq2284_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq2284_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;

			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(seq2284_seq_ closure)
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

				/// <summary>
				/// The mixed item types mean consumers must check whether Current is an IMFNode or
				/// a string.
				/// </summary>
				public object Current
				{
					get { return current; }
				}

				public bool MoveNext()
				{
					while (true)
					{
						switch (state)
						{
							case 0:
								return false;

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
								current = "Amt10b";
								pos++;
								return true;

						}
					}
				}

				public void Dispose()
				{
				}


				private object current;
				private int pos;
				private int state = 1;
				private seq2284_seq_ closure;
			}
		}

		/// <summary>
		/// Sequence ending in "Amt10c" after the two nodes.
		/// </summary>
		private class seq2285_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq2285_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;

			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(seq2285_seq_ closure)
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
				/// Three true results, then false for this and every later call.
				/// </summary>
				public bool MoveNext()
				{
					while (true)
					{
						switch (state)
						{
							case 0:
								return false;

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
								current = "Amt10c";
								pos++;
								return true;

						}
					}
				}

				public void Dispose()
				{
				}


				private object current;
				private int pos;
				private int state = 1;
				private seq2285_seq_ closure;
			}
		}

		/// <summary>
		/// Sequence ending in "Amt10d" after the two nodes.
		/// </summary>
		private class seq2286_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq2286_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;

			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(seq2286_seq_ closure)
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

				public bool MoveNext()
				{
					while (true)
					{
						switch (state)
						{
							case 0:
								return false;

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

							// Final item; state 0 is stored before returning so the sequence ends
							// on the next call.
							case 3:
								state = 0;
								current = "Amt10d";
								pos++;
								return true;

						}
					}
				}

				public void Dispose()
				{
				}


				private object current;
				private int pos;
				private int state = 1;
				private seq2286_seq_ closure;
			}
		}

		/// <summary>
		/// Sequence ending in "Amt10e" after the two nodes.
		/// </summary>
		private class seq2287_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq2287_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;

			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(seq2287_seq_ closure)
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
				/// Node, node, literal in that order; Position counts 1 to 3.
				/// </summary>
				public bool MoveNext()
				{
					while (true)
					{
						switch (state)
						{
							case 0:
								return false;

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
								current = "Amt10e";
								pos++;
								return true;

						}
					}
				}

				public void Dispose()
				{
				}


				private object current;
				private int pos;
				private int state = 1;
				private seq2287_seq_ closure;
			}
		}

		/// <summary>
		/// Sequence ending in "Amt10f" after the two nodes.
		/// </summary>
		private class seq2288_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq2288_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;

			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(seq2288_seq_ closure)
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
				/// Nulls passed to the constructor are yielded as null items, still with a true
				/// result.
				/// </summary>
				public bool MoveNext()
				{
					while (true)
					{
						switch (state)
						{
							case 0:
								return false;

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
								current = "Amt10f";
								pos++;
								return true;

						}
					}
				}

				public void Dispose()
				{
				}


				private object current;
				private int pos;
				private int state = 1;
				private seq2288_seq_ closure;
			}
		}

		/// <summary>
		/// Sequence ending in "Amt10g" after the two nodes.
		/// </summary>
		private class seq2289_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq2289_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;

			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(seq2289_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Ends enumeration: after this, MoveNext returns false until a new enumerator is
				/// taken.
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

				public bool MoveNext()
				{
					while (true)
					{
						switch (state)
						{
							case 0:
								return false;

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
								current = "Amt10g";
								pos++;
								return true;

						}
					}
				}

				public void Dispose()
				{
				}


				private object current;
				private int pos;
				private int state = 1;
				private seq2289_seq_ closure;
			}
		}

		/// <summary>
		/// Sequence ending in "Amt11a" after the two nodes.
		/// </summary>
		private class seq2290_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq2290_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;

			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(seq2290_seq_ closure)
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
				/// The state moves 1 to 2 to 3 to 0. Only state 0 returns false, and it stays
				/// there.
				/// </summary>
				public bool MoveNext()
				{
					while (true)
					{
						switch (state)
						{
							case 0:
								return false;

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
								current = "Amt11a";
								pos++;
								return true;

						}
					}
				}

				public void Dispose()
				{
				}


				private object current;
				private int pos;
				private int state = 1;
				private seq2290_seq_ closure;
			}
		}

		/// <summary>
		/// Sequence ending in "Amt11b" after the two nodes.
		/// </summary>
		private class seq2291_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq2291_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;

			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(seq2291_seq_ closure)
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
				/// Same stepping as the other enumerators: one item per call, with the literal
				/// last.
				/// </summary>
				public bool MoveNext()
				{
					while (true)
					{
						switch (state)
						{
							case 0:
								return false;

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
								current = "Amt11b";
								pos++;
								return true;

						}
					}
				}

				public void Dispose()
				{
				}


				private object current;
				private int pos;
				private int state = 1;
				private seq2291_seq_ closure;
			}
		}

		private partial class seq2292_seq_ : IEnumerable
		{
			/// <summary>
			/// Set only by the constructor below and read through the enumerator's closure
			/// reference.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq2292_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;

			}

			/// <summary>
			/// Returns a new enumerator bound to this instance, so each caller gets its own state
			/// and count.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(seq2292_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Moves to state 0 and clears the count, the same end state the other enumerators
				/// here use.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Number of items produced so far by this enumerator.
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
				/// Last item produced; null until one has been produced.
				/// </summary>
				private object current;
				private int pos;
				/// <summary>
				/// Starts at 1, the value Reset replaces with 0.
				/// </summary>
				private int state = 1;
				private seq2292_seq_ closure;
			}

		}

	}

}
