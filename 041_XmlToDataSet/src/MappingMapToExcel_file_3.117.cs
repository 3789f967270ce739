/*
 * Builds small fixed sequences, each yielding three items in order: a first node, a second node,
 * then a string literal. Each sequence class keeps the two Altova.Mapforce.IMFNode values it was
 * constructed with. Its GetEnumerator hands out a new nested Enumerator that keeps the sequence as
 * its closure. The enumerator's integer state drives MoveNext: 1 yields the first node, 2 the
 * second, 3 the literal, and 0 means finished. Position counts the items delivered so far, and
 * Current holds the latest one.
 */
using Altova.Mapforce;


using System.Data.SqlClient;   // use this for working with SQL data base in MS SQL Server
using System.Collections;
using System.Collections.Generic;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_3 : Altova.TraceProvider
	{
		private partial class seq1235_seq_ : IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Advances one item per call through the three-step sequence. Every case returns,
				/// so the loop body runs at most once per call. A call made once state is already 0
				/// skips the switch and returns false.
				/// </summary>
				public bool MoveNext()
				{
					// State 0 marks the end. Testing it first is how a finished enumerator reports
					// false without touching current or pos.
					while (state != 0)
					switch(state)
					{
					case 1:
						state = 2;
						// The node is read from the closure when this step runs, not when the
						// enumerator was created.
						current=closure.var1_create_attribute_qname;
						// pos becomes 1 here, 2 after the second node and 3 after the literal, so
						// Position equals the number of items returned.
						pos++;
						return true;
					case 2:
						state = 3;
						current=closure.var2_create_attribute_qname;
						pos++;
						return true;
					case 3:
						{
							// State is set to 0 before returning true, so this third item is still
							// delivered and only the next call reports the end.
							state = 0;
							current = "LT4";
							pos++;
						}
						return true;
					}
					// Reached only when state was 0 on entry. current keeps the third item and pos
					// stays at 3.
					return false;
				}


				/// <summary>
				/// There is nothing to release, because the enumerator holds only references and
				/// counters.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Three-item sequence: both captured nodes, then a fixed literal. Its Reset goes back to
		/// state 1, so one enumerator can walk the sequence again from the first node.
		/// </summary>
		private class seq1236_seq_ : IEnumerable
		{
			/// <summary>
			/// Walks the owning sequence one item per MoveNext. Each GetEnumerator call makes a
			/// fresh instance, so two walks of the same sequence share no progress.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Starts at 1 so that the first MoveNext yields the first node. Values then run 2,
				/// 3 and finally 0 for done.
				/// </summary>
				private int state = 1;
				/// <summary>
				/// Null until the first successful MoveNext. After the end it is not cleared and
				/// keeps the literal.
				/// </summary>
				private object current;
				/// <summary>
				/// Number of items returned so far, from 0 up to 3. It never goes past 3 because a
				/// finished call does not increment it.
				/// </summary>
				private int pos;
				/// <summary>
				/// The sequence that created this enumerator. Its two node fields are read on each
				/// step.
				/// </summary>
				private MappingMapToExcel_file_3.seq1236_seq_ closure;
				public Enumerator(MappingMapToExcel_file_3.seq1236_seq_ closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// Returns to state 1 and position 0, so the next MoveNext yields the first node
				/// again. current keeps its old value until that call.
				/// </summary>
				public void Reset()
				{
					state = 1;
					pos = 0;
				}

				/// <summary>
				/// One-based index of Current after a successful MoveNext, and 0 before the first
				/// call or right after Reset.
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
						return current;
					}
				}

				/// <summary>
				/// Example: three calls return true, setting Current to the first node, the second
				/// node and the literal, with Position at 1, 2 and 3. A fourth call returns false
				/// and leaves both unchanged.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					switch(state)
					{
					case 1:
						state = 2;
						current=closure.var1_create_attribute_qname;
						pos++;
						return true;
					case 2:
						state = 3;
						current=closure.var2_create_attribute_qname;
						pos++;
						return true;
					case 3:
						{
							state = 0;
							// The last item is a constant and does not depend on either node in
							// the closure.
							current = "RACE4";
							pos++;
						}
						return true;
					}
					return false;
				}

				public void Dispose()
				{
				}
			}
			/// <summary>
			/// Assigned only by the constructor in this class, so every enumerator of one instance
			/// sees the same two nodes.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Stores both nodes without any check. A null node is still yielded, as a null Current
			/// with MoveNext returning true.
			/// </summary>
			public seq1236_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname=var1_create_attribute_qname;
				this.var2_create_attribute_qname=var2_create_attribute_qname;
			}
			/// <summary>
			/// Each call builds a new enumerator at state 1, so every foreach over this object
			/// starts from the first node.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_3.seq1236_seq_.Enumerator(this);
			}
		}
		/// <summary>
		/// Yields the first captured node, then the second, then its own fixed literal, through the
		/// same three-state walk.
		/// </summary>
		private class seq1237_seq_ : IEnumerable
		{
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Initial state 1 means no item has been delivered yet.
				/// </summary>
				private int state = 1;
				private object current;
				private int pos;
				private MappingMapToExcel_file_3.seq1237_seq_ closure;
				public Enumerator(MappingMapToExcel_file_3.seq1237_seq_ closure)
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
				/// Trace: state moves 1 to 2 to 3 to 0 while pos goes 0 to 3, giving three true
				/// results and then false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					switch(state)
					{
					case 1:
						state = 2;
						current=closure.var1_create_attribute_qname;
						pos++;
						return true;
					case 2:
						state = 3;
						current=closure.var2_create_attribute_qname;
						pos++;
						return true;
					case 3:
						{
							state = 0;
							current = "DT3";
							pos++;
						}
						return true;
					}
					return false;
				}

				public void Dispose()
				{
				}
			}
			/// <summary>
			/// Read by the enumerator through its closure reference on the first and second steps.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Keeps both arguments as given; enumerators made later all read these same
			/// references.
			/// </summary>
			public seq1237_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname=var1_create_attribute_qname;
				this.var2_create_attribute_qname=var2_create_attribute_qname;
			}
			/// <summary>
			/// A new enumerator per call, so separate loops over one instance each get all three
			/// items.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_3.seq1237_seq_.Enumerator(this);
			}
		}
		/// <summary>
		/// Same three-item shape as the neighbouring sequences, differing only in the literal
		/// yielded third.
		/// </summary>
		private class seq1238_seq_ : IEnumerable
		{
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Begins at the first step; the constructor does not set it, so this initializer
				/// is what makes the first MoveNext yield a node.
				/// </summary>
				private int state = 1;
				private object current;
				private int pos;
				private MappingMapToExcel_file_3.seq1238_seq_ closure;
				public Enumerator(MappingMapToExcel_file_3.seq1238_seq_ closure)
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
				/// A null second node is still delivered: the method returns true whatever value
				/// the node holds.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					switch(state)
					{
					case 1:
						state = 2;
						current=closure.var1_create_attribute_qname;
						pos++;
						return true;
					case 2:
						state = 3;
						current=closure.var2_create_attribute_qname;
						pos++;
						return true;
					case 3:
						{
							state = 0;
							current = "HPLS3";
							pos++;
						}
						return true;
					}
					return false;
				}

				public void Dispose()
				{
				}
			}
			/// <summary>
			/// The first item of the sequence, handed out unchanged.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// The enumerator reads fields on this object rather than copies of the nodes, so both
			/// must be set here before enumeration begins.
			/// </summary>
			public seq1238_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname=var1_create_attribute_qname;
				this.var2_create_attribute_qname=var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_3.seq1238_seq_.Enumerator(this);
			}
		}
		/// <summary>
		/// Another three-item sequence: the two captured nodes, then its own fixed literal.
		/// </summary>
		private class seq1239_seq_ : IEnumerable
		{
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private int state = 1;
				private object current;
				private int pos;
				private MappingMapToExcel_file_3.seq1239_seq_ closure;
				public Enumerator(MappingMapToExcel_file_3.seq1239_seq_ closure)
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
				/// Delivers exactly three items per enumerator. Once state reaches 0, Current and
				/// Position keep their last values on every later call.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					switch(state)
					{
					case 1:
						state = 2;
						current=closure.var1_create_attribute_qname;
						pos++;
						return true;
					case 2:
						state = 3;
						current=closure.var2_create_attribute_qname;
						pos++;
						return true;
					case 3:
						{
							state = 0;
							// This literal is only reached after both nodes have been returned.
							current = "BP3";
							pos++;
						}
						return true;
					}
					return false;
				}

				public void Dispose()
				{
				}
			}
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq1239_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname=var1_create_attribute_qname;
				this.var2_create_attribute_qname=var2_create_attribute_qname;
			}
			/// <summary>
			/// The returned object also implements Altova.Mapforce.IMFEnumerator, so a caller
			/// holding that type can read Position as well as Current.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_3.seq1239_seq_.Enumerator(this);
			}
		}
		/// <summary>
		/// Sequence of two captured nodes followed by a fixed literal, walked through the same
		/// three-state enumerator.
		/// </summary>
		private class seq1240_seq_ : IEnumerable
		{
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private int state = 1;
				private object current;
				private int pos;
				private MappingMapToExcel_file_3.seq1240_seq_ closure;
				public Enumerator(MappingMapToExcel_file_3.seq1240_seq_ closure)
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
						// Holds the item from the most recent successful MoveNext, or null if none
						// has run yet.
						return current;
					}
				}

				/// <summary>
				/// The order of items is fixed by the case numbers: the nodes always come before
				/// the literal, and the literal always comes last.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					switch(state)
					{
					case 1:
						state = 2;
						current=closure.var1_create_attribute_qname;
						pos++;
						return true;
					case 2:
						state = 3;
						current=closure.var2_create_attribute_qname;
						pos++;
						return true;
					case 3:
						{
							state = 0;
							current = "BS3";
							pos++;
						}
						return true;
					}
					return false;
				}

				public void Dispose()
				{
				}
			}
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Takes the two nodes in yield order: the first parameter is returned first, the
			/// second next.
			/// </summary>
			public seq1240_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname=var1_create_attribute_qname;
				this.var2_create_attribute_qname=var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_3.seq1240_seq_.Enumerator(this);
			}
		}
		/// <summary>
		/// Yields the two stored nodes and then a constant string, using the same enumerator
		/// pattern.
		/// </summary>
		private class seq1241_seq_ : IEnumerable
		{
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private int state = 1;
				private object current;
				private int pos;
				private MappingMapToExcel_file_3.seq1241_seq_ closure;
				public Enumerator(MappingMapToExcel_file_3.seq1241_seq_ closure)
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
				/// Each successful call raises pos by exactly one, so Position after the final item
				/// is 3.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					switch(state)
					{
					case 1:
						state = 2;
						current=closure.var1_create_attribute_qname;
						pos++;
						return true;
					case 2:
						state = 3;
						current=closure.var2_create_attribute_qname;
						pos++;
						return true;
					case 3:
						{
							state = 0;
							// Third and last item; state 0 is set in the same step so that no
							// fourth item is produced.
							current = "SF3";
							pos++;
						}
						return true;
					}
					return false;
				}

				public void Dispose()
				{
				}
			}
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Constructor arguments are stored directly; nothing here validates or copies them.
			/// </summary>
			public seq1241_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname=var1_create_attribute_qname;
				this.var2_create_attribute_qname=var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_3.seq1241_seq_.Enumerator(this);
			}
		}
		/// <summary>
		/// Two nodes then a fixed literal, produced one per MoveNext.
		/// </summary>
		private class seq1242_seq_ : IEnumerable
		{
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private int state = 1;
				private object current;
				private int pos;
				private MappingMapToExcel_file_3.seq1242_seq_ closure;
				public Enumerator(MappingMapToExcel_file_3.seq1242_seq_ closure)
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
				/// Example of use: a foreach over this sequence sees three objects, two of type
				/// IMFNode and one string, in that order.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					switch(state)
					{
					case 1:
						state = 2;
						current=closure.var1_create_attribute_qname;
						pos++;
						return true;
					case 2:
						state = 3;
						current=closure.var2_create_attribute_qname;
						pos++;
						return true;
					case 3:
						{
							state = 0;
							current = "ST3";
							pos++;
						}
						return true;
					}
					return false;
				}

				public void Dispose()
				{
				}
			}
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Stores the pair of nodes that every enumerator of this instance will return as its
			/// first two items.
			/// </summary>
			public seq1242_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname=var1_create_attribute_qname;
				this.var2_create_attribute_qname=var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_3.seq1242_seq_.Enumerator(this);
			}
		}
		/// <summary>
		/// Three-item sequence whose third item is its own constant literal.
		/// </summary>
		private class seq1243_seq_ : IEnumerable
		{
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private int state = 1;
				private object current;
				private int pos;
				private MappingMapToExcel_file_3.seq1243_seq_ closure;
				public Enumerator(MappingMapToExcel_file_3.seq1243_seq_ closure)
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
				/// The loop condition is checked before the switch, so a call after the third item
				/// returns false at once.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					switch(state)
					{
					case 1:
						state = 2;
						current=closure.var1_create_attribute_qname;
						pos++;
						return true;
					case 2:
						state = 3;
						current=closure.var2_create_attribute_qname;
						pos++;
						return true;
					case 3:
						{
							state = 0;
							current = "LT3";
							pos++;
						}
						return true;
					}
					return false;
				}

				public void Dispose()
				{
				}
			}
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Both fields are filled here, and the enumerator's first two steps depend on them.
			/// </summary>
			public seq1243_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname=var1_create_attribute_qname;
				this.var2_create_attribute_qname=var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_3.seq1243_seq_.Enumerator(this);
			}
		}
		/// <summary>
		/// Same pattern: the first node, the second node, then a fixed string.
		/// </summary>
		private class seq1244_seq_ : IEnumerable
		{
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private int state = 1;
				private object current;
				private int pos;
				private MappingMapToExcel_file_3.seq1244_seq_ closure;
				public Enumerator(MappingMapToExcel_file_3.seq1244_seq_ closure)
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
				/// State after each call: 2, 3, 0. A call made while the state is 0 returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					switch(state)
					{
					case 1:
						state = 2;
						current=closure.var1_create_attribute_qname;
						pos++;
						return true;
					case 2:
						state = 3;
						current=closure.var2_create_attribute_qname;
						pos++;
						return true;
					case 3:
						{
							state = 0;
							current = "RACE3";
							pos++;
						}
						return true;
					}
					return false;
				}

				public void Dispose()
				{
				}
			}
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq1244_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname=var1_create_attribute_qname;
				this.var2_create_attribute_qname=var2_create_attribute_qname;
			}
			/// <summary>
			/// Fresh enumerator per call, starting at state 1 with Position 0.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_3.seq1244_seq_.Enumerator(this);
			}
		}
		/// <summary>
		/// Produces the two nodes and then its own constant, one item per MoveNext.
		/// </summary>
		private class seq1245_seq_ : IEnumerable
		{
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private int state = 1;
				private object current;
				private int pos;
				private MappingMapToExcel_file_3.seq1245_seq_ closure;
				public Enumerator(MappingMapToExcel_file_3.seq1245_seq_ closure)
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
				/// Current is typed as object because the sequence mixes node items with a string
				/// item.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					switch(state)
					{
					case 1:
						state = 2;
						current=closure.var1_create_attribute_qname;
						pos++;
						return true;
					case 2:
						state = 3;
						current=closure.var2_create_attribute_qname;
						pos++;
						return true;
					case 3:
						{
							state = 0;
							current = "DT2";
							pos++;
						}
						return true;
					}
					return false;
				}

				public void Dispose()
				{
				}
			}
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Captures the two nodes once. Enumerators created afterwards read them through the
			/// closure field.
			/// </summary>
			public seq1245_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname=var1_create_attribute_qname;
				this.var2_create_attribute_qname=var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_3.seq1245_seq_.Enumerator(this);
			}
		}
		/// <summary>
		/// Two captured nodes followed by a fixed literal.
		/// </summary>
		private class seq1246_seq_ : IEnumerable
		{
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private int state = 1;
				private object current;
				private int pos;
				private MappingMapToExcel_file_3.seq1246_seq_ closure;
				public Enumerator(MappingMapToExcel_file_3.seq1246_seq_ closure)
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
				/// The first two steps hand back closure fields unchanged; only the third step
				/// supplies a constant.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					switch(state)
					{
					case 1:
						state = 2;
						current=closure.var1_create_attribute_qname;
						pos++;
						return true;
					case 2:
						state = 3;
						current=closure.var2_create_attribute_qname;
						pos++;
						return true;
					case 3:
						{
							state = 0;
							current = "HPLS2";
							pos++;
						}
						return true;
					}
					return false;
				}

				public void Dispose()
				{
				}
			}
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// The parameter order matches the yield order of the first two items.
			/// </summary>
			public seq1246_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname=var1_create_attribute_qname;
				this.var2_create_attribute_qname=var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_3.seq1246_seq_.Enumerator(this);
			}
		}

		/// <summary>
		/// Three-item sequence with the same state machine as the others; only the final literal
		/// differs.
		/// </summary>
		private class seq1247_seq_ : IEnumerable
		{
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private int state = 1;
				private object current;
				private int pos;
				private MappingMapToExcel_file_3.seq1247_seq_ closure;
				public Enumerator(MappingMapToExcel_file_3.seq1247_seq_ closure)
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
				/// Every path that returns true also increments pos, so Position always matches the
				/// number of true results.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					switch(state)
					{
					case 1:
						state = 2;
						current=closure.var1_create_attribute_qname;
						pos++;
						return true;
					case 2:
						state = 3;
						current=closure.var2_create_attribute_qname;
						pos++;
						return true;
					case 3:
						{
							state = 0;
							current = "BP2";
							pos++;
						}
						return true;
					}
					return false;
				}

				public void Dispose()
				{
				}
			}
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Stores the two nodes without checks.
			/// </summary>
			public seq1247_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname=var1_create_attribute_qname;
				this.var2_create_attribute_qname=var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_3.seq1247_seq_.Enumerator(this);
			}
		}
		/// <summary>
		/// Yields both stored nodes and then its own constant string.
		/// </summary>
		private class seq1248_seq_ : IEnumerable
		{
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private int state = 1;
				private object current;
				private int pos;
				private MappingMapToExcel_file_3.seq1248_seq_ closure;
				public Enumerator(MappingMapToExcel_file_3.seq1248_seq_ closure)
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
				/// Item sequence per enumerator: first node, second node, literal, then no more.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					switch(state)
					{
					case 1:
						state = 2;
						current=closure.var1_create_attribute_qname;
						pos++;
						return true;
					case 2:
						state = 3;
						current=closure.var2_create_attribute_qname;
						pos++;
						return true;
					case 3:
						{
							state = 0;
							current = "BS2";
							pos++;
						}
						return true;
					}
					return false;
				}

				public void Dispose()
				{
				}
			}
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Keeps the two nodes for every enumerator created from this instance.
			/// </summary>
			public seq1248_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname=var1_create_attribute_qname;
				this.var2_create_attribute_qname=var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_3.seq1248_seq_.Enumerator(this);
			}
		}
		/// <summary>
		/// Two nodes then a literal, in fixed order.
		/// </summary>
		private class seq1249_seq_ : IEnumerable
		{
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private int state = 1;
				private object current;
				private int pos;
				private MappingMapToExcel_file_3.seq1249_seq_ closure;
				public Enumerator(MappingMapToExcel_file_3.seq1249_seq_ closure)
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
				/// A caller that stops early leaves the state at 2 or 3. A new enumerator from
				/// GetEnumerator starts again at the first item.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					switch(state)
					{
					case 1:
						state = 2;
						current=closure.var1_create_attribute_qname;
						pos++;
						return true;
					case 2:
						state = 3;
						current=closure.var2_create_attribute_qname;
						pos++;
						return true;
					case 3:
						{
							state = 0;
							current = "SF2";
							pos++;
						}
						return true;
					}
					return false;
				}

				public void Dispose()
				{
				}
			}
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Fields set here are read during enumeration, not during construction.
			/// </summary>
			public seq1249_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname=var1_create_attribute_qname;
				this.var2_create_attribute_qname=var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_3.seq1249_seq_.Enumerator(this);
			}
		}
		/// <summary>
		/// Same three-state walk ending in its own constant.
		/// </summary>
		private class seq1250_seq_ : IEnumerable
		{
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private int state = 1;
				private object current;
				private int pos;
				private MappingMapToExcel_file_3.seq1250_seq_ closure;
				public Enumerator(MappingMapToExcel_file_3.seq1250_seq_ closure)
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
				/// Returns true three times, then false on every later call.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					switch(state)
					{
					case 1:
						state = 2;
						current=closure.var1_create_attribute_qname;
						pos++;
						return true;
					case 2:
						state = 3;
						current=closure.var2_create_attribute_qname;
						pos++;
						return true;
					case 3:
						{
							state = 0;
							current = "ST2";
							pos++;
						}
						return true;
					}
					return false;
				}

				public void Dispose()
				{
				}
			}
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq1250_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname=var1_create_attribute_qname;
				this.var2_create_attribute_qname=var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_3.seq1250_seq_.Enumerator(this);
			}
		}
		/// <summary>
		/// Two captured nodes, then a fixed string.
		/// </summary>
		private class seq1251_seq_ : IEnumerable
		{
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private int state = 1;
				private object current;
				private int pos;
				private MappingMapToExcel_file_3.seq1251_seq_ closure;
				public Enumerator(MappingMapToExcel_file_3.seq1251_seq_ closure)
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
				/// Each case both sets the next state and returns, which keeps the walk strictly
				/// one item per call.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					switch(state)
					{
					case 1:
						state = 2;
						current=closure.var1_create_attribute_qname;
						pos++;
						return true;
					case 2:
						state = 3;
						current=closure.var2_create_attribute_qname;
						pos++;
						return true;
					case 3:
						{
							state = 0;
							current = "LT2";
							pos++;
						}
						return true;
					}
					return false;
				}

				public void Dispose()
				{
				}
			}
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq1251_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname=var1_create_attribute_qname;
				this.var2_create_attribute_qname=var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_3.seq1251_seq_.Enumerator(this);
			}
		}

		/// <summary>
		/// Two captured nodes, then a constant literal.
		/// </summary>
		private class seq1252_seq_ : IEnumerable
		{
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private int state = 1;
				private object current;
				private int pos;
				private MappingMapToExcel_file_3.seq1252_seq_ closure;
				public Enumerator(MappingMapToExcel_file_3.seq1252_seq_ closure)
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
				/// The third step sets current to a string, so callers must not assume every item
				/// is an IMFNode.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					switch(state)
					{
					case 1:
						state = 2;
						current=closure.var1_create_attribute_qname;
						pos++;
						return true;
					case 2:
						state = 3;
						current=closure.var2_create_attribute_qname;
						pos++;
						return true;
					case 3:
						{
							state = 0;
							current = "RACE2";
							pos++;
						}
						return true;
					}
					return false;
				}

				public void Dispose()
				{
				}
			}
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq1252_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname=var1_create_attribute_qname;
				this.var2_create_attribute_qname=var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_3.seq1252_seq_.Enumerator(this);
			}
		}
		/// <summary>
		/// Yields the first node, the second node and then a fixed literal.
		/// </summary>
		private class seq1253_seq_ : IEnumerable
		{
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private int state = 1;
				private object current;
				private int pos;
				private MappingMapToExcel_file_3.seq1253_seq_ closure;
				public Enumerator(MappingMapToExcel_file_3.seq1253_seq_ closure)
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
				/// Example: after two calls Current is the second node and Position is 2. The next
				/// call yields the literal and Position becomes 3.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					switch(state)
					{
					case 1:
						state = 2;
						current=closure.var1_create_attribute_qname;
						pos++;
						return true;
					case 2:
						state = 3;
						current=closure.var2_create_attribute_qname;
						pos++;
						return true;
					case 3:
						{
							state = 0;
							current = "DT1";
							pos++;
						}
						return true;
					}
					return false;
				}

				public void Dispose()
				{
				}
			}
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Stores both nodes for this sequence's enumerators to read.
			/// </summary>
			public seq1253_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname=var1_create_attribute_qname;
				this.var2_create_attribute_qname=var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_3.seq1253_seq_.Enumerator(this);
			}
		}
		private partial class seq1254_seq_ : IEnumerable
		{
			/// <summary>
			/// First of the two nodes this sequence holds, set by the constructor from its first
			/// argument.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Stores both nodes as given, with no null check.
			/// </summary>
			public seq1254_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname=var1_create_attribute_qname;
				this.var2_create_attribute_qname=var2_create_attribute_qname;
			}
		}
	}
}
