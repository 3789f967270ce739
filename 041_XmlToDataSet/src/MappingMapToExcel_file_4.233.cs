/*
 * Lazily filters and projects XML nodes through the Altova MapForce runtime, using hand-written
 * enumerators that resume from an integer state on each MoveNext call. Each *_filter pair chains
 * two stages. The inner stage walks the ITR4 children of the first node of a supplied sequence and
 * keeps those with a ScheduleDPM child. The outer stage pulls from the inner one and keeps only
 * nodes whose first ScheduleDPM, then first PlantMachinery, has a Rate15 child. The seq2709,
 * seq2712 and seq2715 classes each yield three items: two attribute nodes given to their
 * constructor, then a string built from a numeric element under
 * ScheduleDPM/PlantMachinery/Rate15/DepreciationDetail of a given node.
 */
using System.Collections;
using System.Collections.Generic;
using Altova.Mapforce;

namespace XmlToDataSet
{
	/// <summary>
	/// MapForce mapping procedures.
	/// </summary>
	public partial class MappingMapToExcel_file_4 : Altova.TraceProvider {
		private partial class seq2707_filter : System.Collections.IEnumerable {// filter
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator {
				/// <summary>
				/// Holds the item from the last MoveNext that returned true; it is meaningful only
				/// after such a call.
				/// </summary>
				public object Current => current;
				/// <summary>
				/// Counts the items yielded so far; pos is incremented before each true return, so
				/// the first yielded item reports 1.
				/// </summary>
				public int Position => pos;

				/// <summary>
				/// Resumable scan: state 1 means not started, 2 means inside the scan, 3 means the
				/// inner stage is exhausted, and 0 means finished; each call runs until it yields
				/// one item or reaches the end.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						// Dispatches on the saved state. Case 1 falls out of the switch to the
						// setup code, while cases 2 and 3 jump back into the loop or into the
						// cleanup.
						switch (state) {
						case 1: break;
						case 2: goto _L0;
						case 3: goto _L1;
						default: continue;
						}
						state = 2;

						// Reached only on the first call: the inner ITR4 stage is created here
						// rather than in GetEnumerator, so the source sequence is not read until
						// iteration begins.
						var2_filter = new seq2708_filter(closure.var1_filter_elements_qname).GetEnumerator();
						// A resumed call lands here and advances the inner enumerator past the
						// item it returned last time.
						_L0:
						while (true) {
							state = 2;
							// When the inner stage runs dry, state 3 is recorded and control goes
							// straight to cleanup.
							if (!var2_filter.MoveNext()) {
								state = 3;
								goto _L1;
							}
							// The inner stage already guarantees a ScheduleDPM child, so this test
							// only checks that the first ScheduleDPM has a first PlantMachinery
							// with at least one Rate15 child. For example, a node whose
							// PlantMachinery lacks Rate15 is skipped, and the loop pulls the next
							// node.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate15", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current))))))) {
								break;
							}
							state = 2;
						}
						// State stays 2, so the next call resumes at _L0 instead of rebuilding the
						// inner stage.
						current = var2_filter.Current;
						pos++;
						return true;

						// State 0 makes every later call skip the outer loop and return false; the
						// inner enumerator is released and the field is cleared.
						_L1:
						state = 0;
						// Releases the inner enumerator as soon as it is exhausted, without
						// waiting for the consumer to call Dispose.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
					}
					// Reached when state is already 0, meaning the sequence has been fully
					// consumed.
					return false;
				}

				/// <summary>
				/// Releases the inner enumerator when a consumer stops before the end; otherwise
				/// only the exhaustion path at _L1 releases it.
				/// </summary>
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}// filter
		/// <summary>
		/// Inner stage of the seq2707 pair. It yields the ITR4 elements that have a ScheduleDPM
		/// child, and it evaluates nothing until its enumerator's first MoveNext.
		/// </summary>
		private class seq2708_filter : System.Collections.IEnumerable {// filter
			/// <summary>
			/// Source sequence; only its first item is used, as the parent whose ITR4 children are
			/// scanned.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq2708_filter(System.Collections.IEnumerable var1_filter_elements_qname) { this.var1_filter_elements_qname = var1_filter_elements_qname; }
			/// <summary>
			/// Each call starts a fresh enumerator at state 1, so enumerating again repeats the
			/// whole search over the same source.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				public object Current => current;
				private int pos;
				public int Position => pos;
				/// <summary>
				/// Back-reference to the owning sequence, giving the enumerator access to the
				/// source captured at construction.
				/// </summary>
				private seq2708_filter closure;
				/// <summary>
				/// Enumerator over the ITR4 children; it stays null until the first MoveNext builds
				/// it.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;

				/// <summary>
				/// Same state meaning as the outer stage: 1 not started, 2 scanning, 3 exhausted, 0
				/// done.
				/// </summary>
				private int state = 1;
				public Enumerator(seq2708_filter closure) { this.closure = closure; }
				/// <summary>
				/// Sets state to 0 rather than 1, so a MoveNext after Reset returns false
				/// immediately; pos goes back to 0.
				/// </summary>
				public void Reset() { state = 0; pos = 0; }
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
						case 1: break;
						case 2: goto _L0;
						case 3: goto _L1;
						default: continue;
						}
						state = 2;

						// Takes the first item of the source sequence and lists its children whose
						// qualified name is ITR4 in that element's namespace.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						_L0:
						while (true) {
							state = 2;
							// No more ITR4 children: state 3 is recorded and control jumps to
							// cleanup.
							if (!var2_filter_elements_qname.MoveNext()) {
								state = 3;
								goto _L1;
							}
							// Keeps an ITR4 element only when at least one ScheduleDPM child
							// exists; otherwise the loop moves on to the next child.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) {
								break;
							}
							state = 2;
						}
						// Yields the ITR4 element itself, not its ScheduleDPM child, so the outer
						// stage navigates down from ITR4 again.
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;

						// Cleanup path: state 0 ends the sequence, and the child enumerator is
						// released and cleared.
						_L1:
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						return false;
					}
					return false;
				}

				/// <summary>
				/// Allows the caller to end iteration early and still release the child enumerator.
				/// </summary>
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}// filter
		/// <summary>
		/// Fixed three-item sequence: the two nodes passed in, followed by a string read from
		/// beneath var3_current.
		/// </summary>
		private class seq2709_seq_ : System.Collections.IEnumerable {// seq_
			/// <summary>
			/// Yielded unchanged as the first item.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Yielded unchanged as the second item.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Start node for the path walk that produces the third item; it is read only when the
			/// third item is requested.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			public seq2709_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			/// <summary>
			/// A new enumerator starts again at the first item, so the value path is walked once
			/// per enumeration.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
			/// <summary>
			/// Needs no child enumerator, because the items come from stored fields and a single
			/// computed value.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				public object Current => current;
				private int pos;
				public int Position => pos;
				private seq2709_seq_ closure;

				/// <summary>
				/// State here counts through the items: 1 yields the first, 2 the second, 3 the
				/// third, and 0 means done.
				/// </summary>
				private int state = 1;
				public Enumerator(seq2709_seq_ closure) { this.closure = closure; }
				public void Reset() { state = 0; pos = 0; }
				/// <summary>
				/// Each call moves one state forward and returns true. After the third item, state
				/// is 0, the while loop is skipped, and false is returned.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
						// First call: state moves to 2 and the first attribute node is returned,
						// with Position becoming 1.
						case 1:  
							state = 2;

							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						// Second call: the second attribute node is returned and Position becomes
						// 2.
						case 2:  
							state = 3;

							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						// Third call: state is set to 0 before the value is computed, so no
						// further items follow this one.
						case 3:  
							state = 0;

							// Walks ScheduleDPM, PlantMachinery, Rate15, DepreciationDetail and
							// DepreciationAtHalfRate, taking the first match at each step. It
							// reads that element's text and converts it in order: parse to
							// decimal, then integer, then unsigned long, back to decimal, then
							// double, then string.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationAtHalfRate", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate15", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))));
							// Position becomes 3 on this final item.
							pos++;
							return true;
						}
					}
					// Returned once all three items have been produced.
					return false;
				}

				/// <summary>
				/// Nothing to release, because the enumerator holds no child enumerator.
				/// </summary>
				public void Dispose() { }
			}
		}// seq_
		/// <summary>
		/// Outer stage of its pair, working like seq2707_filter but with seq2711_filter as its
		/// inner stage. It keeps ITR4 nodes whose first ScheduleDPM's first PlantMachinery has a
		/// Rate15 child.
		/// </summary>
		private class seq2710_filter : System.Collections.IEnumerable {// filter
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq2710_filter(System.Collections.IEnumerable var1_filter_elements_qname) { this.var1_filter_elements_qname = var1_filter_elements_qname; }
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				public object Current => current;
				private int pos;
				public int Position => pos;
				private seq2710_filter closure;
				/// <summary>
				/// Enumerator of the inner seq2711 stage; it is created on the first MoveNext and
				/// released at exhaustion or in Dispose.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;

				private int state = 1;
				public Enumerator(seq2710_filter closure) { this.closure = closure; }
				/// <summary>
				/// Setting state to 0 makes MoveNext return false afterward instead of restarting.
				/// </summary>
				public void Reset() { state = 0; pos = 0; }
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
						case 1: break;
						case 2: goto _L0;
						case 3: goto _L1;
						default: continue;
						}
						state = 2;

						// Built only on the first call (state 1), so the source is not read until
						// iteration starts.
						var2_filter = new seq2711_filter(closure.var1_filter_elements_qname).GetEnumerator();
						_L0:
						while (true) {
							state = 2;
							// Inner stage exhausted: state 3 routes control to cleanup.
							if (!var2_filter.MoveNext()) {
								state = 3;
								goto _L1;
							}
							// Only the PlantMachinery and Rate15 levels can be missing here,
							// because the inner stage already required ScheduleDPM.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate15", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current))))))) {
								break;
							}
							state = 2;
						}
						// State remains 2 so the next call resumes the scan at _L0.
						current = var2_filter.Current;
						pos++;
						return true;

						// Ends the sequence for good and releases the inner enumerator.
						_L1:
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
					}
					return false;
				}

				/// <summary>
				/// Covers early termination, since the exhaustion path is the only other place the
				/// inner enumerator is released.
				/// </summary>
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}// filter
		/// <summary>
		/// Inner stage identical to seq2708_filter: it yields the ITR4 children of the source's
		/// first item that have a ScheduleDPM child.
		/// </summary>
		private class seq2711_filter : System.Collections.IEnumerable {// filter
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq2711_filter(System.Collections.IEnumerable var1_filter_elements_qname) { this.var1_filter_elements_qname = var1_filter_elements_qname; }
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				public object Current => current;
				private int pos;
				public int Position => pos;
				private seq2711_filter closure;
				/// <summary>
				/// Child enumerator over the ITR4 elements; it is null until the first MoveNext.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;

				private int state = 1;
				public Enumerator(seq2711_filter closure) { this.closure = closure; }
				public void Reset() { state = 0; pos = 0; }
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
						case 1: break;
						case 2: goto _L0;
						case 3: goto _L1;
						default: continue;
						}
						state = 2;

						// Only the first item of the source is searched for ITR4 children.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						_L0:
						while (true) {
							state = 2;
							if (!var2_filter_elements_qname.MoveNext()) {
								state = 3;
								goto _L1;
							}
							// An ITR4 element without any ScheduleDPM child is skipped.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) {
								break;
							}
							state = 2;
						}
						// The ITR4 element is yielded, and state 2 lets the next call continue
						// from the following child.
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;

						// Finishes with state 0 and drops the child enumerator.
						_L1:
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						return false;
					}
					return false;
				}

				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}// filter
		/// <summary>
		/// Same three-item shape as seq2709_seq_. The third item is read from
		/// AddlnDeprOnGT180DayAdditions under the same DepreciationDetail path.
		/// </summary>
		private class seq2712_seq_ : System.Collections.IEnumerable {// seq_
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Node from which the path walk for the third item begins.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			public seq2712_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				public object Current => current;
				private int pos;
				public int Position => pos;
				private seq2712_seq_ closure;

				private int state = 1;
				public Enumerator(seq2712_seq_ closure) { this.closure = closure; }
				public void Reset() { state = 0; pos = 0; }
				/// <summary>
				/// Yields var1, then var2, then the computed string, and returns false on every
				/// call after the third.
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

							// Second item, produced when state is 2; state then moves to 3.
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						case 3:  
							// Cleared before computing, so the sequence ends after this item.
							state = 0;

							// Follows the first-match path ScheduleDPM, PlantMachinery, Rate15,
							// DepreciationDetail and AddlnDeprOnGT180DayAdditions. It applies the
							// same decimal, integer, unsigned long, decimal, double and string
							// conversion order used in seq2709_seq_.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AddlnDeprOnGT180DayAdditions", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate15", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))));
							pos++;
							return true;
						}
					}
					return false;
				}

				/// <summary>
				/// No child enumerator is held, so there is nothing to release.
				/// </summary>
				public void Dispose() { }
			}
		}// seq_
		/// <summary>
		/// Another outer stage with the same Rate15 test as seq2707_filter, drawing from
		/// seq2714_filter.
		/// </summary>
		private class seq2713_filter : System.Collections.IEnumerable {// filter
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq2713_filter(System.Collections.IEnumerable var1_filter_elements_qname) { this.var1_filter_elements_qname = var1_filter_elements_qname; }
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				public object Current => current;
				private int pos;
				public int Position => pos;
				private seq2713_filter closure;
				private System.Collections.IEnumerator var2_filter;

				private int state = 1;
				public Enumerator(seq2713_filter closure) { this.closure = closure; }
				public void Reset() { state = 0; pos = 0; }
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
						case 1: break;
						case 2: goto _L0;
						case 3: goto _L1;
						default: continue;
						}
						state = 2;

						// The inner stage is created lazily on the first call.
						var2_filter = new seq2714_filter(closure.var1_filter_elements_qname).GetEnumerator();
						_L0:
						while (true) {
							state = 2;
							if (!var2_filter.MoveNext()) {
								state = 3;
								goto _L1;
							}
							// Keeps only nodes where the first ScheduleDPM and first
							// PlantMachinery lead to at least one Rate15 child.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate15", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current))))))) {
								break;
							}
							state = 2;
						}
						current = var2_filter.Current;
						pos++;
						return true;

						_L1:
						state = 0;
						// Released once the inner stage is exhausted; Dispose covers an early
						// stop.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
					}
					return false;
				}

				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}// filter
		/// <summary>
		/// Inner stage matching seq2708_filter: it yields ITR4 children of the source's first item
		/// that have a ScheduleDPM child.
		/// </summary>
		private class seq2714_filter : System.Collections.IEnumerable {// filter
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq2714_filter(System.Collections.IEnumerable var1_filter_elements_qname) { this.var1_filter_elements_qname = var1_filter_elements_qname; }
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				public object Current => current;
				private int pos;
				public int Position => pos;
				private seq2714_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;

				private int state = 1;
				public Enumerator(seq2714_filter closure) { this.closure = closure; }
				public void Reset() { state = 0; pos = 0; }
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
						case 1: break;
						case 2: goto _L0;
						case 3: goto _L1;
						default: continue;
						}
						state = 2;

						// Reads only the first item of the captured sequence.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						_L0:
						while (true) {
							state = 2;
							if (!var2_filter_elements_qname.MoveNext()) {
								state = 3;
								goto _L1;
							}
							// The ScheduleDPM existence test that the outer stage relies on.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) {
								break;
							}
							state = 2;
						}
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;

						_L1:
						state = 0;
						// The child enumerator is released here at exhaustion.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						return false;
					}
					return false;
				}

				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}// filter
		/// <summary>
		/// Three-item sequence like seq2709_seq_. Its third item comes from
		/// AddlnDeprOnLessThan180DayAdditions.
		/// </summary>
		private class seq2715_seq_ : System.Collections.IEnumerable {// seq_
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Start node for the third item's path; it is not read until the third MoveNext.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			public seq2715_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				public object Current => current;
				private int pos;
				public int Position => pos;
				private seq2715_seq_ closure;

				private int state = 1;
				public Enumerator(seq2715_seq_ closure) { this.closure = closure; }
				public void Reset() { state = 0; pos = 0; }
				/// <summary>
				/// State steps 1 → 2 → 3 → 0, producing one item per call and then false.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
						case 1:  
							state = 2;

							// First item is the first constructor node, returned unchanged.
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

							// Same first-match walk through ScheduleDPM, PlantMachinery, Rate15
							// and DepreciationDetail, ending at
							// AddlnDeprOnLessThan180DayAdditions. The text then goes through the
							// same conversion chain before being returned as a string.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AddlnDeprOnLessThan180DayAdditions", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate15", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))));
							pos++;
							return true;
						}
					}
					return false;
				}

				public void Dispose() { }
			}
		}// seq_
		/// <summary>
		/// Outer stage paired with seq2717_filter, using the same Rate15 filter as the other outer
		/// stages.
		/// </summary>
		private class seq2716_filter : System.Collections.IEnumerable {// filter
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq2716_filter(System.Collections.IEnumerable var1_filter_elements_qname) { this.var1_filter_elements_qname = var1_filter_elements_qname; }
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				public object Current => current;
				private int pos;
				public int Position => pos;
				private seq2716_filter closure;
				private System.Collections.IEnumerator var2_filter;

				private int state = 1;
				public Enumerator(seq2716_filter closure) { this.closure = closure; }
				public void Reset() { state = 0; pos = 0; }
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
						case 1: break;
						case 2: goto _L0;
						case 3: goto _L1;
						default: continue;
						}
						state = 2;

						// The inner stage is created on the first call only.
						var2_filter = new seq2717_filter(closure.var1_filter_elements_qname).GetEnumerator();
						_L0:
						while (true) {
							state = 2;
							if (!var2_filter.MoveNext()) {
								state = 3;
								goto _L1;
							}
							// Nodes missing PlantMachinery or Rate15 under their first ScheduleDPM
							// are skipped.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate15", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current))))))) {
								break;
							}
							state = 2;
						}
						// The matching node is yielded, and state 2 allows the scan to resume on
						// the next call.
						current = var2_filter.Current;
						pos++;
						return true;

						_L1:
						state = 0;
						// End of input: state 0 is set, then the inner enumerator is released and
						// cleared.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
					}
					return false;
				}

				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}// filter
		/// <summary>
		/// Inner stage matching seq2708_filter, feeding seq2716_filter.
		/// </summary>
		private class seq2717_filter : System.Collections.IEnumerable {// filter
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq2717_filter(System.Collections.IEnumerable var1_filter_elements_qname) { this.var1_filter_elements_qname = var1_filter_elements_qname; }
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				public object Current => current;
				private int pos;
				public int Position => pos;
				private seq2717_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;

				private int state = 1;
				public Enumerator(seq2717_filter closure) { this.closure = closure; }
				public void Reset() { state = 0; pos = 0; }
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
						case 1: break;
						case 2: goto _L0;
						case 3: goto _L1;
						default: continue;
						}
						state = 2;

						// Searches the ITR4 children of the source's first item.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						_L0:
						while (true) {
							state = 2;
							if (!var2_filter_elements_qname.MoveNext()) {
								state = 3;
								goto _L1;
							}
							// Only ITR4 elements that contain a ScheduleDPM child pass.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) {
								break;
							}
							state = 2;
						}
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;

						_L1:
						state = 0;
						// The child enumerator is released as soon as the scan ends.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						return false;
					}
					return false;
				}

				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}// filter
		private partial class seq2718_seq_ : System.Collections.IEnumerable {// seq_
			/// <summary>
			/// Yielded unchanged as the first item.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Yielded unchanged as the second item.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Node passed in for the computed third item.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			/// <summary>
			/// Only stores the three nodes; no path is evaluated at construction.
			/// </summary>
			public seq2718_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			/// <summary>
			/// Each call returns a new enumerator starting at state 1.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator {
				/// <summary>
				/// Holds the item from the last successful MoveNext.
				/// </summary>
				private object current;
				public object Current => current;
				private int pos;
				public int Position => pos;
				/// <summary>
				/// Back-reference to the owning sequence, through which the enumerator reads the
				/// stored nodes.
				/// </summary>
				private seq2718_seq_ closure;

				/// <summary>
				/// Starts at 1, the state that yields the first item.
				/// </summary>
				private int state = 1;
				public Enumerator(seq2718_seq_ closure) { this.closure = closure; }
				/// <summary>
				/// Sets state to 0 rather than 1, so iteration does not restart after Reset;
				/// Position returns to 0.
				/// </summary>
				public void Reset() { state = 0; pos = 0; }
			}
		}// seq_
	}
}
