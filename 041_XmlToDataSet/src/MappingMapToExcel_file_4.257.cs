/*
 * Turns an income tax return XML tree into cell values for the Rate80 plant and machinery
 * depreciation columns of a spreadsheet mapping, using small lazy sequence classes nested in the
 * mapping. The filter classes come in pairs: an inner one keeps the ITR4 elements under the first
 * input node that have a ScheduleDPM child, and an outer one keeps those whose first ScheduleDPM,
 * then first PlantMachinery, has a Rate80 child. Each seq class yields two attribute nodes it was
 * given and then one string read from the matching record. No enumerator shares state with
 * another, and each sequence is rebuilt every time GetEnumerator is called.
 */
namespace XmlToDataSet {
	using System;
	using System.Collections;
	using Altova.Mapforce;
	using System.Web;
	using System.Data.SqlClient;
	using System.Data.OleDb;
	using System.Web.Hosting;
	
	
	public partial class MappingMapToExcel_file_4 : Altova.TraceProvider {
		private partial class seq2958_seq_ : IEnumerable {
			
			
			/// <summary>
			/// Every call starts a fresh walk from state 1, so one sequence can be enumerated more
			/// than once, and each walk reads the closure fields again.
			/// </summary>
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			/// <summary>
			/// A hand-written state machine: state 1 yields the first attribute, state 2 the
			/// second, state 3 the computed amount, and state 0 means the walk is finished.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				/// <summary>
				/// Starts at 1 so the first MoveNext yields the first attribute; 0 ends the walk.
				/// </summary>
				private int state = 1;
				private Object current;
				/// <summary>
				/// Counts the items yielded so far, so it is 1 after the first item and 3 after the
				/// last.
				/// </summary>
				private int pos;
				/// <summary>
				/// The sequence object whose fields supply the yielded values; they are read only
				/// when their state is reached.
				/// </summary>
				private seq2958_seq_ closure;
				
				public Enumerator(seq2958_seq_ closure) {
					this.closure = closure;
				}
				
				/// <summary>
				/// Sets the state to 0, so a MoveNext after Reset returns false and does not replay
				/// the three items.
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
				public Object Current {
					get {
						return current;
					}
				}
				
				/// <summary>
				/// Each call runs exactly one case and returns true, so a walk gives three true
				/// results and then false; the while loop only decides whether any case runs at
				/// all.
				/// </summary>
				public bool MoveNext() {
					while (state != 0)
						switch (state) {
							case 1:
								state = 2;
								// Setting the state before returning makes the next call resume at
								// the second item.
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								// Moves to state 3, so the computed amount is only evaluated if
								// the caller asks for a third item.
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								state = 0;
								// Reads the text of the innermost element found by taking the
								// first match at each level, ScheduleDPM, PlantMachinery, Rate80,
								// DepreciationDetail and then TotalDepreciation, and parses it as
								// a decimal. The value then goes through an integer and an
								// unsigned long, back to decimal and double, and is formatted as
								// text, so a fractional input such as 1234.56 leaves here as a
								// whole-number string. The path is evaluated against var3_current
								// each time this case runs.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotalDepreciation", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate80", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))));
								// Setting state 0 before this return makes the next MoveNext skip
								// the loop and return false.
								pos++;
								return true;
						}
					return false;
				}
				
				/// <summary>
				/// Holds no inner enumerator, so there is nothing to release.
				/// </summary>
				public void Dispose() {}
			}
		}
		
		/// <summary>
		/// Keeps the ITR4 records whose first ScheduleDPM, then first PlantMachinery, has at least
		/// one Rate80 child, taking its candidates from seq2960_filter over the same input.
		/// </summary>
		private class seq2959_filter : IEnumerable {
			/// <summary>
			/// The input sequence; only its first item is used, by the inner filter.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;
			
			public seq2959_filter(IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			/// <summary>
			/// State 1 opens the inner enumerator, state 2 pulls candidates until one passes the
			/// test, and state 3 releases the inner enumerator and reports the end.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private int state = 1;
				private Object current;
				private int pos;
				private seq2959_filter closure;
				/// <summary>
				/// The enumerator over the candidates from seq2960_filter; it is null before the
				/// first MoveNext and after the walk ends or Dispose runs.
				/// </summary>
				private IEnumerator var2_filter;
				
				public Enumerator(seq2959_filter closure) {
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
				public Object Current {
					get {
						return current;
					}
				}
				
				/// <summary>
				/// Each call returns at most one matching record; the inner enumerator stays open
				/// between calls, so the next call continues with the candidate after the one just
				/// returned.
				/// </summary>
				public bool MoveNext() {
					while (state != 0)
						switch (state) {
							case 1:
								state = 2;
								// The inner sequence is only built here on the first MoveNext,
								// which keeps the walk lazy.
								var2_filter = (new seq2960_filter(closure.var1_filter_elements_qname)).GetEnumerator();
								goto case 2;
							case 2:
								// State is set back to 2 on each pass, so a call after a yield
								// re-enters this loop and does not rebuild the inner enumerator.
								while (true) {
									state = 2;
									if (!var2_filter.MoveNext()) {
										state = 3; goto case 3;
									}
									// Only the first ScheduleDPM and the first PlantMachinery
									// under it are tested; a record whose Rate80 sits under a
									// later PlantMachinery is skipped.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate80", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))
										break;
									state = 2;
								}
								// Yields the ITR4 record itself, not the Rate80 element, so
								// callers walk the path down again from the record.
								current = var2_filter.Current;
								pos++;
								return true;
							// Reached when the candidates run out; this disposes the inner
							// enumerator at once, so a full walk needs no separate Dispose call.
							case 3:
								state = 0;
								MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
						}
					return false;
				}
				
				/// <summary>
				/// Releases the inner enumerator when the caller stops early; clearing the field
				/// means that calling it again after state 3 hands null to MFEnumerator.Dispose.
				/// </summary>
				public void Dispose() {
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		
		/// <summary>
		/// Yields the ITR4 children of the first item of the input that have at least one
		/// ScheduleDPM child, in document order.
		/// </summary>
		private class seq2960_filter : IEnumerable {
			private IEnumerable var1_filter_elements_qname;
			
			public seq2960_filter(IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private int state = 1;
				private Object current;
				private int pos;
				private seq2960_filter closure;
				/// <summary>
				/// The enumerator over the ITR4 children; it is opened on the first MoveNext and
				/// cleared when the walk ends or Dispose runs.
				/// </summary>
				private IEnumerator var2_filter_elements_qname;
				
				public Enumerator(seq2960_filter closure) {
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
				public Object Current {
					get {
						return current;
					}
				}
				
				public bool MoveNext() {
					while (state != 0)
						switch (state) {
							case 1:
								state = 2;
								// Only the first item of the input is searched, so ITR4 elements
								// under later items are never seen.
								var2_filter_elements_qname = (Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();
								goto case 2;
							case 2:
								while (true) {
									state = 2;
									if (!var2_filter_elements_qname.MoveNext()) {
										state = 3; goto case 3;
									}
									// Any ScheduleDPM child is enough here; the deeper
									// PlantMachinery and Rate80 test is left to the outer filter.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
										break;
									state = 2;
								}
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							case 3:
								state = 0;
								MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
						}
					return false;
				}
				
				/// <summary>
				/// Releases the ITR4 enumerator if the walk was left before the end.
				/// </summary>
				public void Dispose() {
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		
		/// <summary>
		/// Same three-item shape as seq2958_seq_, but the third item is the ExpdrOnTrforSaleAsset
		/// amount under the same Rate80 DepreciationDetail path.
		/// </summary>
		private class seq2961_seq_ : IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// The record node the amount is read from, usually one yielded by a Rate80 filter,
			/// which guarantees the path down to Rate80 exists.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			
			public seq2961_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private int state = 1;
				private Object current;
				private int pos;
				private seq2961_seq_ closure;
				
				public Enumerator(seq2961_seq_ closure) {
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
				public Object Current {
					get {
						return current;
					}
				}
				
				public bool MoveNext() {
					while (state != 0)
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
								// The same five-level path and the same unsigned conversion chain
								// as the TotalDepreciation column, ending at ExpdrOnTrforSaleAsset
								// instead; only that last element name differs.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ExpdrOnTrforSaleAsset", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate80", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))));
								pos++;
								return true;
						}
					return false;
				}
				
				public void Dispose() {}
			}
		}
		
		/// <summary>
		/// Same test as seq2959_filter, over candidates from seq2963_filter; it feeds a different
		/// column of the mapping.
		/// </summary>
		private class seq2962_filter : IEnumerable {
			private IEnumerable var1_filter_elements_qname;
			
			public seq2962_filter(IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private int state = 1;
				private Object current;
				private int pos;
				private seq2962_filter closure;
				private IEnumerator var2_filter;
				
				public Enumerator(seq2962_filter closure) {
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
				public Object Current {
					get {
						return current;
					}
				}
				
				public bool MoveNext() {
					while (state != 0)
						switch (state) {
							case 1:
								state = 2;
								// Builds its own inner filter, so each walk of this sequence
								// searches the input again.
								var2_filter = (new seq2963_filter(closure.var1_filter_elements_qname)).GetEnumerator();
								goto case 2;
							case 2:
								while (true) {
									state = 2;
									if (!var2_filter.MoveNext()) {
										state = 3; goto case 3;
									}
									// Passes when the first ScheduleDPM, then its first
									// PlantMachinery, has at least one Rate80 child, the same test
									// as in seq2959_filter.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate80", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))
										break;
									state = 2;
								}
								current = var2_filter.Current;
								pos++;
								return true;
							case 3:
								state = 0;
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
		}
		
		/// <summary>
		/// Same ITR4 and ScheduleDPM selection as seq2960_filter, used as the candidate source for
		/// seq2962_filter.
		/// </summary>
		private class seq2963_filter : IEnumerable {
			private IEnumerable var1_filter_elements_qname;
			
			public seq2963_filter(IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private int state = 1;
				private Object current;
				private int pos;
				private seq2963_filter closure;
				private IEnumerator var2_filter_elements_qname;
				
				public Enumerator(seq2963_filter closure) {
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
				public Object Current {
					get {
						return current;
					}
				}
				
				public bool MoveNext() {
					while (state != 0)
						switch (state) {
							case 1:
								state = 2;
								// As in the other inner filters, only the first input item is
								// searched for ITR4 children.
								var2_filter_elements_qname = (Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();
								goto case 2;
							case 2:
								while (true) {
									state = 2;
									if (!var2_filter_elements_qname.MoveNext()) {
										state = 3; goto case 3;
									}
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
										break;
									state = 2;
								}
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							case 3:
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
		}
		
		/// <summary>
		/// Yields the two given attributes, then the CapGainUs50 amount under the Rate80
		/// DepreciationDetail of var3_current as a string.
		/// </summary>
		private class seq2964_seq_ : IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
			
			public seq2964_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private int state = 1;
				private Object current;
				private int pos;
				private seq2964_seq_ closure;
				
				public Enumerator(seq2964_seq_ closure) {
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
				public Object Current {
					get {
						return current;
					}
				}
				
				public bool MoveNext() {
					while (state != 0)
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
								// Unlike the other three amount columns, this one goes through a
								// signed long rather than an unsigned one, so a negative
								// CapGainUs50 value can pass through the conversion and keep its
								// sign.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.LongToDecimal(Altova.CoreTypes.DecimalToLong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CapGainUs50", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate80", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))));
								pos++;
								return true;
						}
					return false;
				}
				
				public void Dispose() {}
			}
		}
		
		/// <summary>
		/// Same Rate80 filter as seq2959_filter, drawing its candidates from seq2966_filter.
		/// </summary>
		private class seq2965_filter : IEnumerable {
			private IEnumerable var1_filter_elements_qname;
			
			public seq2965_filter(IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private int state = 1;
				private Object current;
				private int pos;
				private seq2965_filter closure;
				private IEnumerator var2_filter;
				
				public Enumerator(seq2965_filter closure) {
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
				public Object Current {
					get {
						return current;
					}
				}
				
				public bool MoveNext() {
					while (state != 0)
						switch (state) {
							case 1:
								state = 2;
								// The inner sequence is created lazily on the first MoveNext and
								// disposed in state 3.
								var2_filter = (new seq2966_filter(closure.var1_filter_elements_qname)).GetEnumerator();
								goto case 2;
							case 2:
								while (true) {
									state = 2;
									if (!var2_filter.MoveNext()) {
										state = 3; goto case 3;
									}
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate80", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))
										break;
									state = 2;
								}
								current = var2_filter.Current;
								pos++;
								return true;
							case 3:
								state = 0;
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
		}
		
		/// <summary>
		/// Same ITR4 selection as seq2960_filter, feeding seq2965_filter.
		/// </summary>
		private class seq2966_filter : IEnumerable {
			private IEnumerable var1_filter_elements_qname;
			
			public seq2966_filter(IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private int state = 1;
				private Object current;
				private int pos;
				private seq2966_filter closure;
				private IEnumerator var2_filter_elements_qname;
				
				public Enumerator(seq2966_filter closure) {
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
				public Object Current {
					get {
						return current;
					}
				}
				
				public bool MoveNext() {
					while (state != 0)
						switch (state) {
							case 1:
								state = 2;
								// ITR4 children of the first input item are enumerated lazily, one
								// candidate per inner MoveNext.
								var2_filter_elements_qname = (Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();
								goto case 2;
							case 2:
								while (true) {
									state = 2;
									if (!var2_filter_elements_qname.MoveNext()) {
										state = 3; goto case 3;
									}
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
										break;
									state = 2;
								}
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							case 3:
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
		}
		
		/// <summary>
		/// Yields the two given attributes, then the WDVLastDay value under the Rate80
		/// DepreciationDetail of var3_current, using the unsigned conversion chain.
		/// </summary>
		private class seq2967_seq_ : IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
			
			public seq2967_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private int state = 1;
				private Object current;
				private int pos;
				private seq2967_seq_ closure;
				
				public Enumerator(seq2967_seq_ closure) {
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
				public Object Current {
					get {
						return current;
					}
				}
				
				public bool MoveNext() {
					while (state != 0)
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
								// The same five-level path of first matches as the other amount
								// columns, ending at WDVLastDay; the text becomes a whole-number
								// string through the decimal, integer and unsigned long steps.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("WDVLastDay", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate80", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))));
								pos++;
								return true;
						}
					return false;
				}
				
				public void Dispose() {}
			}
		}
		
		private partial class seq2968_seq_ : IEnumerable {
			/// <summary>
			/// The QName and element node fields are kept next to the attribute nodes so the
			/// sequence can be walked later without building them again.
			/// </summary>
			private Altova.Types.QName var1_create_qname;
			private Altova.Mapforce.IMFNode var2_create_element_qname;
			private Altova.Mapforce.IMFNode var3_create_element_qname;
			private Altova.Types.QName var4_create_qname;
			private Altova.Types.QName var5_create_qname;
			private Altova.Mapforce.IMFNode var6_create_attribute_qname;
			private Altova.Mapforce.IMFNode var7_create_attribute_qname;
			/// <summary>
			/// The input sequence from which records are filtered; it is held as an IEnumerable so
			/// it is only walked when this sequence is enumerated.
			/// </summary>
			private IEnumerable var8_filter_elements_qname;
			private Altova.Mapforce.IMFNode var9_create_attribute_qname;
			private Altova.Mapforce.IMFNode var10_create_attribute_qname;
			private Altova.Mapforce.IMFNode var11_create_attribute_qname;
			private Altova.Mapforce.IMFNode var12_create_attribute_qname;
			private Altova.Mapforce.IMFNode var13_create_attribute_qname;
			private Altova.Mapforce.IMFNode var14_create_attribute_qname;
			private Altova.Mapforce.IMFNode var15_create_attribute_qname;
			private Altova.Mapforce.IMFNode var16_create_attribute_qname;
			private Altova.Mapforce.IMFNode var17_create_attribute_qname;
			private Altova.Mapforce.IMFNode var18_create_attribute_qname;
			private Altova.Mapforce.IMFNode var19_create_attribute_qname;
			private Altova.Mapforce.IMFNode var20_create_attribute_qname;
			private Altova.Mapforce.IMFNode var21_create_attribute_qname;
			private Altova.Mapforce.IMFNode var22_create_attribute_qname;
			private Altova.Mapforce.IMFNode var23_create_attribute_qname;
		}
	}
}
