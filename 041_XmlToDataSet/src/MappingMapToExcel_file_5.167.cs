/*
 * Builds small fixed sequences, one nested class per sequence, that yield two caller-supplied
 * Altova.Mapforce.IMFNode values followed by one constant string. A sequence object keeps the two
 * nodes passed to its constructor. GetEnumerator returns a fresh Enumerator that holds a
 * back-reference (closure) to that object and reads the nodes only when MoveNext reaches them.
 * MoveNext is a small state machine: state 1 yields the first node, 2 the second, 3 the constant,
 * and 0 ends the sequence. The classes follow one pattern and differ in the constant each yields
 * last, so a change to the pattern has to be repeated in every class.
 */
using System.Collections;
using System.Collections.Generic;
using System.Web;
using Altova.Mapforce;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_5 : Altova.TraceProvider
	{
		private partial class seq1818_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Stores the two nodes that the sequence yields first and second. Only the references
			/// are kept and nothing is checked, so a null node is yielded as null in its turn.
			/// </summary>
			public seq1818_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname) 
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			/// <summary>
			/// Each call builds a new Enumerator that starts at state 1. Several loops over one
			/// sequence therefore run independently, and each sees all three items from the start.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() 
			{
				return new Enumerator(this);
			}
			/// <summary>
			/// Hand-written iterator. The int state says which item comes next, current keeps the
			/// item last handed out, and pos counts how many items have been handed out.
			/// </summary>
			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Null until the first successful MoveNext. After the sequence ends it still holds
				/// the constant, because the final MoveNext returns false without touching it.
				/// </summary>
				private object current;
				/// <summary>
				/// Counts the items yielded so far: Position is 1 after the first node, 2 after the
				/// second and 3 after the constant. It stops growing once MoveNext returns false.
				/// </summary>
				private int pos;
				/// <summary>
				/// Back-reference to the owning sequence. The node fields are read through it at
				/// the moment MoveNext reaches states 1 and 2, not when the enumerator is built.
				/// </summary>
				private seq1818_seq_ closure;
				/// <summary>
				/// Starts at 1 so that the first MoveNext yields the first node. 0 means finished,
				/// and MoveNext only ever assigns 2, 3 or 0.
				/// </summary>
				private int state = 1;
				
				public Enumerator(seq1818_seq_ closure) 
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
				/// Worked trace from a new enumerator: three calls return true with Current set to
				/// the first node, the second node and then "BalWithRevAuth", while pos goes 1, 2,
				/// 3. A fourth call finds state 0, skips the loop and returns false.
				/// </summary>
				public bool MoveNext() 
				{
					// Every case returns, so the body runs at most once per call. Because state
					// only ever holds 0 to 3, the loop never spins.
					while (state != 0) 
					{
						switch (state) 
						{
							// State is advanced before returning, so the next call resumes at the
							// second node.
							case 1: state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
							// Yields the second stored node and moves to the constant.
							case 2: state = 3; current = closure.var2_create_attribute_qname; pos++; return true;
							// Setting state to 0 makes the constant the last item. It is a string
							// rather than a node, so consumers of Current, which is typed as
							// object, see a mixed sequence.
							case 3: state = 0; current = "BalWithRevAuth"; pos++; return true;
						}
					}
					// Reached only once state is 0, that is, after the constant has been yielded.
					return false;
				}
				/// <summary>
				/// The enumerator holds only references and a counter, so there is nothing to
				/// release.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Same shape as seq1818_seq_: it yields the two stored nodes, then the constant
		/// "TotLoanAdv".
		/// </summary>
		private class seq1819_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Assigned only in the constructor and read by every enumerator this sequence creates,
			/// so all enumerations of one instance yield the same two nodes.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq1819_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname) 
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() 
			{
				return new Enumerator(this);
			}
			/// <summary>
			/// Each enumerator owns its own state and pos. Abandoning one part-way leaves other
			/// enumerators over the same sequence unaffected.
			/// </summary>
			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1819_seq_ closure;
				private int state = 1;
				
				public Enumerator(seq1819_seq_ closure) 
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
				/// Three true results, then false: node one, node two, "TotLoanAdv".
				/// </summary>
				public bool MoveNext() 
				{
					while (state != 0) 
					{
						switch (state) 
						{
							case 1: state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
							case 2: state = 3; current = closure.var2_create_attribute_qname; pos++; return true;
							// Final item. State 0 makes every later call return false while
							// Current keeps this string.
							case 3: state = 0; current = "TotLoanAdv"; pos++; return true;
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
		/// Yields the two stored nodes, then the constant "TotCurrAssetLoanAdv".
		/// </summary>
		private class seq1820_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq1820_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname) 
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() 
			{
				return new Enumerator(this);
			}
			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1820_seq_ closure;
				/// <summary>
				/// Initial value 1 points at the first node. A new enumerator is the only way to
				/// start the sequence over from its first node.
				/// </summary>
				private int state = 1;
				
				public Enumerator(seq1820_seq_ closure) 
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
				/// Same three-step trace as the other sequences, ending with "TotCurrAssetLoanAdv"
				/// at Position 3.
				/// </summary>
				public bool MoveNext() 
				{
					while (state != 0) 
					{
						switch (state) 
						{
							case 1: state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
							case 2: state = 3; current = closure.var2_create_attribute_qname; pos++; return true;
							case 3: state = 0; current = "TotCurrAssetLoanAdv"; pos++; return true;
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
		/// Yields the two stored nodes, then the constant "SundryCred".
		/// </summary>
		private class seq1821_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq1821_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname) 
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			/// <summary>
			/// No snapshot is taken here. The enumerator reaches the nodes through the closure
			/// reference when it needs them.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() 
			{
				return new Enumerator(this);
			}
			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1821_seq_ closure;
				private int state = 1;
				
				public Enumerator(seq1821_seq_ closure) 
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
				/// Returns true exactly three times for a new enumerator, then false on every later
				/// call.
				/// </summary>
				public bool MoveNext() 
				{
					while (state != 0) 
					{
						switch (state) 
						{
							case 1: state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
							case 2: state = 3; current = closure.var2_create_attribute_qname; pos++; return true;
							case 3: state = 0; current = "SundryCred"; pos++; return true;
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
		/// Yields the two stored nodes, then the constant "LiabForLeasedAsset".
		/// </summary>
		private class seq1822_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq1822_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname) 
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() 
			{
				return new Enumerator(this);
			}
			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				/// <summary>
				/// Shared reference to the owning sequence, through which MoveNext reads both node
				/// fields.
				/// </summary>
				private seq1822_seq_ closure;
				private int state = 1;
				
				public Enumerator(seq1822_seq_ closure) 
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
					while (state != 0) 
					{
						switch (state) 
						{
							case 1: state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
							case 2: state = 3; current = closure.var2_create_attribute_qname; pos++; return true;
							// The constant is yielded after both nodes, so it always sits at
							// Position 3.
							case 3: state = 0; current = "LiabForLeasedAsset"; pos++; return true;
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
		/// Yields the two stored nodes, then the constant "AccrIntonLeasedAsset".
		/// </summary>
		private class seq1823_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq1823_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname) 
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() 
			{
				return new Enumerator(this);
			}
			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1823_seq_ closure;
				private int state = 1;
				
				public Enumerator(seq1823_seq_ closure) 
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
					while (state != 0) 
					{
						switch (state) 
						{
							case 1: state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
							case 2: state = 3; current = closure.var2_create_attribute_qname; pos++; return true;
							case 3: state = 0; current = "AccrIntonLeasedAsset"; pos++; return true;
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
		/// Yields the two stored nodes, then the constant "AccrIntNotDue".
		/// </summary>
		private class seq1824_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq1824_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname) 
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() 
			{
				return new Enumerator(this);
			}
			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Keeps its previous value when MoveNext returns false, so reading Current after
				/// the end still gives "AccrIntNotDue".
				/// </summary>
				private object current;
				private int pos;
				private seq1824_seq_ closure;
				private int state = 1;
				
				public Enumerator(seq1824_seq_ closure) 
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
					while (state != 0) 
					{
						switch (state) 
						{
							case 1: state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
							case 2: state = 3; current = closure.var2_create_attribute_qname; pos++; return true;
							case 3: state = 0; current = "AccrIntNotDue"; pos++; return true;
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
		/// Yields the two stored nodes, then the constant "TotCurrLiabilities".
		/// </summary>
		private class seq1825_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq1825_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname) 
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() 
			{
				return new Enumerator(this);
			}
			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1825_seq_ closure;
				private int state = 1;
				
				public Enumerator(seq1825_seq_ closure) 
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
					while (state != 0) 
					{
						switch (state) 
						{
							// The first call moves state from 1 to 2 and sets pos to 1.
							case 1: state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
							case 2: state = 3; current = closure.var2_create_attribute_qname; pos++; return true;
							case 3: state = 0; current = "TotCurrLiabilities"; pos++; return true;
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
		/// Yields the two stored nodes, then the constant "ITProvision".
		/// </summary>
		private class seq1826_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq1826_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname) 
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() 
			{
				return new Enumerator(this);
			}
			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Stays null if Current is read before the first MoveNext.
				/// </summary>
				private object current;
				private int pos;
				private seq1826_seq_ closure;
				private int state = 1;
				
				public Enumerator(seq1826_seq_ closure) 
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
					while (state != 0) 
					{
						switch (state) 
						{
							case 1: state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
							case 2: state = 3; current = closure.var2_create_attribute_qname; pos++; return true;
							case 3: state = 0; current = "ITProvision"; pos++; return true;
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
		/// Yields the two stored nodes, then the constant "WTProvision".
		/// </summary>
		private class seq1827_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq1827_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname) 
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() 
			{
				return new Enumerator(this);
			}
			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1827_seq_ closure;
				private int state = 1;
				
				public Enumerator(seq1827_seq_ closure) 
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
					while (state != 0) 
					{
						switch (state) 
						{
							case 1: state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
							// The second call moves state from 2 to 3 and sets pos to 2.
							case 2: state = 3; current = closure.var2_create_attribute_qname; pos++; return true;
							case 3: state = 0; current = "WTProvision"; pos++; return true;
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
		/// Yields the two stored nodes, then the constant "ELSuperAnnGratProvision".
		/// </summary>
		private class seq1828_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq1828_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname) 
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() 
			{
				return new Enumerator(this);
			}
			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1828_seq_ closure;
				private int state = 1;
				
				public Enumerator(seq1828_seq_ closure) 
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
					while (state != 0) 
					{
						switch (state) 
						{
							case 1: state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
							case 2: state = 3; current = closure.var2_create_attribute_qname; pos++; return true;
							case 3: state = 0; current = "ELSuperAnnGratProvision"; pos++; return true;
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
		/// Yields the two stored nodes, then the constant "OthProvision".
		/// </summary>
		private class seq1829_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq1829_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname) 
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() 
			{
				return new Enumerator(this);
			}
			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1829_seq_ closure;
				private int state = 1;
				
				public Enumerator(seq1829_seq_ closure) 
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
					while (state != 0) 
					{
						switch (state) 
						{
							case 1: state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
							case 2: state = 3; current = closure.var2_create_attribute_qname; pos++; return true;
							case 3: state = 0; current = "OthProvision"; pos++; return true;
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
		/// Yields the two stored nodes, then the constant "TotProvisions".
		/// </summary>
		private class seq1830_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq1830_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname) 
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() 
			{
				return new Enumerator(this);
			}
			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1830_seq_ closure;
				private int state = 1;
				
				public Enumerator(seq1830_seq_ closure) 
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
					while (state != 0) 
					{
						switch (state) 
						{
							case 1: state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
							case 2: state = 3; current = closure.var2_create_attribute_qname; pos++; return true;
							case 3: state = 0; current = "TotProvisions"; pos++; return true;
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
		/// Yields the two stored nodes, then the constant "TotCurrLiabilitiesProvision".
		/// </summary>
		private class seq1831_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq1831_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname) 
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() 
			{
				return new Enumerator(this);
			}
			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1831_seq_ closure;
				private int state = 1;
				
				public Enumerator(seq1831_seq_ closure) 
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
					while (state != 0) 
					{
						switch (state) 
						{
							case 1: state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
							case 2: state = 3; current = closure.var2_create_attribute_qname; pos++; return true;
							case 3: state = 0; current = "TotCurrLiabilitiesProvision"; pos++; return true;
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
		/// Yields the two stored nodes, then the constant "NetCurrAsset".
		/// </summary>
		private class seq1832_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq1832_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname) 
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() 
			{
				return new Enumerator(this);
			}
			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1832_seq_ closure;
				private int state = 1;
				
				public Enumerator(seq1832_seq_ closure) 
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
					while (state != 0) 
					{
						switch (state) 
						{
							case 1: state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
							case 2: state = 3; current = closure.var2_create_attribute_qname; pos++; return true;
							case 3: state = 0; current = "NetCurrAsset"; pos++; return true;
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
		/// Yields the two stored nodes, then the constant "MiscExpndr".
		/// </summary>
		private class seq1833_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq1833_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname) 
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() 
			{
				return new Enumerator(this);
			}
			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1833_seq_ closure;
				private int state = 1;
				
				public Enumerator(seq1833_seq_ closure) 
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
					while (state != 0) 
					{
						switch (state) 
						{
							case 1: state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
							case 2: state = 3; current = closure.var2_create_attribute_qname; pos++; return true;
							case 3: state = 0; current = "MiscExpndr"; pos++; return true;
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
		/// Yields the two stored nodes, then the constant "DefTaxAsset".
		/// </summary>
		private class seq1834_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq1834_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname) 
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() 
			{
				return new Enumerator(this);
			}
			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1834_seq_ closure;
				private int state = 1;
				
				public Enumerator(seq1834_seq_ closure) 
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
					while (state != 0) 
					{
						switch (state) 
						{
							case 1: state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
							case 2: state = 3; current = closure.var2_create_attribute_qname; pos++; return true;
							case 3: state = 0; current = "DefTaxAsset"; pos++; return true;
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
		/// Yields the two stored nodes, then the constant "AccumaltedLosses", spelled exactly as it
		/// is emitted.
		/// </summary>
		private class seq1835_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq1835_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname) 
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() 
			{
				return new Enumerator(this);
			}
			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1835_seq_ closure;
				private int state = 1;
				
				public Enumerator(seq1835_seq_ closure) 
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
					while (state != 0) 
					{
						switch (state) 
						{
							case 1: state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
							case 2: state = 3; current = closure.var2_create_attribute_qname; pos++; return true;
							// This string is emitted verbatim. Any consumer that matches on it
							// depends on this exact spelling.
							case 3: state = 0; current = "AccumaltedLosses"; pos++; return true;
						}
					}
					return false;
				}
				public void Dispose()
				{
				}
			}
		}
		private partial class seq1836_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// The first node handed out by this sequence's enumerator, read through its closure.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Follows the same constructor pattern as the sequences above: both node references
			/// are kept unchanged for the enumerator to read.
			/// </summary>
			public seq1836_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname) 
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			/// <summary>
			/// Returns a new enumerator bound to this instance through its closure field.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() 
			{
				return new Enumerator(this);
			}
			private partial class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Null until the enumerator hands out its first item.
				/// </summary>
				private object current;
				/// <summary>
				/// Counts handed-out items. Position reports it.
				/// </summary>
				private int pos;
				/// <summary>
				/// Gives the enumerator access to this sequence's two node fields.
				/// </summary>
				private seq1836_seq_ closure;
				/// <summary>
				/// Starts at 1 like the other enumerators here, pointing at the first node.
				/// </summary>
				private int state = 1;
				
				public Enumerator(seq1836_seq_ closure) 
				{
					this.closure = closure;
				}
				public void Reset() 
				{
					state = 0;
					pos = 0;
				}
			}
		}
	}
}
