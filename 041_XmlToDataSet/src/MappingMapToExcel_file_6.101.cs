/*
 * Builds a series of nested, fixed-length sequences inside the partial mapping class, each pairing
 * two caller-supplied IMFNode values with one constant string. Every seqNNNN_seq_ class stores its
 * two nodes at construction and returns a fresh nested Enumerator from GetEnumerator, so each
 * foreach over it starts from the beginning. That enumerator is a small state machine driven by
 * MoveNext: state 1 yields the first node, state 2 the second, state 3 the class's own string
 * literal, and state 0 ends the walk. The classes differ only in that literal, so the nodes always
 * arrive in constructor order and the string always comes last.
 */
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using XS = System;
using Altova.Mapforce;
namespace XmlToDataSet
{	
	///<summary>Allows execution of the Map To Excel_file_6 mapping.</summary>
	public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
	{		
		/// <summary>
		/// Non-generic IEnumerable yielding exactly three items: var1_create_attribute_qname,
		/// var2_create_attribute_qname, then the literal Section44AF. Because the items mix IMFNode
		/// and string, consumers receive them as object and must handle both types.
		/// </summary>
		private class seq1266_seq_ : IEnumerable 
		{
			/// <summary>
			/// First node handed out, kept by reference, so the enumerator yields the very object
			/// the constructor received; nothing here checks for null, so a null argument is
			/// yielded as a null item.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Stores both nodes in argument order, which is the order MoveNext emits them;
			/// swapping the arguments swaps the first two items of the sequence.
			/// </summary>
			public seq1266_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname=var1_create_attribute_qname;
				this.var2_create_attribute_qname=var2_create_attribute_qname;
			}
			/// <summary>
			/// Each call builds a new Enumerator bound to this instance, so two loops over one
			/// sequence run independently with their own state and position while reading the same
			/// two stored nodes.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			/// <summary>
			/// Iterator state machine implementing IMFEnumerator; it keeps the current item, a
			/// count of items produced so far and a state number that selects what the next
			/// MoveNext returns.
			/// </summary>
			class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Only the closure reference is set here; state starts at 1 from its field
				/// initializer, which is what makes the first MoveNext land on the first node.
				/// </summary>
				public Enumerator(seq1266_seq_ closure) {this.closure = closure;}
				
				public void Reset() { state = 0; pos = 0; }
				
				/// <summary>
				/// Counts items produced: 0 before the first MoveNext, then 1, 2 and 3 after each
				/// successful step, and it stays at 3 once the sequence is exhausted.
				/// </summary>
				public int Position { get { return pos; } }
				/// <summary>
				/// Holds null until the first successful MoveNext, since current has no
				/// initializer; after the end it keeps the last item, the string literal.
				/// </summary>
				public object Current { get { return current; } }
				
				/// <summary>
				/// Trace of one pass: state 1 gives node one and Position 1, state 2 gives node two
				/// and Position 2, state 3 gives the literal and Position 3 and sets state 0. The
				/// fourth call matches no case, leaves current and pos untouched and returns false,
				/// as does every later call.
				/// </summary>
				public bool MoveNext()
				{
					switch (state)
					{
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;;
							pos++; 
							return true;
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;;
							pos++; 
							return true;
						case 3:
							// Setting state to 0 is what ends the sequence: 0 has no case, so the
							// next call falls through the switch to the final return false.
							state = 0;
							current = @"Section44AF";;
							pos++; 
							return true;
					}
					// Reached for state 0 or any value other than 1, 2 and 3; nothing is changed
					// on this path, so calling MoveNext again after the end has no effect.
					return false;
				}
				
				/// <summary>
				/// Empty because the enumerator owns nothing that needs releasing; the nodes belong
				/// to the caller and the strings are constants.
				/// </summary>
				public void Dispose() {}
				
				private object current;
				private int pos;
				/// <summary>
				/// Back-reference to the owning sequence; many enumerators may share one closure
				/// because they only read its fields.
				/// </summary>
				private seq1266_seq_ closure; 
				/// <summary>
				/// Starts at 1 rather than 0 because 0 is the finished state in MoveNext; an
				/// enumerator that began at 0 would yield nothing.
				/// </summary>
				private int state = 1;
			}
		}
		
		/// <summary>
		/// Same three-item shape as seq1266_seq_, differing only in the trailing literal
		/// Section44B, so a change to the enumeration logic has to be repeated in every one of
		/// these classes to keep them consistent.
		/// </summary>
		private class seq1267_seq_ : IEnumerable 
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Example: for new seq1267_seq_(a, b), a foreach sees a, then b, then the string
			/// Section44B, and stops after those three.
			/// </summary>
			public seq1267_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname=var1_create_attribute_qname;
				this.var2_create_attribute_qname=var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			/// <summary>
			/// Per-enumeration cursor; its state, pos and current live only in this object, so
			/// iterating never modifies the shared seq1267_seq_ instance.
			/// </summary>
			class Enumerator : IMFEnumerator
			{
				public Enumerator(seq1267_seq_ closure) {this.closure = closure;}
				
				public void Reset() { state = 0; pos = 0; }
				
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				public bool MoveNext()
				{
					switch (state)
					{
						case 1:
							state = 2;
							// Reads the node through closure at step time rather than at
							// enumerator creation; the stored fields are never reassigned after
							// construction, so both give the same item.
							current = closure.var1_create_attribute_qname;;
							pos++; 
							return true;
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;;
							pos++; 
							return true;
						case 3:
							state = 0;
							// Third and final item: the constant Section44B, always yielded after
							// both nodes.
							current = @"Section44B";;
							pos++; 
							return true;
					}
					return false;
				}
				
				public void Dispose() {}
				
				private object current;
				private int pos;
				private seq1267_seq_ closure; 
				private int state = 1;
			}
		}
		
		/// <summary>
		/// Three-item sequence of the same form whose closing literal is Section44BB.
		/// </summary>
		private class seq1268_seq_ : IEnumerable 
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			public seq1268_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname=var1_create_attribute_qname;
				this.var2_create_attribute_qname=var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			class Enumerator : IMFEnumerator
			{
				public Enumerator(seq1268_seq_ closure) {this.closure = closure;}
				
				public void Reset() { state = 0; pos = 0; }
				
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				public bool MoveNext()
				{
					switch (state)
					{
						// With the initial state of 1, the first MoveNext always takes this branch
						// and yields var1_create_attribute_qname with Position 1.
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;;
							pos++; 
							return true;
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;;
							pos++; 
							return true;
						case 3:
							state = 0;
							current = @"Section44BB";;
							pos++; 
							return true;
					}
					return false;
				}
				
				public void Dispose() {}
				
				private object current;
				private int pos;
				private seq1268_seq_ closure; 
				/// <summary>
				/// Field initializer gives every new enumerator of this class the same starting
				/// point, state 1, regardless of how many enumerators already exist over the
				/// sequence.
				/// </summary>
				private int state = 1;
			}
		}
		
		/// <summary>
		/// Three-item sequence ending with the literal Section44BBA; otherwise identical to the
		/// classes above.
		/// </summary>
		private class seq1269_seq_ : IEnumerable 
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			public seq1269_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname=var1_create_attribute_qname;
				this.var2_create_attribute_qname=var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			class Enumerator : IMFEnumerator
			{
				public Enumerator(seq1269_seq_ closure) {this.closure = closure;}
				
				public void Reset() { state = 0; pos = 0; }
				
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				public bool MoveNext()
				{
					switch (state)
					{
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;;
							pos++; 
							return true;
						// Second step: yields var2_create_attribute_qname and moves to state 3, so
						// exactly one more item remains before the end.
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;;
							pos++; 
							return true;
						case 3:
							state = 0;
							current = @"Section44BBA";;
							pos++; 
							return true;
					}
					return false;
				}
				
				public void Dispose() {}
				
				private object current;
				private int pos;
				private seq1269_seq_ closure; 
				private int state = 1;
			}
		}
		
		/// <summary>
		/// Three-item sequence ending with Section44BBB.
		/// </summary>
		private class seq1270_seq_ : IEnumerable 
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			public seq1270_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname=var1_create_attribute_qname;
				this.var2_create_attribute_qname=var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			/// <summary>
			/// Enumerator for seq1270_seq_; a foreach over the sequence receives node, node, string
			/// in that order and then stops.
			/// </summary>
			class Enumerator : IMFEnumerator
			{
				public Enumerator(seq1270_seq_ closure) {this.closure = closure;}
				
				public void Reset() { state = 0; pos = 0; }
				
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				public bool MoveNext()
				{
					switch (state)
					{
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;;
							pos++; 
							return true;
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;;
							pos++; 
							return true;
						case 3:
							state = 0;
							current = @"Section44BBB";;
							pos++; 
							return true;
					}
					return false;
				}
				
				public void Dispose() {}
				
				private object current;
				private int pos;
				private seq1270_seq_ closure; 
				private int state = 1;
			}
		}
		
		/// <summary>
		/// Three-item sequence ending with Section44D.
		/// </summary>
		private class seq1271_seq_ : IEnumerable 
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			public seq1271_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname=var1_create_attribute_qname;
				this.var2_create_attribute_qname=var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			class Enumerator : IMFEnumerator
			{
				public Enumerator(seq1271_seq_ closure) {this.closure = closure;}
				
				public void Reset() { state = 0; pos = 0; }
				
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				/// <summary>
				/// Each successful branch increments pos exactly once, so Position always equals
				/// the number of true results returned so far, capped at 3.
				/// </summary>
				public bool MoveNext()
				{
					switch (state)
					{
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;;
							pos++; 
							return true;
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;;
							pos++; 
							return true;
						case 3:
							state = 0;
							current = @"Section44D";;
							pos++; 
							return true;
					}
					return false;
				}
				
				public void Dispose() {}
				
				private object current;
				private int pos;
				private seq1271_seq_ closure; 
				private int state = 1;
			}
		}
		
		/// <summary>
		/// Three-item sequence ending with Section44DA.
		/// </summary>
		private class seq1272_seq_ : IEnumerable 
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			public seq1272_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname=var1_create_attribute_qname;
				this.var2_create_attribute_qname=var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			class Enumerator : IMFEnumerator
			{
				public Enumerator(seq1272_seq_ closure) {this.closure = closure;}
				
				public void Reset() { state = 0; pos = 0; }
				
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				public bool MoveNext()
				{
					// Switching on state rather than on pos lets the finished state 0 stop the
					// walk with no separate bounds check on the count.
					switch (state)
					{
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;;
							pos++; 
							return true;
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;;
							pos++; 
							return true;
						case 3:
							state = 0;
							current = @"Section44DA";;
							pos++; 
							return true;
					}
					return false;
				}
				
				public void Dispose() {}
				
				private object current;
				private int pos;
				private seq1272_seq_ closure; 
				private int state = 1;
			}
		}
		
		/// <summary>
		/// Three-item sequence ending with the literal ChapterXIIG.
		/// </summary>
		private class seq1273_seq_ : IEnumerable 
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			public seq1273_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname=var1_create_attribute_qname;
				this.var2_create_attribute_qname=var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			class Enumerator : IMFEnumerator
			{
				public Enumerator(seq1273_seq_ closure) {this.closure = closure;}
				
				public void Reset() { state = 0; pos = 0; }
				
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				public bool MoveNext()
				{
					switch (state)
					{
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;;
							pos++; 
							return true;
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;;
							pos++; 
							return true;
						case 3:
							state = 0;
							current = @"ChapterXIIG";;
							pos++; 
							return true;
					}
					return false;
				}
				
				/// <summary>
				/// Disposing changes no field, so it neither resets nor invalidates the enumerator;
				/// MoveNext behaves the same afterwards.
				/// </summary>
				public void Dispose() {}
				
				private object current;
				private int pos;
				private seq1273_seq_ closure; 
				private int state = 1;
			}
		}
		
		/// <summary>
		/// Three-item sequence ending with FirstSchTAct.
		/// </summary>
		private class seq1274_seq_ : IEnumerable 
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			public seq1274_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname=var1_create_attribute_qname;
				this.var2_create_attribute_qname=var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			class Enumerator : IMFEnumerator
			{
				public Enumerator(seq1274_seq_ closure) {this.closure = closure;}
				
				public void Reset() { state = 0; pos = 0; }
				
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				public bool MoveNext()
				{
					switch (state)
					{
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;;
							pos++; 
							return true;
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;;
							pos++; 
							return true;
						// Final branch: after it pos is 3 and state is 0, so the next MoveNext
						// returns false with Current still holding FirstSchTAct.
						case 3:
							state = 0;
							current = @"FirstSchTAct";;
							pos++; 
							return true;
					}
					return false;
				}
				
				public void Dispose() {}
				
				private object current;
				private int pos;
				private seq1274_seq_ closure; 
				private int state = 1;
			}
		}
		
		/// <summary>
		/// Three-item sequence ending with TotDeemedProfitBusUs.
		/// </summary>
		private class seq1275_seq_ : IEnumerable 
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			public seq1275_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname=var1_create_attribute_qname;
				this.var2_create_attribute_qname=var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			class Enumerator : IMFEnumerator
			{
				public Enumerator(seq1275_seq_ closure) {this.closure = closure;}
				
				public void Reset() { state = 0; pos = 0; }
				
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				public bool MoveNext()
				{
					switch (state)
					{
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;;
							pos++; 
							return true;
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;;
							pos++; 
							return true;
						case 3:
							state = 0;
							current = @"TotDeemedProfitBusUs";;
							pos++; 
							return true;
					}
					return false;
				}
				
				public void Dispose() {}
				
				/// <summary>
				/// Typed object because the same property carries the IMFNode items and the closing
				/// string.
				/// </summary>
				private object current;
				private int pos;
				private seq1275_seq_ closure; 
				private int state = 1;
			}
		}
		
		/// <summary>
		/// Three-item sequence ending with ProfitLossBfrDeductUs10s.
		/// </summary>
		private class seq1276_seq_ : IEnumerable 
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			public seq1276_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname=var1_create_attribute_qname;
				this.var2_create_attribute_qname=var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			class Enumerator : IMFEnumerator
			{
				public Enumerator(seq1276_seq_ closure) {this.closure = closure;}
				
				public void Reset() { state = 0; pos = 0; }
				
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				public bool MoveNext()
				{
					switch (state)
					{
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;;
							pos++; 
							return true;
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;;
							pos++; 
							return true;
						case 3:
							state = 0;
							current = @"ProfitLossBfrDeductUs10s";;
							pos++; 
							return true;
					}
					return false;
				}
				
				public void Dispose() {}
				
				private object current;
				private int pos;
				private seq1276_seq_ closure; 
				private int state = 1;
			}
		}
		
		/// <summary>
		/// Three-item sequence ending with Section10A.
		/// </summary>
		private class seq1277_seq_ : IEnumerable 
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			public seq1277_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname=var1_create_attribute_qname;
				this.var2_create_attribute_qname=var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			class Enumerator : IMFEnumerator
			{
				public Enumerator(seq1277_seq_ closure) {this.closure = closure;}
				
				public void Reset() { state = 0; pos = 0; }
				
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				public bool MoveNext()
				{
					switch (state)
					{
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;;
							pos++; 
							return true;
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;;
							pos++; 
							return true;
						case 3:
							state = 0;
							current = @"Section10A";;
							pos++; 
							return true;
					}
					return false;
				}
				
				public void Dispose() {}
				
				private object current;
				private int pos;
				private seq1277_seq_ closure; 
				private int state = 1;
			}
		}
		
		/// <summary>
		/// Three-item sequence ending with Section10AA.
		/// </summary>
		private class seq1278_seq_ : IEnumerable 
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			public seq1278_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname=var1_create_attribute_qname;
				this.var2_create_attribute_qname=var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			class Enumerator : IMFEnumerator
			{
				public Enumerator(seq1278_seq_ closure) {this.closure = closure;}
				
				public void Reset() { state = 0; pos = 0; }
				
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				public bool MoveNext()
				{
					switch (state)
					{
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;;
							pos++; 
							return true;
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;;
							pos++; 
							return true;
						case 3:
							state = 0;
							current = @"Section10AA";;
							pos++; 
							return true;
					}
					return false;
				}
				
				public void Dispose() {}
				
				private object current;
				private int pos;
				private seq1278_seq_ closure; 
				private int state = 1;
			}
		}
		
		/// <summary>
		/// Three-item sequence ending with Section10B.
		/// </summary>
		private class seq1279_seq_ : IEnumerable 
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			public seq1279_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname=var1_create_attribute_qname;
				this.var2_create_attribute_qname=var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			class Enumerator : IMFEnumerator
			{
				public Enumerator(seq1279_seq_ closure) {this.closure = closure;}
				
				public void Reset() { state = 0; pos = 0; }
				
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				public bool MoveNext()
				{
					switch (state)
					{
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;;
							pos++; 
							return true;
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;;
							pos++; 
							return true;
						case 3:
							state = 0;
							current = @"Section10B";;
							pos++; 
							return true;
					}
					return false;
				}
				
				public void Dispose() {}
				
				private object current;
				private int pos;
				private seq1279_seq_ closure; 
				private int state = 1;
			}
		}
		
		/// <summary>
		/// Three-item sequence ending with Section10BA.
		/// </summary>
		private class seq1280_seq_ : IEnumerable 
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			public seq1280_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname=var1_create_attribute_qname;
				this.var2_create_attribute_qname=var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			class Enumerator : IMFEnumerator
			{
				public Enumerator(seq1280_seq_ closure) {this.closure = closure;}
				
				public void Reset() { state = 0; pos = 0; }
				
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				public bool MoveNext()
				{
					switch (state)
					{
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;;
							pos++; 
							return true;
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;;
							pos++; 
							return true;
						case 3:
							state = 0;
							current = @"Section10BA";;
							pos++; 
							return true;
					}
					return false;
				}
				
				public void Dispose() {}
				
				private object current;
				private int pos;
				private seq1280_seq_ closure; 
				private int state = 1;
			}
		}
		
		/// <summary>
		/// Three-item sequence ending with TotDeductionUs10s.
		/// </summary>
		private class seq1281_seq_ : IEnumerable 
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			public seq1281_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname=var1_create_attribute_qname;
				this.var2_create_attribute_qname=var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			class Enumerator : IMFEnumerator
			{
				public Enumerator(seq1281_seq_ closure) {this.closure = closure;}
				
				public void Reset() { state = 0; pos = 0; }
				
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				public bool MoveNext()
				{
					switch (state)
					{
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;;
							pos++; 
							return true;
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;;
							pos++; 
							return true;
						case 3:
							state = 0;
							current = @"TotDeductionUs10s";;
							pos++; 
							return true;
					}
					return false;
				}
				
				public void Dispose() {}
				
				private object current;
				private int pos;
				private seq1281_seq_ closure; 
				private int state = 1;
			}
		}
		
		/// <summary>
		/// Three-item sequence ending with NetPLAftAdjBusOthThanSpec.
		/// </summary>
		private class seq1282_seq_ : IEnumerable 
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			public seq1282_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname=var1_create_attribute_qname;
				this.var2_create_attribute_qname=var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			class Enumerator : IMFEnumerator
			{
				public Enumerator(seq1282_seq_ closure) {this.closure = closure;}
				
				public void Reset() { state = 0; pos = 0; }
				
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				public bool MoveNext()
				{
					switch (state)
					{
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;;
							pos++; 
							return true;
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;;
							pos++; 
							return true;
						case 3:
							state = 0;
							current = @"NetPLAftAdjBusOthThanSpec";;
							pos++; 
							return true;
					}
					return false;
				}
				
				public void Dispose() {}
				
				private object current;
				private int pos;
				private seq1282_seq_ closure; 
				private int state = 1;
			}
		}
		
		/// <summary>
		/// Three-item sequence ending with NetPLBusOthThanSpec7A7B7C; like the rest, the two nodes
		/// come first in constructor order.
		/// </summary>
		private class seq1283_seq_ : IEnumerable 
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			public seq1283_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname=var1_create_attribute_qname;
				this.var2_create_attribute_qname=var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			class Enumerator : IMFEnumerator
			{
				public Enumerator(seq1283_seq_ closure) {this.closure = closure;}
				
				public void Reset() { state = 0; pos = 0; }
				
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				public bool MoveNext()
				{
					switch (state)
					{
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;;
							pos++; 
							return true;
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;;
							pos++; 
							return true;
						case 3:
							state = 0;
							current = @"NetPLBusOthThanSpec7A7B7C";;
							pos++; 
							return true;
					}
					return false;
				}
				
				public void Dispose() {}
				
				private object current;
				private int pos;
				private seq1283_seq_ closure; 
				private int state = 1;
			}
		}
		
		private partial class seq1284_seq_ : IEnumerable 
		{
			/// <summary>
			/// The two nodes are stored in constructor order, the same arrangement the sibling
			/// sequences use for their first two items.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			public seq1284_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname=var1_create_attribute_qname;
				this.var2_create_attribute_qname=var2_create_attribute_qname;
			}
			/// <summary>
			/// As in the sibling classes, each call builds a new enumerator over this instance, so
			/// separate loops do not share progress.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Link from the enumerator back to the seq1284_seq_ instance passed as this in
				/// GetEnumerator, the same role closure plays in the enumerators above.
				/// </summary>
				private seq1284_seq_ closure; 
			}
		}
	}
}
