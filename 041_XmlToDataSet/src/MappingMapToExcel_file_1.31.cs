/*
 * Selects ITR1 elements that carry a given deduction section and produces a three-item output
 * sequence for each such section. The sections handled are Section80IB, Section80IC, Section80ID
 * and Section80JJA. Each section uses an inner filter and an outer filter. The inner filter reads
 * the first node of its input and keeps the ITR1 children that have an
 * ITR1_IncomeDeductions/DeductUndChapVIA path. The outer filter wraps the inner one and also
 * requires the named section under DeductUndChapVIA. Each seq_ class yields a node, an attribute
 * with value "n", and the section text rewritten as a number string. All enumerators are lazy
 * state machines, and nothing is read until MoveNext runs.
 */
namespace XmlToDataSet {
	using System.Collections;
	using Altova;
	using Altova.Functions;
	using Altova.Mapforce;
	
	public partial class MappingMapToExcel_file_1 : TraceProvider
	{

		private partial class seq307_filter : IEnumerable {
			partial class Enumerator : IMFEnumerator {
				/// <summary>
				/// Resumes where the previous call stopped. State 1 starts a new scan, 2 jumps back
				/// into the scan loop, and 3 jumps to cleanup. State 0 ends the outer while, so the
				/// method returns false.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1 : break;
							case 2 : goto _1;
							case 3 : goto _2;
							default : continue;
						}
						// State is set before the inner enumerator is built, so a later call
						// re-enters at _1 instead of building a second enumerator.
						state = 2;
						// The inner seq308_filter already limits the stream to ITR1 elements with
						// a DeductUndChapVIA, so this level only adds the Section80IB test.
						var2_filter = new seq308_filter(closure.var1_filter_elements_qname).GetEnumerator();
					_1:
						while (true) {
							// After a yield, the next MoveNext comes back here through case 2 and
							// advances the inner enumerator to the next candidate.
							state = 2;
							// An exhausted inner stream sends control to cleanup. Otherwise a
							// candidate is kept only if ITR1_IncomeDeductions, then
							// DeductUndChapVIA, then Section80IB exists, taking the first match at
							// each step. A candidate without Section80IB is skipped.
							if (!var2_filter.MoveNext()) {
								state = 3;
								goto _2;
							}							if (Core.Exists(Core.FilterElements(Core.CreateQName("Section80IB", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ITR1_IncomeDeductions", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))))
								break;

							state = 2;
						}
						// The yielded item is the ITR1 element itself, not its Section80IB child.
						// Position reads 1 after the first match, 2 after the second, and so on.
						current = var2_filter.Current;
						pos++;
						return true;
					// Cleanup runs once per enumerator. It releases the inner enumerator and drops
					// the reference, and state 0 makes every later MoveNext return false.
					_2:
						state = 0;
						MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
					}
					// Reached only when MoveNext is called again after the sequence has ended.
					return false;
				}
				/// <summary>
				/// Lets a caller stop early: the inner enumerator is released even if the scan
				/// never reached _2.
				/// </summary>
				public void Dispose() {
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		/// <summary>
		/// Only the first node of the constructor argument is examined, so any further nodes in
		/// that sequence are ignored.
		/// </summary>
		private class seq308_filter : IEnumerable {
			class Enumerator : IMFEnumerator {
				/// <summary>
				/// Last ITR1 element yielded; it keeps that value after MoveNext returns false.
				/// </summary>
				object current;
				int pos;
				// closure 
				private MappingMapToExcel_file_1.seq308_filter closure;
				// local variables 
				IEnumerator var2_filter_elements_qname;
				public Enumerator(MappingMapToExcel_file_1.seq308_filter closure) {
					this.closure = closure;
				}
				/// <summary>
				/// Starts at 1 so the first MoveNext builds the child enumerator.
				/// </summary>
				int state = 1;
				/// <summary>
				/// Puts the enumerator into state 0, the same value MoveNext treats as finished,
				/// and clears the position count.
				/// </summary>
				public void Reset() {
					state = 0; pos=0;
				}

				/// <summary>
				/// Number of elements yielded so far by this enumerator.
				/// </summary>
				public int Position {
					get { return pos; }
				}
				public object Current {
					get { return current; }
				}
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1 : break;
							case 2 : goto _1;
							case 3 : goto _2;
							default : continue;
						}
						state = 2;
						// ITR1 is looked up in the ITR1 namespace, while every element tested
						// below is looked up in the master namespace.
						var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR1", "http://incometaxindiaefiling.gov.in/ITR1"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					_1:
						while (true) {
							state = 2;
							// Once the children run out, state 3 leads to cleanup. Otherwise an
							// ITR1 element is kept only when its first ITR1_IncomeDeductions child
							// has a DeductUndChapVIA child, and elements lacking either step are
							// passed over.
							if (!var2_filter_elements_qname.MoveNext()) {
								state = 3;
								goto _2;
							}							if (Core.Exists(Core.FilterElements(Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ITR1_IncomeDeductions", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))))
								break;

							state = 2;
						}
						// The ITR1 element is handed to the outer filter, which applies the
						// section-specific test.
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
					_2:
						state = 0;
						// The exhausted child enumerator is released here so that the nodes it
						// holds are not kept after the scan.
						MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						return false;
					}
					return false;
				}
				public void Dispose() {
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
			// parameters 
			private System.Collections.IEnumerable var1_filter_elements_qname;
			/// <summary>
			/// Only stores the source; no element is read until an enumerator is advanced.
			/// </summary>
			public seq308_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			/// <summary>
			/// Each call returns a fresh enumerator with its own state and position, so the filter
			/// can be iterated more than once.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
		}

		/// <summary>
		/// Yields exactly three items in a fixed order and then stops; the values come from the
		/// three constructor parameters.
		/// </summary>
		private class seq309_seq_ : IEnumerable {
			class Enumerator : IMFEnumerator {
				object current;
				int pos;
				// closure 
				private MappingMapToExcel_file_1.seq309_seq_ closure;
				// local variables 
				int state = 1;
				public Enumerator(MappingMapToExcel_file_1.seq309_seq_ closure) {
					this.closure = closure;
				}
				public void Reset() {
					state = 0; pos=0;
				}

				public int Position {
					get { return pos; }
				}
				public object Current {
					get { return current; }
				}
				/// <summary>
				/// Each call advances one step through states 1, 2, 3 and then 0. It returns true
				/// three times and false afterwards. Every case returns, so the while loop only
				/// guards the finished state.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch(state) {
							case 1: {
								state = 2;
								// First item: the node passed to the constructor, returned as is.
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							case 2: {
								state = 3;
								// Second item: a new attribute named by var2_create_qname with the
								// boxed string "n" as its value.
								current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
								pos++;
								return true;
							}
							case 3: {
								// State is cleared before the value is computed, so if the
								// conversion below throws, later calls simply return false.
								state = 0;
								// Third item: the text of the first Section80IB under the first
								// DeductUndChapVIA under the first ITR1_IncomeDeductions of
								// var3_current. It is converted decimal to integer to unsigned
								// long to decimal to double to string. For text "5000" this yields
								// the string form of the double 5000. The integer step means no
								// fractional part reaches the result.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Section80IB", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ITR1_IncomeDeductions", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));
								pos++;
								return true;
							}
						}
					}
					// Reached after all three items have been produced.
					return false;
				}
				/// <summary>
				/// Nothing to release, because this enumerator owns no inner enumerator.
				/// </summary>
				public void Dispose() {
				}
			}
			// parameters 
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name of the attribute yielded as the second item.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Context node under which the section amount is read for the third item.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			/// <summary>
			/// Only stores the three values; the conversion of the amount happens lazily, on the
			/// third MoveNext.
			/// </summary>
			public seq309_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			/// <summary>
			/// Each enumerator restarts from state 1, so every pass yields all three items again.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
		}

		private class seq310_filter : IEnumerable {
			class Enumerator : IMFEnumerator {
				object current;
				int pos;
				// closure 
				private MappingMapToExcel_file_1.seq310_filter closure;
				// local variables 
				IEnumerator var2_filter;
				int state = 1;
				public Enumerator(MappingMapToExcel_file_1.seq310_filter closure) {
					this.closure = closure;
				}
				public void Reset() {
					state = 0; pos=0;
				}

				public int Position {
					get { return pos; }
				}
				public object Current {
					get { return current; }
				}
				/// <summary>
				/// Same resume scheme as the other filters: 1 begins, 2 resumes the scan, 3 cleans
				/// up, and 0 is finished.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1 : break;
							case 2 : goto _1;
							case 3 : goto _2;
							default : continue;
						}
						state = 2;
						// Candidates come from seq311_filter, which has already required the
						// DeductUndChapVIA path.
						var2_filter = new seq311_filter(closure.var1_filter_elements_qname).GetEnumerator();
					_1:
						while (true) {
							state = 2;
							// Candidates are accepted only when DeductUndChapVIA contains
							// Section80IC. Others are skipped, and exhaustion leads to cleanup
							// through state 3.
							if (!var2_filter.MoveNext()) {
								state = 3;
								goto _2;
							}							if (Core.Exists(Core.FilterElements(Core.CreateQName("Section80IC", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ITR1_IncomeDeductions", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))))
								break;

							state = 2;
						}
						// Yields the candidate ITR1 element and bumps the one-based position.
						current = var2_filter.Current;
						pos++;
						return true;
					_2:
						state = 0;
						MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
					}
					return false;
				}
				/// <summary>
				/// Early-exit cleanup for callers that stop before the source is exhausted.
				/// </summary>
				public void Dispose() {
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
			// parameters 
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq310_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
		}
		/// <summary>
		/// Inner filter for the Section80IC pair, with the same ITR1 and DeductUndChapVIA test as
		/// seq308_filter.
		/// </summary>
		private class seq311_filter : IEnumerable {
			class Enumerator : IMFEnumerator {
				object current;
				int pos;
				// closure 
				private MappingMapToExcel_file_1.seq311_filter closure;
				// local variables 
				IEnumerator var2_filter_elements_qname;
				public Enumerator(MappingMapToExcel_file_1.seq311_filter closure) {
					this.closure = closure;
				}
				int state = 1;
				public void Reset() {
					state = 0; pos=0;
				}

				public int Position {
					get { return pos; }
				}
				public object Current {
					get { return current; }
				}
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1 : break;
							case 2 : goto _1;
							case 3 : goto _2;
							default : continue;
						}
						state = 2;
						// Core.First reduces the source to its first node; only that node's ITR1
						// children are scanned.
						var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR1", "http://incometaxindiaefiling.gov.in/ITR1"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					_1:
						while (true) {
							state = 2;
							// The first ITR1_IncomeDeductions and its DeductUndChapVIA child must
							// both exist for an element to be yielded.
							if (!var2_filter_elements_qname.MoveNext()) {
								state = 3;
								goto _2;
							}							if (Core.Exists(Core.FilterElements(Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ITR1_IncomeDeductions", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))))
								break;

							state = 2;
						}
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
					_2:
						state = 0;
						// Releases the child enumerator once it reports no more elements.
						MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						return false;
					}
					return false;
				}
				public void Dispose() {
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
			// parameters 
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq311_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
		}

		/// <summary>
		/// Three-item sequence for Section80IC: the given node, an "n" attribute, and the formatted
		/// amount.
		/// </summary>
		private class seq312_seq_ : IEnumerable {
			class Enumerator : IMFEnumerator {
				object current;
				int pos;
				// closure 
				private MappingMapToExcel_file_1.seq312_seq_ closure;
				// local variables 
				int state = 1;
				public Enumerator(MappingMapToExcel_file_1.seq312_seq_ closure) {
					this.closure = closure;
				}
				public void Reset() {
					state = 0; pos=0;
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
							case 1: {
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							case 2: {
								state = 3;
								// The attribute value is the fixed string "n" regardless of the
								// input.
								current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
								pos++;
								return true;
							}
							case 3: {
								state = 0;
								// Reads the Section80IC text along the first-match path under
								// var3_current and formats it through the same integer and
								// unsigned long chain as the other sections.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Section80IC", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ITR1_IncomeDeductions", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));
								pos++;
								return true;
							}
						}
					}
					return false;
				}
				/// <summary>
				/// No inner enumerator exists, so Dispose has nothing to do.
				/// </summary>
				public void Dispose() {
				}
			}
			// parameters 
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			/// <summary>
			/// Stores the node, the attribute name and the context node for lazy use.
			/// </summary>
			public seq312_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
		}

		private class seq313_filter : IEnumerable {
			class Enumerator : IMFEnumerator {
				object current;
				int pos;
				// closure 
				private MappingMapToExcel_file_1.seq313_filter closure;
				// local variables 
				IEnumerator var2_filter;
				int state = 1;
				public Enumerator(MappingMapToExcel_file_1.seq313_filter closure) {
					this.closure = closure;
				}
				public void Reset() {
					state = 0; pos=0;
				}

				public int Position {
					get { return pos; }
				}
				public object Current {
					get { return current; }
				}
				/// <summary>
				/// State 1 builds the inner enumerator, 2 re-enters the scan, 3 disposes, and 0
				/// returns false.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1 : break;
							case 2 : goto _1;
							case 3 : goto _2;
							default : continue;
						}
						state = 2;
						// seq314_filter supplies the ITR1 elements that already have
						// DeductUndChapVIA.
						var2_filter = new seq314_filter(closure.var1_filter_elements_qname).GetEnumerator();
					_1:
						while (true) {
							state = 2;
							// Accepts a candidate only if Section80ID is present under its first
							// DeductUndChapVIA.
							if (!var2_filter.MoveNext()) {
								state = 3;
								goto _2;
							}							if (Core.Exists(Core.FilterElements(Core.CreateQName("Section80ID", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ITR1_IncomeDeductions", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))))
								break;

							state = 2;
						}
						// Hands back the accepted ITR1 element; pos counts accepted elements, not
						// scanned ones.
						current = var2_filter.Current;
						pos++;
						return true;
					_2:
						state = 0;
						// Cleanup after exhaustion, performed exactly once before state 0 blocks
						// further work.
						MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
					}
					return false;
				}
				public void Dispose() {
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
			// parameters 
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq313_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
		}
		/// <summary>
		/// Inner filter for the Section80ID pair; it differs from seq308_filter only in which outer
		/// filter uses it.
		/// </summary>
		private class seq314_filter : IEnumerable {
			class Enumerator : IMFEnumerator {
				object current;
				int pos;
				// closure 
				private MappingMapToExcel_file_1.seq314_filter closure;
				// local variables 
				IEnumerator var2_filter_elements_qname;
				public Enumerator(MappingMapToExcel_file_1.seq314_filter closure) {
					this.closure = closure;
				}
				int state = 1;
				public void Reset() {
					state = 0; pos=0;
				}

				public int Position {
					get { return pos; }
				}
				public object Current {
					get { return current; }
				}
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1 : break;
							case 2 : goto _1;
							case 3 : goto _2;
							default : continue;
						}
						state = 2;
						// Scans ITR1 children of the first source node only.
						var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR1", "http://incometaxindiaefiling.gov.in/ITR1"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					_1:
						while (true) {
							state = 2;
							if (!var2_filter_elements_qname.MoveNext()) {
								state = 3;
								goto _2;
							}							if (Core.Exists(Core.FilterElements(Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ITR1_IncomeDeductions", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))))
								break;

							state = 2;
						}
						// Elements that pass the DeductUndChapVIA test are yielded one per
						// MoveNext.
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
					_2:
						state = 0;
						MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						return false;
					}
					return false;
				}
				public void Dispose() {
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
			// parameters 
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq314_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
		}

		/// <summary>
		/// Three-item sequence for Section80ID in the same order as the other seq_ classes.
		/// </summary>
		private class seq315_seq_ : IEnumerable {
			class Enumerator : IMFEnumerator {
				object current;
				int pos;
				// closure 
				private MappingMapToExcel_file_1.seq315_seq_ closure;
				// local variables 
				int state = 1;
				public Enumerator(MappingMapToExcel_file_1.seq315_seq_ closure) {
					this.closure = closure;
				}
				public void Reset() {
					state = 0; pos=0;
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
							case 1: {
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							case 2: {
								state = 3;
								current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
								pos++;
								return true;
							}
							case 3: {
								state = 0;
								// The third item comes from Section80ID text via the same path and
								// conversion chain. Text like "12000" becomes the string form of
								// the double 12000.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Section80ID", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ITR1_IncomeDeductions", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));
								pos++;
								return true;
							}
						}
					}
					return false;
				}
				public void Dispose() {
				}
			}
			// parameters 
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq315_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
		}

		/// <summary>
		/// Outer filter for Section80JJA, built on seq317_filter.
		/// </summary>
		private class seq316_filter : IEnumerable {
			class Enumerator : IMFEnumerator {
				object current;
				int pos;
				// closure 
				private MappingMapToExcel_file_1.seq316_filter closure;
				// local variables 
				IEnumerator var2_filter;
				int state = 1;
				public Enumerator(MappingMapToExcel_file_1.seq316_filter closure) {
					this.closure = closure;
				}
				public void Reset() {
					state = 0; pos=0;
				}

				public int Position {
					get { return pos; }
				}
				public object Current {
					get { return current; }
				}
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1 : break;
							case 2 : goto _1;
							case 3 : goto _2;
							default : continue;
						}
						state = 2;
						// Inner source of ITR1 elements that already passed the DeductUndChapVIA
						// test.
						var2_filter = new seq317_filter(closure.var1_filter_elements_qname).GetEnumerator();
					_1:
						while (true) {
							state = 2;
							// Keeps a candidate only when Section80JJA exists beneath its
							// DeductUndChapVIA; exhaustion moves to state 3 and cleanup.
							if (!var2_filter.MoveNext()) {
								state = 3;
								goto _2;
							}							if (Core.Exists(Core.FilterElements(Core.CreateQName("Section80JJA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ITR1_IncomeDeductions", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))))
								break;

							state = 2;
						}
						// The accepted ITR1 element becomes Current for the caller.
						current = var2_filter.Current;
						pos++;
						return true;
					_2:
						state = 0;
						MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
					}
					return false;
				}
				/// <summary>
				/// Releases the inner enumerator if enumeration stops before cleanup.
				/// </summary>
				public void Dispose() {
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
			// parameters 
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq316_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
		}
		/// <summary>
		/// Inner filter for the Section80JJA pair, applying the shared ITR1 and DeductUndChapVIA
		/// test.
		/// </summary>
		private class seq317_filter : IEnumerable {
			class Enumerator : IMFEnumerator {
				object current;
				int pos;
				// closure 
				private MappingMapToExcel_file_1.seq317_filter closure;
				// local variables 
				IEnumerator var2_filter_elements_qname;
				public Enumerator(MappingMapToExcel_file_1.seq317_filter closure) {
					this.closure = closure;
				}
				int state = 1;
				public void Reset() {
					state = 0; pos=0;
				}

				public int Position {
					get { return pos; }
				}
				public object Current {
					get { return current; }
				}
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1 : break;
							case 2 : goto _1;
							case 3 : goto _2;
							default : continue;
						}
						state = 2;
						// Looks up ITR1 children of the first node of the source, in the ITR1
						// namespace.
						var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR1", "http://incometaxindiaefiling.gov.in/ITR1"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					_1:
						while (true) {
							state = 2;
							if (!var2_filter_elements_qname.MoveNext()) {
								state = 3;
								goto _2;
							}							if (Core.Exists(Core.FilterElements(Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ITR1_IncomeDeductions", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))))
								break;

							state = 2;
						}
						// Yields each ITR1 element whose deductions path reached DeductUndChapVIA.
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
					_2:
						state = 0;
						MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						return false;
					}
					return false;
				}
				public void Dispose() {
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
			// parameters 
			private System.Collections.IEnumerable var1_filter_elements_qname;
			/// <summary>
			/// Stores the source; it is read only when scanning starts.
			/// </summary>
			public seq317_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
		}

		private partial class seq318_seq_ : IEnumerable {
			partial class Enumerator : IMFEnumerator {
				object current;
				int pos;
				// closure 
				private MappingMapToExcel_file_1.seq318_seq_ closure;
				// local variables 
				int state = 1;
				/// <summary>
				/// Keeps a link to the owning sequence so the enumerator can read its three
				/// parameters.
				/// </summary>
				public Enumerator(MappingMapToExcel_file_1.seq318_seq_ closure) {
					this.closure = closure;
				}
				/// <summary>
				/// Sets state and position to zero, the finished state used by MoveNext.
				/// </summary>
				public void Reset() {
					state = 0; pos=0;
				}

				public int Position {
					get { return pos; }
				}
				public object Current {
					get { return current; }
				}
			}
			// parameters 
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name of the attribute that carries the value "n".
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Context node from which the Section80JJA value is taken.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			/// <summary>
			/// Captures the parameters; nothing is read from var3_current until enumeration.
			/// </summary>
			public seq318_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			/// <summary>
			/// A new enumerator per call, starting again from state 1.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
		}
	}
}
