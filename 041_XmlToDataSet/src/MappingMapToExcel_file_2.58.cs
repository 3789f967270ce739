/*
 * Provides lazily enumerated sequences as nested classes of the partial MappingMapToExcel_file_2
 * class. Each of the twelve seqN_seq_ classes from seq619 to seq630 reads two node fields from its
 * instance. Every GetEnumerator call returns a new state machine that yields the first node, then
 * the second node, then one fixed string, after which MoveNext returns false. seq631_join instead
 * holds a filtered element sequence, two QNames and eighteen attribute nodes. Its enumerator keeps
 * IEnumerator cursor fields and a state counter that starts at 1. All the enumerators report a
 * 1-based Position.
 */
using System.Data.Odbc;
using System.Data.OleDb;
using System.Collections;
using System.Xml.XPath;
using System.Xml.Schema;
using Altova.Mapforce;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_2 : Altova.TraceProvider
	{
		private partial class seq619_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Each call builds a new Enumerator over this same instance. Two loops over one
			/// seq619_seq_ therefore run independently, each with its own state and count, while
			/// reading the same two node fields.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			/// <summary>
			/// Hand-written state machine: state 1 yields var1_create_attribute_qname, state 2
			/// yields var2_create_attribute_qname, and state 3 yields the literal and moves to 0,
			/// the finished state.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Holds the item from the latest MoveNext that returned true. It is null before
				/// the first call and still holds the literal after the sequence ends, because
				/// nothing clears it.
				/// </summary>
				object current;
				/// <summary>
				/// Count of items yielded so far, raised just before each true return, so Position
				/// is 1-based: 1 after the first node, 2 after the second, 3 after the literal.
				/// </summary>
				int pos;
				seq619_seq_ closure;
				/// <summary>
				/// Starts at 1, the first case. 0 means finished and makes MoveNext return false
				/// without touching current or pos.
				/// </summary>
				int state = 1;
				public Enumerator(seq619_seq_ closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// Sets state to 0, not 1, so MoveNext after Reset returns false at once instead of
				/// restarting. To walk the three items again, get a new enumerator from
				/// GetEnumerator. current is left unchanged.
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
				/// <summary>
				/// Typed object because the sequence mixes two nodes and a string, so consumers
				/// must handle both kinds of item.
				/// </summary>
				public object Current
				{
					get
					{
						return current;
					}
				}
				/// <summary>
				/// Trace: calls one to three return true with the var1 node, the var2 node, then
				/// "AmtDeemedCGSec54". The fourth call finds state 0, skips the loop and returns
				/// false, and so does every later call.
				/// </summary>
				public bool MoveNext()
				{
					// state only ever holds 0 to 3 here, and every case returns, so the loop body
					// runs at most once per call. Any new state value must get its own case, or
					// MoveNext would never leave the loop.
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							  state = 2;
							  // Yields whatever the field holds, including null, without checking
							  // it.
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
							  current = "AmtDeemedCGSec54";
							  pos++;
							  return true;
						}
					}
					return false;
				}
				
				/// <summary>
				/// The enumerator holds no resources, so there is nothing to release.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Same three-step sequence as seq619_seq_, ending with the literal "TotalSTCG" instead.
		/// </summary>
		private class seq620_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Assigned only in the constructor and read by the enumerator as the first and second
			/// items.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			/// <summary>
			/// Stores both arguments as given. A null argument is not rejected; it is later yielded
			/// as a null item.
			/// </summary>
			public seq620_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				// A fresh enumerator per call, so a finished or Reset enumerator never blocks a
				// new walk over the same pair of nodes.
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				seq620_seq_ closure;
				int state = 1;
				public Enumerator(seq620_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					// Leaves the sequence finished rather than rewound, exactly as in seq619_seq_.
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
				/// Returns true three times (two nodes, then "TotalSTCG") and false from then on.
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
							  // Final item. state was set to 0 just above, so the next MoveNext
							  // returns false.
							  current = "TotalSTCG";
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
		/// Three-item sequence: the two stored nodes, then "STCGSec111A".
		/// </summary>
		private class seq621_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			/// <summary>
			/// No argument checks. The order of the two parameters decides which node comes first,
			/// and since both share one type, swapped arguments compile without error.
			/// </summary>
			public seq621_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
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
				object current;
				int pos;
				seq621_seq_ closure;
				int state = 1;
				public Enumerator(seq621_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					// After this, Position reads 0 while current still holds the last item
					// yielded.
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
				/// Each true return advances state by one step, from 1 to 2, 2 to 3 and 3 to 0, so
				/// the count of true returns is fixed at three.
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
							  current = "STCGSec111A";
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
		/// Yields the two stored nodes, then "STCGNotSec111A".
		/// </summary>
		private class seq622_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq622_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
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
				object current;
				int pos;
				seq622_seq_ closure;
				/// <summary>
				/// 1 selects the first case on the first MoveNext. Starting anywhere else would
				/// skip or end the sequence.
				/// </summary>
				int state = 1;
				public Enumerator(seq622_seq_ closure)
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
				/// Example: after the second call Position is 2 and Current is
				/// var2_create_attribute_qname. After the third call Position is 3 and Current is
				/// "STCGNotSec111A".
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
							  current = "STCGNotSec111A";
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
		/// Yields the two stored nodes, then "STT1".
		/// </summary>
		private class seq623_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq623_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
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
				object current;
				int pos;
				seq623_seq_ closure;
				int state = 1;
				public Enumerator(seq623_seq_ closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// Puts the enumerator in its finished state. It does not replay from the start.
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
				/// <summary>
				/// Same three-step walk as the classes above. Only the literal in case 3 differs.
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
							  current = "STT1";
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
		/// Yields the two stored nodes, then "STT2".
		/// </summary>
		private class seq624_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq624_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			/// <summary>
			/// Holds only its own cursor fields plus a reference back to the sequence, which
			/// supplies the nodes.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				seq624_seq_ closure;
				int state = 1;
				public Enumerator(seq624_seq_ closure)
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
				/// The fourth and later calls return false because state stays 0 once the literal
				/// has been yielded.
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
							  current = "STT2";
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
		/// Yields the two stored nodes, then "STT3".
		/// </summary>
		private class seq625_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq625_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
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
				object current;
				int pos;
				seq625_seq_ closure;
				/// <summary>
				/// Each enumerator of this class starts here independently of any other.
				/// </summary>
				int state = 1;
				public Enumerator(seq625_seq_ closure)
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
				/// Three true returns, with the nodes first and "STT3" last, followed by false.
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
							  current = "STT3";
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
		/// Yields the two stored nodes, then "STT4".
		/// </summary>
		private class seq626_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq626_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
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
				object current;
				int pos;
				seq626_seq_ closure;
				int state = 1;
				public Enumerator(seq626_seq_ closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// Does not restore state to 1, so this enumerator stays finished after the call.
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
				/// <summary>
				/// Position after each true return: 1, 2, 3. It stays at 3 once MoveNext returns
				/// false.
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
							  current = "STT4";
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
		/// Yields the two stored nodes, then "SG1".
		/// </summary>
		private class seq627_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq627_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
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
				object current;
				int pos;
				seq627_seq_ closure;
				int state = 1;
				public Enumerator(seq627_seq_ closure)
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
				/// The var1 node, then the var2 node, then "SG1". Nothing is filtered or skipped,
				/// and null nodes are yielded as they are.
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
							  current = "SG1";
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
		/// Yields the two stored nodes, then "SG2".
		/// </summary>
		private class seq628_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq628_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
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
				object current;
				int pos;
				seq628_seq_ closure;
				int state = 1;
				public Enumerator(seq628_seq_ closure)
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
				/// Walks states 1, 2, 3 and ends at 0, exactly as in the sibling classes.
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
							  current = "SG2";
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
		/// Yields the two stored nodes, then "SG3".
		/// </summary>
		private class seq629_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq629_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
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
				object current;
				int pos;
				seq629_seq_ closure;
				int state = 1;
				public Enumerator(seq629_seq_ closure)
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
				/// The literal in case 3 is the only line that differs from the sibling classes.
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
							  current = "SG3";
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
		/// Yields the two stored nodes, then "SG4".
		/// </summary>
		private class seq630_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq630_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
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
				object current;
				int pos;
				seq630_seq_ closure;
				int state = 1;
				public Enumerator(seq630_seq_ closure)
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
				/// Last of the three-item sequences. After "SG4" the enumerator stays finished
				/// until replaced.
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
							  current = "SG4";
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

		private partial class seq631_join : System.Collections.IEnumerable
		{
			/// <summary>
			/// The element sequence to be filtered. It is held as an IEnumerable, so each
			/// enumeration can start its own pass over it.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			/// <summary>
			/// One of two QName values kept next to the attribute nodes.
			/// </summary>
			private Altova.Types.QName var3_create_qname;
			/// <summary>
			/// Attribute nodes arrive in the fixed order of the constructor's parameter list.
			/// </summary>
			private Altova.Mapforce.IMFNode var4_create_attribute_qname;
			private Altova.Types.QName var5_create_qname;
			private Altova.Mapforce.IMFNode var7_create_attribute_qname;
			private Altova.Mapforce.IMFNode var9_create_attribute_qname;
			private Altova.Mapforce.IMFNode var11_create_attribute_qname;
			private Altova.Mapforce.IMFNode var13_create_attribute_qname;
			private Altova.Mapforce.IMFNode var15_create_attribute_qname;
			private Altova.Mapforce.IMFNode var17_create_attribute_qname;
			private Altova.Mapforce.IMFNode var19_create_attribute_qname;
			private Altova.Mapforce.IMFNode var21_create_attribute_qname;
			private Altova.Mapforce.IMFNode var23_create_attribute_qname;
			private Altova.Mapforce.IMFNode var25_create_attribute_qname;
			private Altova.Mapforce.IMFNode var27_create_attribute_qname;
			private Altova.Mapforce.IMFNode var29_create_attribute_qname;
			private Altova.Mapforce.IMFNode var31_create_attribute_qname;
			private Altova.Mapforce.IMFNode var33_create_attribute_qname;
			private Altova.Mapforce.IMFNode var35_create_attribute_qname;
			private Altova.Mapforce.IMFNode var37_create_attribute_qname;
			private Altova.Mapforce.IMFNode var39_create_attribute_qname;
			private Altova.Mapforce.IMFNode var41_create_attribute_qname;

			/// <summary>
			/// Stores all 22 arguments as given, without checks. All 18 node parameters share one
			/// type, so any change in argument order compiles silently and only shows up in the
			/// output.
			/// </summary>
			public seq631_join(System.Collections.IEnumerable var1_filter_elements_qname, Altova.Types.QName var3_create_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Types.QName var5_create_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname, Altova.Mapforce.IMFNode var17_create_attribute_qname, Altova.Mapforce.IMFNode var19_create_attribute_qname, Altova.Mapforce.IMFNode var21_create_attribute_qname, Altova.Mapforce.IMFNode var23_create_attribute_qname, Altova.Mapforce.IMFNode var25_create_attribute_qname, Altova.Mapforce.IMFNode var27_create_attribute_qname, Altova.Mapforce.IMFNode var29_create_attribute_qname, Altova.Mapforce.IMFNode var31_create_attribute_qname, Altova.Mapforce.IMFNode var33_create_attribute_qname, Altova.Mapforce.IMFNode var35_create_attribute_qname, Altova.Mapforce.IMFNode var37_create_attribute_qname, Altova.Mapforce.IMFNode var39_create_attribute_qname, Altova.Mapforce.IMFNode var41_create_attribute_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
				this.var3_create_qname = var3_create_qname;
				this.var4_create_attribute_qname = var4_create_attribute_qname;
				this.var5_create_qname = var5_create_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var9_create_attribute_qname = var9_create_attribute_qname;
				this.var11_create_attribute_qname = var11_create_attribute_qname;
				this.var13_create_attribute_qname = var13_create_attribute_qname;
				this.var15_create_attribute_qname = var15_create_attribute_qname;
				this.var17_create_attribute_qname = var17_create_attribute_qname;
				this.var19_create_attribute_qname = var19_create_attribute_qname;
				this.var21_create_attribute_qname = var21_create_attribute_qname;
				this.var23_create_attribute_qname = var23_create_attribute_qname;
				this.var25_create_attribute_qname = var25_create_attribute_qname;
				this.var27_create_attribute_qname = var27_create_attribute_qname;
				this.var29_create_attribute_qname = var29_create_attribute_qname;
				this.var31_create_attribute_qname = var31_create_attribute_qname;
				this.var33_create_attribute_qname = var33_create_attribute_qname;
				this.var35_create_attribute_qname = var35_create_attribute_qname;
				this.var37_create_attribute_qname = var37_create_attribute_qname;
				this.var39_create_attribute_qname = var39_create_attribute_qname;
				this.var41_create_attribute_qname = var41_create_attribute_qname;
			}

			/// <summary>
			/// A new enumerator per call, so the cursor fields below are never shared between two
			/// walks over one seq631_join.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				seq631_join closure;
				/// <summary>
				/// IEnumerator fields kept on the enumerator, not on seq631_join, so each
				/// enumeration holds its own position in any sequence it walks.
				/// </summary>
				System.Collections.IEnumerator var2_filter;
				System.Collections.IEnumerator var6_filter;
				System.Collections.IEnumerator var8_filter;
				System.Collections.IEnumerator var10_filter;
				System.Collections.IEnumerator var12_filter;
				System.Collections.IEnumerator var14_filter;
				System.Collections.IEnumerator var16_filter;
				System.Collections.IEnumerator var18_filter;
				System.Collections.IEnumerator var20_filter;
				System.Collections.IEnumerator var22_filter;
				System.Collections.IEnumerator var24_filter;
				System.Collections.IEnumerator var26_filter;
				System.Collections.IEnumerator var28_filter;
				System.Collections.IEnumerator var30_filter;
				System.Collections.IEnumerator var32_filter;
				System.Collections.IEnumerator var34_filter;
				System.Collections.IEnumerator var36_filter;
				System.Collections.IEnumerator var38_filter;
				System.Collections.IEnumerator var40_filter;
				/// <summary>
				/// Starts at 1, the same starting state as the sibling enumerators.
				/// </summary>
				int state = 1;
				public Enumerator(seq631_join closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// Zeroes state and pos only. current and the IEnumerator fields keep their values.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				/// <summary>
				/// Reads the count kept in pos, which is set back to 0 only by Reset.
				/// </summary>
				public int Position
				{
					get
					{
						return pos;
					}
				}
				/// <summary>
				/// Null until an item has been yielded, because current starts at its default
				/// value.
				/// </summary>
				public object Current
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
