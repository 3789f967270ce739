/*
 * Lazy sequences that pick ITR2 elements out of an input tree and turn one picked node into a
 * short run of attribute nodes followed by one text value. The *_filter classes select ITR2
 * children of the first input node. They nest so that each outer stage adds a deeper existence
 * test under ScheduleCFL: seq1292 pulls from seq1293, seq1295 from seq1296 from seq1297, and
 * seq1299 from seq1300 from seq1301. The *_seq_ classes each read one amount or date under a
 * ScheduleCFL element of a given node. Each enumerator is a state machine on `state`: 1 is not
 * started, 2 is scanning or emitting, 3 is cleanup and 0 is finished. Nothing is read until the
 * first MoveNext, and every GetEnumerator call starts over on the same constructor arguments.
 */
namespace XmlToDataSet {
	using System.Collections;
	using System.Collections.Generic;
	using System.Xml.Xsl;
	using System.Xml.Schema;
	using System.Xml.XPath;
	using System.Xml.Serialization;
	using System.Security.Cryptography;
	using Altova;
	using Altova.Mapforce;
	using Altova.Functions;
	using QName = Altova.Types.QName;

	public partial class MappingMapToExcel_file_2 : Altova.TraceProvider {
		private partial class seq1290_filter : System.Collections.IEnumerable {
			private partial class Enumerator : IMFEnumerator {

				/// <summary>
				/// Yields, one per call, each ITR2 child of the first input node that has at least
				/// one ScheduleCFL child, in document order. The input is not touched until this
				/// first runs.
				/// </summary>
				public bool MoveNext() {
					// Cases that only `break` loop back here and run the next state in the same
					// call. Only a yield or the end of the sequence leaves the method.
					while (state != 0) {
						switch (state) {
							case 1: 
								state = 2;
								// Only the first item of the input sequence is used; any later
								// items are ignored. The inner enumerator is kept in a field so
								// that scanning can resume on the next call.
								var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (IMFNode) Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							
							case 2: 
								// The loop resumes where the last call stopped. For example, with
								// three ITR2 children where only the second has ScheduleCFL, the
								// first call yields the second with pos 1, and the next call runs
								// out and goes to state 3.
								while (var2_filter_elements_qname.MoveNext()) {
									if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) var2_filter_elements_qname.Current))) {
										current = var2_filter_elements_qname.Current;
										pos++;
										return true;
									}
								}
								// Going to state 3 rather than returning false here lets the same
								// call reach the cleanup and release the inner enumerator.
								state = 3;
								break;
							
							// After this, state 0 ends the outer loop, and later calls return
							// false at once.
							case 3: 
								state = 0;
								MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}

				/// <summary>
				/// Releases the inner enumerator when a caller stops before the end. Clearing the
				/// field drops the reference.
				/// </summary>
				public void Dispose() {
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
				
			}
		
		}
		/// <summary>
		/// Emits exactly three items for one node: the attribute node passed in, a new attribute
		/// named by var2_create_qname with value "n", and a text value. The value is taken from
		/// OthSrcLossRaceHorseCF under CarryFwdLossDetail under LossCFFromPrev8thYearFromAY under
		/// the first ScheduleCFL of var3_current.
		/// </summary>
		private class seq1291_seq_ : System.Collections.IEnumerable {
			private class Enumerator : IMFEnumerator {
				private object current;
				private int pos = 0;
				private seq1291_seq_ closure;
				/// <summary>
				/// 1, 2 and 3 select which of the three items comes next. 0 means all have been
				/// given, and the default branch then returns false.
				/// </summary>
				private int state = 1;
			
				public Enumerator(seq1291_seq_ closure) {
					this.closure = closure;
				}
				public void Reset() {
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Counts the items yielded so far, so it is 3 after the last item of this
				/// sequence.
				/// </summary>
				public int Position {
					get { return pos; }
				}

				/// <summary>
				/// Uses no loop, unlike the filters: each call moves one state forward and returns
				/// one item. The items come in a fixed order that callers rely on, with the
				/// attributes before the value.
				/// </summary>
				public bool MoveNext() {
					switch (state) {
						default: 
							return false;
						
						case 1: 
							state = 2;
							// Returns the caller's attribute node itself, not a copy made here.
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
							
						case 2: 
							state = 3;
							// A new attribute is built on each enumeration, so two passes over
							// this sequence give two distinct attribute nodes.
							current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
							pos++;
							return true;
							
						case 3: 
							state = 0;
							// At each level only the first matching element is followed. The text
							// is parsed as a decimal and then passes through integer, unsigned
							// long, decimal and double conversions before it becomes a string.
							// This value is computed only when the third item is asked for.
							current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode) Core.First(Core.FilterElements(Core.CreateQName("OthSrcLossRaceHorseCF", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("LossCFFromPrev8thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
							pos++;
							return true;
							
					}
				}
				
				public object Current {
					get {
						return current;
					}
				}

				/// <summary>
				/// Holds no inner enumerator, so there is nothing to release.
				/// </summary>
				public void Dispose() {}
				
			}
			/// <summary>
			/// The three constructor arguments are stored as given and shared by every enumerator
			/// made from this instance.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			private QName var2_create_qname;
			private IMFNode var3_current;
		
			public seq1291_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			/// <summary>
			/// Each call starts again from state 1.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

		}
		/// <summary>
		/// Narrows the ITR2 elements from seq1293_filter to those whose first ScheduleCFL child has
		/// a LossCFFromPrev7thYearFromAY child. The order of the inner sequence is kept.
		/// </summary>
		private class seq1292_filter : System.Collections.IEnumerable {
			private class Enumerator : IMFEnumerator {
				private object current;
				private int pos = 0;
				private seq1292_filter closure;
				private int state = 1;
			
				/// <summary>
				/// The enumerator of the nested seq1293_filter. It is created on the first MoveNext
				/// and released when the scan ends or on Dispose.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				
				public Enumerator(seq1292_filter closure) {
					this.closure = closure;
				}
				public void Reset() {
					state = 0;
					pos = 0;
				}

				public int Position {
					get { return pos; }
				}

				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1: 
								state = 2;
								// The unchanged input is handed on to the inner filter, which
								// applies the ITR2 and ScheduleCFL tests itself.
								var2_filter = new seq1293_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							
							case 2: 
								while (var2_filter.MoveNext()) {
									// The inner stage already guarantees a ScheduleCFL child, so
									// this checks only the child under its first one. An ITR2
									// whose first ScheduleCFL lacks it is skipped, even if a later
									// ScheduleCFL has it.
									if (Core.Exists(Core.FilterElements(Core.CreateQName("LossCFFromPrev7thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) var2_filter.Current))))) {
										current = var2_filter.Current;
										pos++;
										return true;
									}
								}
								state = 3;
								break;
							
							// Runs once, after the inner sequence is exhausted.
							case 3: 
								state = 0;
								MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
						}
					}
					return false;
				}
				public object Current {
					get {
						return current;
					}
				}

				public void Dispose() {
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
				
			}
			/// <summary>
			/// The source sequence. Only its first item is used, by the innermost stage.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
		
			public seq1292_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
		
		}
		/// <summary>
		/// Same ITR2 and ScheduleCFL selection as seq1290_filter. It serves as the innermost stage
		/// of seq1292_filter.
		/// </summary>
		private class seq1293_filter : System.Collections.IEnumerable {
			private class Enumerator : IMFEnumerator {
				private object current;
				private int pos = 0;
				private seq1293_filter closure;
				private int state = 1;
			
				private System.Collections.IEnumerator var2_filter_elements_qname;
				
				public Enumerator(seq1293_filter closure) {
					this.closure = closure;
				}
				public void Reset() {
					state = 0;
					pos = 0;
				}

				public int Position {
					get { return pos; }
				}

				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1: 
								state = 2;
								// The input is read here on the first MoveNext, not in the
								// constructor, so its first item is taken at that moment.
								var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (IMFNode) Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							
							case 2: 
								while (var2_filter_elements_qname.MoveNext()) {
									if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) var2_filter_elements_qname.Current))) {
										current = var2_filter_elements_qname.Current;
										pos++;
										return true;
									}
								}
								state = 3;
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
				public object Current {
					get {
						return current;
					}
				}

				public void Dispose() {
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
				
			}
			private System.Collections.IEnumerable var1_filter_elements_qname;
		
			public seq1293_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
		
		}
		/// <summary>
		/// Like seq1291_seq_ but emits four items: the given attribute, a new attribute with value
		/// "n", an attribute named "f" with no namespace and value "d", and a text value. The value
		/// is taken from DateOfFiling under LossCFFromPrev7thYearFromAY.
		/// </summary>
		private class seq1294_seq_ : System.Collections.IEnumerable {
			private class Enumerator : IMFEnumerator {
				private object current;
				private int pos = 0;
				private seq1294_seq_ closure;
				private int state = 1;
			
				public Enumerator(seq1294_seq_ closure) {
					this.closure = closure;
				}
				public void Reset() {
					state = 0;
					pos = 0;
				}

				public int Position {
					get { return pos; }
				}

				public bool MoveNext() {
					switch (state) {
						default: 
							return false;
						
						case 1: 
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
							
						case 2: 
							state = 3;
							current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
							pos++;
							return true;
							
						case 3: 
							state = 4;
							// This extra attribute is why the date sequence has one more state
							// than the amount sequences. Position reaches 4 at its end.
							current = Core.CreateAttribute(Core.CreateQName("f", ""), Core.Box("d"));
							pos++;
							return true;
							
						case 4: 
							state = 0;
							// The DateOfFiling text is parsed as a date and converted to a number
							// by Xlsx.DateToXLSX, then written as a string. Only the first element
							// is followed at each level, as in the amount sequences.
							current = CoreTypes.DoubleToString(Xlsx.DateToXLSX(CoreTypes.ParseDate(CoreTypes.NodeToString((IMFNode) Core.First(Core.FilterElements(Core.CreateQName("DateOfFiling", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("LossCFFromPrev7thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))))))));
							pos++;
							return true;
							
					}
				}
				
				public object Current {
					get {
						return current;
					}
				}

				public void Dispose() {}
				
			}
			private IMFNode var1_create_attribute_qname;
			private QName var2_create_qname;
			private IMFNode var3_current;
		
			public seq1294_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

		}
		/// <summary>
		/// Third stage of the chain built on seq1296_filter and seq1297_filter. It keeps elements
		/// whose first ScheduleCFL, then LossCFFromPrev7thYearFromAY, then CarryFwdLossDetail has
		/// an HPLossCF child.
		/// </summary>
		private class seq1295_filter : System.Collections.IEnumerable {
			private class Enumerator : IMFEnumerator {
				private object current;
				private int pos = 0;
				private seq1295_filter closure;
				private int state = 1;
			
				private System.Collections.IEnumerator var2_filter;
				
				public Enumerator(seq1295_filter closure) {
					this.closure = closure;
				}
				public void Reset() {
					state = 0;
					pos = 0;
				}

				public int Position {
					get { return pos; }
				}

				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1: 
								state = 2;
								// Builds the two inner stages, which handle the ITR2, ScheduleCFL
								// and LossCFFromPrev7thYearFromAY tests.
								var2_filter = new seq1296_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							
							case 2: 
								while (var2_filter.MoveNext()) {
									// Walks the same first-match path that seq1298_seq_ reads
									// from, so an element yielded here has the HPLossCF node that
									// sequence looks up.
									if (Core.Exists(Core.FilterElements(Core.CreateQName("HPLossCF", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("LossCFFromPrev7thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) var2_filter.Current))))))))) {
										current = var2_filter.Current;
										pos++;
										return true;
									}
								}
								state = 3;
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
				public object Current {
					get {
						return current;
					}
				}

				public void Dispose() {
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
				
			}
			private System.Collections.IEnumerable var1_filter_elements_qname;
		
			public seq1295_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
		
		}
		/// <summary>
		/// Same test as seq1292_filter, here as the middle stage under seq1295_filter.
		/// </summary>
		private class seq1296_filter : System.Collections.IEnumerable {
			private class Enumerator : IMFEnumerator {
				private object current;
				private int pos = 0;
				private seq1296_filter closure;
				private int state = 1;
			
				private System.Collections.IEnumerator var2_filter;
				
				public Enumerator(seq1296_filter closure) {
					this.closure = closure;
				}
				public void Reset() {
					state = 0;
					pos = 0;
				}

				public int Position {
					get { return pos; }
				}

				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1: 
								state = 2;
								// Nests a further filter instead of reading ITR2 elements itself.
								// The same input is passed inward unchanged.
								var2_filter = new seq1297_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							
							case 2: 
								while (var2_filter.MoveNext()) {
									if (Core.Exists(Core.FilterElements(Core.CreateQName("LossCFFromPrev7thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) var2_filter.Current))))) {
										current = var2_filter.Current;
										pos++;
										return true;
									}
								}
								state = 3;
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
				public object Current {
					get {
						return current;
					}
				}

				public void Dispose() {
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
				
			}
			private System.Collections.IEnumerable var1_filter_elements_qname;
		
			public seq1296_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
		
		}
		/// <summary>
		/// Same selection as seq1293_filter, here as the innermost stage under seq1296_filter.
		/// </summary>
		private class seq1297_filter : System.Collections.IEnumerable {
			private class Enumerator : IMFEnumerator {
				private object current;
				private int pos = 0;
				private seq1297_filter closure;
				private int state = 1;
			
				private System.Collections.IEnumerator var2_filter_elements_qname;
				
				public Enumerator(seq1297_filter closure) {
					this.closure = closure;
				}
				public void Reset() {
					state = 0;
					pos = 0;
				}

				public int Position {
					get { return pos; }
				}

				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1: 
								state = 2;
								// The only place in this chain where the input sequence is read.
								var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (IMFNode) Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							
							case 2: 
								while (var2_filter_elements_qname.MoveNext()) {
									if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) var2_filter_elements_qname.Current))) {
										current = var2_filter_elements_qname.Current;
										pos++;
										return true;
									}
								}
								state = 3;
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
				public object Current {
					get {
						return current;
					}
				}

				public void Dispose() {
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
				
			}
			private System.Collections.IEnumerable var1_filter_elements_qname;
		
			public seq1297_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
		
		}
		/// <summary>
		/// Same three-item shape as seq1291_seq_. The amount is read from HPLossCF under
		/// CarryFwdLossDetail under LossCFFromPrev7thYearFromAY.
		/// </summary>
		private class seq1298_seq_ : System.Collections.IEnumerable {
			private class Enumerator : IMFEnumerator {
				private object current;
				private int pos = 0;
				private seq1298_seq_ closure;
				private int state = 1;
			
				public Enumerator(seq1298_seq_ closure) {
					this.closure = closure;
				}
				public void Reset() {
					state = 0;
					pos = 0;
				}

				public int Position {
					get { return pos; }
				}

				public bool MoveNext() {
					switch (state) {
						default: 
							return false;
						
						case 1: 
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
							
						case 2: 
							state = 3;
							current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
							pos++;
							return true;
							
						case 3: 
							state = 0;
							// Same decimal-to-string conversion chain as the other amount
							// sequence. Only the element path differs.
							current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode) Core.First(Core.FilterElements(Core.CreateQName("HPLossCF", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("LossCFFromPrev7thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
							pos++;
							return true;
							
					}
				}
				
				public object Current {
					get {
						return current;
					}
				}

				public void Dispose() {}
				
			}
			private IMFNode var1_create_attribute_qname;
			private QName var2_create_qname;
			private IMFNode var3_current;
		
			public seq1298_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

		}
		/// <summary>
		/// Third stage over seq1300_filter. It keeps elements whose first-match path ScheduleCFL,
		/// LossCFFromPrev7thYearFromAY, CarryFwdLossDetail has a BusLossOthThanSpecLossCF child.
		/// </summary>
		private class seq1299_filter : System.Collections.IEnumerable {
			private class Enumerator : IMFEnumerator {
				private object current;
				private int pos = 0;
				private seq1299_filter closure;
				private int state = 1;
			
				private System.Collections.IEnumerator var2_filter;
				
				public Enumerator(seq1299_filter closure) {
					this.closure = closure;
				}
				public void Reset() {
					state = 0;
					pos = 0;
				}

				public int Position {
					get { return pos; }
				}

				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1: 
								state = 2;
								// Builds the nested stages. Each one starts scanning only when
								// this enumerator first asks it for an item.
								var2_filter = new seq1300_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							
							case 2: 
								while (var2_filter.MoveNext()) {
									// The condition has the same shape as in seq1295_filter; only
									// the last element name is different.
									if (Core.Exists(Core.FilterElements(Core.CreateQName("BusLossOthThanSpecLossCF", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("LossCFFromPrev7thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) var2_filter.Current))))))))) {
										current = var2_filter.Current;
										pos++;
										return true;
									}
								}
								state = 3;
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
				public object Current {
					get {
						return current;
					}
				}

				public void Dispose() {
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
				
			}
			private System.Collections.IEnumerable var1_filter_elements_qname;
		
			public seq1299_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
		
		}
		/// <summary>
		/// Middle stage under seq1299_filter, with the same LossCFFromPrev7thYearFromAY test as
		/// seq1292_filter.
		/// </summary>
		private class seq1300_filter : System.Collections.IEnumerable {
			private class Enumerator : IMFEnumerator {
				private object current;
				private int pos = 0;
				private seq1300_filter closure;
				private int state = 1;
			
				private System.Collections.IEnumerator var2_filter;
				
				public Enumerator(seq1300_filter closure) {
					this.closure = closure;
				}
				public void Reset() {
					state = 0;
					pos = 0;
				}

				public int Position {
					get { return pos; }
				}

				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1: 
								state = 2;
								// Pulls from seq1301_filter, which receives the same input
								// sequence.
								var2_filter = new seq1301_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							
							case 2: 
								while (var2_filter.MoveNext()) {
									if (Core.Exists(Core.FilterElements(Core.CreateQName("LossCFFromPrev7thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) var2_filter.Current))))) {
										current = var2_filter.Current;
										pos++;
										return true;
									}
								}
								state = 3;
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
				public object Current {
					get {
						return current;
					}
				}

				public void Dispose() {
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
				
			}
			private System.Collections.IEnumerable var1_filter_elements_qname;
		
			public seq1300_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
		
		}
		private partial class seq1301_filter : System.Collections.IEnumerable {
			private partial class Enumerator : IMFEnumerator {
				private object current;
				private int pos = 0;
				private seq1301_filter closure;
				/// <summary>
				/// Starts at 1 like every other enumerator here, so the first MoveNext does the
				/// setup work.
				/// </summary>
				private int state = 1;
			
				/// <summary>
				/// Holds the running inner enumerator between calls.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				
				public Enumerator(seq1301_filter closure) {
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
					get {
						return current;
					}
				}

			}
			private System.Collections.IEnumerable var1_filter_elements_qname;
		
			/// <summary>
			/// Stores the source sequence only. Nothing is read from it until enumeration starts.
			/// </summary>
			public seq1301_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			/// <summary>
			/// Returns a new enumerator for each call, so this sequence can be walked again from
			/// the start.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
		
		}
	}
}
