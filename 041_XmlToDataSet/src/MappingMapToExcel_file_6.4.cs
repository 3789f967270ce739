/*
 * Builds small lazy sequences that feed element construction inside the mapping class. Most nested
 * types yield three items: the two attribute nodes given to their constructor, then one fixed
 * string literal. seq30_seq_ yields sixteen elements, each made by
 * Altova.Functions.Core.CreateElement from one shared QName and one of the three-item sequences.
 * Each sequence stores its inputs as fields and passes itself to a private Enumerator as the
 * closure, so any number of enumerators read the same stored nodes. The enumerators are state
 * machines: state starts at 1, each MoveNext emits one item and advances, and state 0 marks the
 * end.
 */
using System.Collections;
using System.Xml.XPath;
using Altova.Mapforce;
using System.Data.OleDb;


namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
	{
		private partial class seq22_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// The nodes are stored as given, with no null check. A null argument reaches the
			/// caller as a null item, and MoveNext still returns true for that step.
			/// </summary>
			public seq22_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
// The first argument becomes the first item and the second argument the second item. Swapping
// these assignments swaps the order of the attribute nodes in every element built from this
// sequence.
this.var1_create_attribute_qname = var1_create_attribute_qname;
this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			/// <summary>
			/// Each call returns a new Enumerator bound to this instance. Two loops over the same
			/// sequence therefore keep separate state and position while sharing the stored nodes.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// State 1 emits the first node, 2 the second node, 3 the literal, and 0 means
				/// finished. Starting at 1 is what lets the first MoveNext produce an item.
				/// </summary>
				private int state = 1;
				/// <summary>
				/// Holds the last item handed out. It is null until the first successful MoveNext
				/// and keeps the final item after the sequence ends.
				/// </summary>
				private object current;
				/// <summary>
				/// Counts the items handed out so far. It is 0 before the first MoveNext and 3
				/// after the last item.
				/// </summary>
				private int pos;

				/// <summary>
				/// The owning sequence. Its fields are read at each step rather than copied into
				/// the enumerator, so the nodes come from the stored references at the moment
				/// MoveNext runs.
				/// </summary>
				private seq22_seq_ closure;

				public Enumerator(seq22_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Sets state to 0, not 1, so any MoveNext after Reset returns false at once.
				/// Enumerating again needs a new enumerator from GetEnumerator.
				/// </summary>
				public void Reset()
				{
						state = 0;
						pos = 0;
				}

				/// <summary>
				/// Reports pos, which is 1-based for the item in Current. It is 1 while the first
				/// node is current and 3 while the literal is current.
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
				/// Each case assigns Current, moves state forward and returns, so the while loop
				/// makes one pass per call. Four calls give true, true, true, false, with Current
				/// being var1, var2, then the literal. Once state is 0 the loop is skipped
				/// entirely.
				/// </summary>
				public bool MoveNext()
				{
					while(state != 0) switch(state)
					{
						case 1:
							state = 2;
							// The cast is to the type the field already has, so it changes nothing
							// at run time. It only makes the node's type explicit before it is
							// stored in the object-typed field.
							current = (Altova.Mapforce.IMFNode)closure.var1_create_attribute_qname; 
							pos++;
							return true;
						case 2:
							state = 3;
							current = (Altova.Mapforce.IMFNode)closure.var2_create_attribute_qname; 
							pos++;
							return true;
						case 3:
							state = 0;
							// The third item is a System.String rather than a node. That is why
							// Current is typed as object and the sequence mixes nodes with text.
							current = "IntangSummary"; 
							pos++;
							return true;
					}
					// Reached only when state is already 0, either after the literal or after
					// Reset. Neither pos nor current is changed here, so Current keeps returning
					// the literal.
					return false;
				}
				/// <summary>
				/// There is nothing to release, because the enumerator holds only references and
				/// two integers.
				/// </summary>
				public void Dispose()
				{ }
			}
		}
		/// <summary>
		/// Same three-step shape as seq22_seq_: two attribute nodes, then the literal
		/// "TotalInvest".
		/// </summary>
		private class seq23_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Emitted first by the enumerator, in state 1.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Emitted second, in state 2, just before the literal.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq23_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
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
				private int state = 1;
				private object current;
				private int pos;

				private seq23_seq_ closure;

				public Enumerator(seq23_seq_ closure)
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
						return this.current;
					}
				}

				/// <summary>
				/// The first call switches on state 1 and returns after one case. The fourth call
				/// finds state 0, skips the loop and returns false with pos left at 3.
				/// </summary>
				public bool MoveNext()
				{
					while(state != 0) switch(state)
					{
						case 1:
							state = 2;
							current = (Altova.Mapforce.IMFNode)closure.var1_create_attribute_qname; 
							pos++;
							return true;
						case 2:
							state = 3;
							current = (Altova.Mapforce.IMFNode)closure.var2_create_attribute_qname; 
							pos++;
							return true;
						case 3:
							state = 0;
							// Moving state to 0 in the same step that emits the literal is what
							// ends the sequence after exactly three items.
							current = "TotalInvest"; 
							pos++;
							return true;
					}
					return false;
				}
				public void Dispose()
				{ }
			}
		}
		/// <summary>
		/// Three-item sequence whose final literal is "Nature". The two stored nodes come first, in
		/// constructor order.
		/// </summary>
		private class seq24_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq24_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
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
				private int state = 1;
				private object current;
				private int pos;

				private seq24_seq_ closure;

				public Enumerator(seq24_seq_ closure)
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
						return this.current;
					}
				}

				/// <summary>
				/// Each true result leaves pos equal to the count of items seen, which is 1, 2,
				/// then 3. The last true result carries the string "Nature".
				/// </summary>
				public bool MoveNext()
				{
					while(state != 0) switch(state)
					{
						case 1:
							state = 2;
							current = (Altova.Mapforce.IMFNode)closure.var1_create_attribute_qname; 
							pos++;
							return true;
						case 2:
							state = 3;
							current = (Altova.Mapforce.IMFNode)closure.var2_create_attribute_qname; 
							pos++;
							return true;
						case 3:
							state = 0;
							current = "Nature"; 
							pos++;
							return true;
					}
					return false;
				}
				public void Dispose()
				{ }
			}
		}
		/// <summary>
		/// Three-item sequence ending in the literal "RowId". It has the same state and position
		/// rules as the other two-node sequences.
		/// </summary>
		private class seq25_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq25_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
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
				private int state = 1;
				private object current;
				private int pos;

				private seq25_seq_ closure;

				public Enumerator(seq25_seq_ closure)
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
						return this.current;
					}
				}

				/// <summary>
				/// State moves 1 to 2 to 3 to 0 as nodes and then text are emitted. Any state other
				/// than these four never occurs, because the fields are set only here, by the
				/// initializer and by Reset.
				/// </summary>
				public bool MoveNext()
				{
					while(state != 0) switch(state)
					{
						case 1:
							state = 2;
							current = (Altova.Mapforce.IMFNode)closure.var1_create_attribute_qname; 
							pos++;
							return true;
						case 2:
							state = 3;
							current = (Altova.Mapforce.IMFNode)closure.var2_create_attribute_qname; 
							pos++;
							return true;
						case 3:
							state = 0;
							current = "RowId"; 
							pos++;
							return true;
					}
					return false;
				}
				public void Dispose()
				{ }
			}
		}
		/// <summary>
		/// Three-item sequence ending in the literal "ShipsSummary". The node fields stay unchanged
		/// after construction, so every enumerator yields the same two nodes.
		/// </summary>
		private class seq26_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq26_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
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
				private int state = 1;
				private object current;
				private int pos;

				private seq26_seq_ closure;

				public Enumerator(seq26_seq_ closure)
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
						return this.current;
					}
				}

				public bool MoveNext()
				{
					while(state != 0) switch(state)
					{
						case 1:
							state = 2;
							current = (Altova.Mapforce.IMFNode)closure.var1_create_attribute_qname; 
							pos++;
							return true;
						case 2:
							state = 3;
							current = (Altova.Mapforce.IMFNode)closure.var2_create_attribute_qname; 
							pos++;
							return true;
						case 3:
							state = 0;
							// Final step: after this, Current holds "ShipsSummary" and further
							// MoveNext calls return false.
							current = "ShipsSummary"; 
							pos++;
							return true;
					}
					return false;
				}
				public void Dispose()
				{ }
			}
		}
		/// <summary>
		/// Three-item sequence ending in the literal "TotalDep". Each GetEnumerator call starts
		/// again from state 1.
		/// </summary>
		private class seq27_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq27_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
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
				private int state = 1;
				private object current;
				private int pos;

				private seq27_seq_ closure;

				public Enumerator(seq27_seq_ closure)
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
						return this.current;
					}
				}

				public bool MoveNext()
				{
					while(state != 0) switch(state)
					{
						case 1:
							state = 2;
							current = (Altova.Mapforce.IMFNode)closure.var1_create_attribute_qname; 
							pos++;
							return true;
						case 2:
							state = 3;
							current = (Altova.Mapforce.IMFNode)closure.var2_create_attribute_qname; 
							pos++;
							return true;
						case 3:
							state = 0;
							// The text item follows both nodes, so its position is always 3.
							current = "TotalDep"; 
							pos++;
							return true;
					}
					return false;
				}
				public void Dispose()
				{ }
			}
		}
		/// <summary>
		/// Three-item sequence ending in the literal "NRIAssetSec48".
		/// </summary>
		private class seq28_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq28_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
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
				private int state = 1;
				private object current;
				private int pos;

				private seq28_seq_ closure;

				public Enumerator(seq28_seq_ closure)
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
						return this.current;
					}
				}

				public bool MoveNext()
				{
					while(state != 0) switch(state)
					{
						case 1:
							state = 2;
							current = (Altova.Mapforce.IMFNode)closure.var1_create_attribute_qname; 
							pos++;
							return true;
						case 2:
							state = 3;
							current = (Altova.Mapforce.IMFNode)closure.var2_create_attribute_qname; 
							pos++;
							return true;
						case 3:
							state = 0;
							// The literal is held as a fixed string, and the same string is
							// emitted on every enumeration of this sequence.
							current = "NRIAssetSec48"; 
							pos++;
							return true;
					}
					return false;
				}
				public void Dispose()
				{ }
			}
		}
		/// <summary>
		/// Three-item sequence ending in the literal "Country". It follows the same enumerator
		/// contract as the sequences above.
		/// </summary>
		private class seq29_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq29_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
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
				private int state = 1;
				private object current;
				private int pos;

				private seq29_seq_ closure;

				public Enumerator(seq29_seq_ closure)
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
						return this.current;
					}
				}

				public bool MoveNext()
				{
					while(state != 0) switch(state)
					{
						case 1:
							state = 2;
							current = (Altova.Mapforce.IMFNode)closure.var1_create_attribute_qname; 
							pos++;
							return true;
						case 2:
							state = 3;
							current = (Altova.Mapforce.IMFNode)closure.var2_create_attribute_qname; 
							pos++;
							return true;
						case 3:
							state = 0;
							// After this step pos is 3 and state is 0, so a further MoveNext
							// returns false.
							current = "Country"; 
							pos++;
							return true;
					}
					return false;
				}
				public void Dispose()
				{ }
			}
		}
		/// <summary>
		/// Builds a list of sixteen elements that all share one element name. Each element's
		/// content comes from a different three-item sequence (seq31_seq_ through seq46_seq_).
		/// </summary>
		private class seq30_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// The name passed to CreateElement for every one of the sixteen elements.
			/// </summary>
			private Altova.Types.QName var1_create_qname;
			/// <summary>
			/// Shared first content item. It is passed as the first node to every inner sequence,
			/// so all sixteen elements start with the same attribute node.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// This node and the fifteen fields after it are each used by exactly one element. varK
			/// goes to seqN_seq_ with N equal to K plus 28, for example var3 to seq31_seq_ and
			/// var18 to seq46_seq_.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_create_attribute_qname;
			private Altova.Mapforce.IMFNode var4_create_attribute_qname;
			private Altova.Mapforce.IMFNode var5_create_attribute_qname;
			private Altova.Mapforce.IMFNode var6_create_attribute_qname;
			private Altova.Mapforce.IMFNode var7_create_attribute_qname;
			private Altova.Mapforce.IMFNode var8_create_attribute_qname;
			private Altova.Mapforce.IMFNode var9_create_attribute_qname;
			private Altova.Mapforce.IMFNode var10_create_attribute_qname;
			private Altova.Mapforce.IMFNode var11_create_attribute_qname;
			private Altova.Mapforce.IMFNode var12_create_attribute_qname;
			private Altova.Mapforce.IMFNode var13_create_attribute_qname;
			private Altova.Mapforce.IMFNode var14_create_attribute_qname;
			private Altova.Mapforce.IMFNode var15_create_attribute_qname;
			private Altova.Mapforce.IMFNode var16_create_attribute_qname;
			private Altova.Mapforce.IMFNode var17_create_attribute_qname;
			private Altova.Mapforce.IMFNode var18_create_attribute_qname;

			/// <summary>
			/// Parameter order matters, because each position is tied to a fixed inner sequence and
			/// literal. Passing var4 where var3 belongs would pair that node with "WDVFirstDay"
			/// instead of "Rate".
			/// </summary>
			public seq30_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var12_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var14_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname, Altova.Mapforce.IMFNode var16_create_attribute_qname, Altova.Mapforce.IMFNode var17_create_attribute_qname, Altova.Mapforce.IMFNode var18_create_attribute_qname)
			{
this.var1_create_qname = var1_create_qname;
this.var2_create_attribute_qname = var2_create_attribute_qname;
this.var3_create_attribute_qname = var3_create_attribute_qname;
this.var4_create_attribute_qname = var4_create_attribute_qname;
this.var5_create_attribute_qname = var5_create_attribute_qname;
this.var6_create_attribute_qname = var6_create_attribute_qname;
this.var7_create_attribute_qname = var7_create_attribute_qname;
this.var8_create_attribute_qname = var8_create_attribute_qname;
this.var9_create_attribute_qname = var9_create_attribute_qname;
this.var10_create_attribute_qname = var10_create_attribute_qname;
this.var11_create_attribute_qname = var11_create_attribute_qname;
this.var12_create_attribute_qname = var12_create_attribute_qname;
this.var13_create_attribute_qname = var13_create_attribute_qname;
this.var14_create_attribute_qname = var14_create_attribute_qname;
this.var15_create_attribute_qname = var15_create_attribute_qname;
this.var16_create_attribute_qname = var16_create_attribute_qname;
this.var17_create_attribute_qname = var17_create_attribute_qname;
this.var18_create_attribute_qname = var18_create_attribute_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// States 1 through 16 each emit one element and 0 means finished. After the last
				/// element, pos therefore equals 16.
				/// </summary>
				private int state = 1;
				private object current;
				private int pos;

				private seq30_seq_ closure;

				public Enumerator(seq30_seq_ closure)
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
						return this.current;
					}
				}

				/// <summary>
				/// Case k builds an element whose content is seq(30+k)_seq_ over var2 and var(k+1),
				/// then leaves pos at k. CreateElement runs inside MoveNext, so elements are made
				/// lazily, one per step, and again on every new enumeration.
				/// </summary>
				public bool MoveNext()
				{
					while(state != 0) switch(state)
					{
						case 1:
							state = 2;
							// First element: its content yields var2, var3 and then "Rate".
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq31_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname));
							pos++;
							return true;
						case 2:
							state = 3;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq32_seq_(closure.var2_create_attribute_qname, closure.var4_create_attribute_qname));
							pos++;
							return true;
						case 3:
							state = 4;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq33_seq_(closure.var2_create_attribute_qname, closure.var5_create_attribute_qname));
							pos++;
							return true;
						case 4:
							state = 5;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq34_seq_(closure.var2_create_attribute_qname, closure.var6_create_attribute_qname));
							pos++;
							return true;
						case 5:
							state = 6;
							// Worked case 5: pos becomes 5, and the element's content is var2,
							// var7 and "FullRateDeprAmt" from seq35_seq_.
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq35_seq_(closure.var2_create_attribute_qname, closure.var7_create_attribute_qname));
							pos++;
							return true;
						case 6:
							state = 7;
							// State 6 uses seq36_seq_ with var8 as its second node, and its
							// literal is held by that type.
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq36_seq_(closure.var2_create_attribute_qname, closure.var8_create_attribute_qname));
							pos++;
							return true;
						case 7:
							state = 8;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq37_seq_(closure.var2_create_attribute_qname, closure.var9_create_attribute_qname));
							pos++;
							return true;
						case 8:
							state = 9;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq38_seq_(closure.var2_create_attribute_qname, closure.var10_create_attribute_qname));
							pos++;
							return true;
						case 9:
							state = 10;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq39_seq_(closure.var2_create_attribute_qname, closure.var11_create_attribute_qname));
							pos++;
							return true;
						case 10:
							state = 11;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq40_seq_(closure.var2_create_attribute_qname, closure.var12_create_attribute_qname));
							pos++;
							return true;
						case 11:
							state = 12;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq41_seq_(closure.var2_create_attribute_qname, closure.var13_create_attribute_qname));
							pos++;
							return true;
						case 12:
							state = 13;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq42_seq_(closure.var2_create_attribute_qname, closure.var14_create_attribute_qname));
							pos++;
							return true;
						case 13:
							state = 14;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq43_seq_(closure.var2_create_attribute_qname, closure.var15_create_attribute_qname));
							pos++;
							return true;
						case 14:
							state = 15;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq44_seq_(closure.var2_create_attribute_qname, closure.var16_create_attribute_qname));
							pos++;
							return true;
						case 15:
							state = 16;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq45_seq_(closure.var2_create_attribute_qname, closure.var17_create_attribute_qname));
							pos++;
							return true;
						case 16:
							state = 0;
							// The sixteenth and last element pairs var2 with var18 through
							// seq46_seq_. Setting state to 0 here stops the sequence after this
							// element.
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq46_seq_(closure.var2_create_attribute_qname, closure.var18_create_attribute_qname));
							pos++;
							return true;
					}
					// Returned only after all sixteen elements or after Reset, leaving Current on
					// the last element built.
					return false;
				}
				public void Dispose()
				{ }
			}
		}
		/// <summary>
		/// Content of the first element built by seq30_seq_: the shared node, var3, then the
		/// literal "Rate".
		/// </summary>
		private class seq31_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq31_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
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
				private int state = 1;
				private object current;
				private int pos;

				private seq31_seq_ closure;

				public Enumerator(seq31_seq_ closure)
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
						return this.current;
					}
				}

				/// <summary>
				/// Yields the shared node first, so every element built by seq30_seq_ begins with
				/// the same attribute node before its own.
				/// </summary>
				public bool MoveNext()
				{
					while(state != 0) switch(state)
					{
						case 1:
							state = 2;
							current = (Altova.Mapforce.IMFNode)closure.var1_create_attribute_qname; 
							pos++;
							return true;
						case 2:
							state = 3;
							current = (Altova.Mapforce.IMFNode)closure.var2_create_attribute_qname; 
							pos++;
							return true;
						case 3:
							state = 0;
							current = "Rate"; 
							pos++;
							return true;
					}
					return false;
				}
				public void Dispose()
				{ }
			}
		}
		/// <summary>
		/// Content of the second element built by seq30_seq_, ending in "WDVFirstDay".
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

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private int state = 1;
				private object current;
				private int pos;

				private seq32_seq_ closure;

				public Enumerator(seq32_seq_ closure)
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
						return this.current;
					}
				}

				public bool MoveNext()
				{
					while(state != 0) switch(state)
					{
						case 1:
							state = 2;
							current = (Altova.Mapforce.IMFNode)closure.var1_create_attribute_qname; 
							pos++;
							return true;
						case 2:
							state = 3;
							current = (Altova.Mapforce.IMFNode)closure.var2_create_attribute_qname; 
							pos++;
							return true;
						case 3:
							state = 0;
							current = "WDVFirstDay"; 
							pos++;
							return true;
					}
					return false;
				}
				public void Dispose()
				{ }
			}
		}
		/// <summary>
		/// Content of the third element built by seq30_seq_, ending in "AdditionsGrThan180Days".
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

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private int state = 1;
				private object current;
				private int pos;

				private seq33_seq_ closure;

				public Enumerator(seq33_seq_ closure)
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
						return this.current;
					}
				}

				public bool MoveNext()
				{
					while(state != 0) switch(state)
					{
						case 1:
							state = 2;
							current = (Altova.Mapforce.IMFNode)closure.var1_create_attribute_qname; 
							pos++;
							return true;
						case 2:
							state = 3;
							current = (Altova.Mapforce.IMFNode)closure.var2_create_attribute_qname; 
							pos++;
							return true;
						case 3:
							state = 0;
							current = "AdditionsGrThan180Days"; 
							pos++;
							return true;
					}
					return false;
				}
				public void Dispose()
				{ }
			}
		}
		/// <summary>
		/// Content of the fourth element built by seq30_seq_, ending in "RealizationTotalPeriod".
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

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private int state = 1;
				private object current;
				private int pos;

				private seq34_seq_ closure;

				public Enumerator(seq34_seq_ closure)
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
						return this.current;
					}
				}

				public bool MoveNext()
				{
					while(state != 0) switch(state)
					{
						case 1:
							state = 2;
							current = (Altova.Mapforce.IMFNode)closure.var1_create_attribute_qname; 
							pos++;
							return true;
						case 2:
							state = 3;
							current = (Altova.Mapforce.IMFNode)closure.var2_create_attribute_qname; 
							pos++;
							return true;
						case 3:
							state = 0;
							current = "RealizationTotalPeriod"; 
							pos++;
							return true;
					}
					return false;
				}
				public void Dispose()
				{ }
			}
		}
		/// <summary>
		/// Content of the fifth element built by seq30_seq_, ending in "FullRateDeprAmt".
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

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private int state = 1;
				private object current;
				private int pos;

				private seq35_seq_ closure;

				public Enumerator(seq35_seq_ closure)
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
						return this.current;
					}
				}

				public bool MoveNext()
				{
					while(state != 0) switch(state)
					{
						case 1:
							state = 2;
							current = (Altova.Mapforce.IMFNode)closure.var1_create_attribute_qname; 
							pos++;
							return true;
						case 2:
							state = 3;
							current = (Altova.Mapforce.IMFNode)closure.var2_create_attribute_qname; 
							pos++;
							return true;
						case 3:
							state = 0;
							// The literal is the third and last item, so the element built from
							// this sequence gets its text after both attribute nodes.
							current = "FullRateDeprAmt"; 
							pos++;
							return true;
					}
					return false;
				}
				public void Dispose()
				{ }
			}
		}
		private partial class seq36_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Set from seq30_seq_'s var2, the shared node, when seq30_seq_ builds its sixth
			/// element.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Set from seq30_seq_'s var8, the node used only by the sixth element.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		}
	}
}
