/*
 * Builds sixteen small sequences of three items each: two attribute nodes passed to the
 * constructor, then a fixed string. It also declares the fields of a join class, which hold
 * element items, two qualified names and thirty attribute nodes. Each sequence class keeps its two
 * nodes and gives every GetEnumerator call a fresh Enumerator, so separate walks over one sequence
 * never share a cursor. The enumerator is a state machine: state 1 yields the first node, state 2
 * the second, state 3 the string, and state 0 ends the walk. Callers must call MoveNext before
 * reading Current.
 */
using System.Data.SqlTypes;
using System.Collections;
using System.Collections.Generic;
using Altova.Mapforce;

namespace XmlToDataSet {
	public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
	{
		// Sequence cast-specific code
		private class seq2369_seq_ : System.Collections.IEnumerable {
			/// <summary>
			/// The two nodes are held as references and read by the enumerator at each step; they
			/// become the first and second items, in that order.
			/// </summary>
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			/// <summary>
			/// No null check is made, so a null node is stored and later yielded as a null item in
			/// its slot, and the sequence still reports three items.
			/// </summary>
			public seq2369_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname ) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			/// <summary>
			/// Each call returns a new Enumerator starting at state 1, so two foreach loops over
			/// the same sequence run independently and both see all three items.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator( this);
			}
			
			/// <summary>
			/// Yields exactly three items and then stops, and it holds no resources of its own.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				/// <summary>
				/// Null until the first successful MoveNext. After the end it keeps the last item,
				/// the string constant, because the default case does not clear it.
				/// </summary>
				object current;
				/// <summary>
				/// Starts at 1 so the first MoveNext yields the first node. Values 2 and 3 select
				/// the next items, and 0, or any other value, means finished.
				/// </summary>
				int state = 1;
				/// <summary>
				/// Counts the items yielded so far: 1 after the first node, 2 after the second, 3
				/// after the constant, and then it stays at 3.
				/// </summary>
				int pos = 0;
				// closure is type seq2369_seq_
				seq2369_seq_ closure;
				
				public Enumerator( seq2369_seq_ closure ) {
					this.closure = closure;
				}
				
				public void Reset() {
					this.state = 0;
					this.pos = 0;
				}
				
				/// <summary>
				/// One-based index of the item now in Current, for example 2 while the second node
				/// is current, and 0 before the first MoveNext.
				/// </summary>
				public int Position {
					get { return pos; }
				}
				
				public object Current { 
					get { return current; }
				}
				
				/// <summary>
				/// Each call advances one step. Call 1 sets state 2 and yields the first node (pos
				/// 1). Call 2 sets state 3 and yields the second node (pos 2). Call 3 sets state 0
				/// and yields the constant (pos 3). Call 4 reaches the default case and returns
				/// false.
				/// </summary>
				public bool MoveNext() {
					// Every case returns, so the loop body runs once per call and the loop only
					// frames the switch.
					while (true)
					{
						switch (this.state)
						{
						// output var1_create_attribute_qname
						case 1:
							// State is advanced before returning, so the next call moves on to the
							// second node instead of yielding the first again.
							this.state = 2;
							this.current = closure.var1_create_attribute_qname;
							this.pos++;
							return true;
						// output var2_create_attribute_qname
						case 2:
							this.state = 3;
							this.current = closure.var2_create_attribute_qname;
							this.pos++;
							return true;
						// Reached on the third call, once both nodes have been handed out.
						case 3:
							// Setting state 0 here makes this the last item, because the next
							// MoveNext falls through to the default case.
							this.state = 0;
							// The item is a plain string, not a node, so code reading Current sees
							// a different type in the third slot than in the first two.
							this.current = "TotalLTCGUS112NotEx"; // "cast_constant_"
							this.pos++;
							return true;
						
						// Reached for state 0 once all three items are out. Current and pos are
						// left unchanged, so Position still reads 3.
						default:
							return false;
						}
					}
				}
				
				/// <summary>
				/// Nothing to release; the enumerator only references its sequence.
				/// </summary>
				public void Dispose() {
				}
			}
		}
		#pragma warning restore 162
		// Sequence cast-specific code
		private class seq2370_seq_ : System.Collections.IEnumerable {
			/// <summary>
			/// Same two-node layout as seq2369_seq_. The first node stored here is yielded first
			/// and the second next, and the string "LT10_1" is the third item.
			/// </summary>
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq2370_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname ) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator( this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				object current;
				int state = 1;
				int pos = 0;
				// closure is type seq2370_seq_
				seq2370_seq_ closure;
				
				/// <summary>
				/// Each enumerator keeps its own state, pos and current but reads the nodes through
				/// closure, so all enumerators of one sequence yield the same node objects.
				/// </summary>
				public Enumerator( seq2370_seq_ closure ) {
					this.closure = closure;
				}
				
				public void Reset() {
					this.state = 0;
					this.pos = 0;
				}
				
				public int Position {
					get { return pos; }
				}
				
				public object Current { 
					get { return current; }
				}
				
				public bool MoveNext() {
					while (true)
					{
						switch (this.state)
						{
						// output var1_create_attribute_qname
						case 1:
							this.state = 2;
							this.current = closure.var1_create_attribute_qname;
							this.pos++;
							return true;
						// output var2_create_attribute_qname
						case 2:
							this.state = 3;
							this.current = closure.var2_create_attribute_qname;
							this.pos++;
							return true;
						case 3:
							this.state = 0;
							// Third and final item. After this call pos is 3, and the next
							// MoveNext returns false.
							this.current = "LT10_1"; // "cast_constant_"
							this.pos++;
							return true;
						
						default:
							return false;
						}
					}
				}
				
				public void Dispose() {
				}
			}
		}
		#pragma warning restore 162
		// Sequence cast-specific code
		private class seq2371_seq_ : System.Collections.IEnumerable {
			/// <summary>
			/// Holds the two nodes for the sequence that ends with "LT10_2"; only that constant
			/// sets it apart from its neighbours.
			/// </summary>
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq2371_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname ) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator( this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				object current;
				int state = 1;
				int pos = 0;
				// closure is type seq2371_seq_
				seq2371_seq_ closure;
				
				public Enumerator( seq2371_seq_ closure ) {
					this.closure = closure;
				}
				
				public void Reset() {
					this.state = 0;
					this.pos = 0;
				}
				
				public int Position {
					get { return pos; }
				}
				
				public object Current { 
					get { return current; }
				}
				
				/// <summary>
				/// If a caller stops early after two successful calls, state is 3, pos is 2 and the
				/// second node is in Current; the constant is never produced.
				/// </summary>
				public bool MoveNext() {
					while (true)
					{
						switch (this.state)
						{
						// output var1_create_attribute_qname
						case 1:
							this.state = 2;
							this.current = closure.var1_create_attribute_qname;
							this.pos++;
							return true;
						// output var2_create_attribute_qname
						case 2:
							this.state = 3;
							this.current = closure.var2_create_attribute_qname;
							this.pos++;
							return true;
						case 3:
							this.state = 0;
							// Yielded only on the third successful MoveNext, so a caller counting
							// items gets 3 whether or not the nodes are null.
							this.current = "LT10_2"; // "cast_constant_"
							this.pos++;
							return true;
						
						default:
							return false;
						}
					}
				}
				
				public void Dispose() {
				}
			}
		}
		#pragma warning restore 162
		// Sequence cast-specific code
		private class seq2372_seq_ : System.Collections.IEnumerable {
			/// <summary>
			/// Nodes for the sequence ending in "LT10_3". The order of the constructor arguments
			/// fixes the order of the first two items.
			/// </summary>
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq2372_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname ) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator( this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				object current;
				int state = 1;
				int pos = 0;
				// closure is type seq2372_seq_
				seq2372_seq_ closure;
				
				public Enumerator( seq2372_seq_ closure ) {
					this.closure = closure;
				}
				
				public void Reset() {
					this.state = 0;
					this.pos = 0;
				}
				
				public int Position {
					get { return pos; }
				}
				
				public object Current { 
					get { return current; }
				}
				
				/// <summary>
				/// Returns true three times and false after that, so a foreach over this sequence
				/// runs its body exactly three times.
				/// </summary>
				public bool MoveNext() {
					while (true)
					{
						switch (this.state)
						{
						// output var1_create_attribute_qname
						case 1:
							this.state = 2;
							this.current = closure.var1_create_attribute_qname;
							this.pos++;
							return true;
						// output var2_create_attribute_qname
						case 2:
							this.state = 3;
							this.current = closure.var2_create_attribute_qname;
							this.pos++;
							return true;
						case 3:
							this.state = 0;
							// Setting state 0 and current together keeps Current valid for this
							// last item and makes the next call end the walk.
							this.current = "LT10_3"; // "cast_constant_"
							this.pos++;
							return true;
						
						default:
							return false;
						}
					}
				}
				
				public void Dispose() {
				}
			}
		}
		#pragma warning restore 162
		// Sequence cast-specific code
		private class seq2373_seq_ : System.Collections.IEnumerable {
			/// <summary>
			/// Nodes for the sequence whose third item is "LT10_4".
			/// </summary>
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq2373_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname ) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			/// <summary>
			/// The returned enumerator starts at state 1 and pos 0, so Position reads 0 and Current
			/// null until MoveNext is called.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator( this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				object current;
				int state = 1;
				int pos = 0;
				// closure is type seq2373_seq_
				seq2373_seq_ closure;
				
				public Enumerator( seq2373_seq_ closure ) {
					this.closure = closure;
				}
				
				public void Reset() {
					this.state = 0;
					this.pos = 0;
				}
				
				public int Position {
					get { return pos; }
				}
				
				public object Current { 
					get { return current; }
				}
				
				public bool MoveNext() {
					while (true)
					{
						switch (this.state)
						{
						// output var1_create_attribute_qname
						case 1:
							this.state = 2;
							this.current = closure.var1_create_attribute_qname;
							this.pos++;
							return true;
						// output var2_create_attribute_qname
						case 2:
							this.state = 3;
							this.current = closure.var2_create_attribute_qname;
							this.pos++;
							return true;
						case 3:
							this.state = 0;
							// Last item; pos moves from 2 to 3 here.
							this.current = "LT10_4"; // "cast_constant_"
							this.pos++;
							return true;
						
						default:
							return false;
						}
					}
				}
				
				public void Dispose() {
				}
			}
		}
		#pragma warning restore 162
		// Sequence cast-specific code
		private class seq2374_seq_ : System.Collections.IEnumerable {
			/// <summary>
			/// Nodes for the sequence closed by "LT20_1".
			/// </summary>
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq2374_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname ) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator( this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				object current;
				int state = 1;
				int pos = 0;
				// closure is type seq2374_seq_
				seq2374_seq_ closure;
				
				public Enumerator( seq2374_seq_ closure ) {
					this.closure = closure;
				}
				
				public void Reset() {
					this.state = 0;
					this.pos = 0;
				}
				
				public int Position {
					get { return pos; }
				}
				
				public object Current { 
					get { return current; }
				}
				
				/// <summary>
				/// Runs the same three-step walk: first node, second node, constant, then false.
				/// </summary>
				public bool MoveNext() {
					while (true)
					{
						switch (this.state)
						{
						// output var1_create_attribute_qname
						case 1:
							this.state = 2;
							this.current = closure.var1_create_attribute_qname;
							this.pos++;
							return true;
						// output var2_create_attribute_qname
						case 2:
							this.state = 3;
							this.current = closure.var2_create_attribute_qname;
							this.pos++;
							return true;
						case 3:
							this.state = 0;
							// The constant is yielded as a string object, and no conversion is
							// applied to it here.
							this.current = "LT20_1"; // "cast_constant_"
							this.pos++;
							return true;
						
						default:
							return false;
						}
					}
				}
				
				public void Dispose() {
				}
			}
		}
		#pragma warning restore 162
		// Sequence cast-specific code
		private class seq2375_seq_ : System.Collections.IEnumerable {
			/// <summary>
			/// Nodes for the sequence closed by "LT20_2".
			/// </summary>
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq2375_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname ) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator( this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				object current;
				int state = 1;
				int pos = 0;
				// closure is type seq2375_seq_
				seq2375_seq_ closure;
				
				/// <summary>
				/// Stores only the reference to its sequence, and no node is read until the first
				/// MoveNext.
				/// </summary>
				public Enumerator( seq2375_seq_ closure ) {
					this.closure = closure;
				}
				
				public void Reset() {
					this.state = 0;
					this.pos = 0;
				}
				
				public int Position {
					get { return pos; }
				}
				
				public object Current { 
					get { return current; }
				}
				
				public bool MoveNext() {
					while (true)
					{
						switch (this.state)
						{
						// output var1_create_attribute_qname
						case 1:
							this.state = 2;
							this.current = closure.var1_create_attribute_qname;
							this.pos++;
							return true;
						// output var2_create_attribute_qname
						case 2:
							this.state = 3;
							this.current = closure.var2_create_attribute_qname;
							this.pos++;
							return true;
						case 3:
							this.state = 0;
							// Third item. State 0 afterwards sends the next call to the default
							// branch.
							this.current = "LT20_2"; // "cast_constant_"
							this.pos++;
							return true;
						
						default:
							return false;
						}
					}
				}
				
				public void Dispose() {
				}
			}
		}
		#pragma warning restore 162
		// Sequence cast-specific code
		private class seq2376_seq_ : System.Collections.IEnumerable {
			/// <summary>
			/// Nodes for the sequence closed by "LT20_3".
			/// </summary>
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq2376_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname ) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator( this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				object current;
				int state = 1;
				int pos = 0;
				// closure is type seq2376_seq_
				seq2376_seq_ closure;
				
				public Enumerator( seq2376_seq_ closure ) {
					this.closure = closure;
				}
				
				public void Reset() {
					this.state = 0;
					this.pos = 0;
				}
				
				public int Position {
					get { return pos; }
				}
				
				public object Current { 
					get { return current; }
				}
				
				/// <summary>
				/// With nodes A and B, successive calls give Current A, then B, then the constant
				/// string, and the fourth call returns false with Current still the constant.
				/// </summary>
				public bool MoveNext() {
					while (true)
					{
						switch (this.state)
						{
						// output var1_create_attribute_qname
						case 1:
							this.state = 2;
							this.current = closure.var1_create_attribute_qname;
							this.pos++;
							return true;
						// output var2_create_attribute_qname
						case 2:
							this.state = 3;
							this.current = closure.var2_create_attribute_qname;
							this.pos++;
							return true;
						case 3:
							this.state = 0;
							// The final item of this sequence; the first two slots always come
							// from the constructor.
							this.current = "LT20_3"; // "cast_constant_"
							this.pos++;
							return true;
						
						default:
							return false;
						}
					}
				}
				
				public void Dispose() {
				}
			}
		}
		#pragma warning restore 162
		// Sequence cast-specific code
		private class seq2377_seq_ : System.Collections.IEnumerable {
			/// <summary>
			/// Nodes for the sequence closed by "LT20_4".
			/// </summary>
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq2377_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname ) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator( this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				object current;
				int state = 1;
				int pos = 0;
				// closure is type seq2377_seq_
				seq2377_seq_ closure;
				
				public Enumerator( seq2377_seq_ closure ) {
					this.closure = closure;
				}
				
				public void Reset() {
					this.state = 0;
					this.pos = 0;
				}
				
				/// <summary>
				/// Reads pos directly, so it shows how many items have been handed out rather than
				/// where the next one comes from.
				/// </summary>
				public int Position {
					get { return pos; }
				}
				
				public object Current { 
					get { return current; }
				}
				
				public bool MoveNext() {
					while (true)
					{
						switch (this.state)
						{
						// output var1_create_attribute_qname
						case 1:
							this.state = 2;
							this.current = closure.var1_create_attribute_qname;
							this.pos++;
							return true;
						// output var2_create_attribute_qname
						case 2:
							this.state = 3;
							this.current = closure.var2_create_attribute_qname;
							this.pos++;
							return true;
						case 3:
							this.state = 0;
							// Third item; any MoveNext after it returns false.
							this.current = "LT20_4"; // "cast_constant_"
							this.pos++;
							return true;
						
						default:
							return false;
						}
					}
				}
				
				public void Dispose() {
				}
			}
		}
		#pragma warning restore 162
		// Sequence cast-specific code
		private class seq2378_seq_ : System.Collections.IEnumerable {
			/// <summary>
			/// Nodes for the sequence whose third item is "FullConsiderationSlump".
			/// </summary>
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq2378_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname ) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator( this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				object current;
				int state = 1;
				int pos = 0;
				// closure is type seq2378_seq_
				seq2378_seq_ closure;
				
				public Enumerator( seq2378_seq_ closure ) {
					this.closure = closure;
				}
				
				public void Reset() {
					this.state = 0;
					this.pos = 0;
				}
				
				public int Position {
					get { return pos; }
				}
				
				public object Current { 
					get { return current; }
				}
				
				/// <summary>
				/// Follows the same node, node, constant order as the other sequences; only the
				/// literal in state 3 differs.
				/// </summary>
				public bool MoveNext() {
					while (true)
					{
						switch (this.state)
						{
						// output var1_create_attribute_qname
						case 1:
							this.state = 2;
							this.current = closure.var1_create_attribute_qname;
							this.pos++;
							return true;
						// output var2_create_attribute_qname
						case 2:
							this.state = 3;
							this.current = closure.var2_create_attribute_qname;
							this.pos++;
							return true;
						case 3:
							this.state = 0;
							// After this item the enumerator is finished, and Current keeps this
							// string until the enumerator is dropped.
							this.current = "FullConsiderationSlump"; // "cast_constant_"
							this.pos++;
							return true;
						
						default:
							return false;
						}
					}
				}
				
				public void Dispose() {
				}
			}
		}
		#pragma warning restore 162
		// Sequence cast-specific code
		private class seq2379_seq_ : System.Collections.IEnumerable {
			/// <summary>
			/// Nodes for the sequence whose third item is "NetWorthOfUTDivnSlump".
			/// </summary>
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq2379_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname ) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator( this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				object current;
				int state = 1;
				int pos = 0;
				// closure is type seq2379_seq_
				seq2379_seq_ closure;
				
				/// <summary>
				/// A new enumerator per GetEnumerator call means nested loops over this sequence
				/// each get all three items.
				/// </summary>
				public Enumerator( seq2379_seq_ closure ) {
					this.closure = closure;
				}
				
				public void Reset() {
					this.state = 0;
					this.pos = 0;
				}
				
				public int Position {
					get { return pos; }
				}
				
				public object Current { 
					get { return current; }
				}
				
				public bool MoveNext() {
					while (true)
					{
						switch (this.state)
						{
						// output var1_create_attribute_qname
						case 1:
							this.state = 2;
							this.current = closure.var1_create_attribute_qname;
							this.pos++;
							return true;
						// output var2_create_attribute_qname
						case 2:
							this.state = 3;
							this.current = closure.var2_create_attribute_qname;
							this.pos++;
							return true;
						case 3:
							this.state = 0;
							// Last item, yielded on the third call with pos becoming 3.
							this.current = "NetWorthOfUTDivnSlump"; // "cast_constant_"
							this.pos++;
							return true;
						
						default:
							return false;
						}
					}
				}
				
				public void Dispose() {
				}
			}
		}
		#pragma warning restore 162
		// Sequence cast-specific code
		private class seq2380_seq_ : System.Collections.IEnumerable {
			/// <summary>
			/// Nodes for the sequence whose third item is "CGSlumpSaleSlump".
			/// </summary>
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq2380_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname ) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator( this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				object current;
				int state = 1;
				int pos = 0;
				// closure is type seq2380_seq_
				seq2380_seq_ closure;
				
				public Enumerator( seq2380_seq_ closure ) {
					this.closure = closure;
				}
				
				public void Reset() {
					this.state = 0;
					this.pos = 0;
				}
				
				public int Position {
					get { return pos; }
				}
				
				public object Current { 
					get { return current; }
				}
				
				/// <summary>
				/// One call advances exactly one state, so items cannot be skipped. Reaching the
				/// constant always takes three calls.
				/// </summary>
				public bool MoveNext() {
					while (true)
					{
						switch (this.state)
						{
						// output var1_create_attribute_qname
						case 1:
							this.state = 2;
							this.current = closure.var1_create_attribute_qname;
							this.pos++;
							return true;
						// output var2_create_attribute_qname
						case 2:
							this.state = 3;
							this.current = closure.var2_create_attribute_qname;
							this.pos++;
							return true;
						case 3:
							this.state = 0;
							// Closing constant. State 0 makes the following call return false.
							this.current = "CGSlumpSaleSlump"; // "cast_constant_"
							this.pos++;
							return true;
						
						default:
							return false;
						}
					}
				}
				
				public void Dispose() {
				}
			}
		}
		#pragma warning restore 162
		// Sequence cast-specific code
		private class seq2381_seq_ : System.Collections.IEnumerable {
			/// <summary>
			/// Nodes for the sequence whose third item is "DednUs54sSlump".
			/// </summary>
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq2381_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname ) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator( this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				object current;
				int state = 1;
				int pos = 0;
				// closure is type seq2381_seq_
				seq2381_seq_ closure;
				
				public Enumerator( seq2381_seq_ closure ) {
					this.closure = closure;
				}
				
				public void Reset() {
					this.state = 0;
					this.pos = 0;
				}
				
				public int Position {
					get { return pos; }
				}
				
				public object Current { 
					get { return current; }
				}
				
				/// <summary>
				/// Same state machine as the other sequences: states 1, 2 and 3 each yield once,
				/// and state 0 stops the walk.
				/// </summary>
				public bool MoveNext() {
					while (true)
					{
						switch (this.state)
						{
						// output var1_create_attribute_qname
						case 1:
							this.state = 2;
							this.current = closure.var1_create_attribute_qname;
							this.pos++;
							return true;
						// output var2_create_attribute_qname
						case 2:
							this.state = 3;
							this.current = closure.var2_create_attribute_qname;
							this.pos++;
							return true;
						case 3:
							this.state = 0;
							// Third item, a string literal rather than a node.
							this.current = "DednUs54sSlump"; // "cast_constant_"
							this.pos++;
							return true;
						
						default:
							return false;
						}
					}
				}
				
				public void Dispose() {
				}
			}
		}
		#pragma warning restore 162
		// Sequence cast-specific code
		private class seq2382_seq_ : System.Collections.IEnumerable {
			/// <summary>
			/// Nodes for the sequence whose third item is "NetCGSlumpSale".
			/// </summary>
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq2382_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname ) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator( this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				object current;
				int state = 1;
				int pos = 0;
				// closure is type seq2382_seq_
				seq2382_seq_ closure;
				
				public Enumerator( seq2382_seq_ closure ) {
					this.closure = closure;
				}
				
				public void Reset() {
					this.state = 0;
					this.pos = 0;
				}
				
				public int Position {
					get { return pos; }
				}
				
				/// <summary>
				/// Returns the field without advancing, so reading Current twice between MoveNext
				/// calls gives the same item.
				/// </summary>
				public object Current { 
					get { return current; }
				}
				
				public bool MoveNext() {
					while (true)
					{
						switch (this.state)
						{
						// output var1_create_attribute_qname
						case 1:
							this.state = 2;
							this.current = closure.var1_create_attribute_qname;
							this.pos++;
							return true;
						// output var2_create_attribute_qname
						case 2:
							this.state = 3;
							this.current = closure.var2_create_attribute_qname;
							this.pos++;
							return true;
						case 3:
							this.state = 0;
							// Final item; pos is 3 after this step.
							this.current = "NetCGSlumpSale"; // "cast_constant_"
							this.pos++;
							return true;
						
						default:
							return false;
						}
					}
				}
				
				public void Dispose() {
				}
			}
		}
		#pragma warning restore 162
		// Sequence cast-specific code
		private class seq2383_seq_ : System.Collections.IEnumerable {
			/// <summary>
			/// Nodes for the sequence whose third item is "LT10_5".
			/// </summary>
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq2383_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname ) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator( this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				object current;
				int state = 1;
				int pos = 0;
				// closure is type seq2383_seq_
				seq2383_seq_ closure;
				
				public Enumerator( seq2383_seq_ closure ) {
					this.closure = closure;
				}
				
				public void Reset() {
					this.state = 0;
					this.pos = 0;
				}
				
				public int Position {
					get { return pos; }
				}
				
				public object Current { 
					get { return current; }
				}
				
				/// <summary>
				/// Three successful calls, then false on every call after that.
				/// </summary>
				public bool MoveNext() {
					while (true)
					{
						switch (this.state)
						{
						// output var1_create_attribute_qname
						case 1:
							this.state = 2;
							this.current = closure.var1_create_attribute_qname;
							this.pos++;
							return true;
						// output var2_create_attribute_qname
						case 2:
							this.state = 3;
							this.current = closure.var2_create_attribute_qname;
							this.pos++;
							return true;
						case 3:
							this.state = 0;
							// Third item; after it, state 0 leads to the default branch.
							this.current = "LT10_5"; // "cast_constant_"
							this.pos++;
							return true;
						
						default:
							return false;
						}
					}
				}
				
				public void Dispose() {
				}
			}
		}
		#pragma warning restore 162
		// Sequence cast-specific code
		private class seq2384_seq_ : System.Collections.IEnumerable {
			/// <summary>
			/// Nodes for the sequence whose third item is "LT20_5", the last of the sixteen
			/// sequences here.
			/// </summary>
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq2384_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname ) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator( this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				object current;
				int state = 1;
				int pos = 0;
				// closure is type seq2384_seq_
				seq2384_seq_ closure;
				
				public Enumerator( seq2384_seq_ closure ) {
					this.closure = closure;
				}
				
				public void Reset() {
					this.state = 0;
					this.pos = 0;
				}
				
				public int Position {
					get { return pos; }
				}
				
				public object Current { 
					get { return current; }
				}
				
				/// <summary>
				/// Same three-step walk; the nodes come from closure at the time each step runs.
				/// </summary>
				public bool MoveNext() {
					while (true)
					{
						switch (this.state)
						{
						// output var1_create_attribute_qname
						case 1:
							this.state = 2;
							this.current = closure.var1_create_attribute_qname;
							this.pos++;
							return true;
						// output var2_create_attribute_qname
						case 2:
							this.state = 3;
							this.current = closure.var2_create_attribute_qname;
							this.pos++;
							return true;
						case 3:
							this.state = 0;
							// Closing constant of the last sequence; the next MoveNext returns
							// false.
							this.current = "LT20_5"; // "cast_constant_"
							this.pos++;
							return true;
						
						default:
							return false;
						}
					}
				}
				
				/// <summary>
				/// Nothing to release, as in the other enumerators.
				/// </summary>
				public void Dispose() {
				}
			}
		}
		#pragma warning restore 162
		// Join-specific code
		private partial class seq2385_join : System.Collections.IEnumerable {
			/// <summary>
			/// Element items for the join. Because the field is a non-generic IEnumerable, any item
			/// read from it arrives typed as object.
			/// </summary>
			System.Collections.IEnumerable var1_filter_elements_qname;
			/// <summary>
			/// One of the two qualified-name fields, the other being var5_create_qname. They are
			/// stored as QName values, not as nodes.
			/// </summary>
			Altova.Types.QName var3_create_qname;
			/// <summary>
			/// The first of thirty attribute-node fields. After var5_create_qname, the series
			/// continues with the odd-numbered fields var7 through var63.
			/// </summary>
			Altova.Mapforce.IMFNode var4_create_attribute_qname;
			Altova.Types.QName var5_create_qname;
			Altova.Mapforce.IMFNode var7_create_attribute_qname;
			Altova.Mapforce.IMFNode var9_create_attribute_qname;
			Altova.Mapforce.IMFNode var11_create_attribute_qname;
			Altova.Mapforce.IMFNode var13_create_attribute_qname;
			Altova.Mapforce.IMFNode var15_create_attribute_qname;
			Altova.Mapforce.IMFNode var17_create_attribute_qname;
			Altova.Mapforce.IMFNode var19_create_attribute_qname;
			Altova.Mapforce.IMFNode var21_create_attribute_qname;
			Altova.Mapforce.IMFNode var23_create_attribute_qname;
			Altova.Mapforce.IMFNode var25_create_attribute_qname;
			Altova.Mapforce.IMFNode var27_create_attribute_qname;
			Altova.Mapforce.IMFNode var29_create_attribute_qname;
			Altova.Mapforce.IMFNode var31_create_attribute_qname;
			Altova.Mapforce.IMFNode var33_create_attribute_qname;
			Altova.Mapforce.IMFNode var35_create_attribute_qname;
			Altova.Mapforce.IMFNode var37_create_attribute_qname;
			Altova.Mapforce.IMFNode var39_create_attribute_qname;
			Altova.Mapforce.IMFNode var41_create_attribute_qname;
			Altova.Mapforce.IMFNode var43_create_attribute_qname;
			Altova.Mapforce.IMFNode var45_create_attribute_qname;
			Altova.Mapforce.IMFNode var47_create_attribute_qname;
			Altova.Mapforce.IMFNode var49_create_attribute_qname;
			Altova.Mapforce.IMFNode var51_create_attribute_qname;
			Altova.Mapforce.IMFNode var53_create_attribute_qname;
			Altova.Mapforce.IMFNode var55_create_attribute_qname;
			Altova.Mapforce.IMFNode var57_create_attribute_qname;
			Altova.Mapforce.IMFNode var59_create_attribute_qname;
			Altova.Mapforce.IMFNode var61_create_attribute_qname;
			Altova.Mapforce.IMFNode var63_create_attribute_qname;
		}
		#pragma warning restore 414, 219
	}
}
