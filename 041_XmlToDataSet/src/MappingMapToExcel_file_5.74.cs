/*
 * Builds short, fixed sequences of three items for the partial mapping class. Each of seq787_seq_
 * through seq804_seq_ keeps the two IMFNode references given to its constructor. When enumerated,
 * it yields the first node, then the second node, then a string constant that differs from type to
 * type. Each GetEnumerator call creates a new nested Enumerator, which reads the two nodes through
 * its closure reference, so one sequence object can be enumerated again and again without sharing
 * a cursor. The Enumerator is a small state machine: states 1, 2 and 3 each produce one item and
 * move on, and state 0 means the sequence is finished.
 */
namespace XmlToDataSet
{
	using System;
	using System.Collections;
	using Altova.Mapforce;
	using System.Web;
	
	public partial class MappingMapToExcel_file_5 : Altova.TraceProvider {
		
		/// <summary>
		/// A three-item sequence: var1_create_attribute_qname, then var2_create_attribute_qname,
		/// then the string "BpOsLoss". The length is three for every instance, whatever nodes are
		/// passed in.
		/// </summary>
		private class seq787_seq_ : System.Collections.IEnumerable {
			/// <summary>
			/// Yielded as the first item. It is set only by the constructor and read by the
			/// enumerator at the time of its first MoveNext.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Yielded as the second item, between the first node and the string constant.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			/// <summary>
			/// Stores both references without checking them. A null node is still yielded as an
			/// item, with MoveNext returning true and Current null, so the sequence keeps its
			/// length of three.
			/// </summary>
			public seq787_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			/// <summary>
			/// Returns a new Enumerator starting in state 1 on every call, so two foreach loops
			/// over the same object each see all three items.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				/// <summary>
				/// Holds the latest item produced. It is null before the first MoveNext, and after
				/// the end it keeps the last item, "BpOsLoss", because the finishing call does not
				/// clear it.
				/// </summary>
				private object current;
				/// <summary>
				/// Counts the items produced so far. It goes 0, 1, 2, 3 and stays at 3 once the
				/// sequence is finished.
				/// </summary>
				private int pos;
				
				/// <summary>
				/// Back reference to the owning sequence. The nodes are read from it at each step,
				/// not copied when the enumerator is created.
				/// </summary>
				private seq787_seq_ closure;
				/// <summary>
				/// Tells MoveNext which item comes next: 1 is the first node, 2 is the second node,
				/// 3 is the string, and 0 means nothing is left. Starting at 1 makes the first
				/// MoveNext return the first node.
				/// </summary>
				private int state = 1;
				
				public Enumerator(seq787_seq_ closure) {
					this.closure = closure;
				}
				
				public void Reset() {
					state = 0;
					pos = 0;
				}
				
				/// <summary>
				/// Exposes pos: for example, it reads 2 right after the second node has been
				/// produced.
				/// </summary>
				public int Position { get { return pos ;} }
				
				public object Current { get { return current ;} }
				
				/// <summary>
				/// Trace: the first call gives var1 with pos 1 and state 2. The second gives var2
				/// with pos 2 and state 3. The third gives "BpOsLoss" with pos 3 and state 0. A
				/// fourth call skips the loop and returns false.
				/// </summary>
				public bool MoveNext() {
					// The loop body runs at most once per call, because every case returns.
					while (state != 0) {
						switch (state) {
							case 1: {
								// The state is advanced before returning, so the next call
								// continues at case 2 instead of repeating this item.
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							// Second step: hands out the second node and arms case 3.
							case 2: {
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							}
							case 3: {
								// Setting 0 here makes every later call skip the loop and report
								// the end.
								state = 0;
								current = "BpOsLoss";
								pos++;
								return true;
							}
						}
					}
					// Reached only when state is 0, after all three items have been produced. pos
					// and current are left unchanged.
					return false;
				}
				
				/// <summary>
				/// The enumerator holds no resources, so the disposal that foreach performs has
				/// nothing to do.
				/// </summary>
				public void Dispose() {
				}
			}
		}
		
		/// <summary>
		/// Same three-step pattern as seq787_seq_, with "BpIncAfter" as its last item. For example,
		/// nodes a and b enumerate as a, b, "BpIncAfter".
		/// </summary>
		private class seq788_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq788_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos;
				
				private seq788_seq_ closure;
				/// <summary>
				/// Starts at 1, so a fresh enumerator begins with var1_create_attribute_qname.
				/// </summary>
				private int state = 1;
				
				public Enumerator(seq788_seq_ closure) {
					this.closure = closure;
				}
				
				public void Reset() {
					state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos ;} }
				
				public object Current { get { return current ;} }
				
				/// <summary>
				/// Each call produces at most one item: three calls return true, and every call
				/// after them returns false.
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
							case 2: {
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							}
							case 3: {
								state = 0;
								// Final item. After it, pos is 3 and Current stays "BpIncAfter"
								// for any later reads.
								current = "BpIncAfter";
								pos++;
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
		/// Yields the two stored nodes followed by "SpInc". Its enumerators are independent of each
		/// other.
		/// </summary>
		private class seq789_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq789_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos;
				
				private seq789_seq_ closure;
				/// <summary>
				/// Steps through 1, 2, 3 and ends at 0. No case moves it back to an earlier value.
				/// </summary>
				private int state = 1;
				
				public Enumerator(seq789_seq_ closure) {
					this.closure = closure;
				}
				
				public void Reset() {
					state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos ;} }
				
				public object Current { get { return current ;} }
				
				/// <summary>
				/// The order is fixed: the first node, the second node, then "SpInc", never
				/// reordered and never skipped.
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
							case 2: {
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							}
							case 3: {
								state = 0;
								// The string is assigned directly, so this item does not depend on
								// the constructor arguments.
								current = "SpInc";
								pos++;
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
		/// The two nodes are followed by "SpHPLoss". It is built by its constructor and walked by
		/// its own Enumerator.
		/// </summary>
		private class seq790_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq790_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos;
				
				private seq790_seq_ closure;
				/// <summary>
				/// A value of 1 means nothing has been produced yet. Position reads 0 at that
				/// point.
				/// </summary>
				private int state = 1;
				
				public Enumerator(seq790_seq_ closure) {
					this.closure = closure;
				}
				
				public void Reset() {
					state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos ;} }
				
				public object Current { get { return current ;} }
				
				/// <summary>
				/// After the third true result, state is 0, so later calls return false at once
				/// without touching current.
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
							case 2: {
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							}
							case 3: {
								state = 0;
								// This last step sets state to 0 before returning true, so this
								// call still reports an item.
								current = "SpHPLoss";
								pos++;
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
		/// A three-item sequence ending in "SpOsLoss". Only the constant differs from the
		/// neighbouring sequence types.
		/// </summary>
		private class seq791_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq791_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos;
				
				private seq791_seq_ closure;
				/// <summary>
				/// Selects which of the three items the next MoveNext returns.
				/// </summary>
				private int state = 1;
				
				public Enumerator(seq791_seq_ closure) {
					this.closure = closure;
				}
				
				public void Reset() {
					state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos ;} }
				
				public object Current { get { return current ;} }
				
				/// <summary>
				/// Example: a foreach over this sequence runs its body three times, with pos
				/// reaching 1, 2 and then 3.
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
							case 2: {
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							}
							case 3: {
								state = 0;
								// Third and final item of the sequence.
								current = "SpOsLoss";
								pos++;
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
		/// Yields its two nodes, then "SpIncAfter". A new enumerator is made per GetEnumerator
		/// call, so iterations do not interfere.
		/// </summary>
		private class seq792_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq792_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos;
				
				private seq792_seq_ closure;
				/// <summary>
				/// The initial state of 1 is what the first case of MoveNext expects.
				/// </summary>
				private int state = 1;
				
				public Enumerator(seq792_seq_ closure) {
					this.closure = closure;
				}
				
				public void Reset() {
					state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos ;} }
				
				public object Current { get { return current ;} }
				
				/// <summary>
				/// Each case records the item in current and raises pos by one before returning
				/// true.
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
							case 2: {
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							}
							case 3: {
								state = 0;
								// The last item. After it, state is 0 and MoveNext returns false
								// from then on.
								current = "SpIncAfter";
								pos++;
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
		/// Yields the two nodes, then "SfInc". It keeps references to the nodes, not copies of
		/// them.
		/// </summary>
		private class seq793_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq793_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos;
				
				private seq793_seq_ closure;
				/// <summary>
				/// Progresses 1 to 2 to 3 to 0, one step per successful MoveNext.
				/// </summary>
				private int state = 1;
				
				public Enumerator(seq793_seq_ closure) {
					this.closure = closure;
				}
				
				public void Reset() {
					state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos ;} }
				
				public object Current { get { return current ;} }
				
				/// <summary>
				/// Reads both nodes through closure when their turns come, not when the enumerator
				/// is constructed.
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
							case 2: {
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							}
							case 3: {
								state = 0;
								// Constant third item, produced at pos 3.
								current = "SfInc";
								pos++;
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
		/// Sequence of the first node, the second node and "SfHpLoss", in that order.
		/// </summary>
		private class seq794_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq794_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos;
				
				private seq794_seq_ closure;
				/// <summary>
				/// Begins at the first-node case, so Current is null until MoveNext has been called
				/// once.
				/// </summary>
				private int state = 1;
				
				public Enumerator(seq794_seq_ closure) {
					this.closure = closure;
				}
				
				public void Reset() {
					state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos ;} }
				
				public object Current { get { return current ;} }
				
				/// <summary>
				/// Returns true exactly three times per enumerator, and false afterwards.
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
							case 2: {
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							}
							case 3: {
								state = 0;
								// Ends the sequence: state becomes 0, so a fourth call returns
								// false.
								current = "SfHpLoss";
								pos++;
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
		/// Same pattern, with "SfOsLoss" as its third item.
		/// </summary>
		private class seq795_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq795_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos;
				
				private seq795_seq_ closure;
				/// <summary>
				/// State 0 is the end marker, and the while condition tests for it.
				/// </summary>
				private int state = 1;
				
				public Enumerator(seq795_seq_ closure) {
					this.closure = closure;
				}
				
				public void Reset() {
					state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos ;} }
				
				public object Current { get { return current ;} }
				
				/// <summary>
				/// The loop exits only through a case's return, or by not running when state is
				/// already 0.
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
							case 2: {
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							}
							case 3: {
								state = 0;
								// The string item comes last, after both nodes.
								current = "SfOsLoss";
								pos++;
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
		/// Yields the stored nodes, then "SfIncAfter". Each GetEnumerator call starts again from
		/// the first node.
		/// </summary>
		private class seq796_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq796_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos;
				
				private seq796_seq_ closure;
				/// <summary>
				/// Drives the three cases of MoveNext below.
				/// </summary>
				private int state = 1;
				
				public Enumerator(seq796_seq_ closure) {
					this.closure = closure;
				}
				
				public void Reset() {
					state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos ;} }
				
				public object Current { get { return current ;} }
				
				/// <summary>
				/// Trace: pos goes 1, 2, 3 as the first node, the second node and "SfIncAfter" are
				/// produced, and the call after that returns false.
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
							case 2: {
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							}
							case 3: {
								state = 0;
								// The final item of this sequence.
								current = "SfIncAfter";
								pos++;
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
		/// Three-item sequence: the two constructor nodes, then "STInc".
		/// </summary>
		private class seq797_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq797_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos;
				
				private seq797_seq_ closure;
				/// <summary>
				/// Set to 1 so that enumeration opens with var1_create_attribute_qname.
				/// </summary>
				private int state = 1;
				
				public Enumerator(seq797_seq_ closure) {
					this.closure = closure;
				}
				
				public void Reset() {
					state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos ;} }
				
				public object Current { get { return current ;} }
				
				/// <summary>
				/// Each successful call moves state one step along 1, 2, 3, 0.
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
							case 2: {
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							}
							case 3: {
								state = 0;
								// Produced third, with pos reaching 3.
								current = "STInc";
								pos++;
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
		/// Pairs the two nodes with a trailing "STHploss". The casing of the constant is kept
		/// exactly as written.
		/// </summary>
		private class seq798_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq798_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos;
				
				private seq798_seq_ closure;
				/// <summary>
				/// Tracks the next item to yield, with 0 meaning exhausted.
				/// </summary>
				private int state = 1;
				
				public Enumerator(seq798_seq_ closure) {
					this.closure = closure;
				}
				
				public void Reset() {
					state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos ;} }
				
				public object Current { get { return current ;} }
				
				/// <summary>
				/// The first two calls return the stored nodes, the third returns "STHploss", and
				/// the rest return false.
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
							case 2: {
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							}
							case 3: {
								state = 0;
								// Last item; state 0 is set alongside it.
								current = "STHploss";
								pos++;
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
		/// Yields the first node, the second node and "STBpLoss".
		/// </summary>
		private class seq799_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq799_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos;
				
				private seq799_seq_ closure;
				/// <summary>
				/// Initial value 1: nothing has been yielded yet.
				/// </summary>
				private int state = 1;
				
				public Enumerator(seq799_seq_ closure) {
					this.closure = closure;
				}
				
				public void Reset() {
					state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos ;} }
				
				public object Current { get { return current ;} }
				
				/// <summary>
				/// Returns one item per call until all three have been produced.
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
							case 2: {
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							}
							case 3: {
								state = 0;
								// Ends the sequence with its constant string.
								current = "STBpLoss";
								pos++;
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
		/// Same pattern, with "STOsLoss" as its closing item.
		/// </summary>
		private class seq800_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq800_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos;
				
				private seq800_seq_ closure;
				/// <summary>
				/// Advanced inside each case before the return.
				/// </summary>
				private int state = 1;
				
				public Enumerator(seq800_seq_ closure) {
					this.closure = closure;
				}
				
				public void Reset() {
					state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos ;} }
				
				public object Current { get { return current ;} }
				
				/// <summary>
				/// After exhaustion, Current keeps "STOsLoss" and Position keeps 3.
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
							case 2: {
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							}
							case 3: {
								state = 0;
								// Third item, after which only false is returned.
								current = "STOsLoss";
								pos++;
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
		/// Yields the nodes, then "STIncAfter". Each GetEnumerator call starts a new pass.
		/// </summary>
		private class seq801_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq801_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos;
				
				private seq801_seq_ closure;
				/// <summary>
				/// Starts the enumerator at the first-node case.
				/// </summary>
				private int state = 1;
				
				public Enumerator(seq801_seq_ closure) {
					this.closure = closure;
				}
				
				public void Reset() {
					state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos ;} }
				
				public object Current { get { return current ;} }
				
				/// <summary>
				/// Three true results per enumerator, in a fixed order.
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
							case 2: {
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							}
							case 3: {
								state = 0;
								// Closing item; state becomes 0 here.
								current = "STIncAfter";
								pos++;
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
		/// The two nodes followed by "LTInc".
		/// </summary>
		private class seq802_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq802_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos;
				
				private seq802_seq_ closure;
				/// <summary>
				/// A value of 1 means the next item is var1_create_attribute_qname.
				/// </summary>
				private int state = 1;
				
				public Enumerator(seq802_seq_ closure) {
					this.closure = closure;
				}
				
				public void Reset() {
					state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos ;} }
				
				public object Current { get { return current ;} }
				
				/// <summary>
				/// For example, with nodes a and b, successive calls return true with a, true with
				/// b, true with "LTInc", then false.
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
							case 2: {
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							}
							case 3: {
								state = 0;
								// Constant last item, at pos 3.
								current = "LTInc";
								pos++;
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
		/// Sequence of the first node, the second node and "LTHpLoss".
		/// </summary>
		private class seq803_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq803_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos;
				
				private seq803_seq_ closure;
				/// <summary>
				/// Moves through the three cases and then stops at 0.
				/// </summary>
				private int state = 1;
				
				public Enumerator(seq803_seq_ closure) {
					this.closure = closure;
				}
				
				public void Reset() {
					state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos ;} }
				
				public object Current { get { return current ;} }
				
				/// <summary>
				/// Case 1 and case 2 read the nodes from closure, and case 3 uses the constant.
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
							case 2: {
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							}
							case 3: {
								state = 0;
								// Final item of the sequence.
								current = "LTHpLoss";
								pos++;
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
		/// Yields the two nodes, then "LTBpLoss".
		/// </summary>
		private class seq804_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq804_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos;
				
				private seq804_seq_ closure;
				/// <summary>
				/// Initial state of 1, matching the first case below.
				/// </summary>
				private int state = 1;
				
				public Enumerator(seq804_seq_ closure) {
					this.closure = closure;
				}
				
				public void Reset() {
					state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos ;} }
				
				public object Current { get { return current ;} }
				
				/// <summary>
				/// Stops after three items: once state is 0, the loop is skipped.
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
							case 2: {
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							}
							case 3: {
								state = 0;
								// Last item; any later MoveNext returns false.
								current = "LTBpLoss";
								pos++;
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
		
		private partial class seq805_seq_ : System.Collections.IEnumerable {
			/// <summary>
			/// Stored by the constructor for later use by the enumerator, as in the sequence types
			/// above.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			/// <summary>
			/// Keeps both node references unchanged, with no checks on them.
			/// </summary>
			public seq805_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			/// <summary>
			/// Creates a separate enumerator per call, each one starting from state 1.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				/// <summary>
				/// Null until an item has been produced.
				/// </summary>
				private object current;
				/// <summary>
				/// Item counter, starting at 0. Position reports it.
				/// </summary>
				private int pos;
				
				private seq805_seq_ closure;
				/// <summary>
				/// Starts at 1, the same starting state as the enumerators of the other sequence
				/// types here.
				/// </summary>
				private int state = 1;
				
				public Enumerator(seq805_seq_ closure) {
					this.closure = closure;
				}
				
				public void Reset() {
					state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos ;} }
				
				public object Current { get { return current ;} }
			}
		}
		
	}
}
