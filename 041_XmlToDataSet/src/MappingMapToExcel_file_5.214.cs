/*
 * Builds small fixed sequences for the mapping. The enumerators of seq2448_seq_ through
 * seq2465_seq_ each yield three items in order: the first node, the second node, then one constant
 * string that differs per class. Each class keeps its two nodes in fields, and GetEnumerator
 * returns a new Enumerator that holds a reference back to the sequence. That enumerator is a small
 * state machine whose state field chooses the item the next MoveNext call produces. Callers must
 * call MoveNext before they read Current, and Position reports how many items have been produced
 * so far.
 */
namespace XmlToDataSet {
	// Altova MapForce types
	using Altova.Mapforce;
	
	// generic types
	using System.Collections;
	using System.Collections.Generic;
	
	public partial class MappingMapToExcel_file_5 : Altova.TraceProvider {
		
		#pragma warning disable 168			// Disable compiler warning if a variable is declared, but not used. This can happen in generated code.
		#pragma warning disable 219			// Disable compiler warning if a variable is assigned, but not used. This can happen in generated code.
		
		private partial class seq2448_seq_ : IEnumerable {
			
			/// <summary>
			/// Steps through the owning sequence's items one call at a time. States 1, 2 and 3
			/// select the next item, and state 0 means the sequence is used up.
			/// </summary>
			private class Enumerator : IMFEnumerator {
				/// <summary>
				/// Holds the item produced by the latest MoveNext that returned true. It is null
				/// until the first such call, and after the end is reached it still holds the last
				/// string.
				/// </summary>
				object current;
				/// <summary>
				/// Counts the items produced so far. After three successful MoveNext calls it reads
				/// 3, and it stays at 3 once MoveNext returns false.
				/// </summary>
				int pos = 0;
				/// <summary>
				/// Starts at 1 so the first MoveNext yields the first node. Each case moves it to
				/// the next value before returning, so the following call produces the next item
				/// instead of repeating the same one.
				/// </summary>
				int state = 1;
				/// <summary>
				/// The sequence that created this enumerator. Its node fields are read at each
				/// MoveNext call rather than stored in the enumerator.
				/// </summary>
				seq2448_seq_ closure;
				
				/// <summary>
				/// Only stores the owning sequence. Nothing is produced until MoveNext runs.
				/// </summary>
				public Enumerator(seq2448_seq_ closure) { this.closure = closure; }
				
				public void Reset() { state = 0; pos = 0; }
				
				/// <summary>
				/// Gives 1, 2 or 3 right after the first, second or third item is produced, so it
				/// works as a one-based index of Current.
				/// </summary>
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				/// <summary>
				/// Trace: the first call sets state 2 and yields the first node with pos 1. The
				/// second sets state 3 and yields the second node with pos 2. The third sets state
				/// 0 and yields the constant string with pos 3. A fourth call skips the loop and
				/// returns false, leaving current and pos unchanged.
				/// </summary>
				public bool MoveNext() {
					// Each case returns from inside the loop, so the body runs at most once per
					// call. The condition only matters in the finished state 0, where the loop is
					// skipped entirely.
					while (state != 0) {
						switch(state) {
						case 1: 
						{
							state = 2; 
							// The node is passed through exactly as stored, with no conversion.
							// Current holds an IMFNode for the first two items and a string for
							// the third.
							current = closure.var1_create_attribute_qname; pos++; 
							return true;
						} 
						
						case 2: 
						{
							state = 3; 
							// The order of the three cases fixes the order of the items, so the
							// second node always follows the first.
							current = closure.var2_create_attribute_qname; pos++; 
							return true;
						} 
						
						case 3: 
						{
							// Setting state to 0 before returning true marks this string as the
							// last item, so the next call returns false.
							state = 0;
							current = "FirmShareInc";pos++;
							return true;
						}
						}
					}
					// Reached only when state was already 0 on entry to MoveNext.
					return false;
				}
				/// <summary>
				/// Holds no resources, so disposing releases nothing and changes neither state nor
				/// Current.
				/// </summary>
				public void Dispose() {
				}
			}
		}
		
		/// <summary>
		/// Three-item sequence: the two nodes given to the constructor, then the constant string
		/// set in its enumerator's third step.
		/// </summary>
		private class seq2449_seq_ : IEnumerable {
			/// <summary>
			/// First item of the sequence. It is assigned only by the constructor, so every walk
			/// sees the same node.
			/// </summary>
			IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Second item. It is likewise fixed once construction is done.
			/// </summary>
			IMFNode var2_create_attribute_qname;
			
			/// <summary>
			/// Takes the two nodes in the order they will be produced, so swapping the arguments
			/// swaps the first two items.
			/// </summary>
			public seq2449_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname) { 
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			/// <summary>
			/// Each call makes a new enumerator at state 1. The sequence can therefore be walked
			/// again from its start, and several walks can run side by side without sharing a
			/// position.
			/// </summary>
			public IEnumerator GetEnumerator() { return new Enumerator(this); }
			
			/// <summary>
			/// The same three-step state machine as in seq2448_seq_, reading this class's nodes.
			/// </summary>
			private class Enumerator : IMFEnumerator {
				object current;
				int pos = 0;
				int state = 1;
				seq2449_seq_ closure;
				
				public Enumerator(seq2449_seq_ closure) { this.closure = closure; }
				
				public void Reset() { state = 0; pos = 0; }
				
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				/// <summary>
				/// Yields the first node, the second node and then the constant string. Every later
				/// call returns false.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch(state) {
						case 1: 
						{
							state = 2; 
							current = closure.var1_create_attribute_qname; pos++; 
							return true;
						} 
						
						case 2: 
						{
							state = 3; 
							current = closure.var2_create_attribute_qname; pos++; 
							return true;
						} 
						
						case 3: 
						{
							state = 0;
							// The third item differs from the other sequences only in this string.
							current = "AOPBOISharInc";pos++;
							return true;
						}
						}
					}
					return false;
				}
				public void Dispose() {
				}
			}
		}
		
		/// <summary>
		/// Same shape as seq2449_seq_: the two constructor nodes, then its own constant string as
		/// the third item.
		/// </summary>
		private class seq2450_seq_ : IEnumerable {
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;
			
			public seq2450_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname) { 
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public IEnumerator GetEnumerator() { return new Enumerator(this); }
			
			private class Enumerator : IMFEnumerator {
				object current;
				int pos = 0;
				int state = 1;
				seq2450_seq_ closure;
				
				public Enumerator(seq2450_seq_ closure) { this.closure = closure; }
				
				public void Reset() { state = 0; pos = 0; }
				
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				public bool MoveNext() {
					while (state != 0) {
						switch(state) {
						case 1: 
						{
							state = 2; 
							current = closure.var1_create_attribute_qname; pos++; 
							return true;
						} 
						
						case 2: 
						{
							state = 3; 
							current = closure.var2_create_attribute_qname; pos++; 
							return true;
						} 
						
						case 3: 
						{
							state = 0;
							// Third and final item. State is already 0, so the caller's next
							// MoveNext returns false.
							current = "OthExempInc";pos++;
							return true;
						}
						}
					}
					return false;
				}
				public void Dispose() {
				}
			}
		}
		
		/// <summary>
		/// A sequence of two nodes and one constant string, built the same way as the classes
		/// around it.
		/// </summary>
		private class seq2451_seq_ : IEnumerable {
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;
			
			public seq2451_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname) { 
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public IEnumerator GetEnumerator() { return new Enumerator(this); }
			
			private class Enumerator : IMFEnumerator {
				object current;
				int pos = 0;
				int state = 1;
				seq2451_seq_ closure;
				
				public Enumerator(seq2451_seq_ closure) { this.closure = closure; }
				
				public void Reset() { state = 0; pos = 0; }
				
				/// <summary>
				/// After the full walk this reads 3, one per item, and it keeps that value after
				/// the end.
				/// </summary>
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				public bool MoveNext() {
					while (state != 0) {
						switch(state) {
						case 1: 
						{
							state = 2; 
							current = closure.var1_create_attribute_qname; pos++; 
							return true;
						} 
						
						case 2: 
						{
							state = 3; 
							current = closure.var2_create_attribute_qname; pos++; 
							return true;
						} 
						
						case 3: 
						{
							state = 0;
							current = "TotExempIncPL";pos++;
							return true;
						}
						}
					}
					return false;
				}
				public void Dispose() {
				}
			}
		}
		
		/// <summary>
		/// Yields its first node, its second node and a fixed string, in that order.
		/// </summary>
		private class seq2452_seq_ : IEnumerable {
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;
			
			public seq2452_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname) { 
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			/// <summary>
			/// A new enumerator per call keeps separate walks from disturbing each other's state
			/// and pos.
			/// </summary>
			public IEnumerator GetEnumerator() { return new Enumerator(this); }
			
			private class Enumerator : IMFEnumerator {
				object current;
				int pos = 0;
				int state = 1;
				seq2452_seq_ closure;
				
				public Enumerator(seq2452_seq_ closure) { this.closure = closure; }
				
				public void Reset() { state = 0; pos = 0; }
				
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				public bool MoveNext() {
					while (state != 0) {
						switch(state) {
						case 1: 
						{
							state = 2; 
							current = closure.var1_create_attribute_qname; pos++; 
							return true;
						} 
						
						case 2: 
						{
							state = 3; 
							current = closure.var2_create_attribute_qname; pos++; 
							return true;
						} 
						
						case 3: 
						{
							state = 0;
							current = "BalancePLOthThanSpecBus";pos++;
							return true;
						}
						}
					}
					return false;
				}
				public void Dispose() {
				}
			}
		}
		
		/// <summary>
		/// Three items as in seq2449_seq_, differing only in the closing string.
		/// </summary>
		private class seq2453_seq_ : IEnumerable {
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;
			
			public seq2453_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname) { 
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public IEnumerator GetEnumerator() { return new Enumerator(this); }
			
			private class Enumerator : IMFEnumerator {
				object current;
				int pos = 0;
				int state = 1;
				seq2453_seq_ closure;
				
				public Enumerator(seq2453_seq_ closure) { this.closure = closure; }
				
				public void Reset() { state = 0; pos = 0; }
				
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				public bool MoveNext() {
					// When state is 0 this loop is skipped and the method falls through to return
					// false.
					while (state != 0) {
						switch(state) {
						case 1: 
						{
							state = 2; 
							current = closure.var1_create_attribute_qname; pos++; 
							return true;
						} 
						
						case 2: 
						{
							state = 3; 
							current = closure.var2_create_attribute_qname; pos++; 
							return true;
						} 
						
						case 3: 
						{
							state = 0;
							current = "ExpDebToPLOthHeads";pos++;
							return true;
						}
						}
					}
					return false;
				}
				public void Dispose() {
				}
			}
		}
		
		/// <summary>
		/// Another fixed three-item sequence of two nodes followed by its own constant string.
		/// </summary>
		private class seq2454_seq_ : IEnumerable {
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;
			
			public seq2454_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname) { 
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public IEnumerator GetEnumerator() { return new Enumerator(this); }
			
			private class Enumerator : IMFEnumerator {
				object current;
				int pos = 0;
				int state = 1;
				seq2454_seq_ closure;
				
				public Enumerator(seq2454_seq_ closure) { this.closure = closure; }
				
				public void Reset() { state = 0; pos = 0; }
				
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				public bool MoveNext() {
					while (state != 0) {
						switch(state) {
						case 1: 
						{
							state = 2; 
							// pos goes from 0 to 1 here, so Position reads 1 while Current holds
							// the first node.
							current = closure.var1_create_attribute_qname; pos++; 
							return true;
						} 
						
						case 2: 
						{
							state = 3; 
							current = closure.var2_create_attribute_qname; pos++; 
							return true;
						} 
						
						case 3: 
						{
							state = 0;
							current = "ExpDebToPLExemptInc";pos++;
							return true;
						}
						}
					}
					return false;
				}
				public void Dispose() {
				}
			}
		}
		
		/// <summary>
		/// The two stored nodes and then a constant string, produced by the same state machine.
		/// </summary>
		private class seq2455_seq_ : IEnumerable {
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;
			
			public seq2455_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname) { 
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public IEnumerator GetEnumerator() { return new Enumerator(this); }
			
			private class Enumerator : IMFEnumerator {
				object current;
				int pos = 0;
				int state = 1;
				seq2455_seq_ closure;
				
				public Enumerator(seq2455_seq_ closure) { this.closure = closure; }
				
				public void Reset() { state = 0; pos = 0; }
				
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				public bool MoveNext() {
					while (state != 0) {
						switch(state) {
						case 1: 
						{
							state = 2; 
							current = closure.var1_create_attribute_qname; pos++; 
							return true;
						} 
						
						case 2: 
						{
							state = 3; 
							current = closure.var2_create_attribute_qname; pos++; 
							return true;
						} 
						
						case 3: 
						{
							state = 0;
							// Current switches from an IMFNode to a string at this step, so
							// consumers receive mixed item types in one sequence.
							current = "TotExpDebPL";pos++;
							return true;
						}
						}
					}
					return false;
				}
				public void Dispose() {
				}
			}
		}
		
		/// <summary>
		/// The two constructor nodes, then a constant string, as in the other sequences.
		/// </summary>
		private class seq2456_seq_ : IEnumerable {
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;
			
			public seq2456_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname) { 
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public IEnumerator GetEnumerator() { return new Enumerator(this); }
			
			private class Enumerator : IMFEnumerator {
				object current;
				int pos = 0;
				int state = 1;
				seq2456_seq_ closure;
				
				public Enumerator(seq2456_seq_ closure) { this.closure = closure; }
				
				public void Reset() { state = 0; pos = 0; }
				
				public int Position { get { return pos; } }
				/// <summary>
				/// Null before the first MoveNext. After the end it still holds the constant
				/// string.
				/// </summary>
				public object Current { get { return current; } }
				
				public bool MoveNext() {
					while (state != 0) {
						switch(state) {
						case 1: 
						{
							state = 2; 
							current = closure.var1_create_attribute_qname; pos++; 
							return true;
						} 
						
						case 2: 
						{
							state = 3; 
							current = closure.var2_create_attribute_qname; pos++; 
							return true;
						} 
						
						case 3: 
						{
							state = 0;
							current = "AdjustedPLOthThanSpecBus";pos++;
							return true;
						}
						}
					}
					return false;
				}
				public void Dispose() {
				}
			}
		}
		
		/// <summary>
		/// Two nodes, then one constant string. Only that string sets this class apart from its
		/// neighbours.
		/// </summary>
		private class seq2457_seq_ : IEnumerable {
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;
			
			public seq2457_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname) { 
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public IEnumerator GetEnumerator() { return new Enumerator(this); }
			
			private class Enumerator : IMFEnumerator {
				object current;
				int pos = 0;
				int state = 1;
				seq2457_seq_ closure;
				
				public Enumerator(seq2457_seq_ closure) { this.closure = closure; }
				
				public void Reset() { state = 0; pos = 0; }
				
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				public bool MoveNext() {
					while (state != 0) {
						switch(state) {
						case 1: 
						{
							state = 2; 
							current = closure.var1_create_attribute_qname; pos++; 
							return true;
						} 
						
						case 2: 
						{
							state = 3; 
							// The second node is produced only after the first, because the second
							// case is reachable only once the first case has set state to 2.
							current = closure.var2_create_attribute_qname; pos++; 
							return true;
						} 
						
						case 3: 
						{
							state = 0;
							current = "DepreciationDebPLCosAct";pos++;
							return true;
						}
						}
					}
					return false;
				}
				public void Dispose() {
				}
			}
		}
		
		/// <summary>
		/// Same three-item pattern: the first node, the second node, then this class's fixed
		/// string.
		/// </summary>
		private class seq2458_seq_ : IEnumerable {
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;
			
			public seq2458_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname) { 
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public IEnumerator GetEnumerator() { return new Enumerator(this); }
			
			private class Enumerator : IMFEnumerator {
				object current;
				int pos = 0;
				int state = 1;
				seq2458_seq_ closure;
				
				public Enumerator(seq2458_seq_ closure) { this.closure = closure; }
				
				public void Reset() { state = 0; pos = 0; }
				
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				public bool MoveNext() {
					while (state != 0) {
						switch(state) {
						case 1: 
						{
							state = 2; 
							current = closure.var1_create_attribute_qname; pos++; 
							return true;
						} 
						
						case 2: 
						{
							state = 3; 
							// pos becomes 2 here, so Position matches the second item while
							// Current holds the second node.
							current = closure.var2_create_attribute_qname; pos++; 
							return true;
						} 
						
						case 3: 
						{
							state = 0;
							current = "DepreciationAllowUs32_1_ii";pos++;
							return true;
						}
						}
					}
					return false;
				}
				public void Dispose() {
				}
			}
		}
		
		/// <summary>
		/// Three items as above, ending with a constant string of its own.
		/// </summary>
		private class seq2459_seq_ : IEnumerable {
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;
			
			public seq2459_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname) { 
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public IEnumerator GetEnumerator() { return new Enumerator(this); }
			
			private class Enumerator : IMFEnumerator {
				object current;
				int pos = 0;
				int state = 1;
				seq2459_seq_ closure;
				
				public Enumerator(seq2459_seq_ closure) { this.closure = closure; }
				
				public void Reset() { state = 0; pos = 0; }
				
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				public bool MoveNext() {
					while (state != 0) {
						switch(state) {
						case 1: 
						{
							state = 2; 
							current = closure.var1_create_attribute_qname; pos++; 
							return true;
						} 
						
						case 2: 
						{
							state = 3; 
							current = closure.var2_create_attribute_qname; pos++; 
							return true;
						} 
						
						case 3: 
						{
							state = 0;
							// Last item. The state machine is finished after this return.
							current = "DepreciationAllowUs32_1_i";pos++;
							return true;
						}
						}
					}
					return false;
				}
				public void Dispose() {
				}
			}
		}
		
		/// <summary>
		/// The two stored nodes followed by one constant string, walked by a fresh enumerator on
		/// each request.
		/// </summary>
		private class seq2460_seq_ : IEnumerable {
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;
			
			public seq2460_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname) { 
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public IEnumerator GetEnumerator() { return new Enumerator(this); }
			
			private class Enumerator : IMFEnumerator {
				object current;
				int pos = 0;
				int state = 1;
				seq2460_seq_ closure;
				
				public Enumerator(seq2460_seq_ closure) { this.closure = closure; }
				
				public void Reset() { state = 0; pos = 0; }
				
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				public bool MoveNext() {
					// Calls made after the end do nothing but return false, because state stays 0.
					while (state != 0) {
						switch(state) {
						case 1: 
						{
							state = 2; 
							current = closure.var1_create_attribute_qname; pos++; 
							return true;
						} 
						
						case 2: 
						{
							state = 3; 
							current = closure.var2_create_attribute_qname; pos++; 
							return true;
						} 
						
						case 3: 
						{
							state = 0;
							current = "TotDeprAllowITAct";pos++;
							return true;
						}
						}
					}
					return false;
				}
				public void Dispose() {
				}
			}
		}
		
		/// <summary>
		/// The same structure again: two constructor nodes, then a fixed string.
		/// </summary>
		private class seq2461_seq_ : IEnumerable {
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;
			
			public seq2461_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname) { 
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public IEnumerator GetEnumerator() { return new Enumerator(this); }
			
			private class Enumerator : IMFEnumerator {
				object current;
				int pos = 0;
				int state = 1;
				seq2461_seq_ closure;
				
				public Enumerator(seq2461_seq_ closure) { this.closure = closure; }
				
				public void Reset() { state = 0; pos = 0; }
				
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				public bool MoveNext() {
					while (state != 0) {
						switch(state) {
						case 1: 
						{
							state = 2; 
							current = closure.var1_create_attribute_qname; pos++; 
							return true;
						} 
						
						case 2: 
						{
							state = 3; 
							current = closure.var2_create_attribute_qname; pos++; 
							return true;
						} 
						
						case 3: 
						{
							state = 0;
							current = "AdjustPLAfterDeprOthSpecInc";pos++;
							return true;
						}
						}
					}
					return false;
				}
				public void Dispose() {
				}
			}
		}
		
		/// <summary>
		/// Yields its two nodes and then its constant string.
		/// </summary>
		private class seq2462_seq_ : IEnumerable {
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;
			
			public seq2462_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname) { 
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public IEnumerator GetEnumerator() { return new Enumerator(this); }
			
			private class Enumerator : IMFEnumerator {
				object current;
				int pos = 0;
				int state = 1;
				seq2462_seq_ closure;
				
				public Enumerator(seq2462_seq_ closure) { this.closure = closure; }
				
				public void Reset() { state = 0; pos = 0; }
				
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				public bool MoveNext() {
					while (state != 0) {
						switch(state) {
						case 1: 
						{
							state = 2; 
							current = closure.var1_create_attribute_qname; pos++; 
							return true;
						} 
						
						case 2: 
						{
							state = 3; 
							current = closure.var2_create_attribute_qname; pos++; 
							return true;
						} 
						
						case 3: 
						{
							// The end state is set before returning, so this string is produced
							// exactly once per enumerator.
							state = 0;
							current = "AmtDebPLDisallowUs36";pos++;
							return true;
						}
						}
					}
					return false;
				}
				public void Dispose() {
				}
			}
		}
		
		/// <summary>
		/// Two nodes and one constant string, in that fixed order.
		/// </summary>
		private class seq2463_seq_ : IEnumerable {
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;
			
			public seq2463_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname) { 
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public IEnumerator GetEnumerator() { return new Enumerator(this); }
			
			private class Enumerator : IMFEnumerator {
				object current;
				int pos = 0;
				int state = 1;
				seq2463_seq_ closure;
				
				public Enumerator(seq2463_seq_ closure) { this.closure = closure; }
				
				public void Reset() { state = 0; pos = 0; }
				
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				public bool MoveNext() {
					while (state != 0) {
						switch(state) {
						case 1: 
						{
							state = 2; 
							// Reads the node from the sequence at this moment. Since the
							// constructor is the only writer, the value matches what was passed
							// in.
							current = closure.var1_create_attribute_qname; pos++; 
							return true;
						} 
						
						case 2: 
						{
							state = 3; 
							current = closure.var2_create_attribute_qname; pos++; 
							return true;
						} 
						
						case 3: 
						{
							state = 0;
							current = "AmtDebPLDisallowUs37";pos++;
							return true;
						}
						}
					}
					return false;
				}
				public void Dispose() {
				}
			}
		}
		
		/// <summary>
		/// Same three-item sequence pattern as the preceding classes.
		/// </summary>
		private class seq2464_seq_ : IEnumerable {
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;
			
			public seq2464_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname) { 
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public IEnumerator GetEnumerator() { return new Enumerator(this); }
			
			private class Enumerator : IMFEnumerator {
				object current;
				int pos = 0;
				int state = 1;
				seq2464_seq_ closure;
				
				public Enumerator(seq2464_seq_ closure) { this.closure = closure; }
				
				public void Reset() { state = 0; pos = 0; }
				
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				public bool MoveNext() {
					while (state != 0) {
						switch(state) {
						case 1: 
						{
							state = 2; 
							current = closure.var1_create_attribute_qname; pos++; 
							return true;
						} 
						
						case 2: 
						{
							state = 3; 
							current = closure.var2_create_attribute_qname; pos++; 
							return true;
						} 
						
						case 3: 
						{
							state = 0;
							// Third step. It differs from seq2463_seq_ only in the string
							// produced.
							current = "AmtDebPLDisallowUs40";pos++;
							return true;
						}
						}
					}
					return false;
				}
				public void Dispose() {
				}
			}
		}
		
		/// <summary>
		/// Two constructor nodes, then a closing constant string.
		/// </summary>
		private class seq2465_seq_ : IEnumerable {
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;
			
			public seq2465_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname) { 
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public IEnumerator GetEnumerator() { return new Enumerator(this); }
			
			private class Enumerator : IMFEnumerator {
				object current;
				int pos = 0;
				int state = 1;
				seq2465_seq_ closure;
				
				public Enumerator(seq2465_seq_ closure) { this.closure = closure; }
				
				public void Reset() { state = 0; pos = 0; }
				
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				public bool MoveNext() {
					while (state != 0) {
						switch(state) {
						case 1: 
						{
							state = 2; 
							current = closure.var1_create_attribute_qname; pos++; 
							return true;
						} 
						
						case 2: 
						{
							state = 3; 
							current = closure.var2_create_attribute_qname; pos++; 
							return true;
						} 
						
						case 3: 
						{
							state = 0;
							// Final item. Position reads 3 afterwards and Current keeps this
							// string.
							current = "AmtDebPLDisallowUs40A";pos++;
							return true;
						}
						}
					}
					return false;
				}
				public void Dispose() {
				}
			}
		}
		
		private partial class seq2466_seq_ : IEnumerable {
			/// <summary>
			/// First node, stored by the constructor and read by this class's enumerator through
			/// its closure field.
			/// </summary>
			IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Second node, also assigned only in the constructor.
			/// </summary>
			IMFNode var2_create_attribute_qname;
			
			/// <summary>
			/// Stores the nodes in argument order, which is the order the enumerator produces them.
			/// </summary>
			public seq2466_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname) { 
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			/// <summary>
			/// Returns a new enumerator at state 1 for each walk, so walks never share position.
			/// </summary>
			public IEnumerator GetEnumerator() { return new Enumerator(this); }
			
			private partial class Enumerator : IMFEnumerator {
				/// <summary>
				/// As in the other enumerators, current stays null until the first successful
				/// MoveNext.
				/// </summary>
				object current;
				/// <summary>
				/// Starts at 0 so that it counts items produced, reaching 1 after the first.
				/// </summary>
				int pos = 0;
				/// <summary>
				/// Starts at 1, the state that produces the first node.
				/// </summary>
				int state = 1;
				/// <summary>
				/// The owning sequence, whose two node fields this enumerator reads.
				/// </summary>
				seq2466_seq_ closure;
				
				public Enumerator(seq2466_seq_ closure) { this.closure = closure; }
				
				public void Reset() { state = 0; pos = 0; }
				
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
			}
		}
	}
}
