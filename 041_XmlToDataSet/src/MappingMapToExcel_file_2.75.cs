/*
 * Builds lazily evaluated sequences of mapping output nodes, using hand-written state-machine
 * enumerators. Several small sequence classes each hold two attribute nodes and yield them,
 * followed by one fixed string. The join class walks a filtered element sequence in ten
 * consecutive phases. For every node a phase's filter yields, it creates one element whose content
 * combines a shared QName, a phase-specific attribute node and that node. All progress lives in
 * each Enumerator, so every GetEnumerator call starts an independent pass over the same captured
 * values, and MoveNext must succeed before Current holds an item.
 */
namespace XmlToDataSet {
	using System;
	using System.Collections;
	using Altova;
	using Altova.Types;
	using Altova.Mapforce;
	using Altova.Functions;
	public partial class MappingMapToExcel_file_2 : Altova.TraceProvider {
		private partial class seq803_seq_ : System.Collections.IEnumerable {
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				/// <summary>
				/// State 1 means nothing has been yielded yet. Each successful MoveNext moves it
				/// from 1 to 2, then 3, then 0, and 0 means the sequence is exhausted.
				/// </summary>
				private int state = 1;
				/// <summary>
				/// Keeps the enclosing sequence so MoveNext can read the two nodes it captured,
				/// rather than copying them into this enumerator.
				/// </summary>
				public Enumerator(seq803_seq_ closure) {
					this.closure = closure;
				}
				
				/// <summary>
				/// Setting state to 0 marks the enumerator as exhausted, so after Reset the next
				/// MoveNext returns false at once instead of replaying the three items.
				/// </summary>
				public void Reset() {
					state = 0;
					pos = 0;
				}
				
				/// <summary>
				/// Number of items yielded so far: 1 after the first successful MoveNext and 3
				/// after the last one. It is not advanced by a failing call.
				/// </summary>
				public int Position {
					get { return pos; }
				}
				
				/// <summary>
				/// Returns whatever the last successful MoveNext stored; a failing MoveNext leaves
				/// it unchanged.
				/// </summary>
				public object Current {
					get { return current; }
				}
				
				/// <summary>
				/// Yields exactly three items per pass: the first node, the second node, then the
				/// literal "DividendGross". A fourth call finds state 0, skips the loop and returns
				/// false, and so does every later call.
				/// </summary>
				public bool MoveNext() {
					// Every case here returns, so the loop runs at most one iteration per call. It
					// exists for state machines whose cases change state without returning.
					while (state != 0) {
						switch(state) {
							case 1:
								// The next state is set before returning, so the following call
								// resumes at the second item.
								state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
							case 2:
								state = 3; current = closure.var2_create_attribute_qname; pos++; return true;
							case 3:
								// Moving to state 0 ends the sequence after this third item.
								state = 0; current = "DividendGross"; pos++; return true;
						}
					}
					return false;
				}
				/// <summary>
				/// Holds no resources of its own, so there is nothing to release.
				/// </summary>
				public void Dispose() {
				}
			}
		}
		/// <summary>
		/// Same three-item shape as the sequence above: two attribute nodes, then "InterestGross"
		/// as the last item.
		/// </summary>
		private class seq804_seq_ : System.Collections.IEnumerable {
			/// <summary>
			/// First item yielded by each pass. It is stored exactly as given, and nothing checks
			/// it for null, so a null node is yielded as null.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Second item yielded by each pass, between the first node and the fixed string.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq804_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			/// <summary>
			/// Each call creates a fresh enumerator starting at state 1, so the sequence can be
			/// enumerated any number of times and yields the same two nodes each time.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				/// <summary>
				/// Stays null until the first successful MoveNext, so reading Current before then
				/// returns null.
				/// </summary>
				private object current;
				/// <summary>
				/// Starts at 0 and is incremented once per yielded item.
				/// </summary>
				private int pos;
				private seq804_seq_ closure;
				/// <summary>
				/// Drives MoveNext: 1 yields the first node, 2 the second, 3 the string, and 0
				/// means done.
				/// </summary>
				private int state = 1;
				public Enumerator(seq804_seq_ closure) {
					this.closure = closure;
				}
				
				public void Reset() {
					state = 0;
					pos = 0;
				}
				
				public int Position {
					get { return pos; }
				}
				
				public object Current {
					get { return current; }
				}
				
				/// <summary>
				/// Trace: calls one to three return true with pos 1, 2 and 3 and Current set to
				/// each item in turn. Call four returns false with pos still 3.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch(state) {
							case 1:
								state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
							case 2:
								state = 3; current = closure.var2_create_attribute_qname; pos++; return true;
							case 3:
								state = 0; current = "InterestGross"; pos++; return true;
						}
					}
					return false;
				}
				/// <summary>
				/// Nothing to free; disposing does not change state, so enumeration could continue
				/// afterwards.
				/// </summary>
				public void Dispose() {
				}
			}
		}
		/// <summary>
		/// Three-item sequence ending in "RentFromMachPlantBldgs", built the same way as the ones
		/// above.
		/// </summary>
		private class seq805_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq805_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			/// <summary>
			/// A new enumerator per call keeps concurrent passes over this sequence from sharing a
			/// position.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos;
				private seq805_seq_ closure;
				private int state = 1;
				public Enumerator(seq805_seq_ closure) {
					this.closure = closure;
				}
				
				public void Reset() {
					state = 0;
					pos = 0;
				}
				
				public int Position {
					get { return pos; }
				}
				
				public object Current {
					get { return current; }
				}
				
				/// <summary>
				/// Yields the two captured nodes and then the fixed string, then reports false from
				/// then on.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch(state) {
							case 1:
								state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
							case 2:
								state = 3; current = closure.var2_create_attribute_qname; pos++; return true;
							case 3:
								state = 0; current = "RentFromMachPlantBldgs"; pos++; return true;
						}
					}
					return false;
				}
				public void Dispose() {
				}
			}
		}
		/// <summary>
		/// Three-item sequence ending in "OthersGross".
		/// </summary>
		private class seq806_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq806_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos;
				private seq806_seq_ closure;
				private int state = 1;
				public Enumerator(seq806_seq_ closure) {
					this.closure = closure;
				}
				
				public void Reset() {
					state = 0;
					pos = 0;
				}
				
				public int Position {
					get { return pos; }
				}
				
				public object Current {
					get { return current; }
				}
				
				/// <summary>
				/// Same three-step walk; only the final literal differs from its siblings.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch(state) {
							case 1:
								state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
							case 2:
								state = 3; current = closure.var2_create_attribute_qname; pos++; return true;
							case 3:
								state = 0; current = "OthersGross"; pos++; return true;
						}
					}
					return false;
				}
				public void Dispose() {
				}
			}
		}
		/// <summary>
		/// Three-item sequence ending in "Expenses".
		/// </summary>
		private class seq807_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq807_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos;
				private seq807_seq_ closure;
				private int state = 1;
				public Enumerator(seq807_seq_ closure) {
					this.closure = closure;
				}
				
				public void Reset() {
					state = 0;
					pos = 0;
				}
				
				public int Position {
					get { return pos; }
				}
				
				public object Current {
					get { return current; }
				}
				
				/// <summary>
				/// Yields the first node, the second node and "Expenses", then returns false.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch(state) {
							case 1:
								state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
							case 2:
								state = 3; current = closure.var2_create_attribute_qname; pos++; return true;
							case 3:
								state = 0; current = "Expenses"; pos++; return true;
						}
					}
					return false;
				}
				public void Dispose() {
				}
			}
		}
		/// <summary>
		/// Three-item sequence ending in "Depreciation".
		/// </summary>
		private class seq808_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq808_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos;
				private seq808_seq_ closure;
				private int state = 1;
				public Enumerator(seq808_seq_ closure) {
					this.closure = closure;
				}
				
				public void Reset() {
					state = 0;
					pos = 0;
				}
				
				public int Position {
					get { return pos; }
				}
				
				public object Current {
					get { return current; }
				}
				
				/// <summary>
				/// Same walk through states 1, 2, 3 and 0, one item per state.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch(state) {
							case 1:
								state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
							case 2:
								state = 3; current = closure.var2_create_attribute_qname; pos++; return true;
							case 3:
								state = 0; current = "Depreciation"; pos++; return true;
						}
					}
					return false;
				}
				public void Dispose() {
				}
			}
		}
		/// <summary>
		/// Three-item sequence ending in "WinLottRacePuzz".
		/// </summary>
		private class seq809_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq809_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos;
				private seq809_seq_ closure;
				private int state = 1;
				public Enumerator(seq809_seq_ closure) {
					this.closure = closure;
				}
				
				public void Reset() {
					state = 0;
					pos = 0;
				}
				
				public int Position {
					get { return pos; }
				}
				
				public object Current {
					get { return current; }
				}
				
				/// <summary>
				/// The literal is yielded as a plain string, unlike the first two items, which are
				/// node objects.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch(state) {
							case 1:
								state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
							case 2:
								state = 3; current = closure.var2_create_attribute_qname; pos++; return true;
							case 3:
								state = 0; current = "WinLottRacePuzz"; pos++; return true;
						}
					}
					return false;
				}
				public void Dispose() {
				}
			}
		}
		/// <summary>
		/// Three-item sequence ending in "Receipts".
		/// </summary>
		private class seq810_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq810_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos;
				private seq810_seq_ closure;
				private int state = 1;
				public Enumerator(seq810_seq_ closure) {
					this.closure = closure;
				}
				
				public void Reset() {
					state = 0;
					pos = 0;
				}
				
				public int Position {
					get { return pos; }
				}
				
				public object Current {
					get { return current; }
				}
				
				/// <summary>
				/// Same three-item walk ending with "Receipts".
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch(state) {
							case 1:
								state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
							case 2:
								state = 3; current = closure.var2_create_attribute_qname; pos++; return true;
							case 3:
								state = 0; current = "Receipts"; pos++; return true;
						}
					}
					return false;
				}
				public void Dispose() {
				}
			}
		}
		/// <summary>
		/// Three-item sequence ending in "DeductSec57".
		/// </summary>
		private class seq811_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq811_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos;
				private seq811_seq_ closure;
				private int state = 1;
				public Enumerator(seq811_seq_ closure) {
					this.closure = closure;
				}
				
				public void Reset() {
					state = 0;
					pos = 0;
				}
				
				public int Position {
					get { return pos; }
				}
				
				public object Current {
					get { return current; }
				}
				
				/// <summary>
				/// Same three-item walk ending with "DeductSec57".
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch(state) {
							case 1:
								state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
							case 2:
								state = 3; current = closure.var2_create_attribute_qname; pos++; return true;
							case 3:
								state = 0; current = "DeductSec57"; pos++; return true;
						}
					}
					return false;
				}
				public void Dispose() {
				}
			}
		}
		/// <summary>
		/// Three-item sequence ending in "IncChargeable".
		/// </summary>
		private class seq812_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq812_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos;
				private seq812_seq_ closure;
				private int state = 1;
				public Enumerator(seq812_seq_ closure) {
					this.closure = closure;
				}
				
				public void Reset() {
					state = 0;
					pos = 0;
				}
				
				public int Position {
					get { return pos; }
				}
				
				public object Current {
					get { return current; }
				}
				
				/// <summary>
				/// Same three-item walk ending with "IncChargeable".
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch(state) {
							case 1:
								state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
							case 2:
								state = 3; current = closure.var2_create_attribute_qname; pos++; return true;
							case 3:
								state = 0; current = "IncChargeable"; pos++; return true;
						}
					}
					return false;
				}
				public void Dispose() {
				}
			}
		}
		/// <summary>
		/// Concatenates ten element groups in a fixed order. Each group comes from its own filter
		/// over the same source and uses its own attribute node, so reordering the phases reorders
		/// the output.
		/// </summary>
		private class seq813_join : System.Collections.IEnumerable {
			/// <summary>
			/// Source sequence handed to every phase's filter. Core.Exists is checked on it at the
			/// start of each phase, and each phase builds a fresh filter over it.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			/// <summary>
			/// Name given to every element this join creates, in all ten phases.
			/// </summary>
			private Altova.Types.QName var3_create_qname;
			/// <summary>
			/// Attribute node used for phase 1 elements. var7, var9 and so on up to var23 play the
			/// same role for phases 2 to 10, in that order.
			/// </summary>
			private Altova.Mapforce.IMFNode var4_create_attribute_qname;
			/// <summary>
			/// Passed unchanged as the second value into every phase's content sequence, so all ten
			/// phases share it.
			/// </summary>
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
			public seq813_join(System.Collections.IEnumerable var1_filter_elements_qname, Altova.Types.QName var3_create_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Types.QName var5_create_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname, Altova.Mapforce.IMFNode var17_create_attribute_qname, Altova.Mapforce.IMFNode var19_create_attribute_qname, Altova.Mapforce.IMFNode var21_create_attribute_qname, Altova.Mapforce.IMFNode var23_create_attribute_qname) {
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
			}
			/// <summary>
			/// Every enumeration builds a new Enumerator, which builds new filter enumerators and
			/// repeats the Exists checks.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos;
				private seq813_join closure;
				/// <summary>
				/// Filter enumerator for phase 1. Each of the ten filter fields is assigned when
				/// its phase starts and set back to null when that phase ends.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				private System.Collections.IEnumerator var6_filter;
				private System.Collections.IEnumerator var8_filter;
				private System.Collections.IEnumerator var10_filter;
				private System.Collections.IEnumerator var12_filter;
				private System.Collections.IEnumerator var14_filter;
				private System.Collections.IEnumerator var16_filter;
				private System.Collections.IEnumerator var18_filter;
				private System.Collections.IEnumerator var20_filter;
				private System.Collections.IEnumerator var22_filter;
				/// <summary>
				/// Each phase uses three states: start, loop and end. For example, phase 1 uses 1,
				/// 3 and 4, phase 2 uses 6, 8 and 9, and phase 10 uses 46, 48 and 49; 0 means
				/// finished.
				/// </summary>
				private int state = 1;
				public Enumerator(seq813_join closure) {
					this.closure = closure;
				}
				
				public void Reset() {
					state = 0;
					pos = 0;
				}
				
				public int Position {
					get { return pos; }
				}
				
				public object Current {
					get { return current; }
				}
				
				/// <summary>
				/// Trace: if phase 1's filter yields two nodes and every later filter yields none,
				/// the first two calls return true with pos 1 and 2. The third call then moves
				/// through states 4, 6, 8, 9 and so on up to 49, and returns false.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch(state) {
							
							
							case 1:
								// The loop state is set first, so the normal path falls into
								// iteration on the next loop pass; the break only leaves the
								// switch, not the while loop.
								state = 3;
								// A source for which Core.Exists is false skips this phase
								// entirely and jumps to phase 2's start state without creating a
								// filter.
								if (! Core.Exists(closure.var1_filter_elements_qname)) { state = 6; break; }
								// The filter object is used only to obtain its enumerator and is
								// not kept.
								var2_filter = new seq814_filter( closure.var1_filter_elements_qname).GetEnumerator();
								break;

							case 3:
								// Assigning the same state keeps the machine in this looping case,
								// so the next MoveNext resumes here with the next filtered node.
								state = 3;
								if (! var2_filter.MoveNext()) { state = 4; break; }
								// The filtered item is cast to IMFNode, so an item of another type
								// throws InvalidCastException here. The element's content is the
								// phase 1 attribute node, the shared QName and that node.
								current = Core.CreateElement( closure.var3_create_qname, new seq816_seq_( closure.var4_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var2_filter.Current));
								// pos counts elements across all phases, so after phase 1 yields 3
								// elements the first element of a later phase has pos 4.
								pos++; return true;
							
							
							case 4:
						 		// The next state is set before disposing, so the following loop
						 		// pass starts phase 2.
						 		state = 6;
							 	// The phase's filter is released as soon as it is exhausted
							 	// instead of waiting for Dispose, and the field is then cleared.
							 	Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
							 	var2_filter = null;
								break;

							case 6:
								state = 8;
								// When Core.Exists is false, the jump goes to phase 3's start
								// state 11, which repeats the same check; if it is false every
								// time, all ten phases are skipped and no element is produced.
								if (! Core.Exists(closure.var1_filter_elements_qname)) { state = 11; break; }
								var6_filter = new seq817_filter( closure.var1_filter_elements_qname).GetEnumerator();
								break;

							case 8:
								state = 8;
								if (! var6_filter.MoveNext()) { state = 9; break; }
								// Phase 2 differs from phase 1 only in its filter, its content
								// class and its attribute node var7; the element name and shared
								// QName are the same.
								current = Core.CreateElement( closure.var3_create_qname, new seq819_seq_( closure.var7_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var6_filter.Current));
								pos++; return true;
							
							
							case 9:
						 		state = 11;
							 	Altova.Mapforce.MFEnumerator.Dispose(var6_filter);
							 	var6_filter = null;
								break;

							case 11:
								state = 13;
								// Phase 3 start: a false Exists check jumps to state 16.
								if (! Core.Exists(closure.var1_filter_elements_qname)) { state = 16; break; }
								var8_filter = new seq820_filter( closure.var1_filter_elements_qname).GetEnumerator();
								break;

							case 13:
								state = 13;
								if (! var8_filter.MoveNext()) { state = 14; break; }
								// Phase 3 elements use attribute node var9.
								current = Core.CreateElement( closure.var3_create_qname, new seq822_seq_( closure.var9_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var8_filter.Current));
								pos++; return true;
							
							
							case 14:
						 		state = 16;
							 	Altova.Mapforce.MFEnumerator.Dispose(var8_filter);
							 	var8_filter = null;
								break;

							case 16:
								state = 18;
								// Phase 4 start: a false Exists check jumps to state 21.
								if (! Core.Exists(closure.var1_filter_elements_qname)) { state = 21; break; }
								var10_filter = new seq823_filter( closure.var1_filter_elements_qname).GetEnumerator();
								break;

							case 18:
								state = 18;
								if (! var10_filter.MoveNext()) { state = 19; break; }
								// Phase 4 elements use attribute node var11.
								current = Core.CreateElement( closure.var3_create_qname, new seq825_seq_( closure.var11_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var10_filter.Current));
								pos++; return true;
							
							
							case 19:
						 		state = 21;
							 	Altova.Mapforce.MFEnumerator.Dispose(var10_filter);
							 	var10_filter = null;
								break;

							case 21:
								state = 23;
								// Phase 5 start: a false Exists check jumps to state 26.
								if (! Core.Exists(closure.var1_filter_elements_qname)) { state = 26; break; }
								var12_filter = new seq826_filter( closure.var1_filter_elements_qname).GetEnumerator();
								break;

							case 23:
								state = 23;
								if (! var12_filter.MoveNext()) { state = 24; break; }
								// Phase 5 elements use attribute node var13.
								current = Core.CreateElement( closure.var3_create_qname, new seq828_seq_( closure.var13_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var12_filter.Current));
								pos++; return true;
							
							
							case 24:
						 		state = 26;
							 	Altova.Mapforce.MFEnumerator.Dispose(var12_filter);
							 	var12_filter = null;
								break;

							case 26:
								state = 28;
								// Phase 6 start: a false Exists check jumps to state 31.
								if (! Core.Exists(closure.var1_filter_elements_qname)) { state = 31; break; }
								var14_filter = new seq829_filter( closure.var1_filter_elements_qname).GetEnumerator();
								break;

							case 28:
								state = 28;
								if (! var14_filter.MoveNext()) { state = 29; break; }
								// Phase 6 elements use attribute node var15.
								current = Core.CreateElement( closure.var3_create_qname, new seq831_seq_( closure.var15_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var14_filter.Current));
								pos++; return true;
							
							
							case 29:
						 		state = 31;
							 	Altova.Mapforce.MFEnumerator.Dispose(var14_filter);
							 	var14_filter = null;
								break;

							case 31:
								state = 33;
								// Phase 7 start: a false Exists check jumps to state 36.
								if (! Core.Exists(closure.var1_filter_elements_qname)) { state = 36; break; }
								var16_filter = new seq832_filter( closure.var1_filter_elements_qname).GetEnumerator();
								break;

							case 33:
								state = 33;
								if (! var16_filter.MoveNext()) { state = 34; break; }
								// Phase 7 elements use attribute node var17.
								current = Core.CreateElement( closure.var3_create_qname, new seq834_seq_( closure.var17_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var16_filter.Current));
								pos++; return true;
							
							
							case 34:
						 		state = 36;
							 	Altova.Mapforce.MFEnumerator.Dispose(var16_filter);
							 	var16_filter = null;
								break;

							case 36:
								state = 38;
								// Phase 8 start: a false Exists check jumps to state 41.
								if (! Core.Exists(closure.var1_filter_elements_qname)) { state = 41; break; }
								var18_filter = new seq835_filter( closure.var1_filter_elements_qname).GetEnumerator();
								break;

							case 38:
								state = 38;
								if (! var18_filter.MoveNext()) { state = 39; break; }
								// Phase 8 elements use attribute node var19.
								current = Core.CreateElement( closure.var3_create_qname, new seq837_seq_( closure.var19_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var18_filter.Current));
								pos++; return true;
							
							
							case 39:
						 		state = 41;
							 	Altova.Mapforce.MFEnumerator.Dispose(var18_filter);
							 	var18_filter = null;
								break;

							case 41:
								state = 43;
								// Phase 9 start: a false Exists check jumps to state 46.
								if (! Core.Exists(closure.var1_filter_elements_qname)) { state = 46; break; }
								var20_filter = new seq838_filter( closure.var1_filter_elements_qname).GetEnumerator();
								break;

							case 43:
								state = 43;
								if (! var20_filter.MoveNext()) { state = 44; break; }
								// Phase 9 elements use attribute node var21.
								current = Core.CreateElement( closure.var3_create_qname, new seq840_seq_( closure.var21_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var20_filter.Current));
								pos++; return true;
							
							
							case 44:
						 		state = 46;
							 	Altova.Mapforce.MFEnumerator.Dispose(var20_filter);
							 	var20_filter = null;
								break;

							case 46:
								state = 48;
								// In the last phase, a false Exists check sets state 0, so the
								// loop exits and MoveNext returns false without creating a filter.
								if (! Core.Exists(closure.var1_filter_elements_qname)) { state = 0; break; }
								var22_filter = new seq841_filter( closure.var1_filter_elements_qname).GetEnumerator();
								break;

							case 48:
								state = 48;
								if (! var22_filter.MoveNext()) { state = 49; break; }
								// Phase 10 elements use attribute node var23.
								current = Core.CreateElement( closure.var3_create_qname, new seq843_seq_( closure.var23_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var22_filter.Current));
								pos++; return true;
							
							
							case 49:
						 		// The last phase returns false directly after releasing its filter
						 		// instead of moving to another start state; later calls see state
						 		// 0 and also return false.
						 		state = 0;
							 	Altova.Mapforce.MFEnumerator.Dispose(var22_filter);
							 	var22_filter = null;
								return false;
						}
					}
					// Reached when state is already 0 on entry, for example after Reset, or when
					// phase 10's Exists check sets it to 0 inside the loop.
					return false;
				}
				/// <summary>
				/// Releases each filter field. This matters when a caller stops enumerating partway
				/// through a phase and leaves that phase's filter open; filters cleared at the end
				/// of their phase are null here.
				/// </summary>
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var6_filter);
					var6_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var8_filter);
					var8_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var10_filter);
					var10_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var12_filter);
					var12_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var14_filter);
					var14_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var16_filter);
					var16_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var18_filter);
					var18_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var20_filter);
					var20_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var22_filter);
					var22_filter = null;
				}
			}
		}
		private partial class seq814_filter : System.Collections.IEnumerable {
			/// <summary>
			/// Sequence this filter reads from; the join passes its whole source here unchanged at
			/// the start of phase 1.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq814_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			/// <summary>
			/// Returns a new Enumerator over this instance on each call, so separate passes over
			/// the filter do not share position.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
		}
	}
}
