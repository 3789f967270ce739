/*
 * Defines, inside the mapping class, a family of small enumerable sequences, each of which yields
 * two attribute-name nodes followed by one fixed string literal. Each seqNNNN_seq_ object receives
 * the two IMFNode values through its constructor and keeps them in private fields. GetEnumerator
 * hands a new Enumerator a reference back to that object, and the enumerator reads the fields only
 * when MoveNext reaches them. Each enumerator keeps its own state, pos and current. state starts
 * at 1 and steps 1, 2, 3, then 0, and 0 means the sequence is finished. Because every
 * GetEnumerator call builds a fresh enumerator, separate passes over one sequence never disturb
 * each other.
 */
namespace XmlToDataSet
{
	using Altova.Mapforce;
	
	public partial class MappingMapToExcel_file_4 :  Altova.TraceProvider
	{	
		private partial class seq2255_seq_ : System.Collections.IEnumerable
		{
			private partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Each call yields one item and moves the machine forward one step. A fresh
				/// enumerator gives var1, then var2, then the literal, with pos counting 1, 2, 3. A
				/// fourth call finds state 0, matches no case and returns false.
				/// </summary>
				public bool MoveNext()
				{
					// Switch on target number.
					// --- States of state machine ---
					// >0: After locations.
					// (Reset state is 0.)
					while(true)
					{
						// The states that yield are 1, 2 and 3; every one of them returns from
						// inside the switch. Any other value, including the reset value 0, falls
						// through to the false result.
						switch(state)
						{
							// State 1 is where a new enumerator starts. It yields the first
							// captured node and schedules state 2.
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							// The second node is read from the owning sequence at this moment
							// rather than when the enumerator was built.
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							// This is the last item: state drops to 0, so the next call ends the
							// sequence. The literal stays in current after that, because the
							// finished path never overwrites it.
							case 3:
								state = 0;
								current = "Amt6k";
								pos++;
								return true;
						}
						// This is reached only when state is 0 or some value other than 1 to 3. It
						// leaves current and pos untouched.
						return false;
					}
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
		/// This is a three-item sequence over two captured attribute-name nodes and a
		/// class-specific literal. It is enumerable any number of times, since it holds no cursor
		/// of its own.
		/// </summary>
		private class seq2256_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// This is the cursor over one pass of the owning sequence. As a nested type it may
			/// read the owner's private node fields directly through closure.
			/// </summary>
			private class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// This holds the last item yielded. It is null before the first successful
				/// MoveNext and keeps the literal once the sequence is finished.
				/// </summary>
				private System.Object current;
				/// <summary>
				/// This counts the items yielded so far: 0 at the start, 3 after the literal. It is
				/// never decremented except by Reset.
				/// </summary>
				private int pos;
				/// <summary>
				/// This is the owning sequence, whose two node fields are read on demand in states
				/// 1 and 2.
				/// </summary>
				private seq2256_seq_ closure;
				/// <summary>
				/// The value 1 means "nothing yielded yet". 0 is the finished state, not the
				/// starting one.
				/// </summary>
				private int state = 1;
				
				/// <summary>
				/// Only the back-reference is stored here. The nodes themselves are fetched later,
				/// when MoveNext asks for them.
				/// </summary>
				public Enumerator(seq2256_seq_ closure) : base()
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Setting state to 0 puts the enumerator in its finished state, so MoveNext
				/// returns false from then on, while pos goes back to 0. current keeps whatever it
				/// last held.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				/// <summary>
				/// This reports how many items have been yielded. It reads 3 both right after the
				/// literal and after any later false result.
				/// </summary>
				public int Position
				{
					get
					{
						return pos;
					}
				}
				
				/// <summary>
				/// This returns the cached item without advancing. It is meaningful only after a
				/// MoveNext that returned true.
				/// </summary>
				public System.Object Current
				{
					get
					{
						return current;
					}
				}
				
				/// <summary>
				/// Each call performs a single transition. For example, after two calls pos is 2,
				/// state is 3 and current is the second node, and the third call yields the literal
				/// and sets state to 0.
				/// </summary>
				public bool MoveNext()
				{
					// Switch on target number.
					// --- States of state machine ---
					// >0: After locations.
					// (Reset state is 0.)
					while(true)
					{
						// The surrounding loop body always returns on its first pass, whether
						// through a case or the false result below.
						switch(state)
						{
							// Nothing checks for null, so a null first node is still yielded and
							// the call still returns true.
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							// This stage is reached only after state 1 has run, so the second node
							// always comes after the first.
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							// This literal is the only thing that sets this class apart from the
							// neighbouring sequence classes. After it is yielded, the machine is
							// exhausted.
							case 3:
								state = 0;
								current = "Amt6l";
								pos++;
								return true;
						}
						// A finished or reset enumerator ends up here on every call, so repeated
						// calls keep returning false without side effects.
						return false;
					}
				}
				
				/// <summary>
				/// This method is empty because the enumerator owns no resources. Callers may
				/// dispose it or skip disposal with the same effect.
				/// </summary>
				public void Dispose()
				{
					
				} 
			}
			
			/// <summary>
			/// This is yielded first. It is assigned only by the constructor, since the class is
			/// not partial and the field is private.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			
			/// <summary>
			/// This is yielded second. It is also written only by the constructor, so every
			/// enumerator of one instance sees the same node.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			/// <summary>
			/// The nodes are stored as given, and nulls are accepted without a check. The order of
			/// the arguments fixes the order in which they are yielded.
			/// </summary>
			public seq2256_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) : base()
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			/// <summary>
			/// Each call creates an independent cursor that starts at state 1, so two loops over
			/// the same sequence run without interference.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
		
		/// <summary>
		/// This class is structured the same way as seq2256_seq_, and only its third item differs.
		/// </summary>
		private class seq2257_seq_ : System.Collections.IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
				private System.Object current;
				private int pos;
				private seq2257_seq_ closure;
				private int state = 1;
				
				public Enumerator(seq2257_seq_ closure) : base()
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// After this, MoveNext yields nothing until a new enumerator is taken from
				/// GetEnumerator.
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
				
				public System.Object Current
				{
					get
					{
						return current;
					}
				}
				
				/// <summary>
				/// The order is fixed: first node, second node, literal, then false.
				/// </summary>
				public bool MoveNext()
				{
					// Switch on target number.
					// --- States of state machine ---
					// >0: After locations.
					// (Reset state is 0.)
					while(true)
					{
						switch(state)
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
							// This is the only line where this class differs from its neighbours.
							case 3:
								state = 0;
								current = "Amt6m";
								pos++;
								return true;
						}
						return false;
					}
				}
				
				public void Dispose()
				{
					
				} 
			}
			
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			/// <summary>
			/// The two nodes are kept for the life of this sequence, and every enumerator reads
			/// them from here.
			/// </summary>
			public seq2257_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) : base()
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
		/// This is another three-item sequence with the same two node fields and a literal of its
		/// own.
		/// </summary>
		private class seq2258_seq_ : System.Collections.IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
				private System.Object current;
				private int pos;
				private seq2258_seq_ closure;
				private int state = 1;
				
				public Enumerator(seq2258_seq_ closure) : base()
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
				
				public System.Object Current
				{
					get
					{
						return current;
					}
				}
				
				/// <summary>
				/// pos rises by exactly one on each true result, so it equals the number of items
				/// delivered.
				/// </summary>
				public bool MoveNext()
				{
					// Switch on target number.
					// --- States of state machine ---
					// >0: After locations.
					// (Reset state is 0.)
					while(true)
					{
						switch(state)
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
							// The transition to 0 happens in the same call that yields the
							// literal, so the caller receives the literal before the end is
							// signalled.
							case 3:
								state = 0;
								current = "Amt6n";
								pos++;
								return true;
						}
						return false;
					}
				}
				
				public void Dispose()
				{
					
				} 
			}
			
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq2258_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) : base()
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			/// <summary>
			/// Every call returns a fresh enumerator, so enumerating repeatedly always starts again
			/// from the first node.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
		
		/// <summary>
		/// This sequence follows the same layout: nodes from the constructor, then the literal from
		/// MoveNext.
		/// </summary>
		private class seq2259_seq_ : System.Collections.IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
				private System.Object current;
				private int pos;
				private seq2259_seq_ closure;
				private int state = 1;
				
				public Enumerator(seq2259_seq_ closure) : base()
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Once reset, the enumerator reports position 0 but cannot yield again, because 0
				/// is not a yielding state.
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
				
				public System.Object Current
				{
					get
					{
						return current;
					}
				}
				
				public bool MoveNext()
				{
					// Switch on target number.
					// --- States of state machine ---
					// >0: After locations.
					// (Reset state is 0.)
					while(true)
					{
						switch(state)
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
							// This is the final yield. The next call returns false and leaves pos
							// at 3.
							case 3:
								state = 0;
								current = "Amt6o";
								pos++;
								return true;
						}
						return false;
					}
				}
				
				public void Dispose()
				{
					
				} 
			}
			
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			/// <summary>
			/// Nulls are accepted here. A null node simply becomes a null Current value in state 1
			/// or 2.
			/// </summary>
			public seq2259_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) : base()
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
		/// This class differs from the previous one only in the literal it yields third.
		/// </summary>
		private class seq2260_seq_ : System.Collections.IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
				private System.Object current;
				private int pos;
				private seq2260_seq_ closure;
				private int state = 1;
				
				public Enumerator(seq2260_seq_ closure) : base()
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
				
				public System.Object Current
				{
					get
					{
						return current;
					}
				}
				
				/// <summary>
				/// The first call yields the first node; calls two and three yield the second node
				/// and the literal.
				/// </summary>
				public bool MoveNext()
				{
					// Switch on target number.
					// --- States of state machine ---
					// >0: After locations.
					// (Reset state is 0.)
					while(true)
					{
						switch(state)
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
							// Setting state to 0 here makes every later call fall through to the
							// false result below.
							case 3:
								state = 0;
								current = "Amt6p";
								pos++;
								return true;
						}
						return false;
					}
				}
				
				public void Dispose()
				{
					
				} 
			}
			
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq2260_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) : base()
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
		/// This sequence has the same two nodes and yields a different literal third.
		/// </summary>
		private class seq2261_seq_ : System.Collections.IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
				private System.Object current;
				private int pos;
				private seq2261_seq_ closure;
				private int state = 1;
				
				public Enumerator(seq2261_seq_ closure) : base()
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
				
				public System.Object Current
				{
					get
					{
						return current;
					}
				}
				
				/// <summary>
				/// current is written only on paths that return true, so a false result never
				/// clears it.
				/// </summary>
				public bool MoveNext()
				{
					// Switch on target number.
					// --- States of state machine ---
					// >0: After locations.
					// (Reset state is 0.)
					while(true)
					{
						switch(state)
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
							// The literal comes after both nodes, so it is always the third item
							// and never the first.
							case 3:
								state = 0;
								current = "Amt7a";
								pos++;
								return true;
						}
						return false;
					}
				}
				
				public void Dispose()
				{
					
				} 
			}
			
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq2261_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) : base()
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
		/// This class has the same shape again: two captured nodes followed by its own literal.
		/// </summary>
		private class seq2262_seq_ : System.Collections.IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
				private System.Object current;
				private int pos;
				private seq2262_seq_ closure;
				private int state = 1;
				
				public Enumerator(seq2262_seq_ closure) : base()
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
				
				public System.Object Current
				{
					get
					{
						return current;
					}
				}
				
				/// <summary>
				/// Three true results and then false are produced, however many times MoveNext is
				/// called afterwards.
				/// </summary>
				public bool MoveNext()
				{
					// Switch on target number.
					// --- States of state machine ---
					// >0: After locations.
					// (Reset state is 0.)
					while(true)
					{
						switch(state)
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
							// The literal is a constant in the code, not a field, so all instances
							// of this class yield the same third item.
							case 3:
								state = 0;
								current = "Amt7b";
								pos++;
								return true;
						}
						return false;
					}
				}
				
				public void Dispose()
				{
					
				} 
			}
			
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq2262_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) : base()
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
		/// This sequence keeps the two-nodes-then-literal order and varies only the string.
		/// </summary>
		private class seq2263_seq_ : System.Collections.IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
				private System.Object current;
				private int pos;
				private seq2263_seq_ closure;
				private int state = 1;
				
				public Enumerator(seq2263_seq_ closure) : base()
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
				
				public System.Object Current
				{
					get
					{
						return current;
					}
				}
				
				/// <summary>
				/// Each state runs once per enumerator, because none of the yielding cases leads
				/// back to an earlier state.
				/// </summary>
				public bool MoveNext()
				{
					// Switch on target number.
					// --- States of state machine ---
					// >0: After locations.
					// (Reset state is 0.)
					while(true)
					{
						switch(state)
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
							// This is the end of the sequence. pos reaches 3 here, and the state
							// moves to finished.
							case 3:
								state = 0;
								current = "Amt7c";
								pos++;
								return true;
						}
						return false;
					}
				}
				
				public void Dispose()
				{
					
				} 
			}
			
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			/// <summary>
			/// Both arguments are stored as given, and no copy of the nodes is made here.
			/// </summary>
			public seq2263_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) : base()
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
		/// This is another sibling class, with the same fields, constructor and enumerator logic.
		/// </summary>
		private class seq2264_seq_ : System.Collections.IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
				private System.Object current;
				private int pos;
				private seq2264_seq_ closure;
				private int state = 1;
				
				public Enumerator(seq2264_seq_ closure) : base()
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
				
				public System.Object Current
				{
					get
					{
						return current;
					}
				}
				
				/// <summary>
				/// The first two items come from the owning sequence's fields, and the third is the
				/// constant below.
				/// </summary>
				public bool MoveNext()
				{
					// Switch on target number.
					// --- States of state machine ---
					// >0: After locations.
					// (Reset state is 0.)
					while(true)
					{
						switch(state)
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
							// After this item, the enumerator stays finished for good unless a new
							// one is created.
							case 3:
								state = 0;
								current = "Amt7d";
								pos++;
								return true;
						}
						return false;
					}
				}
				
				public void Dispose()
				{
					
				} 
			}
			
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq2264_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) : base()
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
		/// This sequence has an identical structure, and its literal is the only difference.
		/// </summary>
		private class seq2265_seq_ : System.Collections.IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
				private System.Object current;
				private int pos;
				private seq2265_seq_ closure;
				private int state = 1;
				
				public Enumerator(seq2265_seq_ closure) : base()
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
				
				public System.Object Current
				{
					get
					{
						return current;
					}
				}
				
				/// <summary>
				/// A full pass takes four calls: three that return true and one that returns false.
				/// </summary>
				public bool MoveNext()
				{
					// Switch on target number.
					// --- States of state machine ---
					// >0: After locations.
					// (Reset state is 0.)
					while(true)
					{
						switch(state)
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
							// This is the only line unique to this class.
							case 3:
								state = 0;
								current = "Amt7e";
								pos++;
								return true;
						}
						return false;
					}
				}
				
				public void Dispose()
				{
					
				} 
			}
			
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq2265_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) : base()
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
		/// This class repeats the same pattern with another literal.
		/// </summary>
		private class seq2266_seq_ : System.Collections.IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
				private System.Object current;
				private int pos;
				private seq2266_seq_ closure;
				private int state = 1;
				
				public Enumerator(seq2266_seq_ closure) : base()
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
				
				public System.Object Current
				{
					get
					{
						return current;
					}
				}
				
				/// <summary>
				/// The cases advance strictly in order, with no branch skipping a node.
				/// </summary>
				public bool MoveNext()
				{
					// Switch on target number.
					// --- States of state machine ---
					// >0: After locations.
					// (Reset state is 0.)
					while(true)
					{
						switch(state)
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
							// Yielding this literal and entering state 0 happen together in this
							// single call.
							case 3:
								state = 0;
								current = "Amt7f";
								pos++;
								return true;
						}
						return false;
					}
				}
				
				public void Dispose()
				{
					
				} 
			}
			
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq2266_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) : base()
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
		/// This sequence again yields its two constructor nodes and then a fixed string.
		/// </summary>
		private class seq2267_seq_ : System.Collections.IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
				private System.Object current;
				private int pos;
				private seq2267_seq_ closure;
				private int state = 1;
				
				public Enumerator(seq2267_seq_ closure) : base()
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
				
				public System.Object Current
				{
					get
					{
						return current;
					}
				}
				
				/// <summary>
				/// Before any call, current is null and pos is 0. After three calls, pos is 3.
				/// </summary>
				public bool MoveNext()
				{
					// Switch on target number.
					// --- States of state machine ---
					// >0: After locations.
					// (Reset state is 0.)
					while(true)
					{
						switch(state)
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
							// Only the literal here sets this class apart from its neighbours.
							case 3:
								state = 0;
								current = "Amt7g";
								pos++;
								return true;
						}
						return false;
					}
				}
				
				public void Dispose()
				{
					
				} 
			}
			
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			/// <summary>
			/// The argument order decides which node is yielded first.
			/// </summary>
			public seq2267_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) : base()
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
		/// This is another member of the family, with the same members and behaviour apart from its
		/// third item.
		/// </summary>
		private class seq2268_seq_ : System.Collections.IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
				private System.Object current;
				private int pos;
				private seq2268_seq_ closure;
				private int state = 1;
				
				public Enumerator(seq2268_seq_ closure) : base()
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
				
				public System.Object Current
				{
					get
					{
						return current;
					}
				}
				
				/// <summary>
				/// No allocation happens during enumeration. Every item is either a stored
				/// reference or a constant.
				/// </summary>
				public bool MoveNext()
				{
					// Switch on target number.
					// --- States of state machine ---
					// >0: After locations.
					// (Reset state is 0.)
					while(true)
					{
						switch(state)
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
							// This is the third and last item. The following call ends the pass.
							case 3:
								state = 0;
								current = "Amt7h";
								pos++;
								return true;
						}
						return false;
					}
				}
				
				public void Dispose()
				{
					
				} 
			}
			
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq2268_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) : base()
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
		/// This class has the same shape as the preceding sequences.
		/// </summary>
		private class seq2269_seq_ : System.Collections.IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
				private System.Object current;
				private int pos;
				private seq2269_seq_ closure;
				private int state = 1;
				
				public Enumerator(seq2269_seq_ closure) : base()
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
				
				public System.Object Current
				{
					get
					{
						return current;
					}
				}
				
				/// <summary>
				/// Because the nodes are read from closure at each step, the enumerator depends on
				/// its owner staying reachable. It keeps the owner alive through the closure
				/// reference.
				/// </summary>
				public bool MoveNext()
				{
					// Switch on target number.
					// --- States of state machine ---
					// >0: After locations.
					// (Reset state is 0.)
					while(true)
					{
						switch(state)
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
							// This is the final yield for this class, and the state is cleared to
							// 0 at the same time.
							case 3:
								state = 0;
								current = "Amt7i";
								pos++;
								return true;
						}
						return false;
					}
				}
				
				public void Dispose()
				{
					
				} 
			}
			
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq2269_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) : base()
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
		/// This sequence follows the same pattern with a longer literal.
		/// </summary>
		private class seq2270_seq_ : System.Collections.IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
				private System.Object current;
				private int pos;
				private seq2270_seq_ closure;
				private int state = 1;
				
				public Enumerator(seq2270_seq_ closure) : base()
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
				
				public System.Object Current
				{
					get
					{
						return current;
					}
				}
				
				/// <summary>
				/// This one-step-per-call machine is used in the same way as in every sibling
				/// class.
				/// </summary>
				public bool MoveNext()
				{
					// Switch on target number.
					// --- States of state machine ---
					// >0: After locations.
					// (Reset state is 0.)
					while(true)
					{
						switch(state)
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
							// The length of the literal does not change the machine; it is still
							// the third item.
							case 3:
								state = 0;
								current = "Amt8Aa";
								pos++;
								return true;
						}
						return false;
					}
				}
				
				public void Dispose()
				{
					
				} 
			}
			
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq2270_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) : base()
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
		/// This is another three-item sequence with the same two node fields.
		/// </summary>
		private class seq2271_seq_ : System.Collections.IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
				private System.Object current;
				private int pos;
				private seq2271_seq_ closure;
				private int state = 1;
				
				public Enumerator(seq2271_seq_ closure) : base()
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
				
				public System.Object Current
				{
					get
					{
						return current;
					}
				}
				
				public bool MoveNext()
				{
					// Switch on target number.
					// --- States of state machine ---
					// >0: After locations.
					// (Reset state is 0.)
					while(true)
					{
						switch(state)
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
							// This literal is yielded once per enumerator, right after the second
							// node.
							case 3:
								state = 0;
								current = "Amt8Ab";
								pos++;
								return true;
						}
						return false;
					}
				}
				
				public void Dispose()
				{
					
				} 
			}
			
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			/// <summary>
			/// The constructor only stores its arguments, so building the sequence does no work
			/// until it is enumerated.
			/// </summary>
			public seq2271_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) : base()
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
		/// This sibling sequence differs only in the string it yields third.
		/// </summary>
		private class seq2272_seq_ : System.Collections.IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
				private System.Object current;
				private int pos;
				private seq2272_seq_ closure;
				private int state = 1;
				
				public Enumerator(seq2272_seq_ closure) : base()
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
				
				public System.Object Current
				{
					get
					{
						return current;
					}
				}
				
				public bool MoveNext()
				{
					// Switch on target number.
					// --- States of state machine ---
					// >0: After locations.
					// (Reset state is 0.)
					while(true)
					{
						switch(state)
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
							// Once this returns, any further MoveNext returns false.
							case 3:
								state = 0;
								current = "Amt8Ac";
								pos++;
								return true;
						}
						return false;
					}
				}
				
				public void Dispose()
				{
					
				} 
			}
			
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq2272_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) : base()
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
		/// This is the last fully defined sequence in this part, and it follows the same three-step
		/// logic.
		/// </summary>
		private class seq2273_seq_ : System.Collections.IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
				private System.Object current;
				private int pos;
				private seq2273_seq_ closure;
				private int state = 1;
				
				public Enumerator(seq2273_seq_ closure) : base()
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
				
				public System.Object Current
				{
					get
					{
						return current;
					}
				}
				
				public bool MoveNext()
				{
					// Switch on target number.
					// --- States of state machine ---
					// >0: After locations.
					// (Reset state is 0.)
					while(true)
					{
						switch(state)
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
							// This is the final item for this class. current keeps it after the
							// pass ends.
							case 3:
								state = 0;
								current = "Amt8Ad";
								pos++;
								return true;
						}
						return false;
					}
				}
				
				public void Dispose()
				{
					
				} 
			}
			
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq2273_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) : base()
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			/// <summary>
			/// This hands out an independent enumerator that begins at the first node.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
		
		private partial class seq2274_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// This holds a node supplied to this sequence, in the same role as the matching field
			/// of the sibling classes.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			
			/// <summary>
			/// This is the second stored node, matching var2_create_attribute_qname in the classes
			/// above.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		}
	}
}
