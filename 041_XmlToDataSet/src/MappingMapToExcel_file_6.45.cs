/*
 * Defines nested sequence types for the partial class MappingMapToExcel_file_6, which derives from
 * Altova.TraceProvider. Each seqNNN_seq_ type stores two Altova.Mapforce.IMFNode values given to
 * its constructor and can be walked as a fixed three-item sequence. A nested Enumerator keeps a
 * reference back to the sequence object and steps through a small integer state machine. It
 * returns the first node, then the second node, then a string literal that differs from type to
 * type. Each GetEnumerator call creates a fresh Enumerator, so separate enumerations of one object
 * each start from the first item. The XMLLOGGING symbol defined here is visible to conditional
 * compilation in this file only.
 */
#define XMLLOGGING

#pragma warning disable 1591
#pragma warning disable 219 // The variable 'V' is assigned but its value is never used.
#pragma warning disable 162 // Unreachable code detected.

#region Using directives

#region System

using System;
using System.Xml.XPath;
using System.Collections;
using System.Collections.Generic;

#endregion

#region Altova

using Altova.Mapforce;

#endregion

#endregion

namespace XmlToDataSet {
	public partial class MappingMapToExcel_file_6 : Altova.TraceProvider {

		private partial class seq552_seq_ : System.Collections.IEnumerable 
		{
			#region Enumerator
			
			partial class Enumerator : Altova.Mapforce.IMFEnumerator, IEnumerator, IDisposable
			{
				#region IEnumerator
				
				/// <summary>
				/// Advances one item per call. From state 1, the first call yields the first node
				/// and leaves Position at 1, and the second call yields the second node with
				/// Position 2. The third call yields "InterestExpdr" with Position 3 and sets state
				/// to 0, and every later call returns false.
				/// </summary>
				public bool MoveNext()
				{
					// State 0 marks an exhausted enumerator. Each case below returns, so at most
					// one step runs per call and the loop body never repeats for states 1 to 3.
					while (state != 0)
					{
						switch (state)
						{
							case 1: state = 2; current = closure.var1_create_attribute_qname; ++pos; return true;
							// The second call yields the second node; the string is not reached
							// until the call after this one.
							case 2: state = 3; current = closure.var2_create_attribute_qname; ++pos; return true;
							// The string is the last item, and setting state to 0 here is what
							// ends the sequence after exactly three items.
							case 3: state = 0; current = "InterestExpdr"; ++pos; return true;
						}
					}
					// Reached only with state 0. Neither current nor pos changes here, so Current
					// still returns the last item yielded.
					return false;
				}
				
				#endregion
				
				#region IDisposable
				
				/// <summary>
				/// Nothing is held beyond references, so disposal at the end of a foreach,
				/// including after an early break, has no work to do.
				/// </summary>
				public void Dispose() { }
				
				#endregion
			}
			
			#endregion
		}


		/// <summary>
		/// Two-node sequence whose enumeration yields var1_create_attribute_qname, then
		/// var2_create_attribute_qname, then the string "DepreciationAmort", in that order. The
		/// nodes keep the order of the constructor arguments.
		/// </summary>
		private class seq553_seq_ : System.Collections.IEnumerable 
		{
			/// <summary>
			/// Assigned only in the constructor and read by each Enumerator through its closure
			/// reference, so every enumeration of one instance returns the same two node
			/// references.
			/// </summary>
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Stores the references as given, without checking them. A null argument is still
			/// yielded as an item: MoveNext returns true and Current is null at that position.
			/// </summary>
			public seq553_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			#region IEnumerable
			
			/// <summary>
			/// Returns a new enumerator on each call. Two foreach loops over one instance, even
			/// interleaved ones, therefore each get all three items, and the enumerators share this
			/// object only for reading.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			#endregion
			
			#region Enumerator
			
			/// <summary>
			/// Walks the three items of one seq553_seq_ instance, one per MoveNext call. It keeps
			/// its own progress in state and pos, so enumerators never affect each other.
			/// </summary>
			class Enumerator : Altova.Mapforce.IMFEnumerator, IEnumerator, IDisposable
			{
				/// <summary>
				/// Null until the first MoveNext returns true. It is typed object because the items
				/// are two IMFNode references followed by a string.
				/// </summary>
				private object current;
				/// <summary>
				/// Number of items yielded so far, from 0 up to 3. Calls to MoveNext after the
				/// sequence is exhausted do not raise it.
				/// </summary>
				private int pos;
				
				/// <summary>
				/// Back-reference to the sequence object. MoveNext reads the node fields through it
				/// at the moment each item is produced.
				/// </summary>
				private seq553_seq_ closure;
				
				/// <summary>
				/// Step to take on the next MoveNext: 1 yields the first node, 2 the second node
				/// and 3 the string, while 0 means nothing is left.
				/// </summary>
				private int state = 1;
				
				#region Construction
				
				public Enumerator(seq553_seq_ closure)
				{
					this.closure = closure;
				}
				
				#endregion
				
				#region IEnumerator
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}	
				
				/// <summary>
				/// Reports pos. It is 0 before the first MoveNext, then 1, 2 and 3 as the items
				/// come out, and it stays 3 once the enumerator is exhausted.
				/// </summary>
				public int Position
				{
					get { return pos; }
				}
				
				public object Current { get { return current; } }
				
				/// <summary>
				/// Example foreach run: call 1 gives the first node (Position 1) and call 2 the
				/// second node (Position 2). Call 3 gives "DepreciationAmort" (Position 3), and
				/// call 4 returns false, which ends the loop.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1: state = 2; current = closure.var1_create_attribute_qname; ++pos; return true;
							case 2: state = 3; current = closure.var2_create_attribute_qname; ++pos; return true;
							// Only this case moves state to 0, so the string is the final item of
							// every enumeration begun through GetEnumerator.
							case 3: state = 0; current = "DepreciationAmort"; ++pos; return true;
						}
					}
					return false;
				}
				#endregion
				
				#region IDisposable
				
				/// <summary>
				/// Empty, because this enumerator opens no resource.
				/// </summary>
				public void Dispose() { }
				
				#endregion
			}
			
			#endregion
		}
		/// <summary>
		/// Sequence of the two stored nodes followed by the string "PBT". Its GetEnumerator and
		/// Enumerator follow the same three-step pattern as the other seq types in this class.
		/// </summary>
		private class seq554_seq_ : System.Collections.IEnumerable 
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// The order of the parameters fixes the order of the output: the first argument
			/// becomes item 1 and the second becomes item 2.
			/// </summary>
			public seq554_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			#region IEnumerable
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			#endregion
			
			#region Enumerator
			
			class Enumerator : Altova.Mapforce.IMFEnumerator, IEnumerator, IDisposable
			{
				private object current;
				private int pos;
				
				private seq554_seq_ closure;
				
				private int state = 1;
				
				#region Construction
				
				public Enumerator(seq554_seq_ closure)
				{
					this.closure = closure;
				}
				
				#endregion
				
				#region IEnumerator
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}	
				
				public int Position
				{
					get { return pos; }
				}
				
				public object Current { get { return current; } }
				
				/// <summary>
				/// Calling MoveNext five times returns true, true, true, false, false. Current
				/// after the third call is "PBT" and stays so after the false results.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1: state = 2; current = closure.var1_create_attribute_qname; ++pos; return true;
							case 2: state = 3; current = closure.var2_create_attribute_qname; ++pos; return true;
							case 3: state = 0; current = "PBT"; ++pos; return true;
						}
					}
					return false;
				}
				#endregion
				
				#region IDisposable
				
				public void Dispose() { }
				
				#endregion
			}
			
			#endregion
		}
		/// <summary>
		/// Yields the first stored node, the second stored node, then the string "ProvForCurrTax".
		/// Each enumeration begun with GetEnumerator has these three items, whatever the node
		/// values are.
		/// </summary>
		private class seq555_seq_ : System.Collections.IEnumerable 
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq555_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			#region IEnumerable
			
			/// <summary>
			/// Each call starts from state 1, so a caller can walk the sequence again by asking for
			/// a new enumerator.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			#endregion
			
			#region Enumerator
			
			class Enumerator : Altova.Mapforce.IMFEnumerator, IEnumerator, IDisposable
			{
				private object current;
				private int pos;
				
				private seq555_seq_ closure;
				
				private int state = 1;
				
				#region Construction
				
				public Enumerator(seq555_seq_ closure)
				{
					this.closure = closure;
				}
				
				#endregion
				
				#region IEnumerator
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}	
				
				public int Position
				{
					get { return pos; }
				}
				
				/// <summary>
				/// Reading Current before the first MoveNext gives null. After that, it holds the
				/// item from the most recent successful step.
				/// </summary>
				public object Current { get { return current; } }
				
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1: state = 2; current = closure.var1_create_attribute_qname; ++pos; return true;
							case 2: state = 3; current = closure.var2_create_attribute_qname; ++pos; return true;
							case 3: state = 0; current = "ProvForCurrTax"; ++pos; return true;
						}
					}
					return false;
				}
				#endregion
				
				#region IDisposable
				
				public void Dispose() { }
				
				#endregion
			}
			
			#endregion
		}
		/// <summary>
		/// Holds two nodes and yields them, in constructor order, before the string "ProvDefTax".
		/// </summary>
		private class seq556_seq_ : System.Collections.IEnumerable 
		{
			/// <summary>
			/// These fields are not readonly, but in this type only the constructor writes them, so
			/// results do not change between enumerations.
			/// </summary>
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq556_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			#region IEnumerable
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			#endregion
			
			#region Enumerator
			
			class Enumerator : Altova.Mapforce.IMFEnumerator, IEnumerator, IDisposable
			{
				private object current;
				private int pos;
				
				private seq556_seq_ closure;
				
				private int state = 1;
				
				#region Construction
				
				public Enumerator(seq556_seq_ closure)
				{
					this.closure = closure;
				}
				
				#endregion
				
				#region IEnumerator
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}	
				
				public int Position
				{
					get { return pos; }
				}
				
				public object Current { get { return current; } }
				
				/// <summary>
				/// Does no I/O and allocates nothing; each step is a field read followed by
				/// assignments.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1: state = 2; current = closure.var1_create_attribute_qname; ++pos; return true;
							case 2: state = 3; current = closure.var2_create_attribute_qname; ++pos; return true;
							case 3: state = 0; current = "ProvDefTax"; ++pos; return true;
						}
					}
					return false;
				}
				#endregion
				
				#region IDisposable
				
				public void Dispose() { }
				
				#endregion
			}
			
			#endregion
		}
		/// <summary>
		/// Yields the two stored nodes and then "ProfitAfterTax". Current therefore holds IMFNode
		/// values for items 1 and 2 and a string for item 3.
		/// </summary>
		private class seq557_seq_ : System.Collections.IEnumerable 
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq557_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			#region IEnumerable
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			#endregion
			
			#region Enumerator
			
			class Enumerator : Altova.Mapforce.IMFEnumerator, IEnumerator, IDisposable
			{
				private object current;
				private int pos;
				
				private seq557_seq_ closure;
				
				/// <summary>
				/// Starts at 1 so that the first MoveNext yields the first node. The value moves
				/// only forward, through 2 and 3, and stops at 0.
				/// </summary>
				private int state = 1;
				
				#region Construction
				
				public Enumerator(seq557_seq_ closure)
				{
					this.closure = closure;
				}
				
				#endregion
				
				#region IEnumerator
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}	
				
				public int Position
				{
					get { return pos; }
				}
				
				public object Current { get { return current; } }
				
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1: state = 2; current = closure.var1_create_attribute_qname; ++pos; return true;
							case 2: state = 3; current = closure.var2_create_attribute_qname; ++pos; return true;
							// Third step: Position becomes 3, and no later MoveNext changes it.
							case 3: state = 0; current = "ProfitAfterTax"; ++pos; return true;
						}
					}
					return false;
				}
				#endregion
				
				#region IDisposable
				
				public void Dispose() { }
				
				#endregion
			}
			
			#endregion
		}
		/// <summary>
		/// Two stored nodes followed by the string "BalBFPrevYr".
		/// </summary>
		private class seq558_seq_ : System.Collections.IEnumerable 
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq558_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			#region IEnumerable
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				// Passes this instance to the enumerator instead of copying the nodes, so the
				// enumerator reads the field values at each step.
				return new Enumerator(this);
			}
			
			#endregion
			
			#region Enumerator
			
			class Enumerator : Altova.Mapforce.IMFEnumerator, IEnumerator, IDisposable
			{
				private object current;
				private int pos;
				
				private seq558_seq_ closure;
				
				private int state = 1;
				
				#region Construction
				
				public Enumerator(seq558_seq_ closure)
				{
					this.closure = closure;
				}
				
				#endregion
				
				#region IEnumerator
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}	
				
				public int Position
				{
					get { return pos; }
				}
				
				public object Current { get { return current; } }
				
				/// <summary>
				/// With both nodes null, the run still returns true three times, yielding null,
				/// null and "BalBFPrevYr", and then returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1: state = 2; current = closure.var1_create_attribute_qname; ++pos; return true;
							case 2: state = 3; current = closure.var2_create_attribute_qname; ++pos; return true;
							case 3: state = 0; current = "BalBFPrevYr"; ++pos; return true;
						}
					}
					return false;
				}
				#endregion
				
				#region IDisposable
				
				public void Dispose() { }
				
				#endregion
			}
			
			#endregion
		}
		/// <summary>
		/// Two stored nodes followed by the string "AmtAvlAppr".
		/// </summary>
		private class seq559_seq_ : System.Collections.IEnumerable 
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq559_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			#region IEnumerable
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			#endregion
			
			#region Enumerator
			
			class Enumerator : Altova.Mapforce.IMFEnumerator, IEnumerator, IDisposable
			{
				private object current;
				private int pos;
				
				/// <summary>
				/// Set once in the enumerator's constructor. It keeps the sequence object reachable
				/// while the enumerator is in use.
				/// </summary>
				private seq559_seq_ closure;
				
				private int state = 1;
				
				#region Construction
				
				public Enumerator(seq559_seq_ closure)
				{
					this.closure = closure;
				}
				
				#endregion
				
				#region IEnumerator
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}	
				
				/// <summary>
				/// Counts from 1 for the first item, so it equals the number of items returned so
				/// far rather than a zero-based index.
				/// </summary>
				public int Position
				{
					get { return pos; }
				}
				
				public object Current { get { return current; } }
				
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1: state = 2; current = closure.var1_create_attribute_qname; ++pos; return true;
							case 2: state = 3; current = closure.var2_create_attribute_qname; ++pos; return true;
							case 3: state = 0; current = "AmtAvlAppr"; ++pos; return true;
						}
					}
					return false;
				}
				#endregion
				
				#region IDisposable
				
				public void Dispose() { }
				
				#endregion
			}
			
			#endregion
		}
		/// <summary>
		/// Two stored nodes followed by the string "TrfToReserves".
		/// </summary>
		private class seq560_seq_ : System.Collections.IEnumerable 
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq560_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			#region IEnumerable
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			#endregion
			
			#region Enumerator
			
			class Enumerator : Altova.Mapforce.IMFEnumerator, IEnumerator, IDisposable
			{
				private object current;
				private int pos;
				
				private seq560_seq_ closure;
				
				/// <summary>
				/// This state lives on the Enumerator, not on seq560_seq_, which is why separate
				/// enumerators over one sequence progress independently.
				/// </summary>
				private int state = 1;
				
				#region Construction
				
				public Enumerator(seq560_seq_ closure)
				{
					this.closure = closure;
				}
				
				#endregion
				
				#region IEnumerator
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}	
				
				public int Position
				{
					get { return pos; }
				}
				
				public object Current { get { return current; } }
				
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1: state = 2; current = closure.var1_create_attribute_qname; ++pos; return true;
							case 2: state = 3; current = closure.var2_create_attribute_qname; ++pos; return true;
							// Last step: the string is produced even if both nodes were null, and
							// the enumerator is exhausted afterwards.
							case 3: state = 0; current = "TrfToReserves"; ++pos; return true;
						}
					}
					return false;
				}
				#endregion
				
				#region IDisposable
				
				public void Dispose() { }
				
				#endregion
			}
			
			#endregion
		}
		/// <summary>
		/// Two stored nodes followed by the string "ProposedDividend".
		/// </summary>
		private class seq561_seq_ : System.Collections.IEnumerable 
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Does not copy the nodes; the same references are later handed out as items 1 and 2.
			/// </summary>
			public seq561_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			#region IEnumerable
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			#endregion
			
			#region Enumerator
			
			class Enumerator : Altova.Mapforce.IMFEnumerator, IEnumerator, IDisposable
			{
				private object current;
				private int pos;
				
				private seq561_seq_ closure;
				
				private int state = 1;
				
				#region Construction
				
				public Enumerator(seq561_seq_ closure)
				{
					this.closure = closure;
				}
				
				#endregion
				
				#region IEnumerator
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}	
				
				public int Position
				{
					get { return pos; }
				}
				
				public object Current { get { return current; } }
				
				/// <summary>
				/// The loop guards against state 0. For states 1 to 3, the matching case returns at
				/// once, so the body never runs twice in one call.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1: state = 2; current = closure.var1_create_attribute_qname; ++pos; return true;
							case 2: state = 3; current = closure.var2_create_attribute_qname; ++pos; return true;
							case 3: state = 0; current = "ProposedDividend"; ++pos; return true;
						}
					}
					return false;
				}
				#endregion
				
				#region IDisposable
				
				public void Dispose() { }
				
				#endregion
			}
			
			#endregion
		}
		/// <summary>
		/// Two stored nodes followed by the string "TaxOnDividend".
		/// </summary>
		private class seq562_seq_ : System.Collections.IEnumerable 
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq562_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			#region IEnumerable
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			#endregion
			
			#region Enumerator
			
			class Enumerator : Altova.Mapforce.IMFEnumerator, IEnumerator, IDisposable
			{
				private object current;
				private int pos;
				
				private seq562_seq_ closure;
				
				private int state = 1;
				
				#region Construction
				
				/// <summary>
				/// Leaves state at its initializer value 1 and pos at 0, so a new enumerator is
				/// positioned before the first item.
				/// </summary>
				public Enumerator(seq562_seq_ closure)
				{
					this.closure = closure;
				}
				
				#endregion
				
				#region IEnumerator
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}	
				
				public int Position
				{
					get { return pos; }
				}
				
				public object Current { get { return current; } }
				
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1: state = 2; current = closure.var1_create_attribute_qname; ++pos; return true;
							case 2: state = 3; current = closure.var2_create_attribute_qname; ++pos; return true;
							case 3: state = 0; current = "TaxOnDividend"; ++pos; return true;
						}
					}
					// Returned only after all three items have been yielded; Current keeps
					// "TaxOnDividend".
					return false;
				}
				#endregion
				
				#region IDisposable
				
				public void Dispose() { }
				
				#endregion
			}
			
			#endregion
		}
		/// <summary>
		/// Two stored nodes followed by the string "AnyOtherAppr".
		/// </summary>
		private class seq563_seq_ : System.Collections.IEnumerable 
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq563_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			#region IEnumerable
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				// The type implements only the non-generic IEnumerable, so a foreach over this
				// object receives items typed as object.
				return new Enumerator(this);
			}
			
			#endregion
			
			#region Enumerator
			
			class Enumerator : Altova.Mapforce.IMFEnumerator, IEnumerator, IDisposable
			{
				private object current;
				private int pos;
				
				private seq563_seq_ closure;
				
				private int state = 1;
				
				#region Construction
				
				public Enumerator(seq563_seq_ closure)
				{
					this.closure = closure;
				}
				
				#endregion
				
				#region IEnumerator
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}	
				
				public int Position
				{
					get { return pos; }
				}
				
				public object Current { get { return current; } }
				
				/// <summary>
				/// Trace: the first two steps copy closure fields into current, and the third
				/// copies the constant. Each step raises pos by one before returning true.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1: state = 2; current = closure.var1_create_attribute_qname; ++pos; return true;
							case 2: state = 3; current = closure.var2_create_attribute_qname; ++pos; return true;
							case 3: state = 0; current = "AnyOtherAppr"; ++pos; return true;
						}
					}
					return false;
				}
				#endregion
				
				#region IDisposable
				
				public void Dispose() { }
				
				#endregion
			}
			
			#endregion
		}
		/// <summary>
		/// Two stored nodes followed by the string "TotAppropriations".
		/// </summary>
		private class seq564_seq_ : System.Collections.IEnumerable 
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq564_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			#region IEnumerable
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			#endregion
			
			#region Enumerator
			
			class Enumerator : Altova.Mapforce.IMFEnumerator, IEnumerator, IDisposable
			{
				/// <summary>
				/// Holds a reference to the item, not a copy. For the node items, it is the same
				/// object that was passed to the seq564_seq_ constructor.
				/// </summary>
				private object current;
				private int pos;
				
				private seq564_seq_ closure;
				
				private int state = 1;
				
				#region Construction
				
				public Enumerator(seq564_seq_ closure)
				{
					this.closure = closure;
				}
				
				#endregion
				
				#region IEnumerator
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}	
				
				public int Position
				{
					get { return pos; }
				}
				
				public object Current { get { return current; } }
				
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1: state = 2; current = closure.var1_create_attribute_qname; ++pos; return true;
							case 2: state = 3; current = closure.var2_create_attribute_qname; ++pos; return true;
							case 3: state = 0; current = "TotAppropriations"; ++pos; return true;
						}
					}
					return false;
				}
				#endregion
				
				#region IDisposable
				
				/// <summary>
				/// No-op; calling it before or after exhaustion leaves state, pos and current
				/// unchanged.
				/// </summary>
				public void Dispose() { }
				
				#endregion
			}
			
			#endregion
		}
		/// <summary>
		/// Two stored nodes followed by the string "BalToBalSheet".
		/// </summary>
		private class seq565_seq_ : System.Collections.IEnumerable 
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Both arguments may be the same node, in which case the sequence yields that node
			/// twice before the string.
			/// </summary>
			public seq565_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			#region IEnumerable
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			#endregion
			
			#region Enumerator
			
			class Enumerator : Altova.Mapforce.IMFEnumerator, IEnumerator, IDisposable
			{
				private object current;
				private int pos;
				
				private seq565_seq_ closure;
				
				private int state = 1;
				
				#region Construction
				
				public Enumerator(seq565_seq_ closure)
				{
					this.closure = closure;
				}
				
				#endregion
				
				#region IEnumerator
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}	
				
				public int Position
				{
					get { return pos; }
				}
				
				public object Current { get { return current; } }
				
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1: state = 2; current = closure.var1_create_attribute_qname; ++pos; return true;
							case 2: state = 3; current = closure.var2_create_attribute_qname; ++pos; return true;
							case 3: state = 0; current = "BalToBalSheet"; ++pos; return true;
						}
					}
					// State 0: returns false and changes nothing.
					return false;
				}
				#endregion
				
				#region IDisposable
				
				public void Dispose() { }
				
				#endregion
			}
			
			#endregion
		}
		/// <summary>
		/// Two stored nodes followed by the string "UnionExciseDutyRates".
		/// </summary>
		private class seq566_seq_ : System.Collections.IEnumerable 
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq566_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			#region IEnumerable
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			#endregion
			
			#region Enumerator
			
			class Enumerator : Altova.Mapforce.IMFEnumerator, IEnumerator, IDisposable
			{
				private object current;
				private int pos;
				
				/// <summary>
				/// Typed as seq566_seq_ so the Enumerator can read that class's private fields; a
				/// nested class has access to the private members of its enclosing class.
				/// </summary>
				private seq566_seq_ closure;
				
				private int state = 1;
				
				#region Construction
				
				public Enumerator(seq566_seq_ closure)
				{
					this.closure = closure;
				}
				
				#endregion
				
				#region IEnumerator
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}	
				
				public int Position
				{
					get { return pos; }
				}
				
				public object Current { get { return current; } }
				
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1: state = 2; current = closure.var1_create_attribute_qname; ++pos; return true;
							case 2: state = 3; current = closure.var2_create_attribute_qname; ++pos; return true;
							// The string is a compile-time constant; changing it changes only the
							// third item of this sequence.
							case 3: state = 0; current = "UnionExciseDutyRates"; ++pos; return true;
						}
					}
					return false;
				}
				#endregion
				
				#region IDisposable
				
				public void Dispose() { }
				
				#endregion
			}
			
			#endregion
		}
		/// <summary>
		/// Two stored nodes followed by the string "ServiceTaxRates".
		/// </summary>
		private class seq567_seq_ : System.Collections.IEnumerable 
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq567_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			#region IEnumerable
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			#endregion
			
			#region Enumerator
			
			class Enumerator : Altova.Mapforce.IMFEnumerator, IEnumerator, IDisposable
			{
				private object current;
				private int pos;
				
				private seq567_seq_ closure;
				
				/// <summary>
				/// Only the values 0 to 3 are assigned here: 1 is the start and 0 is terminal.
				/// </summary>
				private int state = 1;
				
				#region Construction
				
				public Enumerator(seq567_seq_ closure)
				{
					this.closure = closure;
				}
				
				#endregion
				
				#region IEnumerator
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}	
				
				public int Position
				{
					get { return pos; }
				}
				
				/// <summary>
				/// Only reads the field, so calling Current several times between MoveNext calls
				/// returns the same item.
				/// </summary>
				public object Current { get { return current; } }
				
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1: state = 2; current = closure.var1_create_attribute_qname; ++pos; return true;
							case 2: state = 3; current = closure.var2_create_attribute_qname; ++pos; return true;
							case 3: state = 0; current = "ServiceTaxRates"; ++pos; return true;
						}
					}
					return false;
				}
				#endregion
				
				#region IDisposable
				
				public void Dispose() { }
				
				#endregion
			}
			
			#endregion
		}
		/// <summary>
		/// Two stored nodes followed by the string "VATorSaleTaxRates".
		/// </summary>
		private class seq568_seq_ : System.Collections.IEnumerable 
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq568_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			#region IEnumerable
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				// Enumerating this sequence N times creates N independent enumerators, each of
				// which runs through three items.
				return new Enumerator(this);
			}
			
			#endregion
			
			#region Enumerator
			
			class Enumerator : Altova.Mapforce.IMFEnumerator, IEnumerator, IDisposable
			{
				private object current;
				private int pos;
				
				private seq568_seq_ closure;
				
				private int state = 1;
				
				#region Construction
				
				public Enumerator(seq568_seq_ closure)
				{
					this.closure = closure;
				}
				
				#endregion
				
				#region IEnumerator
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}	
				
				public int Position
				{
					get { return pos; }
				}
				
				public object Current { get { return current; } }
				
				/// <summary>
				/// Three true results, then false; Position reads 3 at the end.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1: state = 2; current = closure.var1_create_attribute_qname; ++pos; return true;
							case 2: state = 3; current = closure.var2_create_attribute_qname; ++pos; return true;
							case 3: state = 0; current = "VATorSaleTaxRates"; ++pos; return true;
						}
					}
					return false;
				}
				#endregion
				
				#region IDisposable
				
				public void Dispose() { }
				
				#endregion
			}
			
			#endregion
		}
		/// <summary>
		/// Two stored nodes followed by the string "CessRates".
		/// </summary>
		private class seq569_seq_ : System.Collections.IEnumerable 
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq569_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			#region IEnumerable
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			#endregion
			
			#region Enumerator
			
			class Enumerator : Altova.Mapforce.IMFEnumerator, IEnumerator, IDisposable
			{
				private object current;
				private int pos;
				
				/// <summary>
				/// The only link to the nodes; the enumerator keeps no copy of them.
				/// </summary>
				private seq569_seq_ closure;
				
				private int state = 1;
				
				#region Construction
				
				public Enumerator(seq569_seq_ closure)
				{
					this.closure = closure;
				}
				
				#endregion
				
				#region IEnumerator
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}	
				
				public int Position
				{
					get { return pos; }
				}
				
				public object Current { get { return current; } }
				
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1: state = 2; current = closure.var1_create_attribute_qname; ++pos; return true;
							case 2: state = 3; current = closure.var2_create_attribute_qname; ++pos; return true;
							// The string comes out only after both nodes, and the enumerator is
							// exhausted once it has been returned.
							case 3: state = 0; current = "CessRates"; ++pos; return true;
						}
					}
					return false;
				}
				#endregion
				
				#region IDisposable
				
				public void Dispose() { }
				
				#endregion
			}
			
			#endregion
		}
		/// <summary>
		/// Two stored nodes followed by the string "OthDutyTaxCessRates".
		/// </summary>
		private class seq570_seq_ : System.Collections.IEnumerable 
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq570_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			#region IEnumerable
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			#endregion
			
			#region Enumerator
			
			class Enumerator : Altova.Mapforce.IMFEnumerator, IEnumerator, IDisposable
			{
				private object current;
				private int pos;
				
				private seq570_seq_ closure;
				
				private int state = 1;
				
				#region Construction
				
				public Enumerator(seq570_seq_ closure)
				{
					this.closure = closure;
				}
				
				#endregion
				
				#region IEnumerator
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}	
				
				public int Position
				{
					get { return pos; }
				}
				
				/// <summary>
				/// After exhaustion this still returns "OthDutyTaxCessRates", because the terminal
				/// call does not clear current.
				/// </summary>
				public object Current { get { return current; } }
				
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1: state = 2; current = closure.var1_create_attribute_qname; ++pos; return true;
							case 2: state = 3; current = closure.var2_create_attribute_qname; ++pos; return true;
							// Final step: Position 3, and state 0 stops further items.
							case 3: state = 0; current = "OthDutyTaxCessRates"; ++pos; return true;
						}
					}
					return false;
				}
				#endregion
				
				#region IDisposable
				
				public void Dispose() { }
				
				#endregion
			}
			
			#endregion
		}
		private partial class seq571_seq_ : System.Collections.IEnumerable 
		{
			/// <summary>
			/// Two nodes supplied at construction and stored unchanged for later reads.
			/// </summary>
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Accepts any two node references, including null, and keeps them in argument order.
			/// </summary>
			public seq571_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
		}
	}
	
}
