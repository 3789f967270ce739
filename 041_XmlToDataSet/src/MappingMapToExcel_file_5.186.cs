/*
 * Defines nested sequence classes for the mapping class. The enumerator of each class yields three
 * items: first the two IMFNode values held by the sequence, then a string literal that differs
 * from class to class. A sequence object only stores its two nodes, and GetEnumerator returns a
 * new Enumerator that keeps a reference back to it. The Enumerator is a small state machine: state
 * starts at 1, and each MoveNext yields one item, advances state and increments pos. After the
 * literal, state becomes 0, so the next call returns false. Current and Position only report what
 * the last successful MoveNext stored, so they mean something only after MoveNext has returned
 * true.
 */
using System;
using Altova.Mapforce;
using Altova;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_5 : TraceProvider
	{
		#region Manual language extensions


		private partial class seq2151_seq_ : System.Collections.IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				#region IMFEnumerator Members
				/// <summary>
				/// Walks a three-step state machine. State 1 yields
				/// closure.var1_create_attribute_qname and moves to 2, state 2 yields
				/// var2_create_attribute_qname and moves to 3, and state 3 yields the literal and
				/// moves to 0. Each true return also increments pos, so after the third call the
				/// position is 3 and current holds the literal.
				/// </summary>
				public bool MoveNext()
				{

					// A state outside 1 to 3 matches no case and falls through to the false return
					// below, which is how the sequence ends.
					switch (state)
					{
						case 1:
							state = 2;
							// The node is read through closure when MoveNext runs, not when the
							// enumerator is built. A null field yields a null item, and the call
							// still returns true.
							current = closure.var1_create_attribute_qname;
							++pos;
							return true;
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							++pos;
							return true;
						case 3:
							// State is set to 0 before the last item is handed out, so the fourth
							// MoveNext falls through the switch and returns false, leaving current
							// and pos as they were.
							state = 0;
							current = "Amt6k";
							++pos;
							return true;
					}
					// Returning false does not clear current, so after the end is reached current
					// still holds the literal from the third step.
					return false;
				}
				#endregion

				#region IDisposable Members
				/// <summary>
				/// Empty because the enumerator holds only references and counters, so nothing
				/// needs releasing when a foreach loop disposes it.
				/// </summary>
				public void Dispose()
				{
				}
				#endregion
			}
		}
		/// <summary>
		/// A three-item sequence made of two attribute nodes plus a fixed literal. The object only
		/// stores its inputs; all stepping happens in the nested Enumerator, one item per MoveNext.
		/// </summary>
		private class seq2152_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Yielded first. It is assigned only in the constructor below, so every enumerator
			/// made from this object sees the same node.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			/// <summary>
			/// Stores both nodes as given, with no null check. A null argument comes back later as
			/// a null item during enumeration rather than failing here.
			/// </summary>
			public seq2152_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			/// <summary>
			/// Returns a new Enumerator on every call, starting at state 1 and pos 0, so two loops
			/// over the same sequence keep separate positions.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			#region IEnumerable Members

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Item produced by the last successful MoveNext; null until the first call.
				/// </summary>
				private object current;
				/// <summary>
				/// Number of items handed out so far: 0 before the first MoveNext, rising to 3
				/// after the literal.
				/// </summary>
				private int pos;
				/// <summary>
				/// Back-reference to the owning sequence. MoveNext reads both node fields through
				/// it.
				/// </summary>
				private seq2152_seq_ closure;
				/// <summary>
				/// Starts at 1 so that the first MoveNext yields the first node. States 2 and 3
				/// mark the next two items, and 0 marks the end.
				/// </summary>
				private int state = 1;
				public Enumerator(seq2152_seq_ closure)
				{
					this.closure = closure;
				}

				#region IEnumerator Members

				/// <summary>
				/// Sets state to 0, the finished state, and zeroes pos. After this, MoveNext
				/// returns false at once and current keeps its old value, so a new walk over the
				/// items needs another GetEnumerator call.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// One-based index of Current: 1 for the first node, 2 for the second, 3 for the
				/// literal.
				/// </summary>
				public int Position
				{
					get { return pos; }
				}

				/// <summary>
				/// Only returns the stored item. Reading it before the first MoveNext gives null.
				/// </summary>
				public object Current
				{
					get { return current; }
				}

				#endregion

				#region IMFEnumerator Members
				/// <summary>
				/// Example: calls one to three return true, with Current set to
				/// var1_create_attribute_qname, then var2_create_attribute_qname, then the literal,
				/// and Position set to 1, 2 and 3. Call four returns false.
				/// </summary>
				public bool MoveNext()
				{

					switch (state)
					{
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							++pos;
							return true;
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							++pos;
							return true;
						case 3:
							// Moving to 0 here is what ends the sequence after exactly three
							// items.
							state = 0;
							current = "Amt6l";
							++pos;
							return true;
					}
					return false;
				}
				#endregion

				#region IDisposable Members
				public void Dispose()
				{
				}
				#endregion
			}
			#endregion
		}
		/// <summary>
		/// Holds two nodes for a sequence whose third item is its own literal. Apart from that
		/// literal, its behaviour matches the neighbouring sequence classes.
		/// </summary>
		private class seq2153_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			/// <summary>
			/// The parameters carry the same names as the fields, so the this. prefix on the
			/// assignments below is what writes the fields instead of assigning each parameter to
			/// itself.
			/// </summary>
			public seq2153_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				// The enumerator is not cached; each foreach over this sequence starts again from
				// the first node.
				return new Enumerator(this);
			}

			#region IEnumerable Members

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq2153_seq_ closure;
				/// <summary>
				/// Initial state 1. No constructor argument changes it, so every new enumerator
				/// begins at the first node.
				/// </summary>
				private int state = 1;
				public Enumerator(seq2153_seq_ closure)
				{
					this.closure = closure;
				}

				#region IEnumerator Members

				public void Reset()
				{
					// Sets state to 0 rather than 1, so an enumerator that has been Reset reports
					// no further items.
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

				#endregion

				#region IMFEnumerator Members
				/// <summary>
				/// Each case sets the next state before returning, so one call advances exactly one
				/// item. Calls after the third return false, and pos stays at 3.
				/// </summary>
				public bool MoveNext()
				{

					switch (state)
					{
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							++pos;
							return true;
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							++pos;
							return true;
						case 3:
							state = 0;
							// The third item is a string rather than an IMFNode, so code reading
							// Current through object has to handle both types in one sequence.
							current = "Amt6m";
							++pos;
							return true;
					}
					return false;
				}
				#endregion

				#region IDisposable Members
				public void Dispose()
				{
				}
				#endregion
			}
			#endregion
		}
		/// <summary>
		/// Stores the two nodes for a sequence whose only difference from its neighbours is the
		/// literal yielded last.
		/// </summary>
		private class seq2154_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			/// <summary>
			/// Argument order fixes yield order: the first parameter comes out first and the second
			/// comes out second.
			/// </summary>
			public seq2154_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				// Passing this gives the enumerator its closure, from which MoveNext reads the two
				// nodes.
				return new Enumerator(this);
			}

			#region IEnumerable Members

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq2154_seq_ closure;
				/// <summary>
				/// Field initialiser; leaving it at the default 0 instead would make the very first
				/// MoveNext return false.
				/// </summary>
				private int state = 1;
				public Enumerator(seq2154_seq_ closure)
				{
					this.closure = closure;
				}

				#region IEnumerator Members

				public void Reset()
				{
					// Clears the position counter together with the state, so Position reads 0
					// after this call.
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

				#endregion

				#region IMFEnumerator Members
				/// <summary>
				/// Items always come out in the fixed order node one, node two, literal; the switch
				/// never lets node two come out before node one.
				/// </summary>
				public bool MoveNext()
				{

					switch (state)
					{
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							++pos;
							return true;
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							++pos;
							return true;
						case 3:
							state = 0;
							// Constant third item of this sequence, handed out at position 3.
							current = "Amt6n";
							++pos;
							return true;
					}
					return false;
				}
				#endregion

				#region IDisposable Members
				public void Dispose()
				{
				}
				#endregion
			}
			#endregion
		}
		/// <summary>
		/// Same three-item layout: constructor nodes first, then this class's literal, all produced
		/// lazily by the nested Enumerator.
		/// </summary>
		private class seq2155_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			/// <summary>
			/// Swapping the two arguments swaps the order of the first two yielded items; the
			/// literal stays third.
			/// </summary>
			public seq2155_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			#region IEnumerable Members

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq2155_seq_ closure;
				/// <summary>
				/// Holds the step to run on the next MoveNext call, not the step just run.
				/// </summary>
				private int state = 1;
				public Enumerator(seq2155_seq_ closure)
				{
					this.closure = closure;
				}

				#region IEnumerator Members

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Equals pos, which rises by one only on a true return, so it always matches the
				/// number of items handed out.
				/// </summary>
				public int Position
				{
					get { return pos; }
				}

				public object Current
				{
					get { return current; }
				}

				#endregion

				#region IMFEnumerator Members
				/// <summary>
				/// Trace: state 1 to 2 with pos 1, then 2 to 3 with pos 2, then 3 to 0 with pos 3.
				/// A further call finds state 0 and returns false.
				/// </summary>
				public bool MoveNext()
				{

					switch (state)
					{
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							++pos;
							return true;
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							++pos;
							return true;
						case 3:
							state = 0;
							// Yielded only after both nodes, as the third and last item.
							current = "Amt6o";
							++pos;
							return true;
					}
					return false;
				}
				#endregion

				#region IDisposable Members
				public void Dispose()
				{
				}
				#endregion
			}
			#endregion
		}
		/// <summary>
		/// Sequence of the first node, the second node and a fixed literal. Building the object
		/// does no work beyond storing the nodes.
		/// </summary>
		private class seq2156_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			/// <summary>
			/// Nothing is read from the nodes at construction time; they are only read back during
			/// enumeration.
			/// </summary>
			public seq2156_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			#region IEnumerable Members

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq2156_seq_ closure;
				/// <summary>
				/// Each enumerator has its own state, so advancing one does not move any other
				/// enumerator made from the same sequence.
				/// </summary>
				private int state = 1;
				public Enumerator(seq2156_seq_ closure)
				{
					this.closure = closure;
				}

				#region IEnumerator Members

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

				#endregion

				#region IMFEnumerator Members
				/// <summary>
				/// One call yields one item. A caller that needs all three items must call this
				/// until it returns false, which happens on the fourth call.
				/// </summary>
				public bool MoveNext()
				{

					switch (state)
					{
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							++pos;
							return true;
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							++pos;
							return true;
						case 3:
							state = 0;
							// Literal for this class, yielded at position 3.
							current = "Amt6p";
							++pos;
							return true;
					}
					return false;
				}
				#endregion

				#region IDisposable Members
				public void Dispose()
				{
				}
				#endregion
			}
			#endregion
		}
		/// <summary>
		/// Three-item sequence whose last item is its own literal; the two nodes come from the
		/// constructor.
		/// </summary>
		private class seq2157_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq2157_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				// A new enumerator per call means one enumerator can be exhausted while a second
				// one starts again at the first node.
				return new Enumerator(this);
			}

			#region IEnumerable Members

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq2157_seq_ closure;
				/// <summary>
				/// Starting at 1 rather than 0 matters because 0 is the state that ends the
				/// sequence.
				/// </summary>
				private int state = 1;
				public Enumerator(seq2157_seq_ closure)
				{
					this.closure = closure;
				}

				#region IEnumerator Members

				public void Reset()
				{
					// After this call, Position reads 0 and MoveNext returns false until a new
					// enumerator is taken.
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

				#endregion

				#region IMFEnumerator Members
				/// <summary>
				/// The state change and pos increment happen before each return, so Current and
				/// Position always agree with each other after a true result.
				/// </summary>
				public bool MoveNext()
				{

					switch (state)
					{
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							++pos;
							return true;
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							++pos;
							return true;
						case 3:
							state = 0;
							// Closing literal of this sequence.
							current = "Amt7a";
							++pos;
							return true;
					}
					return false;
				}
				#endregion

				#region IDisposable Members
				public void Dispose()
				{
				}
				#endregion
			}
			#endregion
		}
		/// <summary>
		/// Holds two nodes and yields them followed by its own literal. The pattern is unchanged
		/// from the neighbouring classes; only that literal differs.
		/// </summary>
		private class seq2158_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			/// <summary>
			/// Both nodes are kept until the sequence object itself is discarded, because every
			/// enumerator reads them through its closure.
			/// </summary>
			public seq2158_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			#region IEnumerable Members

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq2158_seq_ closure;
				/// <summary>
				/// Valid values are 0 to 3. Anything else, like 0, drops out of the switch and ends
				/// the walk.
				/// </summary>
				private int state = 1;
				public Enumerator(seq2158_seq_ closure)
				{
					this.closure = closure;
				}

				#region IEnumerator Members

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

				#endregion

				#region IMFEnumerator Members
				/// <summary>
				/// Example: a foreach over this sequence sees three items, the two nodes and then
				/// the literal, and stops when the fourth call returns false.
				/// </summary>
				public bool MoveNext()
				{

					switch (state)
					{
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							++pos;
							return true;
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							++pos;
							return true;
						case 3:
							state = 0;
							// Handed out at position 3, the last value Current takes for this
							// enumerator.
							current = "Amt7b";
							++pos;
							return true;
					}
					return false;
				}
				#endregion

				#region IDisposable Members
				public void Dispose()
				{
				}
				#endregion
			}
			#endregion
		}
		/// <summary>
		/// Sequence of two stored nodes plus a literal yielded third.
		/// </summary>
		private class seq2159_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			/// <summary>
			/// No validation is done here; whatever the caller passes, null included, is yielded
			/// unchanged as one of the first two items.
			/// </summary>
			public seq2159_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			#region IEnumerable Members

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq2159_seq_ closure;
				/// <summary>
				/// The only field that decides which item the next MoveNext produces.
				/// </summary>
				private int state = 1;
				public Enumerator(seq2159_seq_ closure)
				{
					this.closure = closure;
				}

				#region IEnumerator Members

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

				#endregion

				#region IMFEnumerator Members
				/// <summary>
				/// pos only increases on true returns, so even after many extra calls it never goes
				/// past 3.
				/// </summary>
				public bool MoveNext()
				{

					switch (state)
					{
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							++pos;
							return true;
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							++pos;
							return true;
						case 3:
							state = 0;
							// Constant yielded after both nodes have been returned.
							current = "Amt7c";
							++pos;
							return true;
					}
					return false;
				}
				#endregion

				#region IDisposable Members
				public void Dispose()
				{
				}
				#endregion
			}
			#endregion
		}
		/// <summary>
		/// Yields its two constructor nodes and then its own literal, one per MoveNext.
		/// </summary>
		private class seq2160_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq2160_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				// The this argument becomes the enumerator's closure, which is how MoveNext
				// reaches the private node fields.
				return new Enumerator(this);
			}

			#region IEnumerable Members

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq2160_seq_ closure;
				private int state = 1;
				public Enumerator(seq2160_seq_ closure)
				{
					this.closure = closure;
				}

				#region IEnumerator Members

				public void Reset()
				{
					// State 0 is the finished state, so this leaves the enumerator exhausted
					// rather than ready to start again.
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

				#endregion

				#region IMFEnumerator Members
				/// <summary>
				/// Trace for a fresh enumerator: true with the first node, true with the second
				/// node, true with the literal, then false.
				/// </summary>
				public bool MoveNext()
				{

					switch (state)
					{
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							++pos;
							return true;
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							++pos;
							return true;
						case 3:
							state = 0;
							// Third and final item of this sequence.
							current = "Amt7d";
							++pos;
							return true;
					}
					return false;
				}
				#endregion

				#region IDisposable Members
				public void Dispose()
				{
				}
				#endregion
			}
			#endregion
		}
		/// <summary>
		/// Sequence of the first node, the second node and a fixed literal, stepped through by the
		/// nested Enumerator.
		/// </summary>
		private class seq2161_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq2161_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				// A new state machine starts on every call, so nothing carries over between loops.
				return new Enumerator(this);
			}

			#region IEnumerable Members

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq2161_seq_ closure;
				/// <summary>
				/// Reaches 0 only by passing through state 3 or by Reset.
				/// </summary>
				private int state = 1;
				public Enumerator(seq2161_seq_ closure)
				{
					this.closure = closure;
				}

				#region IEnumerator Members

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

				#endregion

				#region IMFEnumerator Members
				/// <summary>
				/// The same switch pattern as in the other sequence classes; changing the order of
				/// cases would not change the yield order, because the state values alone decide
				/// it.
				/// </summary>
				public bool MoveNext()
				{

					switch (state)
					{
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							++pos;
							return true;
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							++pos;
							return true;
						case 3:
							state = 0;
							// Literal yielded at position 3 for this class.
							current = "Amt7e";
							++pos;
							return true;
					}
					return false;
				}
				#endregion

				#region IDisposable Members
				public void Dispose()
				{
				}
				#endregion
			}
			#endregion
		}
		/// <summary>
		/// Holds two attribute nodes and yields them followed by its own literal.
		/// </summary>
		private class seq2162_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq2162_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			#region IEnumerable Members

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq2162_seq_ closure;
				/// <summary>
				/// Mutable per-enumerator counter; the sequence object itself keeps no iteration
				/// state.
				/// </summary>
				private int state = 1;
				public Enumerator(seq2162_seq_ closure)
				{
					this.closure = closure;
				}

				#region IEnumerator Members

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

				#endregion

				#region IMFEnumerator Members
				/// <summary>
				/// After the third true return, current keeps the literal and pos stays 3 for every
				/// later false return.
				/// </summary>
				public bool MoveNext()
				{

					switch (state)
					{
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							++pos;
							return true;
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							++pos;
							return true;
						case 3:
							state = 0;
							// Fixed third item of this sequence.
							current = "Amt7f";
							++pos;
							return true;
					}
					return false;
				}
				#endregion

				#region IDisposable Members
				public void Dispose()
				{
				}
				#endregion
			}
			#endregion
		}
		/// <summary>
		/// Three-item sequence: first node, second node, then this class's literal.
		/// </summary>
		private class seq2163_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq2163_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			#region IEnumerable Members

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq2163_seq_ closure;
				/// <summary>
				/// First MoveNext reads this value and yields var1_create_attribute_qname.
				/// </summary>
				private int state = 1;
				public Enumerator(seq2163_seq_ closure)
				{
					this.closure = closure;
				}

				#region IEnumerator Members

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

				#endregion

				#region IMFEnumerator Members
				/// <summary>
				/// Each branch sets state, current and pos together before returning true, so no
				/// branch leaves them out of step.
				/// </summary>
				public bool MoveNext()
				{

					switch (state)
					{
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							++pos;
							return true;
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							++pos;
							return true;
						case 3:
							state = 0;
							// Yielded last, once both nodes have been returned.
							current = "Amt7g";
							++pos;
							return true;
					}
					return false;
				}
				#endregion

				#region IDisposable Members
				public void Dispose()
				{
				}
				#endregion
			}
			#endregion
		}
		/// <summary>
		/// Stores two nodes for a sequence that ends with its own literal.
		/// </summary>
		private class seq2164_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq2164_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			#region IEnumerable Members

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq2164_seq_ closure;
				/// <summary>
				/// Set once here and then changed only by MoveNext and Reset.
				/// </summary>
				private int state = 1;
				public Enumerator(seq2164_seq_ closure)
				{
					this.closure = closure;
				}

				#region IEnumerator Members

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

				#endregion

				#region IMFEnumerator Members
				/// <summary>
				/// A fourth or later call returns false without touching current or pos.
				/// </summary>
				public bool MoveNext()
				{

					switch (state)
					{
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							++pos;
							return true;
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							++pos;
							return true;
						case 3:
							state = 0;
							// Closing literal of this sequence.
							current = "Amt7h";
							++pos;
							return true;
					}
					return false;
				}
				#endregion

				#region IDisposable Members
				public void Dispose()
				{
				}
				#endregion
			}
			#endregion
		}
		/// <summary>
		/// Yields the two stored nodes, then its own literal, lazily and one item per call.
		/// </summary>
		private class seq2165_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq2165_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			#region IEnumerable Members

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq2165_seq_ closure;
				private int state = 1;
				public Enumerator(seq2165_seq_ closure)
				{
					this.closure = closure;
				}

				#region IEnumerator Members

				public void Reset()
				{
					// Drops the enumerator straight into the finished state; Current still returns
					// the last stored item.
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

				#endregion

				#region IMFEnumerator Members
				/// <summary>
				/// Example: Position after the first, second and third calls is 1, 2 and 3, and
				/// Current is var1, then var2, then the literal.
				/// </summary>
				public bool MoveNext()
				{

					switch (state)
					{
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							++pos;
							return true;
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							++pos;
							return true;
						case 3:
							state = 0;
							// Third item for this class.
							current = "Amt7i";
							++pos;
							return true;
					}
					return false;
				}
				#endregion

				#region IDisposable Members
				public void Dispose()
				{
				}
				#endregion
			}
			#endregion
		}
		/// <summary>
		/// Sequence of two nodes and a literal. Its literal follows a different letter pattern from
		/// earlier classes, but the stepping is the same.
		/// </summary>
		private class seq2166_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq2166_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			#region IEnumerable Members

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq2166_seq_ closure;
				/// <summary>
				/// Begins at 1, the step that yields the first stored node.
				/// </summary>
				private int state = 1;
				public Enumerator(seq2166_seq_ closure)
				{
					this.closure = closure;
				}

				#region IEnumerator Members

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

				#endregion

				#region IMFEnumerator Members
				/// <summary>
				/// Three true returns, then false. The literal replaces the nodes as Current on the
				/// third call.
				/// </summary>
				public bool MoveNext()
				{

					switch (state)
					{
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							++pos;
							return true;
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							++pos;
							return true;
						case 3:
							state = 0;
							// Literal yielded at position 3 of this sequence.
							current = "Amt8Aa";
							++pos;
							return true;
					}
					return false;
				}
				#endregion

				#region IDisposable Members
				public void Dispose()
				{
				}
				#endregion
			}
			#endregion
		}
		/// <summary>
		/// Holds two nodes and yields them followed by its own literal.
		/// </summary>
		private class seq2167_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq2167_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			#region IEnumerable Members

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq2167_seq_ closure;
				private int state = 1;
				public Enumerator(seq2167_seq_ closure)
				{
					this.closure = closure;
				}

				#region IEnumerator Members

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

				#endregion

				#region IMFEnumerator Members
				/// <summary>
				/// After the literal, state 0 makes every later call return false until a new
				/// enumerator is obtained from GetEnumerator.
				/// </summary>
				public bool MoveNext()
				{

					switch (state)
					{
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							++pos;
							return true;
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							++pos;
							return true;
						case 3:
							state = 0;
							// Final item for this class.
							current = "Amt8Ab";
							++pos;
							return true;
					}
					return false;
				}
				#endregion

				#region IDisposable Members
				public void Dispose()
				{
				}
				#endregion
			}
			#endregion
		}
		/// <summary>
		/// Three-item sequence: the two constructor nodes in argument order, then its literal.
		/// </summary>
		private class seq2168_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq2168_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			#region IEnumerable Members

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq2168_seq_ closure;
				private int state = 1;
				public Enumerator(seq2168_seq_ closure)
				{
					this.closure = closure;
				}

				#region IEnumerator Members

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

				#endregion

				#region IMFEnumerator Members
				/// <summary>
				/// Each call advances one step, and pos tracks how many items have been yielded.
				/// </summary>
				public bool MoveNext()
				{

					switch (state)
					{
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							++pos;
							return true;
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							++pos;
							return true;
						case 3:
							state = 0;
							// Third and last item of this sequence.
							current = "Amt8Ac";
							++pos;
							return true;
					}
					return false;
				}
				#endregion

				#region IDisposable Members
				public void Dispose()
				{
				}
				#endregion
			}
			#endregion
		}
		/// <summary>
		/// Stores two nodes for a sequence that ends with its own literal.
		/// </summary>
		private class seq2169_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq2169_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			#region IEnumerable Members

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq2169_seq_ closure;
				private int state = 1;
				public Enumerator(seq2169_seq_ closure)
				{
					this.closure = closure;
				}

				#region IEnumerator Members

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

				#endregion

				#region IMFEnumerator Members
				/// <summary>
				/// Sequence ends when state reaches 0, after the literal has been returned at
				/// position 3.
				/// </summary>
				public bool MoveNext()
				{

					switch (state)
					{
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							++pos;
							return true;
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							++pos;
							return true;
						case 3:
							state = 0;
							// Literal yielded last by this class.
							current = "Amt8Ad";
							++pos;
							return true;
					}
					return false;
				}
				#endregion

				#region IDisposable Members
				public void Dispose()
				{
				}
				#endregion
			}
			#endregion
		}
		private partial class seq2170_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Holds the two IMFNode values for this partial sequence class, under the same names
			/// the sibling classes use for their first and second items.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		}

		#endregion
	}
}
