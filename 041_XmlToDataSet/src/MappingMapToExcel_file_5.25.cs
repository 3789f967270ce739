/*
 * Builds lazy sequences for a mapping that reads ITR5 return elements and emits, for several
 * PartB-TI child values, an attribute node, a second attribute whose value is "n", and the value
 * rewritten as a number string. Each sequence class stores its constructor arguments and passes
 * itself as closure to a new Enumerator on every GetEnumerator call, so two enumerations of one
 * sequence keep separate positions. Each Enumerator is a state machine: MoveNext runs the step for
 * its int state, sets Current and returns true, and state 0 means the sequence is finished.
 * Enumerators that open sub-enumerators release them in Dispose, and the filter also releases its
 * own when it ends; the three-item sequences hold none.
 */
namespace XmlToDataSet {
	using System.Xml.Schema;
	using Altova.Mapforce;
	using System.Collections;
	using Altova;
	
	public partial class MappingMapToExcel_file_5 : Altova.TraceProvider {
		private partial class seq232_join : System.Collections.IEnumerable {
			private partial class Enumerator : IMFEnumerator {
				/// <summary>
				/// Releases every sub-enumerator field of the join enumerator in field-number
				/// order, pairing each MFEnumerator.Dispose call with a null assignment so the
				/// enumerator no longer references the released sequence. A sub-enumerator field
				/// added to this enumerator needs a matching pair here, or it stays open after
				/// disposal.
				/// </summary>
				public void Dispose() {
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
					MFEnumerator.Dispose(var6_filter_elements_qname);
					var6_filter_elements_qname = null;
					MFEnumerator.Dispose(var8_filter_elements_qname);
					var8_filter_elements_qname = null;
					MFEnumerator.Dispose(var10_filter_elements_qname);
					var10_filter_elements_qname = null;
					MFEnumerator.Dispose(var12_filter_elements_qname);
					var12_filter_elements_qname = null;
					MFEnumerator.Dispose(var14_filter_elements_qname);
					var14_filter_elements_qname = null;
					MFEnumerator.Dispose(var16_filter_elements_qname);
					var16_filter_elements_qname = null;
					MFEnumerator.Dispose(var18_filter_elements_qname);
					var18_filter_elements_qname = null;
					MFEnumerator.Dispose(var20_filter_elements_qname);
					var20_filter_elements_qname = null;
					// Fields named plain _filter are released the same way as the
					// _filter_elements_qname fields; the two kinds are interleaved, not grouped.
					MFEnumerator.Dispose(var22_filter);
					var22_filter = null;
					MFEnumerator.Dispose(var24_filter);
					var24_filter = null;
					MFEnumerator.Dispose(var26_filter);
					var26_filter = null;
					MFEnumerator.Dispose(var28_filter);
					var28_filter = null;
					MFEnumerator.Dispose(var30_filter);
					var30_filter = null;
					MFEnumerator.Dispose(var32_filter);
					var32_filter = null;
					MFEnumerator.Dispose(var34_filter);
					var34_filter = null;
					MFEnumerator.Dispose(var36_filter);
					var36_filter = null;
					MFEnumerator.Dispose(var38_filter);
					var38_filter = null;
					MFEnumerator.Dispose(var40_filter);
					var40_filter = null;
					MFEnumerator.Dispose(var42_filter);
					var42_filter = null;
					MFEnumerator.Dispose(var44_filter);
					var44_filter = null;
					MFEnumerator.Dispose(var46_filter_elements_qname);
					var46_filter_elements_qname = null;
					MFEnumerator.Dispose(var48_filter_elements_qname);
					var48_filter_elements_qname = null;
					MFEnumerator.Dispose(var50_filter);
					var50_filter = null;
					MFEnumerator.Dispose(var52_filter_elements_qname);
					var52_filter_elements_qname = null;
					MFEnumerator.Dispose(var54_filter_elements_qname);
					var54_filter_elements_qname = null;
					MFEnumerator.Dispose(var56_filter_elements_qname);
					var56_filter_elements_qname = null;
					MFEnumerator.Dispose(var58_filter_elements_qname);
					var58_filter_elements_qname = null;
					MFEnumerator.Dispose(var60_filter_elements_qname);
					var60_filter_elements_qname = null;
					MFEnumerator.Dispose(var62_filter_elements_qname);
					var62_filter_elements_qname = null;
					MFEnumerator.Dispose(var64_filter_elements_qname);
					var64_filter_elements_qname = null;
					MFEnumerator.Dispose(var66_filter_elements_qname);
					var66_filter_elements_qname = null;
					MFEnumerator.Dispose(var68_filter_elements_qname);
					var68_filter_elements_qname = null;
					MFEnumerator.Dispose(var70_filter_elements_qname);
					var70_filter_elements_qname = null;
					MFEnumerator.Dispose(var72_filter);
					var72_filter = null;
					MFEnumerator.Dispose(var74_filter);
					var74_filter = null;
					MFEnumerator.Dispose(var76_filter);
					var76_filter = null;
					MFEnumerator.Dispose(var78_filter);
					var78_filter = null;
					MFEnumerator.Dispose(var80_filter_elements_qname);
					var80_filter_elements_qname = null;
					MFEnumerator.Dispose(var82_filter);
					var82_filter = null;
					MFEnumerator.Dispose(var84_filter);
					var84_filter = null;
					MFEnumerator.Dispose(var86_filter);
					var86_filter = null;
					MFEnumerator.Dispose(var88_filter);
					var88_filter = null;
					MFEnumerator.Dispose(var90_filter);
					var90_filter = null;
					MFEnumerator.Dispose(var92_filter);
					var92_filter = null;
					MFEnumerator.Dispose(var94_filter);
					var94_filter = null;
					MFEnumerator.Dispose(var96_filter_elements_qname);
					var96_filter_elements_qname = null;
					MFEnumerator.Dispose(var98_filter);
					var98_filter = null;
					MFEnumerator.Dispose(var100_filter);
					var100_filter = null;
					MFEnumerator.Dispose(var102_filter);
					var102_filter = null;
					MFEnumerator.Dispose(var104_filter);
					// Last pair; after this every listed field is null, so calling Dispose again
					// hands only nulls to MFEnumerator.Dispose.
					var104_filter = null;
				}

			} // Enumerator
		} // seq232_join
		/// <summary>
		/// Yields the ITR5 elements under the first node of the input whose first PartB-TI child
		/// contains at least one IncomeFromHP element, keeping document order.
		/// </summary>
		private class seq233_filter : System.Collections.IEnumerable {
			/// <summary>
			/// Input sequence; only its first item is ever read, through Core.First in MoveNext.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq233_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			/// <summary>
			/// Returns a fresh enumerator starting at state 1, so the ITR5 scan is not set up until
			/// the first MoveNext.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator {
				private object current;
				private int pos;
				private seq233_filter closure;
				/// <summary>
				/// Step codes: 1 opens the ITR5 enumerator, 2 scans and yields matches, 3 releases
				/// the scan enumerator, 0 finished.
				/// </summary>
				private int state = 1;
				
				/// <summary>
				/// Stays open between MoveNext calls so scanning can resume after the last match;
				/// null before state 1 runs and after state 3 or Dispose.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
			
				public Enumerator(seq233_filter closure) {
					this.closure = closure;
				}
			
				/// <summary>
				/// Sets state to 0 and pos to 0; with state 0 the MoveNext loop body does not run
				/// and MoveNext returns false.
				/// </summary>
				public void Reset() {
					state = 0;
					pos = 0;
				}
			
				/// <summary>
				/// Count of items yielded so far; a caller reading it right after a successful
				/// MoveNext gets the 1-based index of Current.
				/// </summary>
				public int Position { get { return pos; } }
			
				public object Current { get { return current; } }
			
				/// <summary>
				/// Loops over states until one returns; states 1 and 3 fall through to the next
				/// state by break, so a single call can run 1 then 2, or 2 then 3, before
				/// returning.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								// Opens the scan over ITR5 elements of the first input node;
								// moving to state 2 first means the next loop pass starts scanning
								// in this same call.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								// Returning from inside this loop keeps the enumerator at the
								// matched element, so the next call re-enters state 2 and
								// continues with the following ITR5 element instead of restarting.
								while (var2_filter_elements_qname.MoveNext()) { 
									// Example: for three ITR5 elements where only the second has
									// PartB-TI with an IncomeFromHP child, the first call skips
									// one and yields the second with pos 1, the next call skips
									// the third and leaves the loop. Only the first PartB-TI child
									// of each element is tested.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncomeFromHP", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartB-TI", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))))) {
										current = var2_filter_elements_qname.Current;
										pos++;
										return true;
									}
								}
								// Scan exhausted; state 3 runs in the same call so the enumerator
								// is released before false is returned.
								state = 3;
								break;
							case 3:
								state = 0;
								// Releases the scan when the sequence ends on its own, so a caller
								// that never calls Dispose does not keep it open.
								MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
						}
					}
					// Reached only when MoveNext is called with state already 0, after the end or
					// after Reset.
					return false;
				}
			
				/// <summary>
				/// Covers a caller that stops before the end; when state 3 already ran, the field
				/// is null here.
				/// </summary>
				public void Dispose() {
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			
			} // Enumerator
		} // seq233_filter
		/// <summary>
		/// Three-item sequence: the given attribute node, an attribute named by the given QName
		/// with value "n", then the IncomeFromHP value of the given node's PartB-TI as a number
		/// string.
		/// </summary>
		private class seq234_seq_ : System.Collections.IEnumerable {
			/// <summary>
			/// Node yielded unchanged as the first item.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name given to the attribute created in step 2; a new attribute node is created on
			/// each enumeration.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Node whose PartB-TI child supplies the third item.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			
			public seq234_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator {
				private object current;
				private int pos;
				private seq234_seq_ closure;
				private int state = 1;
				
			
				public Enumerator(seq234_seq_ closure) {
					this.closure = closure;
				}
			
				public void Reset() {
					state = 0;
					pos = 0;
				}
			
				public int Position { get { return pos; } }
			
				public object Current { get { return current; } }
			
				/// <summary>
				/// States run 1, 2, 3 with one item per call, each setting the following state
				/// before returning; after the third item state is 0 and the next call returns
				/// false.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								// No work is done here; the node built by the caller is passed
								// through as is.
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								// The attribute value is the boxed string "n", the same in every
								// sequence of this kind.
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							case 3:
								state = 0;
								// Reads the text of the first IncomeFromHP under the first
								// PartB-TI and converts it in steps: parse to decimal, to integer,
								// to unsigned long, back to decimal, to double, to string. For
								// text "25000" every step carries 25000, so the string holds that
								// value in the form DoubleToString gives it.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncomeFromHP", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartB-TI", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))));
								pos++;
								return true;
						}
					}
					return false;
				}
			
				/// <summary>
				/// Nothing to release: the states compute values directly and open no
				/// sub-enumerator.
				/// </summary>
				public void Dispose() {
				}
			
			} // Enumerator
		} // seq234_seq_
		/// <summary>
		/// Same three-item shape as the IncomeFromHP sequence, with CurrentYearLoss from the first
		/// PartB-TI as the third item.
		/// </summary>
		private class seq235_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Node whose PartB-TI child holds CurrentYearLoss.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			
			public seq235_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator {
				private object current;
				private int pos;
				private seq235_seq_ closure;
				private int state = 1;
				
			
				public Enumerator(seq235_seq_ closure) {
					this.closure = closure;
				}
			
				public void Reset() {
					state = 0;
					pos = 0;
				}
			
				public int Position { get { return pos; } }
			
				public object Current { get { return current; } }
			
				/// <summary>
				/// Yields one item per call in state order 1, 2, 3, then returns false once state
				/// is 0.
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
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							case 3:
								state = 0;
								// Conversion chain matches the IncomeFromHP case and also passes
								// through an unsigned long, which has no negative values; for text
								// "800" each step carries 800.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CurrentYearLoss", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartB-TI", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))));
								pos++;
								return true;
						}
					}
					return false;
				}
			
				/// <summary>
				/// Empty because no enumerator is opened.
				/// </summary>
				public void Dispose() {
				}
			
			} // Enumerator
		} // seq235_seq_
		/// <summary>
		/// Same three-item shape, with BroughtFwdLossesSetoff from the first PartB-TI as the third
		/// item.
		/// </summary>
		private class seq236_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Node whose PartB-TI child holds BroughtFwdLossesSetoff.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			
			public seq236_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator {
				private object current;
				private int pos;
				private seq236_seq_ closure;
				private int state = 1;
				
			
				public Enumerator(seq236_seq_ closure) {
					this.closure = closure;
				}
			
				public void Reset() {
					state = 0;
					pos = 0;
				}
			
				public int Position { get { return pos; } }
			
				public object Current { get { return current; } }
			
				/// <summary>
				/// State order 1, 2, 3 as in the other three-item sequences; each call yields one
				/// item.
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
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							case 3:
								state = 0;
								// Decimal, integer, unsigned long, decimal, double, string; for
								// text "1200" the value 1200 reaches DoubleToString.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BroughtFwdLossesSetoff", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartB-TI", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))));
								pos++;
								return true;
						}
					}
					return false;
				}
			
				public void Dispose() {
				}
			
			} // Enumerator
		} // seq236_seq_
		/// <summary>
		/// Same three-item shape, with GrossTotalIncome from the first PartB-TI as the third item.
		/// </summary>
		private class seq237_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Node whose PartB-TI child holds GrossTotalIncome.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			
			public seq237_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator {
				private object current;
				private int pos;
				private seq237_seq_ closure;
				private int state = 1;
				
			
				public Enumerator(seq237_seq_ closure) {
					this.closure = closure;
				}
			
				public void Reset() {
					state = 0;
					pos = 0;
				}
			
				public int Position { get { return pos; } }
			
				public object Current { get { return current; } }
			
				/// <summary>
				/// Yields the passed attribute, the "n" attribute, then the converted value, one
				/// per call.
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
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							case 3:
								state = 0;
								// Unlike the sibling sequences this chain goes through a signed
								// long (DecimalToLong, LongToDecimal), so a value such as "-500"
								// stays within the intermediate type's range; "90000" carries
								// 90000 through every step.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.LongToDecimal(CoreTypes.DecimalToLong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("GrossTotalIncome", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartB-TI", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))));
								pos++;
								return true;
						}
					}
					return false;
				}
			
				public void Dispose() {
				}
			
			} // Enumerator
		} // seq237_seq_
		/// <summary>
		/// Same three-item shape, with DeductionsUnderScheduleVIA from the first PartB-TI as the
		/// third item.
		/// </summary>
		private class seq238_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Node whose PartB-TI child holds DeductionsUnderScheduleVIA.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			
			public seq238_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator {
				private object current;
				private int pos;
				private seq238_seq_ closure;
				private int state = 1;
				
			
				public Enumerator(seq238_seq_ closure) {
					this.closure = closure;
				}
			
				public void Reset() {
					state = 0;
					pos = 0;
				}
			
				public int Position { get { return pos; } }
			
				public object Current { get { return current; } }
			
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
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							case 3:
								state = 0;
								// Goes through an unsigned long; text "15000" becomes decimal
								// 15000, integer 15000, unsigned long 15000, then double and
								// string.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductionsUnderScheduleVIA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartB-TI", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))));
								pos++;
								return true;
						}
					}
					return false;
				}
			
				/// <summary>
				/// Holds no sub-enumerator, so nothing to release.
				/// </summary>
				public void Dispose() {
				}
			
			} // Enumerator
		} // seq238_seq_
		/// <summary>
		/// Same three-item shape, with TotalIncome from the first PartB-TI as the third item.
		/// </summary>
		private class seq239_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Node whose PartB-TI child holds TotalIncome.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			
			public seq239_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator {
				private object current;
				private int pos;
				private seq239_seq_ closure;
				private int state = 1;
				
			
				public Enumerator(seq239_seq_ closure) {
					this.closure = closure;
				}
			
				public void Reset() {
					state = 0;
					pos = 0;
				}
			
				public int Position { get { return pos; } }
			
				public object Current { get { return current; } }
			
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
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							case 3:
								state = 0;
								// Same unsigned-long conversion chain as the IncomeFromHP case,
								// reading TotalIncome instead.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotalIncome", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartB-TI", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))));
								pos++;
								return true;
						}
					}
					return false;
				}
			
				public void Dispose() {
				}
			
			} // Enumerator
		} // seq239_seq_
		/// <summary>
		/// Same three-item shape, with NetAgricultureIncomeOrOtherIncomeForRate from the first
		/// PartB-TI as the third item.
		/// </summary>
		private class seq240_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Node whose PartB-TI child holds NetAgricultureIncomeOrOtherIncomeForRate.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			
			public seq240_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator {
				private object current;
				private int pos;
				private seq240_seq_ closure;
				private int state = 1;
				
			
				public Enumerator(seq240_seq_ closure) {
					this.closure = closure;
				}
			
				public void Reset() {
					state = 0;
					pos = 0;
				}
			
				public int Position { get { return pos; } }
			
				public object Current { get { return current; } }
			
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
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							case 3:
								state = 0;
								// Same unsigned-long chain; only the first matching element under
								// the first PartB-TI is read, later ones are ignored.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("NetAgricultureIncomeOrOtherIncomeForRate", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartB-TI", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))));
								pos++;
								return true;
						}
					}
					return false;
				}
			
				public void Dispose() {
				}
			
			} // Enumerator
		} // seq240_seq_
		/// <summary>
		/// Same three-item shape, with AggregateIncome from the first PartB-TI as the third item.
		/// </summary>
		private class seq241_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Node whose PartB-TI child holds AggregateIncome.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			
			public seq241_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator {
				private object current;
				private int pos;
				private seq241_seq_ closure;
				private int state = 1;
				
			
				public Enumerator(seq241_seq_ closure) {
					this.closure = closure;
				}
			
				public void Reset() {
					state = 0;
					pos = 0;
				}
			
				public int Position { get { return pos; } }
			
				public object Current { get { return current; } }
			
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
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							case 3:
								state = 0;
								// Same unsigned-long chain applied to AggregateIncome; for text
								// "40000" the value 40000 reaches DoubleToString.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AggregateIncome", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartB-TI", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))));
								pos++;
								return true;
						}
					}
					return false;
				}
			
				public void Dispose() {
				}
			
			} // Enumerator
		} // seq241_seq_
		private partial class seq242_seq_ : System.Collections.IEnumerable {
			/// <summary>
			/// Node given by the caller, kept for the enumerator to read through its closure
			/// reference.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Current node passed in at construction; the enumerator reaches it through closure.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			
			/// <summary>
			/// Stores the three arguments without reading them; work happens only when the
			/// enumerator runs.
			/// </summary>
			public seq242_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			/// <summary>
			/// Each call builds a new enumerator at state 1, so repeated enumerations start over
			/// independently.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private partial class Enumerator : IMFEnumerator {
				private object current;
				private int pos;
				private seq242_seq_ closure;
				/// <summary>
				/// Starts at 1 like the other enumerators; 0 is the finished state.
				/// </summary>
				private int state = 1;
				
			
				public Enumerator(seq242_seq_ closure) {
					this.closure = closure;
				}
			
				/// <summary>
				/// Sets state and pos to 0, putting the enumerator in its finished state.
				/// </summary>
				public void Reset() {
					state = 0;
					pos = 0;
				}
			
				/// <summary>
				/// Number of items yielded so far, counted in pos.
				/// </summary>
				public int Position { get { return pos; } }
			
				public object Current { get { return current; } }
			} // Enumerator
		} // seq242_seq_
	}
}
