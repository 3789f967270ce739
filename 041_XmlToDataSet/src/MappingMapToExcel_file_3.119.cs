/*
 * Builds short fixed sequences for the mapping, three items each: every nested sequence class
 * holds two IMFNode values and hands out enumerators that yield the first node, then the second,
 * then a string literal of its own, and then stop. Each enumerator is a small state machine over
 * the field state: 1 yields the first node, 2 the second, 3 the literal, and 0 means finished. It
 * reads the nodes through its closure reference at the moment MoveNext reaches them. pos counts
 * the items produced and current keeps the last one. The sequence objects hold no iteration state
 * of their own, so each GetEnumerator call starts an independent pass.
 */
using System.Collections;
using System.Collections.Generic;
using System.Xml.Schema;
using System.Xml.XPath;
using System.Xml.Xsl;
using Altova.Mapforce;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_3 : Altova.TraceProvider
	{		partial class seq1272_seq_ : IEnumerable
		{
			partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Advances the state machine by one step. Each case sets the next state, stores
				/// the item in current and bumps pos, then returns at once. Trace: calls one to
				/// three return true with Position 1, 2 and 3, yielding the first node, the second
				/// node and "BSLSCF". The fourth call finds state 0, skips the loop and returns
				/// false.
				/// </summary>
				public bool MoveNext()
				{
					// Every case returns, so the loop body runs at most once per call; the
					// condition alone handles an enumerator that has already finished.
					while (state != 0)
					switch (state)
					{
					case 1:
						state = 2;
						// The node is read from the owning sequence now, not captured when the
						// enumerator was built.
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
						// Setting state to 0 before returning makes the next call fall straight
						// through to return false.
						current = "BSLSCF";
						++pos;
						return true;
					}
					// Reached only with state 0. current still holds the literal and pos stays at
					// 3, so Current and Position keep reporting the last step after the end.
					return false;
				}
				
				/// <summary>
				/// Empty because the enumerator owns nothing beyond its reference to the sequence.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Sequence of exactly three items: the two nodes passed to the constructor, then the
		/// literal "SFLSTOT". Items are of mixed type, two IMFNode values and a string, so
		/// consumers receive them as object.
		/// </summary>
		class seq1273_seq_ : IEnumerable
		{
			/// <summary>
			/// Stores both references without checks; a null argument comes out as a null item
			/// rather than being rejected.
			/// </summary>
			public seq1273_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public IEnumerator GetEnumerator()
			{
				// Each call returns a new enumerator starting at state 1, so repeated or
				// overlapping passes do not disturb each other.
				return new Enumerator(this);
			}

			class Enumerator : IMFEnumerator
			{
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				/// <summary>
				/// Items yielded so far: 0 before the first MoveNext, then 1, 2 and 3. It stops at
				/// 3 because the call that returns false does not increment it.
				/// </summary>
				public int Position
				{
					get { return pos; }
				}
				
				/// <summary>
				/// Null until the first successful MoveNext. After that it is whichever node or
				/// string was produced last.
				/// </summary>
				public object Current
				{
					get { return current; }
				}
				object current;
				int pos;
				/// <summary>
				/// Back-reference to the owning sequence, the only place the enumerator gets the
				/// two nodes from.
				/// </summary>
				seq1273_seq_ closure;
				/// <summary>
				/// Starts at 1 so that the first MoveNext yields the first node; 0 is the finished
				/// state.
				/// </summary>
				int state = 1;
				public Enumerator(seq1273_seq_ closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Walks the same three steps as the other sequences here: first node, second node,
				/// then this class's literal, after which it returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					switch (state)
					{
					case 1:
						state = 2;
						// Position becomes 1 once this item is returned.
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
						// Final item and the only thing that sets this class apart from its
						// siblings; the state changes to 0 here, not on the following call.
						current = "SFLSTOT";
						++pos;
						return true;
					}
					// Any call made after the literal has been returned ends up here.
					return false;
				}
				
				public void Dispose()
				{
				}
			}
			/// <summary>
			/// Set only by the constructor and read by the enumerator through closure. Nothing
			/// shown reassigns them, so every pass yields the same two node objects.
			/// </summary>
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;
		}

		/// <summary>
		/// Same three-item layout, differing only in its last item, "SFLSA".
		/// </summary>
		class seq1274_seq_ : IEnumerable
		{
			/// <summary>
			/// Captures both nodes once; every enumerator created later reads these same fields.
			/// </summary>
			public seq1274_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public IEnumerator GetEnumerator()
			{
				// A fresh enumerator per request, so the sequence can be traversed again from the
				// first node.
				return new Enumerator(this);
			}

			class Enumerator : IMFEnumerator
			{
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
				object current;
				int pos;
				seq1274_seq_ closure;
				/// <summary>
				/// The initial value 1 is what makes a new enumerator start with the first node.
				/// </summary>
				int state = 1;
				public Enumerator(seq1274_seq_ closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Returns true three times and then false; Position matches the number of true
				/// results.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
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
						current = "SFLSA";
						++pos;
						return true;
					}
					return false;
				}
				
				public void Dispose()
				{
				}
			}
			/// <summary>
			/// Shared by all enumerators of this instance through their closure reference.
			/// </summary>
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;
		}

		/// <summary>
		/// Yields its two nodes followed by "SFLSCU", always in that order.
		/// </summary>
		class seq1275_seq_ : IEnumerable
		{
			/// <summary>
			/// Takes the two nodes that become the first and second items.
			/// </summary>
			public seq1275_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : IMFEnumerator
			{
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
				object current;
				int pos;
				seq1275_seq_ closure;
				/// <summary>
				/// A value of 0 means the enumerator is exhausted.
				/// </summary>
				int state = 1;
				public Enumerator(seq1275_seq_ closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Example: a foreach over this sequence sees the first node, the second node and
				/// "SFLSCU", then stops when this returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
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
						// After this step, state is 0 and pos is 3.
						current = "SFLSCU";
						++pos;
						return true;
					}
					return false;
				}
				
				public void Dispose()
				{
				}
			}
			/// <summary>
			/// First item of every pass.
			/// </summary>
			IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Second item of every pass.
			/// </summary>
			IMFNode var2_create_attribute_qname;
		}

		/// <summary>
		/// Three-item sequence whose last item is "SFLSCF"; the nodes come first, in constructor
		/// order.
		/// </summary>
		class seq1276_seq_ : IEnumerable
		{
			public seq1276_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public IEnumerator GetEnumerator()
			{
				// Passing this lets the enumerator read the nodes without copying them.
				return new Enumerator(this);
			}

			class Enumerator : IMFEnumerator
			{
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
				object current;
				int pos;
				seq1276_seq_ closure;
				int state = 1;
				public Enumerator(seq1276_seq_ closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Each call hands out exactly one item until the literal has been returned; the
				/// next call returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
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
						current = "SFLSCF";
						++pos;
						return true;
					}
					return false;
				}
				
				public void Dispose()
				{
				}
			}
			/// <summary>
			/// Read only through the enumerator's closure field.
			/// </summary>
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;
		}

		/// <summary>
		/// Yields the two nodes and then "STLSTOT".
		/// </summary>
		class seq1277_seq_ : IEnumerable
		{
			/// <summary>
			/// The order of the parameters fixes the order of the first two items.
			/// </summary>
			public seq1277_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : IMFEnumerator
			{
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
				object current;
				int pos;
				seq1277_seq_ closure;
				/// <summary>
				/// Fresh enumerators begin here, at the first node.
				/// </summary>
				int state = 1;
				public Enumerator(seq1277_seq_ closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// State 1 yields the first node, 2 the second and 3 the literal, then 0 ends the
				/// walk.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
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
						// Third item; pos reaches 3 here.
						current = "STLSTOT";
						++pos;
						return true;
					}
					return false;
				}
				
				public void Dispose()
				{
				}
			}
			/// <summary>
			/// Not modified after construction.
			/// </summary>
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;
		}

		/// <summary>
		/// Three items ending in "STLSA"; apart from that literal it matches the neighbouring
		/// classes.
		/// </summary>
		class seq1278_seq_ : IEnumerable
		{
			public seq1278_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public IEnumerator GetEnumerator()
			{
				// Each enumeration gets its own state and counter.
				return new Enumerator(this);
			}

			class Enumerator : IMFEnumerator
			{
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
				object current;
				int pos;
				seq1278_seq_ closure;
				int state = 1;
				public Enumerator(seq1278_seq_ closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Same step order: first node, second node, literal, then false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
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
						// Last item before the sequence reports that it has ended.
						current = "STLSA";
						++pos;
						return true;
					}
					return false;
				}
				
				public void Dispose()
				{
				}
			}
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;
		}

		/// <summary>
		/// Sequence of the two nodes followed by "STLSCU".
		/// </summary>
		class seq1279_seq_ : IEnumerable
		{
			/// <summary>
			/// Null nodes are stored and later yielded as they are.
			/// </summary>
			public seq1279_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : IMFEnumerator
			{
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
				object current;
				int pos;
				seq1279_seq_ closure;
				/// <summary>
				/// Begins at the first step.
				/// </summary>
				int state = 1;
				public Enumerator(seq1279_seq_ closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Once the literal has been returned, further calls only return false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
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
						// Literal that closes this sequence.
						current = "STLSCU";
						++pos;
						return true;
					}
					return false;
				}
				
				public void Dispose()
				{
				}
			}
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;
		}

		/// <summary>
		/// Yields the two nodes and then "STLSCF".
		/// </summary>
		class seq1280_seq_ : IEnumerable
		{
			public seq1280_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public IEnumerator GetEnumerator()
			{
				// New enumerator per call; the sequence itself is never advanced.
				return new Enumerator(this);
			}

			class Enumerator : IMFEnumerator
			{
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
				object current;
				int pos;
				seq1280_seq_ closure;
				int state = 1;
				public Enumerator(seq1280_seq_ closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Three successful steps, then false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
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
						// Third item; state is set to 0 first.
						current = "STLSCF";
						++pos;
						return true;
					}
					return false;
				}
				
				public void Dispose()
				{
				}
			}
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;
		}

		/// <summary>
		/// Three items, the last one "LTLSTOT".
		/// </summary>
		class seq1281_seq_ : IEnumerable
		{
			/// <summary>
			/// Keeps both node references for every later enumeration.
			/// </summary>
			public seq1281_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : IMFEnumerator
			{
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
				object current;
				int pos;
				seq1281_seq_ closure;
				int state = 1;
				public Enumerator(seq1281_seq_ closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Follows the same three-step order as the other sequences.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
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
						// Closing literal; the next call returns false.
						current = "LTLSTOT";
						++pos;
						return true;
					}
					return false;
				}
				
				public void Dispose()
				{
				}
			}
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;
		}

		/// <summary>
		/// Node, node, then "LTLSA".
		/// </summary>
		class seq1282_seq_ : IEnumerable
		{
			public seq1282_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : IMFEnumerator
			{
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
				object current;
				int pos;
				seq1282_seq_ closure;
				int state = 1;
				public Enumerator(seq1282_seq_ closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Each successful call raises Position by one, up to 3.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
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
						current = "LTLSA";
						++pos;
						return true;
					}
					return false;
				}
				
				public void Dispose()
				{
				}
			}
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;
		}

		/// <summary>
		/// Two nodes followed by "LTLSCU".
		/// </summary>
		class seq1283_seq_ : IEnumerable
		{
			public seq1283_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : IMFEnumerator
			{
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
				object current;
				int pos;
				seq1283_seq_ closure;
				int state = 1;
				public Enumerator(seq1283_seq_ closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Stops after the literal; Current then still returns it.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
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
						// Third item, produced when state is 3.
						current = "LTLSCU";
						++pos;
						return true;
					}
					return false;
				}
				
				public void Dispose()
				{
				}
			}
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;
		}

		/// <summary>
		/// Yields its two nodes and ends with "LTLSCF".
		/// </summary>
		class seq1284_seq_ : IEnumerable
		{
			public seq1284_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : IMFEnumerator
			{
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
				object current;
				int pos;
				seq1284_seq_ closure;
				int state = 1;
				public Enumerator(seq1284_seq_ closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// One item per call across three calls, then false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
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
						current = "LTLSCF";
						++pos;
						return true;
					}
					return false;
				}
				
				public void Dispose()
				{
				}
			}
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;
		}

		/// <summary>
		/// Three-item sequence ending in "RACELSTOT".
		/// </summary>
		class seq1285_seq_ : IEnumerable
		{
			public seq1285_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : IMFEnumerator
			{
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
				object current;
				int pos;
				seq1285_seq_ closure;
				int state = 1;
				public Enumerator(seq1285_seq_ closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Same walk: first node, second node, literal.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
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
						// Last item; state 0 follows.
						current = "RACELSTOT";
						++pos;
						return true;
					}
					return false;
				}
				
				public void Dispose()
				{
				}
			}
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;
		}

		/// <summary>
		/// Node, node, then "RACELSA".
		/// </summary>
		class seq1286_seq_ : IEnumerable
		{
			public seq1286_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : IMFEnumerator
			{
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
				object current;
				int pos;
				seq1286_seq_ closure;
				int state = 1;
				public Enumerator(seq1286_seq_ closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Returns true for each of the three items and false afterwards.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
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
						current = "RACELSA";
						++pos;
						return true;
					}
					return false;
				}
				
				public void Dispose()
				{
				}
			}
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;
		}

		/// <summary>
		/// Yields the two nodes and finally "RACELSCU".
		/// </summary>
		class seq1287_seq_ : IEnumerable
		{
			public seq1287_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : IMFEnumerator
			{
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
				object current;
				int pos;
				seq1287_seq_ closure;
				int state = 1;
				public Enumerator(seq1287_seq_ closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Same state order as the sequences above.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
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
						// Third and last item.
						current = "RACELSCU";
						++pos;
						return true;
					}
					return false;
				}
				
				public void Dispose()
				{
				}
			}
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;
		}

		/// <summary>
		/// Last sequence in this group; it ends with "RACELSCF".
		/// </summary>
		class seq1288_seq_ : IEnumerable
		{
			/// <summary>
			/// Both nodes become the first two items of every pass.
			/// </summary>
			public seq1288_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : IMFEnumerator
			{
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
				object current;
				int pos;
				seq1288_seq_ closure;
				int state = 1;
				public Enumerator(seq1288_seq_ closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Three true results, the literal last, then false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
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
						// Final literal; after it, Position stays at 3.
						current = "RACELSCF";
						++pos;
						return true;
					}
					return false;
				}
				
				public void Dispose()
				{
				}
			}
			/// <summary>
			/// Shared with this sequence's enumerators through closure.
			/// </summary>
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;
		}
	}
}
