/*
 * Nested enumerable classes build lazy sequences over an input XML tree. A filter class takes the
 * first item of a supplied sequence as a node and yields its ITR4 child elements that contain at
 * least one PARTA_OI child. A seq_ class, given two attribute nodes and a current node, yields the
 * two attributes and then one string read from a fixed element path below PARTA_OI. Both kinds are
 * state machines: an integer state picks the next step on every MoveNext call, pos counts the
 * items yielded, and state 0 ends the sequence. The filter enumerators hold an inner enumerator
 * that they release at the end or on Dispose, while the seq_ enumerators hold nothing that needs
 * releasing.
 */
using System;
using Altova;
using Altova.Mapforce;
using Altova.Functions;

using System.Collections.Generic;


namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_4 : TraceProvider
  {
		private partial class seq2419_seq_ : System.Collections.IEnumerable {
			
			private partial class Enumerator : IMFEnumerator, IDisposable {
				/// <summary>
				/// Returns whatever the most recent successful MoveNext stored; it is not
				/// recomputed on read.
				/// </summary>
				public object Current { get { return current; } }
				/// <summary>
				/// Starting from state 1, it yields var1_create_attribute_qname, then
				/// var2_create_attribute_qname, then a computed string, moving state 1 to 2 to 3 to
				/// 0. Once state is 0 the while loop is skipped, so every later call returns false.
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
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								state = 0;
								// Takes the first PARTA_OI under var3_current, then the first
								// AmtDisallUs43BPyNowAll, then AmtUs43B, then IntPayaleToFI. It
								// parses the leaf's text as a decimal and passes it through
								// integer, unsigned long, decimal and double before formatting, so
								// the output comes from whole-number types, not from the parsed
								// decimal. For text "2500" each step holds 2500, and
								// DoubleToString formats the double 2500.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IntPayaleToFI", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AmtUs43B", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AmtDisallUs43BPyNowAll", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))))));
								// The third item also advances pos, so Position reads 3 after the
								// whole sequence.
								pos++;
								return true;
						}
					}
					// Reached only when state is already 0, that is, after the third item.
					return false;
				}
				
				/// <summary>
				/// Nothing to release, because this enumerator opens no inner enumerator.
				/// </summary>
				public void Dispose() {
				}
			}
		}
		
		/// <summary>
		/// Each GetEnumerator call makes a fresh enumerator with its own state, so the sequence can
		/// be walked more than once. No element lookup happens until the first MoveNext.
		/// </summary>
		private class seq2420_filter : System.Collections.IEnumerable {
			/// <summary>
			/// The source sequence. Only its first item is used, as the parent node whose ITR4
			/// children are scanned.
			/// </summary>
			System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq2420_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			/// <summary>
			/// States: 1 builds the inner enumerator, 2 scans the ITR4 children, 3 disposes the
			/// inner enumerator and ends, and 0 means finished.
			/// </summary>
			private class Enumerator : IMFEnumerator, IDisposable {
				private object current;
				private int pos;
				private seq2420_filter closure;
				/// <summary>
				/// Enumerator over the ITR4 children. It is null before the first MoveNext and
				/// after the end or Dispose.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				/// <summary>
				/// Starting at 1 makes the first MoveNext build the inner enumerator before
				/// scanning.
				/// </summary>
				private int state = 1;
				
				public Enumerator(seq2420_filter closure) {
					this.closure = closure;
				}

				/// <summary>
				/// Sets state to 0 rather than 1, so after Reset every MoveNext returns false
				/// instead of restarting. The inner enumerator stays open until Dispose.
				/// </summary>
				public void Reset() {
					state = 0;
					pos = 0;
				}
				/// <summary>
				/// Counts only matches yielded, not children scanned. If there are three ITR4
				/// children and only the second and third contain PARTA_OI, Position ends at 2.
				/// </summary>
				public int Position { get { return pos; } }
				public object Current { 
					get { return current; }
				}
				/// <summary>
				/// One call can pass through several states, because a case that breaks instead of
				/// returning lets the outer while run the next case at once.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								// Breaks rather than returns, so the same call goes straight on to
								// state 2 and begins scanning.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)((IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();
								break;
							case 2:
								while (true) {
									// State is set back to 2 on every pass, so after a return the
									// next call resumes by advancing the inner enumerator.
									state = 2;
									if (!var2_filter_elements_qname.MoveNext()) {
										state = 3;
										break; // while
									}
									// A child is kept only if it has at least one PARTA_OI child.
									// The ITR4 child itself is yielded, not the PARTA_OI element.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current))) {
										current = var2_filter_elements_qname.Current;
										pos++;
										return true; // foreach
									}
								}
								// The inner loop exits only by setting state 3, so this break lets
								// the outer while run the cleanup case in the same call.
								break;
							case 3:
								state = 0;
								// The inner enumerator is released as soon as it is exhausted, not
								// left waiting for the caller's Dispose.
								MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
						}
					}
					// Reached only when MoveNext is called with state already 0.
					return false;
				}
				/// <summary>
				/// Covers callers that stop before the end. The field is nulled so the inner
				/// enumerator is not reused afterward.
				/// </summary>
				public void Dispose() {
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		
		/// <summary>
		/// Three-item sequence like seq2419_seq_, but its third item comes from the
		/// IntPayaleToFISchBank leaf.
		/// </summary>
		private class seq2421_seq_ : System.Collections.IEnumerable {
			/// <summary>
			/// First yielded item, returned as given.
			/// </summary>
			IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Second yielded item, returned as given.
			/// </summary>
			IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Node from which the PARTA_OI path is read for the third item.
			/// </summary>
			IMFNode var3_current;
			
			/// <summary>
			/// Stores the nodes only. No element lookup runs until the enumerator reaches state 3.
			/// </summary>
			public seq2421_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			/// <summary>
			/// A new enumerator per call, so the third item is computed again each time the
			/// sequence is walked.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator, IDisposable {
				private object current;
				private int pos;
				private seq2421_seq_ closure;
				/// <summary>
				/// Initial state 1 makes the first MoveNext yield var1_create_attribute_qname.
				/// </summary>
				private int state = 1;
				
				public Enumerator(seq2421_seq_ closure) {
					this.closure = closure;
				}

				/// <summary>
				/// Sets state 0, so MoveNext returns false afterward rather than starting from the
				/// first attribute again.
				/// </summary>
				public void Reset() {
					state = 0;
					pos = 0;
				}
				/// <summary>
				/// Runs 1, 2, 3 as the three items are produced.
				/// </summary>
				public int Position { get { return pos; } }
				public object Current { 
					get { return current; }
				}
				/// <summary>
				/// Items come out in fixed order: first attribute, second attribute, then the
				/// computed string.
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
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								state = 0;
								// Path: first PARTA_OI, then AmtDisallUs43BPyNowAll, AmtUs43B, and
								// IntPayaleToFISchBank. The conversion chain matches the other
								// seq_ classes, so text "1200" yields the string form of the
								// double 1200.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IntPayaleToFISchBank", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AmtUs43B", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AmtDisallUs43BPyNowAll", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))))));
								pos++;
								return true;
						}
					}
					return false;
				}
				
				/// <summary>
				/// Empty, because no resources are held.
				/// </summary>
				public void Dispose() {
				}
			}
		}
		
		/// <summary>
		/// Same ITR4 and PARTA_OI filter as seq2420_filter, over its own source sequence.
		/// </summary>
		private class seq2422_filter : System.Collections.IEnumerable {
			System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq2422_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator, IDisposable {
				private object current;
				private int pos;
				private seq2422_filter closure;
				/// <summary>
				/// Opened in state 1 and closed in state 3 or in Dispose.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
				
				public Enumerator(seq2422_filter closure) {
					this.closure = closure;
				}

				/// <summary>
				/// After Reset the enumerator yields nothing more; it does not restart the scan.
				/// </summary>
				public void Reset() {
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { 
					get { return current; }
				}
				/// <summary>
				/// Yields the ITR4 children of the first source item that contain PARTA_OI, in
				/// document order.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								// First(...) picks the parent node, so any later items in the
								// source sequence are ignored.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)((IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();
								break;
							case 2:
								while (true) {
									state = 2;
									if (!var2_filter_elements_qname.MoveNext()) {
										state = 3;
										break; // while
									}
									// Children without a PARTA_OI child are skipped silently; if
									// none match, the first result is false.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current))) {
										current = var2_filter_elements_qname.Current;
										pos++;
										return true; // foreach
									}
								}
								break;
							case 3:
								state = 0;
								// Release at exhaustion. Dispose may still run later, with the
								// field already null.
								MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}
				/// <summary>
				/// Needed when enumeration stops early, while the inner enumerator is still open.
				/// </summary>
				public void Dispose() {
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		
		/// <summary>
		/// Three-item sequence whose third item comes from the LeaveEncashPayable leaf.
		/// </summary>
		private class seq2423_seq_ : System.Collections.IEnumerable {
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;
			IMFNode var3_current;
			
			/// <summary>
			/// The captured nodes are shared by every enumerator this instance creates.
			/// </summary>
			public seq2423_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator, IDisposable {
				private object current;
				private int pos;
				private seq2423_seq_ closure;
				/// <summary>
				/// Begins at 1, so the first attribute comes out first.
				/// </summary>
				private int state = 1;
				
				public Enumerator(seq2423_seq_ closure) {
					this.closure = closure;
				}

				/// <summary>
				/// Moves to the end state, not the start.
				/// </summary>
				public void Reset() {
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { 
					get { return current; }
				}
				/// <summary>
				/// Three successful calls, then false from then on.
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
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								state = 0;
								// Path: first PARTA_OI, then AmtDisallUs43BPyNowAll, AmtUs43B, and
								// LeaveEncashPayable, converted through the same numeric chain
								// into a string.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LeaveEncashPayable", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AmtUs43B", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AmtDisallUs43BPyNowAll", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))))));
								pos++;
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
		/// Same ITR4 child filter as the other filter classes.
		/// </summary>
		private class seq2424_filter : System.Collections.IEnumerable {
			System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq2424_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator, IDisposable {
				private object current;
				private int pos;
				private seq2424_filter closure;
				/// <summary>
				/// Kept between calls so scanning can resume where the last match was returned.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
				
				public Enumerator(seq2424_filter closure) {
					this.closure = closure;
				}

				/// <summary>
				/// Leaves pos at 0 and state at 0, so Position reads 0 and no more items come.
				/// </summary>
				public void Reset() {
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { 
					get { return current; }
				}
				/// <summary>
				/// Lazy. Each call advances the inner enumerator only until the next match or the
				/// end.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)((IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();
								break;
							case 2:
								while (true) {
									state = 2;
									if (!var2_filter_elements_qname.MoveNext()) {
										state = 3;
										break; // while
									}
									// Keeps only ITR4 children that contain PARTA_OI, so the seq_
									// paths read below them start from an element that is present.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current))) {
										current = var2_filter_elements_qname.Current;
										pos++;
										return true; // foreach
									}
								}
								break;
							case 3:
								state = 0;
								// Cleanup at the natural end of the scan.
								MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}
				/// <summary>
				/// Safe to reach after the natural end, because the field was set to null there.
				/// </summary>
				public void Dispose() {
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		
		/// <summary>
		/// Three-item sequence whose third item comes from the TotAmtUs43b leaf.
		/// </summary>
		private class seq2425_seq_ : System.Collections.IEnumerable {
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;
			IMFNode var3_current;
			
			/// <summary>
			/// Keeps the references for the enumerator; nothing is evaluated here.
			/// </summary>
			public seq2425_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator, IDisposable {
				private object current;
				private int pos;
				private seq2425_seq_ closure;
				/// <summary>
				/// 1 means nothing has been yielded yet.
				/// </summary>
				private int state = 1;
				
				public Enumerator(seq2425_seq_ closure) {
					this.closure = closure;
				}

				/// <summary>
				/// Ends the sequence instead of rewinding it.
				/// </summary>
				public void Reset() {
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { 
					get { return current; }
				}
				/// <summary>
				/// The switch moves to the next state before setting current and returning, so the
				/// next call moves on to the following item.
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
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								state = 0;
								// Path: first PARTA_OI, then AmtDisallUs43BPyNowAll, AmtUs43B, and
								// TotAmtUs43b. For text "750" every conversion keeps 750 before
								// formatting.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotAmtUs43b", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AmtUs43B", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AmtDisallUs43BPyNowAll", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))))));
								pos++;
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
		/// Filter over the first item of its source, keeping ITR4 children that contain PARTA_OI.
		/// </summary>
		private class seq2426_filter : System.Collections.IEnumerable {
			System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq2426_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator, IDisposable {
				private object current;
				private int pos;
				private seq2426_filter closure;
				/// <summary>
				/// Inner enumerator created lazily in state 1.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
				
				public Enumerator(seq2426_filter closure) {
					this.closure = closure;
				}

				/// <summary>
				/// Stops the sequence rather than restarting it.
				/// </summary>
				public void Reset() {
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { 
					get { return current; }
				}
				/// <summary>
				/// Returns true once per matching child, then false after state 3 cleans up.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)((IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();
								break;
							case 2:
								while (true) {
									state = 2;
									if (!var2_filter_elements_qname.MoveNext()) {
										state = 3;
										break; // while
									}
									// The test checks that a PARTA_OI child exists; the returned
									// item is still the ITR4 child.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current))) {
										current = var2_filter_elements_qname.Current;
										pos++;
										return true; // foreach
									}
								}
								break;
							case 3:
								state = 0;
								// Releases the inner enumerator once no children remain.
								MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
						}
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
		/// Three-item sequence whose third item comes from the TaxDutyCesAmt leaf, reached through
		/// AmtDisall43B, not AmtDisallUs43BPyNowAll.
		/// </summary>
		private class seq2427_seq_ : System.Collections.IEnumerable {
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;
			IMFNode var3_current;
			
			/// <summary>
			/// Holds the two attribute nodes and the context node until enumeration.
			/// </summary>
			public seq2427_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator, IDisposable {
				private object current;
				private int pos;
				private seq2427_seq_ closure;
				/// <summary>
				/// Starts at the first-attribute step.
				/// </summary>
				private int state = 1;
				
				public Enumerator(seq2427_seq_ closure) {
					this.closure = closure;
				}

				/// <summary>
				/// After Reset the sequence yields nothing more.
				/// </summary>
				public void Reset() {
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { 
					get { return current; }
				}
				/// <summary>
				/// Fixed order of three items; a fourth call returns false.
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
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								state = 0;
								// Path: first PARTA_OI, then AmtDisall43B, AmtUs43B, and
								// TaxDutyCesAmt, parsed as a decimal and converted through
								// integer, unsigned long and double into a string.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TaxDutyCesAmt", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AmtUs43B", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AmtDisall43B", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))))));
								pos++;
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
		/// Filter identical in logic to the other filter classes, over its own source sequence.
		/// </summary>
		private class seq2428_filter : System.Collections.IEnumerable {
			System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq2428_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator, IDisposable {
				private object current;
				private int pos;
				private seq2428_filter closure;
				/// <summary>
				/// Open only while the scan is in progress.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
				
				public Enumerator(seq2428_filter closure) {
					this.closure = closure;
				}

				/// <summary>
				/// State 0 blocks further items; pos goes back to 0.
				/// </summary>
				public void Reset() {
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { 
					get { return current; }
				}
				/// <summary>
				/// Moves from state 1 to 2 in the first call, then scans in that call and in later
				/// ones.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)((IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();
								break;
							case 2:
								while (true) {
									state = 2;
									if (!var2_filter_elements_qname.MoveNext()) {
										state = 3;
										break; // while
									}
									// Only ITR4 children with a PARTA_OI child pass.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current))) {
										current = var2_filter_elements_qname.Current;
										pos++;
										return true; // foreach
									}
								}
								break;
							case 3:
								state = 0;
								// Cleanup runs once, on the call that finds no further children.
								MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}
				/// <summary>
				/// Releases the inner enumerator if enumeration stopped before the end.
				/// </summary>
				public void Dispose() {
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		
		/// <summary>
		/// Three-item sequence whose third item comes from the ContToEmpPFSFGF leaf, also reached
		/// through AmtDisall43B.
		/// </summary>
		private class seq2429_seq_ : System.Collections.IEnumerable {
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;
			IMFNode var3_current;
			
			/// <summary>
			/// Stores the nodes, which the enumerator reads through its closure field.
			/// </summary>
			public seq2429_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator, IDisposable {
				private object current;
				private int pos;
				private seq2429_seq_ closure;
				/// <summary>
				/// First MoveNext yields the first attribute.
				/// </summary>
				private int state = 1;
				
				public Enumerator(seq2429_seq_ closure) {
					this.closure = closure;
				}

				/// <summary>
				/// Jumps to the end state; the items are not yielded again.
				/// </summary>
				public void Reset() {
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { 
					get { return current; }
				}
				/// <summary>
				/// Each call yields one item in the order first attribute, second attribute,
				/// computed string.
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
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								state = 0;
								// Path: first PARTA_OI, then AmtDisall43B, AmtUs43B, and
								// ContToEmpPFSFGF, with the same numeric conversion chain as the
								// other seq_ classes before formatting.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ContToEmpPFSFGF", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AmtUs43B", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AmtDisall43B", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))))));
								pos++;
								return true;
						}
					}
					return false;
				}
				
				/// <summary>
				/// Nothing to dispose.
				/// </summary>
				public void Dispose() {
				}
			}
		}
		
		private partial class seq2430_filter : System.Collections.IEnumerable {
			/// <summary>
			/// Source sequence whose first item is the parent node for the ITR4 scan.
			/// </summary>
			System.Collections.IEnumerable var1_filter_elements_qname;
			
			/// <summary>
			/// Only stores the sequence; no filtering happens at construction.
			/// </summary>
			public seq2430_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			/// <summary>
			/// A fresh enumerator per call keeps the enumerations independent.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private partial class Enumerator : IMFEnumerator, IDisposable {
				private object current;
				private int pos;
				private seq2430_filter closure;
				/// <summary>
				/// Inner enumerator over ITR4 children, assigned once enumeration starts.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				/// <summary>
				/// Begins at 1, the state that creates the inner enumerator.
				/// </summary>
				private int state = 1;
				
				public Enumerator(seq2430_filter closure) {
					this.closure = closure;
				}

				/// <summary>
				/// Sets state 0, so the sequence does not start again after Reset.
				/// </summary>
				public void Reset() {
					state = 0;
					pos = 0;
				}
				/// <summary>
				/// Number of items yielded so far.
				/// </summary>
				public int Position { get { return pos; } }
				/// <summary>
				/// Holds the last item that MoveNext stored.
				/// </summary>
				public object Current { 
					get { return current; }
				}
			}
		}
	}
}
