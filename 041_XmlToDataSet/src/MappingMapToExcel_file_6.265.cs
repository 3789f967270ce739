/*
 * Builds short fixed sequences that are consumed lazily through Altova.Mapforce.IMFEnumerator.
 * Each sequence class keeps two IMFNode values from its constructor. Its enumerator yields those
 * two nodes in order, then one string literal, and then reports the end. The sequence classes
 * differ only in that literal. To use one, construct it with the two nodes, call GetEnumerator,
 * and call MoveNext before each read of Current. The nodes are shared by every enumerator of the
 * same sequence, while state, position and current item belong to each enumerator.
 */
using Altova;
using Altova.Mapforce;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_6 : global::Altova.TraceProvider
	{
		partial class seq2914_seq_ : global::System.Collections.IEnumerable
		{
			partial class Enumerator : global::Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Steps a three-state machine held in state: 1 yields the first node, 2 yields the
				/// second node, and 3 yields the literal and moves to 0. Any other value, 0
				/// included, returns false and leaves current and pos unchanged. Trace from state
				/// 1: three calls return true with pos at 1, 2 and 3, and the fourth call returns
				/// false.
				/// </summary>
				public bool MoveNext()
				{
					// Every case below returns, so this loop body runs at most once per call.
					while(true)
					{
						switch (state)
						{
							case 1:
								// The next state is set before returning, so the following
								// MoveNext call continues from the second item.
								state = 2;
								current = closure.var1_create_attribute_qname;
								++pos;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								++pos;
								return true;
							// This is the last item. Moving to state 0 sends every later call to
							// the default branch.
							case 3:
								state = 0;
								current = "HPLS8"; 
								++pos;
								return true;
							// States other than 1, 2 and 3 mean the sequence is finished, so
							// MoveNext keeps returning false without touching current.
							default:
								return false;
						}
					}
				}
				
				/// <summary>
				/// Dispose does nothing, so the enumerator can be dropped without any cleanup call.
				/// </summary>
				public void Dispose() {}
			}
		}//endclass
		/// <summary>
		/// Yields the two nodes passed to its constructor and then the literal "BP8", three items
		/// in all.
		/// </summary>
		class seq2915_seq_ : global::System.Collections.IEnumerable
		{
			/// <summary>
			/// These are read by every enumerator this instance creates, so all of them see the
			/// same two nodes.
			/// </summary>
			Altova.Mapforce.IMFNode var1_create_attribute_qname, var2_create_attribute_qname;
			/// <summary>
			/// Only stores the arguments. Nothing is checked, so a null node is later yielded as a
			/// null Current.
			/// </summary>
			public seq2915_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) 
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			/// <summary>
			/// Each call creates an independent enumerator starting at state 1, so the sequence can
			/// be walked again from the start any number of times.
			/// </summary>
			public global::System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
			
			class Enumerator : global::Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Starts at 1 so that the first MoveNext yields the first node. Values 1 to 3
				/// select the next item, and 0 marks the end.
				/// </summary>
				int state = 1;
				/// <summary>
				/// Holds the item returned by the last successful MoveNext. It is null until
				/// MoveNext first returns true.
				/// </summary>
				object current;
				/// <summary>
				/// Counts the items yielded so far. It stays at 3 once the end is reached, because
				/// the default branch does not change it.
				/// </summary>
				int pos = 0;
				new seq2915_seq_ closure;
				
				public Enumerator(seq2915_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				/// <summary>
				/// Reports how many items have been yielded: 1 after the first node, 2 after the
				/// second, and 3 after the literal.
				/// </summary>
				public int Position { get { return pos; } }
				/// <summary>
				/// Returns the stored value without advancing. Repeated reads between MoveNext
				/// calls give the same item.
				/// </summary>
				public object Current { get { return current; } }
				
				/// <summary>
				/// Same three-step walk: first node, second node, then "BP8". A fourth call returns
				/// false.
				/// </summary>
				public bool MoveNext()
				{
					while(true)
					{
						switch (state)
						{
							// The first call starts here because state begins at 1. It yields the
							// first stored node and makes pos 1.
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
							// The literal comes last. It is stored as a string, not an IMFNode, so
							// consumers of Current must handle both kinds.
							case 3:
								state = 0;
								current = "BP8"; 
								++pos;
								return true;
							// Reached once the three items have been yielded, and it returns false
							// on every later call.
							default:
								return false;
						}
					}
				}
				
				public void Dispose() {}
			}
		}//endclass
		/// <summary>
		/// Yields the two constructor nodes and then the literal "BS8".
		/// </summary>
		class seq2916_seq_ : global::System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname, var2_create_attribute_qname;
			public seq2916_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) 
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public global::System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
			
			class Enumerator : global::Altova.Mapforce.IMFEnumerator
			{
				int state = 1;
				object current;
				int pos = 0;
				/// <summary>
				/// Back reference to the owning sequence, used to read its two nodes when they are
				/// yielded.
				/// </summary>
				new seq2916_seq_ closure;
				
				public Enumerator(seq2916_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				/// <summary>
				/// Yields the first node, then the second, then "BS8" with state set to 0. Calls
				/// after that return false.
				/// </summary>
				public bool MoveNext()
				{
					while(true)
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
								current = "BS8"; 
								++pos;
								return true;
							default:
								return false;
						}
					}
				}
				
				public void Dispose() {}
			}
		}//endclass
		/// <summary>
		/// Yields the two stored nodes followed by the literal "SF8".
		/// </summary>
		class seq2917_seq_ : global::System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname, var2_create_attribute_qname;
			public seq2917_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) 
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public global::System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
			
			class Enumerator : global::Altova.Mapforce.IMFEnumerator
			{
				int state = 1;
				object current;
				int pos = 0;
				new seq2917_seq_ closure;
				
				public Enumerator(seq2917_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				/// <summary>
				/// Three successful calls give pos 1, 2 and 3 in turn. The third call sets state to
				/// 0 so the fourth returns false.
				/// </summary>
				public bool MoveNext()
				{
					while(true)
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
							// This third step yields "SF8" and closes the sequence.
							case 3:
								state = 0;
								current = "SF8"; 
								++pos;
								return true;
							default:
								return false;
						}
					}
				}
				
				public void Dispose() {}
			}
		}//endclass
		/// <summary>
		/// Holds two nodes and yields them before the literal "ST8".
		/// </summary>
		class seq2918_seq_ : global::System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname, var2_create_attribute_qname;
			public seq2918_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) 
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public global::System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
			
			class Enumerator : global::Altova.Mapforce.IMFEnumerator
			{
				int state = 1;
				object current;
				int pos = 0;
				new seq2918_seq_ closure;
				
				public Enumerator(seq2918_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				/// <summary>
				/// The walk is node, node, "ST8", then false. Current keeps "ST8" after the end
				/// because the default branch does not clear it.
				/// </summary>
				public bool MoveNext()
				{
					while(true)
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
								current = "ST8"; 
								++pos;
								return true;
							default:
								return false;
						}
					}
				}
				
				public void Dispose() {}
			}
		}//endclass
		/// <summary>
		/// Yields the two nodes it was built with, then the literal "LT8".
		/// </summary>
		class seq2919_seq_ : global::System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname, var2_create_attribute_qname;
			public seq2919_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) 
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public global::System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
			
			class Enumerator : global::Altova.Mapforce.IMFEnumerator
			{
				int state = 1;
				object current;
				int pos = 0;
				new seq2919_seq_ closure;
				
				public Enumerator(seq2919_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				/// <summary>
				/// States 1 and 2 read the nodes from closure when each is reached, not when the
				/// enumerator is created.
				/// </summary>
				public bool MoveNext()
				{
					while(true)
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
							// Yields "LT8" as the third and last item.
							case 3:
								state = 0;
								current = "LT8"; 
								++pos;
								return true;
							default:
								return false;
						}
					}
				}
				
				public void Dispose() {}
			}
		}//endclass
		/// <summary>
		/// Yields the two constructor nodes, then the literal "RACE8".
		/// </summary>
		class seq2920_seq_ : global::System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname, var2_create_attribute_qname;
			public seq2920_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) 
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public global::System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
			
			class Enumerator : global::Altova.Mapforce.IMFEnumerator
			{
				int state = 1;
				object current;
				int pos = 0;
				new seq2920_seq_ closure;
				
				public Enumerator(seq2920_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				/// <summary>
				/// Gives three items and then false. pos ends at 3 and does not grow on later
				/// calls.
				/// </summary>
				public bool MoveNext()
				{
					while(true)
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
							// Moving to state 0 here makes the sequence exactly three items long.
							case 3:
								state = 0;
								current = "RACE8"; 
								++pos;
								return true;
							default:
								return false;
						}
					}
				}
				
				public void Dispose() {}
			}
		}//endclass
		/// <summary>
		/// Yields the two stored nodes and then the literal "DT7".
		/// </summary>
		class seq2921_seq_ : global::System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname, var2_create_attribute_qname;
			public seq2921_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) 
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public global::System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
			
			class Enumerator : global::Altova.Mapforce.IMFEnumerator
			{
				int state = 1;
				object current;
				int pos = 0;
				new seq2921_seq_ closure;
				
				public Enumerator(seq2921_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				/// <summary>
				/// First node, second node, then "DT7". Each MoveNext call advances exactly one
				/// state.
				/// </summary>
				public bool MoveNext()
				{
					while(true)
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
								current = "DT7"; 
								++pos;
								return true;
							default:
								return false;
						}
					}
				}
				
				public void Dispose() {}
			}
		}//endclass
		/// <summary>
		/// Yields two nodes and then the literal "HPLS7".
		/// </summary>
		class seq2922_seq_ : global::System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname, var2_create_attribute_qname;
			public seq2922_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) 
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public global::System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
			
			class Enumerator : global::Altova.Mapforce.IMFEnumerator
			{
				int state = 1;
				object current;
				int pos = 0;
				new seq2922_seq_ closure;
				
				public Enumerator(seq2922_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				/// <summary>
				/// Walks node, node, "HPLS7" and then returns false, with pos counting 1 to 3 along
				/// the way.
				/// </summary>
				public bool MoveNext()
				{
					while(true)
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
								current = "HPLS7"; 
								++pos;
								return true;
							default:
								return false;
						}
					}
				}
				
				public void Dispose() {}
			}
		}//endclass
		/// <summary>
		/// Yields the two nodes given at construction, then the literal "BP7".
		/// </summary>
		class seq2923_seq_ : global::System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname, var2_create_attribute_qname;
			public seq2923_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) 
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public global::System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
			
			class Enumerator : global::Altova.Mapforce.IMFEnumerator
			{
				int state = 1;
				object current;
				int pos = 0;
				new seq2923_seq_ closure;
				
				public Enumerator(seq2923_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				/// <summary>
				/// Same three-item walk, ending with "BP7". After that the default branch returns
				/// false.
				/// </summary>
				public bool MoveNext()
				{
					while(true)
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
								current = "BP7"; 
								++pos;
								return true;
							default:
								return false;
						}
					}
				}
				
				public void Dispose() {}
			}
		}//endclass
		/// <summary>
		/// Yields both stored nodes, then the literal "BS7".
		/// </summary>
		class seq2924_seq_ : global::System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname, var2_create_attribute_qname;
			public seq2924_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) 
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public global::System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
			
			class Enumerator : global::Altova.Mapforce.IMFEnumerator
			{
				int state = 1;
				object current;
				int pos = 0;
				new seq2924_seq_ closure;
				
				public Enumerator(seq2924_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				/// <summary>
				/// Returns true three times, yielding node, node, then "BS7", and false afterwards.
				/// </summary>
				public bool MoveNext()
				{
					while(true)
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
								current = "BS7"; 
								++pos;
								return true;
							default:
								return false;
						}
					}
				}
				
				public void Dispose() {}
			}
		}//endclass
		/// <summary>
		/// Yields the two nodes and then the literal "SF7".
		/// </summary>
		class seq2925_seq_ : global::System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname, var2_create_attribute_qname;
			public seq2925_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) 
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public global::System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
			
			class Enumerator : global::Altova.Mapforce.IMFEnumerator
			{
				int state = 1;
				object current;
				int pos = 0;
				new seq2925_seq_ closure;
				
				public Enumerator(seq2925_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				/// <summary>
				/// The third step yields "SF7" and ends the sequence by setting state to 0.
				/// </summary>
				public bool MoveNext()
				{
					while(true)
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
								current = "SF7"; 
								++pos;
								return true;
							default:
								return false;
						}
					}
				}
				
				public void Dispose() {}
			}
		}//endclass
		/// <summary>
		/// Holds two nodes and yields them before the literal "ST7".
		/// </summary>
		class seq2926_seq_ : global::System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname, var2_create_attribute_qname;
			public seq2926_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) 
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public global::System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
			
			class Enumerator : global::Altova.Mapforce.IMFEnumerator
			{
				int state = 1;
				object current;
				int pos = 0;
				new seq2926_seq_ closure;
				
				public Enumerator(seq2926_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				/// <summary>
				/// Yields the first node, the second node, then "ST7". Any later call returns
				/// false.
				/// </summary>
				public bool MoveNext()
				{
					while(true)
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
								current = "ST7"; 
								++pos;
								return true;
							default:
								return false;
						}
					}
				}
				
				public void Dispose() {}
			}
		}//endclass
		/// <summary>
		/// Yields the two constructor nodes followed by "LT7".
		/// </summary>
		class seq2927_seq_ : global::System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname, var2_create_attribute_qname;
			public seq2927_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) 
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public global::System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
			
			class Enumerator : global::Altova.Mapforce.IMFEnumerator
			{
				int state = 1;
				object current;
				int pos = 0;
				new seq2927_seq_ closure;
				
				public Enumerator(seq2927_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				/// <summary>
				/// Three items, node, node and "LT7", each advancing pos by one.
				/// </summary>
				public bool MoveNext()
				{
					while(true)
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
								current = "LT7"; 
								++pos;
								return true;
							default:
								return false;
						}
					}
				}
				
				public void Dispose() {}
			}
		}//endclass
		/// <summary>
		/// Yields both nodes, then the literal "RACE7".
		/// </summary>
		class seq2928_seq_ : global::System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname, var2_create_attribute_qname;
			public seq2928_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) 
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public global::System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
			
			class Enumerator : global::Altova.Mapforce.IMFEnumerator
			{
				int state = 1;
				object current;
				int pos = 0;
				new seq2928_seq_ closure;
				
				public Enumerator(seq2928_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				/// <summary>
				/// After "RACE7" is yielded, state is 0 and MoveNext keeps returning false.
				/// </summary>
				public bool MoveNext()
				{
					while(true)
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
								current = "RACE7"; 
								++pos;
								return true;
							default:
								return false;
						}
					}
				}
				
				public void Dispose() {}
			}
		}//endclass
		/// <summary>
		/// Yields the two stored nodes and then the literal "DT6".
		/// </summary>
		class seq2929_seq_ : global::System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname, var2_create_attribute_qname;
			public seq2929_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) 
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public global::System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
			
			class Enumerator : global::Altova.Mapforce.IMFEnumerator
			{
				int state = 1;
				object current;
				int pos = 0;
				new seq2929_seq_ closure;
				
				public Enumerator(seq2929_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				/// <summary>
				/// The walk ends after "DT6". Only a new enumerator from GetEnumerator starts again
				/// at state 1.
				/// </summary>
				public bool MoveNext()
				{
					while(true)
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
								current = "DT6"; 
								++pos;
								return true;
							default:
								return false;
						}
					}
				}
				
				public void Dispose() {}
			}
		}//endclass
		/// <summary>
		/// Yields two nodes followed by the literal "HPLS6".
		/// </summary>
		class seq2930_seq_ : global::System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname, var2_create_attribute_qname;
			public seq2930_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) 
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public global::System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
			
			class Enumerator : global::Altova.Mapforce.IMFEnumerator
			{
				int state = 1;
				object current;
				int pos = 0;
				new seq2930_seq_ closure;
				
				public Enumerator(seq2930_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				/// <summary>
				/// Node, node, "HPLS6", then false, with pos ending at 3.
				/// </summary>
				public bool MoveNext()
				{
					while(true)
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
								current = "HPLS6"; 
								++pos;
								return true;
							default:
								return false;
						}
					}
				}
				
				public void Dispose() {}
			}
		}//endclass
		/// <summary>
		/// Yields the two nodes passed in, then the literal "BP6".
		/// </summary>
		class seq2931_seq_ : global::System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname, var2_create_attribute_qname;
			public seq2931_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) 
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public global::System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
			
			class Enumerator : global::Altova.Mapforce.IMFEnumerator
			{
				int state = 1;
				object current;
				int pos = 0;
				new seq2931_seq_ closure;
				
				public Enumerator(seq2931_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				/// <summary>
				/// Steps through states 1, 2 and 3, yielding the nodes and then "BP6", and returns
				/// false afterwards.
				/// </summary>
				public bool MoveNext()
				{
					while(true)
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
								current = "BP6"; 
								++pos;
								return true;
							default:
								return false;
						}
					}
				}
				
				public void Dispose() {}
			}
		}//endclass
		/// <summary>
		/// Yields both stored nodes and then the literal "BS6".
		/// </summary>
		class seq2932_seq_ : global::System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname, var2_create_attribute_qname;
			public seq2932_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) 
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public global::System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
			
			class Enumerator : global::Altova.Mapforce.IMFEnumerator
			{
				int state = 1;
				object current;
				int pos = 0;
				new seq2932_seq_ closure;
				
				public Enumerator(seq2932_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				/// <summary>
				/// Three successful steps ending with "BS6". The default branch then reports the
				/// end on every call.
				/// </summary>
				public bool MoveNext()
				{
					while(true)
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
								current = "BS6"; 
								++pos;
								return true;
							default:
								return false;
						}
					}
				}
				
				public void Dispose() {}
			}
		}//endclass
		partial class seq2933_seq_ : global::System.Collections.IEnumerable
		{
			/// <summary>
			/// Keeps the two nodes this sequence is constructed with.
			/// </summary>
			Altova.Mapforce.IMFNode var1_create_attribute_qname, var2_create_attribute_qname;
			/// <summary>
			/// Stores both arguments as they are, without checking them. A null is kept like any
			/// other value.
			/// </summary>
			public seq2933_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) 
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
		}//endclass
	}
}
