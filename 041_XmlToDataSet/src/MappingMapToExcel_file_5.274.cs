/*
 * Builds lazy sequences of nodes and values from ITR5 input elements. The filter classes narrow
 * the input to ITR5 elements whose Schedule10A child holds a DeductSTP or DeductEHTP entry. The
 * join classes then emit, in order, a labelled attribute, a passed-in element, a header element,
 * and one element for each DedFromUndertaking value under that entry; the small seq classes supply
 * the children of those elements. Constructors only store their inputs, and each enumerator is a
 * state machine that starts at state 1, advances once per yielded item and stops at 0.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
#pragma warning disable 0168
#pragma warning disable 1591
using xs_boolean = System.Boolean;
using xs_decimal = System.Decimal;
using xs_double = System.Double;
using xs_string = System.String;
using xs_short = System.Int16;
using xs_int = System.Int32;
using xs_long = System.Int64;
using xs_byte = System.SByte;
using xs_unsignedShort = System.UInt16;
using xs_unsignedInt = System.UInt32;
using xs_unsignedLong = System.UInt64;
using xs_unsignedByte = System.Byte;
namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_5 : Altova.TraceProvider {
		private partial class seq3234_seq_ : IEnumerable {
			private partial class Enumerator : IEnumerator, Altova.Mapforce.IMFEnumerator {
				/// <summary>
				/// Yields exactly three items in a fixed order: the stored attribute node, a new
				/// attribute named by var2_create_qname with value "n", and the numeric text of the
				/// AmtDeprSOCY child of var3_current.
				/// </summary>
				public bool MoveNext() {
					// The loop re-enters the switch while state is nonzero; each case sets the
					// next state before yielding, so the following call resumes at the right step.
					while (state != 0) switch (state) {
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++; return true;
						case 2:
							state = 3;
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							pos++; return true;
						case 3:
							state = 0;
							// Takes the first AmtDeprSOCY child in the Corpmaster namespace, reads
							// its text, parses it as a decimal, reduces it to an integer, then
							// passes it through unsigned long and decimal to a double and back to
							// a string. A text of 1500, for example, comes out as the string form
							// of the double 1500.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AmtDeprSOCY", @"http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))));
							pos++; return true;
					}
					// Reached once state is 0, after the third item, so every later call keeps
					// returning false.
					return false;
				}
				public void Dispose() {
				}
			}
		}
		/// <summary>
		/// Same three-item sequence as the one above, but the numeric item comes from the BalCFNY
		/// child of the stored node instead of AmtDeprSOCY.
		/// </summary>
		private class seq3235_seq_ : IEnumerable {
			/// <summary>
			/// These inputs are captured at construction and only read by the enumerator, so
			/// nothing is evaluated until MoveNext runs.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq3235_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			/// <summary>
			/// Each call hands out a new enumerator starting at state 1, so the same sequence
			/// object can be walked more than once.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
			private class Enumerator : IEnumerator, Altova.Mapforce.IMFEnumerator {
				/// <summary>
				/// current holds the last item yielded; pos counts yielded items and is exposed
				/// through Position.
				/// </summary>
				private object current;
				private int pos = 0;
				public Enumerator(seq3235_seq_ closure) {
					this.closure = closure;
				}
				public void Reset() {
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext() {
					while (state != 0) switch (state) {
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++; return true;
						case 2:
							state = 3;
							// The attribute is created fresh on every walk, so two walks yield two
							// distinct attribute nodes with the same name and value.
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							pos++; return true;
						case 3:
							state = 0;
							// The conversion chain matches the AmtDeprSOCY case above and differs
							// only in the child name read; if several BalCFNY children exist, only
							// the first is used.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BalCFNY", @"http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))));
							pos++; return true;
					}
					return false;
				}
				public void Dispose() {
				}
				private seq3235_seq_ closure;
				/// <summary>
				/// State 1 is the first step and 0 marks the end; the switch has no case for 0, so
				/// a finished enumerator falls straight through to return false.
				/// </summary>
				private int state = 1;
			}
		}
		/// <summary>
		/// Passes on only those items of the inner ITR5 filter whose first Schedule10A child
		/// contains at least one DeductSTP element; items keep their input order.
		/// </summary>
		private class seq3236_filter : IEnumerable {
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq3236_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
			private class Enumerator : IEnumerator, Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos = 0;
				public Enumerator(seq3236_filter closure) {
					this.closure = closure;
				}
				public void Reset() {
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext() {
					while (state != 0) switch (state) {
						case 1:
							state = 2;
							// The inner filter is opened on the first MoveNext, not at
							// construction; break then loops back into the switch at state 2
							// without yielding anything.
							var2_filter = new seq3237_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 2:
							state = 2;
							// When the inner sequence is exhausted, control moves to state 3 in
							// the same call so the inner enumerator is released before false is
							// returned.
							if (!var2_filter.MoveNext()) { state = 3; break; }
							// A failing item leaves state at 2 and breaks, so the loop immediately
							// tries the next inner item within the same call. For inputs A, B, C
							// where only B lacks DeductSTP, the calls yield A, then C, then return
							// false.
							if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductSTP", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule10A", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) var2_filter.Current))))) break;
							current = var2_filter.Current;
							pos++; return true;
						case 3:
							state = 0;
							// Nulling the field after release means a later Dispose has no inner
							// enumerator left to release a second time.
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
							return false;
					}
					return false;
				}
				/// <summary>
				/// Covers a caller that stops early: the inner enumerator is still open in state 2
				/// and is released here.
				/// </summary>
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
				private seq3236_filter closure;
				private int state = 1;
				/// <summary>
				/// Holds the inner enumerator between calls so filtering resumes where it left off.
				/// </summary>
				private IEnumerator var2_filter = null;
			}
		}
		/// <summary>
		/// Takes the first item of its input, walks that item's ITR5 children (named in the ITR5
		/// namespace, not the Corpmaster one) and keeps those with at least one Schedule10A child.
		/// </summary>
		private class seq3237_filter : IEnumerable {
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq3237_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
			private class Enumerator : IEnumerator, Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos = 0;
				public Enumerator(seq3237_filter closure) {
					this.closure = closure;
				}
				public void Reset() {
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext() {
					while (state != 0) switch (state) {
						case 1:
							state = 2;
							// Only the first item of the input is searched; any further items in
							// var1_filter_elements_qname are ignored.
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", @"http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 2:
							state = 2;
							if (!var2_filter_elements_qname.MoveNext()) { state = 3; break; }
							// Items without a Schedule10A child are skipped by breaking with state
							// still 2, so the next ITR5 child is tested in the same call.
							if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule10A", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current))) break;
							current = var2_filter_elements_qname.Current;
							pos++; return true;
						case 3:
							state = 0;
							// Reached only after the child enumerator runs out; it is released and
							// cleared before reporting the end.
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							return false;
					}
					return false;
				}
				/// <summary>
				/// Releases the child enumerator if enumeration is abandoned before state 3 is
				/// reached.
				/// </summary>
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
				private seq3237_filter closure;
				private int state = 1;
				private IEnumerator var2_filter_elements_qname = null;
			}
		}
		/// <summary>
		/// Produces a labelled block for the DeductSTP section of one ITR5 element: a label
		/// attribute, a given element, a header element, then one element per DedFromUndertaking
		/// value.
		/// </summary>
		private class seq3238_join : IEnumerable {
			/// <summary>
			/// var1 names the label attribute, var3 and var4 name the outer and inner elements
			/// built for the header and for each value, var5 and var6 are attribute nodes placed on
			/// those elements, and var7_current is the ITR5 element being read.
			/// </summary>
			private Altova.Types.QName var1_create_qname;
			private Altova.Mapforce.IMFNode var2_create_element_qname;
			private Altova.Types.QName var3_create_qname;
			private Altova.Types.QName var4_create_qname;
			private Altova.Mapforce.IMFNode var5_create_attribute_qname;
			private Altova.Mapforce.IMFNode var6_create_attribute_qname;
			private Altova.Mapforce.IMFNode var7_current;
			private Altova.Types.QName var9_create_qname;
			public seq3238_join(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_element_qname, Altova.Types.QName var3_create_qname, Altova.Types.QName var4_create_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_current, Altova.Types.QName var9_create_qname) {
				this.var1_create_qname = var1_create_qname;
				this.var2_create_element_qname = var2_create_element_qname;
				this.var3_create_qname = var3_create_qname;
				this.var4_create_qname = var4_create_qname;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var7_current = var7_current;
				this.var9_create_qname = var9_create_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
			private class Enumerator : IEnumerator, Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos = 0;
				public Enumerator(seq3238_join closure) {
					this.closure = closure;
				}
				public void Reset() {
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext() {
					while (state != 0) switch (state) {
						case 1:
							state = 2;
							// The first item is a new attribute whose value is the literal
							// DeductSTP10A.
							current = Altova.Functions.Core.CreateAttribute(closure.var1_create_qname, Altova.Functions.Core.Box("DeductSTP10A"));
							pos++; return true;
						case 2:
							state = 3;
							// The second item is the passed-in element node, yielded as it is.
							current = closure.var2_create_element_qname;
							pos++; return true;
						case 3:
							state = 4;
							// The third item is the header: a var3 element wrapping one var4
							// element whose content is the seq3239 sequence of two attributes
							// followed by the text DedFromUndertaking.
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, Altova.Functions.Core.Box(
								Altova.Functions.Core.CreateElement(closure.var4_create_qname, new seq3239_seq_(closure.var5_create_attribute_qname, closure.var6_create_attribute_qname)))
							);
							pos++; return true;
						case 4:
							state = 5;
							// Walks Schedule10A, DeductSTP and DedUs10Detail taking the first
							// match at each level, then enumerates every DedFromUndertaking child
							// of that single DedUs10Detail. With two DedFromUndertaking children,
							// states 5 yield two value elements; other DedUs10Detail or DeductSTP
							// siblings are never read.
							var8_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DedFromUndertaking", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DedUs10Detail", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductSTP", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule10A", @"http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var7_current))))))).GetEnumerator();
							break;
						case 5:
							state = 5;
							// Once the values run out, state 6 releases the enumerator in the same
							// call and ends the sequence.
							if (!var8_filter_elements_qname.MoveNext()) { state = 6; break; }
							// Each value element reuses var6 as its first attribute, adds the var9
							// attribute with value "n", and carries the value text converted to a
							// number string; var5 appears only on the header.
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, Altova.Functions.Core.Box(
								Altova.Functions.Core.CreateElement(closure.var4_create_qname, new seq3240_seq_(closure.var6_create_attribute_qname, closure.var9_create_qname, (Altova.Mapforce.IMFNode) var8_filter_elements_qname.Current)))
							);
							pos++; return true;
						case 6:
							state = 0;
							// The enumerator is cleared after release so Dispose afterwards does
							// nothing further to it.
							Altova.Mapforce.MFEnumerator.Dispose(var8_filter_elements_qname);
							var8_filter_elements_qname = null;
							return false;
					}
					return false;
				}
				/// <summary>
				/// Needed when the caller stops while values are still being read in state 5.
				/// </summary>
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var8_filter_elements_qname);
					var8_filter_elements_qname = null;
				}
				private seq3238_join closure;
				private int state = 1;
				/// <summary>
				/// Holds the DedFromUndertaking enumerator across calls; it stays null until state
				/// 4 runs.
				/// </summary>
				private IEnumerator var8_filter_elements_qname = null;
			}
		}
		/// <summary>
		/// Supplies the header's inner content: the two stored attribute nodes, then a text item.
		/// </summary>
		private class seq3239_seq_ : IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq3239_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
			private class Enumerator : IEnumerator, Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos = 0;
				public Enumerator(seq3239_seq_ closure) {
					this.closure = closure;
				}
				public void Reset() {
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext() {
					while (state != 0) switch (state) {
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++; return true;
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							pos++; return true;
						case 3:
							state = 0;
							// The header text is the literal element name DedFromUndertaking.
							current = "DedFromUndertaking";
							pos++; return true;
					}
					return false;
				}
				public void Dispose() {
				}
				private seq3239_seq_ closure;
				private int state = 1;
			}
		}
		/// <summary>
		/// Supplies one value element's content: the stored attribute node, a new attribute named
		/// by var2_create_qname with value "n", and the numeric text of var3_current itself.
		/// </summary>
		private class seq3240_seq_ : IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq3240_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
			private class Enumerator : IEnumerator, Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos = 0;
				public Enumerator(seq3240_seq_ closure) {
					this.closure = closure;
				}
				public void Reset() {
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext() {
					while (state != 0) switch (state) {
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++; return true;
						case 2:
							state = 3;
							// A new attribute is created on each walk, with the same name and
							// value every time.
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							pos++; return true;
						case 3:
							state = 0;
							// Unlike the seq classes above, this converts the given node directly
							// rather than a named child of it. Its text goes through decimal
							// parsing, integer reduction, unsigned long, decimal and double before
							// becoming a string, so a text of 250 yields the string form of the
							// double 250.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(closure.var3_current)))))));
							pos++; return true;
					}
					return false;
				}
				public void Dispose() {
				}
				private seq3240_seq_ closure;
				private int state = 1;
			}
		}
		/// <summary>
		/// Same shape as the DeductSTP filter, but it keeps inner items whose first Schedule10A
		/// child contains a DeductEHTP element.
		/// </summary>
		private class seq3241_filter : IEnumerable {
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq3241_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
			private class Enumerator : IEnumerator, Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos = 0;
				public Enumerator(seq3241_filter closure) {
					this.closure = closure;
				}
				public void Reset() {
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext() {
					while (state != 0) switch (state) {
						case 1:
							state = 2;
							// The inner ITR5 filter is opened lazily on the first call, and break
							// re-enters the switch at state 2 without yielding.
							var2_filter = new seq3242_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 2:
							state = 2;
							if (!var2_filter.MoveNext()) { state = 3; break; }
							// Items that fail the DeductEHTP test are skipped within the same
							// call, because state stays 2 and the loop continues.
							if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductEHTP", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule10A", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) var2_filter.Current))))) break;
							current = var2_filter.Current;
							pos++; return true;
						case 3:
							state = 0;
							// Releases and clears the inner enumerator when it is exhausted.
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
							return false;
					}
					return false;
				}
				/// <summary>
				/// Releases the inner enumerator when the caller stops before the end.
				/// </summary>
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
				private seq3241_filter closure;
				private int state = 1;
				private IEnumerator var2_filter = null;
			}
		}
		/// <summary>
		/// Repeats the earlier ITR5 selection: the ITR5 children of the first input item that have
		/// a Schedule10A child.
		/// </summary>
		private class seq3242_filter : IEnumerable {
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq3242_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
			private class Enumerator : IEnumerator, Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos = 0;
				public Enumerator(seq3242_filter closure) {
					this.closure = closure;
				}
				public void Reset() {
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext() {
					while (state != 0) switch (state) {
						case 1:
							state = 2;
							// Only the first item of the input sequence is examined.
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", @"http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 2:
							state = 2;
							if (!var2_filter_elements_qname.MoveNext()) { state = 3; break; }
							// Children without Schedule10A are skipped without yielding, and the
							// next child is tried in the same call.
							if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule10A", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current))) break;
							current = var2_filter_elements_qname.Current;
							pos++; return true;
						case 3:
							state = 0;
							// The child enumerator is released once it runs out, before false is
							// returned.
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							return false;
					}
					return false;
				}
				/// <summary>
				/// Releases the child enumerator if enumeration is abandoned early.
				/// </summary>
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
				private seq3242_filter closure;
				private int state = 1;
				private IEnumerator var2_filter_elements_qname = null;
			}
		}
		/// <summary>
		/// Builds the DeductEHTP counterpart of the DeductSTP join: a label attribute, the given
		/// element, a header element, then one element per DedFromUndertaking value.
		/// </summary>
		private class seq3243_join : IEnumerable {
			/// <summary>
			/// The fields play the same roles as in the DeductSTP join; var7_current is the ITR5
			/// element read for values.
			/// </summary>
			private Altova.Types.QName var1_create_qname;
			private Altova.Mapforce.IMFNode var2_create_element_qname;
			private Altova.Types.QName var3_create_qname;
			private Altova.Types.QName var4_create_qname;
			private Altova.Mapforce.IMFNode var5_create_attribute_qname;
			private Altova.Mapforce.IMFNode var6_create_attribute_qname;
			private Altova.Mapforce.IMFNode var7_current;
			private Altova.Types.QName var9_create_qname;
			public seq3243_join(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_element_qname, Altova.Types.QName var3_create_qname, Altova.Types.QName var4_create_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_current, Altova.Types.QName var9_create_qname) {
				this.var1_create_qname = var1_create_qname;
				this.var2_create_element_qname = var2_create_element_qname;
				this.var3_create_qname = var3_create_qname;
				this.var4_create_qname = var4_create_qname;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var7_current = var7_current;
				this.var9_create_qname = var9_create_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
			private class Enumerator : IEnumerator, Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos = 0;
				public Enumerator(seq3243_join closure) {
					this.closure = closure;
				}
				public void Reset() {
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext() {
					while (state != 0) switch (state) {
						case 1:
							state = 2;
							// The label attribute carries the literal DeductEHTP10A, which is the
							// only label difference from the DeductSTP join.
							current = Altova.Functions.Core.CreateAttribute(closure.var1_create_qname, Altova.Functions.Core.Box("DeductEHTP10A"));
							pos++; return true;
						case 2:
							state = 3;
							// The passed-in element is yielded unchanged as the second item.
							current = closure.var2_create_element_qname;
							pos++; return true;
						case 3:
							state = 4;
							// The header wraps a var4 element filled by seq3244: two attributes
							// and the text DedFromUndertaking.
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, Altova.Functions.Core.Box(
								Altova.Functions.Core.CreateElement(closure.var4_create_qname, new seq3244_seq_(closure.var5_create_attribute_qname, closure.var6_create_attribute_qname)))
							);
							pos++; return true;
						case 4:
							state = 5;
							// Follows the first Schedule10A, then the first DeductEHTP, then the
							// first DedUs10Detail, and enumerates every DedFromUndertaking child
							// of that one element. If DeductEHTP has no DedUs10Detail, the
							// sequence ends right after the header.
							var8_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DedFromUndertaking", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DedUs10Detail", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductEHTP", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule10A", @"http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var7_current))))))).GetEnumerator();
							break;
						case 5:
							state = 5;
							// Exhausting the values moves to state 6 in the same call for cleanup.
							if (!var8_filter_elements_qname.MoveNext()) { state = 6; break; }
							// Each value becomes a var3 element around a var4 element whose
							// content comes from seq3245 for that DedFromUndertaking node.
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, Altova.Functions.Core.Box(
								Altova.Functions.Core.CreateElement(closure.var4_create_qname, new seq3245_seq_(closure.var6_create_attribute_qname, closure.var9_create_qname, (Altova.Mapforce.IMFNode) var8_filter_elements_qname.Current)))
							);
							pos++; return true;
						case 6:
							state = 0;
							// The value enumerator is released and cleared before the sequence
							// reports its end.
							Altova.Mapforce.MFEnumerator.Dispose(var8_filter_elements_qname);
							var8_filter_elements_qname = null;
							return false;
					}
					return false;
				}
				/// <summary>
				/// Releases the value enumerator if the caller stops during state 5.
				/// </summary>
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var8_filter_elements_qname);
					var8_filter_elements_qname = null;
				}
				private seq3243_join closure;
				private int state = 1;
				private IEnumerator var8_filter_elements_qname = null;
			}
		}
		/// <summary>
		/// Header content for the DeductEHTP block: both stored attribute nodes in order, then a
		/// text item.
		/// </summary>
		private class seq3244_seq_ : IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq3244_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
			private class Enumerator : IEnumerator, Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos = 0;
				public Enumerator(seq3244_seq_ closure) {
					this.closure = closure;
				}
				public void Reset() {
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext() {
					while (state != 0) switch (state) {
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++; return true;
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							pos++; return true;
						case 3:
							state = 0;
							// The text is the literal DedFromUndertaking, the same header text as
							// in the DeductSTP block.
							current = "DedFromUndertaking";
							pos++; return true;
					}
					return false;
				}
				public void Dispose() {
				}
				private seq3244_seq_ closure;
				private int state = 1;
			}
		}
		/// <summary>
		/// Content of one DeductEHTP value element: the stored attribute node, a new "n" attribute
		/// and the converted number text of the given node.
		/// </summary>
		private class seq3245_seq_ : IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq3245_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
			private class Enumerator : IEnumerator, Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos = 0;
				public Enumerator(seq3245_seq_ closure) {
					this.closure = closure;
				}
				public void Reset() {
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext() {
					while (state != 0) switch (state) {
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++; return true;
						case 2:
							state = 3;
							// The attribute is named by var2_create_qname and built anew on each
							// walk.
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							pos++; return true;
						case 3:
							state = 0;
							// Converts the node's own text through decimal, integer, unsigned
							// long, decimal and double to a string, as the DeductSTP value
							// sequence does.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(closure.var3_current)))))));
							pos++; return true;
					}
					return false;
				}
				public void Dispose() {
				}
				private seq3245_seq_ closure;
				/// <summary>
				/// Starts at step 1; after three yields it reaches 0 and MoveNext returns false
				/// from then on.
				/// </summary>
				private int state = 1;
			}
		}
	}
}
