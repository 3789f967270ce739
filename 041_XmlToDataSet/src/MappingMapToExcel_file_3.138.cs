/*
 * Builds lazy, chained node sequences that select elements holding ScheduleCFL data and turn
 * selected values into strings. Each filter class pulls from an inner sequence. The innermost
 * layer takes the first item of its input and yields its ITR3 children that have a ScheduleCFL
 * child. Each outer layer keeps only the items whose nested LossCFFromPrev3rdYearFromAY or
 * LossCFFromPrev2ndYearFromAY path exists, and some layers also require a deeper
 * CarryFwdLossDetail child. The seq_ classes yield a fixed short run of items: a given node, a
 * named attribute, sometimes a second attribute, and then a string made from one loss amount or a
 * filing date. The enumerators are switch-driven state machines, so MoveNext must succeed before
 * Current is meaningful, and once their state reaches 0 they yield nothing more.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Web;
using Altova.Mapforce;
using Altova.Functions;
namespace XmlToDataSet {
	public partial class MappingMapToExcel_file_3 : Altova.TraceProvider  {
		partial class seq1473_filter : System.Collections.IEnumerable {
			partial class Enumerator : IMFEnumerator {
				/// <summary>
				/// Advances to the next item of an inner seq1474_filter sequence whose first
				/// ScheduleCFL child has a LossCFFromPrev3rdYearFromAY child. State 1 builds the
				/// inner enumerator, state 2 scans it, and state 3 releases it and sets state 0.
				/// After that, every later call returns false through the default branch.
				/// </summary>
				public bool MoveNext() {
					for(;;) {
						switch(state) {
						case 1: {
							state = 2;
							// The inner sequence is created only on the first MoveNext call, not
							// in GetEnumerator, so the closure's input is not read until
							// enumeration actually starts.
							var2_filter = new seq1474_filter(closure.var1_filter_elements_qname).GetEnumerator();
							goto case 2;
						}
						// Returning from inside this case leaves state at 2. The next call
						// therefore re-enters here and continues the same inner enumerator from
						// where it stopped, instead of rebuilding it.
						case 2: {
							state = 2;
							for(;;) {
								// When the inner sequence runs out, control jumps to the cleanup
								// step instead of returning directly, so the inner enumerator is
								// disposed on normal exhaustion.
								if (!var2_filter.MoveNext()) {
									state = 3;
									goto case 3;
								}
								// Only the first ScheduleCFL child of each item is examined, so a
								// second ScheduleCFL element under the same item never affects the
								// result. Items that fail the test are skipped without any signal,
								// and the loop pulls the next one.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName((String) "LossCFFromPrev3rdYearFromAY", (String) "http://incometaxindiaefiling.gov.in/master"), 
									(IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName((String) "ScheduleCFL", (String) "http://incometaxindiaefiling.gov.in/master"), 
									(IMFNode)var2_filter.Current)))))
									break;
								state = 2;
							}
							{
								// The yielded item is the inner item itself, not the ScheduleCFL
								// node that was tested, so consumers still navigate from the ITR3
								// element.
								current = var2_filter.Current;
								// pos counts the items returned so far and backs Position. For
								// example, it is 1 after the first successful call and 2 after the
								// second.
								pos++;
								return true;
							}
						}
						case 3: {
							state = 0;
							// This disposal and the one in Dispose both act on the same field.
							// Nulling it afterwards means the finished enumerator no longer holds
							// the exhausted inner sequence.
							MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
							return false;
						}
						// State 0, set after cleanup or by Reset, lands here, so the enumerator
						// reports no further items.
						default: return false;
						}
					}
				}
				/// <summary>
				/// Lets a caller that stops before exhaustion release the inner enumerator, which
				/// state 3 would otherwise dispose.
				/// </summary>
				public void Dispose() {
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		/// <summary>
		/// Yields those ITR3 children of the first input item that have at least one ScheduleCFL
		/// child in the master namespace. It is the base layer of the third-year chain.
		/// </summary>
		class seq1474_filter : System.Collections.IEnumerable {
			public System.Collections.IEnumerator GetEnumerator() {
				// Each call creates a fresh enumerator in state 1, so separate enumerations of one
				// sequence keep separate progress and share only the stored input.
				return new Enumerator(this);
			}
			/// <summary>
			/// The input sequence. Only its first item is used, and it is taken when enumeration
			/// begins.
			/// </summary>
			System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1474_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			class Enumerator : IMFEnumerator {
				/// <summary>
				/// Sets state to 0 rather than 1, so after Reset, MoveNext takes the default branch
				/// and returns false; pos is cleared to 0.
				/// </summary>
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
				seq1474_filter closure;
				#region local variables
				System.Collections.IEnumerator var2_filter_elements_qname;
				#endregion
				/// <summary>
				/// State 1 means not started, 2 means scanning, 3 means cleaning up and 0 means
				/// finished.
				/// </summary>
				int state = 1;
				/// <summary>
				/// Holds the last yielded item and stays null until the first successful MoveNext.
				/// </summary>
				object current;
				int pos = 0;
				public Enumerator(seq1474_filter closure) {
					this.closure = closure;
				}
				public bool MoveNext() {
					for(;;) {
						switch(state) {
						case 1: {
							state = 2;
							// First takes only the first item of the input, so any further items
							// of var1_filter_elements_qname never reach this filter.
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName((String) "ITR3", (String) "http://incometaxindiaefiling.gov.in/ITR3"), 
								(IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							goto case 2;
						}
						case 2: {
							state = 2;
							for(;;) {
								if (!var2_filter_elements_qname.MoveNext()) {
									state = 3;
									goto case 3;
								}
								// Keeps an ITR3 element only when Exists reports at least one
								// ScheduleCFL child; elements without one are passed over and the
								// scan continues.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName((String) "ScheduleCFL", (String) "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))
									break;
								state = 2;
							}
							{
								// The ITR3 element itself is yielded, and the outer filter then
								// inspects its ScheduleCFL subtree.
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							}
						}
						case 3: {
							state = 0;
							MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							return false;
						}
						default: return false;
						}
					}
				}
				/// <summary>
				/// Releases the element enumerator if enumeration is abandoned before state 3 runs.
				/// </summary>
				public void Dispose() {
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Yields exactly three items in order: the attribute node passed in, a new attribute named
		/// by var2_create_qname with the value "n", and the OthSrcLossRaceHorseCF figure read below
		/// var3_current, as a string. The sequence then ends.
		/// </summary>
		class seq1475_seq_ : System.Collections.IEnumerable {
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			/// <summary>
			/// Returned unchanged as the first item.
			/// </summary>
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Types.QName var2_create_qname;
			/// <summary>
			/// The node from which the path ScheduleCFL, LossCFFromPrev3rdYearFromAY,
			/// CarryFwdLossDetail, OthSrcLossRaceHorseCF is followed, taking the first match at
			/// each level.
			/// </summary>
			Altova.Mapforce.IMFNode var3_current;
			public seq1475_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			class Enumerator : IMFEnumerator {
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
				seq1475_seq_ closure;
				int state = 1;
				object current;
				int pos = 0;
				public Enumerator(seq1475_seq_ closure) {
					this.closure = closure;
				}
				public bool MoveNext() {
					for(;;) {
						switch(state) {
						// Each case sets the following state before returning, so successive calls
						// step through the items in a fixed order with no loop and no skipping.
						case 1: {
							state = 2;
							{
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
						}
						case 2: {
							state = 3;
							{
								// The attribute value is the fixed string "n", boxed before it is
								// passed to CreateAttribute together with the stored name.
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, 
									Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							}
						}
						case 3: {
							// State becomes 0 here, so this value is the last item and the next
							// MoveNext returns false.
							state = 0;
							{
								// The node text is parsed as a decimal, narrowed to an integer,
								// passed through an unsigned long and back to decimal, then
								// converted to double and finally to string. For a node text of
								// 1234, the number stays 1234 at every step. The whole path is
								// evaluated only when this third item is requested.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(
									Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName((String) "OthSrcLossRaceHorseCF", 
										(String) "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName((String) "CarryFwdLossDetail", (String) "http://incometaxindiaefiling.gov.in/master"), 
										(IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName((String) "LossCFFromPrev3rdYearFromAY", (String) "http://incometaxindiaefiling.gov.in/master"), 
										(IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName((String) "ScheduleCFL", (String) "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
								pos++;
								return true;
							}
						}
						default: return false;
						}
					}
				}
				/// <summary>
				/// Nothing to release, because this enumerator holds no inner enumerator.
				/// </summary>
				public void Dispose() { }
			}
		}
		/// <summary>
		/// Works like the third-year filter, but keeps items whose first ScheduleCFL child has a
		/// LossCFFromPrev2ndYearFromAY child. It wraps a seq1477_filter built over the same input.
		/// </summary>
		class seq1476_filter : System.Collections.IEnumerable {
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1476_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			class Enumerator : IMFEnumerator {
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
				seq1476_filter closure;
				#region local variables
				System.Collections.IEnumerator var2_filter;
				#endregion
				int state = 1;
				object current;
				int pos = 0;
				public Enumerator(seq1476_filter closure) {
					this.closure = closure;
				}
				public bool MoveNext() {
					for(;;) {
						switch(state) {
						case 1: {
							state = 2;
							// Created on the first MoveNext, as in the other filter layers, so
							// building the sequence object alone reads nothing.
							var2_filter = new seq1477_filter(closure.var1_filter_elements_qname).GetEnumerator();
							goto case 2;
						}
						case 2: {
							state = 2;
							for(;;) {
								if (!var2_filter.MoveNext()) {
									state = 3;
									goto case 3;
								}
								// The ScheduleCFL child is known to exist because the inner layer
								// already required it. This test therefore decides only on
								// LossCFFromPrev2ndYearFromAY under the first ScheduleCFL.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName((String) "LossCFFromPrev2ndYearFromAY", (String) "http://incometaxindiaefiling.gov.in/master"), 
									(IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName((String) "ScheduleCFL", (String) "http://incometaxindiaefiling.gov.in/master"), 
									(IMFNode)var2_filter.Current)))))
									break;
								state = 2;
							}
							{
								current = var2_filter.Current;
								pos++;
								return true;
							}
						}
						case 3: {
							state = 0;
							// Reached only when the inner sequence is exhausted, and it leaves
							// state 0 so later calls return false.
							MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
							return false;
						}
						default: return false;
						}
					}
				}
				public void Dispose() {
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		/// <summary>
		/// Applies the same ITR3-with-ScheduleCFL selection as seq1474_filter and serves as the
		/// base layer of the second-year chain.
		/// </summary>
		class seq1477_filter : System.Collections.IEnumerable {
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1477_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			class Enumerator : IMFEnumerator {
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
				seq1477_filter closure;
				#region local variables
				System.Collections.IEnumerator var2_filter_elements_qname;
				#endregion
				int state = 1;
				object current;
				int pos = 0;
				public Enumerator(seq1477_filter closure) {
					this.closure = closure;
				}
				public bool MoveNext() {
					for(;;) {
						switch(state) {
						case 1: {
							state = 2;
							// Only the first input item is searched for ITR3 children. For
							// example, if the input holds two documents, the second is ignored.
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName((String) "ITR3", (String) "http://incometaxindiaefiling.gov.in/ITR3"), 
								(IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							goto case 2;
						}
						case 2: {
							state = 2;
							for(;;) {
								if (!var2_filter_elements_qname.MoveNext()) {
									state = 3;
									goto case 3;
								}
								// Keeps an ITR3 element only when it has a ScheduleCFL child in
								// the master namespace.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName((String) "ScheduleCFL", (String) "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))
									break;
								state = 2;
							}
							{
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							}
						}
						case 3: {
							state = 0;
							MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							return false;
						}
						default: return false;
						}
					}
				}
				public void Dispose() {
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Yields four items: the given attribute node, an attribute named by var2_create_qname
		/// with the value "n", an attribute f with the value "d" in no namespace, and then the
		/// DateOfFiling value from the second-year loss detail, as a string.
		/// </summary>
		class seq1478_seq_ : System.Collections.IEnumerable {
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			/// <summary>
			/// Returned unchanged as the first item.
			/// </summary>
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Types.QName var2_create_qname;
			/// <summary>
			/// The starting node for the ScheduleCFL, LossCFFromPrev2ndYearFromAY,
			/// CarryFwdLossDetail, DateOfFiling path.
			/// </summary>
			Altova.Mapforce.IMFNode var3_current;
			public seq1478_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			class Enumerator : IMFEnumerator {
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
				seq1478_seq_ closure;
				int state = 1;
				object current;
				int pos = 0;
				public Enumerator(seq1478_seq_ closure) {
					this.closure = closure;
				}
				public bool MoveNext() {
					for(;;) {
						switch(state) {
						case 1: {
							state = 2;
							{
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
						}
						case 2: {
							state = 3;
							{
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, 
									Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							}
						}
						case 3: {
							state = 4;
							{
								// The empty namespace string gives f no namespace, unlike the
								// master-namespace element names used in the paths.
								current = Altova.Functions.Core.CreateAttribute(Altova.Functions.Core.CreateQName((String) "f", (String) ""), 
									Altova.Functions.Core.Box("d"));
								pos++;
								return true;
							}
						}
						case 4: {
							// This is the fourth and last item, and state 0 ends the sequence.
							state = 0;
							{
								// The DateOfFiling text is parsed as a date, DateToXLSX converts
								// that date to a double, and the double is turned into a string.
								// The parsing happens only when this fourth item is requested.
								current = Altova.CoreTypes.DoubleToString(Altova.Functions.Xlsx.DateToXLSX(Altova.CoreTypes.ParseDate(Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName((String) "DateOfFiling", 
										(String) "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName((String) "CarryFwdLossDetail", (String) "http://incometaxindiaefiling.gov.in/master"), 
										(IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName((String) "LossCFFromPrev2ndYearFromAY", (String) "http://incometaxindiaefiling.gov.in/master"), 
										(IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName((String) "ScheduleCFL", (String) "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))))))));
								pos++;
								return true;
							}
						}
						default: return false;
						}
					}
				}
				/// <summary>
				/// Nothing to release, because this enumerator holds no inner enumerator.
				/// </summary>
				public void Dispose() { }
			}
		}
		/// <summary>
		/// The outermost of three layers for the HPLossCF value. seq1481_filter selects ITR3
		/// elements that have ScheduleCFL, seq1480_filter keeps those with
		/// LossCFFromPrev2ndYearFromAY, and this layer keeps those whose CarryFwdLossDetail has an
		/// HPLossCF child.
		/// </summary>
		class seq1479_filter : System.Collections.IEnumerable {
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1479_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			class Enumerator : IMFEnumerator {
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
				seq1479_filter closure;
				#region local variables
				System.Collections.IEnumerator var2_filter;
				#endregion
				int state = 1;
				object current;
				int pos = 0;
				public Enumerator(seq1479_filter closure) {
					this.closure = closure;
				}
				public bool MoveNext() {
					for(;;) {
						switch(state) {
						case 1: {
							state = 2;
							// Building this inner enumerator also builds the next layer down when
							// it is first advanced, so the whole chain stays lazy.
							var2_filter = new seq1480_filter(closure.var1_filter_elements_qname).GetEnumerator();
							goto case 2;
						}
						case 2: {
							state = 2;
							for(;;) {
								if (!var2_filter.MoveNext()) {
									state = 3;
									goto case 3;
								}
								// Takes the first element at each of ScheduleCFL,
								// LossCFFromPrev2ndYearFromAY and CarryFwdLossDetail, then checks
								// for HPLossCF. The inner layers already guarantee the first two
								// levels, so this test decides on CarryFwdLossDetail and HPLossCF.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName((String) "HPLossCF", (String) "http://incometaxindiaefiling.gov.in/master"), 
									(IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName((String) "CarryFwdLossDetail", (String) "http://incometaxindiaefiling.gov.in/master"), 
									(IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName((String) "LossCFFromPrev2ndYearFromAY", (String) "http://incometaxindiaefiling.gov.in/master"), 
									(IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName((String) "ScheduleCFL", (String) "http://incometaxindiaefiling.gov.in/master"), 
									(IMFNode)var2_filter.Current)))))))))
									break;
								state = 2;
							}
							{
								// The ITR3 element passed through all three layers and is yielded
								// unchanged.
								current = var2_filter.Current;
								pos++;
								return true;
							}
						}
						case 3: {
							state = 0;
							MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
							return false;
						}
						default: return false;
						}
					}
				}
				public void Dispose() {
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		/// <summary>
		/// The middle layer of the HPLossCF chain. It keeps items from seq1481_filter whose first
		/// ScheduleCFL child has a LossCFFromPrev2ndYearFromAY child.
		/// </summary>
		class seq1480_filter : System.Collections.IEnumerable {
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1480_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			class Enumerator : IMFEnumerator {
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
				seq1480_filter closure;
				#region local variables
				System.Collections.IEnumerator var2_filter;
				#endregion
				int state = 1;
				object current;
				int pos = 0;
				public Enumerator(seq1480_filter closure) {
					this.closure = closure;
				}
				public bool MoveNext() {
					for(;;) {
						switch(state) {
						case 1: {
							state = 2;
							// Wraps the base layer over the same input sequence that this layer
							// received.
							var2_filter = new seq1481_filter(closure.var1_filter_elements_qname).GetEnumerator();
							goto case 2;
						}
						case 2: {
							state = 2;
							for(;;) {
								if (!var2_filter.MoveNext()) {
									state = 3;
									goto case 3;
								}
								// The same second-year existence test as in seq1476_filter,
								// applied here to feed the HPLossCF layer.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName((String) "LossCFFromPrev2ndYearFromAY", (String) "http://incometaxindiaefiling.gov.in/master"), 
									(IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName((String) "ScheduleCFL", (String) "http://incometaxindiaefiling.gov.in/master"), 
									(IMFNode)var2_filter.Current)))))
									break;
								state = 2;
							}
							{
								current = var2_filter.Current;
								pos++;
								return true;
							}
						}
						case 3: {
							state = 0;
							MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
							return false;
						}
						default: return false;
						}
					}
				}
				public void Dispose() {
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		/// <summary>
		/// The base layer of the HPLossCF chain, with the same ITR3-with-ScheduleCFL selection as
		/// the other base filters.
		/// </summary>
		class seq1481_filter : System.Collections.IEnumerable {
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1481_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			class Enumerator : IMFEnumerator {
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
				seq1481_filter closure;
				#region local variables
				System.Collections.IEnumerator var2_filter_elements_qname;
				#endregion
				int state = 1;
				object current;
				int pos = 0;
				public Enumerator(seq1481_filter closure) {
					this.closure = closure;
				}
				public bool MoveNext() {
					for(;;) {
						switch(state) {
						case 1: {
							state = 2;
							// Only the first item of the input is searched for ITR3 children.
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName((String) "ITR3", (String) "http://incometaxindiaefiling.gov.in/ITR3"), 
								(IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							goto case 2;
						}
						case 2: {
							state = 2;
							for(;;) {
								if (!var2_filter_elements_qname.MoveNext()) {
									state = 3;
									goto case 3;
								}
								// An ITR3 element without a ScheduleCFL child is skipped, and the
								// loop pulls the next one.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName((String) "ScheduleCFL", (String) "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))
									break;
								state = 2;
							}
							{
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							}
						}
						case 3: {
							state = 0;
							MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							return false;
						}
						default: return false;
						}
					}
				}
				public void Dispose() {
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Yields exactly three items: the given attribute node, an attribute named by
		/// var2_create_qname with the value "n", and the HPLossCF amount found below var3_current,
		/// as a string.
		/// </summary>
		class seq1482_seq_ : System.Collections.IEnumerable {
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			/// <summary>
			/// Returned unchanged as the first item.
			/// </summary>
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Types.QName var2_create_qname;
			Altova.Mapforce.IMFNode var3_current;
			public seq1482_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			class Enumerator : IMFEnumerator {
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
				seq1482_seq_ closure;
				int state = 1;
				object current;
				int pos = 0;
				public Enumerator(seq1482_seq_ closure) {
					this.closure = closure;
				}
				public bool MoveNext() {
					for(;;) {
						switch(state) {
						case 1: {
							state = 2;
							{
								// The first call yields the stored node and moves to state 2.
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
						}
						case 2: {
							state = 3;
							{
								// The second call creates the attribute and moves to state 3.
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, 
									Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							}
						}
						case 3: {
							state = 0;
							{
								// Uses the same decimal, integer, unsigned long, decimal, double
								// and string conversion chain as the race-horse loss item, but
								// follows the second-year path to HPLossCF. For example, a node
								// text of 500 becomes the number 500 at each step before being
								// turned into a string.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(
									Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName((String) "HPLossCF", 
										(String) "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName((String) "CarryFwdLossDetail", (String) "http://incometaxindiaefiling.gov.in/master"), 
										(IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName((String) "LossCFFromPrev2ndYearFromAY", (String) "http://incometaxindiaefiling.gov.in/master"), 
										(IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName((String) "ScheduleCFL", (String) "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
								pos++;
								return true;
							}
						}
						default: return false;
						}
					}
				}
				/// <summary>
				/// Nothing to release, because this enumerator holds no inner enumerator.
				/// </summary>
				public void Dispose() { }
			}
		}
		/// <summary>
		/// Keeps items of a seq1484_filter over the same input whose first ScheduleCFL,
		/// LossCFFromPrev2ndYearFromAY and CarryFwdLossDetail path leads to a
		/// BusLossOthThanSpecLossCF child.
		/// </summary>
		class seq1483_filter : System.Collections.IEnumerable {
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1483_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			class Enumerator : IMFEnumerator {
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
				seq1483_filter closure;
				#region local variables
				System.Collections.IEnumerator var2_filter;
				#endregion
				int state = 1;
				object current;
				int pos = 0;
				public Enumerator(seq1483_filter closure) {
					this.closure = closure;
				}
				public bool MoveNext() {
					for(;;) {
						switch(state) {
						case 1: {
							state = 2;
							// Created on the first MoveNext, so the input is not touched before
							// enumeration starts.
							var2_filter = new seq1484_filter(closure.var1_filter_elements_qname).GetEnumerator();
							goto case 2;
						}
						case 2: {
							state = 2;
							for(;;) {
								if (!var2_filter.MoveNext()) {
									state = 3;
									goto case 3;
								}
								// Four-level existence check, taking the first element at each
								// intermediate level, so a second CarryFwdLossDetail under the
								// same parent is never examined.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName((String) "BusLossOthThanSpecLossCF", (String) "http://incometaxindiaefiling.gov.in/master"), 
									(IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName((String) "CarryFwdLossDetail", (String) "http://incometaxindiaefiling.gov.in/master"), 
									(IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName((String) "LossCFFromPrev2ndYearFromAY", (String) "http://incometaxindiaefiling.gov.in/master"), 
									(IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName((String) "ScheduleCFL", (String) "http://incometaxindiaefiling.gov.in/master"), 
									(IMFNode)var2_filter.Current)))))))))
									break;
								state = 2;
							}
							{
								// The accepted inner item is yielded as is, and state stays 2 so
								// the next call resumes the scan.
								current = var2_filter.Current;
								pos++;
								return true;
							}
						}
						case 3: {
							state = 0;
							// The inner enumerator is released once it is exhausted, and the state
							// then blocks further items.
							MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
							return false;
						}
						default: return false;
						}
					}
				}
				public void Dispose() {
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		partial class seq1484_filter : System.Collections.IEnumerable {
			/// <summary>
			/// Each call returns a new enumerator that starts in state 1.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			/// <summary>
			/// The input sequence handed down from the outer layer.
			/// </summary>
			System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1484_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			partial class Enumerator : IMFEnumerator {
				/// <summary>
				/// Sets state to 0 rather than 1 and clears pos to 0.
				/// </summary>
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
				seq1484_filter closure;
				#region local variables
				System.Collections.IEnumerator var2_filter;
				#endregion
				/// <summary>
				/// Starts at 1, so the first MoveNext performs setup.
				/// </summary>
				int state = 1;
				object current;
				int pos = 0;
				public Enumerator(seq1484_filter closure) {
					this.closure = closure;
				}
			}
		}
	}
}
