/*
 * Builds small lazy sequences for the mapping. Each seqNNNN_seq_ class takes two attribute nodes
 * in its constructor and, when enumerated, yields the first node, then the second node, then one
 * fixed string, so three items in all. Each GetEnumerator call returns a fresh Enumerator that
 * reads the nodes back through its closure reference, so separate passes over one instance never
 * share a position. Each enumerator is a small state machine: the state field picks the item
 * MoveNext produces next, and pos counts the items returned so far, exposed through Position.
 * seq2261_join stores a filtered element sequence, two qualified names and thirty attribute nodes,
 * and gives its enumerator a starting state of 1 and thirty filter-enumerator slots that begin as
 * null.
 */
using System.Collections;
using Altova.Mapforce;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_6 : Altova.TraceProvider {

		#region Create-Copy Helpers

		private partial class seq2254_seq_ : System.Collections.IEnumerable {

			/// <summary>
			/// Stores both nodes on the instance as references, with no checks; a null argument is
			/// kept and later comes out of MoveNext as a null item with a true result.
			/// </summary>
			public seq2254_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				{
					this.var1_create_attribute_qname = var1_create_attribute_qname;
					this.var2_create_attribute_qname = var2_create_attribute_qname;
				}
			}
			
			/// <summary>
			/// Every call starts a new pass at the first node, independent of any enumerator
			/// already handed out for the same instance.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			/// <summary>
			/// Walks the three items of one seq2254_seq_; it holds the closure rather than the two
			/// nodes and reads them from it each time MoveNext runs.
			/// </summary>
			class Enumerator : Altova.Mapforce.IMFEnumerator {
				
				public Enumerator(seq2254_seq_ closure) {
					this.closure = closure;
				}
				
				/// <summary>
				/// Stays null until the first successful MoveNext, so reading Current before that
				/// gives null rather than an error.
				/// </summary>
				object current = null;
				/// <summary>
				/// Counts items produced so far: 1 after the first node, 2 after the second, 3
				/// after the string, and it does not rise on the final false call.
				/// </summary>
				int pos = 0;
				
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				/// <summary>
				/// The loop runs only while state is nonzero, and every case sets the next state,
				/// stores the item and returns true, so no call goes round the loop twice. Trace:
				/// state 1 yields the first node and moves to 2, state 2 yields the second node and
				/// moves to 3, state 3 yields the string and moves to 0, and the fourth call finds
				/// 0 and returns false.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
					switch (state) {
					case 1: {
						state = 2;
						// Read through the closure at this moment, so the item is whatever the
						// field holds when the first step runs.
						current = closure.var1_create_attribute_qname;
						pos++;
						return true;
					}
					 break;
					case 2: {
						state = 3;
						current = closure.var2_create_attribute_qname;
						pos++;
						return true;
					}
					 break;
					case 3: {
						state = 0;
						// The last item is a constant string, not a node, so anything reading
						// Current must accept both kinds of item from one sequence.
						current = (object)"STT4";
						pos++;
						return true;
					}
					 break;
					}}
					// Reached once state is 0; every later call also ends here, so an exhausted
					// enumerator keeps reporting false.
					return false;
				}
				
				public void Dispose() {
				}
				/// <summary>
				/// Starting at 1 makes the first MoveNext yield the first node; 0 marks the
				/// sequence as finished.
				/// </summary>
				int state = 1;
				seq2254_seq_ closure;
			}
		}

		/// <summary>
		/// Same three-step shape as seq2254_seq_: two nodes and then a trailing constant, here SG1.
		/// </summary>
		private class seq2255_seq_ : System.Collections.IEnumerable {

			/// <summary>
			/// Readonly, so the pair is fixed at construction and every enumerator of one instance
			/// yields the same two nodes in the same order.
			/// </summary>
			readonly private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			readonly private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Argument order matters: the first parameter becomes the first item yielded and the
			/// second parameter the second.
			/// </summary>
			public seq2255_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				{
					this.var1_create_attribute_qname = var1_create_attribute_qname;
					this.var2_create_attribute_qname = var2_create_attribute_qname;
				}
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			/// <summary>
			/// Holds its own state, pos and current, so two enumerators from one instance advance
			/// separately.
			/// </summary>
			class Enumerator : Altova.Mapforce.IMFEnumerator {
				
				public Enumerator(seq2255_seq_ closure) {
					this.closure = closure;
				}
				
				object current = null;
				int pos = 0;
				
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				/// <summary>
				/// At most three true results per enumerator: positions 1, 2 and 3 hold the first
				/// node, the second node and the constant, and the fourth call returns false.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
					switch (state) {
					case 1: {
						state = 2;
						current = closure.var1_create_attribute_qname;
						pos++;
						return true;
					}
					 break;
					case 2: {
						state = 3;
						current = closure.var2_create_attribute_qname;
						pos++;
						return true;
					}
					 break;
					case 3: {
						state = 0;
						// Yielded last, after both nodes; moving it or the state change before it
						// would change the item order consumers see.
						current = (object)"SG1";
						pos++;
						return true;
					}
					 break;
					}}
					return false;
				}
				
				public void Dispose() {
				}
				/// <summary>
				/// 1 means nothing has been yielded yet; each step moves it forward by one until 0
				/// ends the walk.
				/// </summary>
				int state = 1;
				seq2255_seq_ closure;
			}
		}

		/// <summary>
		/// Three-item sequence ending with the string SG2, otherwise built and walked like the two
		/// classes before it.
		/// </summary>
		private class seq2256_seq_ : System.Collections.IEnumerable {

			readonly private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			readonly private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Only stores the nodes; no work happens until a caller enumerates the instance.
			/// </summary>
			public seq2256_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				{
					this.var1_create_attribute_qname = var1_create_attribute_qname;
					this.var2_create_attribute_qname = var2_create_attribute_qname;
				}
			}
			
			/// <summary>
			/// Creating the enumerator here, rather than keeping one on the instance, lets the
			/// sequence be walked again from the start.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			class Enumerator : Altova.Mapforce.IMFEnumerator {
				
				public Enumerator(seq2256_seq_ closure) {
					this.closure = closure;
				}
				
				object current = null;
				int pos = 0;
				
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				/// <summary>
				/// Each case returns at once, so state alone carries progress between calls; a
				/// caller can interleave other work between MoveNext calls without losing its
				/// place.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
					switch (state) {
					case 1: {
						state = 2;
						current = closure.var1_create_attribute_qname;
						pos++;
						return true;
					}
					 break;
					case 2: {
						state = 3;
						current = closure.var2_create_attribute_qname;
						pos++;
						return true;
					}
					 break;
					case 3: {
						state = 0;
						// The constant is cast to object to match the type of current, which also
						// holds the two node items.
						current = (object)"SG2";
						pos++;
						return true;
					}
					 break;
					}}
					return false;
				}
				
				public void Dispose() {
				}
				/// <summary>
				/// Initial step index; the switch has cases only for 1, 2 and 3, and the loop test
				/// stops at 0.
				/// </summary>
				int state = 1;
				seq2256_seq_ closure;
			}
		}

		/// <summary>
		/// Yields both constructor nodes and then the string SG3, in that order.
		/// </summary>
		private class seq2257_seq_ : System.Collections.IEnumerable {

			readonly private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			readonly private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq2257_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				{
					this.var1_create_attribute_qname = var1_create_attribute_qname;
					this.var2_create_attribute_qname = var2_create_attribute_qname;
				}
			}
			
			/// <summary>
			/// Returns the non-generic IEnumerator type, so a foreach over this sequence sees each
			/// item as object.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			class Enumerator : Altova.Mapforce.IMFEnumerator {
				
				public Enumerator(seq2257_seq_ closure) {
					this.closure = closure;
				}
				
				object current = null;
				int pos = 0;
				
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				/// <summary>
				/// Trace for a full pass: calls one to three return true with pos going 1, 2, 3,
				/// and the fourth returns false with pos left at 3.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
					switch (state) {
					case 1: {
						state = 2;
						current = closure.var1_create_attribute_qname;
						pos++;
						return true;
					}
					 break;
					case 2: {
						state = 3;
						current = closure.var2_create_attribute_qname;
						pos++;
						return true;
					}
					 break;
					case 3: {
						state = 0;
						// Third and final item; after this step state is 0 and no further items
						// can be produced.
						current = (object)"SG3";
						pos++;
						return true;
					}
					 break;
					}}
					return false;
				}
				
				public void Dispose() {
				}
				int state = 1;
				seq2257_seq_ closure;
			}
		}

		/// <summary>
		/// Same pattern, with SG4 as the trailing item after the two nodes.
		/// </summary>
		private class seq2258_seq_ : System.Collections.IEnumerable {

			readonly private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			readonly private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq2258_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				{
					this.var1_create_attribute_qname = var1_create_attribute_qname;
					this.var2_create_attribute_qname = var2_create_attribute_qname;
				}
			}
			
			/// <summary>
			/// Passes this instance as the closure so the enumerator can read both node fields.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			class Enumerator : Altova.Mapforce.IMFEnumerator {
				
				public Enumerator(seq2258_seq_ closure) {
					this.closure = closure;
				}
				
				object current = null;
				int pos = 0;
				
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				/// <summary>
				/// If both stored nodes are null the pass still yields three items, two nulls
				/// followed by the string, because no case checks for null.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
					switch (state) {
					case 1: {
						state = 2;
						current = closure.var1_create_attribute_qname;
						pos++;
						return true;
					}
					 break;
					case 2: {
						state = 3;
						current = closure.var2_create_attribute_qname;
						pos++;
						return true;
					}
					 break;
					case 3: {
						state = 0;
						// The closing constant for this sequence; it never depends on the
						// constructor arguments.
						current = (object)"SG4";
						pos++;
						return true;
					}
					 break;
					}}
					return false;
				}
				
				public void Dispose() {
				}
				int state = 1;
				seq2258_seq_ closure;
			}
		}

		/// <summary>
		/// Yields the two nodes and then STT5, the same layout as seq2254_seq_ with a different
		/// closing string.
		/// </summary>
		private class seq2259_seq_ : System.Collections.IEnumerable {

			readonly private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			readonly private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq2259_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				{
					this.var1_create_attribute_qname = var1_create_attribute_qname;
					this.var2_create_attribute_qname = var2_create_attribute_qname;
				}
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			class Enumerator : Altova.Mapforce.IMFEnumerator {
				
				public Enumerator(seq2259_seq_ closure) {
					this.closure = closure;
				}
				
				object current = null;
				int pos = 0;
				
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				/// <summary>
				/// State moves 1 to 2 to 3 to 0 and never backwards, so one enumerator gives each
				/// item exactly once.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
					switch (state) {
					case 1: {
						state = 2;
						current = closure.var1_create_attribute_qname;
						pos++;
						return true;
					}
					 break;
					case 2: {
						state = 3;
						current = closure.var2_create_attribute_qname;
						pos++;
						return true;
					}
					 break;
					case 3: {
						state = 0;
						// Closing constant for this sequence, returned at position 3.
						current = (object)"STT5";
						pos++;
						return true;
					}
					 break;
					}}
					return false;
				}
				
				public void Dispose() {
				}
				int state = 1;
				seq2259_seq_ closure;
			}
		}

		/// <summary>
		/// Yields the two nodes and then SG5; its enumerator follows the same three-state walk as
		/// the rest.
		/// </summary>
		private class seq2260_seq_ : System.Collections.IEnumerable {

			readonly private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			readonly private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq2260_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				{
					this.var1_create_attribute_qname = var1_create_attribute_qname;
					this.var2_create_attribute_qname = var2_create_attribute_qname;
				}
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			class Enumerator : Altova.Mapforce.IMFEnumerator {
				
				public Enumerator(seq2260_seq_ closure) {
					this.closure = closure;
				}
				
				object current = null;
				int pos = 0;
				
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				/// <summary>
				/// Returns true three times and then false, with Current holding the last item
				/// yielded until another true result replaces it.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
					switch (state) {
					case 1: {
						state = 2;
						current = closure.var1_create_attribute_qname;
						pos++;
						return true;
					}
					 break;
					case 2: {
						state = 3;
						current = closure.var2_create_attribute_qname;
						pos++;
						return true;
					}
					 break;
					case 3: {
						state = 0;
						// Final step: state becomes 0 here so the next call falls through to the
						// false result.
						current = (object)"SG5";
						pos++;
						return true;
					}
					 break;
					}}
					return false;
				}
				
				public void Dispose() {
				}
				int state = 1;
				seq2260_seq_ closure;
			}
		}

		private partial class seq2261_join : System.Collections.IEnumerable {

			/// <summary>
			/// Kept as an IEnumerable, not an enumerator, so storing it does not consume or advance
			/// it.
			/// </summary>
			readonly private System.Collections.IEnumerable var1_filter_elements_qname;
			/// <summary>
			/// One of two qualified names held next to the attribute nodes; the constructor only
			/// stores them.
			/// </summary>
			readonly private Altova.Types.QName var3_create_qname;
			/// <summary>
			/// The attribute nodes are stored in the same order as the constructor parameters, with
			/// no check for null.
			/// </summary>
			readonly private Altova.Mapforce.IMFNode var4_create_attribute_qname;
			readonly private Altova.Types.QName var5_create_qname;
			readonly private Altova.Mapforce.IMFNode var7_create_attribute_qname;
			readonly private Altova.Mapforce.IMFNode var9_create_attribute_qname;
			readonly private Altova.Mapforce.IMFNode var11_create_attribute_qname;
			readonly private Altova.Mapforce.IMFNode var13_create_attribute_qname;
			readonly private Altova.Mapforce.IMFNode var15_create_attribute_qname;
			readonly private Altova.Mapforce.IMFNode var17_create_attribute_qname;
			readonly private Altova.Mapforce.IMFNode var19_create_attribute_qname;
			readonly private Altova.Mapforce.IMFNode var21_create_attribute_qname;
			readonly private Altova.Mapforce.IMFNode var23_create_attribute_qname;
			readonly private Altova.Mapforce.IMFNode var25_create_attribute_qname;
			readonly private Altova.Mapforce.IMFNode var27_create_attribute_qname;
			readonly private Altova.Mapforce.IMFNode var29_create_attribute_qname;
			readonly private Altova.Mapforce.IMFNode var31_create_attribute_qname;
			readonly private Altova.Mapforce.IMFNode var33_create_attribute_qname;
			readonly private Altova.Mapforce.IMFNode var35_create_attribute_qname;
			readonly private Altova.Mapforce.IMFNode var37_create_attribute_qname;
			readonly private Altova.Mapforce.IMFNode var39_create_attribute_qname;
			readonly private Altova.Mapforce.IMFNode var41_create_attribute_qname;
			readonly private Altova.Mapforce.IMFNode var43_create_attribute_qname;
			readonly private Altova.Mapforce.IMFNode var45_create_attribute_qname;
			readonly private Altova.Mapforce.IMFNode var47_create_attribute_qname;
			readonly private Altova.Mapforce.IMFNode var49_create_attribute_qname;
			readonly private Altova.Mapforce.IMFNode var51_create_attribute_qname;
			readonly private Altova.Mapforce.IMFNode var53_create_attribute_qname;
			readonly private Altova.Mapforce.IMFNode var55_create_attribute_qname;
			readonly private Altova.Mapforce.IMFNode var57_create_attribute_qname;
			readonly private Altova.Mapforce.IMFNode var59_create_attribute_qname;
			readonly private Altova.Mapforce.IMFNode var61_create_attribute_qname;
			readonly private Altova.Mapforce.IMFNode var63_create_attribute_qname;
			/// <summary>
			/// Assigns all thirty-three arguments to the same-named readonly fields; nothing is
			/// validated or evaluated, so building the join costs only these assignments.
			/// </summary>
			public seq2261_join(System.Collections.IEnumerable var1_filter_elements_qname, Altova.Types.QName var3_create_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Types.QName var5_create_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname, Altova.Mapforce.IMFNode var17_create_attribute_qname, Altova.Mapforce.IMFNode var19_create_attribute_qname, Altova.Mapforce.IMFNode var21_create_attribute_qname, Altova.Mapforce.IMFNode var23_create_attribute_qname, Altova.Mapforce.IMFNode var25_create_attribute_qname, Altova.Mapforce.IMFNode var27_create_attribute_qname, Altova.Mapforce.IMFNode var29_create_attribute_qname, Altova.Mapforce.IMFNode var31_create_attribute_qname, Altova.Mapforce.IMFNode var33_create_attribute_qname, Altova.Mapforce.IMFNode var35_create_attribute_qname, Altova.Mapforce.IMFNode var37_create_attribute_qname, Altova.Mapforce.IMFNode var39_create_attribute_qname, Altova.Mapforce.IMFNode var41_create_attribute_qname, Altova.Mapforce.IMFNode var43_create_attribute_qname, Altova.Mapforce.IMFNode var45_create_attribute_qname, Altova.Mapforce.IMFNode var47_create_attribute_qname, Altova.Mapforce.IMFNode var49_create_attribute_qname, Altova.Mapforce.IMFNode var51_create_attribute_qname, Altova.Mapforce.IMFNode var53_create_attribute_qname, Altova.Mapforce.IMFNode var55_create_attribute_qname, Altova.Mapforce.IMFNode var57_create_attribute_qname, Altova.Mapforce.IMFNode var59_create_attribute_qname, Altova.Mapforce.IMFNode var61_create_attribute_qname, Altova.Mapforce.IMFNode var63_create_attribute_qname) {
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
				}
			}
			
			/// <summary>
			/// Returns a fresh enumerator each time, so the stored source sequence and nodes can
			/// back several independent passes.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			partial class Enumerator : Altova.Mapforce.IMFEnumerator {
				
				/// <summary>
				/// Keeps the join instance so the enumerator can reach every stored argument
				/// through one reference.
				/// </summary>
				public Enumerator(seq2261_join closure) {
					this.closure = closure;
				}
				
				object current = null;
				int pos = 0;
				/// <summary>
				/// Thirty enumerator slots, each null until assigned, so any code reading one must
				/// allow for a slot that has not been opened yet.
				/// </summary>
				System.Collections.IEnumerator var2_filter = null;
				System.Collections.IEnumerator var6_filter = null;
				System.Collections.IEnumerator var8_filter = null;
				System.Collections.IEnumerator var10_filter = null;
				System.Collections.IEnumerator var12_filter = null;
				System.Collections.IEnumerator var14_filter = null;
				System.Collections.IEnumerator var16_filter = null;
				System.Collections.IEnumerator var18_filter = null;
				System.Collections.IEnumerator var20_filter = null;
				System.Collections.IEnumerator var22_filter = null;
				System.Collections.IEnumerator var24_filter = null;
				System.Collections.IEnumerator var26_filter = null;
				System.Collections.IEnumerator var28_filter = null;
				System.Collections.IEnumerator var30_filter = null;
				System.Collections.IEnumerator var32_filter = null;
				System.Collections.IEnumerator var34_filter = null;
				System.Collections.IEnumerator var36_filter = null;
				System.Collections.IEnumerator var38_filter = null;
				System.Collections.IEnumerator var40_filter = null;
				System.Collections.IEnumerator var42_filter = null;
				System.Collections.IEnumerator var44_filter = null;
				System.Collections.IEnumerator var46_filter = null;
				System.Collections.IEnumerator var48_filter = null;
				System.Collections.IEnumerator var50_filter = null;
				System.Collections.IEnumerator var52_filter = null;
				System.Collections.IEnumerator var54_filter = null;
				System.Collections.IEnumerator var56_filter = null;
				System.Collections.IEnumerator var58_filter = null;
				System.Collections.IEnumerator var60_filter = null;
				System.Collections.IEnumerator var62_filter = null;
				
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				/// <summary>
				/// Begins at 1, like the three-item enumerators in this file, where 1 is the first
				/// step and 0 ends the walk.
				/// </summary>
				int state = 1;
				seq2261_join closure;
			}
		}
		#endregion Create-Copy Helpers
	}
}
