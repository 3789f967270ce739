/*
 * Filters a source document for ITR6 elements and turns selected loss figures under ScheduleCFL
 * into three-item output sequences. Each filter class is a lazy IEnumerable whose enumerator is a
 * small state machine: state 1 opens an inner source, state 2 pulls items and skips those that
 * fail an element-existence test, state 3 releases the source and ends. Filters are chained, so
 * seq3246 reads from seq3247, which reads from seq3248, and seq3250, seq3251 and seq3252 form a
 * second chain; seq3254 reads from seq3255. Each seq_ class yields a fixed triple for one matched
 * node: a given attribute node, an attribute whose value is the text "n", and a number read from
 * that node as text.
 */
namespace XmlToDataSet {
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Xml.Xsl;
	using Altova;
	using Altova.Mapforce;

	public partial class MappingMapToExcel_file_6 : global::Altova.TraceProvider {
		// Seq: 3244
		private partial class seq3244_filter : global::System.Collections.IEnumerable {
			private partial class Enumerator : global::Altova.Mapforce.IMFEnumerator, global::System.Collections.IEnumerator, global::System.IDisposable {
				/// <summary>
				/// Yields each ITR6 child of the first input item that has at least one ScheduleCFL
				/// child. The enclosing while loop lets a case that only changes state, or skips an
				/// item, fall through to the next case in the same call, so one MoveNext either
				/// returns true with a new Current or returns false once.
				/// </summary>
				public bool MoveNext() {
					// State 0 means finished; any later call skips the loop and reaches the final
					// return false.
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								// Only the first item of the closure's input is searched, so
								// further input items never contribute ITR6 elements.
								this.var2_filter_elements_qname = global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								// When the ITR6 children run out, the next loop pass goes to state
								// 3 to release them.
								if (!this.var2_filter_elements_qname.MoveNext()) {
									state = 3;
									break;
								}
								// An ITR6 element with no ScheduleCFL child is dropped; the break
								// re-enters the loop in state 2 and tries the next child.
								if (!global::Altova.Functions.Core.Exists(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
									break;
								current = (global::System.Object)var2_filter_elements_qname.Current;
								// pos counts only items that pass the test, so after the first
								// match Position is 1.
								pos++;
								return true;
							case 3:
								state = 0;
								// The inner enumerator is disposed and cleared as soon as it is
								// exhausted, before false is returned, so a caller that never
								// calls Dispose still frees it.
								global::Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter_elements_qname);
								this.var2_filter_elements_qname = null;
								return false;
						}
					}
					// Reached only when MoveNext is called again after the sequence has ended.
					return false;
				}

				/// <summary>
				/// Releases the inner enumerator early if the caller stops before the end; after
				/// the state 3 cleanup the field is already null.
				/// </summary>
				public void Dispose() {
					global::Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter_elements_qname);
					this.var2_filter_elements_qname = null;
				}
			}
		}
		// End Seq3244
		private class seq3245_seq_ : global::System.Collections.IEnumerable {
			// variables
			private global::Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// QName used to build the second yielded item, an attribute with that name and the
			/// value "n".
			/// </summary>
			private global::Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Node from which the third item's number is read; it is expected to be an ITR6
			/// element that passed a filter such as seq3244.
			/// </summary>
			private global::Altova.Mapforce.IMFNode var3_current;
			/// <summary>
			/// Holds the three inputs only; nothing is computed until enumeration reaches each
			/// item.
			/// </summary>
			public seq3245_seq_(global::Altova.Mapforce.IMFNode var1_create_attribute_qname, global::Altova.Types.QName var2_create_qname, global::Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			/// <summary>
			/// Each call returns a fresh enumerator starting at state 1, so the triple can be
			/// enumerated more than once and the third item is recomputed each time.
			/// </summary>
			public global::System.Collections.IEnumerator GetEnumerator() {
				return (global::System.Collections.IEnumerator)new MappingMapToExcel_file_6.seq3245_seq_.Enumerator(this);
			}
			/// <summary>
			/// Yields exactly three items in a fixed order, one per MoveNext call, then false on
			/// every later call.
			/// </summary>
			private class Enumerator : global::Altova.Mapforce.IMFEnumerator, global::System.Collections.IEnumerator, global::System.IDisposable {
				private global::System.Object current;
				private int pos;
				private MappingMapToExcel_file_6.seq3245_seq_ closure;
				/// <summary>
				/// Starting in state 1 makes the first MoveNext yield the first of the three items.
				/// </summary>
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_6.seq3245_seq_ closure) {
					this.closure = closure;
				}
				
				/// <summary>
				/// Sets state to 0 and pos to 0; with state 0 the next MoveNext returns false
				/// rather than yielding the triple again.
				/// </summary>
				public void Reset() {
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Number of items yielded so far: 1, 2 or 3 after successive successful MoveNext
				/// calls.
				/// </summary>
				public int Position {
					get {
						return pos;
					}
				}

				/// <summary>
				/// Holds the last yielded item; before the first MoveNext it is null.
				/// </summary>
				public object Current {
					get {
						return current;
					}
				}
						
				/// <summary>
				/// Each case sets the next state before returning, so three calls walk 1 to 2 to 3
				/// to 0 and the fourth call falls through to return false.
				/// </summary>
				public bool MoveNext() {
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// The first item is the attribute node passed in, returned as it
								// was given.
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								// The second item is a new attribute named by the stored QName
								// whose value is the boxed text "n".
								current = global::Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, global::Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							case 3:
								// State is set to 0 before the value is computed, so the sequence
								// ends after this item even if the computation throws.
								state = 0;
								// Walks down from the stored node taking the first match at each
								// level: ScheduleCFL, LossCFFromPrevYrToAY, CarryFwdLossDetail,
								// then STCGLossCF. The STCGLossCF text is parsed as a decimal,
								// converted to an integer, then to an unsigned 64-bit value, back
								// to decimal, then to double, and finally written out as a string.
								current = global::Altova.CoreTypes.DoubleToString(global::Altova.CoreTypes.DecimalToDouble(global::Altova.CoreTypes.ULongToDecimal(global::Altova.CoreTypes.DecimalToULong(global::Altova.CoreTypes.DecimalToInteger(global::Altova.CoreTypes.ParseDecimal(global::Altova.CoreTypes.NodeToString((global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("STCGLossCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("LossCFFromPrevYrToAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
								pos++;
								return true;
						}
					}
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
		/// Keeps the ITR6 elements from seq3247 whose first ScheduleCFL, first LossCFFromPrevYrToAY
		/// and first CarryFwdLossDetail lead to at least one LTCGLossCF element.
		/// </summary>
		private class seq3246_filter : global::System.Collections.IEnumerable {
			private class Enumerator : global::Altova.Mapforce.IMFEnumerator, global::System.Collections.IEnumerator, global::System.IDisposable {
				/// <summary>
				/// Last item that passed the filter; it is the same ITR6 node object that the inner
				/// sequence yielded.
				/// </summary>
				private global::System.Object current;
				private int pos;
				private MappingMapToExcel_file_6.seq3246_filter closure;
				/// <summary>
				/// Starting in state 1 defers building the inner chain until the first MoveNext.
				/// </summary>
				private int state = 1;
				// Elements
				private global::System.Collections.IEnumerator var2_filter;

				/// <summary>
				/// The closure supplies the raw input sequence, which is handed down to seq3247 and
				/// then to seq3248.
				/// </summary>
				public Enumerator(MappingMapToExcel_file_6.seq3246_filter closure) {
					this.closure = closure;
				}
				
				/// <summary>
				/// Sets state to 0, so later MoveNext calls return false; the inner enumerator is
				/// not released here.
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
						
				/// <summary>
				/// Same three-state loop as the other filters, but the source is the seq3247 chain
				/// instead of the raw input.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								// Building seq3247 here means the input is filtered three times
								// over: ITR6 with ScheduleCFL in seq3248, LossCFFromPrevYrToAY
								// present in seq3247, and LTCGLossCF present below.
								this.var2_filter = new MappingMapToExcel_file_6.seq3247_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								// When seq3247 has nothing left, the next pass enters state 3.
								if (!this.var2_filter.MoveNext()) {
									state = 3;
									break;
								}
								// Because seq3247 has already checked that LossCFFromPrevYrToAY
								// exists, this test mainly depends on CarryFwdLossDetail and
								// LTCGLossCF. A node whose first CarryFwdLossDetail lacks
								// LTCGLossCF is skipped, even if a later CarryFwdLossDetail has
								// one.
								if (!global::Altova.Functions.Core.Exists(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("LTCGLossCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("LossCFFromPrevYrToAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode)var2_filter.Current)))))))))
									break;
								current = (global::System.Object)var2_filter.Current;
								pos++;
								return true;
							case 3:
								state = 0;
								// Disposing this enumerator goes through MFEnumerator.Dispose,
								// which is the path that reaches the seq3247 and seq3248
								// enumerators nested inside it.
								global::Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter);
								this.var2_filter = null;
								return false;
						}
					}
					// Reached only by calls made after the sequence has already finished.
					return false;
				}

				/// <summary>
				/// Releases the inner chain if enumeration stops early.
				/// </summary>
				public void Dispose() {
					global::Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter);
					this.var2_filter = null;
				}
			}
	
			// variables
			private global::System.Collections.IEnumerable var1_filter_elements_qname;
			/// <summary>
			/// Stores the input without reading it; nothing is examined until GetEnumerator and
			/// MoveNext are called.
			/// </summary>
			public seq3246_filter(global::System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			/// <summary>
			/// Each call returns a new enumerator that builds its own inner chain, so separate
			/// enumerations do not share position.
			/// </summary>
			public global::System.Collections.IEnumerator GetEnumerator() {
				return (global::System.Collections.IEnumerator)new MappingMapToExcel_file_6.seq3246_filter.Enumerator(this);
			}
		}
		// End Seq3246
		private class seq3247_filter : global::System.Collections.IEnumerable {
			/// <summary>
			/// Middle link of the LTCG chain: it passes on seq3248's ITR6 elements whose first
			/// ScheduleCFL has a LossCFFromPrevYrToAY child.
			/// </summary>
			private class Enumerator : global::Altova.Mapforce.IMFEnumerator, global::System.Collections.IEnumerator, global::System.IDisposable {
				private global::System.Object current;
				private int pos;
				private MappingMapToExcel_file_6.seq3247_filter closure;
				/// <summary>
				/// State 1 means the seq3248 source has not been created yet.
				/// </summary>
				private int state = 1;
				// Elements
				private global::System.Collections.IEnumerator var2_filter;

				public Enumerator(MappingMapToExcel_file_6.seq3247_filter closure) {
					this.closure = closure;
				}
				
				/// <summary>
				/// Ends the sequence by setting state to 0; it does not restart the filter.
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
						
				/// <summary>
				/// Pulls from seq3248 and drops nodes without LossCFFromPrevYrToAY, returning at
				/// most one accepted node per call.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								// Forwards the same raw input to the innermost filter, which does
								// the ITR6 and ScheduleCFL selection.
								this.var2_filter = new MappingMapToExcel_file_6.seq3248_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								if (!this.var2_filter.MoveNext()) {
									state = 3;
									break;
								}
								// Only the first ScheduleCFL is checked, matching the later path
								// walks that also take the first ScheduleCFL.
								if (!global::Altova.Functions.Core.Exists(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("LossCFFromPrevYrToAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode)var2_filter.Current)))))
									break;
								current = (global::System.Object)var2_filter.Current;
								pos++;
								return true;
							case 3:
								state = 0;
								// Cleanup happens once, on the transition from state 3 to state 0.
								global::Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter);
								this.var2_filter = null;
								return false;
						}
					}
					return false;
				}

				/// <summary>
				/// Safe to reach after normal completion because the field was set to null in state
				/// 3.
				/// </summary>
				public void Dispose() {
					global::Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter);
					this.var2_filter = null;
				}
			}
	
			// variables
			private global::System.Collections.IEnumerable var1_filter_elements_qname;
			/// <summary>
			/// Keeps a reference to the caller's sequence; it is read each time an enumerator
			/// starts.
			/// </summary>
			public seq3247_filter(global::System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public global::System.Collections.IEnumerator GetEnumerator() {
				return (global::System.Collections.IEnumerator)new MappingMapToExcel_file_6.seq3247_filter.Enumerator(this);
			}
		}
		// End Seq3247
		private class seq3248_filter : global::System.Collections.IEnumerable {
			/// <summary>
			/// Innermost filter of the LTCG chain, with the same test as seq3244: ITR6 children of
			/// the first input item that contain ScheduleCFL.
			/// </summary>
			private class Enumerator : global::Altova.Mapforce.IMFEnumerator, global::System.Collections.IEnumerator, global::System.IDisposable {
				private global::System.Object current;
				private int pos;
				private MappingMapToExcel_file_6.seq3248_filter closure;
				/// <summary>
				/// State 1 defers the search of the first input item until the first MoveNext.
				/// </summary>
				private int state = 1;
				// Elements
				private global::System.Collections.IEnumerator var2_filter_elements_qname;

				public Enumerator(MappingMapToExcel_file_6.seq3248_filter closure) {
					this.closure = closure;
				}
				
				/// <summary>
				/// Sets state to 0 so the sequence ends; the ITR6 enumerator is left for Dispose.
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
						
				/// <summary>
				/// An input whose first item has no ITR6 children goes from state 1 to state 2 to
				/// state 3 and returns false on the first call.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								// The first input item is cast to IMFNode, so the input is
								// expected to hold nodes.
								this.var2_filter_elements_qname = global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								if (!this.var2_filter_elements_qname.MoveNext()) {
									state = 3;
									break;
								}
								// Existence only; how many ScheduleCFL children there are does not
								// matter.
								if (!global::Altova.Functions.Core.Exists(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
									break;
								current = (global::System.Object)var2_filter_elements_qname.Current;
								pos++;
								return true;
							case 3:
								state = 0;
								// Releasing the ITR6 enumerator here makes the end of the source
								// the point where cleanup happens.
								global::Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter_elements_qname);
								this.var2_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}

				/// <summary>
				/// Covers the case where the outer filters stop pulling before this one is
				/// exhausted.
				/// </summary>
				public void Dispose() {
					global::Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter_elements_qname);
					this.var2_filter_elements_qname = null;
				}
			}
	
			// variables
			private global::System.Collections.IEnumerable var1_filter_elements_qname;
			/// <summary>
			/// The same input object is passed down unchanged from seq3246 and seq3247.
			/// </summary>
			public seq3248_filter(global::System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public global::System.Collections.IEnumerator GetEnumerator() {
				return (global::System.Collections.IEnumerator)new MappingMapToExcel_file_6.seq3248_filter.Enumerator(this);
			}
		}
		// End Seq3248
		private class seq3249_seq_ : global::System.Collections.IEnumerable {
			// variables
			private global::Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// QName for the second yielded attribute, whose value is always "n".
			/// </summary>
			private global::Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Node read for the third item, expected to be an ITR6 element from the seq3246 chain.
			/// </summary>
			private global::Altova.Mapforce.IMFNode var3_current;
			/// <summary>
			/// Stores its inputs without checking them; a missing element is only met when the
			/// third item is computed.
			/// </summary>
			public seq3249_seq_(global::Altova.Mapforce.IMFNode var1_create_attribute_qname, global::Altova.Types.QName var2_create_qname, global::Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			/// <summary>
			/// A fresh enumerator per call means the number is read again from var3_current on each
			/// enumeration.
			/// </summary>
			public global::System.Collections.IEnumerator GetEnumerator() {
				return (global::System.Collections.IEnumerator)new MappingMapToExcel_file_6.seq3249_seq_.Enumerator(this);
			}
			/// <summary>
			/// Yields the same triple layout as seq3245, but the number comes from LTCGLossCF.
			/// </summary>
			private class Enumerator : global::Altova.Mapforce.IMFEnumerator, global::System.Collections.IEnumerator, global::System.IDisposable {
				private global::System.Object current;
				private int pos;
				private MappingMapToExcel_file_6.seq3249_seq_ closure;
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_6.seq3249_seq_ closure) {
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
				/// Three calls return true, yielding the attribute, the "n" attribute and the
				/// number text in that order; every later call returns false.
				/// </summary>
				public bool MoveNext() {
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// The first item is the node supplied to the constructor, not a
								// copy built here.
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								// The value passed is the literal "n" and does not depend on the
								// source data.
								current = global::Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, global::Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							case 3:
								// Moving to state 0 first ensures the triple ends after this item.
								state = 0;
								// Path is ScheduleCFL, LossCFFromPrevYrToAY, CarryFwdLossDetail,
								// LTCGLossCF, taking the first element at each step; the seq3246
								// filter has already checked that this path leads to an LTCGLossCF
								// element. The text goes through the same decimal, integer,
								// unsigned 64-bit and double steps before being written back as a
								// string.
								current = global::Altova.CoreTypes.DoubleToString(global::Altova.CoreTypes.DecimalToDouble(global::Altova.CoreTypes.ULongToDecimal(global::Altova.CoreTypes.DecimalToULong(global::Altova.CoreTypes.DecimalToInteger(global::Altova.CoreTypes.ParseDecimal(global::Altova.CoreTypes.NodeToString((global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("LTCGLossCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("LossCFFromPrevYrToAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
								pos++;
								return true;
						}
					}
					return false;
				}

				/// <summary>
				/// No inner source, so Dispose does nothing.
				/// </summary>
				public void Dispose() {
				}
			}
		}
		/// <summary>
		/// Outer filter of the second chain: keeps ITR6 elements from seq3251 whose first
		/// CarryFwdLossDetail under the first LossCFFromPrevYrToAY contains OthSrcLossRaceHorseCF.
		/// </summary>
		private class seq3250_filter : global::System.Collections.IEnumerable {
			private class Enumerator : global::Altova.Mapforce.IMFEnumerator, global::System.Collections.IEnumerator, global::System.IDisposable {
				private global::System.Object current;
				private int pos;
				private MappingMapToExcel_file_6.seq3250_filter closure;
				/// <summary>
				/// State 1 means the seq3251 source has not been created yet.
				/// </summary>
				private int state = 1;
				// Elements
				private global::System.Collections.IEnumerator var2_filter;

				public Enumerator(MappingMapToExcel_file_6.seq3250_filter closure) {
					this.closure = closure;
				}
				
				/// <summary>
				/// Sets state to 0 so the sequence ends; it does not restart.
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
						
				/// <summary>
				/// Works the same way as seq3246 and differs only in the leaf element it tests for.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								// Builds seq3251 over the raw input, which in turn builds seq3252.
								this.var2_filter = new MappingMapToExcel_file_6.seq3251_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								if (!this.var2_filter.MoveNext()) {
									state = 3;
									break;
								}
								// A node whose first CarryFwdLossDetail lacks
								// OthSrcLossRaceHorseCF is dropped and the loop pulls the next
								// one.
								if (!global::Altova.Functions.Core.Exists(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("OthSrcLossRaceHorseCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("LossCFFromPrevYrToAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode)var2_filter.Current)))))))))
									break;
								current = (global::System.Object)var2_filter.Current;
								pos++;
								return true;
							case 3:
								state = 0;
								// Disposing here goes through MFEnumerator.Dispose, which is the
								// path that reaches seq3251 and, through it, seq3252.
								global::Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter);
								this.var2_filter = null;
								return false;
						}
					}
					return false;
				}

				/// <summary>
				/// Releases the chain if the consumer stops before the end.
				/// </summary>
				public void Dispose() {
					global::Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter);
					this.var2_filter = null;
				}
			}
	
			// variables
			private global::System.Collections.IEnumerable var1_filter_elements_qname;
			/// <summary>
			/// Input is stored as given and only read when an enumerator is started.
			/// </summary>
			public seq3250_filter(global::System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public global::System.Collections.IEnumerator GetEnumerator() {
				return (global::System.Collections.IEnumerator)new MappingMapToExcel_file_6.seq3250_filter.Enumerator(this);
			}
		}
		// End Seq3250
		private class seq3251_filter : global::System.Collections.IEnumerable {
			/// <summary>
			/// Middle link of the second chain, with the same LossCFFromPrevYrToAY test as seq3247.
			/// </summary>
			private class Enumerator : global::Altova.Mapforce.IMFEnumerator, global::System.Collections.IEnumerator, global::System.IDisposable {
				private global::System.Object current;
				private int pos;
				private MappingMapToExcel_file_6.seq3251_filter closure;
				/// <summary>
				/// State 1 means the seq3252 source has not been created yet.
				/// </summary>
				private int state = 1;
				// Elements
				private global::System.Collections.IEnumerator var2_filter;

				public Enumerator(MappingMapToExcel_file_6.seq3251_filter closure) {
					this.closure = closure;
				}
				
				/// <summary>
				/// Sets state to 0 so the sequence ends; it does not restart.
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
						
				/// <summary>
				/// Returns one accepted node per successful call and false after the source is
				/// exhausted and released.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								// Creates the innermost filter over the same raw input.
								this.var2_filter = new MappingMapToExcel_file_6.seq3252_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								if (!this.var2_filter.MoveNext()) {
									state = 3;
									break;
								}
								// Tests only the first ScheduleCFL, so the outer filter and
								// seq3253 walk a path that this check has already confirmed in
								// part.
								if (!global::Altova.Functions.Core.Exists(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("LossCFFromPrevYrToAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode)var2_filter.Current)))))
									break;
								current = (global::System.Object)var2_filter.Current;
								pos++;
								return true;
							case 3:
								state = 0;
								// Cleanup runs once, when the source reports no more items.
								global::Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter);
								this.var2_filter = null;
								return false;
						}
					}
					return false;
				}

				/// <summary>
				/// Safe to reach after normal completion because the field was set to null in state
				/// 3.
				/// </summary>
				public void Dispose() {
					global::Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter);
					this.var2_filter = null;
				}
			}
	
			// variables
			private global::System.Collections.IEnumerable var1_filter_elements_qname;
			/// <summary>
			/// Stores the same input sequence that seq3250 received.
			/// </summary>
			public seq3251_filter(global::System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public global::System.Collections.IEnumerator GetEnumerator() {
				return (global::System.Collections.IEnumerator)new MappingMapToExcel_file_6.seq3251_filter.Enumerator(this);
			}
		}
		// End Seq3251
		private class seq3252_filter : global::System.Collections.IEnumerable {
			/// <summary>
			/// Innermost filter of the second chain, with the same ITR6 and ScheduleCFL test as
			/// seq3244 and seq3248.
			/// </summary>
			private class Enumerator : global::Altova.Mapforce.IMFEnumerator, global::System.Collections.IEnumerator, global::System.IDisposable {
				private global::System.Object current;
				private int pos;
				private MappingMapToExcel_file_6.seq3252_filter closure;
				/// <summary>
				/// State 1 defers reading the first input item until the first MoveNext.
				/// </summary>
				private int state = 1;
				// Elements
				private global::System.Collections.IEnumerator var2_filter_elements_qname;

				public Enumerator(MappingMapToExcel_file_6.seq3252_filter closure) {
					this.closure = closure;
				}
				
				/// <summary>
				/// Sets state to 0 so the sequence ends; it does not restart.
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
						
				/// <summary>
				/// Later input items are ignored, because state 1 looks only at the first.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								// ITR6 elements are looked up by their qualified name in their own
								// namespace, not in the namespace used for the ScheduleCFL test.
								this.var2_filter_elements_qname = global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								if (!this.var2_filter_elements_qname.MoveNext()) {
									state = 3;
									break;
								}
								// An ITR6 element without ScheduleCFL is skipped.
								if (!global::Altova.Functions.Core.Exists(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
									break;
								current = (global::System.Object)var2_filter_elements_qname.Current;
								pos++;
								return true;
							case 3:
								state = 0;
								// The ITR6 enumerator is released once it is exhausted.
								global::Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter_elements_qname);
								this.var2_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}

				/// <summary>
				/// Releases the ITR6 enumerator if enumeration stops early.
				/// </summary>
				public void Dispose() {
					global::Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter_elements_qname);
					this.var2_filter_elements_qname = null;
				}
			}
	
			// variables
			private global::System.Collections.IEnumerable var1_filter_elements_qname;
			/// <summary>
			/// Keeps a reference to the caller's input for later enumeration.
			/// </summary>
			public seq3252_filter(global::System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public global::System.Collections.IEnumerator GetEnumerator() {
				return (global::System.Collections.IEnumerator)new MappingMapToExcel_file_6.seq3252_filter.Enumerator(this);
			}
		}
		// End Seq3252
		private class seq3253_seq_ : global::System.Collections.IEnumerable {
			// variables
			private global::Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private global::Altova.Types.QName var2_create_qname;
			private global::Altova.Mapforce.IMFNode var3_current;
			/// <summary>
			/// Holds the pass-through attribute, the QName for the "n" attribute and the matched
			/// ITR6 node; nothing is read until enumeration.
			/// </summary>
			public seq3253_seq_(global::Altova.Mapforce.IMFNode var1_create_attribute_qname, global::Altova.Types.QName var2_create_qname, global::Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			/// <summary>
			/// Each enumeration recomputes the OthSrcLossRaceHorseCF value from var3_current.
			/// </summary>
			public global::System.Collections.IEnumerator GetEnumerator() {
				return (global::System.Collections.IEnumerator)new MappingMapToExcel_file_6.seq3253_seq_.Enumerator(this);
			}
			/// <summary>
			/// Yields the same triple layout as seq3245 and seq3249, with the number read from
			/// OthSrcLossRaceHorseCF.
			/// </summary>
			private class Enumerator : global::Altova.Mapforce.IMFEnumerator, global::System.Collections.IEnumerator, global::System.IDisposable {
				private global::System.Object current;
				private int pos;
				private MappingMapToExcel_file_6.seq3253_seq_ closure;
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_6.seq3253_seq_ closure) {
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
				/// Walks states 1, 2, 3, then 0, returning one fixed item per state.
				/// </summary>
				public bool MoveNext() {
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// The first item is the given attribute node, unchanged.
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								// The second item's value is always "n", whatever the source node
								// holds.
								current = global::Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, global::Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							case 3:
								state = 0;
								// Path is ScheduleCFL, LossCFFromPrevYrToAY, CarryFwdLossDetail,
								// OthSrcLossRaceHorseCF, taking the first element at each step.
								// The text goes through the decimal, integer, unsigned 64-bit and
								// double conversions before being written back as a string.
								current = global::Altova.CoreTypes.DoubleToString(global::Altova.CoreTypes.DecimalToDouble(global::Altova.CoreTypes.ULongToDecimal(global::Altova.CoreTypes.DecimalToULong(global::Altova.CoreTypes.DecimalToInteger(global::Altova.CoreTypes.ParseDecimal(global::Altova.CoreTypes.NodeToString((global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("OthSrcLossRaceHorseCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("LossCFFromPrevYrToAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
								pos++;
								return true;
						}
					}
					return false;
				}

				/// <summary>
				/// No inner enumerator to release.
				/// </summary>
				public void Dispose() {
				}
			}
		}
		/// <summary>
		/// Keeps the nodes from seq3255 whose first ScheduleCFL, first TotalOfBFLossesEarlierYrs
		/// and first LossSummaryDetail lead to at least one HPLossCF element.
		/// </summary>
		private class seq3254_filter : global::System.Collections.IEnumerable {
			private class Enumerator : global::Altova.Mapforce.IMFEnumerator, global::System.Collections.IEnumerator, global::System.IDisposable {
				private global::System.Object current;
				private int pos;
				private MappingMapToExcel_file_6.seq3254_filter closure;
				/// <summary>
				/// State 1 defers creating the seq3255 source until the first MoveNext.
				/// </summary>
				private int state = 1;
				// Elements
				private global::System.Collections.IEnumerator var2_filter;

				public Enumerator(MappingMapToExcel_file_6.seq3254_filter closure) {
					this.closure = closure;
				}
				
				/// <summary>
				/// Sets state to 0 so the sequence ends; it does not restart.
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
						
				/// <summary>
				/// Same state machine as the other filters, with the seq3255 sequence as its
				/// source.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								// The raw input is passed to seq3255, which produces the candidate
								// nodes tested below.
								this.var2_filter = new MappingMapToExcel_file_6.seq3255_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								if (!this.var2_filter.MoveNext()) {
									state = 3;
									break;
								}
								// This path goes through TotalOfBFLossesEarlierYrs and
								// LossSummaryDetail, not LossCFFromPrevYrToAY and
								// CarryFwdLossDetail as in the other chains. Each step takes only
								// the first match.
								if (!global::Altova.Functions.Core.Exists(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("HPLossCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("TotalOfBFLossesEarlierYrs", "http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode)var2_filter.Current)))))))))
									break;
								current = (global::System.Object)var2_filter.Current;
								pos++;
								return true;
							case 3:
								state = 0;
								// The seq3255 enumerator is disposed and cleared once it is
								// exhausted.
								global::Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter);
								this.var2_filter = null;
								return false;
						}
					}
					return false;
				}

				/// <summary>
				/// Releases seq3255's enumerator if enumeration stops early.
				/// </summary>
				public void Dispose() {
					global::Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter);
					this.var2_filter = null;
				}
			}
	
			// variables
			private global::System.Collections.IEnumerable var1_filter_elements_qname;
			/// <summary>
			/// The input is stored unchanged and forwarded to seq3255 when enumeration starts.
			/// </summary>
			public seq3254_filter(global::System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public global::System.Collections.IEnumerator GetEnumerator() {
				return (global::System.Collections.IEnumerator)new MappingMapToExcel_file_6.seq3254_filter.Enumerator(this);
			}
		}
		// End Seq3254
		private partial class seq3255_filter : global::System.Collections.IEnumerable {
			private partial class Enumerator : global::Altova.Mapforce.IMFEnumerator, global::System.Collections.IEnumerator, global::System.IDisposable {
				/// <summary>
				/// Last node accepted by this filter, exposed through Current.
				/// </summary>
				private global::System.Object current;
				private int pos;
				private MappingMapToExcel_file_6.seq3255_filter closure;
				/// <summary>
				/// State 1 means the enumerator has not yet opened its source.
				/// </summary>
				private int state = 1;
	
				// Elements
				private global::System.Collections.IEnumerator var2_filter;
				/// <summary>
				/// Keeps the owning sequence so the enumerator can read its input sequence.
				/// </summary>
				public Enumerator(MappingMapToExcel_file_6.seq3255_filter closure) {
					this.closure = closure;
				}
				
				/// <summary>
				/// Sets state to 0, so any later MoveNext that checks state ends the sequence.
				/// </summary>
				public void Reset() {
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Number of nodes accepted so far.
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
			}
	
			// variables
			private global::System.Collections.IEnumerable var1_filter_elements_qname;
			/// <summary>
			/// Stores the raw input that seq3254 hands down.
			/// </summary>
			public seq3255_filter(global::System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			/// <summary>
			/// Returns a new enumerator for each call, so separate enumerations keep their own
			/// state.
			/// </summary>
			public global::System.Collections.IEnumerator GetEnumerator() {
				return (global::System.Collections.IEnumerator)new MappingMapToExcel_file_6.seq3255_filter.Enumerator(this);
			}
		}
	}
}
