/*
 * Builds small fixed sequences of three items each. Each seqNNNN_seq_ class takes two attribute
 * nodes in its constructor and gives out an enumerator that returns the first node, then the
 * second node, then a fixed string literal. After those three items MoveNext returns false. The
 * enumerator is a hand-written state machine: states 1, 2 and 3 pick the next item and state 0
 * means finished, and each successful step stores the item in current and adds one to pos.
 * seq3044_seq_ is different: its constructor takes two QName values, a current node and fifteen
 * attribute nodes for its own enumerator.
 */
namespace XmlToDataSet {
	using System.Collections;
	using System.Collections.Generic;
	using System.Web;
	using Altova.Types;
	using Altova.Mapforce;
	
	public partial class MappingMapToExcel_file_5 : Altova.TraceProvider {
	
		private partial class seq3028_seq_ : System.Collections.IEnumerable {
			private partial class Enumerator : IMFEnumerator {
	
				/// <summary>
				/// Returns the owning sequence's two nodes and then the literal "Rate", one item
				/// per call. Starting from state 1, the calls return the first node with pos 1, the
				/// second node with pos 2, and "Rate" with pos 3. The fourth call finds state 0,
				/// skips the loop and returns false.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								// The node is read through closure at the time of this call, so
								// the value comes from the owning sequence object rather than from
								// a copy held by the enumerator.
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								// Setting state to 0 here still returns this last item now; it
								// only makes the next call skip the while loop.
								state = 0;
								current = "Rate";
								pos++;
								return true;
							default:
								break;
						}
					}
					// Reached once state is 0, either after the third item or after Reset; current
					// keeps whatever was returned last.
					return false;
				}
	
				public void Dispose() {}
			}
		}
	
		/// <summary>
		/// Three-item sequence: first attribute node, second attribute node, then the text
		/// "WDVFirstDay". Every enumerator it hands out reads the same two nodes, which are set
		/// once in the constructor.
		/// </summary>
		private class seq3029_seq_ : System.Collections.IEnumerable {
			/// <summary>
			/// Returned as the first item. It is stored as given, so a null passed in comes back as
			/// a null item rather than being rejected.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Returned as the second item, after var1_create_attribute_qname.
			/// </summary>
			private IMFNode var2_create_attribute_qname;
	
			public seq3029_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
	
			/// <summary>
			/// Each call builds a separate enumerator in state 1, so two loops over the same
			/// sequence keep their own positions.
			/// </summary>
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
	
			private class Enumerator : IMFEnumerator {
				/// <summary>
				/// Last item produced by MoveNext; null until the first successful call.
				/// </summary>
				private object current;
				/// <summary>
				/// Count of items produced so far, from 0 up to 3; it is exposed through Position.
				/// </summary>
				private int pos;
				/// <summary>
				/// The owning sequence, read on each step to fetch the two nodes.
				/// </summary>
				private seq3029_seq_ closure;
				/// <summary>
				/// Selects the next item: 1 and 2 pick the nodes, 3 picks the literal, and 0 means
				/// no items are left.
				/// </summary>
				private int state;
	
				public Enumerator(seq3029_seq_ closure) {
					this.closure = closure;
					// Starting at 1 rather than 0 matters: with state 0 the first MoveNext would
					// return false and the sequence would look empty.
					state = 1;
				}
	
				/// <summary>
				/// Puts the enumerator straight into the finished state and zeroes pos, so MoveNext
				/// returns false after this call. To walk the items again, get a new enumerator
				/// from GetEnumerator.
				/// </summary>
				public void Reset() {
					state = 0;
					pos = 0;
				}
	
				/// <summary>
				/// One-based index of the item now in Current. For example, it is 2 right after the
				/// second node is returned, and 0 before the first call or after Reset.
				/// </summary>
				public int Position {
					get { return pos; }
				}
	
				public object Current {
					get { return current; }
				}
	
				/// <summary>
				/// Each case sets the following state before returning, so the next call resumes at
				/// the next item. The loop body runs at most once per call because every handled
				/// case returns.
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
								// This third item is a plain string, not an IMFNode, so code
								// reading Current must accept both kinds of object.
								current = "WDVFirstDay";
								pos++;
								return true;
							default:
								break;
						}
					}
					return false;
				}
	
				/// <summary>
				/// Nothing to release; the enumerator holds only references and counters.
				/// </summary>
				public void Dispose() {}
			}
		}
	
		/// <summary>
		/// Same three-step shape as the sequences above, with "AdditionsGrThan180Days" as the fixed
		/// third item after the two captured nodes.
		/// </summary>
		private class seq3030_seq_ : System.Collections.IEnumerable {
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
	
			public seq3030_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
	
			public IEnumerator GetEnumerator() {
				// New enumerator per call, starting at the first captured node.
				return new Enumerator(this);
			}
	
			private class Enumerator : IMFEnumerator {
				private object current;
				private int pos;
				private seq3030_seq_ closure;
				private int state;
	
				public Enumerator(seq3030_seq_ closure) {
					this.closure = closure;
					state = 1;
				}
	
				/// <summary>
				/// After this call, pos reads 0 and MoveNext reports no more items.
				/// </summary>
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
				/// Trace: call 1 returns var1 and sets state 2; call 2 returns var2 and sets state
				/// 3; call 3 returns "AdditionsGrThan180Days" and sets state 0; call 4 returns
				/// false.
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
								current = "AdditionsGrThan180Days";
								pos++;
								return true;
							default:
								break;
						}
					}
					return false;
				}
	
				public void Dispose() {}
			}
		}
	
		/// <summary>
		/// Yields the two captured nodes, then "RealizationTotalPeriod".
		/// </summary>
		private class seq3031_seq_ : System.Collections.IEnumerable {
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
	
			public seq3031_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
	
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
	
			private class Enumerator : IMFEnumerator {
				private object current;
				private int pos;
				private seq3031_seq_ closure;
				private int state;
	
				public Enumerator(seq3031_seq_ closure) {
					this.closure = closure;
					state = 1;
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
				/// The item order is fixed by the state numbers. Swapping the assignments to state
				/// would change the order of the output or cut it short.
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
								// Literal third item; it does not depend on either captured node.
								current = "RealizationTotalPeriod";
								pos++;
								return true;
							default:
								break;
						}
					}
					return false;
				}
	
				public void Dispose() {}
			}
		}
	
		/// <summary>
		/// Yields the two captured nodes, then "FullRateDeprAmt".
		/// </summary>
		private class seq3032_seq_ : System.Collections.IEnumerable {
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
	
			public seq3032_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
	
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
	
			private class Enumerator : IMFEnumerator {
				private object current;
				private int pos;
				private seq3032_seq_ closure;
				private int state;
	
				public Enumerator(seq3032_seq_ closure) {
					this.closure = closure;
					state = 1;
				}
	
				public void Reset() {
					state = 0;
					pos = 0;
				}
	
				/// <summary>
				/// Reaches 3 after the literal has been returned and stays there until Reset.
				/// </summary>
				public int Position {
					get { return pos; }
				}
	
				public object Current {
					get { return current; }
				}
	
				/// <summary>
				/// Three successful calls and then false. A caller that stops early leaves pos at 1
				/// or 2 and state at the matching next step.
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
								current = "FullRateDeprAmt";
								pos++;
								return true;
							default:
								break;
						}
					}
					return false;
				}
	
				public void Dispose() {}
			}
		}
	
		/// <summary>
		/// Yields the two captured nodes, then "AdditionsLessThan180Days".
		/// </summary>
		private class seq3033_seq_ : System.Collections.IEnumerable {
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
	
			public seq3033_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
	
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
	
			private class Enumerator : IMFEnumerator {
				private object current;
				private int pos;
				private seq3033_seq_ closure;
				private int state;
	
				public Enumerator(seq3033_seq_ closure) {
					this.closure = closure;
					state = 1;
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
				/// Moves one step per call through state 1, 2 and 3; the final step to 0 marks the
				/// end.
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
								current = "AdditionsLessThan180Days";
								pos++;
								return true;
							default:
								break;
						}
					}
					return false;
				}
	
				public void Dispose() {}
			}
		}
	
		/// <summary>
		/// Yields the two captured nodes, then "RealizationPeriodLessThan180days".
		/// </summary>
		private class seq3034_seq_ : System.Collections.IEnumerable {
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
	
			public seq3034_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
	
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
	
			private class Enumerator : IMFEnumerator {
				private object current;
				private int pos;
				private seq3034_seq_ closure;
				private int state;
	
				public Enumerator(seq3034_seq_ closure) {
					this.closure = closure;
					state = 1;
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
				/// Same state machine as the other sequences; only the literal returned in case 3
				/// differs.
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
								current = "RealizationPeriodLessThan180days";
								pos++;
								return true;
							default:
								break;
						}
					}
					return false;
				}
	
				public void Dispose() {}
			}
		}
	
		/// <summary>
		/// Yields the two captured nodes, then "HalfRateDeprAmt".
		/// </summary>
		private class seq3035_seq_ : System.Collections.IEnumerable {
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
	
			public seq3035_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
	
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
	
			private class Enumerator : IMFEnumerator {
				private object current;
				private int pos;
				private seq3035_seq_ closure;
				private int state;
	
				public Enumerator(seq3035_seq_ closure) {
					this.closure = closure;
					state = 1;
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
				/// Returns the captured nodes in constructor order, then "HalfRateDeprAmt".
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
								current = "HalfRateDeprAmt";
								pos++;
								return true;
							default:
								break;
						}
					}
					return false;
				}
	
				public void Dispose() {}
			}
		}
	
		/// <summary>
		/// Yields the two captured nodes, then "DepreciationAtFullRate".
		/// </summary>
		private class seq3036_seq_ : System.Collections.IEnumerable {
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
	
			public seq3036_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
	
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
	
			private class Enumerator : IMFEnumerator {
				private object current;
				private int pos;
				private seq3036_seq_ closure;
				private int state;
	
				public Enumerator(seq3036_seq_ closure) {
					this.closure = closure;
					state = 1;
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
				/// After the third call, current holds "DepreciationAtFullRate" and pos is 3.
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
								current = "DepreciationAtFullRate";
								pos++;
								return true;
							default:
								break;
						}
					}
					return false;
				}
	
				public void Dispose() {}
			}
		}
	
		/// <summary>
		/// Yields the two captured nodes, then "DepreciationAtHalfRate".
		/// </summary>
		private class seq3037_seq_ : System.Collections.IEnumerable {
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
	
			public seq3037_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
	
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
	
			private class Enumerator : IMFEnumerator {
				private object current;
				private int pos;
				private seq3037_seq_ closure;
				private int state;
	
				public Enumerator(seq3037_seq_ closure) {
					this.closure = closure;
					state = 1;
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
				/// The pos++ in each case keeps Position equal to the number of true results
				/// returned so far.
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
								current = "DepreciationAtHalfRate";
								pos++;
								return true;
							default:
								break;
						}
					}
					return false;
				}
	
				public void Dispose() {}
			}
		}
	
		/// <summary>
		/// Yields the two captured nodes, then "AddlnDeprOnGT180DayAdditions".
		/// </summary>
		private class seq3038_seq_ : System.Collections.IEnumerable {
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
	
			public seq3038_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
	
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
	
			private class Enumerator : IMFEnumerator {
				private object current;
				private int pos;
				private seq3038_seq_ closure;
				private int state;
	
				public Enumerator(seq3038_seq_ closure) {
					this.closure = closure;
					state = 1;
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
				/// Gives the first node, the second node, then "AddlnDeprOnGT180DayAdditions", and
				/// then false.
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
								current = "AddlnDeprOnGT180DayAdditions";
								pos++;
								return true;
							default:
								break;
						}
					}
					return false;
				}
	
				public void Dispose() {}
			}
		}
	
		/// <summary>
		/// Yields the two captured nodes, then "AddlnDeprOnLessThan180DayAdditions".
		/// </summary>
		private class seq3039_seq_ : System.Collections.IEnumerable {
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
	
			public seq3039_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
	
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
	
			private class Enumerator : IMFEnumerator {
				private object current;
				private int pos;
				private seq3039_seq_ closure;
				private int state;
	
				public Enumerator(seq3039_seq_ closure) {
					this.closure = closure;
					state = 1;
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
				/// Same three-step walk; the third item is "AddlnDeprOnLessThan180DayAdditions".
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
								current = "AddlnDeprOnLessThan180DayAdditions";
								pos++;
								return true;
							default:
								break;
						}
					}
					return false;
				}
	
				public void Dispose() {}
			}
		}
	
		/// <summary>
		/// Yields the two captured nodes, then "TotalDepreciation".
		/// </summary>
		private class seq3040_seq_ : System.Collections.IEnumerable {
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
	
			public seq3040_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
	
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
	
			private class Enumerator : IMFEnumerator {
				private object current;
				private int pos;
				private seq3040_seq_ closure;
				private int state;
	
				public Enumerator(seq3040_seq_ closure) {
					this.closure = closure;
					state = 1;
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
				/// Once state is 0, whether from finishing or from Reset, this returns false
				/// without changing current.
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
								current = "TotalDepreciation";
								pos++;
								return true;
							default:
								break;
						}
					}
					return false;
				}
	
				public void Dispose() {}
			}
		}
	
		/// <summary>
		/// Yields the two captured nodes, then "ExpdrOnTrforSaleAsset".
		/// </summary>
		private class seq3041_seq_ : System.Collections.IEnumerable {
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
	
			public seq3041_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
	
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
	
			private class Enumerator : IMFEnumerator {
				private object current;
				private int pos;
				private seq3041_seq_ closure;
				private int state;
	
				public Enumerator(seq3041_seq_ closure) {
					this.closure = closure;
					state = 1;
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
				/// Returns var1, var2, then "ExpdrOnTrforSaleAsset", with pos counting 1, 2, 3.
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
								current = "ExpdrOnTrforSaleAsset";
								pos++;
								return true;
							default:
								break;
						}
					}
					return false;
				}
	
				public void Dispose() {}
			}
		}
	
		/// <summary>
		/// Yields the two captured nodes, then "CapGainUs50".
		/// </summary>
		private class seq3042_seq_ : System.Collections.IEnumerable {
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
	
			public seq3042_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
	
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
	
			private class Enumerator : IMFEnumerator {
				private object current;
				private int pos;
				private seq3042_seq_ closure;
				private int state;
	
				public Enumerator(seq3042_seq_ closure) {
					this.closure = closure;
					state = 1;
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
				/// Three true results, then false; the literal "CapGainUs50" comes last.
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
								current = "CapGainUs50";
								pos++;
								return true;
							default:
								break;
						}
					}
					return false;
				}
	
				public void Dispose() {}
			}
		}
	
		/// <summary>
		/// Yields the two captured nodes, then "WDVLastDay".
		/// </summary>
		private class seq3043_seq_ : System.Collections.IEnumerable {
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
	
			public seq3043_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
	
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
	
			private class Enumerator : IMFEnumerator {
				private object current;
				private int pos;
				private seq3043_seq_ closure;
				private int state;
	
				public Enumerator(seq3043_seq_ closure) {
					this.closure = closure;
					state = 1;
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
				/// Same walk as the other sequences, ending with "WDVLastDay" as the third and last
				/// item.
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
								current = "WDVLastDay";
								pos++;
								return true;
							default:
								break;
						}
					}
					return false;
				}
	
				public void Dispose() {}
			}
		}
	
		private partial class seq3044_seq_ : System.Collections.IEnumerable {
			/// <summary>
			/// A qualified name held as a QName value rather than a node, unlike most of the other
			/// fields.
			/// </summary>
			private QName var1_create_qname;
			/// <summary>
			/// An attribute node placed between the two QName fields in both the field list and the
			/// constructor arguments.
			/// </summary>
			private IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Second qualified name taken by the constructor.
			/// </summary>
			private QName var3_create_qname;
			/// <summary>
			/// A node passed in by the caller and kept apart from the attribute nodes.
			/// </summary>
			private IMFNode var4_current;
			/// <summary>
			/// First of fourteen attribute nodes, var5 through var18, that are taken in sequence
			/// order.
			/// </summary>
			private IMFNode var5_create_attribute_qname;
			private IMFNode var6_create_attribute_qname;
			private IMFNode var7_create_attribute_qname;
			private IMFNode var8_create_attribute_qname;
			private IMFNode var9_create_attribute_qname;
			private IMFNode var10_create_attribute_qname;
			private IMFNode var11_create_attribute_qname;
			private IMFNode var12_create_attribute_qname;
			private IMFNode var13_create_attribute_qname;
			private IMFNode var14_create_attribute_qname;
			private IMFNode var15_create_attribute_qname;
			private IMFNode var16_create_attribute_qname;
			private IMFNode var17_create_attribute_qname;
			private IMFNode var18_create_attribute_qname;
	
			/// <summary>
			/// Only copies the eighteen arguments into their matching fields. Nothing is checked or
			/// computed here, so a null argument is kept as it is.
			/// </summary>
			public seq3044_seq_(QName var1_create_qname, IMFNode var2_create_attribute_qname, QName var3_create_qname, IMFNode var4_current, IMFNode var5_create_attribute_qname, IMFNode var6_create_attribute_qname, IMFNode var7_create_attribute_qname, IMFNode var8_create_attribute_qname, IMFNode var9_create_attribute_qname, IMFNode var10_create_attribute_qname, IMFNode var11_create_attribute_qname, IMFNode var12_create_attribute_qname, IMFNode var13_create_attribute_qname, IMFNode var14_create_attribute_qname, IMFNode var15_create_attribute_qname, IMFNode var16_create_attribute_qname, IMFNode var17_create_attribute_qname, IMFNode var18_create_attribute_qname) {
				this.var1_create_qname = var1_create_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_create_qname = var3_create_qname;
				this.var4_current = var4_current;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var8_create_attribute_qname = var8_create_attribute_qname;
				this.var9_create_attribute_qname = var9_create_attribute_qname;
				this.var10_create_attribute_qname = var10_create_attribute_qname;
				this.var11_create_attribute_qname = var11_create_attribute_qname;
				this.var12_create_attribute_qname = var12_create_attribute_qname;
				this.var13_create_attribute_qname = var13_create_attribute_qname;
				this.var14_create_attribute_qname = var14_create_attribute_qname;
				this.var15_create_attribute_qname = var15_create_attribute_qname;
				this.var16_create_attribute_qname = var16_create_attribute_qname;
				this.var17_create_attribute_qname = var17_create_attribute_qname;
				this.var18_create_attribute_qname = var18_create_attribute_qname;
			}
	
			/// <summary>
			/// Hands the whole captured set to a new enumerator, which reads the fields through its
			/// closure reference.
			/// </summary>
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
	
			private partial class Enumerator : IMFEnumerator {
				private object current;
				private int pos;
				/// <summary>
				/// Owning sequence, giving this enumerator access to all eighteen captured values.
				/// </summary>
				private seq3044_seq_ closure;
				private int state;
	
				public Enumerator(seq3044_seq_ closure) {
					this.closure = closure;
					// Starts at step 1, like the three-item sequences above.
					state = 1;
				}
	
				/// <summary>
				/// Moves to state 0 and clears pos; a new walk needs a new enumerator from
				/// GetEnumerator.
				/// </summary>
				public void Reset() {
					state = 0;
					pos = 0;
				}
	
				/// <summary>
				/// Number of items produced so far, reset to 0 by Reset.
				/// </summary>
				public int Position {
					get { return pos; }
				}
	
				/// <summary>
				/// Most recent item produced; null before the first step.
				/// </summary>
				public object Current {
					get { return current; }
				}
			}
		}
	}
}
