/*
 * Holds small fixed-length sequences for the MappingMapToExcel_file_4 mapping, each pairing two
 * node values with one string literal. Each class from seq1284_seq_ through seq1301_seq_ yields
 * three items in a fixed order: its first stored node, its second stored node, then a literal such
 * as "SF6" or "BP4", and then it ends. GetEnumerator hands out a new Enumerator that reads the two
 * nodes through its closure reference. That enumerator tracks its progress with a small integer
 * state machine and a position counter. Enumerators share nothing but the closure: two walks over
 * one sequence each keep their own state, position and current value while reading the same two
 * nodes.
 */
namespace XmlToDataSet
{
	using System.Xml.Schema;
	using System.Collections.Generic;
	using System.Data.SqlClient;
	using System.Xml.Xsl;
	using System.Xml.XPath;
	using Altova.Mapforce;
	
	// Generated mapping
	public partial class MappingMapToExcel_file_4 : Altova.TraceProvider
	{
		private partial class seq1284_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Returns a new Enumerator on each call, so separate foreach loops over the same
			/// sequence both start from the first node and do not disturb each other's progress.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			/// <summary>
			/// Three-step state machine: state 1 yields the first node, 2 yields the second, 3
			/// yields the string literal, and 0 means finished. pos counts how many items have been
			/// handed out so far.
			/// </summary>
			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq1284_seq_ closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Sets state to 0 rather than back to 1, so a MoveNext after Reset returns false
				/// at once instead of replaying the items. A new pass needs a fresh enumerator from
				/// GetEnumerator. pos drops to 0, but current keeps the last value yielded.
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
				/// Each call runs at most one switch branch: states 1 to 3 all advance and return
				/// true, and state 0 skips the loop and returns false. Trace: the first call yields
				/// var1 with Position 1, the second yields var2 with Position 2, the third yields
				/// "SF6" with Position 3, and the fourth returns false with Position still 3.
				/// </summary>
				public bool MoveNext()
				{// Resource management in enumerators may be incomplete.
				
					while (state != 0)
					{
						switch (state)
						{
							// The next state is stored before returning, so the following call
							// resumes at the second node instead of yielding the first one again.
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
							
								// Moving to state 0 makes this the last item. Later calls fall
								// straight through to return false, while Current goes on
								// returning "SF6" because current is not cleared.
								state = 0;
								current = "SF6";
								pos++;
								return true;
						}
					}
					
					return false;
				}
				
				public void Dispose()
				{
				}
	
				private object current;
				private int pos;
				private seq1284_seq_ closure;
				/// <summary>
				/// Starts at 1 so that the first MoveNext yields the first node. Until that call,
				/// Current returns null, since current is an object field that has not been
				/// assigned yet.
				/// </summary>
				private int state = 1;
			}
		}

		/// <summary>
		/// Yields the constructor's first node, then its second node, then the literal "ST6", and
		/// then reports the end.
		/// </summary>
		private class seq1285_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Stores both node references without checking them. A null argument is not rejected
			/// here; it comes out later as a null Current at that step.
			/// </summary>
			public seq1285_seq_(Altova.Mapforce.IMFNode  var1_create_attribute_qname, Altova.Mapforce.IMFNode  var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				
			}
		
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			/// <summary>
			/// Same machine as the one in seq1284_seq_: state runs 1, 2, 3, then 0, and pos rises
			/// by one for each item returned.
			/// </summary>
			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq1285_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				/// <summary>
				/// Counts items returned, from 0 up to 3, so it is a 1-based count rather than a
				/// zero-based index: after the first successful MoveNext it is 1, not 0.
				/// </summary>
				public int Position
				{
					get
					{ 
						return pos;
					}
				}
	
				/// <summary>
				/// Typed as object because the sequence mixes IMFNode values at the first two steps
				/// with a string at the third, so callers must check the runtime type of each item.
				/// </summary>
				public object Current
				{
					get
					{ 
						return current;
					}
				}
	
				public bool MoveNext()
				{// Resource management in enumerators may be incomplete.
				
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
							
							// Third and final step: yields "ST6" and sets state to 0 so that the
							// next MoveNext reports the end.
							case 3:
							
								state = 0;
								current = "ST6";
								pos++;
								return true;
						}
					}
					
					return false;
				}
				
				/// <summary>
				/// Left empty because the enumerator owns nothing to release; it only holds
				/// references to its closure and to the current item.
				/// </summary>
				public void Dispose()
				{
				}
	
				private object current;
				private int pos;
				private seq1285_seq_ closure;
				private int state = 1;
			}

			/// <summary>
			/// Only the constructor assigns these, so every enumeration of one instance yields the
			/// same two nodes.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		}

		/// <summary>
		/// Yields its first node, its second node, then "LT6", and then ends; it is built the same
		/// way as the neighbouring sequences.
		/// </summary>
		private class seq1286_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Keeps the two nodes for the lifetime of the sequence; enumerators created later read
			/// them through their closure field whenever MoveNext runs.
			/// </summary>
			public seq1286_seq_(Altova.Mapforce.IMFNode  var1_create_attribute_qname, Altova.Mapforce.IMFNode  var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				
			}
		
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			/// <summary>
			/// Enumerator for seq1286_seq_; its state and pos are private to each instance, so
			/// enumerating this sequence twice in parallel is consistent.
			/// </summary>
			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq1286_seq_ closure)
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
				/// The while loop never repeats within one call: each of the three cases returns,
				/// and state 0 ends the loop. Calling MoveNext four times gives true, true, true,
				/// false.
				/// </summary>
				public bool MoveNext()
				{// Resource management in enumerators may be incomplete.
				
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
							
							// Last item: the literal "LT6" comes out as Current with Position 3,
							// and state 0 ends the sequence.
							case 3:
							
								state = 0;
								current = "LT6";
								pos++;
								return true;
						}
					}
					
					return false;
				}
				
				public void Dispose()
				{
				}
	
				private object current;
				private int pos;
				private seq1286_seq_ closure;
				/// <summary>
				/// 1 before the first MoveNext, then 2 and 3 as the nodes are yielded, and 0 once
				/// the literal has been returned or after Reset.
				/// </summary>
				private int state = 1;
			}

			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		}

		/// <summary>
		/// Three-item sequence: first node, second node, then the literal "RACE6".
		/// </summary>
		private class seq1287_seq_ : System.Collections.IEnumerable
		{
			public seq1287_seq_(Altova.Mapforce.IMFNode  var1_create_attribute_qname, Altova.Mapforce.IMFNode  var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				
			}
		
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			/// <summary>
			/// Enumerator for seq1287_seq_; it holds its closure so it can read the two nodes at
			/// each MoveNext call.
			/// </summary>
			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq1287_seq_ closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Puts the enumerator into its finished state and zeroes the count: MoveNext then
				/// returns false, and Position reads 0.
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
				/// With state 1 it returns var1, with 2 it returns var2, with 3 it returns "RACE6",
				/// and from then on it returns false.
				/// </summary>
				public bool MoveNext()
				{// Resource management in enumerators may be incomplete.
				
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
							
								// Setting state to 0 before returning is what ends the sequence
								// after exactly three items.
								state = 0;
								current = "RACE6";
								pos++;
								return true;
						}
					}
					
					return false;
				}
				
				public void Dispose()
				{
				}
	
				private object current;
				private int pos;
				private seq1287_seq_ closure;
				private int state = 1;
			}

			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		}

		/// <summary>
		/// Yields the two stored nodes and then the literal "DT5".
		/// </summary>
		private class seq1288_seq_ : System.Collections.IEnumerable
		{
			public seq1288_seq_(Altova.Mapforce.IMFNode  var1_create_attribute_qname, Altova.Mapforce.IMFNode  var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				
			}
		
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			/// <summary>
			/// Enumerator for seq1288_seq_, using the same state numbering: 1, 2 and 3 for the
			/// three items and 0 for finished.
			/// </summary>
			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq1288_seq_ closure)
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
				/// Advances by one item per call: for example, after two calls Current is var2 and
				/// Position is 2, and the third call moves to "DT5" with Position 3.
				/// </summary>
				public bool MoveNext()
				{// Resource management in enumerators may be incomplete.
				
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
							
								// The final state change happens here; after this return, Current
								// keeps "DT5" even when later calls return false.
								state = 0;
								current = "DT5";
								pos++;
								return true;
						}
					}
					
					return false;
				}
				
				public void Dispose()
				{
				}
	
				private object current;
				private int pos;
				private seq1288_seq_ closure;
				private int state = 1;
			}

			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		}

		/// <summary>
		/// Yields its two stored nodes followed by the literal "HPLS5".
		/// </summary>
		private class seq1289_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Holds the node pair that enumerators of this sequence return at their first and
			/// second steps.
			/// </summary>
			public seq1289_seq_(Altova.Mapforce.IMFNode  var1_create_attribute_qname, Altova.Mapforce.IMFNode  var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				
			}
		
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq1289_seq_ closure)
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
				/// Returns true three times, for var1, var2 and "HPLS5" in that order, and false on
				/// every later call.
				/// </summary>
				public bool MoveNext()
				{// Resource management in enumerators may be incomplete.
				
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
							
								// Ends the sequence: state 0 skips the switch on any further call.
								state = 0;
								current = "HPLS5";
								pos++;
								return true;
						}
					}
					
					return false;
				}
				
				public void Dispose()
				{
				}
	
				private object current;
				private int pos;
				private seq1289_seq_ closure;
				private int state = 1;
			}

			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		}

		/// <summary>
		/// Same three-step sequence, with the literal "BP5" as its last item.
		/// </summary>
		private class seq1290_seq_ : System.Collections.IEnumerable
		{
			public seq1290_seq_(Altova.Mapforce.IMFNode  var1_create_attribute_qname, Altova.Mapforce.IMFNode  var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				
			}
		
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			/// <summary>
			/// Enumerator for seq1290_seq_; Position, Current and the state are all per instance.
			/// </summary>
			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq1290_seq_ closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Afterwards MoveNext returns false without yielding anything.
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
				/// Reads the nodes through the closure at call time, not when the enumerator is
				/// built; only the constructor sets them, so the results are the same either way.
				/// </summary>
				public bool MoveNext()
				{// Resource management in enumerators may be incomplete.
				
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
							
								// Third item "BP5"; Position becomes 3 and the enumerator reports
								// the end on the next call.
								state = 0;
								current = "BP5";
								pos++;
								return true;
						}
					}
					
					return false;
				}
				
				public void Dispose()
				{
				}
	
				private object current;
				private int pos;
				private seq1290_seq_ closure;
				private int state = 1;
			}

			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		}

		/// <summary>
		/// Yields the first node, the second node, then "BS5".
		/// </summary>
		private class seq1291_seq_ : System.Collections.IEnumerable
		{
			public seq1291_seq_(Altova.Mapforce.IMFNode  var1_create_attribute_qname, Altova.Mapforce.IMFNode  var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				
			}
		
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			/// <summary>
			/// Enumerator for seq1291_seq_, with the three-step state machine described for
			/// seq1284_seq_.
			/// </summary>
			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq1291_seq_ closure)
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
				/// Item order is fixed by the state numbers: var1, var2, then "BS5". Position after
				/// each successful call is 1, 2 and 3.
				/// </summary>
				public bool MoveNext()
				{// Resource management in enumerators may be incomplete.
				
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
							
								// Last item of this sequence; state 0 makes any further MoveNext
								// return false.
								state = 0;
								current = "BS5";
								pos++;
								return true;
						}
					}
					
					return false;
				}
				
				public void Dispose()
				{
				}
	
				private object current;
				private int pos;
				private seq1291_seq_ closure;
				private int state = 1;
			}

			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		}

		/// <summary>
		/// Yields both stored nodes and then the literal "SF5".
		/// </summary>
		private class seq1292_seq_ : System.Collections.IEnumerable
		{
			public seq1292_seq_(Altova.Mapforce.IMFNode  var1_create_attribute_qname, Altova.Mapforce.IMFNode  var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				
			}
		
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			/// <summary>
			/// Enumerator for seq1292_seq_; a new instance starts at state 1 with pos 0 and Current
			/// null.
			/// </summary>
			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq1292_seq_ closure)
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
				/// Three successful calls, then false: the first returns var1, the second var2 and
				/// the third "SF5".
				/// </summary>
				public bool MoveNext()
				{// Resource management in enumerators may be incomplete.
				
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
							
								// After this branch the sequence is exhausted; Current stays
								// "SF5".
								state = 0;
								current = "SF5";
								pos++;
								return true;
						}
					}
					
					return false;
				}
				
				public void Dispose()
				{
				}
	
				private object current;
				private int pos;
				private seq1292_seq_ closure;
				private int state = 1;
			}

			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		}

		/// <summary>
		/// Yields its two nodes, then "ST5".
		/// </summary>
		private class seq1293_seq_ : System.Collections.IEnumerable
		{
			public seq1293_seq_(Altova.Mapforce.IMFNode  var1_create_attribute_qname, Altova.Mapforce.IMFNode  var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				
			}
		
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			/// <summary>
			/// Enumerator for seq1293_seq_; holds its closure rather than copies of the nodes.
			/// </summary>
			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq1293_seq_ closure)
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
				/// At most one branch per call; once state reaches 0 the loop body is skipped and
				/// false is returned.
				/// </summary>
				public bool MoveNext()
				{// Resource management in enumerators may be incomplete.
				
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
							
								// Third and final item "ST5", returned with Position 3.
								state = 0;
								current = "ST5";
								pos++;
								return true;
						}
					}
					
					return false;
				}
				
				public void Dispose()
				{
				}
	
				private object current;
				private int pos;
				private seq1293_seq_ closure;
				private int state = 1;
			}

			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		}

		/// <summary>
		/// Three items in fixed order: first node, second node, "LT5".
		/// </summary>
		private class seq1294_seq_ : System.Collections.IEnumerable
		{
			public seq1294_seq_(Altova.Mapforce.IMFNode  var1_create_attribute_qname, Altova.Mapforce.IMFNode  var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				
			}
		
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			/// <summary>
			/// Enumerator for seq1294_seq_ with the same per-instance state, pos and current
			/// fields.
			/// </summary>
			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq1294_seq_ closure)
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
				/// Trace: calls one to three return true with Current var1, var2 and "LT5"; call
				/// four returns false.
				/// </summary>
				public bool MoveNext()
				{// Resource management in enumerators may be incomplete.
				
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
							
								// Finishes the sequence; state 0 is terminal unless a new
								// enumerator is created.
								state = 0;
								current = "LT5";
								pos++;
								return true;
						}
					}
					
					return false;
				}
				
				public void Dispose()
				{
				}
	
				private object current;
				private int pos;
				private seq1294_seq_ closure;
				private int state = 1;
			}

			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		}

		/// <summary>
		/// Yields both stored nodes followed by "RACE5".
		/// </summary>
		private class seq1295_seq_ : System.Collections.IEnumerable
		{
			public seq1295_seq_(Altova.Mapforce.IMFNode  var1_create_attribute_qname, Altova.Mapforce.IMFNode  var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				
			}
		
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			/// <summary>
			/// Enumerator for seq1295_seq_; its Reset ends enumeration rather than restarting it.
			/// </summary>
			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq1295_seq_ closure)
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
				/// Hands out var1, var2 and "RACE5" on successive calls, raising pos each time, and
				/// then returns false.
				/// </summary>
				public bool MoveNext()
				{// Resource management in enumerators may be incomplete.
				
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
							
								// Last item; Position is 3 when "RACE5" is returned.
								state = 0;
								current = "RACE5";
								pos++;
								return true;
						}
					}
					
					return false;
				}
				
				public void Dispose()
				{
				}
	
				private object current;
				private int pos;
				private seq1295_seq_ closure;
				private int state = 1;
			}

			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		}

		/// <summary>
		/// Yields its two nodes, then the literal "DT4".
		/// </summary>
		private class seq1296_seq_ : System.Collections.IEnumerable
		{
			public seq1296_seq_(Altova.Mapforce.IMFNode  var1_create_attribute_qname, Altova.Mapforce.IMFNode  var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				
			}
		
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			/// <summary>
			/// Enumerator for seq1296_seq_, driven by the state field declared below.
			/// </summary>
			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq1296_seq_ closure)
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
				/// Each case sets the following state, then current, then pos, before returning
				/// true.
				/// </summary>
				public bool MoveNext()
				{// Resource management in enumerators may be incomplete.
				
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
							
								// Third step: "DT4" becomes Current and state 0 stops further
								// items.
								state = 0;
								current = "DT4";
								pos++;
								return true;
						}
					}
					
					return false;
				}
				
				public void Dispose()
				{
				}
	
				private object current;
				private int pos;
				private seq1296_seq_ closure;
				private int state = 1;
			}

			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		}

		/// <summary>
		/// Yields the first node, the second node and then "HPLS4".
		/// </summary>
		private class seq1297_seq_ : System.Collections.IEnumerable
		{
			public seq1297_seq_(Altova.Mapforce.IMFNode  var1_create_attribute_qname, Altova.Mapforce.IMFNode  var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				
			}
		
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			/// <summary>
			/// Enumerator for seq1297_seq_; Current mixes node and string values across its three
			/// steps.
			/// </summary>
			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq1297_seq_ closure)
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
				/// Returns var1, var2 and "HPLS4" on the first three calls, and false from the
				/// fourth call on.
				/// </summary>
				public bool MoveNext()
				{// Resource management in enumerators may be incomplete.
				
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
							
								// State 0 here means any later MoveNext returns false and leaves
								// Current at "HPLS4".
								state = 0;
								current = "HPLS4";
								pos++;
								return true;
						}
					}
					
					return false;
				}
				
				public void Dispose()
				{
				}
	
				private object current;
				private int pos;
				private seq1297_seq_ closure;
				private int state = 1;
			}

			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		}

		/// <summary>
		/// Sequence of first node, second node, then "BP4".
		/// </summary>
		private class seq1298_seq_ : System.Collections.IEnumerable
		{
			public seq1298_seq_(Altova.Mapforce.IMFNode  var1_create_attribute_qname, Altova.Mapforce.IMFNode  var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				
			}
		
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			/// <summary>
			/// Enumerator for seq1298_seq_ with the same three-state progression.
			/// </summary>
			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq1298_seq_ closure)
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
				/// The state numbering fixes the order: var1 at Position 1, var2 at 2, "BP4" at 3.
				/// </summary>
				public bool MoveNext()
				{// Resource management in enumerators may be incomplete.
				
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
							
								// Last item; the sequence then reports its end.
								state = 0;
								current = "BP4";
								pos++;
								return true;
						}
					}
					
					return false;
				}
				
				public void Dispose()
				{
				}
	
				private object current;
				private int pos;
				private seq1298_seq_ closure;
				private int state = 1;
			}

			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		}

		/// <summary>
		/// Yields its stored nodes followed by "BS4".
		/// </summary>
		private class seq1299_seq_ : System.Collections.IEnumerable
		{
			public seq1299_seq_(Altova.Mapforce.IMFNode  var1_create_attribute_qname, Altova.Mapforce.IMFNode  var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				
			}
		
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			/// <summary>
			/// Enumerator for seq1299_seq_; after its last item or a Reset it is done for good.
			/// </summary>
			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq1299_seq_ closure)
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
				/// Three true results carrying var1, var2 and "BS4", then false.
				/// </summary>
				public bool MoveNext()
				{// Resource management in enumerators may be incomplete.
				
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
							
								// Final item "BS4"; state 0 ends the loop on later calls.
								state = 0;
								current = "BS4";
								pos++;
								return true;
						}
					}
					
					return false;
				}
				
				public void Dispose()
				{
				}
	
				private object current;
				private int pos;
				private seq1299_seq_ closure;
				private int state = 1;
			}

			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		}

		/// <summary>
		/// Yields the two nodes, then the literal "SF4".
		/// </summary>
		private class seq1300_seq_ : System.Collections.IEnumerable
		{
			public seq1300_seq_(Altova.Mapforce.IMFNode  var1_create_attribute_qname, Altova.Mapforce.IMFNode  var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				
			}
		
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			/// <summary>
			/// Enumerator for seq1300_seq_, tracking state and pos independently of other
			/// enumerators over the same sequence.
			/// </summary>
			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq1300_seq_ closure)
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
				/// Walks states 1, 2 and 3 once each, yielding var1, var2 and "SF4", then returns
				/// false.
				/// </summary>
				public bool MoveNext()
				{// Resource management in enumerators may be incomplete.
				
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
							
								// Terminal step: after "SF4" the state is 0.
								state = 0;
								current = "SF4";
								pos++;
								return true;
						}
					}
					
					return false;
				}
				
				public void Dispose()
				{
				}
	
				private object current;
				private int pos;
				private seq1300_seq_ closure;
				private int state = 1;
			}

			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		}

		/// <summary>
		/// Yields both stored nodes and then "ST4".
		/// </summary>
		private class seq1301_seq_ : System.Collections.IEnumerable
		{
			public seq1301_seq_(Altova.Mapforce.IMFNode  var1_create_attribute_qname, Altova.Mapforce.IMFNode  var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				
			}
		
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			/// <summary>
			/// Enumerator for seq1301_seq_ with the same 1, 2, 3, 0 state progression.
			/// </summary>
			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq1301_seq_ closure)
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
				/// Yields var1, var2 and "ST4" on the first three calls; Position reads 1, 2 and 3
				/// after them.
				/// </summary>
				public bool MoveNext()
				{// Resource management in enumerators may be incomplete.
				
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
							
								// Last item of this sequence; further calls return false.
								state = 0;
								current = "ST4";
								pos++;
								return true;
						}
					}
					
					return false;
				}
				
				public void Dispose()
				{
				}
	
				private object current;
				private int pos;
				private seq1301_seq_ closure;
				private int state = 1;
			}

			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		}

		private partial class seq1302_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Stores the two nodes that this sequence's enumerators read through their closure
			/// field.
			/// </summary>
			public seq1302_seq_(Altova.Mapforce.IMFNode  var1_create_attribute_qname, Altova.Mapforce.IMFNode  var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				
			}
		
			
			/// <summary>
			/// Each call builds a separate Enumerator starting at state 1.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Keeps a reference to the owning sequence so the stored nodes can be read while
				/// enumerating.
				/// </summary>
				public Enumerator(seq1302_seq_ closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Moves to the finished state 0 and zeroes pos; current is left as it was.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				/// <summary>
				/// Number of items returned so far; 0 before the first item and after Reset.
				/// </summary>
				public int Position
				{
					get
					{ 
						return pos;
					}
				}
	
				/// <summary>
				/// null until an item has been produced, because current starts unassigned.
				/// </summary>
				public object Current
				{
					get
					{ 
						return current;
					}
				}
	
				private object current;
				private int pos;
				private seq1302_seq_ closure;
				/// <summary>
				/// Starts at 1, the state that yields the first stored node.
				/// </summary>
				private int state = 1;
			}

			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		}

	}
}
