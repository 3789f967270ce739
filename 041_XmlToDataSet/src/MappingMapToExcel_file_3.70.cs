/*
 * Supplies small lazy sequences used by the root mapping class, each built from values captured
 * when the sequence object is constructed. Every seqNNN_seq_ class takes two attribute nodes and,
 * when enumerated, yields those two nodes in order followed by one fixed string, so a consumer
 * always sees exactly three items. Each GetEnumerator call creates a fresh Enumerator that reads
 * the captured values through its closure reference, so separate enumerations of one sequence keep
 * separate position and state. The enumerators run a small state machine: states 1 and 2 emit the
 * nodes, state 3 emits the string and sets state 0, and from then on MoveNext returns false. The
 * join class gathers a source sequence, two qualified names and many attribute nodes in its
 * constructor and hands them to its own Enumerator in the same closure style, with iterator slots
 * held per enumeration.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Data.Odbc;
using System.Data.SqlClient;
using System.IO.Compression;
using System.Security.Policy;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Web;
using System.Xml.Xsl;
using System.Xml.Schema;
using System.Xml.XPath;
using Altova;
using Altova.Mapforce;
namespace XmlToDataSet
{
	/// <summary>
	/// Root mapping class for the MapToExcel_file_3.mfd mapping function
	/// </summary>
	public partial class MappingMapToExcel_file_3 : Altova.TraceProvider
	{
		private partial class seq739_seq_ : System.Collections.IEnumerable
		{	// anonymous sequence pipeline
			/// <summary>
			/// Captures the two attribute nodes that become the first and second items of the
			/// sequence. It only stores them and performs no checks, so a null node is stored as is
			/// and later yielded as a null item.
			/// </summary>
			public seq739_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			/// <summary>
			/// Returns a new enumerator on every call, so enumerating the same sequence twice
			/// restarts from the first node each time instead of continuing a shared cursor.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			/// <summary>
			/// Walks the three-item sequence; it keeps only a back reference to its sequence object
			/// and reads the nodes from there when each item is produced.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				/// <summary>
				/// Holds the item last produced by MoveNext; it is null before the first call
				/// because the field starts at its default value.
				/// </summary>
				private object current;
				/// <summary>
				/// Number of items produced so far, so it is 1 after the first node, 2 after the
				/// second and 3 after the fixed string.
				/// </summary>
				private int pos = 0;
				/// <summary>
				/// Back reference to the sequence object whose captured nodes this enumerator
				/// yields; several enumerators may share one closure.
				/// </summary>
				private seq739_seq_ closure;
				/// <summary>
				/// Starts at 1 so the first MoveNext emits the first node; 0 means the sequence is
				/// finished.
				/// </summary>
				private int state = 1;
				public Enumerator(seq739_seq_ closure) {
					this.closure = closure;
				}
				public void Reset() {state = 0; pos = 0;}
				/// <summary>
				/// Exposes the running item count rather than a zero-based index, so after the
				/// first item it reads 1.
				/// </summary>
				public int Position { get { return pos; } }
				public Object Current { get { return current; } }
				/// <summary>
				/// Each case sets the next state, stores one item, bumps pos and returns at once,
				/// so the loop body runs at most once per call. Example with nodes A and B: calls
				/// give A at pos 1, B at pos 2, "ExpOnTransNoIdx" at pos 3, then false.
				/// </summary>
				public bool MoveNext() {
					while (state != 0)
						switch (state) {
						case 1:
							// The state is advanced before returning so the next call falls
							// through to case 2.
							state = 2;
							this.current = this.closure.var1_create_attribute_qname;
							this.pos++;
							return true;
						case 2:
							state = 3;
							this.current = this.closure.var2_create_attribute_qname;
							this.pos++;
							return true;
						case 3:
							// Setting state 0 here makes the following call skip the loop and
							// return false.
							state = 0;
							this.current = "ExpOnTransNoIdx";
							this.pos++;
							return true;
						}
					// Reached only once state is 0; current and pos are left unchanged, so Current
					// still holds the fixed string after the sequence ends.
					return false;
				}
				/// <summary>
				/// Nothing to release: the enumerator owns no resources, only references to the
				/// captured nodes.
				/// </summary>
				public void Dispose() {
				}
			}
		}
		/// <summary>
		/// Same three-item pattern as the previous sequence, ending with the string
		/// "ExemptionOrDednUs54sNoIdx" instead.
		/// </summary>
		private class seq740_seq_ : System.Collections.IEnumerable
		{	// anonymous sequence pipeline
			/// <summary>
			/// First item yielded by every enumerator of this sequence.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Second item, yielded right after the first node and before the fixed string.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq740_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			/// <summary>
			/// A new enumerator per call, so each enumeration begins at state 1 with pos 0.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos = 0;
				private seq740_seq_ closure;
				/// <summary>
				/// Initial state 1 selects the first node on the first MoveNext.
				/// </summary>
				private int state = 1;
				public Enumerator(seq740_seq_ closure) {
					this.closure = closure;
				}
				public void Reset() {state = 0; pos = 0;}
				public int Position { get { return pos; } }
				public Object Current { get { return current; } }
				/// <summary>
				/// Yields node one, node two, then the fixed string; the fourth and later calls
				/// return false and leave pos at 3.
				/// </summary>
				public bool MoveNext() {
					while (state != 0)
						switch (state) {
						case 1:
							state = 2;
							this.current = this.closure.var1_create_attribute_qname;
							this.pos++;
							return true;
						case 2:
							state = 3;
							this.current = this.closure.var2_create_attribute_qname;
							this.pos++;
							return true;
						case 3:
							// Final state change; after this item the enumerator reports no more
							// elements.
							state = 0;
							this.current = "ExemptionOrDednUs54sNoIdx";
							this.pos++;
							return true;
						}
					return false;
				}
				public void Dispose() {
				}
			}
		}
		/// <summary>
		/// Three-item sequence of the two captured nodes followed by "AmtDeemedCGSec54".
		/// </summary>
		private class seq741_seq_ : System.Collections.IEnumerable
		{	// anonymous sequence pipeline
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Stores the nodes without copying or validating them; the yielded items are these
			/// same references.
			/// </summary>
			public seq741_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			/// <summary>
			/// Each call hands out an independent enumerator, so concurrent loops over one sequence
			/// do not disturb each other's position.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos = 0;
				private seq741_seq_ closure;
				private int state = 1;
				public Enumerator(seq741_seq_ closure) {
					this.closure = closure;
				}
				public void Reset() {state = 0; pos = 0;}
				public int Position { get { return pos; } }
				public Object Current { get { return current; } }
				/// <summary>
				/// States run 1, 2, 3, 0 in that order only; no case jumps back, so the sequence
				/// cannot produce more than three items.
				/// </summary>
				public bool MoveNext() {
					while (state != 0)
						switch (state) {
						case 1:
							state = 2;
							this.current = this.closure.var1_create_attribute_qname;
							this.pos++;
							return true;
						case 2:
							state = 3;
							this.current = this.closure.var2_create_attribute_qname;
							this.pos++;
							return true;
						case 3:
							// The string item is produced in the last state, so it always follows
							// both nodes.
							state = 0;
							this.current = "AmtDeemedCGSec54";
							this.pos++;
							return true;
						}
					return false;
				}
				public void Dispose() {
				}
			}
		}
		/// <summary>
		/// Three-item sequence ending with "TotalLTCG" after the two captured nodes.
		/// </summary>
		private class seq742_seq_ : System.Collections.IEnumerable
		{	// anonymous sequence pipeline
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq742_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			/// <summary>
			/// Returns a fresh enumerator whose only link to this object is its closure field.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos = 0;
				private seq742_seq_ closure;
				private int state = 1;
				public Enumerator(seq742_seq_ closure) {
					this.closure = closure;
				}
				public void Reset() {state = 0; pos = 0;}
				public int Position { get { return pos; } }
				public Object Current { get { return current; } }
				/// <summary>
				/// Example: with nodes X and Y, the first call sets Current to X and pos to 1, the
				/// second to Y and 2, the third to "TotalLTCG" and 3.
				/// </summary>
				public bool MoveNext() {
					while (state != 0)
						switch (state) {
						case 1:
							state = 2;
							this.current = this.closure.var1_create_attribute_qname;
							this.pos++;
							return true;
						case 2:
							state = 3;
							this.current = this.closure.var2_create_attribute_qname;
							this.pos++;
							return true;
						case 3:
							state = 0;
							this.current = "TotalLTCG";
							this.pos++;
							return true;
						}
					// Returned for every call after the third, because state stays 0 once reached.
					return false;
				}
				public void Dispose() {
				}
			}
		}
		/// <summary>
		/// Three-item sequence ending with "TotalLTCGUS112Ex" after the two captured nodes.
		/// </summary>
		private class seq743_seq_ : System.Collections.IEnumerable
		{	// anonymous sequence pipeline
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Constructor only records the two nodes; the enumerator reads them later through its
			/// closure reference.
			/// </summary>
			public seq743_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos = 0;
				private seq743_seq_ closure;
				private int state = 1;
				public Enumerator(seq743_seq_ closure) {
					this.closure = closure;
				}
				public void Reset() {state = 0; pos = 0;}
				public int Position { get { return pos; } }
				public Object Current { get { return current; } }
				/// <summary>
				/// The first two items come from the closure fields, so they reflect whatever nodes
				/// were passed to the constructor.
				/// </summary>
				public bool MoveNext() {
					while (state != 0)
						switch (state) {
						case 1:
							state = 2;
							this.current = this.closure.var1_create_attribute_qname;
							this.pos++;
							return true;
						case 2:
							state = 3;
							this.current = this.closure.var2_create_attribute_qname;
							this.pos++;
							return true;
						case 3:
							state = 0;
							this.current = "TotalLTCGUS112Ex";
							this.pos++;
							return true;
						}
					return false;
				}
				public void Dispose() {
				}
			}
		}
		/// <summary>
		/// Three-item sequence ending with "TotalLTCGUS112NotEx" after the two captured nodes.
		/// </summary>
		private class seq744_seq_ : System.Collections.IEnumerable
		{	// anonymous sequence pipeline
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq744_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			/// <summary>
			/// Each call builds a new enumerator starting in state 1.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos = 0;
				private seq744_seq_ closure;
				private int state = 1;
				public Enumerator(seq744_seq_ closure) {
					this.closure = closure;
				}
				public void Reset() {state = 0; pos = 0;}
				public int Position { get { return pos; } }
				public Object Current { get { return current; } }
				/// <summary>
				/// Same state walk as the other sequences; pos reaches 3 when the fixed string is
				/// returned.
				/// </summary>
				public bool MoveNext() {
					while (state != 0)
						switch (state) {
						case 1:
							state = 2;
							this.current = this.closure.var1_create_attribute_qname;
							this.pos++;
							return true;
						case 2:
							state = 3;
							this.current = this.closure.var2_create_attribute_qname;
							this.pos++;
							return true;
						case 3:
							state = 0;
							this.current = "TotalLTCGUS112NotEx";
							this.pos++;
							return true;
						}
					return false;
				}
				public void Dispose() {
				}
			}
		}
		/// <summary>
		/// Three-item sequence ending with "LT10_1" after the two captured nodes.
		/// </summary>
		private class seq745_seq_ : System.Collections.IEnumerable
		{	// anonymous sequence pipeline
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq745_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos = 0;
				private seq745_seq_ closure;
				private int state = 1;
				public Enumerator(seq745_seq_ closure) {
					this.closure = closure;
				}
				public void Reset() {state = 0; pos = 0;}
				public int Position { get { return pos; } }
				public Object Current { get { return current; } }
				/// <summary>
				/// Items come out in the fixed order first node, second node, string; callers
				/// relying on position can count on that order.
				/// </summary>
				public bool MoveNext() {
					while (state != 0)
						switch (state) {
						case 1:
							state = 2;
							this.current = this.closure.var1_create_attribute_qname;
							this.pos++;
							return true;
						case 2:
							state = 3;
							this.current = this.closure.var2_create_attribute_qname;
							this.pos++;
							return true;
						case 3:
							state = 0;
							this.current = "LT10_1";
							this.pos++;
							return true;
						}
					return false;
				}
				public void Dispose() {
				}
			}
		}
		/// <summary>
		/// Three-item sequence ending with "LT10_2" after the two captured nodes.
		/// </summary>
		private class seq746_seq_ : System.Collections.IEnumerable
		{	// anonymous sequence pipeline
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq746_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos = 0;
				private seq746_seq_ closure;
				private int state = 1;
				public Enumerator(seq746_seq_ closure) {
					this.closure = closure;
				}
				public void Reset() {state = 0; pos = 0;}
				public int Position { get { return pos; } }
				public Object Current { get { return current; } }
				/// <summary>
				/// One item per call; after the string, state 0 stops the loop before any case
				/// runs.
				/// </summary>
				public bool MoveNext() {
					while (state != 0)
						switch (state) {
						case 1:
							state = 2;
							this.current = this.closure.var1_create_attribute_qname;
							this.pos++;
							return true;
						case 2:
							state = 3;
							this.current = this.closure.var2_create_attribute_qname;
							this.pos++;
							return true;
						case 3:
							state = 0;
							this.current = "LT10_2";
							this.pos++;
							return true;
						}
					return false;
				}
				public void Dispose() {
				}
			}
		}
		/// <summary>
		/// Three-item sequence ending with "LT10_3" after the two captured nodes.
		/// </summary>
		private class seq747_seq_ : System.Collections.IEnumerable
		{	// anonymous sequence pipeline
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq747_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos = 0;
				private seq747_seq_ closure;
				private int state = 1;
				public Enumerator(seq747_seq_ closure) {
					this.closure = closure;
				}
				public void Reset() {state = 0; pos = 0;}
				public int Position { get { return pos; } }
				public Object Current { get { return current; } }
				/// <summary>
				/// Emits the closure's nodes in states 1 and 2 and the fixed string in state 3,
				/// then returns false.
				/// </summary>
				public bool MoveNext() {
					while (state != 0)
						switch (state) {
						case 1:
							state = 2;
							this.current = this.closure.var1_create_attribute_qname;
							this.pos++;
							return true;
						case 2:
							state = 3;
							this.current = this.closure.var2_create_attribute_qname;
							this.pos++;
							return true;
						case 3:
							state = 0;
							this.current = "LT10_3";
							this.pos++;
							return true;
						}
					return false;
				}
				public void Dispose() {
				}
			}
		}
		/// <summary>
		/// Three-item sequence ending with "LT10_4" after the two captured nodes.
		/// </summary>
		private class seq748_seq_ : System.Collections.IEnumerable
		{	// anonymous sequence pipeline
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq748_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos = 0;
				private seq748_seq_ closure;
				private int state = 1;
				public Enumerator(seq748_seq_ closure) {
					this.closure = closure;
				}
				public void Reset() {state = 0; pos = 0;}
				public int Position { get { return pos; } }
				public Object Current { get { return current; } }
				/// <summary>
				/// Example: the third successful call leaves pos at 3 and Current at "LT10_4"; the
				/// fourth returns false.
				/// </summary>
				public bool MoveNext() {
					while (state != 0)
						switch (state) {
						case 1:
							state = 2;
							this.current = this.closure.var1_create_attribute_qname;
							this.pos++;
							return true;
						case 2:
							state = 3;
							this.current = this.closure.var2_create_attribute_qname;
							this.pos++;
							return true;
						case 3:
							state = 0;
							this.current = "LT10_4";
							this.pos++;
							return true;
						}
					return false;
				}
				public void Dispose() {
				}
			}
		}
		/// <summary>
		/// Three-item sequence ending with "LT20_1" after the two captured nodes.
		/// </summary>
		private class seq749_seq_ : System.Collections.IEnumerable
		{	// anonymous sequence pipeline
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq749_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos = 0;
				private seq749_seq_ closure;
				private int state = 1;
				public Enumerator(seq749_seq_ closure) {
					this.closure = closure;
				}
				public void Reset() {state = 0; pos = 0;}
				public int Position { get { return pos; } }
				public Object Current { get { return current; } }
				/// <summary>
				/// Same three-step walk; the item count in pos never exceeds 3.
				/// </summary>
				public bool MoveNext() {
					while (state != 0)
						switch (state) {
						case 1:
							state = 2;
							this.current = this.closure.var1_create_attribute_qname;
							this.pos++;
							return true;
						case 2:
							state = 3;
							this.current = this.closure.var2_create_attribute_qname;
							this.pos++;
							return true;
						case 3:
							state = 0;
							this.current = "LT20_1";
							this.pos++;
							return true;
						}
					return false;
				}
				public void Dispose() {
				}
			}
		}
		/// <summary>
		/// Three-item sequence ending with "LT20_2" after the two captured nodes.
		/// </summary>
		private class seq750_seq_ : System.Collections.IEnumerable
		{	// anonymous sequence pipeline
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq750_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos = 0;
				private seq750_seq_ closure;
				private int state = 1;
				public Enumerator(seq750_seq_ closure) {
					this.closure = closure;
				}
				public void Reset() {state = 0; pos = 0;}
				public int Position { get { return pos; } }
				public Object Current { get { return current; } }
				/// <summary>
				/// Produces the two nodes and then the fixed string, one per call, before reporting
				/// the end.
				/// </summary>
				public bool MoveNext() {
					while (state != 0)
						switch (state) {
						case 1:
							state = 2;
							this.current = this.closure.var1_create_attribute_qname;
							this.pos++;
							return true;
						case 2:
							state = 3;
							this.current = this.closure.var2_create_attribute_qname;
							this.pos++;
							return true;
						case 3:
							state = 0;
							this.current = "LT20_2";
							this.pos++;
							return true;
						}
					return false;
				}
				public void Dispose() {
				}
			}
		}
		/// <summary>
		/// Three-item sequence ending with "LT20_3" after the two captured nodes.
		/// </summary>
		private class seq751_seq_ : System.Collections.IEnumerable
		{	// anonymous sequence pipeline
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq751_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos = 0;
				private seq751_seq_ closure;
				private int state = 1;
				public Enumerator(seq751_seq_ closure) {
					this.closure = closure;
				}
				public void Reset() {state = 0; pos = 0;}
				public int Position { get { return pos; } }
				public Object Current { get { return current; } }
				/// <summary>
				/// After state 3 runs, state is 0 and every later call returns false without
				/// touching Current.
				/// </summary>
				public bool MoveNext() {
					while (state != 0)
						switch (state) {
						case 1:
							state = 2;
							this.current = this.closure.var1_create_attribute_qname;
							this.pos++;
							return true;
						case 2:
							state = 3;
							this.current = this.closure.var2_create_attribute_qname;
							this.pos++;
							return true;
						case 3:
							state = 0;
							this.current = "LT20_3";
							this.pos++;
							return true;
						}
					return false;
				}
				public void Dispose() {
				}
			}
		}
		/// <summary>
		/// Three-item sequence ending with "LT20_4" after the two captured nodes.
		/// </summary>
		private class seq752_seq_ : System.Collections.IEnumerable
		{	// anonymous sequence pipeline
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq752_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos = 0;
				private seq752_seq_ closure;
				private int state = 1;
				public Enumerator(seq752_seq_ closure) {
					this.closure = closure;
				}
				public void Reset() {state = 0; pos = 0;}
				public int Position { get { return pos; } }
				public Object Current { get { return current; } }
				/// <summary>
				/// Yields node one at pos 1, node two at pos 2 and "LT20_4" at pos 3, then stops.
				/// </summary>
				public bool MoveNext() {
					while (state != 0)
						switch (state) {
						case 1:
							state = 2;
							this.current = this.closure.var1_create_attribute_qname;
							this.pos++;
							return true;
						case 2:
							state = 3;
							this.current = this.closure.var2_create_attribute_qname;
							this.pos++;
							return true;
						case 3:
							state = 0;
							this.current = "LT20_4";
							this.pos++;
							return true;
						}
					return false;
				}
				public void Dispose() {
				}
			}
		}
		private partial class seq753_join : System.Collections.IEnumerable
		{	// anonymous join pipeline
			/// <summary>
			/// Source sequence supplied by the caller; the constructor stores it without
			/// enumerating it.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;
			/// <summary>
			/// Qualified names are held as values next to the node fields so the enumerator can
			/// reach all inputs through one closure reference.
			/// </summary>
			private Altova.Types.QName var3_create_qname;
			private Altova.Mapforce.IMFNode var4_create_attribute_qname;
			private Altova.Types.QName var5_create_qname;
			/// <summary>
			/// The attribute node fields use odd suffixes from 7 to 49 with var4 before them; all
			/// are captured once and shared by every enumerator of this join.
			/// </summary>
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
			/// <summary>
			/// Only assigns each argument to the field of the same name; there is no validation, so
			/// null arguments are stored as given.
			/// </summary>
			public seq753_join(IEnumerable var1_filter_elements_qname, Altova.Types.QName var3_create_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Types.QName var5_create_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname, Altova.Mapforce.IMFNode var17_create_attribute_qname, Altova.Mapforce.IMFNode var19_create_attribute_qname, Altova.Mapforce.IMFNode var21_create_attribute_qname, Altova.Mapforce.IMFNode var23_create_attribute_qname, Altova.Mapforce.IMFNode var25_create_attribute_qname, Altova.Mapforce.IMFNode var27_create_attribute_qname, Altova.Mapforce.IMFNode var29_create_attribute_qname, Altova.Mapforce.IMFNode var31_create_attribute_qname, Altova.Mapforce.IMFNode var33_create_attribute_qname, Altova.Mapforce.IMFNode var35_create_attribute_qname, Altova.Mapforce.IMFNode var37_create_attribute_qname, Altova.Mapforce.IMFNode var39_create_attribute_qname, Altova.Mapforce.IMFNode var41_create_attribute_qname, Altova.Mapforce.IMFNode var43_create_attribute_qname, Altova.Mapforce.IMFNode var45_create_attribute_qname, Altova.Mapforce.IMFNode var47_create_attribute_qname, Altova.Mapforce.IMFNode var49_create_attribute_qname) {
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
			}
			/// <summary>
			/// Each call creates a separate enumerator over the same captured inputs, so restarting
			/// an enumeration does not reuse earlier iterator state.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos = 0;
				/// <summary>
				/// Back reference through which the enumerator reads the source sequence, qualified
				/// names and nodes captured by the constructor.
				/// </summary>
				private seq753_join closure;
				/// <summary>
				/// Iterator slots live on the enumerator, not on the join object, so two
				/// enumerations of one join hold separate iterators; each starts null.
				/// </summary>
				private IEnumerator var2_filter;
				private IEnumerator var6_filter;
				private IEnumerator var8_filter;
				private IEnumerator var10_filter;
				private IEnumerator var12_filter;
				private IEnumerator var14_filter;
				private IEnumerator var16_filter;
				private IEnumerator var18_filter;
				private IEnumerator var20_filter;
				private IEnumerator var22_filter;
				private IEnumerator var24_filter;
				private IEnumerator var26_filter;
				private IEnumerator var28_filter;
				private IEnumerator var30_filter;
				private IEnumerator var32_filter;
				private IEnumerator var34_filter;
				private IEnumerator var36_filter;
				private IEnumerator var38_filter;
				private IEnumerator var40_filter;
				private IEnumerator var42_filter;
				private IEnumerator var44_filter;
				private IEnumerator var46_filter;
				private IEnumerator var48_filter;
				/// <summary>
				/// Starts at 1, matching the other enumerators, where 0 marks a finished
				/// enumeration.
				/// </summary>
				private int state = 1;
				public Enumerator(seq753_join closure) {
					this.closure = closure;
				}
				public void Reset() {state = 0; pos = 0;}
				/// <summary>
				/// Reports how many items this enumerator has produced, starting from 0.
				/// </summary>
				public int Position { get { return pos; } }
				public Object Current { get { return current; } }
			}
		}
	}
}
