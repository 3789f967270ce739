using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Collections;
using System.Xml.Xsl;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Data.SqlTypes;
using System.Data.SqlClient;
using Microsoft.SqlServer.Server;
using Altova.Mapforce;

namespace XmlToDataSet
{
	// Warning suppression for certain tracing messages
	#pragma warning disable 0219, 0168

	/// <summary>
	/// Class which implements the conversion for file_1.
	/// </summary>
	public partial class MappingMapToExcel_file_1 : Altova.TraceProvider
	{
		private partial class seq29_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Stores both nodes by reference on this instance; the enumerators read them through
			/// their closure field during MoveNext, so every pass over this sequence yields these
			/// two nodes in argument order.
			/// </summary>
			public seq29_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			/// <summary>
			/// Each call builds a new Enumerator whose state starts at 1, so separate foreach loops
			/// over the same instance run independently and each sees all three items.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Holds the item produced by the last successful MoveNext, either an IMFNode or
				/// the string literal, which is why it is typed object; it is null until the first
				/// MoveNext.
				/// </summary>
				private object current;
				/// <summary>
				/// Number of items yielded so far: 1 after the first node, 2 after the second, 3
				/// after the literal.
				/// </summary>
				private int pos;
				
				/// <summary>
				/// The owning sequence, kept so MoveNext can read its two node fields.
				/// </summary>
				private seq29_seq_ closure;

				/// <summary>
				/// Encodes which item comes next: 1 yields the first node, 2 the second node, 3 the
				/// literal, and 0 means the sequence is finished.
				/// </summary>
				int state = 1;
				
				public Enumerator(seq29_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}
				
				/// <summary>
				/// Reports pos, the one-based count of items delivered so far, rather than a
				/// zero-based index.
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
						return this.current;
					}
				}
				
				/// <summary>
				/// Traced from a fresh enumerator: the first call sets current to the first node
				/// with pos 1, the second sets the second node with pos 2, the third sets "RStatus"
				/// with pos 3 and state 0, and a fourth call skips the loop and returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) // no recursion needed, most functions look like this
					{
						switch (state)
						{
						case 1:
								// The state is advanced before returning, so the next call resumes
								// at the following item instead of yielding the same node again.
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
								// After this case the state is 0, so this literal is always the
								// last item of the sequence.
								current = "RStatus";
								pos++;
								return true;
						}
					}
					// Reached only when state is 0; current is left as it was, so Current still
					// returns the last yielded item.
					return false;
				}
				
				/// <summary>
				/// Nothing is held besides references to the closure and the yielded item, so there
				/// is nothing to release.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Follows the same three-item scheme as seq29_seq_: first node, second node, then the
		/// literal "RepName".
		/// </summary>
		private class seq30_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// First item of each pass; it is read through the closure at the time the first
			/// MoveNext runs.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			/// <summary>
			/// Only keeps the two references; no item is produced until an enumerator is advanced.
			/// </summary>
			public seq30_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				
				private seq30_seq_ closure;

				/// <summary>
				/// Starts at 1 so the first MoveNext yields the first node; 0 marks the end.
				/// </summary>
				int state = 1;
				
				public Enumerator(seq30_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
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
						return this.current;
					}
				}
				
				/// <summary>
				/// Three successful calls yield var1, var2 and "RepName" with pos going 1, 2, 3;
				/// any further call returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) // no recursion needed, most functions look like this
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
								// Terminal item; setting state to 0 just above makes the following
								// MoveNext return false.
								current = "RepName";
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
		/// Yields the first node, the second node, then "RepAddress", in that order.
		/// </summary>
		private class seq31_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Both node fields are set once in the constructor and only read afterwards.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq31_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				
				private seq31_seq_ closure;

				/// <summary>
				/// Per-enumerator progress, so two enumerators over one seq31_seq_ do not affect
				/// each other.
				/// </summary>
				int state = 1;
				
				public Enumerator(seq31_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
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
						return this.current;
					}
				}
				
				/// <summary>
				/// Each case sets the next state, stores the item, counts it in pos and returns
				/// true; only state 0 leads to false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) // no recursion needed, most functions look like this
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
								// Third and final item of this sequence.
								current = "RepAddress";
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
		/// Same two-node pattern ending with the literal "RepPAN".
		/// </summary>
		private class seq32_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq32_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				
				/// <summary>
				/// Reference to the owning sequence; the enumerator itself stores no node copies.
				/// </summary>
				private seq32_seq_ closure;

				int state = 1;
				
				public Enumerator(seq32_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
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
						return this.current;
					}
				}
				
				/// <summary>
				/// On a fresh enumerator: call 1 gives var1 (pos 1), call 2 gives var2 (pos 2),
				/// call 3 gives "RepPAN" (pos 3), call 4 returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) // no recursion needed, most functions look like this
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
								// Last item; the state was set to 0 just before.
								current = "RepPAN";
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
		/// Yields the two stored nodes and then "MICRCode".
		/// </summary>
		private class seq33_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq33_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				
				private seq33_seq_ closure;

				/// <summary>
				/// 1 means nothing has been yielded yet; the value falls to 0 after the literal is
				/// produced.
				/// </summary>
				int state = 1;
				
				public Enumerator(seq33_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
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
						return this.current;
					}
				}
				
				/// <summary>
				/// After the third true result, Current stays at "MICRCode" while later calls
				/// return false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) // no recursion needed, most functions look like this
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
								// Final item of this sequence.
								current = "MICRCode";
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
		/// Three-item sequence: the first node, the second node, then "AccType".
		/// </summary>
		private class seq34_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq34_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				
				private seq34_seq_ closure;

				/// <summary>
				/// Fresh enumerators start here at 1, so the first node always comes first.
				/// </summary>
				int state = 1;
				
				public Enumerator(seq34_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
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
						return this.current;
					}
				}
				
				/// <summary>
				/// The switch handles states 1 to 3, and every case returns, so each call yields at
				/// most one item.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) // no recursion needed, most functions look like this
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
								// After this item the state is 0 and enumeration ends.
								current = "AccType";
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
		/// Yields the two nodes and then the literal "AccountNo".
		/// </summary>
		private class seq35_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq35_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				
				private seq35_seq_ closure;

				/// <summary>
				/// Progress marker read and advanced by MoveNext only.
				/// </summary>
				int state = 1;
				
				public Enumerator(seq35_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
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
						return this.current;
					}
				}
				
				/// <summary>
				/// Position reads 3 once "AccountNo" has been produced, matching the total item
				/// count of this sequence.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) // no recursion needed, most functions look like this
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
								// Third and last item.
								current = "AccountNo";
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
		/// Same pattern, finishing with the literal "ECS".
		/// </summary>
		private class seq36_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq36_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				
				private seq36_seq_ closure;

				/// <summary>
				/// The next item to produce; 0 once all three have been returned.
				/// </summary>
				int state = 1;
				
				public Enumerator(seq36_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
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
						return this.current;
					}
				}
				
				/// <summary>
				/// Yields var1, var2, then "ECS", one per call, each raising pos by one.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) // no recursion needed, most functions look like this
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
								// Final item; the next MoveNext returns false.
								current = "ECS";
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
		/// Yields the first node, the second node, then "Place".
		/// </summary>
		private class seq37_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq37_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				
				private seq37_seq_ closure;

				/// <summary>
				/// Starts at 1, moves through 2 and 3, and ends at 0.
				/// </summary>
				int state = 1;
				
				public Enumerator(seq37_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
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
						return this.current;
					}
				}
				
				/// <summary>
				/// Three true results followed by false on every later call.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) // no recursion needed, most functions look like this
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
								// Last element of the sequence.
								current = "Place";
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
		/// Two-node sequence that ends with the literal "VeriDate".
		/// </summary>
		private class seq38_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq38_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				
				private seq38_seq_ closure;

				/// <summary>
				/// Tracks which of the three items comes next for this enumerator only.
				/// </summary>
				int state = 1;
				
				public Enumerator(seq38_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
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
						return this.current;
					}
				}
				
				/// <summary>
				/// On a fresh enumerator: var1 with pos 1, var2 with pos 2, "VeriDate" with pos 3,
				/// then false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) // no recursion needed, most functions look like this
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
								// Terminal literal; the state becomes 0 just before it is stored.
								current = "VeriDate";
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
		/// Yields the two stored nodes and then "VerName".
		/// </summary>
		private class seq39_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq39_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				
				private seq39_seq_ closure;

				/// <summary>
				/// 1 before any item, 0 after the literal.
				/// </summary>
				int state = 1;
				
				public Enumerator(seq39_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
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
						return this.current;
					}
				}
				
				/// <summary>
				/// Each successful call stores exactly one item in current and counts it in pos.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) // no recursion needed, most functions look like this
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
								// Third and final item.
								current = "VerName";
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
		/// Same three-item pattern ending with "FatherName".
		/// </summary>
		private class seq40_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq40_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				
				private seq40_seq_ closure;

				/// <summary>
				/// Progress for this enumerator; separate enumerators keep separate counters.
				/// </summary>
				int state = 1;
				
				public Enumerator(seq40_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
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
						return this.current;
					}
				}
				
				/// <summary>
				/// Yields var1, var2 and "FatherName" over three calls, then returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) // no recursion needed, most functions look like this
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
								// Last item of this sequence.
								current = "FatherName";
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
		/// Yields the first node, the second node, then the literal "VerPAN".
		/// </summary>
		private class seq41_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq41_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				
				private seq41_seq_ closure;

				/// <summary>
				/// Next item to produce: 1, 2 or 3, and 0 when finished.
				/// </summary>
				int state = 1;
				
				public Enumerator(seq41_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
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
						return this.current;
					}
				}
				
				/// <summary>
				/// After three true results Position is 3 and Current is "VerPAN"; later calls
				/// return false and change neither value.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) // no recursion needed, most functions look like this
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
								// Final item; the state was set to 0 just before.
								current = "VerPAN";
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
		private partial class seq42_join : System.Collections.IEnumerable
		{
			/// <summary>
			/// Enumerable handed in by the caller, kept by reference for the enumerator to use when
			/// it runs.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			/// <summary>
			/// First of the two QName values stored by this instance; var8_create_qname is the
			/// second.
			/// </summary>
			private Altova.Types.QName var3_create_qname;
			/// <summary>
			/// The remaining fields are IMFNode values taken from the constructor in the same order
			/// as its parameters.
			/// </summary>
			private Altova.Mapforce.IMFNode var4_create_attribute_qname;
			private Altova.Mapforce.IMFNode var5_create_attribute_qname;
			private Altova.Mapforce.IMFNode var7_create_attribute_qname;
			private Altova.Types.QName var8_create_qname;
			private Altova.Mapforce.IMFNode var10_create_attribute_qname;
			private Altova.Mapforce.IMFNode var12_create_attribute_qname;
			private Altova.Mapforce.IMFNode var14_create_attribute_qname;
			private Altova.Mapforce.IMFNode var16_create_attribute_qname;
			private Altova.Mapforce.IMFNode var18_create_attribute_qname;
			private Altova.Mapforce.IMFNode var20_create_attribute_qname;
			private Altova.Mapforce.IMFNode var22_create_attribute_qname;
			private Altova.Mapforce.IMFNode var24_create_attribute_qname;
			private Altova.Mapforce.IMFNode var26_create_attribute_qname;
			private Altova.Mapforce.IMFNode var28_create_attribute_qname;
			private Altova.Mapforce.IMFNode var30_create_attribute_qname;
			private Altova.Mapforce.IMFNode var32_create_attribute_qname;
			private Altova.Mapforce.IMFNode var34_create_attribute_qname;
			private Altova.Mapforce.IMFNode var36_create_attribute_qname;
			private Altova.Mapforce.IMFNode var38_create_attribute_qname;
			private Altova.Mapforce.IMFNode var40_create_attribute_qname;
			private Altova.Mapforce.IMFNode var42_create_attribute_qname;
			private Altova.Mapforce.IMFNode var44_create_attribute_qname;
			private Altova.Mapforce.IMFNode var46_create_attribute_qname;
			private Altova.Mapforce.IMFNode var48_create_attribute_qname;
			private Altova.Mapforce.IMFNode var50_create_attribute_qname;
			private Altova.Mapforce.IMFNode var52_create_attribute_qname;
			private Altova.Mapforce.IMFNode var54_create_attribute_qname;
			private Altova.Mapforce.IMFNode var56_create_attribute_qname;
			private Altova.Mapforce.IMFNode var58_create_attribute_qname;
			private Altova.Mapforce.IMFNode var60_create_attribute_qname;
			private Altova.Mapforce.IMFNode var62_create_attribute_qname;
			private Altova.Mapforce.IMFNode var64_create_attribute_qname;
			private Altova.Mapforce.IMFNode var66_create_attribute_qname;
			private Altova.Mapforce.IMFNode var68_create_attribute_qname;
			private Altova.Mapforce.IMFNode var70_create_attribute_qname;
			private Altova.Mapforce.IMFNode var72_create_attribute_qname;
			private Altova.Mapforce.IMFNode var74_create_attribute_qname;
			private Altova.Mapforce.IMFNode var76_create_attribute_qname;
			private Altova.Mapforce.IMFNode var78_create_attribute_qname;
			private Altova.Mapforce.IMFNode var80_create_attribute_qname;
			
			/// <summary>
			/// Copies all 42 arguments into the fields of the same name: the enumerable, two QName
			/// values and forty IMFNode values. Nothing is evaluated here; the work happens only
			/// once an enumerator is advanced.
			/// </summary>
			public seq42_join(System.Collections.IEnumerable var1_filter_elements_qname, Altova.Types.QName var3_create_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Types.QName var8_create_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var12_create_attribute_qname, Altova.Mapforce.IMFNode var14_create_attribute_qname, Altova.Mapforce.IMFNode var16_create_attribute_qname, Altova.Mapforce.IMFNode var18_create_attribute_qname, Altova.Mapforce.IMFNode var20_create_attribute_qname, Altova.Mapforce.IMFNode var22_create_attribute_qname, Altova.Mapforce.IMFNode var24_create_attribute_qname, Altova.Mapforce.IMFNode var26_create_attribute_qname, Altova.Mapforce.IMFNode var28_create_attribute_qname, Altova.Mapforce.IMFNode var30_create_attribute_qname, Altova.Mapforce.IMFNode var32_create_attribute_qname, Altova.Mapforce.IMFNode var34_create_attribute_qname, Altova.Mapforce.IMFNode var36_create_attribute_qname, Altova.Mapforce.IMFNode var38_create_attribute_qname, Altova.Mapforce.IMFNode var40_create_attribute_qname, Altova.Mapforce.IMFNode var42_create_attribute_qname, Altova.Mapforce.IMFNode var44_create_attribute_qname, Altova.Mapforce.IMFNode var46_create_attribute_qname, Altova.Mapforce.IMFNode var48_create_attribute_qname, Altova.Mapforce.IMFNode var50_create_attribute_qname, Altova.Mapforce.IMFNode var52_create_attribute_qname, Altova.Mapforce.IMFNode var54_create_attribute_qname, Altova.Mapforce.IMFNode var56_create_attribute_qname, Altova.Mapforce.IMFNode var58_create_attribute_qname, Altova.Mapforce.IMFNode var60_create_attribute_qname, Altova.Mapforce.IMFNode var62_create_attribute_qname, Altova.Mapforce.IMFNode var64_create_attribute_qname, Altova.Mapforce.IMFNode var66_create_attribute_qname, Altova.Mapforce.IMFNode var68_create_attribute_qname, Altova.Mapforce.IMFNode var70_create_attribute_qname, Altova.Mapforce.IMFNode var72_create_attribute_qname, Altova.Mapforce.IMFNode var74_create_attribute_qname, Altova.Mapforce.IMFNode var76_create_attribute_qname, Altova.Mapforce.IMFNode var78_create_attribute_qname, Altova.Mapforce.IMFNode var80_create_attribute_qname)
			{
				// Each assignment pairs a parameter with the field of the same name, so reordering
				// the parameters means reordering the matching call sites.
				this.var1_filter_elements_qname = var1_filter_elements_qname;
				this.var3_create_qname = var3_create_qname;
				this.var4_create_attribute_qname = var4_create_attribute_qname;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var8_create_qname = var8_create_qname;
				this.var10_create_attribute_qname = var10_create_attribute_qname;
				this.var12_create_attribute_qname = var12_create_attribute_qname;
				this.var14_create_attribute_qname = var14_create_attribute_qname;
				this.var16_create_attribute_qname = var16_create_attribute_qname;
				this.var18_create_attribute_qname = var18_create_attribute_qname;
				this.var20_create_attribute_qname = var20_create_attribute_qname;
				this.var22_create_attribute_qname = var22_create_attribute_qname;
				this.var24_create_attribute_qname = var24_create_attribute_qname;
				this.var26_create_attribute_qname = var26_create_attribute_qname;
				this.var28_create_attribute_qname = var28_create_attribute_qname;
				this.var30_create_attribute_qname = var30_create_attribute_qname;
				this.var32_create_attribute_qname = var32_create_attribute_qname;
				this.var34_create_attribute_qname = var34_create_attribute_qname;
				this.var36_create_attribute_qname = var36_create_attribute_qname;
				this.var38_create_attribute_qname = var38_create_attribute_qname;
				this.var40_create_attribute_qname = var40_create_attribute_qname;
				this.var42_create_attribute_qname = var42_create_attribute_qname;
				this.var44_create_attribute_qname = var44_create_attribute_qname;
				this.var46_create_attribute_qname = var46_create_attribute_qname;
				this.var48_create_attribute_qname = var48_create_attribute_qname;
				this.var50_create_attribute_qname = var50_create_attribute_qname;
				this.var52_create_attribute_qname = var52_create_attribute_qname;
				this.var54_create_attribute_qname = var54_create_attribute_qname;
				this.var56_create_attribute_qname = var56_create_attribute_qname;
				this.var58_create_attribute_qname = var58_create_attribute_qname;
				this.var60_create_attribute_qname = var60_create_attribute_qname;
				this.var62_create_attribute_qname = var62_create_attribute_qname;
				this.var64_create_attribute_qname = var64_create_attribute_qname;
				this.var66_create_attribute_qname = var66_create_attribute_qname;
				this.var68_create_attribute_qname = var68_create_attribute_qname;
				this.var70_create_attribute_qname = var70_create_attribute_qname;
				this.var72_create_attribute_qname = var72_create_attribute_qname;
				this.var74_create_attribute_qname = var74_create_attribute_qname;
				this.var76_create_attribute_qname = var76_create_attribute_qname;
				this.var78_create_attribute_qname = var78_create_attribute_qname;
				this.var80_create_attribute_qname = var80_create_attribute_qname;
				
			}
			
			/// <summary>
			/// Each call creates a new Enumerator bound to this instance, so every enumeration
			/// starts from the beginning and reads the fields stored by the constructor.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
	}
}
