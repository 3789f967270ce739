/*
 * Builds small fixed sequences of three items each: two node values handed to a sequence's
 * constructor, followed by one string literal that differs per class. A sequence object only
 * stores its two nodes. GetEnumerator creates a new Enumerator that keeps a reference to that
 * sequence, and the enumerator reads the nodes through it on demand instead of copying them up
 * front. MoveNext is a small state machine: state 1 yields the first node, state 2 the second,
 * state 3 the literal, and state 0 ends the walk. Position counts items yielded so far, so it runs
 * from 1 to 3. Enumerators created from the same sequence keep separate state, so each one can be
 * walked on its own.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_2 : Altova.TraceProvider
	{
		private partial class seq1169_seq_ : IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Advances one step through the three-item sequence of the first node, the second
				/// node and the literal. It returns true while an item was produced and false once
				/// the state has reached 0.
				/// </summary>
				public bool MoveNext()
				{
					// Every case below returns, so the loop body runs at most once per call. The
					// loop only decides whether there is anything left, and state 0 skips straight
					// to the false return.
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								// The next state is stored before returning, so the following call
								// resumes at the next item rather than repeating this one.
								state = 2;
								current = closure.var1_create_attribute_qname;
								// Incremented on every yielded item. After the first call Position
								// is 1, which makes it a one-based count of items produced.
								++pos;
								return true;

							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								++pos;
								return true;

							case 3:
								// Setting state to 0 here marks the sequence as finished. Any
								// later MoveNext call skips the loop and returns false.
								state = 0;
								current = "HPLS8";
								++pos;
								return true;
						}
					}

					// Reached only when state is 0. Current and pos are left untouched, so after
					// the third item Current still holds the literal and Position stays at 3.
					return false;
				}

				/// <summary>
				/// The enumerator holds no resources of its own, so there is nothing to release.
				/// </summary>
				public void Dispose() {}
			}
		}

		/// <summary>
		/// Yields its two constructor nodes and then the literal "BP8". For nodes a and b,
		/// successive MoveNext calls give a (Position 1), then b (2), then "BP8" (3), then false.
		/// </summary>
		private class seq1170_seq_ : IEnumerable
		{
			/// <summary>
			/// Set only by the constructor and read by the enumerator through its closure
			/// reference. It keeps whatever node was passed in, including null.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Walks the enclosing sequence's two nodes and literal, one item per MoveNext call.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Holds the most recently yielded item. It is null before the first MoveNext and
				/// keeps the literal after the sequence ends.
				/// </summary>
				private Object current;
				/// <summary>
				/// Number of items yielded so far, exposed through Position. It stays between 0 and
				/// 3.
				/// </summary>
				private int pos = 0;
				/// <summary>
				/// Starts at 1 so the first MoveNext yields the first node. The values 2 and 3
				/// select the later items, and 0 means finished.
				/// </summary>
				private int state = 1;
				/// <summary>
				/// Reference to the owning sequence, used to read the two nodes when their turn
				/// comes.
				/// </summary>
				private seq1170_seq_ closure;

				public Enumerator(seq1170_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Sets state and position to 0. MoveNext then returns false because the loop needs
				/// a non-zero state.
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

				public Object Current
				{
					get { return current; }
				}

				/// <summary>
				/// State machine with one case per item. Each case stores the next state, sets
				/// current, bumps pos and returns true, so exactly three calls succeed.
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
								++pos;
								return true;

							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								++pos;
								return true;

							case 3:
								state = 0;
								// Third and last item, a fixed string rather than a node. Current
								// is typed Object, so callers see a mix of node and string values.
								current = "BP8";
								++pos;
								return true;
						}
					}

					return false;
				}

				public void Dispose() {}

			}
			/// <summary>
			/// Stores both nodes without checking them. A null argument is later yielded as a null
			/// Current rather than rejected.
			/// </summary>
			public seq1170_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}	
			/// <summary>
			/// Returns a new enumerator on each call, so two foreach loops over the same sequence
			/// do not disturb each other's state or position.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}

		/// <summary>
		/// Same three-step walk as the preceding class, ending with "BS8" after the two stored
		/// nodes.
		/// </summary>
		private class seq1171_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private Object current;
				private int pos = 0;
				/// <summary>
				/// Starts at 1. An enumerator built with 0 here would report an empty sequence.
				/// </summary>
				private int state = 1;
				private seq1171_seq_ closure;

				public Enumerator(seq1171_seq_ closure)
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

				public Object Current
				{
					get { return current; }
				}

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							// First step: moves to state 2 and yields the first stored node.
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
								// Final literal of this sequence. Changing this string changes
								// only the third item it yields.
								current = "BS8";
								++pos;
								return true;
						}
					}

					return false;
				}

				public void Dispose() {}

			}
			/// <summary>
			/// Captures the two nodes that the enumerator yields first and second.
			/// </summary>
			public seq1171_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}	
			/// <summary>
			/// Each call yields a new, independent walk over the same two nodes and literal.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}

		/// <summary>
		/// Yields the two stored nodes followed by "SF8".
		/// </summary>
		private class seq1172_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private Object current;
				private int pos = 0;
				private int state = 1;
				private seq1172_seq_ closure;

				public Enumerator(seq1172_seq_ closure)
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

				public Object Current
				{
					get { return current; }
				}

				/// <summary>
				/// Three successful calls yield node, node and "SF8", and the fourth returns false
				/// while leaving Current at "SF8".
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
								++pos;
								return true;

							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								++pos;
								return true;

							case 3:
								state = 0;
								// Last item. State 0 set just above stops any further iteration.
								current = "SF8";
								++pos;
								return true;
						}
					}

					return false;
				}

				public void Dispose() {}

			}
			/// <summary>
			/// No copying or validation happens here, and the node references are kept as given.
			/// </summary>
			public seq1172_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}	
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}

		/// <summary>
		/// Yields its two nodes followed by "ST8", in that order.
		/// </summary>
		private class seq1173_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private Object current;
				private int pos = 0;
				private int state = 1;
				private seq1173_seq_ closure;

				public Enumerator(seq1173_seq_ closure)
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

				public Object Current
				{
					get { return current; }
				}

				/// <summary>
				/// pos is incremented only on successful steps, so Position after the end equals
				/// the three items produced.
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
								++pos;
								return true;

							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								++pos;
								return true;

							case 3:
								state = 0;
								// Third and closing item of this sequence.
								current = "ST8";
								++pos;
								return true;
						}
					}

					return false;
				}

				public void Dispose() {}

			}
			public seq1173_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}	
			/// <summary>
			/// A new enumerator starting at state 1 is created on each call.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}

		/// <summary>
		/// Yields the two nodes and then "LT8".
		/// </summary>
		private class seq1174_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private Object current;
				private int pos = 0;
				private int state = 1;
				private seq1174_seq_ closure;

				public Enumerator(seq1174_seq_ closure)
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

				public Object Current
				{
					get { return current; }
				}

				/// <summary>
				/// Cases 1, 2 and 3 map to the first node, the second node and the literal. Any
				/// other non-zero state would spin in the loop, so only 0 through 3 are ever
				/// assigned.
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
								++pos;
								return true;

							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								++pos;
								return true;

							case 3:
								state = 0;
								// Fixed trailing value for this sequence.
								current = "LT8";
								++pos;
								return true;
						}
					}

					return false;
				}

				public void Dispose() {}

			}
			/// <summary>
			/// Stores the pair that this sequence yields ahead of its literal.
			/// </summary>
			public seq1174_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}	
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}

		/// <summary>
		/// Yields the two nodes followed by "RACE8".
		/// </summary>
		private class seq1175_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private Object current;
				private int pos = 0;
				private int state = 1;
				private seq1175_seq_ closure;

				public Enumerator(seq1175_seq_ closure)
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

				public Object Current
				{
					get { return current; }
				}

				/// <summary>
				/// Steps through three items exactly once per enumerator. It returns false from
				/// then on.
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
								++pos;
								return true;

							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								++pos;
								return true;

							case 3:
								state = 0;
								// The literal comes after both nodes, so Position 3 always denotes
								// the string.
								current = "RACE8";
								++pos;
								return true;
						}
					}

					return false;
				}

				public void Dispose() {}

			}
			/// <summary>
			/// Node arguments are kept as-is for later enumeration.
			/// </summary>
			public seq1175_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}	
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}

		/// <summary>
		/// Yields the two nodes followed by "DT7".
		/// </summary>
		private class seq1176_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private Object current;
				private int pos = 0;
				private int state = 1;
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
				public int Position
				{
					get { return pos; }
				}

				public Object Current
				{
					get { return current; }
				}

				/// <summary>
				/// Same ordering rule: first node, second node, then literal, then false.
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
								current = "DT7";
								++pos;
								return true;
						}
					}

					return false;
				}

				public void Dispose() {}

			}
			public seq1176_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}	
			/// <summary>
			/// Each enumerator reads the nodes from this instance when it reaches them.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}

		/// <summary>
		/// Yields the two nodes followed by "HPLS7".
		/// </summary>
		private class seq1177_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private Object current;
				private int pos = 0;
				private int state = 1;
				private seq1177_seq_ closure;

				public Enumerator(seq1177_seq_ closure)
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

				public Object Current
				{
					get { return current; }
				}

				/// <summary>
				/// Returns true three times, yielding the first node, the second node and "HPLS7"
				/// in order.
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
								++pos;
								return true;

							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								++pos;
								return true;

							case 3:
								state = 0;
								// Last item. After it, state 0 makes further MoveNext calls return
								// false.
								current = "HPLS7";
								++pos;
								return true;
						}
					}

					return false;
				}

				public void Dispose() {}

			}
			public seq1177_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}	
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}

		/// <summary>
		/// Yields the two nodes followed by "BP7".
		/// </summary>
		private class seq1178_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private Object current;
				private int pos = 0;
				private int state = 1;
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
				public int Position
				{
					get { return pos; }
				}

				public Object Current
				{
					get { return current; }
				}

				/// <summary>
				/// One item per call, chosen by the current state value.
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
								++pos;
								return true;

							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								++pos;
								return true;

							case 3:
								state = 0;
								// Third item of this sequence.
								current = "BP7";
								++pos;
								return true;
						}
					}

					return false;
				}

				public void Dispose() {}

			}
			public seq1178_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}	
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}

		/// <summary>
		/// Yields the two nodes followed by "BS7".
		/// </summary>
		private class seq1179_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private Object current;
				private int pos = 0;
				private int state = 1;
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
				public int Position
				{
					get { return pos; }
				}

				public Object Current
				{
					get { return current; }
				}

				/// <summary>
				/// Position runs 1, 2, 3 across the three successful calls.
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
								++pos;
								return true;

							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								++pos;
								return true;

							case 3:
								state = 0;
								// Trailing literal for this sequence.
								current = "BS7";
								++pos;
								return true;
						}
					}

					return false;
				}

				public void Dispose() {}

			}
			public seq1179_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}	
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}

		/// <summary>
		/// Yields the two nodes followed by "SF7".
		/// </summary>
		private class seq1180_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private Object current;
				private int pos = 0;
				private int state = 1;
				private seq1180_seq_ closure;

				public Enumerator(seq1180_seq_ closure)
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

				public Object Current
				{
					get { return current; }
				}

				/// <summary>
				/// The state advances 1→2→3→0, and each transition produces one item.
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
								++pos;
								return true;

							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								++pos;
								return true;

							case 3:
								state = 0;
								// Closing value. State is already 0 at this point, so the
								// enumeration is complete.
								current = "SF7";
								++pos;
								return true;
						}
					}

					return false;
				}

				public void Dispose() {}

			}
			public seq1180_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}	
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}

		/// <summary>
		/// Yields the two nodes followed by "ST7".
		/// </summary>
		private class seq1181_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private Object current;
				private int pos = 0;
				private int state = 1;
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
				public int Position
				{
					get { return pos; }
				}

				public Object Current
				{
					get { return current; }
				}

				/// <summary>
				/// Three true returns, then false on every later call.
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
								++pos;
								return true;

							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								++pos;
								return true;

							case 3:
								state = 0;
								// Final item of this sequence.
								current = "ST7";
								++pos;
								return true;
						}
					}

					return false;
				}

				public void Dispose() {}

			}
			public seq1181_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}	
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}

		/// <summary>
		/// Yields the two nodes followed by "LT7".
		/// </summary>
		private class seq1182_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private Object current;
				private int pos = 0;
				private int state = 1;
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
				public int Position
				{
					get { return pos; }
				}

				public Object Current
				{
					get { return current; }
				}

				/// <summary>
				/// Walks the first node, the second node and this class's literal.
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
								++pos;
								return true;

							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								++pos;
								return true;

							case 3:
								state = 0;
								// Trailing literal. Nothing follows it.
								current = "LT7";
								++pos;
								return true;
						}
					}

					return false;
				}

				public void Dispose() {}

			}
			public seq1182_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}	
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}

		/// <summary>
		/// Yields the two nodes followed by "RACE7".
		/// </summary>
		private class seq1183_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private Object current;
				private int pos = 0;
				private int state = 1;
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
				public int Position
				{
					get { return pos; }
				}

				public Object Current
				{
					get { return current; }
				}

				/// <summary>
				/// Same state progression 1→2→3→0 as the other sequences, with one item per call.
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
								++pos;
								return true;

							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								++pos;
								return true;

							case 3:
								state = 0;
								// Third item of this sequence.
								current = "RACE7";
								++pos;
								return true;
						}
					}

					return false;
				}

				public void Dispose() {}

			}
			public seq1183_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}	
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}

		/// <summary>
		/// Yields the two nodes followed by "DT6".
		/// </summary>
		private class seq1184_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private Object current;
				private int pos = 0;
				private int state = 1;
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
				public int Position
				{
					get { return pos; }
				}

				public Object Current
				{
					get { return current; }
				}

				/// <summary>
				/// Each successful call increments pos, so Position reports how many items have
				/// been produced.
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
								++pos;
								return true;

							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								++pos;
								return true;

							case 3:
								state = 0;
								// Final literal of this sequence.
								current = "DT6";
								++pos;
								return true;
						}
					}

					return false;
				}

				public void Dispose() {}

			}
			public seq1184_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}	
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
		/// <summary>
		/// Yields the two nodes followed by "HPLS6".
		/// </summary>
		private class seq1185_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private Object current;
				private int pos = 0;
				private int state = 1;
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
				public int Position
				{
					get { return pos; }
				}

				public Object Current
				{
					get { return current; }
				}

				/// <summary>
				/// Returns the first node, the second node and "HPLS6" on the first three calls.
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
								++pos;
								return true;

							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								++pos;
								return true;

							case 3:
								state = 0;
								// Trailing literal. State 0 set above ends the walk.
								current = "HPLS6";
								++pos;
								return true;
						}
					}

					return false;
				}

				public void Dispose() {}

			}
			public seq1185_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}	
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}

		/// <summary>
		/// Yields the two nodes followed by "BP6".
		/// </summary>
		private class seq1186_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private Object current;
				private int pos = 0;
				private int state = 1;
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
				public int Position
				{
					get { return pos; }
				}

				public Object Current
				{
					get { return current; }
				}

				/// <summary>
				/// One item per call, selected by state. It returns false once state is 0.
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
								++pos;
								return true;

							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								++pos;
								return true;

							case 3:
								state = 0;
								// Closing item of this sequence.
								current = "BP6";
								++pos;
								return true;
						}
					}

					return false;
				}

				public void Dispose() {}

			}
			public seq1186_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}	
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}

		/// <summary>
		/// Yields the two nodes followed by "BS6".
		/// </summary>
		private class seq1187_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private Object current;
				private int pos = 0;
				private int state = 1;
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
				public int Position
				{
					get { return pos; }
				}

				public Object Current
				{
					get { return current; }
				}

				/// <summary>
				/// Three-step walk over the first node, the second node and "BS6".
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
								++pos;
								return true;

							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								++pos;
								return true;

							case 3:
								state = 0;
								// Final literal for this sequence.
								current = "BS6";
								++pos;
								return true;
						}
					}

					return false;
				}

				public void Dispose() {}

			}
			public seq1187_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}	
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}

		private partial class seq1188_seq_ : IEnumerable
		{
			/// <summary>
			/// Holds the first node passed to this sequence's constructor.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Stores the two nodes for later reads, with no checks, in the same way as the other
			/// sequence constructors.
			/// </summary>
			public seq1188_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}	
		}
	}
}
