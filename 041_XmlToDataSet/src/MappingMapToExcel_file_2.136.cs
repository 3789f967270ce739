/*
 * Lazily selects and converts parts of an XML tree under ITR2 elements, using IEnumerable classes
 * whose nested Enumerator is a small state machine driven by MoveNext. The filters chain:
 * seq1503_filter and seq1507_filter yield the ITR2 children of their input's first node that
 * contain ScheduleCFL; seq1502_filter and seq1506_filter keep those whose first ScheduleCFL holds
 * LossCFFromPrevYrToAY; seq1501_filter and seq1505_filter keep only those with a particular loss
 * entry below that. The seq_ classes each yield three items: a given attribute node, a new
 * attribute with value "n", and one loss entry's text converted to a number string. Constructors
 * only store arguments, so nothing is read until MoveNext runs.
 */
namespace XmlToDataSet {
	using Altova;
	using Altova.Functions;
	using Altova.Mapforce;
	using System.Collections;
	using System.Xml.Schema;
	
	public partial class MappingMapToExcel_file_2 : Altova.TraceProvider {
		
		private partial class seq1499_filter : IEnumerable {
			
			private partial class Enumerator : IMFEnumerator {
				
				#region IEnumerator
				
				/// <summary>
				/// State 1 opens the inner enumeration once, state 2 loops until a kept element is
				/// found, and state 3 releases the inner enumerator; state 0 ends the while loop,
				/// so later calls return false.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1: 
								// Only the first item of the input sequence is used as the parent,
								// so ITR2 children of later items are never visited. The break
								// re-enters the loop in state 2 within this same call.
								state = 2; var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (IMFNode) Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2: 
								// Once the ITR2 children run out, switching to state 3 lets the
								// next loop pass release the enumerator and return false in this
								// same call.
								if (!var2_filter_elements_qname.MoveNext()) {
									state = 3;
									break;
								}
								// An element without a ScheduleCFL child is skipped by the break
								// below, and the loop moves to the next child without returning.
								if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) var2_filter_elements_qname.Current))) {
									// pos counts yielded elements, so Position is 1 after the
									// first match and 2 after the second.
									current = var2_filter_elements_qname.Current; pos++; return true;
								}
								break;
							case 3: 
								// Setting state 0 before returning makes any further MoveNext call
								// skip the loop and return false.
								state = 0; MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null; return false;
						}
					}
					return false;
				}
				
				/// <summary>
				/// Lets a caller that stops early release the inner enumeration; state 3 runs the
				/// same release, leaving the field null.
				/// </summary>
				public void Dispose() {
					MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
				
				#endregion
				
			}
		}
		
		/// <summary>
		/// Fixed three-item sequence whose last item comes from the STCGLossCF entry under the
		/// ScheduleCFL path of var3_current.
		/// </summary>
		private class seq1500_seq_ : IEnumerable {
			
			/// <summary>
			/// Returned unchanged as the first item.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name of the attribute created as the second item.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Parent node whose ScheduleCFL path supplies the third item.
			/// </summary>
			private IMFNode var3_current;
			
			private class Enumerator : IMFEnumerator {
				private object current;
				private int pos;
				private seq1500_seq_ closure;
				
				/// <summary>
				/// Starting at 1 makes the first MoveNext yield the first item; states 1 to 3 each
				/// yield one item and 0 means finished.
				/// </summary>
				private int state = 1;
				
				public Enumerator(seq1500_seq_ closure) {
					this.closure = closure;
				}
				
				#region IEnumerable
				
				/// <summary>
				/// Reset moves to state 0, not 1, so after Reset MoveNext returns false; reading
				/// the items again needs a new enumerator from GetEnumerator.
				/// </summary>
				public void Reset() {
					state = 0; pos = 0;
				}
				
				/// <summary>
				/// Number of items yielded so far: 1, 2 and 3 after the three successful MoveNext
				/// calls.
				/// </summary>
				public int Position { get { return pos; } }
				
				public object Current { get { return current; } }
				
				#endregion
				
				#region IEnumerator
				
				/// <summary>
				/// Every case returns, so each call advances exactly one state; the while loop only
				/// keeps state 0 from entering the switch.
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
								// A new attribute is built on each enumeration, so two enumerators
								// yield two separate attribute objects.
								current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
								pos++;
								return true;
							case 3: 
								// State is cleared before the value is computed, so if the
								// conversion throws, the enumerator is already finished.
								state = 0;
								// Takes the first match at each level: ScheduleCFL,
								// LossCFFromPrevYrToAY, CarryFwdLossDetail, then STCGLossCF. The
								// text is parsed as decimal and passed through integer, unsigned
								// long, decimal and double before formatting; for text "2500"
								// every step holds 2500.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode) Core.First(Core.FilterElements(Core.CreateQName("STCGLossCF", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("LossCFFromPrevYrToAY", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
								pos++;
								return true;
						}
					}
					return false;
				}
				
				/// <summary>
				/// Nothing to release, because this enumerator opens no inner enumeration.
				/// </summary>
				public void Dispose() {
				}
				
				#endregion
				
			}
			
			public seq1500_seq_(IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
				
			}
			
			#region IEnumerable
			
			/// <summary>
			/// Each call starts a fresh enumerator at state 1 that reads this object's three
			/// fields.
			/// </summary>
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			#endregion
			
		}
		
		/// <summary>
		/// Keeps elements from seq1502_filter whose first ScheduleCFL, first LossCFFromPrevYrToAY
		/// and first CarryFwdLossDetail lead to an LTCGLossCF; seq1504_seq_ reads its value along
		/// that same path.
		/// </summary>
		private class seq1501_filter : IEnumerable {
			
			/// <summary>
			/// Passed down unchanged to seq1502_filter and then seq1503_filter, where only its
			/// first item serves as the ITR2 parent.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			private class Enumerator : IMFEnumerator {
				private object current;
				private int pos;
				private seq1501_filter closure;
				
				/// <summary>
				/// Enumerator over seq1502_filter, opened in state 1 and released in state 3 or
				/// Dispose.
				/// </summary>
				private IEnumerator var2_filter;
				
				private int state = 1;
				
				public Enumerator(seq1501_filter closure) {
					this.closure = closure;
				}
				
				#region IEnumerable
				
				/// <summary>
				/// As in the other enumerators, Reset ends the sequence instead of restarting it.
				/// </summary>
				public void Reset() {
					state = 0; pos = 0;
				}
				
				public int Position { get { return pos; } }
				
				public object Current { get { return current; } }
				
				#endregion
				
				#region IEnumerator
				
				/// <summary>
				/// Same three-state pattern as the other filters: open the inner chain, test each
				/// element, release on exhaustion.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1: 
								// Building the chain here rather than in the constructor gives
								// every enumerator its own independent inner chain.
								state = 2; var2_filter = new seq1502_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2: 
								if (!var2_filter.MoveNext()) {
									state = 3;
									break;
								}
								// Because every level uses Core.First, an LTCGLossCF under a
								// second CarryFwdLossDetail is not seen. Elements that fail fall
								// through to break and are skipped.
								if (Core.Exists(Core.FilterElements(Core.CreateQName("LTCGLossCF", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("LossCFFromPrevYrToAY", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) var2_filter.Current))))))))) {
									current = var2_filter.Current; pos++; return true;
								}
								break;
							case 3: 
								// Final state: release the chain and report the end.
								state = 0; MFEnumerator.Dispose(var2_filter); var2_filter = null; return false;
						}
					}
					return false;
				}
				
				/// <summary>
				/// Covers callers that abandon enumeration before state 3 runs.
				/// </summary>
				public void Dispose() {
					MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
				
				#endregion
				
			}
			
			/// <summary>
			/// Only stores the source; no node is read here.
			/// </summary>
			public seq1501_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			#region IEnumerable
			
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			#endregion
			
		}
		
		/// <summary>
		/// Middle link of the chain: keeps seq1503_filter results whose first ScheduleCFL holds a
		/// LossCFFromPrevYrToAY child.
		/// </summary>
		private class seq1502_filter : IEnumerable {
			
			private IEnumerable var1_filter_elements_qname;
			
			private class Enumerator : IMFEnumerator {
				private object current;
				private int pos;
				private seq1502_filter closure;
				
				private IEnumerator var2_filter;
				
				private int state = 1;
				
				public Enumerator(seq1502_filter closure) {
					this.closure = closure;
				}
				
				#region IEnumerable
				
				public void Reset() {
					state = 0; pos = 0;
				}
				
				public int Position { get { return pos; } }
				
				public object Current { get { return current; } }
				
				#endregion
				
				#region IEnumerator
				
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1: 
								// Hands the same source sequence to seq1503_filter, which does the
								// ITR2 and ScheduleCFL selection.
								state = 2; var2_filter = new seq1503_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2: 
								if (!var2_filter.MoveNext()) {
									state = 3;
									break;
								}
								// Every element from seq1503_filter already has a ScheduleCFL, so
								// this only adds the LossCFFromPrevYrToAY test under the first
								// one.
								if (Core.Exists(Core.FilterElements(Core.CreateQName("LossCFFromPrevYrToAY", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) var2_filter.Current))))) {
									current = var2_filter.Current; pos++; return true;
								}
								break;
							case 3: 
								// Release happens here on normal exhaustion, before false is
								// returned.
								state = 0; MFEnumerator.Dispose(var2_filter); var2_filter = null; return false;
						}
					}
					return false;
				}
				
				/// <summary>
				/// Needed when enumeration stops before the inner chain is exhausted.
				/// </summary>
				public void Dispose() {
					MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
				
				#endregion
				
			}
			
			public seq1502_filter(IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			#region IEnumerable
			
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			#endregion
			
		}
		
		/// <summary>
		/// Innermost filter of the seq1501_filter chain, with the same logic as seq1499_filter.
		/// </summary>
		private class seq1503_filter : IEnumerable {
			
			private IEnumerable var1_filter_elements_qname;
			
			private class Enumerator : IMFEnumerator {
				private object current;
				private int pos;
				private seq1503_filter closure;
				
				private IEnumerator var2_filter_elements_qname;
				
				private int state = 1;
				
				public Enumerator(seq1503_filter closure) {
					this.closure = closure;
				}
				
				#region IEnumerable
				
				public void Reset() {
					state = 0; pos = 0;
				}
				
				public int Position { get { return pos; } }
				
				public object Current { get { return current; } }
				
				#endregion
				
				#region IEnumerator
				
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1: 
								// Uses only the first node of the source; an empty result from the
								// filter makes state 2 end at once.
								state = 2; var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (IMFNode) Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2: 
								if (!var2_filter_elements_qname.MoveNext()) {
									state = 3;
									break;
								}
								// A ScheduleCFL child is the condition for an ITR2 element to pass
								// on to seq1502_filter.
								if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) var2_filter_elements_qname.Current))) {
									current = var2_filter_elements_qname.Current; pos++; return true;
								}
								break;
							case 3: 
								state = 0; MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null; return false;
						}
					}
					return false;
				}
				
				public void Dispose() {
					MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
				
				#endregion
				
			}
			
			public seq1503_filter(IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			#region IEnumerable
			
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			#endregion
			
		}
		
		/// <summary>
		/// Same three-item sequence as seq1500_seq_, but the third item comes from LTCGLossCF, the
		/// entry seq1501_filter tests for.
		/// </summary>
		private class seq1504_seq_ : IEnumerable {
			
			private IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private IMFNode var3_current;
			
			private class Enumerator : IMFEnumerator {
				private object current;
				private int pos;
				private seq1504_seq_ closure;
				
				private int state = 1;
				
				public Enumerator(seq1504_seq_ closure) {
					this.closure = closure;
				}
				
				#region IEnumerable
				
				public void Reset() {
					// Leaves the enumerator finished; GetEnumerator is the way to restart.
					state = 0; pos = 0;
				}
				
				public int Position { get { return pos; } }
				
				public object Current { get { return current; } }
				
				#endregion
				
				#region IEnumerator
				
				/// <summary>
				/// One item per call: the stored attribute, then a new "n" attribute, then the
				/// LTCGLossCF value.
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
								// Value "n" is fixed; only the attribute name varies with the
								// constructor argument.
								current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
								pos++;
								return true;
							case 3: 
								state = 0;
								// Path is ScheduleCFL, LossCFFromPrevYrToAY, CarryFwdLossDetail,
								// LTCGLossCF, first match each time. Text "730" stays 730 through
								// the decimal, integer, unsigned long and double conversions
								// before becoming a string.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode) Core.First(Core.FilterElements(Core.CreateQName("LTCGLossCF", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("LossCFFromPrevYrToAY", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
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
				
				#endregion
				
			}
			
			public seq1504_seq_(IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
				
			}
			
			#region IEnumerable
			
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			#endregion
			
		}
		
		/// <summary>
		/// Same shape as seq1501_filter, but the final test is for OthSrcLossRaceHorseCF, the entry
		/// seq1508_seq_ reads.
		/// </summary>
		private class seq1505_filter : IEnumerable {
			
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			private class Enumerator : IMFEnumerator {
				private object current;
				private int pos;
				private seq1505_filter closure;
				
				/// <summary>
				/// Enumerator over seq1506_filter, created in state 1.
				/// </summary>
				private IEnumerator var2_filter;
				
				private int state = 1;
				
				public Enumerator(seq1505_filter closure) {
					this.closure = closure;
				}
				
				#region IEnumerable
				
				public void Reset() {
					state = 0; pos = 0;
				}
				
				public int Position { get { return pos; } }
				
				public object Current { get { return current; } }
				
				#endregion
				
				#region IEnumerator
				
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1: 
								// The inner chain seq1506_filter then seq1507_filter is built per
								// enumerator from the stored source.
								state = 2; var2_filter = new seq1506_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2: 
								if (!var2_filter.MoveNext()) {
									state = 3;
									break;
								}
								// Checks only the first CarryFwdLossDetail under the first
								// LossCFFromPrevYrToAY under the first ScheduleCFL.
								if (Core.Exists(Core.FilterElements(Core.CreateQName("OthSrcLossRaceHorseCF", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("LossCFFromPrevYrToAY", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) var2_filter.Current))))))))) {
									current = var2_filter.Current; pos++; return true;
								}
								break;
							case 3: 
								// Releases the chain and ends the sequence.
								state = 0; MFEnumerator.Dispose(var2_filter); var2_filter = null; return false;
						}
					}
					return false;
				}
				
				public void Dispose() {
					MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
				
				#endregion
				
			}
			
			public seq1505_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			#region IEnumerable
			
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			#endregion
			
		}
		
		/// <summary>
		/// Same role as seq1502_filter, feeding seq1505_filter from seq1507_filter.
		/// </summary>
		private class seq1506_filter : IEnumerable {
			
			private IEnumerable var1_filter_elements_qname;
			
			private class Enumerator : IMFEnumerator {
				private object current;
				private int pos;
				private seq1506_filter closure;
				
				private IEnumerator var2_filter;
				
				private int state = 1;
				
				public Enumerator(seq1506_filter closure) {
					this.closure = closure;
				}
				
				#region IEnumerable
				
				public void Reset() {
					state = 0; pos = 0;
				}
				
				public int Position { get { return pos; } }
				
				public object Current { get { return current; } }
				
				#endregion
				
				#region IEnumerator
				
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1: 
								state = 2; var2_filter = new seq1507_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2: 
								if (!var2_filter.MoveNext()) {
									state = 3;
									break;
								}
								// Elements lacking LossCFFromPrevYrToAY under their first
								// ScheduleCFL are skipped.
								if (Core.Exists(Core.FilterElements(Core.CreateQName("LossCFFromPrevYrToAY", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) var2_filter.Current))))) {
									current = var2_filter.Current; pos++; return true;
								}
								break;
							case 3: 
								state = 0; MFEnumerator.Dispose(var2_filter); var2_filter = null; return false;
						}
					}
					return false;
				}
				
				public void Dispose() {
					MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
				
				#endregion
				
			}
			
			public seq1506_filter(IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			#region IEnumerable
			
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			#endregion
			
		}
		
		/// <summary>
		/// Same logic as seq1503_filter and seq1499_filter: ITR2 children of the source's first
		/// node that have ScheduleCFL.
		/// </summary>
		private class seq1507_filter : IEnumerable {
			
			private IEnumerable var1_filter_elements_qname;
			
			private class Enumerator : IMFEnumerator {
				private object current;
				private int pos;
				private seq1507_filter closure;
				
				private IEnumerator var2_filter_elements_qname;
				
				private int state = 1;
				
				public Enumerator(seq1507_filter closure) {
					this.closure = closure;
				}
				
				#region IEnumerable
				
				public void Reset() {
					state = 0; pos = 0;
				}
				
				public int Position { get { return pos; } }
				
				public object Current { get { return current; } }
				
				#endregion
				
				#region IEnumerator
				
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1: 
								// Later items of the source sequence are ignored.
								state = 2; var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (IMFNode) Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2: 
								if (!var2_filter_elements_qname.MoveNext()) {
									state = 3;
									break;
								}
								// Passes only ITR2 elements that carry ScheduleCFL.
								if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) var2_filter_elements_qname.Current))) {
									current = var2_filter_elements_qname.Current; pos++; return true;
								}
								break;
							case 3: 
								state = 0; MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null; return false;
						}
					}
					return false;
				}
				
				public void Dispose() {
					MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
				
				#endregion
				
			}
			
			public seq1507_filter(IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			#region IEnumerable
			
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			#endregion
			
		}
		
		/// <summary>
		/// Three-item sequence whose third item is the OthSrcLossRaceHorseCF value under
		/// var3_current.
		/// </summary>
		private class seq1508_seq_ : IEnumerable {
			
			private IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private IMFNode var3_current;
			
			private class Enumerator : IMFEnumerator {
				private object current;
				private int pos;
				private seq1508_seq_ closure;
				
				private int state = 1;
				
				public Enumerator(seq1508_seq_ closure) {
					this.closure = closure;
				}
				
				#region IEnumerable
				
				public void Reset() {
					state = 0; pos = 0;
				}
				
				public int Position { get { return pos; } }
				
				public object Current { get { return current; } }
				
				#endregion
				
				#region IEnumerator
				
				/// <summary>
				/// Yields the stored attribute, then a new "n" attribute, then the converted value,
				/// one per call.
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
								current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
								pos++;
								return true;
							case 3: 
								state = 0;
								// Same conversion chain as the other seq_ classes; text "40" comes
								// out of the double step as 40 before being turned into a string.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode) Core.First(Core.FilterElements(Core.CreateQName("OthSrcLossRaceHorseCF", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("LossCFFromPrevYrToAY", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
								pos++;
								return true;
						}
					}
					return false;
				}
				
				/// <summary>
				/// Nothing opened, nothing to release.
				/// </summary>
				public void Dispose() {
				}
				
				#endregion
				
			}
			
			public seq1508_seq_(IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
				
			}
			
			#region IEnumerable
			
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			#endregion
			
		}
		
		/// <summary>
		/// Differs from the other outer filters in its path: the test runs through
		/// TotalOfBFLossesEarlierYrs and LossSummaryDetail to HPLossCF.
		/// </summary>
		private class seq1509_filter : IEnumerable {
			
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			private class Enumerator : IMFEnumerator {
				private object current;
				private int pos;
				private seq1509_filter closure;
				
				private IEnumerator var2_filter;
				
				private int state = 1;
				
				public Enumerator(seq1509_filter closure) {
					this.closure = closure;
				}
				
				#region IEnumerable
				
				public void Reset() {
					state = 0; pos = 0;
				}
				
				public int Position { get { return pos; } }
				
				public object Current { get { return current; } }
				
				#endregion
				
				#region IEnumerator
				
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1: 
								// The inner sequence is a seq1510_filter built from the same
								// stored source.
								state = 2; var2_filter = new seq1510_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2: 
								if (!var2_filter.MoveNext()) {
									state = 3;
									break;
								}
								// Elements pass only if the first ScheduleCFL, first
								// TotalOfBFLossesEarlierYrs and first LossSummaryDetail lead to an
								// HPLossCF.
								if (Core.Exists(Core.FilterElements(Core.CreateQName("HPLossCF", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("TotalOfBFLossesEarlierYrs", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) var2_filter.Current))))))))) {
									current = var2_filter.Current; pos++; return true;
								}
								break;
							case 3: 
								// Ends the sequence after releasing the seq1510_filter enumerator.
								state = 0; MFEnumerator.Dispose(var2_filter); var2_filter = null; return false;
						}
					}
					return false;
				}
				
				/// <summary>
				/// Covers enumeration that stops before state 3.
				/// </summary>
				public void Dispose() {
					MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
				
				#endregion
				
			}
			
			public seq1509_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			#region IEnumerable
			
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			#endregion
			
		}
		
		private partial class seq1510_filter : IEnumerable {
			
			/// <summary>
			/// Source sequence kept for each enumerator created by GetEnumerator.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;
			
			private partial class Enumerator : IMFEnumerator {
				private object current;
				private int pos;
				private seq1510_filter closure;
				
				/// <summary>
				/// Inner enumerator field, cleared to null when released.
				/// </summary>
				private IEnumerator var2_filter;
				
				private int state = 1;
				
				public Enumerator(seq1510_filter closure) {
					this.closure = closure;
				}
				
				#region IEnumerable
				
				/// <summary>
				/// Reset ends the sequence instead of restarting it.
				/// </summary>
				public void Reset() {
					state = 0; pos = 0;
				}
				
				public int Position { get { return pos; } }
				
				public object Current { get { return current; } }
				
				#endregion
				
			}
			
			/// <summary>
			/// Stores the source only; no nodes are read here.
			/// </summary>
			public seq1510_filter(IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			#region IEnumerable
			
			/// <summary>
			/// A new enumerator per call, each starting in state 1.
			/// </summary>
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			#endregion
			
		}
	}
}
