	/*
	 * Selects ITR4 return elements that carry a ScheduleDCG child and turns values from that
	 * schedule's SummaryFromDeprSchCG block into rows of attribute nodes plus one computed text
	 * cell. Each class is a lazy sequence whose enumerator is a small state machine: MoveNext
	 * advances a state field, returns one item per call, and stops at state 0. The "_filter"
	 * classes come in pairs. The inner one yields ITR4 elements that have a ScheduleDCG child, and
	 * the outer one keeps those whose summary holds a given element. The "_seq_" classes emit two
	 * prebuilt attribute nodes followed by that element's value as a whole-number string.
	 * seq3500_seq_ assembles a row element whose content comes from seq3501_join.
	 */
	using System;
	using System.Xml.Schema;
	using System.Xml.XPath;
	using System.Collections;
	namespace XmlToDataSet {

	///////////////////////////////////////////////////////////////////////////////
	// Mapping
	///////////////////////////////////////////////////////////////////////////////

	///////////////////////////////////////////////////////////////////////////////
	// class MappingMapToExcel_file_4
	///////////////////////////////////////////////////////////////////////////////
	public partial class MappingMapToExcel_file_4 : Altova.TraceProvider {
		private partial class seq3490_filter : System.Collections.IEnumerable {
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				/// <summary>
				/// Runs lazily: nothing is searched until the first call, and each later call
				/// resumes at the state left by the previous one.
				/// </summary>
				public bool MoveNext() {
					// State 0 means the sequence is finished. Any call after that falls through
					// and returns false without touching the enumerators.
					while (state != 0) {
						switch (state) {
						case 1:
							state = 2;
							// Only the first node of the captured input is examined; its ITR4
							// children in the given namespace become the candidates walked in
							// state 2.
							var2_filter_elements_qname = /*Filter*/ Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 2:
							// The loop stays in state 2 across calls, so the next MoveNext
							// continues with the next candidate instead of restarting the search.
							while (true) /*For*/ {
								state = 2;
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									break;
								}
								// A candidate is yielded only if at least one ScheduleDCG child
								// exists; candidates without it are skipped silently.
								if (/*Exists*/ Altova.Functions.Core.Exists(/*Filter*/ Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
								{
									// Current and pos change only on a hit, so Position counts
									// yielded items, not inspected candidates.
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
							}
							break;
						// Reached once the candidates run out; the inner enumerator is released
						// here so that a fully consumed sequence needs no separate Dispose.
						case 3:
							state = 0;
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							return false;
						default:
							continue;
						}
					}
					return false;
				}
				/// <summary>
				/// Lets callers that stop early release the inner enumerator; clearing the field
				/// also makes a later Dispose after state 3 harmless.
				/// </summary>
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Three-item sequence for one selected ITR4 element: two attribute nodes handed in by the
		/// caller, then the FurnitureSummary value from that element's depreciation summary.
		/// </summary>
		private class seq3491_seq_ : System.Collections.IEnumerable {
			/// <summary>
			/// Emitted unchanged as the first item; the sequence never builds or inspects it.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// ITR4 element whose ScheduleDCG data supplies the third item; it is read only when
			/// MoveNext reaches state 3.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			public seq3491_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			/// <summary>
			/// Every call returns a fresh enumerator starting at state 1, so the sequence can be
			/// walked more than once.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos;
				private seq3491_seq_ closure;
				public Enumerator(seq3491_seq_ closure) {
					this.closure = closure;
				}
				public void Reset() {
					state = 0;
					pos = 0;
				}
				/// <summary>
				/// Counts items returned so far: 1 after the first attribute, 3 after the computed
				/// value.
				/// </summary>
				public int Position {
					get { return pos; }
				}
				public object Current {
					get { return current; }
				}
				/// <summary>
				/// Starts at 1 so that the first MoveNext yields the first attribute; after the
				/// third item the state is 0 and the sequence ends.
				/// </summary>
				private int state = 1;
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
						// States 1 and 2 simply hand out the stored nodes in their fixed order.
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
						// Setting state 0 before returning makes this the last item, so the caller
						// sees exactly three items.
						case 3:
							state = 0;
							// Walks ScheduleDCG, then SummaryFromDeprSchCG, then FurnitureSummary,
							// taking the first match at each level. It reads that node's text,
							// parses it as a decimal, reduces it to a whole number via integer and
							// long, and formats it back through double. For example, text "1500"
							// stays the value 1500 at every step.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.LongToDecimal(Altova.CoreTypes.DecimalToLong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("FurnitureSummary", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SummaryFromDeprSchCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDCG", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));
							pos++;
							return true;
						default:
							continue;
						}
					}
					return false;
				}
				/// <summary>
				/// Holds no enumerators of its own, so there is nothing to release.
				/// </summary>
				public void Dispose() {
				}
			}
		}
		/// <summary>
		/// Keeps only those ITR4 elements with a ScheduleDCG child whose first SummaryFromDeprSchCG
		/// contains an IntangibleAssetSummary, so seq3494_seq_ later has a value to read.
		/// </summary>
		private class seq3492_filter : System.Collections.IEnumerable {
			/// <summary>
			/// Input handed on unchanged to seq3493_filter, which does the first stage of the
			/// selection.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq3492_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos;
				private seq3492_filter closure;
				public Enumerator(seq3492_filter closure) {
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
				private int state = 1;
				/// <summary>
				/// Enumerator over the inner stage, created on the first MoveNext and released in
				/// state 3 or by Dispose.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
						case 1:
							state = 2;
							// Chains the two stages: this enumerator pulls pre-filtered ITR4
							// elements from seq3493_filter one at a time instead of reading the
							// input directly.
							var2_filter = new seq3493_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 2:
							while (true) /*For*/ {
								state = 2;
								if (!var2_filter.MoveNext())
								{
									state = 3;
									break;
								}
								// Only the first ScheduleDCG and its first SummaryFromDeprSchCG
								// are checked; an IntangibleAssetSummary under a later sibling
								// does not make the element pass.
								if (/*Exists*/ Altova.Functions.Core.Exists(/*Filter*/ Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IntangibleAssetSummary", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SummaryFromDeprSchCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))
								{
									current = var2_filter.Current;
									pos++;
									return true;
								}
							}
							break;
						// Disposing the inner enumerator here also ends that stage's own lifetime,
						// because it holds the ITR4 child enumerator.
						case 3:
							state = 0;
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
							return false;
						default:
							continue;
						}
					}
					return false;
				}
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		/// <summary>
		/// First selection stage for the intangible-asset column: yields ITR4 children of the
		/// input's first node that have a ScheduleDCG child, in document order.
		/// </summary>
		private class seq3493_filter : System.Collections.IEnumerable {
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq3493_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos;
				private seq3493_filter closure;
				public Enumerator(seq3493_filter closure) {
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
				private int state = 1;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
						case 1:
							state = 2;
							// Uses only the first node of the captured input, so a caller passing
							// several roots gets results for the first one only.
							var2_filter_elements_qname = /*Filter*/ Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 2:
							while (true) /*For*/ {
								state = 2;
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									break;
								}
								// Presence test only; the ScheduleDCG content is examined later by
								// the outer filter.
								if (/*Exists*/ Altova.Functions.Core.Exists(/*Filter*/ Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
								{
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
							}
							break;
						case 3:
							state = 0;
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							return false;
						default:
							continue;
						}
					}
					return false;
				}
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Row content for the intangible-asset column: the same two attributes, then
		/// IntangibleAssetSummary from the first ScheduleDCG/SummaryFromDeprSchCG of var3_current.
		/// </summary>
		private class seq3494_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq3494_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos;
				private seq3494_seq_ closure;
				public Enumerator(seq3494_seq_ closure) {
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
				/// Same three-step progression as the other "_seq_" enumerators: attribute,
				/// attribute, computed value, then end.
				/// </summary>
				private int state = 1;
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
							// Same parse-and-reformat chain as the furniture column, applied to
							// IntangibleAssetSummary. A caller is expected to pass an element
							// accepted by seq3492_filter, so that the path exists.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.LongToDecimal(Altova.CoreTypes.DecimalToLong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IntangibleAssetSummary", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SummaryFromDeprSchCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDCG", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));
							pos++;
							return true;
						default:
							continue;
						}
					}
					return false;
				}
				public void Dispose() {
				}
			}
		}
		/// <summary>
		/// Outer stage for the ships column: passes on elements from seq3496_filter whose first
		/// summary block contains ShipsSummary.
		/// </summary>
		private class seq3495_filter : System.Collections.IEnumerable {
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq3495_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos;
				private seq3495_filter closure;
				public Enumerator(seq3495_filter closure) {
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
				private int state = 1;
				private System.Collections.IEnumerator var2_filter;
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
						case 1:
							state = 2;
							// A new inner stage is built per enumeration, so two enumerators over
							// the same sequence do not share position.
							var2_filter = new seq3496_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 2:
							while (true) /*For*/ {
								state = 2;
								if (!var2_filter.MoveNext())
								{
									state = 3;
									break;
								}
								// The test goes through the first ScheduleDCG and the first
								// SummaryFromDeprSchCG and requires at least one ShipsSummary
								// child.
								if (/*Exists*/ Altova.Functions.Core.Exists(/*Filter*/ Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ShipsSummary", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SummaryFromDeprSchCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))
								{
									current = var2_filter.Current;
									pos++;
									return true;
								}
							}
							break;
						case 3:
							state = 0;
							// Releasing here closes the inner chain once it is exhausted, before
							// false is returned.
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
							return false;
						default:
							continue;
						}
					}
					return false;
				}
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		/// <summary>
		/// Inner stage for the ships column; its selection rule is the same ITR4-with-ScheduleDCG
		/// test used by the other inner filters.
		/// </summary>
		private class seq3496_filter : System.Collections.IEnumerable {
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq3496_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos;
				private seq3496_filter closure;
				public Enumerator(seq3496_filter closure) {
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
				private int state = 1;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
						case 1:
							state = 2;
							// Candidates are the ITR4 children of the first input node only.
							var2_filter_elements_qname = /*Filter*/ Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 2:
							while (true) /*For*/ {
								state = 2;
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									break;
								}
								// Elements lacking ScheduleDCG are skipped without being counted
								// in pos.
								if (/*Exists*/ Altova.Functions.Core.Exists(/*Filter*/ Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
								{
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
							}
							break;
						case 3:
							state = 0;
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							return false;
						default:
							continue;
						}
					}
					return false;
				}
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Row content for the ships column: two caller-supplied attributes, then the ShipsSummary
		/// value as a whole-number string.
		/// </summary>
		private class seq3497_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq3497_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos;
				private seq3497_seq_ closure;
				public Enumerator(seq3497_seq_ closure) {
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
				private int state = 1;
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
							// The element name in the innermost lookup decides which summary
							// figure this column reports; the surrounding conversions are
							// identical across the "_seq_" classes.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.LongToDecimal(Altova.CoreTypes.DecimalToLong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ShipsSummary", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SummaryFromDeprSchCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDCG", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));
							pos++;
							return true;
						default:
							continue;
						}
					}
					return false;
				}
				public void Dispose() {
				}
			}
		}
		/// <summary>
		/// Stand-alone ITR4-with-ScheduleDCG selection with no outer stage, matching the input
		/// needed by the TotalDepreciation column.
		/// </summary>
		private class seq3498_filter : System.Collections.IEnumerable {
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq3498_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos;
				private seq3498_filter closure;
				public Enumerator(seq3498_filter closure) {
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
				private int state = 1;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
						case 1:
							state = 2;
							// The candidate list is fixed when the sequence is first advanced; it
							// reads the captured input at that moment.
							var2_filter_elements_qname = /*Filter*/ Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 2:
							while (true) /*For*/ {
								state = 2;
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									break;
								}
								// Passing requires only the ScheduleDCG child, not any particular
								// summary element inside it.
								if (/*Exists*/ Altova.Functions.Core.Exists(/*Filter*/ Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
								{
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
							}
							break;
						case 3:
							state = 0;
							// After this the field is null, so the later Dispose call passes null
							// to MFEnumerator.Dispose.
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							return false;
						default:
							continue;
						}
					}
					return false;
				}
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Row content for the total column: two attributes, then TotalDepreciation from the first
		/// ScheduleDCG/SummaryFromDeprSchCG of var3_current.
		/// </summary>
		private class seq3499_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq3499_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos;
				private seq3499_seq_ closure;
				public Enumerator(seq3499_seq_ closure) {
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
				private int state = 1;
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
							// Because the value is parsed as a decimal before it is narrowed, text
							// with a fractional part is accepted; what becomes of the fraction
							// depends on DecimalToInteger.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.LongToDecimal(Altova.CoreTypes.DecimalToLong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotalDepreciation", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SummaryFromDeprSchCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDCG", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));
							pos++;
							return true;
						default:
							continue;
						}
					}
					return false;
				}
				public void Dispose() {
				}
			}
		}
		/// <summary>
		/// Builds the children of one output row in a fixed order: a generated attribute, two
		/// prebuilt elements, and a nested element filled from seq3501_join.
		/// </summary>
		private class seq3500_seq_ : System.Collections.IEnumerable {
			private Altova.Types.QName var1_create_qname;
			private Altova.Mapforce.IMFNode var2_create_element_qname;
			private Altova.Mapforce.IMFNode var3_create_element_qname;
			private Altova.Types.QName var4_create_qname;
			/// <summary>
			/// Input sequence passed through to seq3501_join as its source nodes; it is not read
			/// here.
			/// </summary>
			private System.Collections.IEnumerable var5_filter_elements_qname;
			private Altova.Types.QName var6_create_qname;
			/// <summary>
			/// var7 to var10 are forwarded to the join positionally, where they arrive as its var4,
			/// var5, var7 and var9 fields.
			/// </summary>
			private Altova.Mapforce.IMFNode var7_create_attribute_qname;
			private Altova.Mapforce.IMFNode var8_create_attribute_qname;
			private Altova.Mapforce.IMFNode var9_create_attribute_qname;
			private Altova.Mapforce.IMFNode var10_create_attribute_qname;
			public seq3500_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_element_qname, Altova.Mapforce.IMFNode var3_create_element_qname, Altova.Types.QName var4_create_qname, System.Collections.IEnumerable var5_filter_elements_qname, Altova.Types.QName var6_create_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname) {
				this.var1_create_qname = var1_create_qname;
				this.var2_create_element_qname = var2_create_element_qname;
				this.var3_create_element_qname = var3_create_element_qname;
				this.var4_create_qname = var4_create_qname;
				this.var5_filter_elements_qname = var5_filter_elements_qname;
				this.var6_create_qname = var6_create_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var8_create_attribute_qname = var8_create_attribute_qname;
				this.var9_create_attribute_qname = var9_create_attribute_qname;
				this.var10_create_attribute_qname = var10_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos;
				private seq3500_seq_ closure;
				public Enumerator(seq3500_seq_ closure) {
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
				private int state = 1;
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
						case 1:
							state = 2;
							// Creates a fresh attribute on each enumeration with the fixed text
							// Section35_1_i under the qname in var1, rather than reusing a node.
							current = /*create-attribute*/ Altova.Functions.Core.CreateAttribute(closure.var1_create_qname, Altova.Functions.Core.Box("Section35_1_i"));
							pos++;
							return true;
						case 2:
							state = 3;
							// The two stored elements are yielded as given, after the attribute
							// and before the joined element.
							current = closure.var2_create_element_qname;
							pos++;
							return true;
						case 3:
							state = 4;
							current = closure.var3_create_element_qname;
							pos++;
							return true;
						case 4:
							// State is cleared before the element is built, so this is the fourth
							// and last item even if building it takes time.
							state = 0;
							// The child content is lazy: seq3501_join is only constructed here and
							// is enumerated when CreateElement consumes it.
							current = /*create-element*/ Altova.Functions.Core.CreateElement(closure.var4_create_qname, (System.Collections.IEnumerable)new seq3501_join(closure.var5_filter_elements_qname, closure.var6_create_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname));
							pos++;
							return true;
						default:
							continue;
						}
					}
					return false;
				}
				public void Dispose() {
				}
			}
		}
		private partial class seq3501_join : System.Collections.IEnumerable {
			/// <summary>
			/// Source nodes walked by the join; the other fields are passed through unchanged to
			/// the items it produces.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			private Altova.Types.QName var3_create_qname;
			private Altova.Mapforce.IMFNode var4_create_attribute_qname;
			private Altova.Mapforce.IMFNode var5_create_attribute_qname;
			private Altova.Mapforce.IMFNode var7_create_attribute_qname;
			private Altova.Mapforce.IMFNode var9_create_attribute_qname;
			/// <summary>
			/// The parameter numbering skips 2, 6 and 8, which are used for the enumerator's own
			/// filter fields.
			/// </summary>
			public seq3501_join(System.Collections.IEnumerable var1_filter_elements_qname, Altova.Types.QName var3_create_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
				this.var3_create_qname = var3_create_qname;
				this.var4_create_attribute_qname = var4_create_attribute_qname;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var9_create_attribute_qname = var9_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos;
				private seq3501_join closure;
				/// <summary>
				/// var2_filter, var6_filter and var8_filter are per-enumeration cursors that the
				/// join advances and that must be released when the enumeration ends.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				private System.Collections.IEnumerator var6_filter;
				private System.Collections.IEnumerator var8_filter;
			}
		}
	}
	}
