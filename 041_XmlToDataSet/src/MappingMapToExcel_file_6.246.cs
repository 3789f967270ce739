/*
 * Builds short fixed sequences and holds the inputs for a join, all as enumerable types nested
 * inside the mapping class. seq2753_seq_ through seq2763_seq_ each take two IMFNode values in
 * their constructor and hand out an enumerator that yields those two nodes and then one constant
 * string, in that order, before it reports the end. The enumerator of seq2752_seq_ follows the
 * same three-step pattern with the string "LT5". Each enumerator keeps a reference named closure
 * to the object that created it, so all enumerators of one instance read the same two nodes while
 * each keeps its own state, current item and position. seq2764_join stores an element sequence,
 * two QName values and many attribute nodes, and each GetEnumerator call gives a new Enumerator
 * that carries a set of filter enumerator fields and starts in state 1.
 */
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Web;
using System.Xml.Schema;
using Altova;


namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
	{
		private partial class seq2752_seq_ : System.Collections.IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{			
				/// <summary>
				/// Returns whatever the last successful MoveNext stored; before the first call the
				/// field still holds its default, null, and after the sequence ends it keeps the
				/// last item.
				/// </summary>
				public object Current { get { return current; } }
				/// <summary>
				/// Advances a small state machine: state 1 yields the first node, state 2 the
				/// second node, state 3 the constant string, and state 0 means finished.
				/// </summary>
				public bool MoveNext()
				{
					// Every case returns, so the loop body runs at most once per call; the loop
					// only makes sure that state 0 falls through to the false result.
					while(state != 0)
					{
						switch (state)
						{
							// The first call lands here because the enumerator begins in state 1;
							// moving to state 2 before returning makes the next call yield the
							// second node.
							case 1:
								state = 2;
								// The node is read through closure at the moment of the call, so
								// the value yielded is whatever the owning object holds then.
								current = closure.var1_create_attribute_qname;
								// pos counts the items handed out so far, so after this step it is
								// 1.
								pos++;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								// Setting state to 0 here, before the return, is what makes the
								// following call return false instead of yielding again.
								state = 0;
								// The third and last item is a plain string, not an IMFNode, which
								// is why Current is typed as object.
								current = "LT5";
								pos++;
								return true;
						}
					}
					// Reached only when state is 0, so once the three items are out every further
					// call returns false.
					return false;
				}
				/// <summary>
				/// Holds no resources, so there is nothing to release; callers may still dispose it
				/// as the enumerator contract expects.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		
		/// <summary>
		/// Yields the two nodes given to its constructor and then the string "OS1", as a fresh
		/// three-item sequence for each enumeration.
		/// </summary>
		private class seq2753_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Both nodes are kept for the lifetime of this object and read by every enumerator it
			/// creates; they are stored exactly as passed, null included.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// The argument order fixes the output order: the first argument is yielded first and
			/// the second argument second.
			/// </summary>
			public seq2753_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
		
			/// <summary>
			/// Each call makes a new Enumerator in state 1, so separate foreach loops over the same
			/// instance each see all three items from the start.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);			
			}				
			/// <summary>
			/// Implements IMFEnumerator, which adds Position to the usual IEnumerator members used
			/// below.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Holds the item most recently yielded; it is null until the first successful
				/// MoveNext.
				/// </summary>
				private object current;
				/// <summary>
				/// Number of items yielded so far: 0 before the first call, 3 once the constant has
				/// been returned.
				/// </summary>
				private int pos;
				/// <summary>
				/// Back reference to the owning sequence, the only way the enumerator reaches the
				/// two stored nodes.
				/// </summary>
				private seq2753_seq_ closure;
				/// <summary>
				/// Starting at 1 rather than 0 is what lets the first MoveNext yield anything; a
				/// state of 0 here would make the sequence empty.
				/// </summary>
				private int state = 1;
				public Enumerator(seq2753_seq_ closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// Puts the enumerator into its finished state, since state 0 makes MoveNext return
				/// false at once, and sets the position counter back to 0.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				/// <summary>
				/// Reports how many items have been yielded, which matches the 1-based index of
				/// Current after a successful MoveNext.
				/// </summary>
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				/// <summary>
				/// Trace: a fresh enumerator has state 1 and pos 0; the first call yields var1 and
				/// leaves pos 1, state 2; the second yields var2 with pos 2, state 3; the third
				/// yields "OS1" with pos 3, state 0; the fourth returns false.
				/// </summary>
				public bool MoveNext()
				{
					while(state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// Yields the first stored node as the first item.
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								// Yields the second stored node as the second item.
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								state = 0;
								// The constant "OS1" is the only thing that tells this sequence
								// apart from its sibling classes.
								current = "OS1";
								pos++;
								return true;
						}
					}
					// Only reached with state 0, that is after all three items or after Reset.
					return false;
				}
				public void Dispose()
				{
				}
			}
		}
		
		/// <summary>
		/// Same three-item shape as seq2753_seq_, ending with the string "OS2" after the two
		/// constructor nodes.
		/// </summary>
		private class seq2754_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Stores the two nodes without checks; the enumerators read these fields, not copies.
			/// </summary>
			public seq2754_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
		
			/// <summary>
			/// A new enumerator per call keeps separate enumerations independent of each other.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);			
			}				
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq2754_seq_ closure;
				/// <summary>
				/// Initial state 1 selects the first case on the first MoveNext.
				/// </summary>
				private int state = 1;
				public Enumerator(seq2754_seq_ closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// After this, MoveNext returns false until a new enumerator is taken from
				/// GetEnumerator.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				/// <summary>
				/// Three successful calls yield var1, var2 and "OS2", and pos runs 1, 2, 3.
				/// </summary>
				public bool MoveNext()
				{
					while(state != 0)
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
								// Third and final item; state is already 0, so the next call ends
								// the sequence.
								current = "OS2";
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
		/// Yields the two constructor nodes and then the string "OS3".
		/// </summary>
		private class seq2755_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// The first parameter becomes the first item and the second parameter the second item.
			/// </summary>
			public seq2755_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
		
			/// <summary>
			/// Returns a fresh enumerator bound to this instance through its closure field.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);			
			}				
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq2755_seq_ closure;
				/// <summary>
				/// Begins in state 1, so no call is needed to prime it before MoveNext.
				/// </summary>
				private int state = 1;
				public Enumerator(seq2755_seq_ closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// Sets state to 0, which ends enumeration, and restarts the position count at 0.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				/// <summary>
				/// Each successful call moves state one step from 1 to 3 and then to 0, returning
				/// true three times in total.
				/// </summary>
				public bool MoveNext()
				{
					while(state != 0)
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
								// The closing constant for this sequence; it is a string, so
								// consumers must not assume every item is an IMFNode.
								current = "OS3";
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
		/// Yields the two constructor nodes and then the string "OS4".
		/// </summary>
		private class seq2756_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// The two nodes are held by reference and shared by all enumerators of this instance.
			/// </summary>
			public seq2756_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
		
			/// <summary>
			/// Every enumeration starts from the first node because each call builds a new
			/// Enumerator.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);			
			}				
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq2756_seq_ closure;
				/// <summary>
				/// State 1 is the entry point of the MoveNext switch below.
				/// </summary>
				private int state = 1;
				public Enumerator(seq2756_seq_ closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// Leaves the enumerator finished rather than at the start, since only state 1
				/// yields the first item.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				/// <summary>
				/// Yields var1, then var2, then "OS4"; any call after the third returns false.
				/// </summary>
				public bool MoveNext()
				{
					while(state != 0)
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
								// Last item of the sequence, returned with state already set to 0.
								current = "OS4";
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
		/// Yields the two constructor nodes and then the string "OS5".
		/// </summary>
		private class seq2757_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Stores both nodes for the enumerators to read later; nothing is validated here.
			/// </summary>
			public seq2757_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
		
			/// <summary>
			/// Hands out a new enumerator each time, so progress is never shared between callers.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);			
			}				
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq2757_seq_ closure;
				/// <summary>
				/// Starting value 1 means the sequence is non-empty: it always has exactly three
				/// items.
				/// </summary>
				private int state = 1;
				public Enumerator(seq2757_seq_ closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// With state 0 the MoveNext loop is skipped and false is returned straight away.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				/// <summary>
				/// Position after each successful call equals the number of items produced: 1, 2,
				/// then 3.
				/// </summary>
				public bool MoveNext()
				{
					while(state != 0)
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
								// Final constant item; the transition to state 0 above makes the
								// fourth call return false.
								current = "OS5";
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
		/// Yields the two constructor nodes and then the string "OSRACE1".
		/// </summary>
		private class seq2758_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Argument order decides the order of the first two items.
			/// </summary>
			public seq2758_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
		
			/// <summary>
			/// Each enumeration gets its own state, current value and position.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);			
			}				
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq2758_seq_ closure;
				/// <summary>
				/// MoveNext reads this to pick the next item; 1 is the first of the three yielding
				/// states.
				/// </summary>
				private int state = 1;
				public Enumerator(seq2758_seq_ closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// Ends the enumeration and zeros pos; a new GetEnumerator call is needed to read
				/// the items again.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				/// <summary>
				/// Three states each yield one item and advance to the next; state 0 stops the loop
				/// and the call returns false.
				/// </summary>
				public bool MoveNext()
				{
					while(state != 0)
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
								// The closing constant "OSRACE1" follows the two nodes.
								current = "OSRACE1";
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
		/// Yields the two constructor nodes and then the string "OSRACE2".
		/// </summary>
		private class seq2759_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Keeps the two nodes exactly as given, null included, for the enumerators to yield.
			/// </summary>
			public seq2759_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
		
			/// <summary>
			/// Creates a new enumerator in its start state on every call.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);			
			}				
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq2759_seq_ closure;
				/// <summary>
				/// Initial state 1, so the first MoveNext yields var1.
				/// </summary>
				private int state = 1;
				public Enumerator(seq2759_seq_ closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// After Reset the enumerator yields nothing, because state 0 skips the switch.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				/// <summary>
				/// Yields var1, var2 and "OSRACE2" on three calls, then returns false.
				/// </summary>
				public bool MoveNext()
				{
					while(state != 0)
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
								// Constant third item for this sequence.
								current = "OSRACE2";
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
		/// Yields the two constructor nodes and then the string "OSRACE3".
		/// </summary>
		private class seq2760_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Stores the nodes that become the first and second items of every enumeration.
			/// </summary>
			public seq2760_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
		
			/// <summary>
			/// Each call starts an independent pass over the three items.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);			
			}				
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq2760_seq_ closure;
				/// <summary>
				/// State 1 starts the sequence; states 2 and 3 follow, and 0 marks the end.
				/// </summary>
				private int state = 1;
				public Enumerator(seq2760_seq_ closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// Puts the enumerator in the finished state with its position counter at 0.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				/// <summary>
				/// Returns true exactly three times for a fresh enumerator and false from then on.
				/// </summary>
				public bool MoveNext()
				{
					while(state != 0)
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
								// Third and final item, the constant "OSRACE3".
								current = "OSRACE3";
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
		/// Yields the two constructor nodes and then the string "OSRACE4".
		/// </summary>
		private class seq2761_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// The two nodes are shared by all enumerators taken from this instance.
			/// </summary>
			public seq2761_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
		
			/// <summary>
			/// A fresh enumerator per call, so nested or repeated loops each see all items.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);			
			}				
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq2761_seq_ closure;
				/// <summary>
				/// Must start at a yielding state; 1 selects the first node.
				/// </summary>
				private int state = 1;
				public Enumerator(seq2761_seq_ closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// State 0 makes every later MoveNext return false.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				/// <summary>
				/// Each step sets the next state before returning, so a call never yields the same
				/// item twice.
				/// </summary>
				public bool MoveNext()
				{
					while(state != 0)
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
								// Closing constant for this sequence.
								current = "OSRACE4";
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
		/// Yields the two constructor nodes and then the string "OSRACE5".
		/// </summary>
		private class seq2762_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Stores the two nodes by reference for the enumerators to yield in argument order.
			/// </summary>
			public seq2762_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
		
			/// <summary>
			/// Returns a new enumerator whose closure points back to this instance.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);			
			}				
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq2762_seq_ closure;
				/// <summary>
				/// First MoveNext reads state 1 and yields var1.
				/// </summary>
				private int state = 1;
				public Enumerator(seq2762_seq_ closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// Ends enumeration; Position reads 0 afterwards.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				/// <summary>
				/// Three items in fixed order, then false; pos tracks the count of yielded items.
				/// </summary>
				public bool MoveNext()
				{
					while(state != 0)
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
								// Constant "OSRACE5" ends the sequence.
								current = "OSRACE5";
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
		/// Yields the two constructor nodes and then the string "TotalInc".
		/// </summary>
		private class seq2763_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// First argument is yielded first, second argument second, before the constant.
			/// </summary>
			public seq2763_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
		
			/// <summary>
			/// Each call gives an independent enumerator starting in state 1.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);			
			}				
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq2763_seq_ closure;
				/// <summary>
				/// State 1 is the only starting value that yields the full three items.
				/// </summary>
				private int state = 1;
				public Enumerator(seq2763_seq_ closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// Sets the finished state, so MoveNext returns false until a new enumerator is
				/// made.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				/// <summary>
				/// Trace: calls one to three yield var1, var2 and "TotalInc" with pos 1, 2, 3; call
				/// four returns false.
				/// </summary>
				public bool MoveNext()
				{
					while(state != 0)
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
								// The last item of this sequence, a string constant like in the
								// sibling classes.
								current = "TotalInc";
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

		private partial class seq2764_join : System.Collections.IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Item most recently produced by this join enumerator; null until one has been
				/// produced.
				/// </summary>
				private object current;
				/// <summary>
				/// Count of items produced, reported through Position and cleared by Reset.
				/// </summary>
				private int pos;
				/// <summary>
				/// Back reference through which the enumerator reads the values stored by the
				/// seq2764_join constructor.
				/// </summary>
				private seq2764_join closure;
				public Enumerator(seq2764_join closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// Sets the state field declared below to 0 and clears the position counter.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				/// <summary>
				/// These filter enumerator fields belong to each Enumerator instance, not to the
				/// join object, so two enumerations of the same join keep separate progress.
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
				System.Collections.IEnumerator var42_filter;
				System.Collections.IEnumerator var44_filter;
				System.Collections.IEnumerator var46_filter;
				System.Collections.IEnumerator var48_filter;
				System.Collections.IEnumerator var50_filter;
				System.Collections.IEnumerator var52_filter;
				System.Collections.IEnumerator var54_filter;
				System.Collections.IEnumerator var56_filter;
				System.Collections.IEnumerator var58_filter;
				System.Collections.IEnumerator var60_filter;
				System.Collections.IEnumerator var62_filter;
				System.Collections.IEnumerator var64_filter;
				System.Collections.IEnumerator var66_filter;
				System.Collections.IEnumerator var68_filter;
				System.Collections.IEnumerator var70_filter;
				System.Collections.IEnumerator var72_filter;
				System.Collections.IEnumerator var74_filter;
				System.Collections.IEnumerator var76_filter;
				System.Collections.IEnumerator var78_filter;
				System.Collections.IEnumerator var80_filter;
				System.Collections.IEnumerator var82_filter;
				System.Collections.IEnumerator var84_filter;
				/// <summary>
				/// Declared after the filter fields but initialised before the constructor body
				/// runs, so every new enumerator begins in state 1.
				/// </summary>
				private int state = 1;
			}

			/// <summary>
			/// The element sequence is held as the reference the caller passed; assignment does not
			/// copy it.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			/// <summary>
			/// One of two QName values kept alongside the attribute nodes; both are stored as
			/// given.
			/// </summary>
			private Altova.Types.QName var3_create_qname;
			/// <summary>
			/// The attribute nodes from here on are stored one per field and read by the enumerator
			/// through its closure reference.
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
			private Altova.Mapforce.IMFNode var43_create_attribute_qname;
			private Altova.Mapforce.IMFNode var45_create_attribute_qname;
			private Altova.Mapforce.IMFNode var47_create_attribute_qname;
			private Altova.Mapforce.IMFNode var49_create_attribute_qname;
			private Altova.Mapforce.IMFNode var51_create_attribute_qname;
			private Altova.Mapforce.IMFNode var53_create_attribute_qname;
			private Altova.Mapforce.IMFNode var55_create_attribute_qname;
			private Altova.Mapforce.IMFNode var57_create_attribute_qname;
			private Altova.Mapforce.IMFNode var59_create_attribute_qname;
			private Altova.Mapforce.IMFNode var61_create_attribute_qname;
			private Altova.Mapforce.IMFNode var63_create_attribute_qname;
			private Altova.Mapforce.IMFNode var65_create_attribute_qname;
			private Altova.Mapforce.IMFNode var67_create_attribute_qname;
			private Altova.Mapforce.IMFNode var69_create_attribute_qname;
			private Altova.Mapforce.IMFNode var71_create_attribute_qname;
			private Altova.Mapforce.IMFNode var73_create_attribute_qname;
			private Altova.Mapforce.IMFNode var75_create_attribute_qname;
			private Altova.Mapforce.IMFNode var77_create_attribute_qname;
			private Altova.Mapforce.IMFNode var79_create_attribute_qname;
			private Altova.Mapforce.IMFNode var81_create_attribute_qname;
			private Altova.Mapforce.IMFNode var83_create_attribute_qname;
			private Altova.Mapforce.IMFNode var85_create_attribute_qname;
			/// <summary>
			/// Arguments are positional and each is assigned to the field of the same name; the
			/// body checks nothing, so a null argument is stored as null.
			/// </summary>
			public seq2764_join(System.Collections.IEnumerable var1_filter_elements_qname,Altova.Types.QName var3_create_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Types.QName var5_create_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname, Altova.Mapforce.IMFNode var17_create_attribute_qname, Altova.Mapforce.IMFNode var19_create_attribute_qname, Altova.Mapforce.IMFNode var21_create_attribute_qname, Altova.Mapforce.IMFNode var23_create_attribute_qname, Altova.Mapforce.IMFNode var25_create_attribute_qname, Altova.Mapforce.IMFNode var27_create_attribute_qname, Altova.Mapforce.IMFNode var29_create_attribute_qname, Altova.Mapforce.IMFNode var31_create_attribute_qname, Altova.Mapforce.IMFNode var33_create_attribute_qname, Altova.Mapforce.IMFNode var35_create_attribute_qname, Altova.Mapforce.IMFNode var37_create_attribute_qname, Altova.Mapforce.IMFNode var39_create_attribute_qname, Altova.Mapforce.IMFNode var41_create_attribute_qname, Altova.Mapforce.IMFNode var43_create_attribute_qname, Altova.Mapforce.IMFNode var45_create_attribute_qname, Altova.Mapforce.IMFNode var47_create_attribute_qname, Altova.Mapforce.IMFNode var49_create_attribute_qname, Altova.Mapforce.IMFNode var51_create_attribute_qname, Altova.Mapforce.IMFNode var53_create_attribute_qname, Altova.Mapforce.IMFNode var55_create_attribute_qname, Altova.Mapforce.IMFNode var57_create_attribute_qname, Altova.Mapforce.IMFNode var59_create_attribute_qname, Altova.Mapforce.IMFNode var61_create_attribute_qname, Altova.Mapforce.IMFNode var63_create_attribute_qname, Altova.Mapforce.IMFNode var65_create_attribute_qname, Altova.Mapforce.IMFNode var67_create_attribute_qname, Altova.Mapforce.IMFNode var69_create_attribute_qname, Altova.Mapforce.IMFNode var71_create_attribute_qname, Altova.Mapforce.IMFNode var73_create_attribute_qname, Altova.Mapforce.IMFNode var75_create_attribute_qname, Altova.Mapforce.IMFNode var77_create_attribute_qname, Altova.Mapforce.IMFNode var79_create_attribute_qname, Altova.Mapforce.IMFNode var81_create_attribute_qname, Altova.Mapforce.IMFNode var83_create_attribute_qname, Altova.Mapforce.IMFNode var85_create_attribute_qname)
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
				this.var43_create_attribute_qname = var43_create_attribute_qname;
				this.var45_create_attribute_qname = var45_create_attribute_qname;
				this.var47_create_attribute_qname = var47_create_attribute_qname;
				this.var49_create_attribute_qname = var49_create_attribute_qname;
				this.var51_create_attribute_qname = var51_create_attribute_qname;
				this.var53_create_attribute_qname = var53_create_attribute_qname;
				this.var55_create_attribute_qname = var55_create_attribute_qname;
				this.var57_create_attribute_qname = var57_create_attribute_qname;
				this.var59_create_attribute_qname = var59_create_attribute_qname;
				this.var61_create_attribute_qname = var61_create_attribute_qname;
				this.var63_create_attribute_qname = var63_create_attribute_qname;
				this.var65_create_attribute_qname = var65_create_attribute_qname;
				this.var67_create_attribute_qname = var67_create_attribute_qname;
				this.var69_create_attribute_qname = var69_create_attribute_qname;
				this.var71_create_attribute_qname = var71_create_attribute_qname;
				this.var73_create_attribute_qname = var73_create_attribute_qname;
				this.var75_create_attribute_qname = var75_create_attribute_qname;
				this.var77_create_attribute_qname = var77_create_attribute_qname;
				this.var79_create_attribute_qname = var79_create_attribute_qname;
				this.var81_create_attribute_qname = var81_create_attribute_qname;
				this.var83_create_attribute_qname = var83_create_attribute_qname;
				this.var85_create_attribute_qname = var85_create_attribute_qname;
			}

			/// <summary>
			/// Each call makes a new Enumerator in state 1 with its own filter fields, bound to
			/// this join instance.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		} // seq2764_join
		

	}
}
