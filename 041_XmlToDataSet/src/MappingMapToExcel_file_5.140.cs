/*
 * Lazily walks an ITR5 document to pick out loss-carry-forward figures and turn them into
 * attribute-and-value sequences. Three chains share one pattern. An innermost filter takes the
 * first node of its input sequence and yields its ITR5 children that contain ScheduleCFL. Filters
 * stacked on it keep nodes whose first ScheduleCFL holds a given section
 * (TotalOfBFLossesEarlierYrs, AdjTotBFLossInBFLA or CurrentAYloss), and for two sections also
 * require LossSummaryDetail/HPLossCF. Each seq class yields a supplied attribute, a new "n"
 * attribute and the HPLossCF text after numeric conversions. Every enumerator is a state machine
 * (1 fresh, 2 scanning, 3 clean-up, 0 finished) that does nothing until MoveNext, and each
 * GetEnumerator call starts a fresh scan over the captured inputs.
 */
#pragma warning disable 1591
#pragma warning disable 612

namespace XmlToDataSet {
	
	public partial class MappingMapToExcel_file_5 : Altova.TraceProvider {
		private partial class seq1515_filter : System.Collections.IEnumerable {
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				#region " IEnumerator Interface"
				/// <summary>
				/// Yields each node from seq1516_filter whose first ScheduleCFL child has at least
				/// one TotalOfBFLossesEarlierYrs child. Rejected nodes are skipped inside the same
				/// call, so one call may consume many inner items. Example: with inner items A, B
				/// and C where only B passes, the first call rejects A and yields B; the second
				/// call rejects C and returns false.
				/// </summary>
				public bool MoveNext() {
					// The loop runs until a case returns. State 0 means exhausted, so once it is
					// reached every later call falls through to the final return false.
					while (this.state != 0)
					switch (this.state) {
						case 1:
							// A fresh enumerator in state 1 goes through the setup in the default
							// branch.
							goto default;
						case 2:
							// State 2 resumes the scan with the inner enumerator kept from the
							// previous call, so the search continues after the item last yielded.
							goto label_2;
						case 3:
							// State 3 only runs the clean-up and is reached once the inner
							// sequence has run out.
							goto label_3;
						default:
							this.state = 2;
							// The inner filter is built from the captured sequence on the first
							// call only. Rebuilding it on a later call would restart the scan and
							// yield the same nodes again.
							this.var2_filter = new seq1516_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
							label_2:
							while (true) {
								this.state = 2;
								// When the inner sequence ends, switch to state 3 and jump to the
								// clean-up, which releases the inner enumerator before reporting
								// the end.
								if (!this.var2_filter.MoveNext()) {
									this.state = 3;
									goto label_3;
								}
								// First takes only the first ScheduleCFL child, so a later
								// ScheduleCFL sibling holding the element does not make the node
								// pass. Exists is false for an empty result, so the node is
								// skipped.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotalOfBFLossesEarlierYrs", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)this.var2_filter.Current))))) {
									break;
								}
								this.state = 2;
							}
							// State stays 2, so the next call resumes with the inner item after
							// this one. pos counts the items yielded and is readable through
							// Position.
							this.current = this.var2_filter.Current;
							this.pos++;
							return true;
							label_3:
							this.state = 0;
							// The inner scan is released as soon as the end is reached, without
							// waiting for Dispose. The field is nulled so a later Dispose receives
							// null instead of the finished enumerator.
							Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter); this.var2_filter = null;
							return false;
					}
					// Reached only when state is already 0 on entry, for example after Reset or
					// after the sequence has ended.
					return false;
				}
				public void Dispose() {
					// Lets a caller stop early and releases the inner scan if it is still open.
					Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter); this.var2_filter = null;
				}
				#endregion
			}
		}
		/// <summary>
		/// Innermost step of the TotalOfBFLossesEarlierYrs chain: from the first node of the
		/// captured sequence it yields the ITR5 children that contain a ScheduleCFL element.
		/// </summary>
		private class seq1516_filter : System.Collections.IEnumerable {
			/// <summary>
			/// Captured source sequence. Only its first item is used, and it is read again each
			/// time an enumerator starts.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq1516_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				/// <summary>
				/// Last item yielded. It keeps that value after the end is reached.
				/// </summary>
				private object current;
				private int pos = 0;
				/// <summary>
				/// Owning sequence, through which the enumerator reads the captured source.
				/// </summary>
				private MappingMapToExcel_file_5.seq1516_filter closure;
				/// <summary>
				/// Enumerator over the ITR5 children. It lives from the first MoveNext until the
				/// end is reached or Dispose is called.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				/// <summary>
				/// 1 = not started, 2 = scanning, 3 = cleaning up, 0 = finished.
				/// </summary>
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_5.seq1516_filter closure) {
					this.closure = closure;
				}
				
				/// <summary>
				/// Reset marks the enumerator finished rather than rewinding it, so MoveNext then
				/// returns false and a new scan needs a new GetEnumerator call. It does not close
				/// the inner enumerator.
				/// </summary>
				public void Reset() { this.state = 0; this.pos = 0; }
				public int Position { get { return this.pos; } }
				
				public object Current { get { return this.current; } }
				
				#region " IEnumerator Interface"
				public bool MoveNext() {
					while (this.state != 0)
					switch (this.state) {
						case 1:
							goto default;
						case 2:
							goto label_2;
						case 3:
							goto label_3;
						default:
							this.state = 2;
							// Only the first item of the source becomes the context node; later
							// items are never examined.
							this.var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(this.closure.var1_filter_elements_qname)).GetEnumerator();
							label_2:
							while (true) {
								this.state = 2;
								if (!this.var2_filter_elements_qname.MoveNext()) {
									this.state = 3;
									goto label_3;
								}
								// Keeps an ITR5 element only if it has at least one ScheduleCFL
								// child. That lets the First(ScheduleCFL) lookups in the filters
								// built on this one find an element.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)this.var2_filter_elements_qname.Current))) {
									break;
								}
								this.state = 2;
							}
							// Yields the ITR5 element itself, not its ScheduleCFL child, so later
							// filters and the seq classes walk the full path again from it.
							this.current = this.var2_filter_elements_qname.Current;
							this.pos++;
							return true;
							label_3:
							this.state = 0;
							// Releases the ITR5 enumerator at the natural end and nulls it, as in
							// the other filters.
							Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter_elements_qname); this.var2_filter_elements_qname = null;
							return false;
					}
					return false;
				}
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter_elements_qname); this.var2_filter_elements_qname = null;
				}
				#endregion
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				// Each call returns an independent enumerator, so two loops over the same sequence
				// do not share progress.
				return new Enumerator(this);
			}
		}
		/// <summary>
		/// Three-item sequence for the TotalOfBFLossesEarlierYrs figure: a supplied attribute node,
		/// a newly created attribute holding "n", then the HPLossCF text read under var3_current.
		/// </summary>
		private class seq1517_seq_ : System.Collections.IEnumerable {
			/// <summary>
			/// Yielded unchanged as the first item.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name given to the attribute created as the second item.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Context node from which the
			/// ScheduleCFL/TotalOfBFLossesEarlierYrs/LossSummaryDetail/HPLossCF path is read for
			/// the third item.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			
			public seq1517_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos = 0;
				private MappingMapToExcel_file_5.seq1517_seq_ closure;
				/// <summary>
				/// Steps 1, 2 and 3 each yield one item; 0 means all three have been produced.
				/// </summary>
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_5.seq1517_seq_ closure) {
					this.closure = closure;
				}
				
				public void Reset() { this.state = 0; this.pos = 0; }
				public int Position { get { return this.pos; } }
				
				public object Current { get { return this.current; } }
				
				#region " IEnumerator Interface"
				/// <summary>
				/// Each call advances one step, so the three items always come in the same order
				/// and pos ends at 3. A fourth call returns false.
				/// </summary>
				public bool MoveNext() {
					while (this.state != 0)
					switch (this.state) {
						case 1:
							this.state = 2;
							this.current = this.closure.var1_create_attribute_qname;
							this.pos++;
							return true;
						case 2:
							this.state = 3;
							// The attribute is created anew each time this step runs, that is,
							// once per enumeration.
							this.current = Altova.Functions.Core.CreateAttribute(this.closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							this.pos++;
							return true;
						case 3:
							this.state = 0;
							// Computed only when the third item is requested. Each level on the
							// path takes its first matching child, and this class checks nothing
							// on the path itself. The text is parsed as a decimal and passed
							// through integer, unsigned 64-bit, decimal and double conversions
							// before being written back as text, so the result carries no
							// fractional part. Example: an HPLossCF of 1500 stays 1500 in every
							// type and comes back as text.
							this.current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("HPLossCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotalOfBFLossesEarlierYrs", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), this.closure.var3_current)))))))))))))));
							this.pos++;
							return true;
					}
					return false;
				}
				public void Dispose() {
				}
				#endregion
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				// A new enumerator per call, so the created attribute and the value are produced
				// again on each enumeration.
				return new Enumerator(this);
			}
		}
		/// <summary>
		/// Outer filter of the AdjTotBFLossInBFLA chain: passes on the nodes from seq1519_filter
		/// that also hold a LossSummaryDetail with an HPLossCF child under the first
		/// AdjTotBFLossInBFLA.
		/// </summary>
		private class seq1518_filter : System.Collections.IEnumerable {
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq1518_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos = 0;
				private MappingMapToExcel_file_5.seq1518_filter closure;
				/// <summary>
				/// Scan over seq1519_filter, which itself sits on seq1520_filter, so one MoveNext
				/// here may pull several items through both lower filters.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_5.seq1518_filter closure) {
					this.closure = closure;
				}
				
				/// <summary>
				/// As in the other enumerators, Reset ends the enumeration instead of restarting
				/// it.
				/// </summary>
				public void Reset() { this.state = 0; this.pos = 0; }
				public int Position { get { return this.pos; } }
				
				public object Current { get { return this.current; } }
				
				#region " IEnumerator Interface"
				/// <summary>
				/// Same state machine as the enumerator of seq1515_filter; only the test on each
				/// inner item differs.
				/// </summary>
				public bool MoveNext() {
					while (this.state != 0)
					switch (this.state) {
						case 1:
							goto default;
						case 2:
							goto label_2;
						case 3:
							goto label_3;
						default:
							this.state = 2;
							// Created once per enumeration. The captured source is passed down
							// unchanged to seq1520_filter, which is the only filter that reads it.
							this.var2_filter = new seq1519_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
							label_2:
							while (true) {
								this.state = 2;
								if (!this.var2_filter.MoveNext()) {
									this.state = 3;
									goto label_3;
								}
								// Walks ScheduleCFL, AdjTotBFLossInBFLA and LossSummaryDetail by
								// first match at each level, then asks whether any HPLossCF
								// exists. The lower filters already ensure the first two levels
								// exist, so this test decides on LossSummaryDetail and HPLossCF.
								// It is the same path seq1521_seq_ reads its value from.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("HPLossCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AdjTotBFLossInBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)this.var2_filter.Current))))))))) {
									break;
								}
								this.state = 2;
							}
							// Yields the ITR5 element and leaves the value lookup to the caller.
							this.current = this.var2_filter.Current;
							this.pos++;
							return true;
							label_3:
							this.state = 0;
							// Closes the whole lower chain once seq1519_filter reports its end.
							Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter); this.var2_filter = null;
							return false;
					}
					return false;
				}
				public void Dispose() {
					// Disposing here also closes the seq1519_filter scan, which owns the
					// seq1520_filter scan below it.
					Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter); this.var2_filter = null;
				}
				#endregion
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				// Each call builds its own stack of lower enumerators.
				return new Enumerator(this);
			}
		}
		/// <summary>
		/// Middle filter of the AdjTotBFLossInBFLA chain: keeps the ITR5 elements from
		/// seq1520_filter whose first ScheduleCFL has an AdjTotBFLossInBFLA child.
		/// </summary>
		private class seq1519_filter : System.Collections.IEnumerable {
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq1519_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos = 0;
				private MappingMapToExcel_file_5.seq1519_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_5.seq1519_filter closure) {
					this.closure = closure;
				}
				
				public void Reset() { this.state = 0; this.pos = 0; }
				public int Position { get { return this.pos; } }
				
				public object Current { get { return this.current; } }
				
				#region " IEnumerator Interface"
				public bool MoveNext() {
					while (this.state != 0)
					switch (this.state) {
						case 1:
							goto default;
						case 2:
							goto label_2;
						case 3:
							goto label_3;
						default:
							this.state = 2;
							// Built on the first call only; later calls re-enter the loop at
							// label_2 with this same enumerator.
							this.var2_filter = new seq1520_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
							label_2:
							while (true) {
								this.state = 2;
								if (!this.var2_filter.MoveNext()) {
									this.state = 3;
									goto label_3;
								}
								// Only the first ScheduleCFL is examined; seq1520_filter has
								// already made sure at least one exists.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AdjTotBFLossInBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)this.var2_filter.Current))))) {
									break;
								}
								this.state = 2;
							}
							this.current = this.var2_filter.Current;
							this.pos++;
							return true;
							label_3:
							this.state = 0;
							// Releases the seq1520_filter scan once it is exhausted.
							Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter); this.var2_filter = null;
							return false;
					}
					return false;
				}
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter); this.var2_filter = null;
				}
				#endregion
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				// Fresh enumerator per call, starting in state 1.
				return new Enumerator(this);
			}
		}
		/// <summary>
		/// Innermost step of the AdjTotBFLossInBFLA chain, with the same behaviour as
		/// seq1516_filter: ITR5 children of the source's first item that contain ScheduleCFL.
		/// </summary>
		private class seq1520_filter : System.Collections.IEnumerable {
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq1520_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos = 0;
				private MappingMapToExcel_file_5.seq1520_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				/// <summary>
				/// Begins at 1 so the first MoveNext runs the setup.
				/// </summary>
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_5.seq1520_filter closure) {
					this.closure = closure;
				}
				
				public void Reset() { this.state = 0; this.pos = 0; }
				public int Position { get { return this.pos; } }
				
				public object Current { get { return this.current; } }
				
				#region " IEnumerator Interface"
				public bool MoveNext() {
					while (this.state != 0)
					switch (this.state) {
						case 1:
							goto default;
						case 2:
							goto label_2;
						case 3:
							goto label_3;
						default:
							this.state = 2;
							// ITR5 is matched in its own namespace, while every element below it
							// is matched in the Corpmaster namespace. Changing either string
							// changes which elements match.
							this.var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(this.closure.var1_filter_elements_qname)).GetEnumerator();
							label_2:
							while (true) {
								this.state = 2;
								if (!this.var2_filter_elements_qname.MoveNext()) {
									this.state = 3;
									goto label_3;
								}
								// Elements without ScheduleCFL are passed over within the same
								// call.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)this.var2_filter_elements_qname.Current))) {
									break;
								}
								this.state = 2;
							}
							this.current = this.var2_filter_elements_qname.Current;
							this.pos++;
							return true;
							label_3:
							this.state = 0;
							// End of the ITR5 children: release and null the enumerator, then
							// report false.
							Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter_elements_qname); this.var2_filter_elements_qname = null;
							return false;
					}
					return false;
				}
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter_elements_qname); this.var2_filter_elements_qname = null;
				}
				#endregion
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				// Each enumeration re-reads the captured source from its first item.
				return new Enumerator(this);
			}
		}
		/// <summary>
		/// Three-item sequence like seq1517_seq_, but its value comes from the HPLossCF under
		/// AdjTotBFLossInBFLA.
		/// </summary>
		private class seq1521_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Context node; the value path starts at its first ScheduleCFL child.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			
			public seq1521_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos = 0;
				private MappingMapToExcel_file_5.seq1521_seq_ closure;
				/// <summary>
				/// Step counter: 1, 2 and 3 yield, 0 is done.
				/// </summary>
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_5.seq1521_seq_ closure) {
					this.closure = closure;
				}
				
				public void Reset() { this.state = 0; this.pos = 0; }
				public int Position { get { return this.pos; } }
				
				public object Current { get { return this.current; } }
				
				#region " IEnumerator Interface"
				/// <summary>
				/// Yields the supplied attribute, a new attribute with value "n", then the
				/// converted figure, always in that order.
				/// </summary>
				public bool MoveNext() {
					while (this.state != 0)
					switch (this.state) {
						case 1:
							this.state = 2;
							this.current = this.closure.var1_create_attribute_qname;
							this.pos++;
							return true;
						case 2:
							this.state = 3;
							// The value "n" is a fixed literal boxed into the runtime's value
							// type; the name comes from var2_create_qname.
							this.current = Altova.Functions.Core.CreateAttribute(this.closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							this.pos++;
							return true;
						case 3:
							this.state = 0;
							// Same conversion chain as seq1517_seq_, differing only in the
							// AdjTotBFLossInBFLA step. Example: text 2500 parses to decimal 2500,
							// stays 2500 through the integer, unsigned and double steps, and is
							// written back as text.
							this.current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("HPLossCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AdjTotBFLossInBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), this.closure.var3_current)))))))))))))));
							this.pos++;
							return true;
					}
					// Returned after the third item and on every call after that.
					return false;
				}
				/// <summary>
				/// Nothing to release.
				/// </summary>
				public void Dispose() {
				}
				#endregion
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
		}
		/// <summary>
		/// Outer filter of the CurrentAYloss chain: keeps nodes from seq1523_filter whose first
		/// ScheduleCFL/CurrentAYloss/LossSummaryDetail has an HPLossCF child.
		/// </summary>
		private class seq1522_filter : System.Collections.IEnumerable {
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq1522_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos = 0;
				private MappingMapToExcel_file_5.seq1522_filter closure;
				/// <summary>
				/// Scan over seq1523_filter, opened on the first MoveNext.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_5.seq1522_filter closure) {
					this.closure = closure;
				}
				
				public void Reset() { this.state = 0; this.pos = 0; }
				public int Position { get { return this.pos; } }
				
				public object Current { get { return this.current; } }
				
				#region " IEnumerator Interface"
				/// <summary>
				/// Pulls from seq1523_filter until a node passes the HPLossCF test or the lower
				/// chain ends.
				/// </summary>
				public bool MoveNext() {
					while (this.state != 0)
					switch (this.state) {
						case 1:
							goto default;
						case 2:
							goto label_2;
						case 3:
							goto label_3;
						default:
							this.state = 2;
							// One lower chain per enumeration, resumed on later calls through
							// state 2.
							this.var2_filter = new seq1523_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
							label_2:
							while (true) {
								this.state = 2;
								if (!this.var2_filter.MoveNext()) {
									this.state = 3;
									goto label_3;
								}
								// Mirrors the AdjTotBFLossInBFLA test with CurrentAYloss in its
								// place. The path matches the one seq1525_seq_ reads.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("HPLossCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CurrentAYloss", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)this.var2_filter.Current))))))))) {
									break;
								}
								this.state = 2;
							}
							// Yields the ITR5 element; pos rises by one per accepted node.
							this.current = this.var2_filter.Current;
							this.pos++;
							return true;
							label_3:
							this.state = 0;
							Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter); this.var2_filter = null;
							// Closes the lower chain at its natural end.
							return false;
					}
					return false;
				}
				public void Dispose() {
					// Early stop: closes seq1523_filter's scan if it is still open.
					Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter); this.var2_filter = null;
				}
				#endregion
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
		}
		/// <summary>
		/// Middle filter of the CurrentAYloss chain: keeps ITR5 elements whose first ScheduleCFL
		/// holds a CurrentAYloss child.
		/// </summary>
		private class seq1523_filter : System.Collections.IEnumerable {
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq1523_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos = 0;
				private MappingMapToExcel_file_5.seq1523_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_5.seq1523_filter closure) {
					this.closure = closure;
				}
				
				public void Reset() { this.state = 0; this.pos = 0; }
				public int Position { get { return this.pos; } }
				
				public object Current { get { return this.current; } }
				
				#region " IEnumerator Interface"
				public bool MoveNext() {
					while (this.state != 0)
					switch (this.state) {
						case 1:
							goto default;
						case 2:
							goto label_2;
						case 3:
							goto label_3;
						default:
							this.state = 2;
							// Built once; later calls resume it at label_2.
							this.var2_filter = new seq1524_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
							label_2:
							while (true) {
								this.state = 2;
								if (!this.var2_filter.MoveNext()) {
									this.state = 3;
									goto label_3;
								}
								// Tests only the first ScheduleCFL, which seq1524_filter has
								// already ensured exists.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CurrentAYloss", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)this.var2_filter.Current))))) {
									break;
								}
								this.state = 2;
							}
							this.current = this.var2_filter.Current;
							this.pos++;
							return true;
							label_3:
							this.state = 0;
							// Releases the seq1524_filter scan once it is exhausted.
							Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter); this.var2_filter = null;
							return false;
					}
					return false;
				}
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter); this.var2_filter = null;
				}
				#endregion
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
		}
		/// <summary>
		/// Innermost step of the CurrentAYloss chain, behaving like seq1516_filter and
		/// seq1520_filter.
		/// </summary>
		private class seq1524_filter : System.Collections.IEnumerable {
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq1524_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos = 0;
				private MappingMapToExcel_file_5.seq1524_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_5.seq1524_filter closure) {
					this.closure = closure;
				}
				
				public void Reset() { this.state = 0; this.pos = 0; }
				public int Position { get { return this.pos; } }
				
				public object Current { get { return this.current; } }
				
				#region " IEnumerator Interface"
				public bool MoveNext() {
					while (this.state != 0)
					switch (this.state) {
						case 1:
							goto default;
						case 2:
							goto label_2;
						case 3:
							goto label_3;
						default:
							this.state = 2;
							// Only the first source item is used as the context node.
							this.var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(this.closure.var1_filter_elements_qname)).GetEnumerator();
							label_2:
							while (true) {
								this.state = 2;
								if (!this.var2_filter_elements_qname.MoveNext()) {
									this.state = 3;
									goto label_3;
								}
								// Skips ITR5 elements that lack ScheduleCFL.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)this.var2_filter_elements_qname.Current))) {
									break;
								}
								this.state = 2;
							}
							// State stays 2 so the next call continues after this element.
							this.current = this.var2_filter_elements_qname.Current;
							this.pos++;
							return true;
							label_3:
							this.state = 0;
							// Clean-up at the end of the ITR5 children.
							Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter_elements_qname); this.var2_filter_elements_qname = null;
							return false;
					}
					return false;
				}
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter_elements_qname); this.var2_filter_elements_qname = null;
				}
				#endregion
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				// Independent enumerator per call.
				return new Enumerator(this);
			}
		}
		/// <summary>
		/// Three-item sequence whose value is the HPLossCF under CurrentAYloss, read from
		/// var3_current.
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
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos = 0;
				private MappingMapToExcel_file_5.seq1525_seq_ closure;
				/// <summary>
				/// Step counter: 1, 2 and 3 yield, 0 is done.
				/// </summary>
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_5.seq1525_seq_ closure) {
					this.closure = closure;
				}
				
				public void Reset() { this.state = 0; this.pos = 0; }
				public int Position { get { return this.pos; } }
				
				public object Current { get { return this.current; } }
				
				#region " IEnumerator Interface"
				/// <summary>
				/// Same fixed three-step order as the other seq classes.
				/// </summary>
				public bool MoveNext() {
					while (this.state != 0)
					switch (this.state) {
						case 1:
							this.state = 2;
							this.current = this.closure.var1_create_attribute_qname;
							this.pos++;
							return true;
						case 2:
							this.state = 3;
							// New attribute named by var2_create_qname with the literal value "n".
							this.current = Altova.Functions.Core.CreateAttribute(this.closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							this.pos++;
							return true;
						case 3:
							this.state = 0;
							// Computed only when the third item is requested, so any failure from
							// the lookups or conversions arises at this call, not when the
							// sequence is built. The conversions give the same number-as-text form
							// as the other two seq classes.
							this.current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("HPLossCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CurrentAYloss", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), this.closure.var3_current)))))))))))))));
							this.pos++;
							return true;
					}
					// Reached after the third item or after Reset.
					return false;
				}
				/// <summary>
				/// Nothing to release, since no inner enumerator is held.
				/// </summary>
				public void Dispose() {
				}
				#endregion
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				// Each enumeration recomputes all three items.
				return new Enumerator(this);
			}
		}
		private partial class seq1526_filter : System.Collections.IEnumerable {
			/// <summary>
			/// Source sequence handed to this filter and kept for its enumerators to read.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq1526_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos = 0;
				private MappingMapToExcel_file_5.seq1526_filter closure;
				private System.Collections.IEnumerator var2_filter;
				/// <summary>
				/// Starts at 1, as in every other enumerator here, so the first MoveNext runs the
				/// setup.
				/// </summary>
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_5.seq1526_filter closure) {
					this.closure = closure;
				}
				
				/// <summary>
				/// Reset marks the enumerator finished instead of rewinding it.
				/// </summary>
				public void Reset() { this.state = 0; this.pos = 0; }
				public int Position { get { return this.pos; } }
				
				/// <summary>
				/// Holds the last item yielded.
				/// </summary>
				public object Current { get { return this.current; } }
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				// Each call gives a new enumerator bound to this sequence.
				return new Enumerator(this);
			}
		}
	}
}
