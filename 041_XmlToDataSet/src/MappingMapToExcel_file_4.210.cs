/*
 * Yields node and value sequences for an Altova mapping that reads XML tax-return data. The code
 * uses two kinds of nested classes. The filter classes take an input sequence, look only at its
 * first item, and yield those ITR4 child elements that contain a PARTA_OI child. The seq classes
 * 2409 to 2417 yield three values: the two attribute nodes they were built with, then a number
 * read from a fixed element path under a given node and turned back into text. Every enumerator is
 * a state machine in which state 1 means not started and 0 means finished, and it does no work
 * until MoveNext is called.
 */
namespace XmlToDataSet {
	public partial class MappingMapToExcel_file_4 : global::Altova.TraceProvider {
		/// <summary>
		/// A lazy filter whose source is set in the constructor. It is evaluated again from the
		/// start by each enumerator that GetEnumerator hands out, so two enumerations see any
		/// change in the source.
		/// </summary>
		private class seq2408_filter : global::System.Collections.IEnumerable {
			/// <summary>
			/// The input sequence. Only its first item is used as the parent whose ITR4 children
			/// are scanned.
			/// </summary>
			private global::System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq2408_filter(global::System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;

			}
			
			/// <summary>
			/// Every call returns a fresh enumerator in state 1, so separate foreach loops over one
			/// instance do not share progress.
			/// </summary>
			public global::System.Collections.IEnumerator GetEnumerator() {
				return new seq2408_filter.Enumerator(this);
			}
			
			/// <summary>
			/// Holds the scan position between MoveNext calls. State 1 means the inner ITR4
			/// enumerator is not built yet. State 2 means it is suspended just after a matching
			/// child. State 0 means it is finished and has been released.
			/// </summary>
			class Enumerator : global::Altova.Mapforce.IMFEnumerator {
				private object current;
				/// <summary>
				/// The starting value 1 makes the first MoveNext fall through the switch to the
				/// code that builds the inner enumerator.
				/// </summary>
				private int state = 1;
				/// <summary>
				/// Counts the items yielded so far. After the first match it is 1, so Position is
				/// the 1-based index of Current.
				/// </summary>
				private int pos = 0;
				private seq2408_filter closure;
				
				public Enumerator(seq2408_filter closure) {
					this.closure = closure;
				}
				
				/// <summary>
				/// Zeroes both counters. With state 0 the loop in MoveNext does not run, so later
				/// calls return false and do not start a new scan.
				/// </summary>
				public void Reset() {
					state = 0;
					pos = 0;
				}
				
				/// <summary>
				/// Reads as 0 before the first successful MoveNext.
				/// </summary>
				public int Position {
					get { return pos; }
				}
				
				public object Current {
					get { return current; }
				}
				
				/// <summary>
				/// The ITR4 child enumerator. It is kept as a field so a scan that stops at a match
				/// can resume at the next child on the following call.
				/// </summary>
				global::System.Collections.IEnumerator var2_filter_elements_qname = null;
				/// <summary>
				/// Returns true with Current set to the next ITR4 child of the first input item
				/// that has a PARTA_OI child. It returns false once the children run out. Example:
				/// with children A and B where only B holds PARTA_OI, the first call skips A and
				/// yields B, and the second call exhausts the children, releases the inner
				/// enumerator and returns false.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch(state) {
							
							case 1: break; // evaluate sequence when first moving enumerator
							// Resumes the inner loop directly, without rebuilding the child
							// enumerator, so children already tested are not tested again.
							case 2: goto L0;
							case 3: goto L1;
							
						}	
						state = 2;
						// Takes the first item of the input, casts it to IMFNode and enumerates
						// its ITR4 children in the income-tax namespace. The cast throws
						// InvalidCastException if that item is a non-null object of another type.
						var2_filter_elements_qname = global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						L0:
						while(true) {
							state = 2;
							bool tmp;
							// tmp is true when the children are exhausted, which sends control to
							// the cleanup at L1.
							tmp = !(var2_filter_elements_qname.MoveNext());
							if (!tmp) {
								bool tmp1;
								// Keeps a child only if it has at least one PARTA_OI element in
								// the master namespace. Children without one are skipped by
								// continuing the loop.
								tmp1 = global::Altova.Functions.Core.Exists(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current));
								if (tmp1) {
									break;
								} else { state = 2; continue; }
							} else { state = 3; goto L1; }
						} // EndForComponent for loop
						// State is still 2 here, so the next MoveNext jumps to L0 and continues
						// after this child.
						current = var2_filter_elements_qname.Current;
						pos++; return true;
						
						// Reached only after the children run out. Setting state to 0 before
						// continue ends the outer while, so the method returns false now and on
						// every later call.
						L1: state = 0; global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null; continue;
					} // end of state-machine
					// Also reached directly when MoveNext is called in state 0.
					return false;
				}
				
				public void Dispose() {
					// Releases the inner child enumerator if a scan is in progress. Nulling the
					// field leaves nothing held after disposal.
					global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
			}
		}
		
		/// <summary>
		/// A three-item sequence. The first two items are the attribute nodes passed in, and the
		/// third is the amount found under PARTA_OI, AmtDisallUs40A and OthDisallow of
		/// var3_current, produced as a string.
		/// </summary>
		private class seq2409_seq_ : global::System.Collections.IEnumerable {
			/// <summary>
			/// Yielded unchanged as the first item.
			/// </summary>
			private global::Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Yielded unchanged as the second item.
			/// </summary>
			private global::Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// The node under which the PARTA_OI path is looked up. It is only read when the third
			/// item is produced.
			/// </summary>
			private global::Altova.Mapforce.IMFNode var3_current;
			
			public seq2409_seq_(global::Altova.Mapforce.IMFNode var1_create_attribute_qname, global::Altova.Mapforce.IMFNode var2_create_attribute_qname, global::Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;

			}
			
			public global::System.Collections.IEnumerator GetEnumerator() {
				return new seq2409_seq_.Enumerator(this);
			}
			
			/// <summary>
			/// A fixed three-step enumerator. State 1 yields the first node, state 2 the second,
			/// and state 3 the computed string. Setting state to 0 makes the fourth call return
			/// false.
			/// </summary>
			class Enumerator : global::Altova.Mapforce.IMFEnumerator {
				private object current;
				private int state = 1;
				private int pos = 0;
				private seq2409_seq_ closure;
				
				public Enumerator(seq2409_seq_ closure) {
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
				/// Each case sets the next state before returning, so one call advances exactly one
				/// item and pos becomes 1, 2 and 3 in turn.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch(state) {
							
							case 1: {state = 2; current = closure.var1_create_attribute_qname; pos++; return true; }
							case 2: {state = 3; current = closure.var2_create_attribute_qname; pos++; return true; }
							// Each First picks the first matching child at its level, so later
							// siblings with the same name are ignored. The text is parsed as
							// decimal and then passed through integer, unsigned long, decimal and
							// double before DoubleToString. For the text 250, each step holds 250.
							// For 250.75, the fraction does not survive the integer step because
							// an integer has none.
							case 3: {state = 0; current = global::Altova.CoreTypes.DoubleToString(global::Altova.CoreTypes.DecimalToDouble(global::Altova.CoreTypes.ULongToDecimal(global::Altova.CoreTypes.DecimalToULong(global::Altova.CoreTypes.DecimalToInteger(global::Altova.CoreTypes.ParseDecimal(global::Altova.CoreTypes.NodeToString((global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("OthDisallow", "http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("AmtDisallUs40A", "http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))))))))); pos++; return true; }
							
						}	
					} // end of state-machine
					return false;
				}
				
				/// <summary>
				/// Has nothing to release, because this enumerator opens no inner enumerator.
				/// </summary>
				public void Dispose() {
					
				}
			}
		}
		
		/// <summary>
		/// Filters in the same way as seq2408_filter: the ITR4 children of the first input item
		/// that contain a PARTA_OI child. It is a separate instance built from its own input
		/// sequence.
		/// </summary>
		private class seq2410_filter : global::System.Collections.IEnumerable {
			private global::System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq2410_filter(global::System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;

			}
			
			public global::System.Collections.IEnumerator GetEnumerator() {
				return new seq2410_filter.Enumerator(this);
			}
			
			class Enumerator : global::Altova.Mapforce.IMFEnumerator {
				private object current;
				private int state = 1;
				private int pos = 0;
				private seq2410_filter closure;
				
				public Enumerator(seq2410_filter closure) {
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
				/// Lives across MoveNext calls so the scan can resume after the last match, and it
				/// is released when the scan ends or on Dispose.
				/// </summary>
				global::System.Collections.IEnumerator var2_filter_elements_qname = null;
				/// <summary>
				/// Follows the same state path as the seq2408_filter enumerator: 1 builds the child
				/// enumerator, 2 resumes after a match, and 0 returns false.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch(state) {
							
							case 1: break; // evaluate sequence when first moving enumerator
							case 2: goto L0;
							case 3: goto L1;
							
						}	
						state = 2;
						var2_filter_elements_qname = global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						L0:
						while(true) {
							state = 2;
							bool tmp;
							tmp = !(var2_filter_elements_qname.MoveNext());
							if (!tmp) {
								bool tmp1;
								tmp1 = global::Altova.Functions.Core.Exists(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current));
								if (tmp1) {
									break;
								} else { state = 2; continue; }
							} else { state = 3; goto L1; }
						} // EndForComponent for loop
						current = var2_filter_elements_qname.Current;
						pos++; return true;
						
						// Runs only after the last child has been tested, so the release happens
						// exactly once on normal completion.
						L1: state = 0; global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null; continue;
					} // end of state-machine
					return false;
				}
				
				/// <summary>
				/// Needed when the consumer stops before MoveNext returns false, since the inner
				/// enumerator is still open then.
				/// </summary>
				public void Dispose() {
					global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
			}
		}
		
		/// <summary>
		/// Yields the two given attribute nodes and then the amount at PARTA_OI, AmtDisallUs40A and
		/// TotAmtDisallUs40A under var3_current. This is the sibling of the OthDisallow value read
		/// by seq2409_seq_.
		/// </summary>
		private class seq2411_seq_ : global::System.Collections.IEnumerable {
			private global::Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private global::Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private global::Altova.Mapforce.IMFNode var3_current;
			
			public seq2411_seq_(global::Altova.Mapforce.IMFNode var1_create_attribute_qname, global::Altova.Mapforce.IMFNode var2_create_attribute_qname, global::Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;

			}
			
			public global::System.Collections.IEnumerator GetEnumerator() {
				return new seq2411_seq_.Enumerator(this);
			}
			
			class Enumerator : global::Altova.Mapforce.IMFEnumerator {
				private object current;
				private int state = 1;
				private int pos = 0;
				private seq2411_seq_ closure;
				
				public Enumerator(seq2411_seq_ closure) {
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
					while (state != 0) {
						switch(state) {
							
							case 1: {state = 2; current = closure.var1_create_attribute_qname; pos++; return true; }
							case 2: {state = 3; current = closure.var2_create_attribute_qname; pos++; return true; }
							// Uses the same parse and conversion chain as seq2409_seq_, so a text
							// of 1200 gives 1200 at every numeric step, and a fractional part is
							// gone after the integer conversion.
							case 3: {state = 0; current = global::Altova.CoreTypes.DoubleToString(global::Altova.CoreTypes.DecimalToDouble(global::Altova.CoreTypes.ULongToDecimal(global::Altova.CoreTypes.DecimalToULong(global::Altova.CoreTypes.DecimalToInteger(global::Altova.CoreTypes.ParseDecimal(global::Altova.CoreTypes.NodeToString((global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("TotAmtDisallUs40A", "http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("AmtDisallUs40A", "http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))))))))); pos++; return true; }
							
						}	
					} // end of state-machine
					return false;
				}
				
				/// <summary>
				/// Nothing is opened, so there is nothing to release.
				/// </summary>
				public void Dispose() {
					
				}
			}
		}
		
		/// <summary>
		/// Another copy of the ITR4 filter that keeps children with a PARTA_OI child. Only the
		/// first item of its input sequence is examined.
		/// </summary>
		private class seq2412_filter : global::System.Collections.IEnumerable {
			private global::System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq2412_filter(global::System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;

			}
			
			public global::System.Collections.IEnumerator GetEnumerator() {
				return new seq2412_filter.Enumerator(this);
			}
			
			class Enumerator : global::Altova.Mapforce.IMFEnumerator {
				private object current;
				private int state = 1;
				private int pos = 0;
				private seq2412_filter closure;
				
				public Enumerator(seq2412_filter closure) {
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
				/// The open ITR4 child enumerator. It is null before the first MoveNext and after
				/// the scan finishes.
				/// </summary>
				global::System.Collections.IEnumerator var2_filter_elements_qname = null;
				/// <summary>
				/// A match returns true with state 2, and exhaustion goes through L1 to state 0 and
				/// returns false.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch(state) {
							
							case 1: break; // evaluate sequence when first moving enumerator
							case 2: goto L0;
							case 3: goto L1;
							
						}	
						state = 2;
						var2_filter_elements_qname = global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						L0:
						while(true) {
							state = 2;
							bool tmp;
							tmp = !(var2_filter_elements_qname.MoveNext());
							if (!tmp) {
								bool tmp1;
								tmp1 = global::Altova.Functions.Core.Exists(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current));
								if (tmp1) {
									break;
								} else { state = 2; continue; }
							} else { state = 3; goto L1; }
						} // EndForComponent for loop
						current = var2_filter_elements_qname.Current;
						pos++; return true;
						
						// Disposing before setting the field to null ensures that Dispose does not
						// release the same enumerator a second time later.
						L1: state = 0; global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null; continue;
					} // end of state-machine
					return false;
				}
				
				public void Dispose() {
					global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
			}
		}
		
		/// <summary>
		/// Yields the two attribute nodes, then the value four levels down: PARTA_OI,
		/// AmtDisallUs43BPyNowAll, AmtUs43B and TaxDutyCesAmt under var3_current.
		/// </summary>
		private class seq2413_seq_ : global::System.Collections.IEnumerable {
			private global::Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private global::Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private global::Altova.Mapforce.IMFNode var3_current;
			
			public seq2413_seq_(global::Altova.Mapforce.IMFNode var1_create_attribute_qname, global::Altova.Mapforce.IMFNode var2_create_attribute_qname, global::Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;

			}
			
			public global::System.Collections.IEnumerator GetEnumerator() {
				return new seq2413_seq_.Enumerator(this);
			}
			
			class Enumerator : global::Altova.Mapforce.IMFEnumerator {
				private object current;
				private int state = 1;
				private int pos = 0;
				private seq2413_seq_ closure;
				
				public Enumerator(seq2413_seq_ closure) {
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
					while (state != 0) {
						switch(state) {
							
							case 1: {state = 2; current = closure.var1_create_attribute_qname; pos++; return true; }
							case 2: {state = 3; current = closure.var2_create_attribute_qname; pos++; return true; }
							// Walks one level deeper than the 40A readers, taking the first match
							// at each of the four names before the numeric conversion. For a text
							// of 75, the decimal, integer, unsigned, decimal and double values are
							// all 75 before formatting.
							case 3: {state = 0; current = global::Altova.CoreTypes.DoubleToString(global::Altova.CoreTypes.DecimalToDouble(global::Altova.CoreTypes.ULongToDecimal(global::Altova.CoreTypes.DecimalToULong(global::Altova.CoreTypes.DecimalToInteger(global::Altova.CoreTypes.ParseDecimal(global::Altova.CoreTypes.NodeToString((global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("TaxDutyCesAmt", "http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("AmtUs43B", "http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("AmtDisallUs43BPyNowAll", "http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))))))))))); pos++; return true; }
							
						}	
					} // end of state-machine
					return false;
				}
				
				/// <summary>
				/// Empty because the three items come from fields and a direct lookup, with no
				/// enumerator left open.
				/// </summary>
				public void Dispose() {
					
				}
			}
		}
		
		/// <summary>
		/// Uses the same filter logic as seq2408_filter. Each enumerator rebuilds the child scan
		/// from the current first input item.
		/// </summary>
		private class seq2414_filter : global::System.Collections.IEnumerable {
			private global::System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq2414_filter(global::System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;

			}
			
			public global::System.Collections.IEnumerator GetEnumerator() {
				return new seq2414_filter.Enumerator(this);
			}
			
			class Enumerator : global::Altova.Mapforce.IMFEnumerator {
				private object current;
				private int state = 1;
				private int pos = 0;
				private seq2414_filter closure;
				
				public Enumerator(seq2414_filter closure) {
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
				
				global::System.Collections.IEnumerator var2_filter_elements_qname = null;
				/// <summary>
				/// On the first call it builds the child enumerator. Later calls resume at L0 while
				/// state is 2, and any call after completion returns false at once.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch(state) {
							
							case 1: break; // evaluate sequence when first moving enumerator
							case 2: goto L0;
							case 3: goto L1;
							
						}	
						state = 2;
						var2_filter_elements_qname = global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						L0:
						while(true) {
							state = 2;
							bool tmp;
							tmp = !(var2_filter_elements_qname.MoveNext());
							if (!tmp) {
								bool tmp1;
								tmp1 = global::Altova.Functions.Core.Exists(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current));
								if (tmp1) {
									break;
								} else { state = 2; continue; }
							} else { state = 3; goto L1; }
						} // EndForComponent for loop
						current = var2_filter_elements_qname.Current;
						pos++; return true;
						
						// Clears the field so that a later Dispose has nothing left to release.
						L1: state = 0; global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null; continue;
					} // end of state-machine
					return false;
				}
				
				public void Dispose() {
					global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
			}
		}
		
		/// <summary>
		/// Yields the two attribute nodes, then ContToEmpPFSFGF found under PARTA_OI,
		/// AmtDisallUs43BPyNowAll and AmtUs43B of var3_current.
		/// </summary>
		private class seq2415_seq_ : global::System.Collections.IEnumerable {
			private global::Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private global::Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private global::Altova.Mapforce.IMFNode var3_current;
			
			public seq2415_seq_(global::Altova.Mapforce.IMFNode var1_create_attribute_qname, global::Altova.Mapforce.IMFNode var2_create_attribute_qname, global::Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;

			}
			
			public global::System.Collections.IEnumerator GetEnumerator() {
				return new seq2415_seq_.Enumerator(this);
			}
			
			class Enumerator : global::Altova.Mapforce.IMFEnumerator {
				private object current;
				private int state = 1;
				private int pos = 0;
				private seq2415_seq_ closure;
				
				public Enumerator(seq2415_seq_ closure) {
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
					while (state != 0) {
						switch(state) {
							
							case 1: {state = 2; current = closure.var1_create_attribute_qname; pos++; return true; }
							case 2: {state = 3; current = closure.var2_create_attribute_qname; pos++; return true; }
							// Only the last element name differs from seq2413_seq_. The path and
							// conversions match, so 300 yields 300 at each numeric step.
							case 3: {state = 0; current = global::Altova.CoreTypes.DoubleToString(global::Altova.CoreTypes.DecimalToDouble(global::Altova.CoreTypes.ULongToDecimal(global::Altova.CoreTypes.DecimalToULong(global::Altova.CoreTypes.DecimalToInteger(global::Altova.CoreTypes.ParseDecimal(global::Altova.CoreTypes.NodeToString((global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ContToEmpPFSFGF", "http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("AmtUs43B", "http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("AmtDisallUs43BPyNowAll", "http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))))))))))); pos++; return true; }
							
						}	
					} // end of state-machine
					return false;
				}
				
				public void Dispose() {
					
				}
			}
		}
		
		/// <summary>
		/// Another instance of the ITR4 and PARTA_OI filter, with its own independent input
		/// sequence.
		/// </summary>
		private class seq2416_filter : global::System.Collections.IEnumerable {
			private global::System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq2416_filter(global::System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;

			}
			
			public global::System.Collections.IEnumerator GetEnumerator() {
				return new seq2416_filter.Enumerator(this);
			}
			
			class Enumerator : global::Altova.Mapforce.IMFEnumerator {
				private object current;
				private int state = 1;
				private int pos = 0;
				private seq2416_filter closure;
				
				public Enumerator(seq2416_filter closure) {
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
				
				global::System.Collections.IEnumerator var2_filter_elements_qname = null;
				/// <summary>
				/// Each returned match leaves state at 2, so the caller can pull the next
				/// qualifying child without the earlier ones being tested again.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch(state) {
							
							case 1: break; // evaluate sequence when first moving enumerator
							case 2: goto L0;
							case 3: goto L1;
							
						}	
						state = 2;
						var2_filter_elements_qname = global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						L0:
						while(true) {
							state = 2;
							bool tmp;
							tmp = !(var2_filter_elements_qname.MoveNext());
							if (!tmp) {
								bool tmp1;
								tmp1 = global::Altova.Functions.Core.Exists(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current));
								if (tmp1) {
									break;
								} else { state = 2; continue; }
							} else { state = 3; goto L1; }
						} // EndForComponent for loop
						current = var2_filter_elements_qname.Current;
						pos++; return true;
						
						L1: state = 0; global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null; continue;
					} // end of state-machine
					return false;
				}
				
				public void Dispose() {
					global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
			}
		}
		
		/// <summary>
		/// Yields the two attribute nodes, then EmpBonusComm found under PARTA_OI,
		/// AmtDisallUs43BPyNowAll and AmtUs43B of var3_current.
		/// </summary>
		private class seq2417_seq_ : global::System.Collections.IEnumerable {
			private global::Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private global::Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private global::Altova.Mapforce.IMFNode var3_current;
			
			public seq2417_seq_(global::Altova.Mapforce.IMFNode var1_create_attribute_qname, global::Altova.Mapforce.IMFNode var2_create_attribute_qname, global::Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;

			}
			
			public global::System.Collections.IEnumerator GetEnumerator() {
				return new seq2417_seq_.Enumerator(this);
			}
			
			class Enumerator : global::Altova.Mapforce.IMFEnumerator {
				private object current;
				private int state = 1;
				private int pos = 0;
				private seq2417_seq_ closure;
				
				public Enumerator(seq2417_seq_ closure) {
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
					while (state != 0) {
						switch(state) {
							
							case 1: {state = 2; current = closure.var1_create_attribute_qname; pos++; return true; }
							case 2: {state = 3; current = closure.var2_create_attribute_qname; pos++; return true; }
							// This is the third reader of the AmtUs43B group. As in the others,
							// the text becomes a decimal and loses any fraction at the integer
							// step before it is turned back into a string.
							case 3: {state = 0; current = global::Altova.CoreTypes.DoubleToString(global::Altova.CoreTypes.DecimalToDouble(global::Altova.CoreTypes.ULongToDecimal(global::Altova.CoreTypes.DecimalToULong(global::Altova.CoreTypes.DecimalToInteger(global::Altova.CoreTypes.ParseDecimal(global::Altova.CoreTypes.NodeToString((global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("EmpBonusComm", "http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("AmtUs43B", "http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("AmtDisallUs43BPyNowAll", "http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))))))))))); pos++; return true; }
							
						}	
					} // end of state-machine
					return false;
				}
				
				public void Dispose() {
					
				}
			}
		}
		
		/// <summary>
		/// The sixth copy of the ITR4 filter. It yields only the children of the first input item
		/// that have a PARTA_OI child.
		/// </summary>
		private class seq2418_filter : global::System.Collections.IEnumerable {
			private global::System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq2418_filter(global::System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;

			}
			
			public global::System.Collections.IEnumerator GetEnumerator() {
				return new seq2418_filter.Enumerator(this);
			}
			
			class Enumerator : global::Altova.Mapforce.IMFEnumerator {
				private object current;
				private int state = 1;
				private int pos = 0;
				private seq2418_filter closure;
				
				public Enumerator(seq2418_filter closure) {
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
				
				global::System.Collections.IEnumerator var2_filter_elements_qname = null;
				/// <summary>
				/// Keeps the current child across calls in var2_filter_elements_qname, so it stops
				/// at each match and picks up from there on the next call.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch(state) {
							
							case 1: break; // evaluate sequence when first moving enumerator
							case 2: goto L0;
							case 3: goto L1;
							
						}	
						state = 2;
						var2_filter_elements_qname = global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						L0:
						while(true) {
							state = 2;
							bool tmp;
							tmp = !(var2_filter_elements_qname.MoveNext());
							if (!tmp) {
								bool tmp1;
								tmp1 = global::Altova.Functions.Core.Exists(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current));
								if (tmp1) {
									break;
								} else { state = 2; continue; }
							} else { state = 3; goto L1; }
						} // EndForComponent for loop
						current = var2_filter_elements_qname.Current;
						pos++; return true;
						
						// After this, state 0 ends the outer loop, and every further MoveNext
						// returns false.
						L1: state = 0; global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null; continue;
					} // end of state-machine
					return false;
				}
				
				public void Dispose() {
					global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
			}
		}
		
		private partial class seq2419_seq_ : global::System.Collections.IEnumerable {
			/// <summary>
			/// The first of two attribute nodes given to the constructor.
			/// </summary>
			private global::Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private global::Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private global::Altova.Mapforce.IMFNode var3_current;
			
			/// <summary>
			/// Only stores references. No XML is read until the enumerator asks for the values.
			/// </summary>
			public seq2419_seq_(global::Altova.Mapforce.IMFNode var1_create_attribute_qname, global::Altova.Mapforce.IMFNode var2_create_attribute_qname, global::Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;

			}
			
			/// <summary>
			/// Returns a new enumerator in state 1 on each call, so each enumeration starts from
			/// the first item.
			/// </summary>
			public global::System.Collections.IEnumerator GetEnumerator() {
				return new seq2419_seq_.Enumerator(this);
			}
			
			private partial class Enumerator : global::Altova.Mapforce.IMFEnumerator {
				/// <summary>
				/// Holds the item most recently yielded.
				/// </summary>
				private object current;
				/// <summary>
				/// Starts at 1, the not-yet-started state used by every enumerator in this class.
				/// </summary>
				private int state = 1;
				private int pos = 0;
				private seq2419_seq_ closure;
				
				public Enumerator(seq2419_seq_ closure) {
					this.closure = closure;
				}
				
				/// <summary>
				/// Sets state to 0 and pos to 0. With state 0, the state-machine loop used by these
				/// enumerators does not run, so iteration does not start over.
				/// </summary>
				public void Reset() {
					state = 0;
					pos = 0;
				}
				
				/// <summary>
				/// The count of items yielded so far, which is also the 1-based index of Current.
				/// </summary>
				public int Position {
					get { return pos; }
				}
			}
		}
		
	}
}
