/*
 * Lazily builds nineteen elements that all share one name, each holding two nodes followed by a
 * text value. The seq96 enumerator walks a numbered state from 1 to 19, and each MoveNext call
 * builds one element by passing the shared name and a new seqNN child sequence to
 * Altova.Functions.Core.CreateElement. Each seqNN class keeps the two nodes it was constructed
 * with, and its own enumerator yields them and then a fixed string, three items in all. The shared
 * closure.var2 node goes into every element, and var3 through var21 are each used by one element.
 * Each GetEnumerator call hands out an enumerator with its own counters, so MoveNext must succeed
 * before Current means anything.
 */
namespace XmlToDataSet {
	public partial class MappingMapToExcel_file_1 : Altova.TraceProvider {

		private partial class seq96_seq_ : System.Collections.IEnumerable {

			private partial class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {

				/// <summary>
				/// Each call builds exactly one element for the current state, stores it in
				/// current, increments pos and returns true. Once the nineteenth element has been
				/// produced and state is 0, calls return false. Example: the first call runs case
				/// 1, which builds an element whose content is seq97 over closure.var2 and
				/// closure.var3, and leaves state at 2 and pos at 1.
				/// </summary>
				public bool MoveNext() {
					// State 0 marks the end. Every case below returns, and state only ever holds 0
					// through 19, so the loop body runs at most once per call. The loop only
					// decides between producing an item and reporting exhaustion.
					while (state != 0) {
						switch (state) {
							// State is advanced before CreateElement runs. If that call throws,
							// state has already moved to 2, so a later MoveNext goes on to the
							// second element rather than retrying this one.
							case 1:
								state = 2;
								// The element name comes from closure.var1_create_qname in every
								// case; only the child sequence changes. A new seq97 is made on
								// each call and receives closure.var2 and closure.var3 as they are
								// at this moment.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_1.seq97_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname));
								pos++;
								return true;
							case 2:
								state = 3;
								// Same pattern shifted by one: case k pairs the shared var2 node
								// with closure.var(k+2) inside class seq(96+k). Here k is 2, so
								// var4 goes into seq98 and state becomes 3.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_1.seq98_seq_(closure.var2_create_attribute_qname, closure.var4_create_attribute_qname));
								pos++;
								return true;
							case 3:
								state = 4;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_1.seq99_seq_(closure.var2_create_attribute_qname, closure.var5_create_attribute_qname));
								pos++;
								return true;
							case 4:
								state = 5;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_1.seq100_seq_(closure.var2_create_attribute_qname, closure.var6_create_attribute_qname));
								pos++;
								return true;
							case 5:
								state = 6;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_1.seq101_seq_(closure.var2_create_attribute_qname, closure.var7_create_attribute_qname));
								pos++;
								return true;
							case 6:
								state = 7;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_1.seq102_seq_(closure.var2_create_attribute_qname, closure.var8_create_attribute_qname));
								pos++;
								return true;
							case 7:
								state = 8;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_1.seq103_seq_(closure.var2_create_attribute_qname, closure.var9_create_attribute_qname));
								pos++;
								return true;
							case 8:
								state = 9;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_1.seq104_seq_(closure.var2_create_attribute_qname, closure.var10_create_attribute_qname));
								pos++;
								return true;
							case 9:
								state = 10;
								// Case 9 follows the same rule: var11 goes into seq105, whose
								// third item is the text Ecess.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_1.seq105_seq_(closure.var2_create_attribute_qname, closure.var11_create_attribute_qname));
								pos++;
								return true;
							case 10:
								state = 11;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_1.seq106_seq_(closure.var2_create_attribute_qname, closure.var12_create_attribute_qname));
								pos++;
								return true;
							case 11:
								state = 12;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_1.seq107_seq_(closure.var2_create_attribute_qname, closure.var13_create_attribute_qname));
								pos++;
								return true;
							case 12:
								state = 13;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_1.seq108_seq_(closure.var2_create_attribute_qname, closure.var14_create_attribute_qname));
								pos++;
								return true;
							case 13:
								state = 14;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_1.seq109_seq_(closure.var2_create_attribute_qname, closure.var15_create_attribute_qname));
								pos++;
								return true;
							case 14:
								state = 15;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_1.seq110_seq_(closure.var2_create_attribute_qname, closure.var16_create_attribute_qname));
								pos++;
								return true;
							case 15:
								state = 16;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_1.seq111_seq_(closure.var2_create_attribute_qname, closure.var17_create_attribute_qname));
								pos++;
								return true;
							case 16:
								state = 17;
								// Case 16 gives seq112 the shared var2 and var18, so that element
								// is seventeenth in the output order.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_1.seq112_seq_(closure.var2_create_attribute_qname, closure.var18_create_attribute_qname));
								pos++;
								return true;
							case 17:
								state = 18;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_1.seq113_seq_(closure.var2_create_attribute_qname, closure.var19_create_attribute_qname));
								pos++;
								return true;
							case 18:
								state = 19;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_1.seq114_seq_(closure.var2_create_attribute_qname, closure.var20_create_attribute_qname));
								pos++;
								return true;
							case 19:
								// The last case sets state to 0 rather than 20, so the next
								// MoveNext skips the switch and returns false. By then pos is 19,
								// one count per element produced.
								state = 0;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_1.seq115_seq_(closure.var2_create_attribute_qname, closure.var21_create_attribute_qname));
								pos++;
								return true;
						}
					}
					// Reached only when state is 0. Current is not cleared here, so it still
					// returns the nineteenth element after the end.
					return false;
				}

				/// <summary>
				/// There is nothing to release, because the enumerator holds only references and
				/// counters.
				/// </summary>
				public void Dispose() {
				}
			}
		}

		/// <summary>
		/// Three-item sequence used as the content of the first element built by seq96: the two
		/// nodes captured at construction, then the text SalInc.
		/// </summary>
		private class seq97_seq_ : System.Collections.IEnumerable {

			/// <summary>
			/// These fields are yielded in declaration order. seq96 passes its shared var2 node as
			/// this class's var1 and its var3 as this class's var2, so the numbers in the names do
			/// not line up across the two classes.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			/// <summary>
			/// Only the references are stored. The enumerator reads these fields at each MoveNext,
			/// so it yields whatever they hold at that time, and nothing here assigns them after
			/// construction.
			/// </summary>
			public seq97_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			/// <summary>
			/// Returns a new enumerator that starts at state 1 each time, so separate loops over
			/// one seq97 each see all three items without sharing progress.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			/// <summary>
			/// Hand-written iterator: state picks the next item, current holds the last item
			/// yielded, and pos counts how many items have been yielded. The closure field links it
			/// back to the two captured nodes.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {

				/// <summary>
				/// Null until the first successful MoveNext, then the most recent item. That is a
				/// node after the first two steps and a string after the third, so readers must
				/// accept both types.
				/// </summary>
				private object current;

				/// <summary>
				/// Starts at 0, becomes 1 after the first MoveNext and stops at 3, because the call
				/// that returns false does not increment it.
				/// </summary>
				private int pos;

				/// <summary>
				/// The enumerable that created this enumerator; MoveNext reads the two captured
				/// nodes through it.
				/// </summary>
				private MappingMapToExcel_file_1.seq97_seq_ closure;

				/// <summary>
				/// 1 means the first node is next, 2 the second node, 3 the string, and 0 that the
				/// sequence is exhausted.
				/// </summary>
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_1.seq97_seq_ closure) {
					this.closure = closure;
				}

				public void Reset() {
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Exposed for IMFEnumerator and equal to pos, so it reads 3 once the string has
				/// been returned.
				/// </summary>
				public int Position {
					get {
						return pos;
					}
				}

				/// <summary>
				/// Not guarded: before the first MoveNext this returns null rather than throwing.
				/// </summary>
				public object Current {
					get {
						return current;
					}
				}

				/// <summary>
				/// Returns true three times, yielding closure.var1, then closure.var2, then the
				/// string, and returns false on every call after that.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								// The first item is the node seq96 passed first, which is its
								// shared var2.
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								// Setting state to 0 here, before returning the last item, is what
								// makes the fourth call fall through to return false.
								state = 0;
								// The text is a constant and does not depend on either node.
								current = "SalInc";
								pos++;
								return true;
						}
					}
					// Reached only once state is 0. Current keeps the string and pos stays at 3.
					return false;
				}

				public void Dispose() {
				}
			}
		}

		/// <summary>
		/// Same three-step sequence as seq97 but ends with HpInc. seq96 builds it in case 2 from
		/// its shared var2 and its var4 node.
		/// </summary>
		private class seq98_seq_ : System.Collections.IEnumerable {

			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq98_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			/// <summary>
			/// Each GetEnumerator call creates its own instance of this class, so two passes over
			/// one seq98 keep separate state and pos.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {

				private object current;

				private int pos;

				private MappingMapToExcel_file_1.seq98_seq_ closure;

				private int state = 1;

				public Enumerator(MappingMapToExcel_file_1.seq98_seq_ closure) {
					this.closure = closure;
				}

				public void Reset() {
					state = 0;
					pos = 0;
				}

				public int Position {
					get {
						return pos;
					}
				}

				public object Current {
					get {
						return current;
					}
				}

				public bool MoveNext() {
					// Loops only while state is non-zero. Every case returns, so each call yields
					// at most one item.
					while (state != 0) {
						switch (state) {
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
								// After this item pos is 3 and state is 0, so the sequence ends at
								// three items.
								current = "HpInc";
								pos++;
								return true;
						}
					}
					return false;
				}

				public void Dispose() {
				}
			}
		}

		/// <summary>
		/// Ends with OSInc. seq96 builds it in case 3 from var2 and var5, and it becomes the
		/// content of the third element.
		/// </summary>
		private class seq99_seq_ : System.Collections.IEnumerable {

			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq99_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {

				private object current;

				private int pos;

				private MappingMapToExcel_file_1.seq99_seq_ closure;

				private int state = 1;

				public Enumerator(MappingMapToExcel_file_1.seq99_seq_ closure) {
					this.closure = closure;
				}

				public void Reset() {
					state = 0;
					pos = 0;
				}

				public int Position {
					get {
						return pos;
					}
				}

				public object Current {
					get {
						return current;
					}
				}

				/// <summary>
				/// Yields the node from seq96's var2 first and the one from var5 second, then the
				/// string.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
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
								current = "OSInc";
								pos++;
								return true;
						}
					}
					return false;
				}

				public void Dispose() {
				}
			}
		}

		/// <summary>
		/// Ends with GTI. seq96 builds it in case 4 from var2 and var6, so it is the fourth
		/// element's content.
		/// </summary>
		private class seq100_seq_ : System.Collections.IEnumerable {

			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq100_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {

				private object current;

				private int pos;

				private MappingMapToExcel_file_1.seq100_seq_ closure;

				private int state = 1;

				public Enumerator(MappingMapToExcel_file_1.seq100_seq_ closure) {
					this.closure = closure;
				}

				/// <summary>
				/// Resets only the two counters, state and pos; current and closure keep their
				/// values.
				/// </summary>
				public void Reset() {
					state = 0;
					pos = 0;
				}

				public int Position {
					get {
						return pos;
					}
				}

				public object Current {
					get {
						return current;
					}
				}

				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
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
								current = "GTI";
								pos++;
								return true;
						}
					}
					return false;
				}

				public void Dispose() {
				}
			}
		}

		/// <summary>
		/// Ends with DED. seq96 builds it in case 5 from var2 and var7.
		/// </summary>
		private class seq101_seq_ : System.Collections.IEnumerable {

			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq101_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {

				private object current;

				private int pos;

				private MappingMapToExcel_file_1.seq101_seq_ closure;

				private int state = 1;

				public Enumerator(MappingMapToExcel_file_1.seq101_seq_ closure) {
					this.closure = closure;
				}

				public void Reset() {
					state = 0;
					pos = 0;
				}

				public int Position {
					get {
						return pos;
					}
				}

				public object Current {
					get {
						return current;
					}
				}

				/// <summary>
				/// Three true results, then false; Position reaches 3.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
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
								current = "DED";
								pos++;
								return true;
						}
					}
					return false;
				}

				public void Dispose() {
				}
			}
		}

		/// <summary>
		/// Ends with TotalIncome. seq96 builds it in case 6 from var2 and var8.
		/// </summary>
		private class seq102_seq_ : System.Collections.IEnumerable {

			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq102_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {

				private object current;

				private int pos;

				private MappingMapToExcel_file_1.seq102_seq_ closure;

				private int state = 1;

				public Enumerator(MappingMapToExcel_file_1.seq102_seq_ closure) {
					this.closure = closure;
				}

				public void Reset() {
					state = 0;
					pos = 0;
				}

				public int Position {
					get {
						return pos;
					}
				}

				public object Current {
					get {
						return current;
					}
				}

				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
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
								// The literal is returned as a string object, not wrapped in a
								// node, unlike the two items before it.
								current = "TotalIncome";
								pos++;
								return true;
						}
					}
					return false;
				}

				public void Dispose() {
				}
			}
		}

		/// <summary>
		/// Ends with TaxPayable. seq96 builds it in case 7 from var2 and var9.
		/// </summary>
		private class seq103_seq_ : System.Collections.IEnumerable {

			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq103_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {

				private object current;

				private int pos;

				private MappingMapToExcel_file_1.seq103_seq_ closure;

				private int state = 1;

				public Enumerator(MappingMapToExcel_file_1.seq103_seq_ closure) {
					this.closure = closure;
				}

				public void Reset() {
					state = 0;
					pos = 0;
				}

				public int Position {
					get {
						return pos;
					}
				}

				public object Current {
					get {
						return current;
					}
				}

				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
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
								current = "TaxPayable";
								pos++;
								return true;
						}
					}
					return false;
				}

				public void Dispose() {
				}
			}
		}

		/// <summary>
		/// Ends with Surcharge. seq96 builds it in case 8 from var2 and var10.
		/// </summary>
		private class seq104_seq_ : System.Collections.IEnumerable {

			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq104_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {

				private object current;

				private int pos;

				private MappingMapToExcel_file_1.seq104_seq_ closure;

				private int state = 1;

				public Enumerator(MappingMapToExcel_file_1.seq104_seq_ closure) {
					this.closure = closure;
				}

				public void Reset() {
					state = 0;
					pos = 0;
				}

				public int Position {
					get {
						return pos;
					}
				}

				public object Current {
					get {
						return current;
					}
				}

				/// <summary>
				/// Each call returns one item: the first node, the second node, then the string.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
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
								current = "Surcharge";
								pos++;
								return true;
						}
					}
					return false;
				}

				public void Dispose() {
				}
			}
		}

		/// <summary>
		/// Ends with Ecess. seq96 builds it in case 9 from var2 and var11.
		/// </summary>
		private class seq105_seq_ : System.Collections.IEnumerable {

			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq105_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {

				private object current;

				private int pos;

				private MappingMapToExcel_file_1.seq105_seq_ closure;

				private int state = 1;

				public Enumerator(MappingMapToExcel_file_1.seq105_seq_ closure) {
					this.closure = closure;
				}

				public void Reset() {
					state = 0;
					pos = 0;
				}

				public int Position {
					get {
						return pos;
					}
				}

				public object Current {
					get {
						return current;
					}
				}

				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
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
								current = "Ecess";
								pos++;
								return true;
						}
					}
					return false;
				}

				public void Dispose() {
				}
			}
		}

		/// <summary>
		/// Ends with GrossTax. seq96 builds it in case 10 from var2 and var12.
		/// </summary>
		private class seq106_seq_ : System.Collections.IEnumerable {

			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq106_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {

				private object current;

				private int pos;

				private MappingMapToExcel_file_1.seq106_seq_ closure;

				private int state = 1;

				public Enumerator(MappingMapToExcel_file_1.seq106_seq_ closure) {
					this.closure = closure;
				}

				public void Reset() {
					state = 0;
					pos = 0;
				}

				public int Position {
					get {
						return pos;
					}
				}

				public object Current {
					get {
						return current;
					}
				}

				/// <summary>
				/// The same two nodes are read afresh from closure on every pass, so repeated
				/// enumeration yields the same three items.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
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
								current = "GrossTax";
								pos++;
								return true;
						}
					}
					return false;
				}

				public void Dispose() {
				}
			}
		}

		/// <summary>
		/// Ends with Section89. seq96 builds it in case 11 from var2 and var13.
		/// </summary>
		private class seq107_seq_ : System.Collections.IEnumerable {

			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq107_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {

				private object current;

				private int pos;

				private MappingMapToExcel_file_1.seq107_seq_ closure;

				private int state = 1;

				public Enumerator(MappingMapToExcel_file_1.seq107_seq_ closure) {
					this.closure = closure;
				}

				public void Reset() {
					state = 0;
					pos = 0;
				}

				public int Position {
					get {
						return pos;
					}
				}

				public object Current {
					get {
						return current;
					}
				}

				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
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
								current = "Section89";
								pos++;
								return true;
						}
					}
					return false;
				}

				public void Dispose() {
				}
			}
		}

		/// <summary>
		/// Ends with Section90. seq96 builds it in case 12 from var2 and var14.
		/// </summary>
		private class seq108_seq_ : System.Collections.IEnumerable {

			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq108_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {

				private object current;

				private int pos;

				private MappingMapToExcel_file_1.seq108_seq_ closure;

				private int state = 1;

				public Enumerator(MappingMapToExcel_file_1.seq108_seq_ closure) {
					this.closure = closure;
				}

				public void Reset() {
					state = 0;
					pos = 0;
				}

				public int Position {
					get {
						return pos;
					}
				}

				public object Current {
					get {
						return current;
					}
				}

				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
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
								current = "Section90";
								pos++;
								return true;
						}
					}
					return false;
				}

				public void Dispose() {
				}
			}
		}

		/// <summary>
		/// Ends with Interest. seq96 builds it in case 13 from var2 and var15.
		/// </summary>
		private class seq109_seq_ : System.Collections.IEnumerable {

			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq109_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {

				private object current;

				private int pos;

				private MappingMapToExcel_file_1.seq109_seq_ closure;

				private int state = 1;

				public Enumerator(MappingMapToExcel_file_1.seq109_seq_ closure) {
					this.closure = closure;
				}

				public void Reset() {
					state = 0;
					pos = 0;
				}

				public int Position {
					get {
						return pos;
					}
				}

				public object Current {
					get {
						return current;
					}
				}

				/// <summary>
				/// Current is null before the first call and keeps the string Interest after the
				/// last one.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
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
								current = "Interest";
								pos++;
								return true;
						}
					}
					return false;
				}

				public void Dispose() {
				}
			}
		}

		/// <summary>
		/// Ends with AdvanceTax. seq96 builds it in case 14 from var2 and var16.
		/// </summary>
		private class seq110_seq_ : System.Collections.IEnumerable {

			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq110_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {

				private object current;

				private int pos;

				private MappingMapToExcel_file_1.seq110_seq_ closure;

				private int state = 1;

				public Enumerator(MappingMapToExcel_file_1.seq110_seq_ closure) {
					this.closure = closure;
				}

				public void Reset() {
					state = 0;
					pos = 0;
				}

				public int Position {
					get {
						return pos;
					}
				}

				public object Current {
					get {
						return current;
					}
				}

				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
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
								current = "AdvanceTax";
								pos++;
								return true;
						}
					}
					return false;
				}

				public void Dispose() {
				}
			}
		}

		/// <summary>
		/// Ends with TDS. seq96 builds it in case 15 from var2 and var17, making it the fifteenth
		/// element's content.
		/// </summary>
		private class seq111_seq_ : System.Collections.IEnumerable {

			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq111_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {

				private object current;

				private int pos;

				private MappingMapToExcel_file_1.seq111_seq_ closure;

				private int state = 1;

				public Enumerator(MappingMapToExcel_file_1.seq111_seq_ closure) {
					this.closure = closure;
				}

				public void Reset() {
					state = 0;
					pos = 0;
				}

				public int Position {
					get {
						return pos;
					}
				}

				public object Current {
					get {
						return current;
					}
				}

				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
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
								// After this item the enumerator is spent, and later MoveNext
								// calls return false without changing current or pos.
								current = "TDS";
								pos++;
								return true;
						}
					}
					return false;
				}

				public void Dispose() {
				}
			}
		}

		private partial class seq112_seq_ : System.Collections.IEnumerable {

			/// <summary>
			/// seq96's case 16 passes its shared var2 and its var18 into these two fields, in that
			/// order.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		}
	}
}
