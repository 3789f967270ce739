/*
 * Builds lazy node sequences for an XML-to-spreadsheet mapping, each a small enumerator driven by
 * an integer state field that starts at 1 and ends at 0. The filter classes come in pairs: the
 * inner one takes the first node of its input, walks its ITR5 child elements and keeps those with
 * a ScheduleCG child. The outer one re-enumerates that result and keeps only nodes whose
 * ScheduleCG subtree has a further required element. The seq_ classes each yield three items for
 * one row: a caller-supplied attribute, a new attribute with the text "n", and a number read from
 * a fixed element path under a given node and rewritten as text.
 */
using System;
using System.Linq;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Schema;

using Altova.Mapforce;
using CoreFunctions = Altova.Functions.Core;
namespace XmlToDataSet {
	public partial class MappingMapToExcel_file_5 : Altova.TraceProvider {
		private partial class seq712_seq_ : IEnumerable {
			/// <summary>
			/// Only stores the three inputs; nothing is read or built until enumeration, so the XML
			/// under var3_current is queried when the third item is requested, not at construction.
			/// </summary>
			public seq712_seq_(IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			/// <summary>
			/// Each call returns a new enumerator starting at state 1, so the same sequence can be
			/// walked more than once and each walk re-reads the XML.
			/// </summary>
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			/// <summary>
			/// Hand-written state machine: state 1 yields the first item, 2 the second, 3 the
			/// third, and 0 or any other value means finished.
			/// </summary>
			private class Enumerator : IMFEnumerator, IEnumerator, IDisposable {
				private object current;
				/// <summary>
				/// Counts the items yielded so far and is exposed through Position, so after a full
				/// walk it reads 3.
				/// </summary>
				private int pos = 0;
				private seq712_seq_ closure;
				private int state = 1;

				public Enumerator(seq712_seq_ closure) {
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
				/// Each case sets the next state before returning, so successive calls move
				/// 1→2→3→0. The while(true) blocks run at most once because their bodies return at
				/// once.
				/// </summary>
				public bool MoveNext() {
					switch (state) {
						default:
							while (true) {
								return false;
							}
						case 1:
							while (true) {
								state = 2;
								// The first item is the attribute node exactly as the caller
								// passed it.
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
						case 2:
							while (true) {
								state = 3;
								// The second item is a new attribute named by var2_create_qname
								// whose value is the boxed string "n".
								current = CoreFunctions.CreateAttribute(closure.var2_create_qname, CoreFunctions.Box("n"));
								pos++;
								return true;
							}
						case 3:
							while (true) {
								// State moves to 0 before the value is built, so the next MoveNext
								// returns false even if building this value throws.
								state = 0;
								// Walks ScheduleCG → AccruOrRecOfCG → Long-Term → DateRange →
								// Up16Of6To15Of9, taking the first match at each level, all in the
								// Corpmaster namespace. Its text is parsed as a decimal, made an
								// integer, passed through an unsigned 64-bit value, widened back
								// to decimal and double, and turned into a string. Because of the
								// unsigned step, only non-negative whole numbers can be carried
								// through that conversion.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)CoreFunctions.First(CoreFunctions.FilterElements(CoreFunctions.CreateQName("Up16Of6To15Of9", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)CoreFunctions.First(CoreFunctions.FilterElements(CoreFunctions.CreateQName("DateRange", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)CoreFunctions.First(CoreFunctions.FilterElements(CoreFunctions.CreateQName("Long-Term", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)CoreFunctions.First(CoreFunctions.FilterElements(CoreFunctions.CreateQName("AccruOrRecOfCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)CoreFunctions.First(CoreFunctions.FilterElements(CoreFunctions.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)closure.var3_current)))))))))))))))));
								pos++;
								return true;
							}
					}
				}

				/// <summary>
				/// Holds no inner enumerator or other resource, so there is nothing to release.
				/// </summary>
				public void Dispose() { }
			}
		}

		/// <summary>
		/// Outer filter: yields the nodes from seq714_filter that also contain
		/// ScheduleCG/AccruOrRecOfCG/Long-Term.
		/// </summary>
		private class seq713_filter : IEnumerable {
			/// <summary>
			/// Source sequence; it is handed on unread to seq714_filter, which uses only its first
			/// item.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq713_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator, IEnumerator, IDisposable {
				private object current;
				private int pos = 0;
				private seq713_filter closure;
				/// <summary>
				/// Enumerator over the inner filter; it is created on the first MoveNext and
				/// cleared once the walk ends or Dispose runs.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;

				public Enumerator(seq713_filter closure) {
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
				/// Pulls from the inner filter and skips nodes that fail the test, so one call can
				/// consume many inner items but yields at most one.
				/// </summary>
				public bool MoveNext() {
					switch (state) {
						default:
							while (true) {
								return false;
							}
						// The first call builds the inner enumerator and then falls into the scan,
						// so setup and the first advance happen in one call.
						case 1:
							state = 2;
							var2_filter = new seq714_filter(closure.var1_filter_elements_qname).GetEnumerator();
							goto case 2;
						case 2:
							while (true) {
								state = 2;
								// When the inner filter is exhausted, control jumps to the cleanup
								// label rather than returning at once, so the inner enumerator is
								// released before false is returned.
								if (!var2_filter.MoveNext()) {
									state = 3;
									goto L1;
								}
								// Only the first ScheduleCG and the first AccruOrRecOfCG are
								// followed; a Long-Term under a later sibling of either does not
								// count. Exists is true when at least one Long-Term element is
								// found there.
								if (CoreFunctions.Exists(CoreFunctions.FilterElements(CoreFunctions.CreateQName("Long-Term", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)CoreFunctions.First(CoreFunctions.FilterElements(CoreFunctions.CreateQName("AccruOrRecOfCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)CoreFunctions.First(CoreFunctions.FilterElements(CoreFunctions.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current)))))))  break;
								else state = 2;
							}
							// The matching node itself is yielded, not the Long-Term element that
							// was tested.
							current = var2_filter.Current;
							pos++;
							return true;
						case 3:
						L1: 
							state = 0;
							// The field is cleared after disposal so neither the finished walk nor
							// a later Dispose call keeps the inner enumerator.
							MFEnumerator.Dispose(var2_filter); var2_filter = null;
							return false;
					}
				}

				/// <summary>
				/// Allows a caller that stops early to release the inner enumerator; it is the same
				/// cleanup that runs when the walk ends normally.
				/// </summary>
				public void Dispose() {
					MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
			}
		}

		/// <summary>
		/// Inner filter: from the first node of its input, yields the ITR5 child elements (in the
		/// ITR5 namespace) that have a ScheduleCG child.
		/// </summary>
		private class seq714_filter : IEnumerable {
			/// <summary>
			/// Only the first item of this sequence is used; any later items are ignored.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq714_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator, IEnumerator, IDisposable {
				private object current;
				private int pos = 0;
				private seq714_filter closure;
				/// <summary>
				/// Enumerator over the ITR5 children of that first node, set up on the first
				/// MoveNext.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;

				public Enumerator(seq714_filter closure) {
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

				public bool MoveNext() {
					switch (state) {
						default:
							while (true) {
								return false;
							}
						// Setup runs once: the ITR5 child list is fetched and enumeration goes
						// straight into the scan below.
						case 1:
							state = 2;
							// ScheduleCG is looked for in the Corpmaster namespace while ITR5 is
							// in its own namespace, so an element with the right local name in the
							// wrong namespace does not match.
							var2_filter_elements_qname = CoreFunctions.FilterElements(CoreFunctions.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (IMFNode)CoreFunctions.First(closure.var1_filter_elements_qname)).GetEnumerator();
							goto case 2;
						case 2:
							while (true) {
								state = 2;
								if (!var2_filter_elements_qname.MoveNext()) {
									state = 3;
									goto L1;
								}
								// ITR5 children without a ScheduleCG child are skipped and the
								// loop pulls the next one.
								if (CoreFunctions.Exists(CoreFunctions.FilterElements(CoreFunctions.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))  break;
								else state = 2;
							}
							// Each accepted ITR5 element is yielded in document order, and
							// Position counts only the accepted ones.
							current = var2_filter_elements_qname.Current;
							pos++;
							return true;
						case 3:
						L1: 
							state = 0;
							// Releases the child enumerator once no ITR5 children remain.
							MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
							return false;
					}
				}

				public void Dispose() {
					MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Same three-item row sequence as seq712_seq_; only the element read for the third item
		/// differs.
		/// </summary>
		private class seq715_seq_ : IEnumerable {
			private IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Context node from which the ScheduleCG path for the third item is followed.
			/// </summary>
			private IMFNode var3_current;

			public seq715_seq_(IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator, IEnumerator, IDisposable {
				private object current;
				private int pos = 0;
				private seq715_seq_ closure;
				private int state = 1;

				public Enumerator(seq715_seq_ closure) {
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
				/// Yields the given attribute, then an attribute with value "n", then the converted
				/// number, in that order, then reports no more items.
				/// </summary>
				public bool MoveNext() {
					switch (state) {
						default:
							while (true) {
								return false;
							}
						case 1:
							while (true) {
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
						case 2:
							while (true) {
								state = 3;
								current = CoreFunctions.CreateAttribute(closure.var2_create_qname, CoreFunctions.Box("n"));
								pos++;
								return true;
							}
						case 3:
							while (true) {
								state = 0;
								// Reads
								// ScheduleCG/AccruOrRecOfCG/Long-Term/DateRange/Up16Of9To15Of12,
								// first match at each step, and applies the same
								// decimal→integer→unsigned→decimal→double→string chain as the
								// other row sequences.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)CoreFunctions.First(CoreFunctions.FilterElements(CoreFunctions.CreateQName("Up16Of9To15Of12", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)CoreFunctions.First(CoreFunctions.FilterElements(CoreFunctions.CreateQName("DateRange", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)CoreFunctions.First(CoreFunctions.FilterElements(CoreFunctions.CreateQName("Long-Term", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)CoreFunctions.First(CoreFunctions.FilterElements(CoreFunctions.CreateQName("AccruOrRecOfCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)CoreFunctions.First(CoreFunctions.FilterElements(CoreFunctions.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)closure.var3_current)))))))))))))))));
								pos++;
								return true;
							}
					}
				}

				/// <summary>
				/// No inner enumerator is held, so Dispose does nothing.
				/// </summary>
				public void Dispose() { }
			}
		}

		/// <summary>
		/// Pairs with seq717_filter and applies the same Long-Term test as seq713_filter.
		/// </summary>
		private class seq716_filter : IEnumerable {
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq716_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator, IEnumerator, IDisposable {
				private object current;
				private int pos = 0;
				private seq716_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;

				public Enumerator(seq716_filter closure) {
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
				/// Setup, scan, yield and cleanup follow the same order as in seq713_filter, so the
				/// inner enumerator is released before false is returned.
				/// </summary>
				public bool MoveNext() {
					switch (state) {
						default:
							while (true) {
								return false;
							}
						case 1:
							state = 2;
							// The source sequence is passed unchanged to the inner filter, which
							// looks only at its first item.
							var2_filter = new seq717_filter(closure.var1_filter_elements_qname).GetEnumerator();
							goto case 2;
						case 2:
							while (true) {
								state = 2;
								if (!var2_filter.MoveNext()) {
									state = 3;
									goto L1;
								}
								// A node passes only if the first ScheduleCG's first
								// AccruOrRecOfCG has at least one Long-Term child.
								if (CoreFunctions.Exists(CoreFunctions.FilterElements(CoreFunctions.CreateQName("Long-Term", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)CoreFunctions.First(CoreFunctions.FilterElements(CoreFunctions.CreateQName("AccruOrRecOfCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)CoreFunctions.First(CoreFunctions.FilterElements(CoreFunctions.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current)))))))  break;
								else state = 2;
							}
							current = var2_filter.Current;
							pos++;
							return true;
						case 3:
						L1: 
							state = 0;
							MFEnumerator.Dispose(var2_filter); var2_filter = null;
							return false;
					}
				}

				public void Dispose() {
					MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
			}
		}

		/// <summary>
		/// Inner step for seq716_filter: ITR5 children of the first input node that have a
		/// ScheduleCG child.
		/// </summary>
		private class seq717_filter : IEnumerable {
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq717_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator, IEnumerator, IDisposable {
				private object current;
				private int pos = 0;
				private seq717_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;

				public Enumerator(seq717_filter closure) {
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

				public bool MoveNext() {
					switch (state) {
						default:
							while (true) {
								return false;
							}
						case 1:
							state = 2;
							// The ITR5 children are fetched lazily on the first MoveNext, not in
							// the constructor.
							var2_filter_elements_qname = CoreFunctions.FilterElements(CoreFunctions.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (IMFNode)CoreFunctions.First(closure.var1_filter_elements_qname)).GetEnumerator();
							goto case 2;
						case 2:
							while (true) {
								state = 2;
								if (!var2_filter_elements_qname.MoveNext()) {
									state = 3;
									goto L1;
								}
								// The test is for existence only; how many ScheduleCG children
								// there are does not matter.
								if (CoreFunctions.Exists(CoreFunctions.FilterElements(CoreFunctions.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))  break;
								else state = 2;
							}
							current = var2_filter_elements_qname.Current;
							pos++;
							return true;
						case 3:
						L1: 
							state = 0;
							MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
							return false;
					}
				}

				public void Dispose() {
					MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Row sequence whose third item comes from the Up16Of12To15Of3 element under the same
		/// DateRange path.
		/// </summary>
		private class seq718_seq_ : IEnumerable {
			private IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private IMFNode var3_current;

			public seq718_seq_(IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator, IEnumerator, IDisposable {
				private object current;
				private int pos = 0;
				private seq718_seq_ closure;
				private int state = 1;

				public Enumerator(seq718_seq_ closure) {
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
				/// Three items in fixed order, then false on every later call, because state 0
				/// falls into the default branch.
				/// </summary>
				public bool MoveNext() {
					switch (state) {
						default:
							while (true) {
								return false;
							}
						case 1:
							while (true) {
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
						case 2:
							while (true) {
								state = 3;
								current = CoreFunctions.CreateAttribute(closure.var2_create_qname, CoreFunctions.Box("n"));
								pos++;
								return true;
							}
						case 3:
							while (true) {
								state = 0;
								// Path
								// ScheduleCG/AccruOrRecOfCG/Long-Term/DateRange/Up16Of12To15Of3
								// with the same numeric conversion chain; only the first element
								// at each level is used.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)CoreFunctions.First(CoreFunctions.FilterElements(CoreFunctions.CreateQName("Up16Of12To15Of3", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)CoreFunctions.First(CoreFunctions.FilterElements(CoreFunctions.CreateQName("DateRange", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)CoreFunctions.First(CoreFunctions.FilterElements(CoreFunctions.CreateQName("Long-Term", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)CoreFunctions.First(CoreFunctions.FilterElements(CoreFunctions.CreateQName("AccruOrRecOfCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)CoreFunctions.First(CoreFunctions.FilterElements(CoreFunctions.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)closure.var3_current)))))))))))))))));
								pos++;
								return true;
							}
					}
				}

				/// <summary>
				/// Nothing to release here.
				/// </summary>
				public void Dispose() { }
			}
		}

		/// <summary>
		/// Outer filter with a different test: keeps nodes from seq720_filter whose first
		/// ScheduleCG has a LongTermCapGain child.
		/// </summary>
		private class seq719_filter : IEnumerable {
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq719_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator, IEnumerator, IDisposable {
				private object current;
				private int pos = 0;
				private seq719_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;

				public Enumerator(seq719_filter closure) {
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

				public bool MoveNext() {
					switch (state) {
						default:
							while (true) {
								return false;
							}
						case 1:
							state = 2;
							// The inner filter already guarantees a ScheduleCG child, so this step
							// adds only the LongTermCapGain condition.
							var2_filter = new seq720_filter(closure.var1_filter_elements_qname).GetEnumerator();
							goto case 2;
						case 2:
							while (true) {
								state = 2;
								if (!var2_filter.MoveNext()) {
									state = 3;
									goto L1;
								}
								// The test goes two levels deep, ScheduleCG then LongTermCapGain,
								// and does not involve AccruOrRecOfCG.
								if (CoreFunctions.Exists(CoreFunctions.FilterElements(CoreFunctions.CreateQName("LongTermCapGain", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)CoreFunctions.First(CoreFunctions.FilterElements(CoreFunctions.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current)))))  break;
								else state = 2;
							}
							// The accepted node is yielded unchanged for the caller to read
							// further.
							current = var2_filter.Current;
							pos++;
							return true;
						case 3:
						L1: 
							state = 0;
							MFEnumerator.Dispose(var2_filter); var2_filter = null;
							return false;
					}
				}

				public void Dispose() {
					MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
			}
		}

		/// <summary>
		/// Inner step for seq719_filter: ITR5 children of the first input node that have a
		/// ScheduleCG child.
		/// </summary>
		private class seq720_filter : IEnumerable {
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq720_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator, IEnumerator, IDisposable {
				private object current;
				private int pos = 0;
				private seq720_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;

				public Enumerator(seq720_filter closure) {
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

				public bool MoveNext() {
					switch (state) {
						default:
							while (true) {
								return false;
							}
						case 1:
							state = 2;
							// Only the first node of the source is searched, so ITR5 elements
							// under any later source nodes are never seen.
							var2_filter_elements_qname = CoreFunctions.FilterElements(CoreFunctions.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (IMFNode)CoreFunctions.First(closure.var1_filter_elements_qname)).GetEnumerator();
							goto case 2;
						case 2:
							while (true) {
								state = 2;
								if (!var2_filter_elements_qname.MoveNext()) {
									state = 3;
									goto L1;
								}
								// Non-matching ITR5 children are skipped without being yielded or
								// counted.
								if (CoreFunctions.Exists(CoreFunctions.FilterElements(CoreFunctions.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))  break;
								else state = 2;
							}
							current = var2_filter_elements_qname.Current;
							pos++;
							return true;
						case 3:
						L1: 
							state = 0;
							MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
							return false;
					}
				}

				public void Dispose() {
					MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Row sequence whose third item comes from the LongTermCapGain branch rather than the
		/// AccruOrRecOfCG branch.
		/// </summary>
		private class seq721_seq_ : IEnumerable {
			private IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private IMFNode var3_current;

			public seq721_seq_(IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator, IEnumerator, IDisposable {
				private object current;
				private int pos = 0;
				private seq721_seq_ closure;
				private int state = 1;

				public Enumerator(seq721_seq_ closure) {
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
				/// Same three-step order: given attribute, "n" attribute, then the converted value.
				/// </summary>
				public bool MoveNext() {
					switch (state) {
						default:
							while (true) {
								return false;
							}
						case 1:
							while (true) {
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
						case 2:
							while (true) {
								state = 3;
								current = CoreFunctions.CreateAttribute(closure.var2_create_qname, CoreFunctions.Box("n"));
								pos++;
								return true;
							}
						case 3:
							while (true) {
								state = 0;
								// Path
								// ScheduleCG/LongTermCapGain/CapGainSlumpSale/FullConsideration,
								// first match at each level, then the same conversion chain down
								// to a string.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)CoreFunctions.First(CoreFunctions.FilterElements(CoreFunctions.CreateQName("FullConsideration", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)CoreFunctions.First(CoreFunctions.FilterElements(CoreFunctions.CreateQName("CapGainSlumpSale", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)CoreFunctions.First(CoreFunctions.FilterElements(CoreFunctions.CreateQName("LongTermCapGain", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)CoreFunctions.First(CoreFunctions.FilterElements(CoreFunctions.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)closure.var3_current)))))))))))))));
								pos++;
								return true;
							}
					}
				}

				/// <summary>
				/// Holds no inner enumerator, so there is nothing to release.
				/// </summary>
				public void Dispose() { }
			}
		}

		/// <summary>
		/// Outer filter that keeps nodes from seq723_filter whose first ScheduleCG has a
		/// LongTermCapGain child.
		/// </summary>
		private class seq722_filter : IEnumerable {
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq722_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator, IEnumerator, IDisposable {
				private object current;
				private int pos = 0;
				private seq722_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;

				public Enumerator(seq722_filter closure) {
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

				public bool MoveNext() {
					switch (state) {
						default:
							while (true) {
								return false;
							}
						case 1:
							state = 2;
							// The inner filter enumerator is created here on the first MoveNext
							// and stays in use until it is exhausted or disposed.
							var2_filter = new seq723_filter(closure.var1_filter_elements_qname).GetEnumerator();
							goto case 2;
						case 2:
							while (true) {
								state = 2;
								if (!var2_filter.MoveNext()) {
									state = 3;
									goto L1;
								}
								// Same LongTermCapGain test as seq719_filter; a LongTermCapGain
								// under a second ScheduleCG is not considered.
								if (CoreFunctions.Exists(CoreFunctions.FilterElements(CoreFunctions.CreateQName("LongTermCapGain", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)CoreFunctions.First(CoreFunctions.FilterElements(CoreFunctions.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current)))))  break;
								else state = 2;
							}
							current = var2_filter.Current;
							pos++;
							return true;
						case 3:
						L1: 
							state = 0;
							// Releases the inner enumerator before returning false for good.
							MFEnumerator.Dispose(var2_filter); var2_filter = null;
							return false;
					}
				}

				public void Dispose() {
					MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
			}
		}

		private partial class seq723_filter : IEnumerable {
			/// <summary>
			/// Source sequence from which its enumerator takes the input nodes.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;

			/// <summary>
			/// Only stores the source; no elements are read until GetEnumerator's result is
			/// advanced.
			/// </summary>
			public seq723_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			/// <summary>
			/// Returns a new enumerator on each call, so every walk starts again from the source.
			/// </summary>
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
		}
	}
}
