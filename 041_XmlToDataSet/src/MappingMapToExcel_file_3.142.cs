/*
 * Builds lazily evaluated sequences that pick ITR3 elements out of an input document and read
 * carry-forward loss figures from them. There are three chains of nested filters, each with three
 * levels. The innermost level starts from the ITR3 children of the first input item and keeps
 * those with a ScheduleCFL child, as seq1520_filter and seq1524_filter do. The middle level
 * requires a LossCFFromPrevYrToAY under the first ScheduleCFL, and the outer level requires a
 * specific loss element under the first CarryFwdLossDetail. The seq_ classes emit a fixed
 * three-item sequence for one node: a supplied node, an attribute valued "n", and the loss figure
 * rendered as a whole-number string.
 */
using System;
using System.Resources;
using System.Collections;
using System.Data.SqlClient;
using System.Xml;
using Xsl = System.Xml.Xsl;
using System.Xml.Serialization;
namespace XmlToDataSet {
	public partial class MappingMapToExcel_file_3 : Altova.TraceProvider {
		private partial class seq1517_seq_ : System.Collections.IEnumerable {
			private partial class Enumerator: Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				/// <summary>
				/// Yields exactly three items, one per call: the node held in
				/// var1_create_attribute_qname, then a new attribute named by var2_create_qname
				/// with value "n", then the BusLossOthThanSpecLossCF figure as text; the fourth
				/// call returns false.
				/// </summary>
				public bool MoveNext() {
					// Every case returns, so the loop body runs once per call; once state is 0 the
					// loop is skipped and the call reports the end.
					while (state != 0) {
						switch (state) {
							// Moves from the start state to 2 and makes Position read 1.
							case 1: state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
							case 2: state = 3; current = global::Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n")); pos++; return true;
							// Follows var3_current through the first ScheduleCFL, its first
							// LossCFFromPrevYrToAY, that element's first CarryFwdLossDetail and
							// then the first BusLossOthThanSpecLossCF. It parses that text as a
							// decimal and passes it through integer, unsigned long, decimal and
							// double before formatting, so the output is a whole number; text
							// "2500" stays 2500 at each stage. State is set to 0 first, so the
							// next call returns false.
							case 3: state = 0; current = global::Altova.CoreTypes.DoubleToString(global::Altova.CoreTypes.DecimalToDouble(global::Altova.CoreTypes.ULongToDecimal(global::Altova.CoreTypes.DecimalToULong(global::Altova.CoreTypes.DecimalToInteger(global::Altova.CoreTypes.ParseDecimal(global::Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("BusLossOthThanSpecLossCF", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("LossCFFromPrevYrToAY", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))))))))))); pos++; return true;
						}
					}
					// Reached only when MoveNext is called after the third item has been yielded.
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
		/// Outer filter of the LossFrmSpecBusCF chain. It yields the ITR3 elements passed on by
		/// seq1519_filter whose path through the first ScheduleCFL, LossCFFromPrevYrToAY and
		/// CarryFwdLossDetail ends in at least one LossFrmSpecBusCF child.
		/// </summary>
		private class seq1518_filter : System.Collections.IEnumerable {
			/// <summary>
			/// Input sequence, handed unchanged down to seq1519_filter; the innermost filter reads
			/// only its first item.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			/// <summary>
			/// Only stores the reference; no element is read until an enumerator's first MoveNext.
			/// </summary>
			public seq1518_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			/// <summary>
			/// State machine: 1 means not started, 2 means pulling candidates from the inner
			/// filter, 3 means the inner filter is exhausted and must be released, and 0 means
			/// finished.
			/// </summary>
			private class Enumerator: Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				/// <summary>
				/// Holds the last accepted ITR3 element and keeps it after the sequence ends; it is
				/// null before the first successful MoveNext.
				/// </summary>
				private object current;
				/// <summary>
				/// Counts accepted elements, so after the first match Position is 1.
				/// </summary>
				private int pos;
				/// <summary>
				/// The owning sequence, through which the enumerator reaches the captured input;
				/// enumerators from one instance share the input but not their state.
				/// </summary>
				private MappingMapToExcel_file_3.seq1518_filter closure;
				/// <summary>
				/// Enumerator of seq1519_filter, created on the first MoveNext and cleared when
				/// this sequence ends.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_3.seq1518_filter closure) { this.closure = closure; }
				/// <summary>
				/// Pulls candidates from the middle filter and returns at the first one that passes
				/// the LossFrmSpecBusCF test. Rejected candidates cause a break, and the loop then
				/// asks the inner enumerator again within the same call.
				/// </summary>
				public bool MoveNext() {
					// Cases that break instead of returning loop again, so state 1 goes straight
					// on to fetching the first candidate in the same call.
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								// The inner chain is built here rather than in the constructor, so
								// a sequence that is never enumerated reads nothing.
								var2_filter = new MappingMapToExcel_file_3.seq1519_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								// When the inner filter runs dry, state 3 does the cleanup on the
								// next pass of the loop.
								if (!var2_filter.MoveNext()) {state = 3; break;}
								// Tests only for existence: an element whose LossFrmSpecBusCF is
								// present but empty still passes.
								if (
									Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("LossFrmSpecBusCF", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("LossCFFromPrevYrToAY", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) var2_filter.Current))))))))
								)
								{
									// Yields the ITR3 element itself, not the loss element; the
									// value is read later from the accepted element.
									current = var2_filter.Current; pos++; return true;
								}
								break;
							// Releases and clears the inner enumerator once, at the natural end of
							// the sequence.
							case 3: state = 0; Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null; return false;
						}
					}
					// Reached only on calls made after the sequence has finished.
					return false;
				}

				/// <summary>
				/// Lets a caller that stops early release the inner chain; after a normal end the
				/// field is already null.
				/// </summary>
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
					
				/// <summary>
				/// Puts the enumerator in the finished state and zeroes Position, so further
				/// MoveNext calls return false; a new pass needs a new GetEnumerator call.
				/// </summary>
				public void Reset() {
					state = 0;
					pos = 0;
				}
				/// <summary>
				/// Number of elements yielded so far in this pass.
				/// </summary>
				public int Position {get{ return pos; }}
				public object Current { get { return current; } }
			}
			
			/// <summary>
			/// Each call returns an independent enumerator starting in state 1.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
		}
		/// <summary>
		/// Middle filter shared in shape by all three chains. It keeps the ITR3 elements from
		/// seq1520_filter whose first ScheduleCFL has a LossCFFromPrevYrToAY child.
		/// </summary>
		private class seq1519_filter : System.Collections.IEnumerable {
			/// <summary>
			/// Not read here; it is passed to seq1520_filter, which uses its first item.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1519_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			private class Enumerator: Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos;
				private MappingMapToExcel_file_3.seq1519_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_3.seq1519_filter closure) { this.closure = closure; }
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								// Built lazily on the first MoveNext, so the innermost filter is
								// also constructed only when needed.
								var2_filter = new MappingMapToExcel_file_3.seq1520_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								// An exhausted inner filter leads to state 3, which disposes it
								// and ends this sequence too.
								if (!var2_filter.MoveNext()) {state = 3; break;}
								// Only the first ScheduleCFL is examined; a LossCFFromPrevYrToAY
								// under a second ScheduleCFL does not let the element pass.
								if (
									Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("LossCFFromPrevYrToAY", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) var2_filter.Current))))
								)
								{
									// Passes the same ITR3 node upward, so the outer filter can
									// test deeper paths from it.
									current = var2_filter.Current; pos++; return true;
								}
								break;
							// Cleanup at the end of the sequence mirrors the Dispose method below.
							case 3: state = 0; Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null; return false;
						}
					}
					return false;
				}

				/// <summary>
				/// Releases the innermost enumerator when enumeration is abandoned before the end.
				/// </summary>
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
					
				/// <summary>
				/// After this call MoveNext always returns false, because state 0 is the finished
				/// state.
				/// </summary>
				public void Reset() {
					state = 0;
					pos = 0;
				}
				public int Position {get{ return pos; }}
				public object Current { get { return current; } }
			}
			
			/// <summary>
			/// Returns a fresh enumerator; separate enumerators re-read the input independently.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
		}
		/// <summary>
		/// Innermost filter of the first chain. It enumerates the ITR3 children of the first input
		/// item and keeps those that have at least one ScheduleCFL child.
		/// </summary>
		private class seq1520_filter : System.Collections.IEnumerable {
			/// <summary>
			/// Only the first item of this sequence is used, so any further items are ignored.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1520_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			private class Enumerator: Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos;
				private MappingMapToExcel_file_3.seq1520_filter closure;
				/// <summary>
				/// Enumerator over ITR3 children, created on the first MoveNext.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_3.seq1520_filter closure) { this.closure = closure; }
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								// ITR3 is matched in its own namespace, unlike the schedule
								// elements below it. For example, if the first input item has
								// three ITR3 children and only the second has ScheduleCFL, this
								// filter yields that one element and Position ends at 1.
								var2_filter_elements_qname = global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (Altova.Mapforce.IMFNode) global::Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								// With no ITR3 children the first call goes straight through state
								// 3 and returns false.
								if (!var2_filter_elements_qname.MoveNext()) {state = 3; break;}
								// Only presence of a ScheduleCFL child is checked; its contents
								// are tested by the outer filters.
								if (
									Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current))
								)
								{
									// Yields the ITR3 element unchanged.
									current = var2_filter_elements_qname.Current; pos++; return true;
								}
								break;
							// Releases the child enumerator when the children run out.
							case 3: state = 0; Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null; return false;
						}
					}
					return false;
				}

				/// <summary>
				/// Releases the child enumerator if enumeration stops early.
				/// </summary>
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
					
				public void Reset() {
					state = 0;
					pos = 0;
				}
				public int Position {get{ return pos; }}
				public object Current { get { return current; } }
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
		}
		/// <summary>
		/// Emits the three-item output for one node, taking its figure from LossFrmSpecBusCF, the
		/// element that seq1518_filter tests for.
		/// </summary>
		private class seq1521_seq_ : System.Collections.IEnumerable {
			/// <summary>
			/// Node emitted unchanged as the first item.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name given to the attribute created as the second item.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Node from which the path to the loss figure starts.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			public seq1521_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			private class Enumerator: Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos;
				private MappingMapToExcel_file_3.seq1521_seq_ closure;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_3.seq1521_seq_ closure) { this.closure = closure; }
				/// <summary>
				/// Same three-step order as the other seq_ enumerators: the stored node, then the
				/// "n" attribute, then the figure; a fourth call returns false.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							// First item; Position becomes 1.
							case 1: state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
							// Second item: an attribute named by var2_create_qname whose value is
							// the boxed string "n".
							case 2: state = 3; current = global::Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n")); pos++; return true;
							// Reads the text of the first LossFrmSpecBusCF under the first
							// CarryFwdLossDetail, LossCFFromPrevYrToAY and ScheduleCFL of
							// var3_current. The decimal, integer, unsigned long, decimal and
							// double conversions make the result whole, so text "750" yields
							// "750".
							case 3: state = 0; current = global::Altova.CoreTypes.DoubleToString(global::Altova.CoreTypes.DecimalToDouble(global::Altova.CoreTypes.ULongToDecimal(global::Altova.CoreTypes.DecimalToULong(global::Altova.CoreTypes.DecimalToInteger(global::Altova.CoreTypes.ParseDecimal(global::Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("LossFrmSpecBusCF", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("LossCFFromPrevYrToAY", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))))))))))); pos++; return true;
						}
					}
					return false;
				}

				/// <summary>
				/// Empty because there is no inner enumerator to release.
				/// </summary>
				public void Dispose() {
				}
					
				/// <summary>
				/// Finished state; the three items are not produced again after a reset.
				/// </summary>
				public void Reset() {
					state = 0;
					pos = 0;
				}
				public int Position {get{ return pos; }}
				public object Current { get { return current; } }
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
		}
		/// <summary>
		/// Outer filter of the second chain, the same as seq1518_filter except that it requires a
		/// LossFrmSpecifiedBusCF child under the first CarryFwdLossDetail.
		/// </summary>
		private class seq1522_filter : System.Collections.IEnumerable {
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1522_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			private class Enumerator: Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos;
				private MappingMapToExcel_file_3.seq1522_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_3.seq1522_filter closure) { this.closure = closure; }
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								// Delegates candidate selection to seq1523_filter, created on the
								// first MoveNext.
								var2_filter = new MappingMapToExcel_file_3.seq1523_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								if (!var2_filter.MoveNext()) {state = 3; break;}
								// Tests LossFrmSpecifiedBusCF, the name seq1525_seq_ later reads,
								// so the filter and the value it reads stay matched.
								if (
									Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("LossFrmSpecifiedBusCF", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("LossCFFromPrevYrToAY", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) var2_filter.Current))))))))
								)
								{
									// Yields the ITR3 element, not the loss element.
									current = var2_filter.Current; pos++; return true;
								}
								break;
							case 3: state = 0; Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null; return false;
						}
					}
					return false;
				}

				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
					
				public void Reset() {
					state = 0;
					pos = 0;
				}
				public int Position {get{ return pos; }}
				public object Current { get { return current; } }
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
		}
		/// <summary>
		/// Middle filter of the second chain: it keeps the elements from seq1524_filter whose first
		/// ScheduleCFL has a LossCFFromPrevYrToAY child.
		/// </summary>
		private class seq1523_filter : System.Collections.IEnumerable {
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1523_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			private class Enumerator: Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos;
				private MappingMapToExcel_file_3.seq1523_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_3.seq1523_filter closure) { this.closure = closure; }
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								// The innermost filter receives the unchanged input sequence.
								var2_filter = new MappingMapToExcel_file_3.seq1524_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								if (!var2_filter.MoveNext()) {state = 3; break;}
								// Rejected elements loop back to case 2, so a call returns only on
								// a match or at the end.
								if (
									Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("LossCFFromPrevYrToAY", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) var2_filter.Current))))
								)
								{
									current = var2_filter.Current; pos++; return true;
								}
								break;
							case 3: state = 0; Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null; return false;
						}
					}
					return false;
				}

				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
					
				public void Reset() {
					state = 0;
					pos = 0;
				}
				public int Position {get{ return pos; }}
				public object Current { get { return current; } }
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
		}
		/// <summary>
		/// Innermost filter of the second chain, with the same behaviour as seq1520_filter: it
		/// keeps the ITR3 children of the first input item that have a ScheduleCFL child.
		/// </summary>
		private class seq1524_filter : System.Collections.IEnumerable {
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1524_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			private class Enumerator: Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos;
				private MappingMapToExcel_file_3.seq1524_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_3.seq1524_filter closure) { this.closure = closure; }
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								// First on an empty input sequence feeds the child search; its
								// result on empty input is decided by that library call.
								var2_filter_elements_qname = global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (Altova.Mapforce.IMFNode) global::Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								if (!var2_filter_elements_qname.MoveNext()) {state = 3; break;}
								// Presence check only; ITR3 elements without ScheduleCFL are
								// skipped.
								if (
									Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current))
								)
								{
									current = var2_filter_elements_qname.Current; pos++; return true;
								}
								break;
							case 3: state = 0; Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null; return false;
						}
					}
					return false;
				}

				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
					
				public void Reset() {
					state = 0;
					pos = 0;
				}
				public int Position {get{ return pos; }}
				public object Current { get { return current; } }
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
		}
		/// <summary>
		/// Emits the three-item output whose figure comes from LossFrmSpecifiedBusCF, the element
		/// required by seq1522_filter.
		/// </summary>
		private class seq1525_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq1525_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			private class Enumerator: Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos;
				private MappingMapToExcel_file_3.seq1525_seq_ closure;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_3.seq1525_seq_ closure) { this.closure = closure; }
				/// <summary>
				/// Yields the stored node, then the "n" attribute, then the figure text, one per
				/// call; a fourth call returns false.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1: state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
							case 2: state = 3; current = global::Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n")); pos++; return true;
							// Path runs through the first ScheduleCFL, LossCFFromPrevYrToAY and
							// CarryFwdLossDetail to LossFrmSpecifiedBusCF. The value is parsed as
							// a decimal and passed through integer and unsigned long conversions,
							// so text "1200" comes out as "1200".
							case 3: state = 0; current = global::Altova.CoreTypes.DoubleToString(global::Altova.CoreTypes.DecimalToDouble(global::Altova.CoreTypes.ULongToDecimal(global::Altova.CoreTypes.DecimalToULong(global::Altova.CoreTypes.DecimalToInteger(global::Altova.CoreTypes.ParseDecimal(global::Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("LossFrmSpecifiedBusCF", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("LossCFFromPrevYrToAY", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))))))))))); pos++; return true;
						}
					}
					return false;
				}

				public void Dispose() {
				}
					
				public void Reset() {
					state = 0;
					pos = 0;
				}
				public int Position {get{ return pos; }}
				public object Current { get { return current; } }
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
		}
		/// <summary>
		/// Outer filter of the third chain: it yields the ITR3 elements from seq1527_filter whose
		/// first CarryFwdLossDetail has an STCGLossCF child.
		/// </summary>
		private class seq1526_filter : System.Collections.IEnumerable {
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1526_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			private class Enumerator: Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos;
				private MappingMapToExcel_file_3.seq1526_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_3.seq1526_filter closure) { this.closure = closure; }
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								// The middle filter is created on the first MoveNext and owned by
								// this enumerator until state 3 or Dispose.
								var2_filter = new MappingMapToExcel_file_3.seq1527_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								if (!var2_filter.MoveNext()) {state = 3; break;}
								// Existence of STCGLossCF is the only condition added at this
								// level; the ScheduleCFL and LossCFFromPrevYrToAY conditions come
								// from the inner filters.
								if (
									Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("STCGLossCF", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("LossCFFromPrevYrToAY", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) var2_filter.Current))))))))
								)
								{
									current = var2_filter.Current; pos++; return true;
								}
								break;
							case 3: state = 0; Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null; return false;
						}
					}
					return false;
				}

				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
					
				public void Reset() {
					state = 0;
					pos = 0;
				}
				public int Position {get{ return pos; }}
				public object Current { get { return current; } }
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
		}
		/// <summary>
		/// Middle filter of the third chain: it requires a LossCFFromPrevYrToAY under the first
		/// ScheduleCFL of each element from seq1528_filter.
		/// </summary>
		private class seq1527_filter : System.Collections.IEnumerable {
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1527_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			private class Enumerator: Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos;
				private MappingMapToExcel_file_3.seq1527_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_3.seq1527_filter closure) { this.closure = closure; }
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								// Hands the unchanged input to seq1528_filter, which reads from
								// it.
								var2_filter = new MappingMapToExcel_file_3.seq1528_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								if (!var2_filter.MoveNext()) {state = 3; break;}
								// Only the first ScheduleCFL counts, as in the other middle
								// filters.
								if (
									Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("LossCFFromPrevYrToAY", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) var2_filter.Current))))
								)
								{
									current = var2_filter.Current; pos++; return true;
								}
								break;
							case 3: state = 0; Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null; return false;
						}
					}
					return false;
				}

				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
					
				public void Reset() {
					state = 0;
					pos = 0;
				}
				public int Position {get{ return pos; }}
				public object Current { get { return current; } }
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
		}
		private partial class seq1528_filter : System.Collections.IEnumerable {
			/// <summary>
			/// Input sequence captured for this filter's enumerators.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1528_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			private partial class Enumerator: Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos;
				private MappingMapToExcel_file_3.seq1528_filter closure;
				/// <summary>
				/// Holds the enumerator over candidate elements while a pass is in progress.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
				/// <summary>
				/// Starts in state 1, so the first MoveNext performs the initial setup.
				/// </summary>
				public Enumerator(MappingMapToExcel_file_3.seq1528_filter closure) { this.closure = closure; }
					
				/// <summary>
				/// Moves to the finished state and zeroes Position.
				/// </summary>
				public void Reset() {
					state = 0;
					pos = 0;
				}
				public int Position {get{ return pos; }}
				public object Current { get { return current; } }
			}
			
			/// <summary>
			/// Each call starts an independent pass over the input.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
		}
	}
}
