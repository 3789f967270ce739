/*
 * Builds lazily evaluated sequences that pull depreciation figures out of an XML tree for one
 * output row. Each filter pair works in a chain: the inner filter takes the first node of its
 * source sequence and yields only those ITR6 children that have a ScheduleDPM child. The outer
 * filter then keeps only those whose first ScheduleDPM, first PlantMachinery path has Rate30
 * children. Each _seq_ class yields three items in order for a given current node: a passed-in
 * node, a new attribute valued "n", and a whole-number string read from a child of
 * DepreciationDetail. Every enumerator is a resumable state machine, so no work happens until
 * MoveNext is called.
 */
namespace XmlToDataSet {
using System;
using System.Collections;
using System.Web;
using System.Data.OleDb;
using Altova.Mapforce;
using Altova;
using Altova.Functions;

public partial class MappingMapToExcel_file_6 : Altova.TraceProvider {

			private partial class seq1442_seq_ : IEnumerable {
				private partial class Enumerator : IEnumerator, IDisposable, IMFEnumerator {

					/// <summary>
					/// Walks states 1 → 2 → 3 → 0, producing exactly three items and then false;
					/// each call returns after setting the next state, so the sequence resumes
					/// where it stopped.
					/// </summary>
					public bool MoveNext() {
						while (state != 0) {
							switch (state) {
								case 1:
									state = 2;
									// First item is the node handed to the constructor, passed
									// through unchanged.
									current = closure.var1_create_attribute_qname;
									++pos;
									return true;
								case 2:
									state = 3;
									// Second item is a freshly built attribute named by the stored
									// qualified name, with the boxed value "n"; a new attribute
									// object is created on every enumeration.
									current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
									++pos;
									return true;
								case 3:
									state = 0;
									// Third item follows ScheduleDPM → PlantMachinery → Rate30 →
									// DepreciationDetail → DepreciationAtHalfRate from the current
									// node, taking the first match at each step. Its text is
									// parsed as decimal, reduced to a whole number, and passed
									// through unsigned long, decimal and double before becoming a
									// string. For example, text "12345" becomes 12345 at each step
									// and ends as the string form of the double 12345. Setting
									// state 0 first makes the next MoveNext skip the loop and
									// return false.
									current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode) Core.First(Core.FilterElements(Core.CreateQName("DepreciationAtHalfRate", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("Rate30", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
									++pos;
									return true;
							}
						}
						// Reached once state is 0, whether the three items were produced or Reset
						// was called.
						return false;
					}

					/// <summary>
					/// Holds no inner enumerator, so there is nothing to release.
					/// </summary>
					public void Dispose() {
					}
				}
			}

			/// <summary>
			/// Outer stage of a two-stage filter. It draws ITR6 elements from seq1444_filter and
			/// passes on only those with Rate30 data under their first ScheduleDPM and first
			/// PlantMachinery children.
			/// </summary>
			private class seq1443_filter : IEnumerable {
				/// <summary>
				/// Source sequence handed unchanged to the inner filter; only its first item is
				/// used there.
				/// </summary>
				private System.Collections.IEnumerable var1_filter_elements_qname;

				public seq1443_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
					this.var1_filter_elements_qname = var1_filter_elements_qname;
				}

				public IEnumerator GetEnumerator() {
					// Each call builds a new enumerator with its own state, so separate
					// enumerations do not share progress.
					return new Enumerator(this);
				}

				private class Enumerator : IEnumerator, IDisposable, IMFEnumerator {
					private object current;
					private int pos;
					private seq1443_filter closure;
					/// <summary>
					/// Inner filter's enumerator, kept between MoveNext calls so scanning resumes
					/// after the last match instead of restarting.
					/// </summary>
					private IEnumerator var2_filter;
					/// <summary>
					/// 1 = not started, 2 = scanning the inner sequence, 3 = inner sequence
					/// exhausted and cleanup due, 0 = finished.
					/// </summary>
					int state = 1;

					public Enumerator(seq1443_filter closure) {
						this.closure = closure;
					}

					/// <summary>
					/// Setting state 0 ends the sequence rather than rewinding it: later MoveNext
					/// calls return false, and a new enumerator from GetEnumerator is needed to
					/// iterate again.
					/// </summary>
					public void Reset() {
						state = 0;
						pos = 0;
					}

					/// <summary>
					/// Counts items yielded so far, so it is 1 after the first successful MoveNext.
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
					/// The switch only dispatches. State 1 breaks out of it to create the inner
					/// enumerator, state 2 jumps back into the scan loop, and state 3 jumps to
					/// cleanup. Each yield returns from inside the loop with state 2, so the next
					/// call resumes the scan at L0.
					/// </summary>
					public bool MoveNext() {
						while (state != 0) {
							switch (state) {
								case 1:
									break;
								case 2:
									goto L0;
								case 3:
									goto L1;
								default:
									continue;
							}
							state = 2;
							// Created lazily on the first MoveNext call, so no XML is touched
							// until enumeration begins.
							var2_filter = new seq1444_filter(closure.var1_filter_elements_qname).GetEnumerator();
						// Resume point for later calls; execution lands here with the inner
						// enumerator already positioned at the last yielded item.
						L0:;
							while (true) {
								state = 2;
								// An exhausted inner sequence moves to state 3 and cleanup, so an
								// enumerator with no matches yields nothing.
								if (!var2_filter.MoveNext()) {
									state = 3;
									goto L1;
								}
								// Only the first ScheduleDPM child and its first PlantMachinery
								// child are checked. A Rate30 under a second PlantMachinery would
								// not make the candidate pass, and candidates without Rate30 are
								// skipped.
								if (Core.Exists(Core.FilterElements(Core.CreateQName("Rate30", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) var2_filter.Current))))))) {
									break;
								}
								state = 2;
							}
							// The matching ITR6 element itself is yielded, not its Rate30 child,
							// so later steps navigate down from it again.
							current = var2_filter.Current;
							++pos;
							return true;
						L1:;
							// Disposing and nulling here lets a later Dispose or MoveNext run
							// after the end without touching the finished inner enumerator.
							state = 0;
							MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
							return false;
						}
						return false;
					}

					/// <summary>
					/// Releases the inner enumerator when the caller stops early, before the scan
					/// reached its end.
					/// </summary>
					public void Dispose() {
						MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
					}
				}
			}

			/// <summary>
			/// Inner stage of the chain: it reads the ITR6 children of the first source item and
			/// yields those that have at least one ScheduleDPM child.
			/// </summary>
			private class seq1444_filter : IEnumerable {
				private System.Collections.IEnumerable var1_filter_elements_qname;

				public seq1444_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
					this.var1_filter_elements_qname = var1_filter_elements_qname;
				}

				public IEnumerator GetEnumerator() {
					return new Enumerator(this);
				}

				private class Enumerator : IEnumerator, IDisposable, IMFEnumerator {
					private object current;
					private int pos;
					private seq1444_filter closure;
					private IEnumerator var2_filter_elements_qname;
					int state = 1;

					public Enumerator(seq1444_filter closure) {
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
									break;
								case 2:
									goto L0;
								case 3:
									goto L1;
								default:
									continue;
							}
							state = 2;
							// Only the first item of the source sequence is used as the parent.
							// Its ITR6 children in the separate ITR6 namespace are enumerated,
							// while the test below uses the Corpmaster namespace.
							var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode) Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						L0:;
							while (true) {
								state = 2;
								if (!var2_filter_elements_qname.MoveNext()) {
									state = 3;
									goto L1;
								}
								// Exists is true when at least one ScheduleDPM child element is
								// present; ITR6 elements without one are skipped.
								if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) var2_filter_elements_qname.Current))) {
									break;
								}
								state = 2;
							}
							// The unchanged ITR6 element is yielded; the outer filter reapplies
							// its own, deeper test to it.
							current = var2_filter_elements_qname.Current;
							++pos;
							return true;
						L1:;
							state = 0;
							MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							return false;
						}
						return false;
					}

					/// <summary>
					/// Same early-exit release as in the outer filter, applied to the ITR6 child
					/// enumerator.
					/// </summary>
					public void Dispose() {
						MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
					}
				}
			}

			/// <summary>
			/// Three-item sequence for one output value. It stores its inputs so each enumeration
			/// can rebuild the attribute and reread the XML.
			/// </summary>
			private class seq1445_seq_ : IEnumerable {
				private IMFNode var1_create_attribute_qname;
				private Altova.Types.QName var2_create_qname;
				/// <summary>
				/// Node the XML path starts from. ScheduleDPM must be a direct child of it for any
				/// value to be found.
				/// </summary>
				private IMFNode var3_current;

				public seq1445_seq_(IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, IMFNode var3_current) {
					this.var1_create_attribute_qname = var1_create_attribute_qname;
					this.var2_create_qname = var2_create_qname;
					this.var3_current = var3_current;
				}

				public IEnumerator GetEnumerator() {
					return new Enumerator(this);
				}

				private class Enumerator : IEnumerator, IDisposable, IMFEnumerator {
					private object current;
					private int pos;
					private seq1445_seq_ closure;
					int state = 1;

					public Enumerator(seq1445_seq_ closure) {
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
					/// Same three-state sequence as in seq1442_seq_: node, then attribute, then
					/// text value. After the third item, state 0 makes the next call return false.
					/// </summary>
					public bool MoveNext() {
						while (state != 0) {
							switch (state) {
								case 1:
									state = 2;
									current = closure.var1_create_attribute_qname;
									++pos;
									return true;
								case 2:
									state = 3;
									current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
									++pos;
									return true;
								case 3:
									state = 0;
									// Takes the same ScheduleDPM → PlantMachinery → Rate30 →
									// DepreciationDetail path with AddlnDeprOnGT180DayAdditions as
									// the leaf, using the first match at each level. It runs the
									// same conversion chain, so text "500" ends as the string form
									// of the double 500.
									current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode) Core.First(Core.FilterElements(Core.CreateQName("AddlnDeprOnGT180DayAdditions", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("Rate30", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
									++pos;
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
			/// Second copy of the two-stage filter. Its outer stage draws from seq1447_filter and
			/// applies the same Rate30 presence test as seq1443_filter.
			/// </summary>
			private class seq1446_filter : IEnumerable {
				private System.Collections.IEnumerable var1_filter_elements_qname;

				public seq1446_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
					this.var1_filter_elements_qname = var1_filter_elements_qname;
				}

				public IEnumerator GetEnumerator() {
					return new Enumerator(this);
				}

				private class Enumerator : IEnumerator, IDisposable, IMFEnumerator {
					private object current;
					private int pos;
					private seq1446_filter closure;
					private IEnumerator var2_filter;
					int state = 1;

					public Enumerator(seq1446_filter closure) {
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
									break;
								case 2:
									goto L0;
								case 3:
									goto L1;
								default:
									continue;
							}
							state = 2;
							// The inner filter is built from the stored source on the first
							// MoveNext; later calls reuse it from L0.
							var2_filter = new seq1447_filter(closure.var1_filter_elements_qname).GetEnumerator();
						L0:;
							while (true) {
								state = 2;
								if (!var2_filter.MoveNext()) {
									state = 3;
									goto L1;
								}
								// Passes an ITR6 element only if Rate30 children exist under its
								// first ScheduleDPM and that element's first PlantMachinery.
								if (Core.Exists(Core.FilterElements(Core.CreateQName("Rate30", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) var2_filter.Current))))))) {
									break;
								}
								state = 2;
							}
							current = var2_filter.Current;
							++pos;
							return true;
						L1:;
							state = 0;
							MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
							return false;
						}
						return false;
					}

					public void Dispose() {
						MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
					}
				}
			}

			/// <summary>
			/// Inner stage paired with seq1446_filter. It yields ITR6 children of the first source
			/// item that contain a ScheduleDPM child.
			/// </summary>
			private class seq1447_filter : IEnumerable {
				private System.Collections.IEnumerable var1_filter_elements_qname;

				public seq1447_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
					this.var1_filter_elements_qname = var1_filter_elements_qname;
				}

				public IEnumerator GetEnumerator() {
					return new Enumerator(this);
				}

				private class Enumerator : IEnumerator, IDisposable, IMFEnumerator {
					private object current;
					private int pos;
					private seq1447_filter closure;
					private IEnumerator var2_filter_elements_qname;
					int state = 1;

					public Enumerator(seq1447_filter closure) {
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
									break;
								case 2:
									goto L0;
								case 3:
									goto L1;
								default:
									continue;
							}
							state = 2;
							// Restricted to the first item of the source; any further items in
							// that sequence are never examined.
							var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode) Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						L0:;
							while (true) {
								state = 2;
								if (!var2_filter_elements_qname.MoveNext()) {
									state = 3;
									goto L1;
								}
								if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) var2_filter_elements_qname.Current))) {
									break;
								}
								state = 2;
							}
							current = var2_filter_elements_qname.Current;
							++pos;
							return true;
						L1:;
							state = 0;
							MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							return false;
						}
						return false;
					}

					public void Dispose() {
						MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
					}
				}
			}

			/// <summary>
			/// Three-item sequence whose third item reads the AddlnDeprDuringYearAdditions figure.
			/// Otherwise it is built and enumerated like seq1445_seq_.
			/// </summary>
			private class seq1448_seq_ : IEnumerable {
				private IMFNode var1_create_attribute_qname;
				private Altova.Types.QName var2_create_qname;
				private IMFNode var3_current;

				public seq1448_seq_(IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, IMFNode var3_current) {
					this.var1_create_attribute_qname = var1_create_attribute_qname;
					this.var2_create_qname = var2_create_qname;
					this.var3_current = var3_current;
				}

				public IEnumerator GetEnumerator() {
					return new Enumerator(this);
				}

				private class Enumerator : IEnumerator, IDisposable, IMFEnumerator {
					private object current;
					private int pos;
					private seq1448_seq_ closure;
					int state = 1;

					public Enumerator(seq1448_seq_ closure) {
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
									++pos;
									return true;
								case 2:
									state = 3;
									current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
									++pos;
									return true;
								case 3:
									state = 0;
									// Path ScheduleDPM → PlantMachinery → Rate30 →
									// DepreciationDetail → AddlnDeprDuringYearAdditions, first
									// match at each level. The text is parsed as decimal and
									// brought to a whole number before the unsigned, decimal,
									// double and string conversions, so "750" ends as the string
									// form of 750.
									current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode) Core.First(Core.FilterElements(Core.CreateQName("AddlnDeprDuringYearAdditions", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("Rate30", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
									++pos;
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
			/// Third copy of the two-stage filter, chained to seq1450_filter; the Rate30 test and
			/// state handling match seq1443_filter.
			/// </summary>
			private class seq1449_filter : IEnumerable {
				private System.Collections.IEnumerable var1_filter_elements_qname;

				public seq1449_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
					this.var1_filter_elements_qname = var1_filter_elements_qname;
				}

				public IEnumerator GetEnumerator() {
					return new Enumerator(this);
				}

				private class Enumerator : IEnumerator, IDisposable, IMFEnumerator {
					private object current;
					private int pos;
					private seq1449_filter closure;
					private IEnumerator var2_filter;
					int state = 1;

					public Enumerator(seq1449_filter closure) {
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
									break;
								case 2:
									goto L0;
								case 3:
									goto L1;
								default:
									continue;
							}
							state = 2;
							// The inner filter is created once per enumeration and disposed either
							// at the natural end or by Dispose.
							var2_filter = new seq1450_filter(closure.var1_filter_elements_qname).GetEnumerator();
						L0:;
							while (true) {
								state = 2;
								if (!var2_filter.MoveNext()) {
									state = 3;
									goto L1;
								}
								if (Core.Exists(Core.FilterElements(Core.CreateQName("Rate30", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) var2_filter.Current))))))) {
									break;
								}
								state = 2;
							}
							current = var2_filter.Current;
							++pos;
							return true;
						L1:;
							state = 0;
							MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
							return false;
						}
						return false;
					}

					public void Dispose() {
						MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
					}
				}
			}

			/// <summary>
			/// Inner stage for seq1449_filter. It keeps ITR6 children of the first source item that
			/// have a ScheduleDPM child.
			/// </summary>
			private class seq1450_filter : IEnumerable {
				private System.Collections.IEnumerable var1_filter_elements_qname;

				public seq1450_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
					this.var1_filter_elements_qname = var1_filter_elements_qname;
				}

				public IEnumerator GetEnumerator() {
					return new Enumerator(this);
				}

				private class Enumerator : IEnumerator, IDisposable, IMFEnumerator {
					private object current;
					private int pos;
					private seq1450_filter closure;
					private IEnumerator var2_filter_elements_qname;
					int state = 1;

					public Enumerator(seq1450_filter closure) {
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
									break;
								case 2:
									goto L0;
								case 3:
									goto L1;
								default:
									continue;
							}
							state = 2;
							// Enumerates ITR6 children of the first source item. The enumerator is
							// kept in a field so that scanning resumes across MoveNext calls.
							var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode) Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						L0:;
							while (true) {
								state = 2;
								if (!var2_filter_elements_qname.MoveNext()) {
									state = 3;
									goto L1;
								}
								if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) var2_filter_elements_qname.Current))) {
									break;
								}
								state = 2;
							}
							current = var2_filter_elements_qname.Current;
							++pos;
							return true;
						L1:;
							state = 0;
							MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							return false;
						}
						return false;
					}

					public void Dispose() {
						MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
					}
				}
			}

			/// <summary>
			/// Three-item sequence whose third item carries the TotalDepreciation figure from the
			/// Rate30 DepreciationDetail.
			/// </summary>
			private class seq1451_seq_ : IEnumerable {
				private IMFNode var1_create_attribute_qname;
				private Altova.Types.QName var2_create_qname;
				private IMFNode var3_current;

				public seq1451_seq_(IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, IMFNode var3_current) {
					this.var1_create_attribute_qname = var1_create_attribute_qname;
					this.var2_create_qname = var2_create_qname;
					this.var3_current = var3_current;
				}

				public IEnumerator GetEnumerator() {
					return new Enumerator(this);
				}

				private class Enumerator : IEnumerator, IDisposable, IMFEnumerator {
					private object current;
					private int pos;
					private seq1451_seq_ closure;
					int state = 1;

					public Enumerator(seq1451_seq_ closure) {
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
									++pos;
									return true;
								case 2:
									state = 3;
									current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
									++pos;
									return true;
								case 3:
									state = 0;
									// Reads TotalDepreciation through the same first-match path
									// and conversion chain as its siblings. For example, text
									// "2000" passes through decimal 2000, whole-number 2000 and
									// double 2000 before it becomes a string.
									current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode) Core.First(Core.FilterElements(Core.CreateQName("TotalDepreciation", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("Rate30", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
									++pos;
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
			/// Fourth copy of the two-stage filter, drawing candidates from seq1453_filter and
			/// applying the same Rate30 presence test.
			/// </summary>
			private class seq1452_filter : IEnumerable {
				private System.Collections.IEnumerable var1_filter_elements_qname;

				public seq1452_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
					this.var1_filter_elements_qname = var1_filter_elements_qname;
				}

				public IEnumerator GetEnumerator() {
					return new Enumerator(this);
				}

				private class Enumerator : IEnumerator, IDisposable, IMFEnumerator {
					private object current;
					private int pos;
					private seq1452_filter closure;
					private IEnumerator var2_filter;
					int state = 1;

					public Enumerator(seq1452_filter closure) {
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
									break;
								case 2:
									goto L0;
								case 3:
									goto L1;
								default:
									continue;
							}
							state = 2;
							// seq1453_filter is given the same source sequence; this enumerator
							// only decides which of that filter's items to pass on.
							var2_filter = new seq1453_filter(closure.var1_filter_elements_qname).GetEnumerator();
						L0:;
							while (true) {
								state = 2;
								if (!var2_filter.MoveNext()) {
									state = 3;
									goto L1;
								}
								// Only the first ScheduleDPM and its first PlantMachinery are
								// checked for Rate30 children. Items that fail are skipped without
								// being yielded, and the loop keeps pulling.
								if (Core.Exists(Core.FilterElements(Core.CreateQName("Rate30", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) var2_filter.Current))))))) {
									break;
								}
								state = 2;
							}
							current = var2_filter.Current;
							++pos;
							return true;
						L1:;
							state = 0;
							MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
							return false;
						}
						return false;
					}

					public void Dispose() {
						MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
					}
				}
			}

			private partial class seq1453_filter : IEnumerable {
				/// <summary>
				/// Source sequence whose items are read by the Enumerator that GetEnumerator
				/// creates.
				/// </summary>
				private System.Collections.IEnumerable var1_filter_elements_qname;

				/// <summary>
				/// Only stores the source; nothing is read until an enumerator is created and
				/// advanced.
				/// </summary>
				public seq1453_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
					this.var1_filter_elements_qname = var1_filter_elements_qname;
				}

				/// <summary>
				/// Returns a new enumerator on each call, so every enumeration starts from the
				/// beginning with its own state.
				/// </summary>
				public IEnumerator GetEnumerator() {
					return new Enumerator(this);
				}
			}
}
}
