/*
 * Lazy, chained XML queries pick out ITR4 return elements whose ScheduleCFL section carries a
 * given carried-forward loss entry, then produce three-item value sequences for those elements.
 * Each class here is an IEnumerable whose private Enumerator runs a small state machine. State 1
 * sets up, state 2 pulls and tests items, state 3 releases the inner enumerator, and state 0 means
 * finished. Three filter classes stack for each loss kind (STCGLossCF, LTCGLossCF,
 * OthSrcLossRaceHorseCF). The innermost reads the input, and each outer one re-tests the items it
 * receives against a deeper path. A matching seq_ class then yields two given attribute nodes
 * followed by the loss value as a string.
 */
using System.Xml.Serialization;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

using Altova;
using Altova.Mapforce;
using Altova.Functions;


namespace XmlToDataSet {
	public partial class MappingMapToExcel_file_4 : TraceProvider {
		private partial class seq1562_filter : System.Collections.IEnumerable {
			private partial class Enumerator : IMFEnumerator {
				/// <summary>
				/// Pulls ITR4 elements from a seq1563_filter chain and passes on only those whose
				/// path ScheduleCFL / LossCFFromPrev2ndYearFromAY / CarryFwdLossDetail has an
				/// STCGLossCF child. It returns true once for each match and false once the source
				/// runs out.
				/// </summary>
				public bool MoveNext() {
						// The switch runs repeatedly until a case returns or state reaches 0.
						// Setup and cleanup therefore happen inside the same MoveNext call that
						// yields the first item or reports the end.
						while (state != 0)
						switch (state) {
						// Runs only on the first MoveNext. The inner chain is built lazily here,
						// so nothing is read from the input until enumeration starts.
						case 1:
								state = 2;
								var2_filter = new seq1563_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							// State stays 2 between calls, so the next MoveNext resumes pulling
							// from the same inner enumerator instead of starting over.
							case 2:
								while(true)
								{
									state = 2;
									if (!var2_filter.MoveNext()) { state = 3; break; }
									// Each step follows only the first element of its name under
									// the previous one. A ScheduleCFL whose first
									// LossCFFromPrev2ndYearFromAY lacks the entry fails here, even
									// if a later sibling has it.
									if (Core.Exists(Core.FilterElements(Core.CreateQName("STCGLossCF", "http://incometaxindiaefiling.gov.in/master", ""), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master", ""), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("LossCFFromPrev2ndYearFromAY", "http://incometaxindiaefiling.gov.in/master", ""), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master", ""), (IMFNode)var2_filter.Current)))))))))
									{
										// Position counts yielded matches, not scanned items. For
										// example, if three candidates arrive and only the second
										// passes, Position is 1 after it is returned.
										current = var2_filter.Current;
										++pos;
										return true;
									}
									state = 2;
								}
								break;
							// Reached once the inner source is exhausted. The inner enumerator is
							// released here so it is not held until Dispose, and state 0 makes
							// every later MoveNext return false at once.
							case 3:
								state = 0;
								MFEnumerator.Dispose(var2_filter); var2_filter = null;
								break;
					}
					return false;
				}
				/// <summary>
				/// Releases the inner enumerator early when a caller stops before the end. Clearing
				/// the field drops this enumerator's reference to the inner chain.
				/// </summary>
				public void Dispose() {
					MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
			}
		}
		/// <summary>
		/// Middle filter of the STCGLossCF chain: it keeps ITR4 elements whose first ScheduleCFL
		/// has a LossCFFromPrev2ndYearFromAY child.
		/// </summary>
		private class seq1563_filter : System.Collections.IEnumerable {
			/// <summary>
			/// Source sequence handed down unchanged to seq1564_filter, which uses only its first
			/// node.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1563_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			/// <summary>
			/// Every call makes a fresh Enumerator with its own state. The same filter can be
			/// enumerated more than once, and each pass re-reads the source.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator {
				/// <summary>
				/// The enumerator keeps a reference to its owning filter so MoveNext can reach the
				/// source sequence captured in the constructor.
				/// </summary>
				public Enumerator(seq1563_filter closure) {
					this.closure = closure;
					pos = 0;
				}
				/// <summary>
				/// Setting state to 0, not 1, leaves the enumerator in its finished state. After
				/// this MoveNext returns false rather than starting the sequence again.
				/// </summary>
				public void Reset() {
					state = 0;
					pos = 0;
				}
				/// <summary>
				/// Number of items returned so far, starting at 0 before the first MoveNext.
				/// </summary>
				public int Position {get {return pos;}}
				public object Current {get {return current;}}
				/// <summary>
				/// Same pull-and-test pattern as the outer filter, but one level shallower. Items
				/// that fail are skipped inside the loop, so a single call may consume many source
				/// items.
				/// </summary>
				public bool MoveNext() {
						while (state != 0)
						switch (state) {
						case 1:
								state = 2;
								// Wrapping seq1564_filter means only ITR4 elements that already
								// have a ScheduleCFL child reach the test below.
								var2_filter = new seq1564_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								while(true)
								{
									state = 2;
									if (!var2_filter.MoveNext()) { state = 3; break; }
									// Only the first ScheduleCFL under the ITR4 element is
									// inspected.
									if (Core.Exists(Core.FilterElements(Core.CreateQName("LossCFFromPrev2ndYearFromAY", "http://incometaxindiaefiling.gov.in/master", ""), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master", ""), (IMFNode)var2_filter.Current)))))
									{
										current = var2_filter.Current;
										++pos;
										return true;
									}
									state = 2;
								}
								break;
							// Cleanup after the source runs dry. Without the disposal here the
							// inner enumerator would stay open until Dispose is called.
							case 3:
								state = 0;
								MFEnumerator.Dispose(var2_filter); var2_filter = null;
								break;
					}
					return false;
				}
				public void Dispose() {
					MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
				private object current;
				private int pos;

				private seq1563_filter closure;
				private System.Collections.IEnumerator var2_filter;

				/// <summary>
				/// Starts at 1 so the first MoveNext performs setup. The values 2, 3 and 0 mark
				/// scanning, cleanup and finished.
				/// </summary>
				int state = 1;
			}
		}
		/// <summary>
		/// Innermost filter of the STCGLossCF chain and the only one that reads the supplied
		/// sequence directly.
		/// </summary>
		private class seq1564_filter : System.Collections.IEnumerable {
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1564_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator {
				public Enumerator(seq1564_filter closure) {
					this.closure = closure;
					pos = 0;
				}
				public void Reset() {
					state = 0;
					pos = 0;
				}
				public int Position {get {return pos;}}
				public object Current {get {return current;}}
				public bool MoveNext() {
						while (state != 0)
						switch (state) {
						case 1:
								state = 2;
								// Only the first node of the source is used, and its ITR4 children
								// are listed. With an empty source there is no first node to
								// search under, and the later input items are never read.
								var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4", ""), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								while(true)
								{
									state = 2;
									if (!var2_filter_elements_qname.MoveNext()) { state = 3; break; }
									// An ITR4 element is passed on only if it has at least one
									// ScheduleCFL child. For example, of two ITR4 children, one
									// with ScheduleCFL and one without, only the first is yielded.
									if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master", ""), (IMFNode)var2_filter_elements_qname.Current)))
									{
										current = var2_filter_elements_qname.Current;
										++pos;
										return true;
									}
									state = 2;
								}
								break;
							case 3:
								state = 0;
								MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
								break;
					}
					return false;
				}
				public void Dispose() {
					MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
				private object current;
				private int pos;

				private seq1564_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;

				int state = 1;
			}
		}
		/// <summary>
		/// Fixed three-item sequence: two attribute nodes given by the caller, then the STCGLossCF
		/// value read from beneath the third node.
		/// </summary>
		private class seq1565_seq_ : System.Collections.IEnumerable {
			/// <summary>
			/// First item yielded, returned as given.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Node under which the ScheduleCFL / LossCFFromPrev2ndYearFromAY / CarryFwdLossDetail
			/// / STCGLossCF path is followed for the third item.
			/// </summary>
			private IMFNode var3_current;

			public seq1565_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator {
				public Enumerator(seq1565_seq_ closure) {
					this.closure = closure;
					pos = 0;
				}
				public void Reset() {
					state = 0;
					pos = 0;
				}
				public int Position {get {return pos;}}
				public object Current {get {return current;}}
				/// <summary>
				/// No loop is needed here. Each case sets the next state, stores one item and
				/// returns, so three calls yield three items and the fourth returns false.
				/// </summary>
				public bool MoveNext() {
						while (state != 0)
						switch (state) {
							case 1:
								state = 2;
								// Advancing state before returning makes the next call produce the
								// second item.
								current = closure.var1_create_attribute_qname;
								++pos;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								++pos;
								return true;
							case 3:
								state = 0;
								// The element text is parsed as a decimal and passed through
								// integer, ulong, decimal and double before becoming a string. Any
								// fractional part is lost at the integer step, so a text such as
								// 1234.50 comes out as a whole number. Whether it is rounded or
								// cut depends on DecimalToInteger.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("STCGLossCF", "http://incometaxindiaefiling.gov.in/master", ""), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master", ""), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("LossCFFromPrev2ndYearFromAY", "http://incometaxindiaefiling.gov.in/master", ""), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master", ""), (IMFNode)closure.var3_current)))))))))))))));
								++pos;
								return true;
					}
					return false;
				}
				/// <summary>
				/// Empty because this enumerator holds no inner enumerator. The value is computed
				/// directly from the captured node.
				/// </summary>
				public void Dispose() {
				}
				private object current;
				private int pos;

				private seq1565_seq_ closure;

				int state = 1;
			}
		}
		/// <summary>
		/// Outer filter of the LTCGLossCF chain. It is built like seq1562's enumerator, but the
		/// final test looks for an LTCGLossCF child of the first CarryFwdLossDetail.
		/// </summary>
		private class seq1566_filter : System.Collections.IEnumerable {
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1566_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator {
				public Enumerator(seq1566_filter closure) {
					this.closure = closure;
					pos = 0;
				}
				public void Reset() {
					state = 0;
					pos = 0;
				}
				public int Position {get {return pos;}}
				public object Current {get {return current;}}
				public bool MoveNext() {
						while (state != 0)
						switch (state) {
						case 1:
								state = 2;
								var2_filter = new seq1567_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								while(true)
								{
									state = 2;
									if (!var2_filter.MoveNext()) { state = 3; break; }
									// Follows the first element at each level from the ITR4
									// element down to CarryFwdLossDetail, then checks for
									// LTCGLossCF there.
									if (Core.Exists(Core.FilterElements(Core.CreateQName("LTCGLossCF", "http://incometaxindiaefiling.gov.in/master", ""), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master", ""), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("LossCFFromPrev2ndYearFromAY", "http://incometaxindiaefiling.gov.in/master", ""), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master", ""), (IMFNode)var2_filter.Current)))))))))
									{
										current = var2_filter.Current;
										++pos;
										return true;
									}
									state = 2;
								}
								break;
							case 3:
								state = 0;
								MFEnumerator.Dispose(var2_filter); var2_filter = null;
								break;
					}
					return false;
				}
				public void Dispose() {
					MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
				private object current;
				private int pos;

				private seq1566_filter closure;
				private System.Collections.IEnumerator var2_filter;

				int state = 1;
			}
		}
		/// <summary>
		/// Middle filter of the LTCGLossCF chain. Its test is the same as seq1563_filter's,
		/// repeated so this chain is independent of the STCGLossCF one.
		/// </summary>
		private class seq1567_filter : System.Collections.IEnumerable {
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1567_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator {
				public Enumerator(seq1567_filter closure) {
					this.closure = closure;
					pos = 0;
				}
				public void Reset() {
					state = 0;
					pos = 0;
				}
				public int Position {get {return pos;}}
				public object Current {get {return current;}}
				public bool MoveNext() {
						while (state != 0)
						switch (state) {
						case 1:
								state = 2;
								var2_filter = new seq1568_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								while(true)
								{
									state = 2;
									if (!var2_filter.MoveNext()) { state = 3; break; }
									// Only ITR4 elements whose first ScheduleCFL contains
									// LossCFFromPrev2ndYearFromAY pass to seq1566_filter.
									if (Core.Exists(Core.FilterElements(Core.CreateQName("LossCFFromPrev2ndYearFromAY", "http://incometaxindiaefiling.gov.in/master", ""), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master", ""), (IMFNode)var2_filter.Current)))))
									{
										current = var2_filter.Current;
										++pos;
										return true;
									}
									state = 2;
								}
								break;
							case 3:
								state = 0;
								MFEnumerator.Dispose(var2_filter); var2_filter = null;
								break;
					}
					return false;
				}
				public void Dispose() {
					MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
				private object current;
				private int pos;

				private seq1567_filter closure;
				private System.Collections.IEnumerator var2_filter;

				int state = 1;
			}
		}
		/// <summary>
		/// Innermost filter of the LTCGLossCF chain. Like seq1564_filter, it lists the ITR4
		/// children of the first source node that have a ScheduleCFL.
		/// </summary>
		private class seq1568_filter : System.Collections.IEnumerable {
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1568_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator {
				public Enumerator(seq1568_filter closure) {
					this.closure = closure;
					pos = 0;
				}
				public void Reset() {
					state = 0;
					pos = 0;
				}
				public int Position {get {return pos;}}
				public object Current {get {return current;}}
				public bool MoveNext() {
						while (state != 0)
						switch (state) {
						case 1:
								state = 2;
								// Everything after the first node of the source sequence is
								// ignored.
								var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4", ""), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								while(true)
								{
									state = 2;
									if (!var2_filter_elements_qname.MoveNext()) { state = 3; break; }
									if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master", ""), (IMFNode)var2_filter_elements_qname.Current)))
									{
										current = var2_filter_elements_qname.Current;
										++pos;
										return true;
									}
									state = 2;
								}
								break;
							case 3:
								state = 0;
								MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
								break;
					}
					return false;
				}
				public void Dispose() {
					MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
				private object current;
				private int pos;

				private seq1568_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;

				int state = 1;
			}
		}
		/// <summary>
		/// Three-item sequence for the LTCGLossCF value: the two given attribute nodes, then the
		/// converted value.
		/// </summary>
		private class seq1569_seq_ : System.Collections.IEnumerable {
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_current;

			public seq1569_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator {
				public Enumerator(seq1569_seq_ closure) {
					this.closure = closure;
					pos = 0;
				}
				public void Reset() {
					state = 0;
					pos = 0;
				}
				public int Position {get {return pos;}}
				public object Current {get {return current;}}
				public bool MoveNext() {
						while (state != 0)
						switch (state) {
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								++pos;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								++pos;
								return true;
							case 3:
								state = 0;
								// Same conversion chain as seq1565_seq_, applied to the LTCGLossCF
								// element instead of STCGLossCF, so fractional parts are dropped
								// here too.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("LTCGLossCF", "http://incometaxindiaefiling.gov.in/master", ""), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master", ""), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("LossCFFromPrev2ndYearFromAY", "http://incometaxindiaefiling.gov.in/master", ""), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master", ""), (IMFNode)closure.var3_current)))))))))))))));
								++pos;
								return true;
					}
					return false;
				}
				public void Dispose() {
				}
				private object current;
				private int pos;

				private seq1569_seq_ closure;

				int state = 1;
			}
		}
		/// <summary>
		/// Outer filter of the OthSrcLossRaceHorseCF chain. It keeps ITR4 elements whose first
		/// CarryFwdLossDetail, under the first LossCFFromPrev2ndYearFromAY and first ScheduleCFL,
		/// has an OthSrcLossRaceHorseCF child.
		/// </summary>
		private class seq1570_filter : System.Collections.IEnumerable {
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1570_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator {
				public Enumerator(seq1570_filter closure) {
					this.closure = closure;
					pos = 0;
				}
				public void Reset() {
					state = 0;
					pos = 0;
				}
				public int Position {get {return pos;}}
				public object Current {get {return current;}}
				public bool MoveNext() {
						while (state != 0)
						switch (state) {
						case 1:
								state = 2;
								var2_filter = new seq1571_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								while(true)
								{
									state = 2;
									if (!var2_filter.MoveNext()) { state = 3; break; }
									// A missing element at any level makes the whole test fail for
									// that candidate, which is then skipped.
									if (Core.Exists(Core.FilterElements(Core.CreateQName("OthSrcLossRaceHorseCF", "http://incometaxindiaefiling.gov.in/master", ""), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master", ""), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("LossCFFromPrev2ndYearFromAY", "http://incometaxindiaefiling.gov.in/master", ""), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master", ""), (IMFNode)var2_filter.Current)))))))))
									{
										current = var2_filter.Current;
										++pos;
										return true;
									}
									state = 2;
								}
								break;
							case 3:
								state = 0;
								MFEnumerator.Dispose(var2_filter); var2_filter = null;
								break;
					}
					return false;
				}
				public void Dispose() {
					MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
				private object current;
				private int pos;

				private seq1570_filter closure;
				private System.Collections.IEnumerator var2_filter;

				int state = 1;
			}
		}
		/// <summary>
		/// Middle filter of the OthSrcLossRaceHorseCF chain, with the same
		/// LossCFFromPrev2ndYearFromAY test as the other two chains.
		/// </summary>
		private class seq1571_filter : System.Collections.IEnumerable {
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1571_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator {
				public Enumerator(seq1571_filter closure) {
					this.closure = closure;
					pos = 0;
				}
				public void Reset() {
					state = 0;
					pos = 0;
				}
				public int Position {get {return pos;}}
				public object Current {get {return current;}}
				public bool MoveNext() {
						while (state != 0)
						switch (state) {
						case 1:
								state = 2;
								var2_filter = new seq1572_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								while(true)
								{
									state = 2;
									if (!var2_filter.MoveNext()) { state = 3; break; }
									// The ScheduleCFL check done by seq1572_filter is implied
									// again here, because the test starts from the first
									// ScheduleCFL.
									if (Core.Exists(Core.FilterElements(Core.CreateQName("LossCFFromPrev2ndYearFromAY", "http://incometaxindiaefiling.gov.in/master", ""), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master", ""), (IMFNode)var2_filter.Current)))))
									{
										current = var2_filter.Current;
										++pos;
										return true;
									}
									state = 2;
								}
								break;
							case 3:
								state = 0;
								MFEnumerator.Dispose(var2_filter); var2_filter = null;
								break;
					}
					return false;
				}
				public void Dispose() {
					MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
				private object current;
				private int pos;

				private seq1571_filter closure;
				private System.Collections.IEnumerator var2_filter;

				int state = 1;
			}
		}
		/// <summary>
		/// Innermost filter of the OthSrcLossRaceHorseCF chain. It reads the first source node's
		/// ITR4 children.
		/// </summary>
		private class seq1572_filter : System.Collections.IEnumerable {
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1572_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator {
				public Enumerator(seq1572_filter closure) {
					this.closure = closure;
					pos = 0;
				}
				public void Reset() {
					state = 0;
					pos = 0;
				}
				public int Position {get {return pos;}}
				public object Current {get {return current;}}
				public bool MoveNext() {
						while (state != 0)
						switch (state) {
						case 1:
								state = 2;
								// Computed lazily on the first MoveNext, so changes to the source
								// before enumeration starts are seen.
								var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4", ""), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								while(true)
								{
									state = 2;
									if (!var2_filter_elements_qname.MoveNext()) { state = 3; break; }
									// Keeps only ITR4 elements with at least one ScheduleCFL
									// child.
									if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master", ""), (IMFNode)var2_filter_elements_qname.Current)))
									{
										current = var2_filter_elements_qname.Current;
										++pos;
										return true;
									}
									state = 2;
								}
								break;
							case 3:
								state = 0;
								MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
								break;
					}
					return false;
				}
				public void Dispose() {
					MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
				private object current;
				private int pos;

				private seq1572_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;

				int state = 1;
			}
		}
		private partial class seq1573_seq_ : System.Collections.IEnumerable {
			/// <summary>
			/// The two attribute nodes yielded first and second, in that order.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Node from which the third item's value is read.
			/// </summary>
			private IMFNode var3_current;

			public seq1573_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private partial class Enumerator : IMFEnumerator {
				/// <summary>
				/// Position starts at 0 and is raised once for each item yielded.
				/// </summary>
				public Enumerator(seq1573_seq_ closure) {
					this.closure = closure;
					pos = 0;
				}
				/// <summary>
				/// As in the other enumerators, Reset leaves the sequence finished rather than
				/// restarting it.
				/// </summary>
				public void Reset() {
					state = 0;
					pos = 0;
				}
				public int Position {get {return pos;}}
				public object Current {get {return current;}}
				private object current;
				private int pos;

				private seq1573_seq_ closure;

				/// <summary>
				/// Starts at 1 so the first MoveNext yields the first attribute node.
				/// </summary>
				int state = 1;
			}
		}
	}
}
