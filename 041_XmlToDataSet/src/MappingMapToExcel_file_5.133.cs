/*
 * Builds lazy node sequences that pick carried-forward loss figures out of a ScheduleCFL element
 * and turn them into output items. Three chains of filter enumerables each narrow the ITR5
 * children of the first node of a source sequence. The innermost filter keeps ITR5 elements that
 * have a ScheduleCFL. The middle one keeps those whose first ScheduleCFL has a
 * LossCFFromPrev3rdYearFromAY. The outer one keeps those whose CarryFwdLossDetail holds a given
 * loss element. The three-item "seq" enumerables each yield, for one current node, a given
 * attribute node, an attribute with the value "n", and one loss amount as a whole-number string.
 */
namespace XmlToDataSet {
	public partial class MappingMapToExcel_file_5 : Altova.TraceProvider {
		private partial class seq1427_seq_ : System.Collections.IEnumerable {
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				
				/// <summary>
				/// Yields one item per call. State 1 gives the stored attribute node, state 2 a new
				/// attribute built from the stored QName with the value "n", and state 3 the
				/// HPLossCF amount. State 0 then ends the sequence. Each yield bumps pos, so
				/// Position reads 1, 2 and then 3.
				/// </summary>
				public bool MoveNext() {
					// The loop body runs only while state is non-zero. After the third item, or
					// after Reset has set state to 0, MoveNext returns false at once.
					while ((state != 0)) {
						switch (state) {
							case 1:
								state = 2;
								// The attribute node given at construction is passed through as
								// the first item.
								this.current = this.closure.var1_create_attribute_qname;
								this.pos++;
								return true;
							case 2:
								state = 3;
								// CreateAttribute is called again each time state 2 runs, so
								// enumerating the sequence twice asks for two attributes.
								this.current = Altova.Functions.Core.CreateAttribute(this.closure.var2_create_qname, ((object)(Altova.Functions.Core.@Box("n"))));
								this.pos++;
								return true;
							case 3:
								state = 0;
								// Walks var3_current down ScheduleCFL,
								// LossCFFromPrev3rdYearFromAY, CarryFwdLossDetail and HPLossCF,
								// taking only the first match at each level. It reads that
								// element's text and passes it through decimal, integer, unsigned
								// long, decimal and double before turning it back into text.
								// Because the value crosses integer types, no fractional digits
								// reach the output. Text such as "2500" comes out as the string
								// form of the double 2500.
								this.current = Altova.CoreTypes.@DoubleToString(Altova.CoreTypes.@DecimalToDouble(Altova.CoreTypes.@ULongToDecimal(Altova.CoreTypes.@DecimalToULong(Altova.CoreTypes.@DecimalToInteger(Altova.CoreTypes.@ParseDecimal(Altova.CoreTypes.@NodeToString(((Altova.Mapforce.IMFNode)(Altova.Functions.Core.@First(Altova.Functions.Core.@FilterElements(Altova.Functions.Core.@CreateQName("HPLossCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)(Altova.Functions.Core.@First(Altova.Functions.Core.@FilterElements(Altova.Functions.Core.@CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)(Altova.Functions.Core.@First(Altova.Functions.Core.@FilterElements(Altova.Functions.Core.@CreateQName("LossCFFromPrev3rdYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)(Altova.Functions.Core.@First(Altova.Functions.Core.@FilterElements(Altova.Functions.Core.@CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), this.closure.var3_current)))))))))))))))))))))));
								this.pos++;
								return true;
						}
					}
					// Reached only once state is 0.
					return false;
				}
				
				/// <summary>
				/// This enumerator owns no inner enumerator, so there is nothing to release.
				/// </summary>
				public void Dispose() {
				}
			}
		}
		
		/// <summary>
		/// Outer filter of the BusLossOthThanSpecLossCF chain. When enumerated, it yields those
		/// ITR5 elements from seq1429_filter whose first CarryFwdLossDetail holds at least one
		/// BusLossOthThanSpecLossCF.
		/// </summary>
		private class seq1428_filter : System.Collections.IEnumerable {
			/// <summary>
			/// Source sequence, handed down unchanged to seq1429_filter and then to seq1430_filter.
			/// Only its first node is ever read, at the bottom of the chain.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			/// <summary>
			/// Stores the sequence only. No filtering runs until GetEnumerator and MoveNext are
			/// called.
			/// </summary>
			public seq1428_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				// Each call makes a new enumerator that starts at state 1 and uses this object as
				// its closure, so the filter can be walked more than once.
				return new MappingMapToExcel_file_5.seq1428_filter.Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				/// <summary>
				/// Last yielded node; null before the first successful MoveNext.
				/// </summary>
				private object current;
				/// <summary>
				/// Number of items yielded so far, exposed as Position.
				/// </summary>
				private int pos;
				private MappingMapToExcel_file_5.seq1428_filter closure;
				/// <summary>
				/// Enumerator over seq1429_filter. It is created in state 1 and set to null once
				/// released.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				/// <summary>
				/// State 1 sets up the inner enumerator, 2 scans it, 3 releases it, and 0 means
				/// finished.
				/// </summary>
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_5.seq1428_filter closure) {
					this.closure = closure;
				}
				
				public void Reset() {
					// Clears only state and position. After Reset, MoveNext returns false at once
					// instead of starting over, and the inner enumerator and current are left as
					// they were.
					this.state = 0;
					this.pos = 0;
				}
				
				public int Position {
					get {
						return this.pos;
					}
				}
				
				public object Current {
					get {
						return this.current;
					}
				}
				
				/// <summary>
				/// Pulls nodes from seq1429_filter and returns the first one that passes the test.
				/// The next call resumes the same inner scan from where it stopped. When the inner
				/// sequence runs out, it releases it and returns false, and every later call also
				/// returns false.
				/// </summary>
				public bool MoveNext() {
					while ((this.state != 0)) {
						if ((this.state == 1)) {
							this.state = 2;
							// Creating the inner enumerator here, not in the constructor, keeps
							// the whole chain idle until the first MoveNext.
							var2_filter = new MappingMapToExcel_file_5.seq1429_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
						}
						if ((this.state == 2)) {
							while (this.var2_filter.MoveNext()) {
								// Each step of the path takes only the first matching child, so a
								// second ScheduleCFL or CarryFwdLossDetail under the same node is
								// never examined. The test passes when at least one
								// BusLossOthThanSpecLossCF sits under that first
								// CarryFwdLossDetail.
								if (System.Convert.ToBoolean(Altova.Functions.Core.@Exists(Altova.Functions.Core.@FilterElements(Altova.Functions.Core.@CreateQName("BusLossOthThanSpecLossCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)(Altova.Functions.Core.@First(Altova.Functions.Core.@FilterElements(Altova.Functions.Core.@CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)(Altova.Functions.Core.@First(Altova.Functions.Core.@FilterElements(Altova.Functions.Core.@CreateQName("LossCFFromPrev3rdYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)(Altova.Functions.Core.@First(Altova.Functions.Core.@FilterElements(Altova.Functions.Core.@CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)(this.var2_filter.Current)))))))))))))))))) {
									// The inner node itself is yielded, not the matched loss
									// element, so callers still hold the ITR5 element.
									this.current = this.var2_filter.Current;
									this.pos++;
									return true;
								}
							}
							// The inner sequence is exhausted with no further match, so control
							// falls through to cleanup within the same call.
							this.state = 3;
						}
						if ((this.state == 3)) {
							this.state = 0;
							// Releases the chain as soon as it is exhausted, without waiting for
							// Dispose.
							Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter);
							// Nulling the field lets a later Dispose call pass null to
							// MFEnumerator.Dispose rather than the spent enumerator.
							this.var2_filter = null;
							return false;
						}
					}
					return false;
				}
				
				/// <summary>
				/// Releases the inner enumerator when the caller stops early, for example a foreach
				/// that breaks after the first match.
				/// </summary>
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter);
					this.var2_filter = null;
				}
			}
		}
		
		/// <summary>
		/// Middle filter of the BusLossOthThanSpecLossCF chain. It keeps ITR5 elements from
		/// seq1430_filter whose first ScheduleCFL has a LossCFFromPrev3rdYearFromAY child, so the
		/// outer filter only tests nodes that have the first part of its path.
		/// </summary>
		private class seq1429_filter : System.Collections.IEnumerable {
			/// <summary>
			/// Source sequence, passed on to seq1430_filter when the enumerator starts.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq1429_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				// A new enumerator per call, starting at state 1 with no inner enumerator yet.
				return new MappingMapToExcel_file_5.seq1429_filter.Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos;
				private MappingMapToExcel_file_5.seq1429_filter closure;
				/// <summary>
				/// Enumerator over seq1430_filter; null before state 1 runs and after release.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_5.seq1429_filter closure) {
					this.closure = closure;
				}
				
				public void Reset() {
					// As in the outer filter, this leaves the enumerator finished rather than
					// rewound.
					this.state = 0;
					this.pos = 0;
				}
				
				public int Position {
					get {
						return this.pos;
					}
				}
				
				public object Current {
					get {
						return this.current;
					}
				}
				
				/// <summary>
				/// Uses the same state layout as the outer filter's enumerator, one level lower.
				/// The test here needs only ScheduleCFL and LossCFFromPrev3rdYearFromAY, not the
				/// CarryFwdLossDetail level.
				/// </summary>
				public bool MoveNext() {
					while ((this.state != 0)) {
						if ((this.state == 1)) {
							this.state = 2;
							// The inner filter is built from the same source sequence, so all
							// three levels read the same first node.
							var2_filter = new MappingMapToExcel_file_5.seq1430_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
						}
						if ((this.state == 2)) {
							while (this.var2_filter.MoveNext()) {
								// A node whose first ScheduleCFL lacks LossCFFromPrev3rdYearFromAY
								// is skipped. For example, with three ITR5 elements where only the
								// second has the full path, only the second is yielded.
								if (System.Convert.ToBoolean(Altova.Functions.Core.@Exists(Altova.Functions.Core.@FilterElements(Altova.Functions.Core.@CreateQName("LossCFFromPrev3rdYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)(Altova.Functions.Core.@First(Altova.Functions.Core.@FilterElements(Altova.Functions.Core.@CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)(this.var2_filter.Current)))))))))) {
									this.current = this.var2_filter.Current;
									this.pos++;
									return true;
								}
							}
							// No inner node is left to test; move to cleanup.
							this.state = 3;
						}
						if ((this.state == 3)) {
							this.state = 0;
							// Released as soon as the scan ends, so the innermost enumerator does
							// not outlive this level.
							Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter);
							this.var2_filter = null;
							return false;
						}
					}
					return false;
				}
				
				public void Dispose() {
					// Safe to reach after state 3 only in the sense that the field is already null
					// there; MFEnumerator.Dispose then receives null.
					Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter);
					this.var2_filter = null;
				}
			}
		}
		
		/// <summary>
		/// Innermost filter. It takes the first node of the source sequence and yields those of its
		/// ITR5 children (in the ITR5 namespace, not the one used for the schedule elements) that
		/// contain at least one ScheduleCFL.
		/// </summary>
		private class seq1430_filter : System.Collections.IEnumerable {
			/// <summary>
			/// The sequence whose first node is searched for ITR5 children.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq1430_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new MappingMapToExcel_file_5.seq1430_filter.Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos;
				private MappingMapToExcel_file_5.seq1430_filter closure;
				/// <summary>
				/// Iterates the ITR5 children directly rather than another filter; this is where
				/// the chain meets the source document.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_5.seq1430_filter closure) {
					this.closure = closure;
				}
				
				public void Reset() {
					this.state = 0;
					this.pos = 0;
				}
				
				public int Position {
					get {
						return this.pos;
					}
				}
				
				public object Current {
					get {
						return this.current;
					}
				}
				
				public bool MoveNext() {
					while ((this.state != 0)) {
						if ((this.state == 1)) {
							this.state = 2;
							// Only the first node of the source sequence is consulted, so further
							// nodes in it never reach any filter of this chain.
							var2_filter_elements_qname = Altova.Functions.Core.@FilterElements(Altova.Functions.Core.@CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), ((Altova.Mapforce.IMFNode)(Altova.Functions.Core.@First(this.closure.var1_filter_elements_qname)))).GetEnumerator();
						}
						if ((this.state == 2)) {
							while (this.var2_filter_elements_qname.MoveNext()) {
								// Only the presence of ScheduleCFL is tested here. Deeper elements
								// are left for the two filters above.
								if (System.Convert.ToBoolean(Altova.Functions.Core.@Exists(Altova.Functions.Core.@FilterElements(Altova.Functions.Core.@CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)(this.var2_filter_elements_qname.Current)))))) {
									// Yields the ITR5 element, which the middle filter then
									// inspects.
									this.current = this.var2_filter_elements_qname.Current;
									this.pos++;
									return true;
								}
							}
							this.state = 3;
						}
						if ((this.state == 3)) {
							this.state = 0;
							// Releases the child enumerator once every ITR5 child has been tested.
							Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter_elements_qname);
							this.var2_filter_elements_qname = null;
							return false;
						}
					}
					return false;
				}
				
				public void Dispose() {
					// Covers the case where enumeration stops before the children run out.
					Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter_elements_qname);
					this.var2_filter_elements_qname = null;
				}
			}
		}
		
		/// <summary>
		/// Three-item sequence for one current node, with the same shape as seq1427_seq_, but its
		/// last item is the BusLossOthThanSpecLossCF amount.
		/// </summary>
		private class seq1431_seq_ : System.Collections.IEnumerable {
			/// <summary>
			/// Yielded unchanged as the first item.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name for the attribute that is given the value "n" in the second item.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Start of the ScheduleCFL path read for the third item. It is read when state 3 runs,
			/// not at construction.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			
			/// <summary>
			/// Only stores the three values. Nothing is read from var3_current until the enumerator
			/// reaches its third item.
			/// </summary>
			public seq1431_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				// Every call starts a fresh state-1 enumerator, so enumerating twice yields all
				// three items again and re-reads the amount.
				return new MappingMapToExcel_file_5.seq1431_seq_.Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos;
				private MappingMapToExcel_file_5.seq1431_seq_ closure;
				/// <summary>
				/// Starts at 1; the switch moves it 1 to 2 to 3 to 0, one step per item.
				/// </summary>
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_5.seq1431_seq_ closure) {
					this.closure = closure;
				}
				
				public void Reset() {
					// With state at 0, no further items come out until a new enumerator is
					// requested.
					this.state = 0;
					this.pos = 0;
				}
				
				public int Position {
					get {
						return this.pos;
					}
				}
				
				public object Current {
					get {
						return this.current;
					}
				}
				
				/// <summary>
				/// The order is fixed: attribute node, then the "n" attribute, then the amount. A
				/// caller that takes fewer than three items never triggers the path lookup or the
				/// numeric conversion.
				/// </summary>
				public bool MoveNext() {
					while ((state != 0)) {
						switch (state) {
							case 1:
								state = 2;
								// The same node object is yielded each time this state runs.
								this.current = this.closure.var1_create_attribute_qname;
								this.pos++;
								return true;
							case 2:
								state = 3;
								// Both the QName and the boxed "n" come from fields or literals,
								// so this item never depends on var3_current.
								this.current = Altova.Functions.Core.CreateAttribute(this.closure.var2_create_qname, ((object)(Altova.Functions.Core.@Box("n"))));
								this.pos++;
								return true;
							case 3:
								state = 0;
								// Uses the same conversion chain as the HPLossCF item, but ends at
								// BusLossOthThanSpecLossCF. A text such as "12000" is parsed,
								// carried through the whole-number types and printed from its
								// double form.
								this.current = Altova.CoreTypes.@DoubleToString(Altova.CoreTypes.@DecimalToDouble(Altova.CoreTypes.@ULongToDecimal(Altova.CoreTypes.@DecimalToULong(Altova.CoreTypes.@DecimalToInteger(Altova.CoreTypes.@ParseDecimal(Altova.CoreTypes.@NodeToString(((Altova.Mapforce.IMFNode)(Altova.Functions.Core.@First(Altova.Functions.Core.@FilterElements(Altova.Functions.Core.@CreateQName("BusLossOthThanSpecLossCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)(Altova.Functions.Core.@First(Altova.Functions.Core.@FilterElements(Altova.Functions.Core.@CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)(Altova.Functions.Core.@First(Altova.Functions.Core.@FilterElements(Altova.Functions.Core.@CreateQName("LossCFFromPrev3rdYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)(Altova.Functions.Core.@First(Altova.Functions.Core.@FilterElements(Altova.Functions.Core.@CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), this.closure.var3_current)))))))))))))))))))))));
								this.pos++;
								return true;
						}
					}
					// Reached only after the third item, or after Reset.
					return false;
				}
				
				/// <summary>
				/// Nothing to release; this enumerator holds no inner enumerator.
				/// </summary>
				public void Dispose() {
				}
			}
		}
		
		/// <summary>
		/// Outer filter for LossFrmSpecBusCF, mirroring seq1428_filter but over its own middle and
		/// inner filters.
		/// </summary>
		private class seq1432_filter : System.Collections.IEnumerable {
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq1432_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new MappingMapToExcel_file_5.seq1432_filter.Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos;
				private MappingMapToExcel_file_5.seq1432_filter closure;
				/// <summary>
				/// Enumerator over seq1433_filter, owned by this enumerator until released.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_5.seq1432_filter closure) {
					this.closure = closure;
				}
				
				public void Reset() {
					this.state = 0;
					this.pos = 0;
				}
				
				public int Position {
					get {
						return this.pos;
					}
				}
				
				public object Current {
					get {
						return this.current;
					}
				}
				
				public bool MoveNext() {
					while ((this.state != 0)) {
						if ((this.state == 1)) {
							this.state = 2;
							// Builds seq1433_filter, not seq1429_filter, so this chain keeps its
							// enumerator state apart from the BusLossOthThanSpecLossCF chain.
							var2_filter = new MappingMapToExcel_file_5.seq1433_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
						}
						if ((this.state == 2)) {
							while (this.var2_filter.MoveNext()) {
								// Matches on LossFrmSpecBusCF, the same element read by the third
								// item of seq1435_seq_.
								if (System.Convert.ToBoolean(Altova.Functions.Core.@Exists(Altova.Functions.Core.@FilterElements(Altova.Functions.Core.@CreateQName("LossFrmSpecBusCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)(Altova.Functions.Core.@First(Altova.Functions.Core.@FilterElements(Altova.Functions.Core.@CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)(Altova.Functions.Core.@First(Altova.Functions.Core.@FilterElements(Altova.Functions.Core.@CreateQName("LossCFFromPrev3rdYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)(Altova.Functions.Core.@First(Altova.Functions.Core.@FilterElements(Altova.Functions.Core.@CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)(this.var2_filter.Current)))))))))))))))))) {
									this.current = this.var2_filter.Current;
									this.pos++;
									return true;
								}
							}
							this.state = 3;
						}
						if ((this.state == 3)) {
							this.state = 0;
							// Releases the middle and inner levels once no further ITR5 element
							// qualifies.
							Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter);
							this.var2_filter = null;
							return false;
						}
					}
					return false;
				}
				
				public void Dispose() {
					// Releases the chain if the caller disposes before exhaustion.
					Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter);
					this.var2_filter = null;
				}
			}
		}
		
		/// <summary>
		/// Middle filter of the LossFrmSpecBusCF chain. It applies the same ScheduleCFL and
		/// LossCFFromPrev3rdYearFromAY test as seq1429_filter, over seq1434_filter.
		/// </summary>
		private class seq1433_filter : System.Collections.IEnumerable {
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq1433_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new MappingMapToExcel_file_5.seq1433_filter.Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos;
				private MappingMapToExcel_file_5.seq1433_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_5.seq1433_filter closure) {
					this.closure = closure;
				}
				
				public void Reset() {
					this.state = 0;
					this.pos = 0;
				}
				
				public int Position {
					get {
						return this.pos;
					}
				}
				
				public object Current {
					get {
						return this.current;
					}
				}
				
				public bool MoveNext() {
					while ((this.state != 0)) {
						if ((this.state == 1)) {
							this.state = 2;
							// The innermost filter is created only on the first MoveNext.
							var2_filter = new MappingMapToExcel_file_5.seq1434_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
						}
						if ((this.state == 2)) {
							while (this.var2_filter.MoveNext()) {
								// Only the first ScheduleCFL is examined for a
								// LossCFFromPrev3rdYearFromAY child.
								if (System.Convert.ToBoolean(Altova.Functions.Core.@Exists(Altova.Functions.Core.@FilterElements(Altova.Functions.Core.@CreateQName("LossCFFromPrev3rdYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)(Altova.Functions.Core.@First(Altova.Functions.Core.@FilterElements(Altova.Functions.Core.@CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)(this.var2_filter.Current)))))))))) {
									this.current = this.var2_filter.Current;
									this.pos++;
									return true;
								}
							}
							this.state = 3;
						}
						if ((this.state == 3)) {
							this.state = 0;
							// Released before returning false, so the finished state holds no open
							// inner enumerator.
							Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter);
							this.var2_filter = null;
							return false;
						}
					}
					return false;
				}
				
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter);
					this.var2_filter = null;
				}
			}
		}
		
		/// <summary>
		/// Innermost filter of the LossFrmSpecBusCF chain, with the same ITR5 and ScheduleCFL test
		/// as seq1430_filter.
		/// </summary>
		private class seq1434_filter : System.Collections.IEnumerable {
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq1434_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new MappingMapToExcel_file_5.seq1434_filter.Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos;
				private MappingMapToExcel_file_5.seq1434_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_5.seq1434_filter closure) {
					this.closure = closure;
				}
				
				public void Reset() {
					this.state = 0;
					this.pos = 0;
				}
				
				public int Position {
					get {
						return this.pos;
					}
				}
				
				public object Current {
					get {
						return this.current;
					}
				}
				
				public bool MoveNext() {
					while ((this.state != 0)) {
						if ((this.state == 1)) {
							this.state = 2;
							// Again only the first node of the source sequence supplies ITR5
							// children.
							var2_filter_elements_qname = Altova.Functions.Core.@FilterElements(Altova.Functions.Core.@CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), ((Altova.Mapforce.IMFNode)(Altova.Functions.Core.@First(this.closure.var1_filter_elements_qname)))).GetEnumerator();
						}
						if ((this.state == 2)) {
							while (this.var2_filter_elements_qname.MoveNext()) {
								// An ITR5 child with no ScheduleCFL is skipped, and the scan
								// continues with the next child in the same call.
								if (System.Convert.ToBoolean(Altova.Functions.Core.@Exists(Altova.Functions.Core.@FilterElements(Altova.Functions.Core.@CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)(this.var2_filter_elements_qname.Current)))))) {
									this.current = this.var2_filter_elements_qname.Current;
									this.pos++;
									return true;
								}
							}
							this.state = 3;
						}
						if ((this.state == 3)) {
							this.state = 0;
							// The child enumerator is released once the ITR5 children are
							// exhausted.
							Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter_elements_qname);
							this.var2_filter_elements_qname = null;
							return false;
						}
					}
					return false;
				}
				
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter_elements_qname);
					this.var2_filter_elements_qname = null;
				}
			}
		}
		
		/// <summary>
		/// Three-item sequence whose last item is the LossFrmSpecBusCF amount under the current
		/// node's first CarryFwdLossDetail.
		/// </summary>
		private class seq1435_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Read only when the third item is produced.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			
			public seq1435_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new MappingMapToExcel_file_5.seq1435_seq_.Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos;
				private MappingMapToExcel_file_5.seq1435_seq_ closure;
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_5.seq1435_seq_ closure) {
					this.closure = closure;
				}
				
				public void Reset() {
					this.state = 0;
					this.pos = 0;
				}
				
				public int Position {
					get {
						return this.pos;
					}
				}
				
				public object Current {
					get {
						return this.current;
					}
				}
				
				/// <summary>
				/// Uses the same three-step order as the other seq enumerators. Stopping after two
				/// items skips the lookup entirely.
				/// </summary>
				public bool MoveNext() {
					while ((state != 0)) {
						switch (state) {
							case 1:
								state = 2;
								this.current = this.closure.var1_create_attribute_qname;
								this.pos++;
								return true;
							case 2:
								state = 3;
								// The second item is built the same way as in seq1427_seq_ and
								// seq1431_seq_, with the value "n".
								this.current = Altova.Functions.Core.CreateAttribute(this.closure.var2_create_qname, ((object)(Altova.Functions.Core.@Box("n"))));
								this.pos++;
								return true;
							case 3:
								state = 0;
								// Reads LossFrmSpecBusCF along the ScheduleCFL,
								// LossCFFromPrev3rdYearFromAY, CarryFwdLossDetail path, taking the
								// first match at each level, then applies the same decimal,
								// integer, unsigned long, decimal and double conversions before
								// producing text.
								this.current = Altova.CoreTypes.@DoubleToString(Altova.CoreTypes.@DecimalToDouble(Altova.CoreTypes.@ULongToDecimal(Altova.CoreTypes.@DecimalToULong(Altova.CoreTypes.@DecimalToInteger(Altova.CoreTypes.@ParseDecimal(Altova.CoreTypes.@NodeToString(((Altova.Mapforce.IMFNode)(Altova.Functions.Core.@First(Altova.Functions.Core.@FilterElements(Altova.Functions.Core.@CreateQName("LossFrmSpecBusCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)(Altova.Functions.Core.@First(Altova.Functions.Core.@FilterElements(Altova.Functions.Core.@CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)(Altova.Functions.Core.@First(Altova.Functions.Core.@FilterElements(Altova.Functions.Core.@CreateQName("LossCFFromPrev3rdYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)(Altova.Functions.Core.@First(Altova.Functions.Core.@FilterElements(Altova.Functions.Core.@CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), this.closure.var3_current)))))))))))))))))))))));
								this.pos++;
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
		/// Outer filter keyed on LossFrmSpecifiedBusCF, an element name different from the
		/// LossFrmSpecBusCF tested by seq1432_filter. It runs over seq1437_filter and
		/// seq1438_filter.
		/// </summary>
		private class seq1436_filter : System.Collections.IEnumerable {
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq1436_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new MappingMapToExcel_file_5.seq1436_filter.Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos;
				private MappingMapToExcel_file_5.seq1436_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_5.seq1436_filter closure) {
					this.closure = closure;
				}
				
				public void Reset() {
					this.state = 0;
					this.pos = 0;
				}
				
				public int Position {
					get {
						return this.pos;
					}
				}
				
				public object Current {
					get {
						return this.current;
					}
				}
				
				public bool MoveNext() {
					while ((this.state != 0)) {
						if ((this.state == 1)) {
							this.state = 2;
							// Builds its own middle filter, seq1437_filter, from the stored source
							// sequence.
							var2_filter = new MappingMapToExcel_file_5.seq1437_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
						}
						if ((this.state == 2)) {
							while (this.var2_filter.MoveNext()) {
								// Passes only when LossFrmSpecifiedBusCF exists under the first
								// CarryFwdLossDetail. A node that has only LossFrmSpecBusCF there
								// is skipped.
								if (System.Convert.ToBoolean(Altova.Functions.Core.@Exists(Altova.Functions.Core.@FilterElements(Altova.Functions.Core.@CreateQName("LossFrmSpecifiedBusCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)(Altova.Functions.Core.@First(Altova.Functions.Core.@FilterElements(Altova.Functions.Core.@CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)(Altova.Functions.Core.@First(Altova.Functions.Core.@FilterElements(Altova.Functions.Core.@CreateQName("LossCFFromPrev3rdYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)(Altova.Functions.Core.@First(Altova.Functions.Core.@FilterElements(Altova.Functions.Core.@CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)(this.var2_filter.Current)))))))))))))))))) {
									this.current = this.var2_filter.Current;
									this.pos++;
									return true;
								}
							}
							this.state = 3;
						}
						if ((this.state == 3)) {
							this.state = 0;
							// Releases the middle and inner levels at the end of the scan.
							Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter);
							this.var2_filter = null;
							return false;
						}
					}
					return false;
				}
				
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter);
					this.var2_filter = null;
				}
			}
		}
		
		/// <summary>
		/// Middle filter of the LossFrmSpecifiedBusCF chain. It applies the same
		/// LossCFFromPrev3rdYearFromAY test as the other middle filters, over seq1438_filter.
		/// </summary>
		private class seq1437_filter : System.Collections.IEnumerable {
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq1437_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new MappingMapToExcel_file_5.seq1437_filter.Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos;
				private MappingMapToExcel_file_5.seq1437_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_5.seq1437_filter closure) {
					this.closure = closure;
				}
				
				public void Reset() {
					this.state = 0;
					this.pos = 0;
				}
				
				public int Position {
					get {
						return this.pos;
					}
				}
				
				public object Current {
					get {
						return this.current;
					}
				}
				
				public bool MoveNext() {
					while ((this.state != 0)) {
						if ((this.state == 1)) {
							this.state = 2;
							// The enumerator of seq1438_filter is requested only on the first
							// MoveNext.
							var2_filter = new MappingMapToExcel_file_5.seq1438_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
						}
						if ((this.state == 2)) {
							while (this.var2_filter.MoveNext()) {
								// The test is on the path up to LossCFFromPrev3rdYearFromAY only;
								// the loss element itself is checked one level up.
								if (System.Convert.ToBoolean(Altova.Functions.Core.@Exists(Altova.Functions.Core.@FilterElements(Altova.Functions.Core.@CreateQName("LossCFFromPrev3rdYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)(Altova.Functions.Core.@First(Altova.Functions.Core.@FilterElements(Altova.Functions.Core.@CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)(this.var2_filter.Current)))))))))) {
									this.current = this.var2_filter.Current;
									this.pos++;
									return true;
								}
							}
							this.state = 3;
						}
						if ((this.state == 3)) {
							this.state = 0;
							// Released once no further node passes.
							Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter);
							this.var2_filter = null;
							return false;
						}
					}
					return false;
				}
				
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter);
					this.var2_filter = null;
				}
			}
		}
		
		private partial class seq1438_filter : System.Collections.IEnumerable {
			/// <summary>
			/// Source sequence, shared with each enumerator through its closure reference.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq1438_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				// Each call gives a new enumerator whose state starts at 1.
				return new MappingMapToExcel_file_5.seq1438_filter.Enumerator(this);
			}
			
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos;
				private MappingMapToExcel_file_5.seq1438_filter closure;
				/// <summary>
				/// Inner enumerator held by this enumerator.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_5.seq1438_filter closure) {
					this.closure = closure;
				}
				
				public void Reset() {
					// Clears only state and position, leaving current and the inner enumerator as
					// they were.
					this.state = 0;
					this.pos = 0;
				}
				
				public int Position {
					// Returns pos, which Reset sets back to 0.
					get {
						return this.pos;
					}
				}
				
				public object Current {
					get {
						return this.current;
					}
				}
			}
		}
	}
}
