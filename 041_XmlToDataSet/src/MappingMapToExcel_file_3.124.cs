/*
 * Lazy enumerators walk an XML tree with an ITR3 root and produce values one item at a time on
 * each MoveNext call. The filter classes come in three-stage chains. The innermost stage takes
 * ITR3 children of the first input item that have a ScheduleCFL child. The middle stage keeps
 * those whose first ScheduleCFL has a LossCFFromPrev8thYearFromAY child. The outer stage keeps
 * those whose CarryFwdLossDetail under that path holds one named field. The seq_ classes yield
 * exactly three items: a given node, an attribute built from a given QName with the boxed value
 * "n", and one field's text run through a chain of numeric conversions and rendered as a string.
 */
namespace XmlToDataSet {
	using System;
	using System.Collections;
	
	using System.Xml.Schema;
	using System.Xml.Xsl;
	using System.Windows.Forms;
	using System.Data.OleDb;
	

	public partial class MappingMapToExcel_file_3 : Altova.TraceProvider {
		partial class seq1308_seq_ : System.Collections.IEnumerable {
			partial class Enumerator : Altova.Mapforce.IMFEnumerator, IEnumerator, IDisposable {
				/// <summary>
				/// Each call runs one step of a small state machine: state 1 yields the first item,
				/// 2 the second, 3 the third, and then state 0 makes every later call return false.
				/// Each yield bumps pos before returning, so Position is 1, 2 and then 3 after the
				/// three successful calls.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
						case 1:
							state = 2; 
							// The first item is the stored node itself, handed out as is.
							current = closure.var1_create_attribute_qname;
							pos++; 
							return true;
						case 2:
							state = 3; 
							// The second item is a freshly created attribute on each pass through
							// this state, named by the stored QName with the boxed value "n".
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							pos++; 
							return true;
						case 3:
							state = 0; 
							// Descends from var3_current through ScheduleCFL,
							// LossCFFromPrev8thYearFromAY, CarryFwdLossDetail and
							// LossFrmSpecifiedBusCF, taking only the first match at each level.
							// The node text is then parsed as a decimal and passed through
							// integer, unsigned long, decimal and double before becoming a string.
							// For text "500" the values are decimal 500, integer 500, ulong 500
							// and double 500, and the last step gives that double's string form.
							// Because ulong holds only zero and up, a negative amount is left to
							// DecimalToULong.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossFrmSpecifiedBusCF", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev8thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
							pos++; 
							return true;
						}
					}
					// Reached only when state is already 0, which happens after the third item or
					// after Reset.
					return false;
				}

				/// <summary>
				/// No inner enumerator is held by this sequence, so there is nothing to release.
				/// </summary>
				public void Dispose() {
				}
			}

		}

		/// <summary>
		/// Outer stage of the STCGLossCF chain: it passes on items from seq1310_filter whose
		/// ScheduleCFL/LossCFFromPrev8thYearFromAY/CarryFwdLossDetail path has at least one
		/// STCGLossCF child.
		/// </summary>
		class seq1309_filter : System.Collections.IEnumerable {
			/// <summary>
			/// The input sequence is stored untouched and handed down the chain; only its first
			/// item is ever read, by the innermost stage.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1309_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			/// <summary>
			/// Each call builds a new enumerator, and that enumerator builds its own inner chain on
			/// its first MoveNext, so several enumerations do not share position.
			/// </summary>
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			/// <summary>
			/// The closure gives the enumerator the input sequence captured by the enclosing
			/// sequence object.
			/// </summary>
			class Enumerator : Altova.Mapforce.IMFEnumerator, IEnumerator, IDisposable {
				public Enumerator(seq1309_filter closure) {
					this.closure = closure;
				}

				/// <summary>
				/// Sets state to 0 rather than 1, so MoveNext returns false right away afterwards
				/// instead of starting again, and the inner enumerator is not released here.
				/// </summary>
				public void Reset() {
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Counts the items returned so far; it is 0 before the first successful MoveNext.
				/// </summary>
				public int Position {
					get { return pos; }
				}

				public object Current {
					get { return current; }
				}

				/// <summary>
				/// State 1 builds the inner enumerator and falls straight into the scan. State 2
				/// keeps pulling inner items until one passes the test, yields it, and resumes from
				/// the same inner position on the next call. State 3 releases the inner enumerator
				/// and ends the sequence.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
						case 1:
							state = 2;
							// The inner stage is created lazily, on the first MoveNext, so nothing
							// is evaluated until enumeration actually begins.
							var2_filter = new seq1310_filter(closure.var1_filter_elements_qname).GetEnumerator();
							// Jumping into the scan means the first call already returns a
							// matching item instead of spending a call on setup.
							goto case 2;
						case 2:
							while (true) {
								// State stays 2 while scanning, so a call that returns an item
								// resumes here next time.
								state = 2; 
								// When the inner stage is exhausted, control moves to the cleanup
								// state, and this enumerator ends too.
								if (!var2_filter.MoveNext()) {
									state = 3;
									goto case 3;
								}
								// The test follows only the first element at each of the three
								// levels, so an item whose first CarryFwdLossDetail lacks
								// STCGLossCF is skipped even if a later sibling has one.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("STCGLossCF", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev8thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))))
									break;
								state = 2; 
							}
							// The passed item is the inner stage's current node, not the
							// STCGLossCF element that was tested.
							current = var2_filter.Current;
							pos++; 
							return true;
						case 3:
							state = 0; 
							// The inner enumerator is released and its field set to null once the
							// sequence ends, so Dispose later receives null for it.
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter); 
							var2_filter = null;
							return false;
						}
					}
					return false;
				}

				/// <summary>
				/// Releases the inner chain when enumeration stops early, for example when a caller
				/// leaves a foreach before the end.
				/// </summary>
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
				private object current;
				private int pos;
				private seq1309_filter closure;
				/// <summary>
				/// Null before the first MoveNext and after the sequence ends or Dispose runs;
				/// holds the live inner stage only while scanning.
				/// </summary>
				private IEnumerator var2_filter;
				/// <summary>
				/// 1 means not started, 2 means scanning, 3 means cleaning up, and 0 means
				/// finished.
				/// </summary>
				private int state = 1;
			}
		}

		/// <summary>
		/// Middle stage of the STCGLossCF chain: it passes on items from seq1311_filter whose first
		/// ScheduleCFL child holds a LossCFFromPrev8thYearFromAY element.
		/// </summary>
		class seq1310_filter : System.Collections.IEnumerable {
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1310_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			class Enumerator : Altova.Mapforce.IMFEnumerator, IEnumerator, IDisposable {
				public Enumerator(seq1310_filter closure) {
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
				/// Same three-state scheme as the outer stage: lazy creation of seq1311_filter's
				/// enumerator, then a scan that yields each passing item, then release and end.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
						case 1:
							state = 2;
							var2_filter = new seq1311_filter(closure.var1_filter_elements_qname).GetEnumerator();
							goto case 2;
						case 2:
							while (true) {
								state = 2; 
								if (!var2_filter.MoveNext()) {
									state = 3;
									goto case 3;
								}
								// Only the first ScheduleCFL is checked, so the outer stage can
								// rely on this path existing when it descends one level further.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev8thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
									break;
								state = 2; 
							}
							current = var2_filter.Current;
							pos++; 
							return true;
						case 3:
							state = 0; 
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter); 
							var2_filter = null;
							return false;
						}
					}
					return false;
				}

				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
				private object current;
				private int pos;
				private seq1310_filter closure;
				private IEnumerator var2_filter;
				private int state = 1;
			}
		}

		/// <summary>
		/// Innermost stage of the STCGLossCF chain: it reads the first item of the input sequence
		/// and yields those of its ITR3 children that contain ScheduleCFL.
		/// </summary>
		class seq1311_filter : System.Collections.IEnumerable {
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1311_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			class Enumerator : Altova.Mapforce.IMFEnumerator, IEnumerator, IDisposable {
				public Enumerator(seq1311_filter closure) {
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
						switch (state) {
						case 1:
							state = 2;
							// Only the first input item is used as the parent, and any further
							// items in the input sequence are ignored. Children are matched by the
							// ITR3 name in the ITR3 namespace, while every later element name is
							// matched in the master namespace.
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							goto case 2;
						case 2:
							while (true) {
								state = 2; 
								if (!var2_filter_elements_qname.MoveNext()) {
									state = 3;
									goto case 3;
								}
								// Yields each ITR3 child that has any ScheduleCFL element, in
								// document order as FilterElements returns them.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
									break;
								state = 2; 
							}
							current = var2_filter_elements_qname.Current;
							pos++; 
							return true;
						case 3:
							state = 0; 
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); 
							var2_filter_elements_qname = null;
							return false;
						}
					}
					return false;
				}

				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
				private object current;
				private int pos;
				private seq1311_filter closure;
				private IEnumerator var2_filter_elements_qname;
				private int state = 1;
			}
		}
		/// <summary>
		/// Three-item sequence in the same pattern as seq1308_seq_, but its third item reads
		/// STCGLossCF. All three inputs are fixed when it is constructed.
		/// </summary>
		class seq1312_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			/// <summary>
			/// Nothing is evaluated here. The field lookup runs only when the third item is
			/// requested.
			/// </summary>
			public seq1312_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			class Enumerator : Altova.Mapforce.IMFEnumerator, IEnumerator, IDisposable {
				public Enumerator(seq1312_seq_ closure) {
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
				/// States 1, 2 and 3 each yield one item and move on, and 0 ends the sequence. A
				/// caller that stops after two items never triggers the field lookup.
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
							// Every enumeration creates a new attribute object, because it is
							// built inside MoveNext rather than stored.
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							pos++; 
							return true;
						case 3:
							state = 0; 
							// The path is ScheduleCFL, then LossCFFromPrev8thYearFromAY, then
							// CarryFwdLossDetail, then STCGLossCF, with the first match taken at
							// each level. The text goes from decimal to integer and back through
							// ulong and decimal to double before becoming a string. Text "1200"
							// passes as 1200 at each step, and a fractional or negative amount
							// depends on how DecimalToInteger and DecimalToULong convert it.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("STCGLossCF", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev8thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
							pos++; 
							return true;
						}
					}
					return false;
				}

				public void Dispose() {
				}
				private object current;
				private int pos;
				private seq1312_seq_ closure;
				private int state = 1;
			}

		}

		/// <summary>
		/// Outer stage of the LTCGLossCF chain: it passes on items from seq1314_filter whose
		/// CarryFwdLossDetail under ScheduleCFL/LossCFFromPrev8thYearFromAY has an LTCGLossCF
		/// child.
		/// </summary>
		class seq1313_filter : System.Collections.IEnumerable {
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1313_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			class Enumerator : Altova.Mapforce.IMFEnumerator, IEnumerator, IDisposable {
				public Enumerator(seq1313_filter closure) {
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
						switch (state) {
						case 1:
							state = 2;
							var2_filter = new seq1314_filter(closure.var1_filter_elements_qname).GetEnumerator();
							goto case 2;
						case 2:
							while (true) {
								state = 2; 
								if (!var2_filter.MoveNext()) {
									state = 3;
									goto case 3;
								}
								// Same test as in the STCGLossCF chain with LTCGLossCF as the last
								// name, again following only the first element at each level.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LTCGLossCF", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev8thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))))
									break;
								state = 2; 
							}
							current = var2_filter.Current;
							pos++; 
							return true;
						case 3:
							state = 0; 
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter); 
							var2_filter = null;
							return false;
						}
					}
					return false;
				}

				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
				private object current;
				private int pos;
				private seq1313_filter closure;
				private IEnumerator var2_filter;
				private int state = 1;
			}
		}

		/// <summary>
		/// Middle stage of the LTCGLossCF chain, with the same LossCFFromPrev8thYearFromAY test as
		/// seq1310_filter but fed by seq1315_filter.
		/// </summary>
		class seq1314_filter : System.Collections.IEnumerable {
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1314_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			class Enumerator : Altova.Mapforce.IMFEnumerator, IEnumerator, IDisposable {
				public Enumerator(seq1314_filter closure) {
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
						switch (state) {
						case 1:
							state = 2;
							var2_filter = new seq1315_filter(closure.var1_filter_elements_qname).GetEnumerator();
							goto case 2;
						case 2:
							while (true) {
								state = 2; 
								if (!var2_filter.MoveNext()) {
									state = 3;
									goto case 3;
								}
								// Items with ScheduleCFL but no LossCFFromPrev8thYearFromAY under
								// its first occurrence stop here and never reach the outer test.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev8thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
									break;
								state = 2; 
							}
							current = var2_filter.Current;
							pos++; 
							return true;
						case 3:
							state = 0; 
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter); 
							var2_filter = null;
							return false;
						}
					}
					return false;
				}

				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
				private object current;
				private int pos;
				private seq1314_filter closure;
				private IEnumerator var2_filter;
				private int state = 1;
			}
		}

		/// <summary>
		/// Innermost stage of the LTCGLossCF chain. It keeps the same rule as seq1311_filter: the
		/// ITR3 children of the first input item that have ScheduleCFL.
		/// </summary>
		class seq1315_filter : System.Collections.IEnumerable {
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1315_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			class Enumerator : Altova.Mapforce.IMFEnumerator, IEnumerator, IDisposable {
				public Enumerator(seq1315_filter closure) {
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
						switch (state) {
						case 1:
							state = 2;
							// An empty input sequence leaves First with nothing, so what
							// FilterElements then receives depends on First.
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							goto case 2;
						case 2:
							while (true) {
								state = 2; 
								if (!var2_filter_elements_qname.MoveNext()) {
									state = 3;
									goto case 3;
								}
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
									break;
								state = 2; 
							}
							current = var2_filter_elements_qname.Current;
							pos++; 
							return true;
						case 3:
							state = 0; 
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); 
							var2_filter_elements_qname = null;
							return false;
						}
					}
					return false;
				}

				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
				private object current;
				private int pos;
				private seq1315_filter closure;
				private IEnumerator var2_filter_elements_qname;
				private int state = 1;
			}
		}
		/// <summary>
		/// Three-item sequence for LTCGLossCF: a given node, an attribute with the value "n", then
		/// that field's converted text.
		/// </summary>
		class seq1316_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq1316_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			class Enumerator : Altova.Mapforce.IMFEnumerator, IEnumerator, IDisposable {
				public Enumerator(seq1316_seq_ closure) {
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
							// Same conversion chain as the STCGLossCF sequence, reading
							// LTCGLossCF. For text "75" the result is the string form of the
							// double 75.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LTCGLossCF", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev8thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
							pos++; 
							return true;
						}
					}
					return false;
				}

				public void Dispose() {
				}
				private object current;
				private int pos;
				private seq1316_seq_ closure;
				private int state = 1;
			}

		}

		/// <summary>
		/// Outer stage of the OthSrcLossRaceHorseCF chain, built on seq1318_filter in the same way
		/// as the other outer stages.
		/// </summary>
		class seq1317_filter : System.Collections.IEnumerable {
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1317_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			class Enumerator : Altova.Mapforce.IMFEnumerator, IEnumerator, IDisposable {
				public Enumerator(seq1317_filter closure) {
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
						switch (state) {
						case 1:
							state = 2;
							var2_filter = new seq1318_filter(closure.var1_filter_elements_qname).GetEnumerator();
							goto case 2;
						case 2:
							while (true) {
								state = 2; 
								if (!var2_filter.MoveNext()) {
									state = 3;
									goto case 3;
								}
								// Keeps only items whose first CarryFwdLossDetail on the
								// ScheduleCFL/LossCFFromPrev8thYearFromAY path has an
								// OthSrcLossRaceHorseCF child.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OthSrcLossRaceHorseCF", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev8thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))))
									break;
								state = 2; 
							}
							current = var2_filter.Current;
							pos++; 
							return true;
						case 3:
							state = 0; 
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter); 
							var2_filter = null;
							return false;
						}
					}
					return false;
				}

				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
				private object current;
				private int pos;
				private seq1317_filter closure;
				private IEnumerator var2_filter;
				private int state = 1;
			}
		}

		/// <summary>
		/// Middle stage of the OthSrcLossRaceHorseCF chain; it pulls from seq1319_filter and checks
		/// for LossCFFromPrev8thYearFromAY.
		/// </summary>
		class seq1318_filter : System.Collections.IEnumerable {
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1318_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			class Enumerator : Altova.Mapforce.IMFEnumerator, IEnumerator, IDisposable {
				public Enumerator(seq1318_filter closure) {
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
						switch (state) {
						case 1:
							state = 2;
							var2_filter = new seq1319_filter(closure.var1_filter_elements_qname).GetEnumerator();
							goto case 2;
						case 2:
							while (true) {
								state = 2; 
								if (!var2_filter.MoveNext()) {
									state = 3;
									goto case 3;
								}
								// As in the other middle stages, the test looks only under the
								// first ScheduleCFL of each item.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev8thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
									break;
								state = 2; 
							}
							current = var2_filter.Current;
							pos++; 
							return true;
						case 3:
							state = 0; 
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter); 
							var2_filter = null;
							return false;
						}
					}
					return false;
				}

				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
				private object current;
				private int pos;
				private seq1318_filter closure;
				private IEnumerator var2_filter;
				private int state = 1;
			}
		}

		partial class seq1319_filter : System.Collections.IEnumerable {
			private System.Collections.IEnumerable var1_filter_elements_qname;
			/// <summary>
			/// Stores the input sequence for its enumerators, which read it only through their
			/// closure reference.
			/// </summary>
			public seq1319_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			partial class Enumerator : Altova.Mapforce.IMFEnumerator, IEnumerator, IDisposable {
				public Enumerator(seq1319_filter closure) {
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
				private object current;
				private int pos;
				private seq1319_filter closure;
				/// <summary>
				/// Named like the innermost stages' field holding the ITR3 child enumerator. It
				/// stays null until MoveNext assigns it.
				/// </summary>
				private IEnumerator var2_filter_elements_qname;
				private int state = 1;
			}
		}
	}
}
