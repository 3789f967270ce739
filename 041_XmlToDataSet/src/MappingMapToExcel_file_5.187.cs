/*
 * Defines a run of nested collection classes inside the mapping class, each holding two nodes
 * given to its constructor. Enumerating one produces those two nodes in order and then a string
 * literal fixed for that class. The only thing that differs between the classes is that literal.
 * GetEnumerator builds a fresh enumerator over the stored pair for each call, so separate loops
 * over the same collection run independently. Each enumerator is a small state machine that moves
 * through states 1, 2, 3 and then 0, with Position counting the items handed out so far.
 */
using System.Xml.Xsl;
using System.Collections;
using Altova;
using Altova.Mapforce;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_5 : TraceProvider
	{
		private partial class seq2170_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Stores the two nodes that the enumerator yields as its first and second items.
			/// Nothing is checked here, so a null node would simply be yielded as a null item.
			/// </summary>
			public seq2170_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
		
			/// <summary>
			/// Returns a new enumerator on every call. Two loops over the same instance therefore
			/// each begin at the first node and share no progress.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			/// <summary>
			/// State machine over the stored pair and a fixed literal. State 1 yields the first
			/// node, 2 yields the second, 3 yields the literal, and 0 means the sequence is
			/// finished.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Holds the last yielded item. It is null before the first MoveNext, and it keeps
				/// the literal after the sequence has ended.
				/// </summary>
				private object current;
				/// <summary>
				/// Number of items returned so far. It reads 1, 2 and 3 after successive true
				/// results and then stays at 3, because the finished state no longer increments it.
				/// </summary>
				private int pos;
				/// <summary>
				/// Starting at 1 is what makes the first MoveNext produce the first node rather
				/// than end at once.
				/// </summary>
				int state = 1;
				/// <summary>
				/// Reference back to the owning collection, whose two nodes are read at the step
				/// that yields them.
				/// </summary>
				private seq2170_seq_ closure;
		
				public Enumerator(seq2170_seq_ closure)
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
					get { return pos; }
				}
		
				public object Current
				{
					get { return current; }
				}
		
				public bool MoveNext()
				{
					// Every case returns, so the loop body runs at most once per call. The
					// condition only serves to skip straight to false once state has reached 0.
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							// The next state is set before returning, so the following call moves
							// on to the second node.
							state = 2;
							current = closure.var1_create_attribute_qname;
							this.pos++;
							return true;
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							this.pos++;
							return true;
						case 3:
							state = 0;
							// Last item, this class's own literal. Because state is already 0, a
							// fourth call returns false and leaves Position at 3.
							current = "Amt8Ae";
							this.pos++;
							return true;
						}
					}
					// Reached on any call made after the literal has been yielded.
					return false;
				}
		
				/// <summary>
				/// Only references are held, so there is nothing to release.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		
		/// <summary>
		/// Same three-item shape as the collection above; only the literal produced at the third
		/// step differs.
		/// </summary>
		private class seq2171_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Yielded first, when Position becomes 1.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Yielded second, when Position becomes 2.
			/// </summary>
			private IMFNode var2_create_attribute_qname;
		
			public seq2171_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
		
			public System.Collections.IEnumerator GetEnumerator()
			{
				// Each call returns a fresh enumerator that begins in state 1.
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				int state = 1;
				private seq2171_seq_ closure;
		
				public Enumerator(seq2171_seq_ closure)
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
					get { return pos; }
				}
		
				public object Current
				{
					get { return current; }
				}
		
				/// <summary>
				/// Walks the states 1, 2, 3 and then 0. A call made in state 0 skips the loop and
				/// reports that no items remain.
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
							this.pos++;
							return true;
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							this.pos++;
							return true;
						case 3:
							state = 0;
							// Third and final item. Current stays on this literal after the
							// enumeration ends.
							current = "Amt8Af";
							this.pos++;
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
		/// Yields its two constructor nodes and then its own literal, in that order.
		/// </summary>
		private class seq2172_seq_ : System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
		
			/// <summary>
			/// The nodes are kept by reference and only read when MoveNext reaches the matching
			/// state.
			/// </summary>
			public seq2172_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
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
				/// The initial state of 1 makes the first node come out first.
				/// </summary>
				int state = 1;
				private seq2172_seq_ closure;
		
				public Enumerator(seq2172_seq_ closure)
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
					get { return pos; }
				}
		
				public object Current
				{
					get { return current; }
				}
		
				/// <summary>
				/// Example: the first three calls return true, with Position at 1, 2 and 3 and
				/// Current set to the first node, the second node and then the literal. The fourth
				/// call returns false.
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
							this.pos++;
							return true;
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							this.pos++;
							return true;
						case 3:
							state = 0;
							// Literal for this class. It follows the two nodes and closes the
							// sequence.
							current = "Amt8B";
							this.pos++;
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
		/// Another two-nodes-then-literal collection, with its own string as the final item.
		/// </summary>
		private class seq2173_seq_ : System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
		
			public seq2173_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
		
			public System.Collections.IEnumerator GetEnumerator()
			{
				// A new enumerator is created per request, so progress is never shared between
				// loops.
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				/// <summary>
				/// Begins at 1 so that the first node is produced first.
				/// </summary>
				int state = 1;
				private seq2173_seq_ closure;
		
				public Enumerator(seq2173_seq_ closure)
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
					get { return pos; }
				}
		
				public object Current
				{
					get { return current; }
				}
		
				/// <summary>
				/// A finished enumerator keeps returning false on any later call, and its Position
				/// and Current are left unchanged.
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
							this.pos++;
							return true;
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							this.pos++;
							return true;
						case 3:
							state = 0;
							// Fixed third item; state 0 is set alongside it so that enumeration
							// stops here.
							current = "Amt9a";
							this.pos++;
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
		/// Yields the two given nodes followed by this class's literal.
		/// </summary>
		private class seq2174_seq_ : System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
		
			public seq2174_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
		
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			/// <summary>
			/// Enumerator with the same four-state layout as its siblings, reading the nodes from
			/// the collection it was built from.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				/// <summary>
				/// Advances once per item produced, giving a final value of 3.
				/// </summary>
				private int pos;
				int state = 1;
				private seq2174_seq_ closure;
		
				public Enumerator(seq2174_seq_ closure)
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
					get { return pos; }
				}
		
				public object Current
				{
					get { return current; }
				}
		
				/// <summary>
				/// Each true result moves state forward by one step, from 1 to 2 to 3 to 0.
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
							this.pos++;
							return true;
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							this.pos++;
							return true;
						case 3:
							state = 0;
							// Third item; after it, the sequence is complete.
							current = "Amt9b";
							this.pos++;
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
		/// Collection of three items whose last entry is the literal below.
		/// </summary>
		private class seq2175_seq_ : System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
		
			public seq2175_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
		
			public System.Collections.IEnumerator GetEnumerator()
			{
				// Fresh enumerator for each call, starting before the first node.
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				int state = 1;
				private seq2175_seq_ closure;
		
				public Enumerator(seq2175_seq_ closure)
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
					get { return pos; }
				}
		
				public object Current
				{
					get { return current; }
				}
		
				/// <summary>
				/// With state 0 the while condition fails immediately and false is returned without
				/// touching Current.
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
							this.pos++;
							return true;
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							this.pos++;
							return true;
						case 3:
							state = 0;
							// Literal closing this collection's sequence.
							current = "Amt9c";
							this.pos++;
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
		/// Same pattern again: two nodes, then a fixed string.
		/// </summary>
		private class seq2176_seq_ : System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
		
			public seq2176_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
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
				/// <summary>
				/// Left null until the first successful MoveNext.
				/// </summary>
				private object current;
				private int pos;
				int state = 1;
				private seq2176_seq_ closure;
		
				public Enumerator(seq2176_seq_ closure)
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
					get { return pos; }
				}
		
				public object Current
				{
					get { return current; }
				}
		
				/// <summary>
				/// Produces exactly one item per true result and three in total before reporting
				/// the end.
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
							this.pos++;
							return true;
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							this.pos++;
							return true;
						case 3:
							state = 0;
							// Final fixed item. The preceding state change means no further items
							// follow.
							current = "Amt9d";
							this.pos++;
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
		/// Holds a node pair for a sequence that ends with its own literal.
		/// </summary>
		private class seq2177_seq_ : System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
		
			public seq2177_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
		
			public System.Collections.IEnumerator GetEnumerator()
			{
				// Separate enumerators over one instance each see all three items.
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				int state = 1;
				private seq2177_seq_ closure;
		
				public Enumerator(seq2177_seq_ closure)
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
					get { return pos; }
				}
		
				public object Current
				{
					get { return current; }
				}
		
				/// <summary>
				/// State 1 gives the first node, 2 the second, 3 the literal; each transition
				/// happens before the return.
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
							this.pos++;
							return true;
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							this.pos++;
							return true;
						case 3:
							state = 0;
							// Third and last value of this sequence.
							current = "Amt9e";
							this.pos++;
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
		/// Two nodes followed by a class-specific literal make up its items.
		/// </summary>
		private class seq2178_seq_ : System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
		
			public seq2178_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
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
				/// Value 1 is the entry point, and 0 is the terminal state.
				/// </summary>
				int state = 1;
				private seq2178_seq_ closure;
		
				public Enumerator(seq2178_seq_ closure)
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
					get { return pos; }
				}
		
				public object Current
				{
					get { return current; }
				}
		
				/// <summary>
				/// The first call yields the node passed first to the constructor, and the second
				/// call yields the other node.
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
							this.pos++;
							return true;
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							this.pos++;
							return true;
						case 3:
							state = 0;
							// Closing literal; Position reaches 3 here.
							current = "Amt9f";
							this.pos++;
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
		/// Collection whose third item is the literal below.
		/// </summary>
		private class seq2179_seq_ : System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
		
			public seq2179_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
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
				int state = 1;
				/// <summary>
				/// Gives the enumerator access to the node pair without copying it into its own
				/// fields.
				/// </summary>
				private seq2179_seq_ closure;
		
				public Enumerator(seq2179_seq_ closure)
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
					get { return pos; }
				}
		
				public object Current
				{
					get { return current; }
				}
		
				/// <summary>
				/// Returns true three times and false from then on.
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
							this.pos++;
							return true;
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							this.pos++;
							return true;
						case 3:
							state = 0;
							// This class's fixed final item.
							current = "Amt10a";
							this.pos++;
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
		/// Three-item collection: node, node, literal.
		/// </summary>
		private class seq2180_seq_ : System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
		
			public seq2180_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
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
				/// First MoveNext starts from this state and yields the first node.
				/// </summary>
				int state = 1;
				private seq2180_seq_ closure;
		
				public Enumerator(seq2180_seq_ closure)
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
					get { return pos; }
				}
		
				public object Current
				{
					get { return current; }
				}
		
				/// <summary>
				/// Once state is 0 no case matches and the loop is not entered, so false is the
				/// result.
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
							this.pos++;
							return true;
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							this.pos++;
							return true;
						case 3:
							state = 0;
							// Literal yielded third, ending the sequence.
							current = "Amt10b";
							this.pos++;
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
		/// Same shape as its siblings, differing only in the final string.
		/// </summary>
		private class seq2181_seq_ : System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
		
			public seq2181_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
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
				/// <summary>
				/// Equals 3 after a full pass and does not grow on later calls.
				/// </summary>
				private int pos;
				int state = 1;
				private seq2181_seq_ closure;
		
				public Enumerator(seq2181_seq_ closure)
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
					get { return pos; }
				}
		
				public object Current
				{
					get { return current; }
				}
		
				/// <summary>
				/// Advances through the node pair before returning the fixed string.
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
							this.pos++;
							return true;
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							this.pos++;
							return true;
						case 3:
							state = 0;
							// Final item for this collection.
							current = "Amt10c";
							this.pos++;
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
		/// Collection yielding its two nodes and then the literal below.
		/// </summary>
		private class seq2182_seq_ : System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
		
			public seq2182_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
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
				int state = 1;
				private seq2182_seq_ closure;
		
				public Enumerator(seq2182_seq_ closure)
				{
					// Only the owning collection is stored; the nodes themselves are fetched per
					// step.
					this.closure = closure;
				}
		
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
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
				/// Three true results, then false for every call after that.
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
							this.pos++;
							return true;
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							this.pos++;
							return true;
						case 3:
							state = 0;
							// Third item, after which the state is 0.
							current = "Amt10d";
							this.pos++;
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
		/// Node pair plus fixed string make up the enumeration.
		/// </summary>
		private class seq2183_seq_ : System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
		
			public seq2183_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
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
				/// Initial value 1 leads to the first node.
				/// </summary>
				int state = 1;
				private seq2183_seq_ closure;
		
				public Enumerator(seq2183_seq_ closure)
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
					get { return pos; }
				}
		
				public object Current
				{
					get { return current; }
				}
		
				/// <summary>
				/// Ordering is fixed: first node, second node, literal.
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
							this.pos++;
							return true;
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							this.pos++;
							return true;
						case 3:
							state = 0;
							// Fixed string closing this sequence.
							current = "Amt10e";
							this.pos++;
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
		/// Three-item collection ending in its own literal.
		/// </summary>
		private class seq2184_seq_ : System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
		
			public seq2184_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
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
				/// <summary>
				/// Holds the last yielded item, which is the literal once the sequence is done.
				/// </summary>
				private object current;
				private int pos;
				int state = 1;
				private seq2184_seq_ closure;
		
				public Enumerator(seq2184_seq_ closure)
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
					get { return pos; }
				}
		
				public object Current
				{
					get { return current; }
				}
		
				/// <summary>
				/// Each case sets the next state before returning, which is what moves the
				/// enumeration forward.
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
							this.pos++;
							return true;
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							this.pos++;
							return true;
						case 3:
							state = 0;
							// Last item; Position is 3 after it.
							current = "Amt10f";
							this.pos++;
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
		/// Two constructor nodes, then a fixed string, in that order.
		/// </summary>
		private class seq2185_seq_ : System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
		
			public seq2185_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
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
				int state = 1;
				private seq2185_seq_ closure;
		
				public Enumerator(seq2185_seq_ closure)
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
					get { return pos; }
				}
		
				public object Current
				{
					get { return current; }
				}
		
				/// <summary>
				/// After the literal, every further call returns false.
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
							this.pos++;
							return true;
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							this.pos++;
							return true;
						case 3:
							state = 0;
							// This collection's closing literal.
							current = "Amt10g";
							this.pos++;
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
		/// Same shape: node, node, then the string below.
		/// </summary>
		private class seq2186_seq_ : System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
		
			public seq2186_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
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
				/// Enumeration starts in this state.
				/// </summary>
				int state = 1;
				private seq2186_seq_ closure;
		
				public Enumerator(seq2186_seq_ closure)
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
					get { return pos; }
				}
		
				public object Current
				{
					get { return current; }
				}
		
				/// <summary>
				/// Position and Current advance together on each true result.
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
							this.pos++;
							return true;
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							this.pos++;
							return true;
						case 3:
							state = 0;
							// Third and final item.
							current = "Amt11a";
							this.pos++;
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
		/// Node pair followed by the literal below.
		/// </summary>
		private class seq2187_seq_ : System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
		
			public seq2187_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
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
				int state = 1;
				/// <summary>
				/// Back-reference to the collection whose nodes are yielded.
				/// </summary>
				private seq2187_seq_ closure;
		
				public Enumerator(seq2187_seq_ closure)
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
					get { return pos; }
				}
		
				public object Current
				{
					get { return current; }
				}
		
				/// <summary>
				/// Three steps in total: the first node, the second node, then the literal.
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
							this.pos++;
							return true;
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							this.pos++;
							return true;
						case 3:
							state = 0;
							// Literal ending this sequence.
							current = "Amt11b";
							this.pos++;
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
		
		private partial class seq2188_seq_ : System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
		
			/// <summary>
			/// Keeps the two nodes on the instance, where its enumerator reads them through its
			/// closure reference.
			/// </summary>
			public seq2188_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
		
			public System.Collections.IEnumerator GetEnumerator()
			{
				// Each call hands back a new enumerator that starts in state 1.
				return new Enumerator(this);
			}
			
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				/// <summary>
				/// Begins at 1, as in the other enumerators here.
				/// </summary>
				int state = 1;
				/// <summary>
				/// Collection whose stored nodes this enumerator works over.
				/// </summary>
				private seq2188_seq_ closure;
		
				public Enumerator(seq2188_seq_ closure)
				{
					this.closure = closure;
				}
		
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}
				
				/// <summary>
				/// Reports how many items have been handed out so far.
				/// </summary>
				public int Position
				{
					get { return pos; }
				}
		
				/// <summary>
				/// The value most recently produced, or null before any item has been produced.
				/// </summary>
				public object Current
				{
					get { return current; }
				}
			}
		}
	}
}
