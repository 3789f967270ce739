/*
 * Builds lazy sequences that read depreciation figures out of an ITR6 return document (elements in
 * the ITR6 and Corpmaster namespaces) through the mapping runtime's Core functions. The *_filter
 * classes work in pairs. An inner filter takes the first item of its input and yields its ITR6
 * child elements that contain a ScheduleDEP child. Its outer partner wraps it and keeps only the
 * elements whose ScheduleDEP/SummaryFromDeprSch path leads to a BuildingSummary or
 * FurnitureSummary element. The *_seq_ classes yield three items: a supplied attribute node, a new
 * attribute with the value "n", and one BuildingSummary total rendered as a whole-number string.
 * Every enumerator is a small state machine that does no work until MoveNext is first called.
 */
namespace XmlToDataSet {
	using System;
	using System.Collections;
	using System.Xml;
	using System.Xml.Schema;
	using System.Web;
	
	using Altova.Mapforce;
	
	public partial class MappingMapToExcel_file_6 : Altova.TraceProvider {
		
		private partial class seq2111_filter : IEnumerable {
			/// <summary>
			/// Input sequence, kept as a reference; enumerators read it through the closure only
			/// when their setup step runs, not when this object is built.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;
			
			public seq2111_filter(IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			/// <summary>
			/// Each call creates a fresh enumerator with its own state, position and inner
			/// enumerator, so several passes over the same sequence don't interfere.
			/// </summary>
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private partial class Enumerator : IMFEnumerator {
				/// <summary>
				/// Holds the item last yielded; Current returns it unchanged until the next
				/// successful MoveNext.
				/// </summary>
				private object current;
				/// <summary>
				/// Count of items yielded so far, exposed as Position; it starts at 0.
				/// </summary>
				private int pos;
				/// <summary>
				/// Back-reference to the owning sequence, used to reach the input captured by its
				/// constructor.
				/// </summary>
				private seq2111_filter closure;
				private IEnumerator var2_filter_elements_qname;
				/// <summary>
				/// State 1 is the setup state in the enumerators whose MoveNext appears here, so a
				/// new enumerator starts by building its inner source.
				/// </summary>
				private int state = 1;
				
				public Enumerator(seq2111_filter closure) {
					this.closure = closure;
				}
				
				/// <summary>
				/// Reset sets state to 0, the finished state: a MoveNext that follows skips its
				/// loop and returns false. Getting items again needs a new enumerator from
				/// GetEnumerator. Position also drops back to 0.
				/// </summary>
				public void Reset() {
					state = 0;
					pos = 0;
				}
				
				/// <summary>
				/// Read after a successful MoveNext, this is the 1-based index of Current: 1 after
				/// the first item, 2 after the second.
				/// </summary>
				public int Position {
					get {return pos;}
				}
				
				public Object Current {
					get {
						return this.current;
					}
				}
			}
		}
		
		/// <summary>
		/// Outer filter over seq2111_filter. Passes on only those upstream items whose ScheduleDEP,
		/// then SummaryFromDeprSch, then FurnitureSummary path has at least one element.
		/// </summary>
		private class seq2110_filter : IEnumerable {
			private IEnumerable var1_filter_elements_qname;
			
			public seq2110_filter(IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator {
				private object current;
				private int pos;
				private seq2110_filter closure;
				/// <summary>
				/// Upstream enumerator, created in state 1. It is disposed and set to null both
				/// when the input runs out and when Dispose is called.
				/// </summary>
				private IEnumerator var2_filter;
				private int state = 1;
				
				public Enumerator(seq2110_filter closure) {
					this.closure = closure;
				}
				
				public void Reset() {
					state = 0;
					pos = 0;
				}
				
				public int Position {
					get {return pos;}
				}
				
				public Object Current {
					get {
						return this.current;
					}
				}
				
				/// <summary>
				/// States: 1 creates the upstream enumerator, 2 pulls and tests items, 3 disposes
				/// upstream and finishes, 0 means done. The outer while lets a state that breaks
				/// out of the switch run on into the next state within the same call. A yield
				/// returns from inside state 2, and state stays 2 so the next call resumes the
				/// scan.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								// The inner filter gets the same input this filter was given, so
								// its ITR6/ScheduleDEP selection is applied first.
								var2_filter = new seq2111_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								// Skips items that fail the test, so one MoveNext call may consume
								// many upstream items before it yields or reaches the end.
								while (true) {
									state = 2;
									if (!var2_filter.MoveNext()) {
										state = 3; 
										break;
									}
									// At each level only the first matching child is followed,
									// through First: the first ScheduleDEP, then its first
									// SummaryFromDeprSch. Exists then checks that this element has
									// any FurnitureSummary child. Later ScheduleDEP or
									// SummaryFromDeprSch siblings are never examined.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("FurnitureSummary", "http://incometaxindiaefiling.gov.in/Corpmaster"), Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SummaryFromDeprSch", "http://incometaxindiaefiling.gov.in/Corpmaster"), Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDEP", "http://incometaxindiaefiling.gov.in/Corpmaster"), var2_filter.Current))))))) {
										// The upstream item is yielded itself, not the nested
										// summary element, so the caller can still navigate from
										// the ITR6 element.
										current = var2_filter.Current;
										pos++;
										return true ;
									}
									state = 2;
								}
								break;
							// Upstream is released here as soon as it is exhausted, and state 0
							// makes any later call return false without touching it again.
							case 3:
								state = 0;
								MFEnumerator.Dispose(var2_filter);
								var2_filter = null; 
								return false;
						}                 
					}
					// Reached only when MoveNext is called with state already 0, after exhaustion
					// or Reset.
					return false;
				}

				/// <summary>
				/// Lets a caller that stops before the end release the upstream enumerator; the
				/// null assignment drops the reference once it is disposed.
				/// </summary>
				public void Dispose() {
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null; 
				}
			}
		}
		
		/// <summary>
		/// Fixed three-item sequence. It yields the given attribute node, then a new attribute
		/// named by var2_create_qname with the value "n", then the TotBuildng figure from
		/// var3_current as a string.
		/// </summary>
		private class seq2109_seq_ : IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Context node from which the
			/// ScheduleDEP/SummaryFromDeprSch/BuildingSummary/TotBuildng path is read; it is not
			/// touched until the third MoveNext.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			
			public seq2109_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator {
				private object current;
				private int pos;
				private seq2109_seq_ closure;
				private int state = 1;
				
				public Enumerator(seq2109_seq_ closure) {
					this.closure = closure;
				}
				
				public void Reset() {
					state = 0;
					pos = 0;
				}
				
				public int Position {
					get {return pos;}
				}
				
				public Object Current {
					get {
						return this.current;
					}
				}
				
				/// <summary>
				/// States 1, 2 and 3 each yield one item and move on to the next state. After the
				/// third item state is 0, so a fourth call returns false. There is no loop or inner
				/// source, so exactly three items come out.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								// First item: the attribute node passed to the constructor,
								// yielded as it was supplied.
								current = closure.var1_create_attribute_qname;
								pos++;
								return true ;
							case 2:
								state = 3;
								// Second item: a newly created attribute each time this state
								// runs, so separate enumerations yield distinct attribute objects.
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true ;
							case 3:
								state = 0;
								// Third item: it takes the text of the first TotBuildng element
								// under the first BuildingSummary, SummaryFromDeprSch and
								// ScheduleDEP, parses it as a decimal, and converts it to an
								// integer, then an unsigned 64-bit value, then a decimal and a
								// double before formatting it. For example, text "1500" becomes
								// 1500 at each step and comes out as the string "1500". The result
								// is a whole number in string form, not the original text.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotBuildng", "http://incometaxindiaefiling.gov.in/Corpmaster"), Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BuildingSummary", "http://incometaxindiaefiling.gov.in/Corpmaster"), Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SummaryFromDeprSch", "http://incometaxindiaefiling.gov.in/Corpmaster"), Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDEP", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
								pos++;
								return true ;
						}                 
					}
					// Reached only once state is 0, after all three items have been yielded or
					// after Reset.
					return false;
				}

				/// <summary>
				/// Empty because this enumerator holds no inner enumerator or other resource.
				/// </summary>
				public void Dispose() {
				}
			}
		}
		
		/// <summary>
		/// Inner filter. It takes the first item of its input, enumerates that item's ITR6 child
		/// elements, and yields those that have a ScheduleDEP child.
		/// </summary>
		private class seq2108_filter : IEnumerable {
			private IEnumerable var1_filter_elements_qname;
			
			public seq2108_filter(IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator {
				private object current;
				private int pos;
				private seq2108_filter closure;
				/// <summary>
				/// Enumerator over the ITR6 children, built in state 1 and released in state 3 or
				/// by Dispose.
				/// </summary>
				private IEnumerator var2_filter_elements_qname;
				private int state = 1;
				
				public Enumerator(seq2108_filter closure) {
					this.closure = closure;
				}
				
				public void Reset() {
					state = 0;
					pos = 0;
				}
				
				public int Position {
					get {return pos;}
				}
				
				public Object Current {
					get {
						return this.current;
					}
				}
				
				/// <summary>
				/// Same state scheme as the outer filters: 1 sets up, 2 scans and yields matches, 3
				/// cleans up, 0 is finished.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								// Only the first item of the input is used. Any further items in
								// the input sequence are never looked at by this filter.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								while (true) {
									state = 2;
									if (!var2_filter_elements_qname.MoveNext()) {
										state = 3; 
										break;
									}
									// One level of testing: an ITR6 element qualifies if it has
									// any ScheduleDEP child in the Corpmaster namespace, whatever
									// that child contains.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDEP", "http://incometaxindiaefiling.gov.in/Corpmaster"), var2_filter_elements_qname.Current))) {
										current = var2_filter_elements_qname.Current;
										pos++;
										return true ;
									}
									state = 2;
								}
								break;
							case 3:
								state = 0;
								// The ITR6 child enumerator is disposed once it reports no more
								// elements; state is already 0, so this runs only once per
								// enumeration.
								MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null; 
								return false;
						}                 
					}
					return false;
				}

				/// <summary>
				/// Allows early release when the caller abandons the sequence partway through.
				/// </summary>
				public void Dispose() {
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null; 
				}
			}
		}
		
		/// <summary>
		/// Outer filter over seq2108_filter. It keeps ITR6 elements whose first ScheduleDEP has a
		/// first SummaryFromDeprSch that holds at least one BuildingSummary element.
		/// </summary>
		private class seq2107_filter : IEnumerable {
			private IEnumerable var1_filter_elements_qname;
			
			public seq2107_filter(IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator {
				private object current;
				private int pos;
				private seq2107_filter closure;
				private IEnumerator var2_filter;
				private int state = 1;
				
				public Enumerator(seq2107_filter closure) {
					this.closure = closure;
				}
				
				public void Reset() {
					state = 0;
					pos = 0;
				}
				
				public int Position {
					get {return pos;}
				}
				
				public Object Current {
					get {
						return this.current;
					}
				}
				
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								// Builds the upstream from the same input, so this filter sees
								// only ITR6 elements that already passed the ScheduleDEP check.
								var2_filter = new seq2108_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								while (true) {
									state = 2;
									if (!var2_filter.MoveNext()) {
										state = 3; 
										break;
									}
									// The BuildingSummary test follows only the first ScheduleDEP
									// and its first SummaryFromDeprSch. This matches the path that
									// the *_seq_ classes later read their totals from.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BuildingSummary", "http://incometaxindiaefiling.gov.in/Corpmaster"), Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SummaryFromDeprSch", "http://incometaxindiaefiling.gov.in/Corpmaster"), Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDEP", "http://incometaxindiaefiling.gov.in/Corpmaster"), var2_filter.Current))))))) {
										current = var2_filter.Current;
										pos++;
										return true ;
									}
									state = 2;
								}
								break;
							case 3:
								state = 0;
								// Cleanup on exhaustion. Dispose covers the case where the caller
								// stops early, and this state covers a full run.
								MFEnumerator.Dispose(var2_filter);
								var2_filter = null; 
								return false;
						}                 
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
		/// Three-item sequence like seq2109_seq_. Its third item is the DeprBlockTot100Percent
		/// figure under ScheduleDEP/SummaryFromDeprSch/BuildingSummary.
		/// </summary>
		private class seq2106_seq_ : IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			
			public seq2106_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator {
				private object current;
				private int pos;
				private seq2106_seq_ closure;
				private int state = 1;
				
				public Enumerator(seq2106_seq_ closure) {
					this.closure = closure;
				}
				
				public void Reset() {
					state = 0;
					pos = 0;
				}
				
				public int Position {
					get {return pos;}
				}
				
				public Object Current {
					get {
						return this.current;
					}
				}
				
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								// The supplied attribute node comes first; the sequence order here
								// is fixed by the state order 1, 2, 3.
								current = closure.var1_create_attribute_qname;
								pos++;
								return true ;
							case 2:
								state = 3;
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true ;
							case 3:
								state = 0;
								// The same parse-and-convert chain as the TotBuildng item, applied
								// to the first DeprBlockTot100Percent element. Text "250" passes
								// through decimal, integer, unsigned, decimal and double and is
								// formatted as "250".
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeprBlockTot100Percent", "http://incometaxindiaefiling.gov.in/Corpmaster"), Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BuildingSummary", "http://incometaxindiaefiling.gov.in/Corpmaster"), Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SummaryFromDeprSch", "http://incometaxindiaefiling.gov.in/Corpmaster"), Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDEP", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
								pos++;
								return true ;
						}                 
					}
					return false;
				}

				/// <summary>
				/// Nothing to release; no inner enumerator is held.
				/// </summary>
				public void Dispose() {
				}
			}
		}
		
		/// <summary>
		/// Inner filter with the same logic as seq2108_filter: the ITR6 children of the first input
		/// item that have a ScheduleDEP child.
		/// </summary>
		private class seq2105_filter : IEnumerable {
			private IEnumerable var1_filter_elements_qname;
			
			public seq2105_filter(IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator {
				private object current;
				private int pos;
				private seq2105_filter closure;
				private IEnumerator var2_filter_elements_qname;
				private int state = 1;
				
				public Enumerator(seq2105_filter closure) {
					this.closure = closure;
				}
				
				public void Reset() {
					state = 0;
					pos = 0;
				}
				
				public int Position {
					get {return pos;}
				}
				
				public Object Current {
					get {
						return this.current;
					}
				}
				
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								// First is applied to the captured input each time an enumerator
								// is set up, so every pass reads the input afresh.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								while (true) {
									state = 2;
									if (!var2_filter_elements_qname.MoveNext()) {
										state = 3; 
										break;
									}
									// Elements without a ScheduleDEP child are skipped, and the
									// loop goes on to the next ITR6 child.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDEP", "http://incometaxindiaefiling.gov.in/Corpmaster"), var2_filter_elements_qname.Current))) {
										current = var2_filter_elements_qname.Current;
										pos++;
										return true ;
									}
									state = 2;
								}
								break;
							case 3:
								state = 0;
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
		/// Outer filter over seq2105_filter that applies the BuildingSummary existence test, the
		/// same test seq2107_filter uses.
		/// </summary>
		private class seq2104_filter : IEnumerable {
			private IEnumerable var1_filter_elements_qname;
			
			public seq2104_filter(IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator {
				private object current;
				private int pos;
				private seq2104_filter closure;
				private IEnumerator var2_filter;
				private int state = 1;
				
				public Enumerator(seq2104_filter closure) {
					this.closure = closure;
				}
				
				public void Reset() {
					state = 0;
					pos = 0;
				}
				
				public int Position {
					get {return pos;}
				}
				
				public Object Current {
					get {
						return this.current;
					}
				}
				
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								// The upstream filter is created lazily on the first MoveNext, not
								// in the constructor.
								var2_filter = new seq2105_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								while (true) {
									state = 2;
									if (!var2_filter.MoveNext()) {
										state = 3; 
										break;
									}
									// An element passes when the nested path ScheduleDEP, then
									// SummaryFromDeprSch, then BuildingSummary yields at least one
									// element.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BuildingSummary", "http://incometaxindiaefiling.gov.in/Corpmaster"), Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SummaryFromDeprSch", "http://incometaxindiaefiling.gov.in/Corpmaster"), Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDEP", "http://incometaxindiaefiling.gov.in/Corpmaster"), var2_filter.Current))))))) {
										current = var2_filter.Current;
										pos++;
										return true ;
									}
									state = 2;
								}
								break;
							case 3:
								state = 0;
								MFEnumerator.Dispose(var2_filter);
								var2_filter = null; 
								return false;
						}                 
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
		/// Three-item sequence whose third item is the DeprBlockTot10Percent figure under
		/// ScheduleDEP/SummaryFromDeprSch/BuildingSummary.
		/// </summary>
		private class seq2103_seq_ : IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			
			public seq2103_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator {
				private object current;
				private int pos;
				private seq2103_seq_ closure;
				private int state = 1;
				
				public Enumerator(seq2103_seq_ closure) {
					this.closure = closure;
				}
				
				public void Reset() {
					state = 0;
					pos = 0;
				}
				
				public int Position {
					get {return pos;}
				}
				
				public Object Current {
					get {
						return this.current;
					}
				}
				
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true ;
							case 2:
								state = 3;
								// The attribute value is the boxed string "n", and its name comes
								// from var2_create_qname.
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true ;
							case 3:
								state = 0;
								// Reads the text of the first DeprBlockTot10Percent element and
								// runs it through the same conversions. For example, "80" yields
								// the string "80".
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeprBlockTot10Percent", "http://incometaxindiaefiling.gov.in/Corpmaster"), Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BuildingSummary", "http://incometaxindiaefiling.gov.in/Corpmaster"), Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SummaryFromDeprSch", "http://incometaxindiaefiling.gov.in/Corpmaster"), Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDEP", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
								pos++;
								return true ;
						}                 
					}
					return false;
				}

				public void Dispose() {
				}
			}
		}
		
		/// <summary>
		/// Inner filter with the same logic as seq2108_filter and seq2105_filter: ITR6 children of
		/// the first input item that have a ScheduleDEP child.
		/// </summary>
		private class seq2102_filter : IEnumerable {
			private IEnumerable var1_filter_elements_qname;
			
			public seq2102_filter(IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator {
				private object current;
				private int pos;
				private seq2102_filter closure;
				private IEnumerator var2_filter_elements_qname;
				private int state = 1;
				
				public Enumerator(seq2102_filter closure) {
					this.closure = closure;
				}
				
				public void Reset() {
					state = 0;
					pos = 0;
				}
				
				public int Position {
					get {return pos;}
				}
				
				public Object Current {
					get {
						return this.current;
					}
				}
				
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								// The element name and namespace are built with CreateQName on
								// each setup, and only elements matching ITR6 in the ITR6
								// namespace are enumerated.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								while (true) {
									state = 2;
									if (!var2_filter_elements_qname.MoveNext()) {
										state = 3; 
										break;
									}
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDEP", "http://incometaxindiaefiling.gov.in/Corpmaster"), var2_filter_elements_qname.Current))) {
										current = var2_filter_elements_qname.Current;
										pos++;
										return true ;
									}
									state = 2;
								}
								break;
							case 3:
								state = 0;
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
		/// Outer filter over seq2102_filter that keeps ITR6 elements with a BuildingSummary under
		/// their first ScheduleDEP/SummaryFromDeprSch.
		/// </summary>
		private class seq2101_filter : IEnumerable {
			private IEnumerable var1_filter_elements_qname;
			
			public seq2101_filter(IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator {
				private object current;
				private int pos;
				private seq2101_filter closure;
				private IEnumerator var2_filter;
				private int state = 1;
				
				public Enumerator(seq2101_filter closure) {
					this.closure = closure;
				}
				
				public void Reset() {
					state = 0;
					pos = 0;
				}
				
				public int Position {
					get {return pos;}
				}
				
				public Object Current {
					get {
						return this.current;
					}
				}
				
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								// The inner filter shares this filter's input, so both stages
								// start from the same first item.
								var2_filter = new seq2102_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								while (true) {
									state = 2;
									if (!var2_filter.MoveNext()) {
										state = 3; 
										break;
									}
									// The test is the same as in seq2107_filter and
									// seq2104_filter, applied to each element the inner filter
									// passes on.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BuildingSummary", "http://incometaxindiaefiling.gov.in/Corpmaster"), Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SummaryFromDeprSch", "http://incometaxindiaefiling.gov.in/Corpmaster"), Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDEP", "http://incometaxindiaefiling.gov.in/Corpmaster"), var2_filter.Current))))))) {
										current = var2_filter.Current;
										pos++;
										return true ;
									}
									state = 2;
								}
								break;
							case 3:
								state = 0;
								MFEnumerator.Dispose(var2_filter);
								var2_filter = null; 
								return false;
						}                 
					}
					return false;
				}

				public void Dispose() {
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null; 
				}
			}
		}
		
		private partial class seq2100_seq_ : IEnumerable {
			
			private partial class Enumerator : IMFEnumerator {
				
				/// <summary>
				/// The same three-state scheme as the other *_seq_ enumerators: the attribute from
				/// the closure, then a new "n" attribute, then a converted total. State 0 ends the
				/// sequence after three items.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true ;
							case 2:
								state = 3;
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true ;
							case 3:
								state = 0;
								// The figure read here is DeprBlockTot5Percent under
								// ScheduleDEP/SummaryFromDeprSch/BuildingSummary. Its text is
								// parsed as a decimal and put through the integer, unsigned,
								// decimal and double conversions. For example, "40" becomes "40".
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeprBlockTot5Percent", "http://incometaxindiaefiling.gov.in/Corpmaster"), Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BuildingSummary", "http://incometaxindiaefiling.gov.in/Corpmaster"), Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SummaryFromDeprSch", "http://incometaxindiaefiling.gov.in/Corpmaster"), Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDEP", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
								pos++;
								return true ;
						}                 
					}
					return false;
				}

				/// <summary>
				/// Empty: this enumerator yields values computed on the spot and keeps no inner
				/// enumerator to dispose.
				/// </summary>
				public void Dispose() {
				}
			}
		}
	}
}
