/*
 * Builds lazily evaluated sequences over XML nodes: three parallel chains of nested filters pick
 * out ITR6 elements, and three-item sequence classes produce an attribute node, a second attribute
 * with value "n" and a converted number. Each class stores its constructor arguments, and
 * GetEnumerator hands them to a fresh enumerator. Each filter enumerator's MoveNext is a small
 * state machine. It opens an inner enumerator on the first call, returns the next inner item that
 * passes an existence test, and disposes the inner enumerator when it runs out. In each chain the
 * innermost filter reads the ITR6 children of the input's first item that have a ScheduleDOA
 * child. The middle filter keeps those whose first ScheduleDOA has an IntangibleAssets child, and
 * the outer filter keeps those whose first IntangibleAssets also has a Rate25 child.
 */
namespace XmlToDataSet {
	/// <summary>
	/// The MapForce mapping class MappingMapToExcel_file_6.
	/// </summary>
	public partial class MappingMapToExcel_file_6 : Altova.TraceProvider {
		
		private partial class seq1958_filter : System.Collections.IEnumerable {
			
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator {
				
				/// <summary>
				/// Resumable outer filter. On the first call, state 1 opens an enumerator over
				/// seq1959_filter built from the captured input. Each call then advances it until
				/// an item passes the Rate25 test, stores that item and returns true with state
				/// left at 2, so the next call resumes the same loop. When the inner sequence runs
				/// out, state 3 disposes it, state becomes 0, and every later call returns false.
				/// </summary>
				public bool MoveNext() {
					// Dispatch on the saved state so that a call resumes where the previous one
					// returned: 1 starts, 2 continues scanning, 3 cleans up.
					while (state != 0) {
						switch (state) {
							case 1:
								goto L1;
							case 2:
								goto L2;
							case 3:
								goto L3;
							default:
								goto continueWhile;
						}
					L1:
						state = 2;
						// The inner sequence is rebuilt from the closure's captured input, so this
						// level only sees ITR6 items already accepted by seq1959_filter and, below
						// it, seq1960_filter.
						var2_filter = new seq1959_filter(closure.var1_filter_elements_qname).GetEnumerator();
					L2:
						while (true) {
							// State is set to 2 before each inner advance, so after a return true
							// the next MoveNext jumps straight back into this loop.
							state = 2;
							if ((var2_filter.MoveNext() == false)) {
								state = 3;
								goto L3;
							}
							// The candidate's first ScheduleDOA child is taken, then that child's
							// first IntangibleAssets child, and the candidate is kept only if that
							// element has at least one Rate25 child. Example: an ITR6 item
							// containing ScheduleDOA/IntangibleAssets/Rate25 passes, while one
							// whose IntangibleAssets has no Rate25 is skipped and the loop pulls
							// the next item.
							if ((Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate25", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IntangibleAssets", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))) == true)) {
								break;
							}
							else {
								state = 2;
							}
						}
						// The yielded item is the candidate ITR6 element itself, not the Rate25
						// child that was tested.
						current = var2_filter.Current;
						// pos counts the items returned so far, so Position reads 1 after the
						// first match and 2 after the second.
						this.pos = (this.pos + 1);
						return true;
					// Reached only when the inner enumerator reports no more items; releasing it
					// here means a fully consumed sequence frees it without a Dispose call.
					L3:
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
					continueWhile: ;
					}
					return false;
				}
				
				/// <summary>
				/// Lets a caller that stops before the end release the inner enumerator, which
				/// MoveNext would otherwise free only at L3.
				/// </summary>
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		
		/// <summary>
		/// Middle level of the first filter chain: yields, in input order, the items of
		/// seq1960_filter whose first ScheduleDOA child contains an IntangibleAssets element.
		/// </summary>
		private class seq1959_filter : System.Collections.IEnumerable {
			
			/// <summary>
			/// Sequence whose first item is examined for ITR6 children; it is passed down unchanged
			/// to seq1960_filter.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq1959_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			/// <summary>
			/// Each call creates an independent enumerator, so the sequence can be walked more than
			/// once, and each walk re-runs the whole filter chain from the start.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				
				/// <summary>
				/// 1 = not started, 2 = scanning the inner enumerator, 3 = inner exhausted and
				/// awaiting disposal, 0 = finished.
				/// </summary>
				private int state = 1;
				
				/// <summary>
				/// Holds the last accepted item; it only has meaning after MoveNext has returned
				/// true.
				/// </summary>
				private object current;
				
				private int pos = 0;
				
				/// <summary>
				/// The owning sequence, read for its captured input when the inner enumerator is
				/// created.
				/// </summary>
				private seq1959_filter closure;
				
				/// <summary>
				/// Created at state 1 and set back to null once disposed.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				
				public Enumerator(seq1959_filter closure) {
					this.closure = closure;
				}
				
				/// <summary>
				/// Sets state to 0 rather than 1, so after Reset MoveNext returns false; a new walk
				/// needs a new enumerator from GetEnumerator.
				/// </summary>
				public void Reset() {
					state = 0;
					pos = 0;
				}
				
				/// <summary>
				/// Number of items yielded so far by this enumerator.
				/// </summary>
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
				/// Same state machine as the outer filter's enumerator, but it draws from
				/// seq1960_filter and tests one level less deep.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
								goto L1;
							case 2:
								goto L2;
							case 3:
								goto L3;
							default:
								goto continueWhile;
						}
					L1:
						state = 2;
						var2_filter = new seq1960_filter(closure.var1_filter_elements_qname).GetEnumerator();
					L2:
						while (true) {
							state = 2;
							// When the ITR6 candidates are exhausted, state 3 is recorded and
							// control jumps to the cleanup step.
							if ((var2_filter.MoveNext() == false)) {
								state = 3;
								goto L3;
							}
							// A candidate is kept when its first ScheduleDOA child has at least
							// one IntangibleAssets child; a candidate that has ScheduleDOA but no
							// IntangibleAssets is skipped.
							if ((Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IntangibleAssets", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))) == true)) {
								break;
							}
							else {
								state = 2;
							}
						}
						// The accepted ITR6 element is passed up unchanged to seq1958_filter.
						current = var2_filter.Current;
						this.pos = (this.pos + 1);
						return true;
					L3:
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
					continueWhile: ;
					}
					return false;
				}
				
				/// <summary>
				/// Releases the inner enumerator when iteration is abandoned before the end.
				/// </summary>
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		
		/// <summary>
		/// Innermost level of the first chain: reads the ITR6 children of the first item of the
		/// captured input and yields each one that has at least one ScheduleDOA child.
		/// </summary>
		private class seq1960_filter : System.Collections.IEnumerable {
			
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq1960_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				
				private int state = 1;
				
				private object current;
				
				private int pos = 0;
				
				private seq1960_filter closure;
				
				/// <summary>
				/// Enumerates the ITR6 child elements directly rather than another filter, which is
				/// where the nesting stops.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				
				public Enumerator(seq1960_filter closure) {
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
								goto L1;
							case 2:
								goto L2;
							case 3:
								goto L3;
							default:
								goto continueWhile;
						}
					L1:
						state = 2;
						// Only the first item of the input is examined; ITR6 elements under any
						// later items of that sequence are never visited.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					L2:
						while (true) {
							state = 2;
							if ((var2_filter_elements_qname.MoveNext() == false)) {
								state = 3;
								goto L3;
							}
							// An ITR6 element without a ScheduleDOA child is skipped here. The
							// higher levels therefore always find at least one ScheduleDOA when
							// they take its first element.
							if ((Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)) == true)) {
								break;
							}
							else {
								state = 2;
							}
						}
						// Matches are yielded in the order FilterElements returns them.
						current = var2_filter_elements_qname.Current;
						this.pos = (this.pos + 1);
						return true;
					L3:
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
					continueWhile: ;
					}
					return false;
				}
				
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		
		/// <summary>
		/// Yields exactly three items, in order: the captured attribute node, a new attribute named
		/// by var2_create_qname with value "n", and a number read from the captured element and
		/// turned into a string. Nothing is computed until MoveNext reaches each state.
		/// </summary>
		private class seq1961_seq_ : System.Collections.IEnumerable {
			
			/// <summary>
			/// Returned unchanged as the first item.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			
			/// <summary>
			/// Name given to the attribute built on the second call.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			
			/// <summary>
			/// Element from which the third item is read. The path ScheduleDOA, IntangibleAssets,
			/// Rate25, DepreciationDetail, FullRateDeprAmt is followed, taking the first match at
			/// each step.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			
			public seq1961_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				
				private int state = 1;
				
				private object current;
				
				private int pos = 0;
				
				private seq1961_seq_ closure;
				
				public Enumerator(seq1961_seq_ closure) {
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
				/// Each state returns one item and moves to the next. Once state 3 sets 0, the loop
				/// is skipped and every later call returns false.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								this.pos = (this.pos + 1);
								return true;
							case 2:
								state = 3;
								// The attribute is created when this state is reached, not in the
								// constructor, so each enumeration builds its own.
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								this.pos = (this.pos + 1);
								return true;
							case 3:
								state = 0;
								// The FullRateDeprAmt text is parsed as a decimal, then converted
								// to an integer, an unsigned long, back to a decimal and to a
								// double, and the double is formatted as a string. Example: the
								// text "1500" becomes decimal 1500, stays 1500 through each
								// conversion and is emitted as the string form of the double 1500.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("FullRateDeprAmt", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate25", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IntangibleAssets", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
								this.pos = (this.pos + 1);
								return true;
						}
					}
					return false;
				}
				
				/// <summary>
				/// Nothing to release, because this enumerator holds no inner enumerator.
				/// </summary>
				public void Dispose() {
				}
			}
		}
		
		/// <summary>
		/// Outer level of the second chain, with the same test as seq1958_filter: yields items of
		/// seq1963_filter whose first ScheduleDOA's first IntangibleAssets has a Rate25 child.
		/// </summary>
		private class seq1962_filter : System.Collections.IEnumerable {
			
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq1962_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				
				private int state = 1;
				
				private object current;
				
				private int pos = 0;
				
				private seq1962_filter closure;
				
				private System.Collections.IEnumerator var2_filter;
				
				public Enumerator(seq1962_filter closure) {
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
								goto L1;
							case 2:
								goto L2;
							case 3:
								goto L3;
							default:
								goto continueWhile;
						}
					L1:
						state = 2;
						// Builds this chain: seq1963_filter over seq1964_filter over the ITR6
						// children of the input's first item.
						var2_filter = new seq1963_filter(closure.var1_filter_elements_qname).GetEnumerator();
					L2:
						while (true) {
							state = 2;
							if ((var2_filter.MoveNext() == false)) {
								state = 3;
								goto L3;
							}
							// Same Rate25 test as the first chain; the yielded item is still the
							// ITR6 element.
							if ((Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate25", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IntangibleAssets", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))) == true)) {
								break;
							}
							else {
								state = 2;
							}
						}
						current = var2_filter.Current;
						this.pos = (this.pos + 1);
						return true;
					L3:
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
					continueWhile: ;
					}
					return false;
				}
				
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		
		/// <summary>
		/// Middle level of the second chain, matching seq1959_filter but fed by seq1964_filter.
		/// </summary>
		private class seq1963_filter : System.Collections.IEnumerable {
			
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq1963_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				
				private int state = 1;
				
				private object current;
				
				private int pos = 0;
				
				private seq1963_filter closure;
				
				private System.Collections.IEnumerator var2_filter;
				
				public Enumerator(seq1963_filter closure) {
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
								goto L1;
							case 2:
								goto L2;
							case 3:
								goto L3;
							default:
								goto continueWhile;
						}
					L1:
						state = 2;
						// The inner level is seq1964_filter, so only ITR6 elements with a
						// ScheduleDOA child reach this test.
						var2_filter = new seq1964_filter(closure.var1_filter_elements_qname).GetEnumerator();
					L2:
						while (true) {
							state = 2;
							if ((var2_filter.MoveNext() == false)) {
								state = 3;
								goto L3;
							}
							// Keeps a candidate whose first ScheduleDOA holds at least one
							// IntangibleAssets element.
							if ((Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IntangibleAssets", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))) == true)) {
								break;
							}
							else {
								state = 2;
							}
						}
						current = var2_filter.Current;
						this.pos = (this.pos + 1);
						return true;
					L3:
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
					continueWhile: ;
					}
					return false;
				}
				
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		
		/// <summary>
		/// Innermost level of the second chain, matching seq1960_filter: ITR6 children of the first
		/// input item that have a ScheduleDOA child.
		/// </summary>
		private class seq1964_filter : System.Collections.IEnumerable {
			
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq1964_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				
				private int state = 1;
				
				private object current;
				
				private int pos = 0;
				
				private seq1964_filter closure;
				
				private System.Collections.IEnumerator var2_filter_elements_qname;
				
				public Enumerator(seq1964_filter closure) {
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
								goto L1;
							case 2:
								goto L2;
							case 3:
								goto L3;
							default:
								goto continueWhile;
						}
					L1:
						state = 2;
						// As in the first chain, only the first item of the captured input is
						// searched.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					L2:
						while (true) {
							state = 2;
							if ((var2_filter_elements_qname.MoveNext() == false)) {
								state = 3;
								goto L3;
							}
							// Elements without ScheduleDOA are skipped, so the outer levels can
							// take its first element.
							if ((Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)) == true)) {
								break;
							}
							else {
								state = 2;
							}
						}
						current = var2_filter_elements_qname.Current;
						this.pos = (this.pos + 1);
						return true;
					L3:
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
					continueWhile: ;
					}
					return false;
				}
				
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		
		/// <summary>
		/// Three-item sequence like seq1961_seq_. Only the third item differs: it reads
		/// AdditionsLessThan180Days instead of FullRateDeprAmt under the same DepreciationDetail
		/// path.
		/// </summary>
		private class seq1965_seq_ : System.Collections.IEnumerable {
			
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			
			private Altova.Types.QName var2_create_qname;
			
			private Altova.Mapforce.IMFNode var3_current;
			
			public seq1965_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				
				private int state = 1;
				
				private object current;
				
				private int pos = 0;
				
				private seq1965_seq_ closure;
				
				public Enumerator(seq1965_seq_ closure) {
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
								// First item: the captured attribute node, unchanged.
								current = closure.var1_create_attribute_qname;
								this.pos = (this.pos + 1);
								return true;
							case 2:
								state = 3;
								// Second item: a new attribute with the captured name and the
								// value "n".
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								this.pos = (this.pos + 1);
								return true;
							case 3:
								state = 0;
								// Same parse and conversion chain as seq1961_seq_, applied to the
								// AdditionsLessThan180Days text. Example: "250" parses to 250 and
								// is emitted as the string of the double 250.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AdditionsLessThan180Days", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate25", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IntangibleAssets", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
								this.pos = (this.pos + 1);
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
		/// Outer level of the third chain, with the same Rate25 test as seq1958_filter and
		/// seq1962_filter, fed by seq1967_filter.
		/// </summary>
		private class seq1966_filter : System.Collections.IEnumerable {
			
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq1966_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				
				private int state = 1;
				
				private object current;
				
				private int pos = 0;
				
				private seq1966_filter closure;
				
				private System.Collections.IEnumerator var2_filter;
				
				public Enumerator(seq1966_filter closure) {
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
								goto L1;
							case 2:
								goto L2;
							case 3:
								goto L3;
							default:
								goto continueWhile;
						}
					L1:
						state = 2;
						// Builds this chain: seq1967_filter over seq1968_filter over the captured
						// input.
						var2_filter = new seq1967_filter(closure.var1_filter_elements_qname).GetEnumerator();
					L2:
						while (true) {
							state = 2;
							if ((var2_filter.MoveNext() == false)) {
								state = 3;
								goto L3;
							}
							// The candidate passes only when the first ScheduleDOA, then its first
							// IntangibleAssets, has a Rate25 child.
							if ((Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate25", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IntangibleAssets", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))) == true)) {
								break;
							}
							else {
								state = 2;
							}
						}
						current = var2_filter.Current;
						this.pos = (this.pos + 1);
						return true;
					L3:
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
					continueWhile: ;
					}
					return false;
				}
				
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		
		/// <summary>
		/// Middle level of the third chain: keeps items of seq1968_filter whose first ScheduleDOA
		/// contains IntangibleAssets.
		/// </summary>
		private class seq1967_filter : System.Collections.IEnumerable {
			
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq1967_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				
				private int state = 1;
				
				private object current;
				
				private int pos = 0;
				
				private seq1967_filter closure;
				
				private System.Collections.IEnumerator var2_filter;
				
				public Enumerator(seq1967_filter closure) {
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
								goto L1;
							case 2:
								goto L2;
							case 3:
								goto L3;
							default:
								goto continueWhile;
						}
					L1:
						state = 2;
						// Each new enumerator rebuilds the inner chain, so no filtering work is
						// shared between walks.
						var2_filter = new seq1968_filter(closure.var1_filter_elements_qname).GetEnumerator();
					L2:
						while (true) {
							state = 2;
							if ((var2_filter.MoveNext() == false)) {
								state = 3;
								goto L3;
							}
							// A candidate without IntangibleAssets under its first ScheduleDOA is
							// skipped.
							if ((Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IntangibleAssets", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))) == true)) {
								break;
							}
							else {
								state = 2;
							}
						}
						current = var2_filter.Current;
						this.pos = (this.pos + 1);
						return true;
					L3:
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
					continueWhile: ;
					}
					return false;
				}
				
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		
		/// <summary>
		/// Innermost level of the third chain: ITR6 children of the first input item that have a
		/// ScheduleDOA child.
		/// </summary>
		private class seq1968_filter : System.Collections.IEnumerable {
			
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq1968_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				
				private int state = 1;
				
				private object current;
				
				private int pos = 0;
				
				private seq1968_filter closure;
				
				private System.Collections.IEnumerator var2_filter_elements_qname;
				
				public Enumerator(seq1968_filter closure) {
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
								goto L1;
							case 2:
								goto L2;
							case 3:
								goto L3;
							default:
								goto continueWhile;
						}
					L1:
						state = 2;
						// Only the first item of the captured input is searched for ITR6 children.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					L2:
						while (true) {
							state = 2;
							if ((var2_filter_elements_qname.MoveNext() == false)) {
								state = 3;
								goto L3;
							}
							// The existence check guards the outer levels, which take the first
							// ScheduleDOA without checking again.
							if ((Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)) == true)) {
								break;
							}
							else {
								state = 2;
							}
						}
						current = var2_filter_elements_qname.Current;
						this.pos = (this.pos + 1);
						return true;
					L3:
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
					continueWhile: ;
					}
					return false;
				}
				
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		
		private partial class seq1969_seq_ : System.Collections.IEnumerable {
			
			/// <summary>
			/// Returned unchanged as the first item, as in the other three-item sequences.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			
			private Altova.Types.QName var2_create_qname;
			
			private Altova.Mapforce.IMFNode var3_current;
			
			/// <summary>
			/// Stores the three inputs for later use by the enumerator; no nodes are created or
			/// read here.
			/// </summary>
			public seq1969_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			/// <summary>
			/// Each call returns a fresh enumerator starting at state 1.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator {
				
				/// <summary>
				/// 1 = first item pending; the value counts up as items are returned and reaches 0
				/// when the sequence has ended.
				/// </summary>
				private int state = 1;
				
				private object current;
				
				private int pos = 0;
				
				private seq1969_seq_ closure;
				
				public Enumerator(seq1969_seq_ closure) {
					this.closure = closure;
				}
				
				/// <summary>
				/// Sets state to 0, so this enumerator reports no further items after Reset.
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
				
				/// <summary>
				/// The item stored by the last successful MoveNext call.
				/// </summary>
				public object Current {
					get {
						return current;
					}
				}
			}
		}
	}
}
