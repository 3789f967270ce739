/*
 * Declares a series of small private enumerable classes nested in the mapping class. For
 * seq2237_seq_ through seq2254_seq_, the enumerator yields three items in a fixed order: the first
 * node given to the constructor, then the second node, then a string literal particular to that
 * class. The constructor stores the two nodes, and GetEnumerator hands a fresh state-machine
 * enumerator the enclosing instance as its closure. MoveNext then reads the stored nodes from that
 * closure one step at a time. Items come back typed as object, so a consumer sees two IMFNode
 * values followed by a string.
 */
using System.Collections;
using System.Web;


using Altova.Mapforce;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_4 : Altova.TraceProvider
	{
	private partial class seq2237_seq_ : IEnumerable
	{
		/// <summary>
		/// Stores both nodes on the instance. They are read later by the enumerator, not at
		/// construction, so MoveNext yields whatever these fields hold when it reaches them.
		/// </summary>
		public seq2237_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
		}

		/// <summary>
		/// Creates a new enumerator on every call, starting at state 1. The same instance can
		/// therefore be walked several times, and each walk starts from the first node with its own
		/// state and position.
		/// </summary>
		public IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}

		private class Enumerator : IMFEnumerator
		{
			/// <summary>
			/// Holds the last item yielded. It is null until the first successful MoveNext, and it
			/// keeps the final string after the sequence ends, because the end path does not clear
			/// it.
			/// </summary>
			private object current;
			/// <summary>
			/// Counts the items yielded so far: 1 after the first node, 2 after the second, 3 after
			/// the string.
			/// </summary>
			private int pos;
			/// <summary>
			/// The enumerable that created this enumerator. Its two node fields supply the first
			/// two items, and several enumerators can share one closure.
			/// </summary>
			private seq2237_seq_ closure;
			/// <summary>
			/// Drives MoveNext: 1 yields the first node, 2 the second, 3 the string, and 0 means
			/// finished. The initial value 1 is what lets a new enumerator yield anything at all.
			/// </summary>
			private int state = 1;

			public Enumerator(seq2237_seq_ closure)
			{
				this.closure = closure;
			}

			public virtual void Reset()
			{
				state = 0;
				pos = 0;
			}

			public virtual int Position
			{
				get
				{
					return pos;
				}
			}

			/// <summary>
			/// Typed as object because the sequence mixes IMFNode values with a string, so a caller
			/// must check the type of each item before using it as a node.
			/// </summary>
			public virtual object Current
			{
				get
				{
					return current;
				}
			}

			/// <summary>
			/// Each case sets the next state before returning true, so one call advances exactly
			/// one item. The loop body never runs twice; it is left only to return false once state
			/// is 0. Trace: calls one, two and three return true with pos 1, 2 and 3, and the
			/// fourth call returns false.
			/// </summary>
			public virtual bool MoveNext()
			{
				while (state != 0)
				{
				switch (state)
				{
				case 1:
					// Advancing state before returning means the next call moves on to the second
					// node instead of repeating the first.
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
					{
						// Marking the sequence finished before yielding the string makes every
						// later call fall through to return false.
						state = 0;
						// The third item is this fixed literal rather than a node, so the sequence
						// always ends with a string of this class's own.
						current = "ChngStockValMetFlg";
						pos++;
						return true;
					}
				}
			}
			// Reached once state is 0, that is, after the string has been yielded. Current keeps
			// that string.
			return false;
			}

			/// <summary>
			/// The enumerator holds no resources, so there is nothing to release.
			/// </summary>
			public virtual void Dispose()
			{
			}
		}
	}

	/// <summary>
	/// Follows the same three-item pattern as seq2237_seq_; only the closing literal differs.
	/// </summary>
	private class seq2238_seq_ : IEnumerable
	{
		/// <summary>
		/// Set only by the constructor, so every enumeration of one instance yields the same first
		/// node.
		/// </summary>
		private IMFNode var1_create_attribute_qname;
		private IMFNode var2_create_attribute_qname;

		public seq2238_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
		}

		public IEnumerator GetEnumerator()
		{
			// Passes this instance as the closure, so the enumerator reads the node fields
			// directly rather than copies taken at this point.
			return new Enumerator(this);
		}

		private class Enumerator : IMFEnumerator
		{
			private object current;
			private int pos;
			private seq2238_seq_ closure;
			/// <summary>
			/// Begins at 1 so that the first MoveNext yields the first node.
			/// </summary>
			private int state = 1;

			public Enumerator(seq2238_seq_ closure)
			{
				this.closure = closure;
			}

			public virtual void Reset()
			{
				state = 0;
				pos = 0;
			}

			public virtual int Position
			{
				get
				{
					return pos;
				}
			}

			/// <summary>
			/// Null before the first MoveNext; afterwards it holds the node or string returned by
			/// the latest successful call.
			/// </summary>
			public virtual object Current
			{
				get
				{
					return current;
				}
			}

			public virtual bool MoveNext()
			{
				// Every case returns, so the loop only decides between yielding the next item and
				// falling through to false.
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
					{
						// State 0 ends the walk: the loop condition fails on the next call.
						state = 0;
						// The closing literal of this sequence, yielded after the two nodes as the
						// third item at position 3.
						current = "EffectOnPL";
						pos++;
						return true;
					}
				}
			}
			return false;
			}

			public virtual void Dispose()
			{
			}
		}
	}

	/// <summary>
	/// Yields the first node, the second node, then its own literal, in that order.
	/// </summary>
	private class seq2239_seq_ : IEnumerable
	{
		private IMFNode var1_create_attribute_qname;
		private IMFNode var2_create_attribute_qname;

		/// <summary>
		/// The two nodes may be the same object; the enumerator yields them as given, once each.
		/// </summary>
		public seq2239_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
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
			private seq2239_seq_ closure;
			/// <summary>
			/// Moves from 1 to 3 and then to 0, one step per successful MoveNext.
			/// </summary>
			private int state = 1;

			public Enumerator(seq2239_seq_ closure)
			{
				this.closure = closure;
			}

			public virtual void Reset()
			{
				state = 0;
				pos = 0;
			}

			public virtual int Position
			{
				get
				{
					return pos;
				}
			}

			public virtual object Current
			{
				get
				{
					return current;
				}
			}

			/// <summary>
			/// Four calls cover the whole sequence: three return true and the fourth returns false.
			/// </summary>
			public virtual bool MoveNext()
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
					{
						state = 0;
						// Third and last item; after it Position stays at 3 and MoveNext returns
						// false.
						current = "Amt5a";
						pos++;
						return true;
					}
				}
			}
			return false;
			}

			public virtual void Dispose()
			{
			}
		}
	}

	/// <summary>
	/// Same shape again: two stored nodes followed by one fixed literal.
	/// </summary>
	private class seq2240_seq_ : IEnumerable
	{
		private IMFNode var1_create_attribute_qname;
		private IMFNode var2_create_attribute_qname;

		public seq2240_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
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
			private seq2240_seq_ closure;
			/// <summary>
			/// Starts at 1 for every new enumerator, so separate enumerations do not disturb each
			/// other.
			/// </summary>
			private int state = 1;

			public Enumerator(seq2240_seq_ closure)
			{
				this.closure = closure;
			}

			public virtual void Reset()
			{
				state = 0;
				pos = 0;
			}

			public virtual int Position
			{
				get
				{
					return pos;
				}
			}

			public virtual object Current
			{
				get
				{
					return current;
				}
			}

			/// <summary>
			/// Advances exactly one item per call; the cases must stay in this order for the nodes
			/// to precede the string.
			/// </summary>
			public virtual bool MoveNext()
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
					{
						state = 0;
						// The string comes last, after both nodes have been yielded.
						current = "Amt5b";
						pos++;
						return true;
					}
				}
			}
			return false;
			}

			public virtual void Dispose()
			{
			}
		}
	}

	/// <summary>
	/// Yields two nodes and then its literal, three items in all.
	/// </summary>
	private class seq2241_seq_ : IEnumerable
	{
		private IMFNode var1_create_attribute_qname;
		private IMFNode var2_create_attribute_qname;

		public seq2241_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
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
			private seq2241_seq_ closure;
			/// <summary>
			/// A value of 0 marks the end; no case handles it, so the loop is skipped.
			/// </summary>
			private int state = 1;

			public Enumerator(seq2241_seq_ closure)
			{
				this.closure = closure;
			}

			public virtual void Reset()
			{
				state = 0;
				pos = 0;
			}

			public virtual int Position
			{
				get
				{
					return pos;
				}
			}

			public virtual object Current
			{
				get
				{
					return current;
				}
			}

			/// <summary>
			/// Returns true three times in a row, with Current set to the first node, the second
			/// node and then the literal.
			/// </summary>
			public virtual bool MoveNext()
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
					{
						state = 0;
						// Position reads 3 once this item is yielded.
						current = "Amt5c";
						pos++;
						return true;
					}
				}
			}
			return false;
			}

			public virtual void Dispose()
			{
			}
		}
	}

	/// <summary>
	/// Three-item sequence with its own closing literal.
	/// </summary>
	private class seq2242_seq_ : IEnumerable
	{
		private IMFNode var1_create_attribute_qname;
		private IMFNode var2_create_attribute_qname;

		public seq2242_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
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
			/// <summary>
			/// Shared reference to the creating enumerable, from which the two nodes are read
			/// lazily.
			/// </summary>
			private seq2242_seq_ closure;
			private int state = 1;

			public Enumerator(seq2242_seq_ closure)
			{
				this.closure = closure;
			}

			public virtual void Reset()
			{
				state = 0;
				pos = 0;
			}

			public virtual int Position
			{
				get
				{
					return pos;
				}
			}

			public virtual object Current
			{
				get
				{
					return current;
				}
			}

			/// <summary>
			/// Each case updates state, Current and the position counter together before returning
			/// true.
			/// </summary>
			public virtual bool MoveNext()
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
					{
						state = 0;
						// The last item of this sequence; state 0 is set before it is returned.
						current = "Amt5d";
						pos++;
						return true;
					}
				}
			}
			return false;
			}

			public virtual void Dispose()
			{
			}
		}
	}

	/// <summary>
	/// Same structure: first node, second node, literal.
	/// </summary>
	private class seq2243_seq_ : IEnumerable
	{
		private IMFNode var1_create_attribute_qname;
		private IMFNode var2_create_attribute_qname;

		public seq2243_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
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
			private seq2243_seq_ closure;
			private int state = 1;

			public Enumerator(seq2243_seq_ closure)
			{
				this.closure = closure;
			}

			public virtual void Reset()
			{
				state = 0;
				pos = 0;
			}

			public virtual int Position
			{
				get
				{
					return pos;
				}
			}

			public virtual object Current
			{
				get
				{
					return current;
				}
			}

			/// <summary>
			/// The second call moves from state 2 to 3 and returns the second node, leaving the
			/// literal for the third call.
			/// </summary>
			public virtual bool MoveNext()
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
					{
						state = 0;
						// Closing literal for this class, yielded as the third item.
						current = "Amt5e";
						pos++;
						return true;
					}
				}
			}
			return false;
			}

			public virtual void Dispose()
			{
			}
		}
	}

	/// <summary>
	/// Enumerable yielding the two constructor nodes and then a fixed string.
	/// </summary>
	private class seq2244_seq_ : IEnumerable
	{
		private IMFNode var1_create_attribute_qname;
		private IMFNode var2_create_attribute_qname;

		public seq2244_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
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
			private seq2244_seq_ closure;
			private int state = 1;

			public Enumerator(seq2244_seq_ closure)
			{
				this.closure = closure;
			}

			public virtual void Reset()
			{
				state = 0;
				pos = 0;
			}

			public virtual int Position
			{
				get
				{
					return pos;
				}
			}

			public virtual object Current
			{
				get
				{
					return current;
				}
			}

			/// <summary>
			/// Calls after the third find state 0 and return false without changing Current.
			/// </summary>
			public virtual bool MoveNext()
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
					{
						state = 0;
						// Yielded last; Current keeps it after the walk ends.
						current = "Amt5f";
						pos++;
						return true;
					}
				}
			}
			return false;
			}

			public virtual void Dispose()
			{
			}
		}
	}

	/// <summary>
	/// Another three-item sequence of two nodes and one literal.
	/// </summary>
	private class seq2245_seq_ : IEnumerable
	{
		private IMFNode var1_create_attribute_qname;
		private IMFNode var2_create_attribute_qname;

		public seq2245_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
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
			/// <summary>
			/// The enumerable whose node fields supply the first two items.
			/// </summary>
			private seq2245_seq_ closure;
			private int state = 1;

			public Enumerator(seq2245_seq_ closure)
			{
				this.closure = closure;
			}

			public virtual void Reset()
			{
				state = 0;
				pos = 0;
			}

			public virtual int Position
			{
				get
				{
					return pos;
				}
			}

			public virtual object Current
			{
				get
				{
					return current;
				}
			}

			/// <summary>
			/// Traced: state 1 gives the first node with pos 1, state 2 the second with pos 2, and
			/// state 3 the literal with pos 3.
			/// </summary>
			public virtual bool MoveNext()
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
					{
						state = 0;
						// The fixed third item of this sequence.
						current = "Amt6a";
						pos++;
						return true;
					}
				}
			}
			return false;
			}

			public virtual void Dispose()
			{
			}
		}
	}

	/// <summary>
	/// Same pattern, differing only in its closing literal.
	/// </summary>
	private class seq2246_seq_ : IEnumerable
	{
		private IMFNode var1_create_attribute_qname;
		private IMFNode var2_create_attribute_qname;

		public seq2246_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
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
			private seq2246_seq_ closure;
			private int state = 1;

			public Enumerator(seq2246_seq_ closure)
			{
				this.closure = closure;
			}

			public virtual void Reset()
			{
				state = 0;
				pos = 0;
			}

			public virtual int Position
			{
				get
				{
					return pos;
				}
			}

			public virtual object Current
			{
				get
				{
					return current;
				}
			}

			/// <summary>
			/// One item per call; the switch never reaches a second case within one call.
			/// </summary>
			public virtual bool MoveNext()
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
					{
						state = 0;
						// Third item; the walk is finished once it has been yielded.
						current = "Amt6b";
						pos++;
						return true;
					}
				}
			}
			return false;
			}

			public virtual void Dispose()
			{
			}
		}
	}

	/// <summary>
	/// Two nodes followed by one literal.
	/// </summary>
	private class seq2247_seq_ : IEnumerable
	{
		private IMFNode var1_create_attribute_qname;
		private IMFNode var2_create_attribute_qname;

		public seq2247_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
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
			private seq2247_seq_ closure;
			private int state = 1;

			public Enumerator(seq2247_seq_ closure)
			{
				this.closure = closure;
			}

			public virtual void Reset()
			{
				state = 0;
				pos = 0;
			}

			public virtual int Position
			{
				get
				{
					return pos;
				}
			}

			public virtual object Current
			{
				get
				{
					return current;
				}
			}

			/// <summary>
			/// Returns false only after all three items have been yielded.
			/// </summary>
			public virtual bool MoveNext()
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
					{
						state = 0;
						// Closing string of this sequence.
						current = "Amt6c";
						pos++;
						return true;
					}
				}
			}
			return false;
			}

			public virtual void Dispose()
			{
			}
		}
	}

	/// <summary>
	/// Yields the stored nodes and then its literal.
	/// </summary>
	private class seq2248_seq_ : IEnumerable
	{
		private IMFNode var1_create_attribute_qname;
		private IMFNode var2_create_attribute_qname;

		public seq2248_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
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
			private seq2248_seq_ closure;
			private int state = 1;

			public Enumerator(seq2248_seq_ closure)
			{
				this.closure = closure;
			}

			public virtual void Reset()
			{
				state = 0;
				pos = 0;
			}

			public virtual int Position
			{
				get
				{
					return pos;
				}
			}

			public virtual object Current
			{
				get
				{
					return current;
				}
			}

			/// <summary>
			/// The order of the cases fixes the output order of nodes first, then the string.
			/// </summary>
			public virtual bool MoveNext()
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
					{
						state = 0;
						// The last item, returned at position 3.
						current = "Amt6d";
						pos++;
						return true;
					}
				}
			}
			return false;
			}

			public virtual void Dispose()
			{
			}
		}
	}

	/// <summary>
	/// Three-item sequence in the shared pattern.
	/// </summary>
	private class seq2249_seq_ : IEnumerable
	{
		private IMFNode var1_create_attribute_qname;
		private IMFNode var2_create_attribute_qname;

		public seq2249_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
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
			private seq2249_seq_ closure;
			private int state = 1;

			public Enumerator(seq2249_seq_ closure)
			{
				this.closure = closure;
			}

			public virtual void Reset()
			{
				state = 0;
				pos = 0;
			}

			public virtual int Position
			{
				get
				{
					return pos;
				}
			}

			public virtual object Current
			{
				get
				{
					return current;
				}
			}

			/// <summary>
			/// Each successful call raises Position by one, from 1 to 3.
			/// </summary>
			public virtual bool MoveNext()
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
					{
						state = 0;
						// Final literal; later calls return false.
						current = "Amt6e";
						pos++;
						return true;
					}
				}
			}
			return false;
			}

			public virtual void Dispose()
			{
			}
		}
	}

	/// <summary>
	/// Two nodes then a fixed string.
	/// </summary>
	private class seq2250_seq_ : IEnumerable
	{
		private IMFNode var1_create_attribute_qname;
		private IMFNode var2_create_attribute_qname;

		public seq2250_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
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
			private seq2250_seq_ closure;
			private int state = 1;

			public Enumerator(seq2250_seq_ closure)
			{
				this.closure = closure;
			}

			public virtual void Reset()
			{
				state = 0;
				pos = 0;
			}

			public virtual int Position
			{
				get
				{
					return pos;
				}
			}

			public virtual object Current
			{
				get
				{
					return current;
				}
			}

			/// <summary>
			/// State must reach 0 through case 3 before MoveNext can return false.
			/// </summary>
			public virtual bool MoveNext()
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
					{
						state = 0;
						// Third and final item of this sequence.
						current = "Amt6f";
						pos++;
						return true;
					}
				}
			}
			return false;
			}

			public virtual void Dispose()
			{
			}
		}
	}

	/// <summary>
	/// Same three-item pattern with its own literal.
	/// </summary>
	private class seq2251_seq_ : IEnumerable
	{
		private IMFNode var1_create_attribute_qname;
		private IMFNode var2_create_attribute_qname;

		public seq2251_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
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
			private seq2251_seq_ closure;
			private int state = 1;

			public Enumerator(seq2251_seq_ closure)
			{
				this.closure = closure;
			}

			public virtual void Reset()
			{
				state = 0;
				pos = 0;
			}

			public virtual int Position
			{
				get
				{
					return pos;
				}
			}

			public virtual object Current
			{
				get
				{
					return current;
				}
			}

			/// <summary>
			/// First call yields the first node, second call the second node, third call the
			/// string.
			/// </summary>
			public virtual bool MoveNext()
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
					{
						state = 0;
						// Yielded at position 3, after which the sequence is exhausted.
						current = "Amt6g";
						pos++;
						return true;
					}
				}
			}
			return false;
			}

			public virtual void Dispose()
			{
			}
		}
	}

	/// <summary>
	/// Two stored nodes followed by a literal.
	/// </summary>
	private class seq2252_seq_ : IEnumerable
	{
		private IMFNode var1_create_attribute_qname;
		private IMFNode var2_create_attribute_qname;

		public seq2252_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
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
			private seq2252_seq_ closure;
			private int state = 1;

			public Enumerator(seq2252_seq_ closure)
			{
				this.closure = closure;
			}

			public virtual void Reset()
			{
				state = 0;
				pos = 0;
			}

			public virtual int Position
			{
				get
				{
					return pos;
				}
			}

			public virtual object Current
			{
				get
				{
					return current;
				}
			}

			/// <summary>
			/// Keeps Current at its last value once the sequence is exhausted.
			/// </summary>
			public virtual bool MoveNext()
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
					{
						state = 0;
						// Closing literal for this class.
						current = "Amt6h";
						pos++;
						return true;
					}
				}
			}
			return false;
			}

			public virtual void Dispose()
			{
			}
		}
	}

	/// <summary>
	/// Yields the first node, the second node, then its literal.
	/// </summary>
	private class seq2253_seq_ : IEnumerable
	{
		private IMFNode var1_create_attribute_qname;
		private IMFNode var2_create_attribute_qname;

		public seq2253_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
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
			private seq2253_seq_ closure;
			private int state = 1;

			public Enumerator(seq2253_seq_ closure)
			{
				this.closure = closure;
			}

			public virtual void Reset()
			{
				state = 0;
				pos = 0;
			}

			public virtual int Position
			{
				get
				{
					return pos;
				}
			}

			public virtual object Current
			{
				get
				{
					return current;
				}
			}

			/// <summary>
			/// Three true results and then false, as in the other sequences.
			/// </summary>
			public virtual bool MoveNext()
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
					{
						state = 0;
						// The third item; state 0 is set first so that the walk stops after it.
						current = "Amt6i";
						pos++;
						return true;
					}
				}
			}
			return false;
			}

			public virtual void Dispose()
			{
			}
		}
	}

	/// <summary>
	/// Last of the fully shown sequences, with its own closing literal.
	/// </summary>
	private class seq2254_seq_ : IEnumerable
	{
		private IMFNode var1_create_attribute_qname;
		private IMFNode var2_create_attribute_qname;

		public seq2254_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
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
			private seq2254_seq_ closure;
			private int state = 1;

			public Enumerator(seq2254_seq_ closure)
			{
				this.closure = closure;
			}

			public virtual void Reset()
			{
				state = 0;
				pos = 0;
			}

			public virtual int Position
			{
				get
				{
					return pos;
				}
			}

			public virtual object Current
			{
				get
				{
					return current;
				}
			}

			/// <summary>
			/// The nodes come from the closure at the moment each case runs.
			/// </summary>
			public virtual bool MoveNext()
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
					{
						state = 0;
						// The final string, yielded at position 3.
						current = "Amt6j";
						pos++;
						return true;
					}
				}
			}
			return false;
			}

			public virtual void Dispose()
			{
			}
		}
	}

	private partial class seq2255_seq_ : IEnumerable
	{
		/// <summary>
		/// Node fields set by the constructor and read through the closure by this class's
		/// enumerator.
		/// </summary>
		private IMFNode var1_create_attribute_qname;
		private IMFNode var2_create_attribute_qname;

		public seq2255_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
		}

		public IEnumerator GetEnumerator()
		{
			// A new enumerator is created for each call, each with its own state and position.
			return new Enumerator(this);
		}

		private partial class Enumerator : IMFEnumerator
		{
			private object current;
			private int pos;
			private seq2255_seq_ closure;
			/// <summary>
			/// Starts at 1, like the other enumerators in this class.
			/// </summary>
			private int state = 1;

			public Enumerator(seq2255_seq_ closure)
			{
				this.closure = closure;
			}

			public virtual void Reset()
			{
				state = 0;
				pos = 0;
			}

			public virtual int Position
			{
				get
				{
					return pos;
				}
			}

			/// <summary>
			/// Object-typed, null until an item has been yielded.
			/// </summary>
			public virtual object Current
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
