/*
 * Builds a family of small three-item sequences inside MappingMapToExcel_file_6. Each one yields
 * two Altova.Mapforce IMFNode values and then a constant string. Each sequence class takes the two
 * nodes in its constructor, stores them in private fields, and hands itself as a closure to a
 * nested Enumerator. That Enumerator reads the fields back one MoveNext call at a time. The
 * Enumerator's state field steps 1, 2, 3 and then to 0, where enumeration ends. Apart from class
 * names, the classes from seq2527_seq_ to seq2544_seq_ differ only in the constant string they
 * yield third.
 */
namespace XmlToDataSet
{
	#region Usings
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Xml.Schema;
	using System.Xml.XPath;
	using Altova.Mapforce;
	#endregion
	public partial class MappingMapToExcel_file_6: Altova.TraceProvider
	{
			
	
		private partial class seq2526_seq_ : IEnumerable
		{
		
			private partial class Enumerator : IMFEnumerator
			{
			
				/// <summary>
				/// Uses the same state steps as every other sequence here, with "BpHpLoss" as the
				/// third item. Each case returns before the loop can repeat, so a call that finds
				/// state 1, 2 or 3 yields exactly one item.
				/// </summary>
				public bool MoveNext()
				{
					// Once the third case has set state to 0, this condition fails at once. Every
					// later call then skips the switch and returns false.
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							state = 2;
							current =closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							current =closure.var2_create_attribute_qname;
							pos++;
							return true;
						case 3:
							state = 0;
							current = "BpHpLoss";
							pos++;
							return true;
						}
					}
					// Reached only when state is 0. The current and pos values are left as they
					// were, so Current still returns "BpHpLoss" after the end.
					return false;
				}

				/// <summary>
				/// Nothing to release, because the enumerator holds only references and counters.
				/// </summary>
				public void Dispose()
				{
				}
				

			
			}




		}
	
		/// <summary>
		/// Holds the two nodes for a sequence whose items are var1, var2 and then "BpOsLoss". The
		/// holder keeps no position of its own, so several enumerations can run over one instance,
		/// each with its own Enumerator.
		/// </summary>
		private class seq2527_seq_ : IEnumerable
		{
		
			/// <summary>
			/// Yielded as the first item. It is set only in the constructor and read by the nested
			/// Enumerator through its closure field, which works because a nested C# type can reach
			/// its enclosing type's private members.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;

			/// <summary>
			/// Yielded as the second item, right after var1_create_attribute_qname.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			/// <summary>
			/// Stores both arguments as given, without checks. A null node is not rejected here; it
			/// is later yielded as a null item while MoveNext still returns true.
			/// </summary>
			public seq2527_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				
this.var1_create_attribute_qname = var1_create_attribute_qname;

this.var2_create_attribute_qname = var2_create_attribute_qname;

			}

		
			/// <summary>
			/// Each call makes a new Enumerator that starts at state 1, so every foreach begins
			/// again at the first node. All enumerators share this instance but not their counters.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

		
			/// <summary>
			/// A state machine over the closure's fields. The state field holds the next case to
			/// run, pos counts the items returned, and current holds the last item returned.
			/// </summary>
			private class Enumerator : IMFEnumerator
			{
			
				/// <summary>
				/// Keeps a reference to the sequence instead of copying the nodes. The node values
				/// are fetched from it when MoveNext runs.
				/// </summary>
				public Enumerator(MappingMapToExcel_file_6.seq2527_seq_ closure)
				{
					
this.closure = closure;
					
				}

			
				/// <summary>
				/// Sets state to 0, the same value that marks the end, not to 1. After Reset,
				/// MoveNext returns false without yielding anything and Position reads 0. A fresh
				/// enumerator from GetEnumerator is the way to read the items again.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
			
				/// <summary>
				/// Reports how many items have been returned. It reads 0 before the first MoveNext,
				/// then 1, 2 and 3 after each successful call, and it stays at 3 once MoveNext
				/// returns false.
				/// </summary>
				public int Position
				{
					get
					{
						return pos;
					}
				}
			
				/// <summary>
				/// Returns null before the first MoveNext, since the field starts at object's
				/// default. The items differ in type, two IMFNode values and then a string, so
				/// callers must test the type of what they receive.
				/// </summary>
				public Object Current
				{
					get
					{
						return current;
					}
				}
			

				/// <summary>
				/// Last item handed out. It is overwritten by each successful MoveNext and never
				/// cleared.
				/// </summary>
				private Object current;

				/// <summary>
				/// Incremented once for each item returned, so it ends at 3 for a full pass.
				/// </summary>
				private int pos = 0;

				private MappingMapToExcel_file_6.seq2527_seq_ closure;

				/// <summary>
				/// Starts at 1 so that the first MoveNext yields var1_create_attribute_qname. A
				/// value of 0 means the sequence is finished.
				/// </summary>
				private int state = 1;

			
				/// <summary>
				/// Trace of a full pass. The first call finds state 1, sets current to var1, state
				/// to 2 and pos to 1, and returns true. The second call yields var2 with pos 2. The
				/// third call yields "BpOsLoss", sets state to 0 and pos to 3. The fourth call
				/// skips the loop and returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							state = 2;
							current =closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							current =closure.var2_create_attribute_qname;
							pos++;
							return true;
						// State is set to 0 before returning the last item, so the next call ends
						// the enumeration instead of repeating this case.
						case 3:
							state = 0;
							current = "BpOsLoss";
							pos++;
							return true;
						}
					}
					return false;
				}

				/// <summary>
				/// Nothing to release. It is safe to call more than once, because it touches no
				/// state.
				/// </summary>
				public void Dispose()
				{
				}
				

			
			}




		}
	
		/// <summary>
		/// Yields var1, var2 and then "BpIncAfter", with the same holder and enumerator layout as
		/// seq2527_seq_.
		/// </summary>
		private class seq2528_seq_ : IEnumerable
		{
		
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;

			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			/// <summary>
			/// Nothing is validated or copied. The fields keep whatever references the caller
			/// passes, null included.
			/// </summary>
			public seq2528_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				
this.var1_create_attribute_qname = var1_create_attribute_qname;

this.var2_create_attribute_qname = var2_create_attribute_qname;

			}

		
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

		
			private class Enumerator : IMFEnumerator
			{
			
				public Enumerator(MappingMapToExcel_file_6.seq2528_seq_ closure)
				{
					
this.closure = closure;
					
				}

			
				/// <summary>
				/// Leaves state at 0, so this enumerator yields nothing more after Reset. Position
				/// restarts from 0.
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
			
				public Object Current
				{
					get
					{
						return current;
					}
				}
			

				private Object current;

				private int pos = 0;

				private MappingMapToExcel_file_6.seq2528_seq_ closure;

				private int state = 1;

			
				/// <summary>
				/// Three successful calls yield var1 (pos 1), var2 (pos 2) and "BpIncAfter" (pos
				/// 3). Every call after that returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							state = 2;
							current =closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							current =closure.var2_create_attribute_qname;
							pos++;
							return true;
						case 3:
							state = 0;
							current = "BpIncAfter";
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
		/// Same three-item pattern, with the constant "SpInc" as the last item.
		/// </summary>
		private class seq2529_seq_ : IEnumerable
		{
		
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;

			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq2529_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				
this.var1_create_attribute_qname = var1_create_attribute_qname;

this.var2_create_attribute_qname = var2_create_attribute_qname;

			}

		
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

		
			private class Enumerator : IMFEnumerator
			{
			
				/// <summary>
				/// All enumerators made from one seq2529_seq_ read the same two fields. Because the
				/// holder only sets those fields in its constructor, they all see the same nodes.
				/// </summary>
				public Enumerator(MappingMapToExcel_file_6.seq2529_seq_ closure)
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
			
				public Object Current
				{
					get
					{
						return current;
					}
				}
			

				private Object current;

				private int pos = 0;

				private MappingMapToExcel_file_6.seq2529_seq_ closure;

				private int state = 1;

			
				/// <summary>
				/// Returns true three times, with "SpInc" last. Case 3 moves state to 0, so the
				/// while condition fails on the next call.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							state = 2;
							current =closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							current =closure.var2_create_attribute_qname;
							pos++;
							return true;
						case 3:
							state = 0;
							current = "SpInc";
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
		/// Sequence of two stored nodes followed by "SpHPLoss".
		/// </summary>
		private class seq2530_seq_ : IEnumerable
		{
		
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;

			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			/// <summary>
			/// Argument order decides item order: the first parameter is yielded before the second.
			/// </summary>
			public seq2530_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				
this.var1_create_attribute_qname = var1_create_attribute_qname;

this.var2_create_attribute_qname = var2_create_attribute_qname;

			}

		
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

		
			private class Enumerator : IMFEnumerator
			{
			
				public Enumerator(MappingMapToExcel_file_6.seq2530_seq_ closure)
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
			
				public Object Current
				{
					get
					{
						return current;
					}
				}
			

				private Object current;

				private int pos = 0;

				private MappingMapToExcel_file_6.seq2530_seq_ closure;

				private int state = 1;

			
				/// <summary>
				/// The switch has no default branch. Only states 1 to 3 produce an item, and state
				/// 0 skips the loop entirely.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							state = 2;
							current =closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							current =closure.var2_create_attribute_qname;
							pos++;
							return true;
						case 3:
							state = 0;
							// Third and final item. Current keeps this string after the sequence
							// ends.
							current = "SpHPLoss";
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
		/// Yields var1, var2 and "SpOsLoss", in that order.
		/// </summary>
		private class seq2531_seq_ : IEnumerable
		{
		
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;

			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq2531_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				
this.var1_create_attribute_qname = var1_create_attribute_qname;

this.var2_create_attribute_qname = var2_create_attribute_qname;

			}

		
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

		
			private class Enumerator : IMFEnumerator
			{
			
				public Enumerator(MappingMapToExcel_file_6.seq2531_seq_ closure)
				{
					
this.closure = closure;
					
				}

			
				/// <summary>
				/// As in the other enumerators, Reset jumps to the end state, so a later MoveNext
				/// returns false at once.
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
			
				public Object Current
				{
					get
					{
						return current;
					}
				}
			

				private Object current;

				private int pos = 0;

				private MappingMapToExcel_file_6.seq2531_seq_ closure;

				private int state = 1;

			
				/// <summary>
				/// The counter pos rises by one per returned item, so after this method's third
				/// true result Position reads 3.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							state = 2;
							current =closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							current =closure.var2_create_attribute_qname;
							pos++;
							return true;
						case 3:
							state = 0;
							current = "SpOsLoss";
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
		/// Three-item sequence ending in the constant "SpIncAfter".
		/// </summary>
		private class seq2532_seq_ : IEnumerable
		{
		
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;

			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq2532_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				
this.var1_create_attribute_qname = var1_create_attribute_qname;

this.var2_create_attribute_qname = var2_create_attribute_qname;

			}

		
			/// <summary>
			/// Returns a new enumerator per call. Enumerating twice gives the same three items
			/// twice, because each enumerator starts at state 1.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

		
			private class Enumerator : IMFEnumerator
			{
			
				public Enumerator(MappingMapToExcel_file_6.seq2532_seq_ closure)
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
			
				public Object Current
				{
					get
					{
						return current;
					}
				}
			

				private Object current;

				private int pos = 0;

				private MappingMapToExcel_file_6.seq2532_seq_ closure;

				private int state = 1;

			
				/// <summary>
				/// Trace: var1 with state moving to 2, var2 with state moving to 3, then
				/// "SpIncAfter" with state moving to 0. After that the method returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							state = 2;
							current =closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							current =closure.var2_create_attribute_qname;
							pos++;
							return true;
						case 3:
							state = 0;
							current = "SpIncAfter";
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
		/// Sequence whose third item is "SfInc", after the two stored nodes.
		/// </summary>
		private class seq2533_seq_ : IEnumerable
		{
		
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;

			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq2533_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				
this.var1_create_attribute_qname = var1_create_attribute_qname;

this.var2_create_attribute_qname = var2_create_attribute_qname;

			}

		
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

		
			private class Enumerator : IMFEnumerator
			{
			
				/// <summary>
				/// Only stores the reference. Reading the nodes waits until MoveNext.
				/// </summary>
				public Enumerator(MappingMapToExcel_file_6.seq2533_seq_ closure)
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
			
				public Object Current
				{
					get
					{
						return current;
					}
				}
			

				private Object current;

				private int pos = 0;

				private MappingMapToExcel_file_6.seq2533_seq_ closure;

				private int state = 1;

			
				/// <summary>
				/// Each case assigns current before pos++, so Position and Current always describe
				/// the same item after a true result.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							state = 2;
							current =closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							current =closure.var2_create_attribute_qname;
							pos++;
							return true;
						case 3:
							state = 0;
							current = "SfInc";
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
		/// Two nodes followed by "SfHpLoss".
		/// </summary>
		private class seq2534_seq_ : IEnumerable
		{
		
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;

			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq2534_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				
this.var1_create_attribute_qname = var1_create_attribute_qname;

this.var2_create_attribute_qname = var2_create_attribute_qname;

			}

		
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

		
			private class Enumerator : IMFEnumerator
			{
			
				public Enumerator(MappingMapToExcel_file_6.seq2534_seq_ closure)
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
			
				/// <summary>
				/// Holds the last item returned. Before the first MoveNext it is null, so reading
				/// it early yields null and not a node.
				/// </summary>
				public Object Current
				{
					get
					{
						return current;
					}
				}
			

				private Object current;

				private int pos = 0;

				private MappingMapToExcel_file_6.seq2534_seq_ closure;

				private int state = 1;

			
				/// <summary>
				/// Yields "SfHpLoss" as the third item. A fourth call returns false and leaves
				/// Current and Position unchanged.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							state = 2;
							current =closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							current =closure.var2_create_attribute_qname;
							pos++;
							return true;
						case 3:
							state = 0;
							current = "SfHpLoss";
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
		/// Yields var1, var2 and "SfOsLoss".
		/// </summary>
		private class seq2535_seq_ : IEnumerable
		{
		
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;

			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq2535_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				
this.var1_create_attribute_qname = var1_create_attribute_qname;

this.var2_create_attribute_qname = var2_create_attribute_qname;

			}

		
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

		
			private class Enumerator : IMFEnumerator
			{
			
				public Enumerator(MappingMapToExcel_file_6.seq2535_seq_ closure)
				{
					
this.closure = closure;
					
				}

			
				/// <summary>
				/// Resets the counter to 0 but leaves the sequence finished. Use GetEnumerator to
				/// walk it again.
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
			
				public Object Current
				{
					get
					{
						return current;
					}
				}
			

				private Object current;

				private int pos = 0;

				private MappingMapToExcel_file_6.seq2535_seq_ closure;

				private int state = 1;

			
				/// <summary>
				/// Returns true exactly three times from a fresh enumerator, then false on every
				/// later call.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							state = 2;
							current =closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							current =closure.var2_create_attribute_qname;
							pos++;
							return true;
						case 3:
							state = 0;
							current = "SfOsLoss";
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
		/// Sequence ending in "SfIncAfter" after the two stored nodes.
		/// </summary>
		private class seq2536_seq_ : IEnumerable
		{
		
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;

			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq2536_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				
this.var1_create_attribute_qname = var1_create_attribute_qname;

this.var2_create_attribute_qname = var2_create_attribute_qname;

			}

		
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

		
			private class Enumerator : IMFEnumerator
			{
			
				public Enumerator(MappingMapToExcel_file_6.seq2536_seq_ closure)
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
			
				public Object Current
				{
					get
					{
						return current;
					}
				}
			

				private Object current;

				private int pos = 0;

				private MappingMapToExcel_file_6.seq2536_seq_ closure;

				private int state = 1;

			
				/// <summary>
				/// After the last case, state is 0 and pos is 3. Those values hold for the
				/// enumerator's lifetime unless Reset puts pos back to 0.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							state = 2;
							current =closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							current =closure.var2_create_attribute_qname;
							pos++;
							return true;
						case 3:
							state = 0;
							current = "SfIncAfter";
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
		/// Two nodes and then the constant "STInc".
		/// </summary>
		private class seq2537_seq_ : IEnumerable
		{
		
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;

			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			/// <summary>
			/// Stores both node references for later enumeration. No enumerator exists until
			/// GetEnumerator is called.
			/// </summary>
			public seq2537_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				
this.var1_create_attribute_qname = var1_create_attribute_qname;

this.var2_create_attribute_qname = var2_create_attribute_qname;

			}

		
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

		
			private class Enumerator : IMFEnumerator
			{
			
				public Enumerator(MappingMapToExcel_file_6.seq2537_seq_ closure)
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
			
				public Object Current
				{
					get
					{
						return current;
					}
				}
			

				private Object current;

				private int pos = 0;

				private MappingMapToExcel_file_6.seq2537_seq_ closure;

				private int state = 1;

			
				/// <summary>
				/// The third item is "STInc". A null node passed to the constructor would still
				/// produce a true result with Current set to null.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							state = 2;
							current =closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							current =closure.var2_create_attribute_qname;
							pos++;
							return true;
						case 3:
							state = 0;
							current = "STInc";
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
		/// Yields var1, var2 and "STHploss".
		/// </summary>
		private class seq2538_seq_ : IEnumerable
		{
		
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;

			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq2538_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				
this.var1_create_attribute_qname = var1_create_attribute_qname;

this.var2_create_attribute_qname = var2_create_attribute_qname;

			}

		
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

		
			private class Enumerator : IMFEnumerator
			{
			
				public Enumerator(MappingMapToExcel_file_6.seq2538_seq_ closure)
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
			
				public Object Current
				{
					get
					{
						return current;
					}
				}
			

				private Object current;

				private int pos = 0;

				private MappingMapToExcel_file_6.seq2538_seq_ closure;

				private int state = 1;

			
				/// <summary>
				/// Follows the same 1, 2, 3, 0 state order, with "STHploss" as the final item and
				/// pos ending at 3.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							state = 2;
							current =closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							current =closure.var2_create_attribute_qname;
							pos++;
							return true;
						case 3:
							state = 0;
							current = "STHploss";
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
		/// Three-item sequence ending in "STBpLoss".
		/// </summary>
		private class seq2539_seq_ : IEnumerable
		{
		
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;

			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq2539_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				
this.var1_create_attribute_qname = var1_create_attribute_qname;

this.var2_create_attribute_qname = var2_create_attribute_qname;

			}

		
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

		
			private class Enumerator : IMFEnumerator
			{
			
				public Enumerator(MappingMapToExcel_file_6.seq2539_seq_ closure)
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
			
				public Object Current
				{
					get
					{
						return current;
					}
				}
			

				private Object current;

				private int pos = 0;

				private MappingMapToExcel_file_6.seq2539_seq_ closure;

				private int state = 1;

			
				/// <summary>
				/// Each call runs one case and returns. Once state reaches 0, every call returns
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
							current =closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							current =closure.var2_create_attribute_qname;
							pos++;
							return true;
						case 3:
							state = 0;
							current = "STBpLoss";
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
		/// Yields the two stored nodes, then "STOsLoss".
		/// </summary>
		private class seq2540_seq_ : IEnumerable
		{
		
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;

			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq2540_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				
this.var1_create_attribute_qname = var1_create_attribute_qname;

this.var2_create_attribute_qname = var2_create_attribute_qname;

			}

		
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

		
			private class Enumerator : IMFEnumerator
			{
			
				public Enumerator(MappingMapToExcel_file_6.seq2540_seq_ closure)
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
			
				public Object Current
				{
					get
					{
						return current;
					}
				}
			

				private Object current;

				private int pos = 0;

				private MappingMapToExcel_file_6.seq2540_seq_ closure;

				private int state = 1;

			
				/// <summary>
				/// Full pass: Position goes 1, 2, 3 across the three true results. Current ends as
				/// "STOsLoss".
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							state = 2;
							current =closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							current =closure.var2_create_attribute_qname;
							pos++;
							return true;
						case 3:
							state = 0;
							current = "STOsLoss";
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
		/// Sequence of var1, var2 and "STIncAfter".
		/// </summary>
		private class seq2541_seq_ : IEnumerable
		{
		
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;

			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq2541_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				
this.var1_create_attribute_qname = var1_create_attribute_qname;

this.var2_create_attribute_qname = var2_create_attribute_qname;

			}

		
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

		
			private class Enumerator : IMFEnumerator
			{
			
				public Enumerator(MappingMapToExcel_file_6.seq2541_seq_ closure)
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
			
				public Object Current
				{
					get
					{
						return current;
					}
				}
			

				private Object current;

				private int pos = 0;

				private MappingMapToExcel_file_6.seq2541_seq_ closure;

				private int state = 1;

			
				/// <summary>
				/// The third call sets state to 0 while returning "STIncAfter". The next call
				/// returns false without changing Current.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							state = 2;
							current =closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							current =closure.var2_create_attribute_qname;
							pos++;
							return true;
						case 3:
							state = 0;
							current = "STIncAfter";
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
		/// Two nodes followed by the constant "LTInc".
		/// </summary>
		private class seq2542_seq_ : IEnumerable
		{
		
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;

			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq2542_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				
this.var1_create_attribute_qname = var1_create_attribute_qname;

this.var2_create_attribute_qname = var2_create_attribute_qname;

			}

		
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

		
			private class Enumerator : IMFEnumerator
			{
			
				public Enumerator(MappingMapToExcel_file_6.seq2542_seq_ closure)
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
			
				public Object Current
				{
					get
					{
						return current;
					}
				}
			

				private Object current;

				private int pos = 0;

				private MappingMapToExcel_file_6.seq2542_seq_ closure;

				private int state = 1;

			
				/// <summary>
				/// Yields var1, var2 and then "LTInc". A new enumerator from GetEnumerator is
				/// needed to read them again.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							state = 2;
							current =closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							current =closure.var2_create_attribute_qname;
							pos++;
							return true;
						case 3:
							state = 0;
							current = "LTInc";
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
		/// Sequence ending in "LTHpLoss".
		/// </summary>
		private class seq2543_seq_ : IEnumerable
		{
		
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;

			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq2543_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				
this.var1_create_attribute_qname = var1_create_attribute_qname;

this.var2_create_attribute_qname = var2_create_attribute_qname;

			}

		
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

		
			private class Enumerator : IMFEnumerator
			{
			
				public Enumerator(MappingMapToExcel_file_6.seq2543_seq_ closure)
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
			
				public Object Current
				{
					get
					{
						return current;
					}
				}
			

				private Object current;

				private int pos = 0;

				private MappingMapToExcel_file_6.seq2543_seq_ closure;

				private int state = 1;

			
				/// <summary>
				/// Same state steps. Only the constant assigned in case 3 differs, here "LTHpLoss".
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							state = 2;
							current =closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							current =closure.var2_create_attribute_qname;
							pos++;
							return true;
						case 3:
							state = 0;
							current = "LTHpLoss";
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
		/// Yields var1, var2 and "LTBpLoss".
		/// </summary>
		private class seq2544_seq_ : IEnumerable
		{
		
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;

			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq2544_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				
this.var1_create_attribute_qname = var1_create_attribute_qname;

this.var2_create_attribute_qname = var2_create_attribute_qname;

			}

		
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

		
			private class Enumerator : IMFEnumerator
			{
			
				public Enumerator(MappingMapToExcel_file_6.seq2544_seq_ closure)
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
			
				public Object Current
				{
					get
					{
						return current;
					}
				}
			

				private Object current;

				private int pos = 0;

				private MappingMapToExcel_file_6.seq2544_seq_ closure;

				private int state = 1;

			
				/// <summary>
				/// Returns three items with "LTBpLoss" last. Position stays at 3 once the
				/// enumeration has ended.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							state = 2;
							current =closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							current =closure.var2_create_attribute_qname;
							pos++;
							return true;
						case 3:
							state = 0;
							current = "LTBpLoss";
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
	
		private partial class seq2545_seq_ : IEnumerable
		{
		
			/// <summary>
			/// First node of the seq2545_seq_ pair, kept as a private field of the sequence.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;

			/// <summary>
			/// Second node of the pair, alongside var1_create_attribute_qname.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

		}
	}
}
