/*
 * Builds lazy sequences of XML nodes, where each MoveNext call moves one step through a small
 * state machine and yields the next node or value. A join enumerator makes three passes over the
 * same input, one after another. In each pass a filter keeps the ITR4 children of the first input
 * node that contain a ScheduleESR element. For each kept node the join creates an element whose
 * content is a three-item sequence: two attribute nodes passed in, then a number read from the
 * DeductionUs35/Section35_1_i/DeductUs35 path under ScheduleESR. seq3508_seq_ wraps a second join
 * of the same shape inside a new element. For every enumerator, state 0 means finished, and
 * Dispose releases any inner enumerator still open.
 */
using System.Collections;
using System.Xml.XPath;
using System.Xml.Xsl;
using System.Web;
using Altova;
using System.Xml.Schema;
using Altova.Mapforce;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_4 : Altova.TraceProvider {
		private partial class seq3501_join : System.Collections.IEnumerable {
			private partial class Enumerator : IMFEnumerator {
				/// <summary>
				/// Starts at 1 so the first MoveNext opens the first pass. No case handles 0, so
				/// once state reaches 0 every later call falls to default and returns false.
				/// </summary>
				int state = 1;

				public Enumerator(seq3501_join closure) {
					this.closure = closure;
				}

				/// <summary>
				/// Reset sets state to 0, not back to 1, so after Reset this enumerator yields
				/// nothing more. To read the sequence again, obtain a new enumerator.
				/// </summary>
				public void Reset() {
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Counts the items handed out so far: 0 before the first successful MoveNext and
				/// again after Reset.
				/// </summary>
				public int Position {
					get { return pos; }
				}

				/// <summary>
				/// Holds the last yielded item and is not cleared when the sequence ends, so
				/// reading it after MoveNext returns false still gives the previous item.
				/// </summary>
				public object Current {
					get { return current; }
				}

				/// <summary>
				/// Runs three passes in fixed order, each with its own filter enumerator over the
				/// same input, and yields one created element per node that filter lets through.
				/// Example: an input whose first node has one ITR4 child containing ScheduleESR
				/// yields three elements, built with the var4, var7 and var9 attributes in turn.
				/// All three share the var3 element name and the var5 attribute.
				/// </summary>
				public bool MoveNext() {
					// The endless loop lets a break inside the switch re-dispatch on the newly set
					// state instead of returning to the caller. This is how the cleanup cases 4, 9
					// and 14 are reached.
					for (;;) switch(state) {
						case 1:
							state = 3;
							// An empty input skips this pass entirely and jumps to case 6 without
							// creating the filter.
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 6;
								goto case 6;
							}
							// The filter is created on the first MoveNext call, not in the
							// constructor, so nothing is read from the input until enumeration
							// starts.
							var2_filter = new seq3502_filter(closure.var1_filter_elements_qname).GetEnumerator();
							goto case 3;
						case 3:
							state = 3;
							// When the filter is exhausted, setting state 4 and breaking sends the
							// loop to cleanup and then on to the next pass within the same call.
							if (!var2_filter.MoveNext())
							{
								state = 4;
								break;
							}
							// Each yielded item is a new element named by var3_create_qname. Its
							// content is seq3503_seq_: the var4 and var5 attribute nodes, then the
							// AmtDebPL value read from the matched node.
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq3503_seq_(closure.var4_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var2_filter.Current));
							// Example: after the first element is returned, Position reads 1.
							pos++;
							return true;
						case 4:
							state = 6;
							// The filter is released as soon as its pass ends, and the field is
							// cleared so the enumerator-level Dispose does not touch the finished
							// object again.
							MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
							goto case 6;
						case 6:
							state = 8;
							// The second pass repeats the emptiness check and opens a separate
							// filter, seq3504_filter, over the same stored input.
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 11;
								goto case 11;
							}
							var6_filter = new seq3504_filter(closure.var1_filter_elements_qname).GetEnumerator();
							goto case 8;
						case 8:
							state = 8;
							if (!var6_filter.MoveNext())
							{
								state = 9;
								break;
							}
							// Same shape as the first pass, but var7 is the first attribute and
							// seq3505_seq_ supplies the content, reading AmtUs35Allowable.
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq3505_seq_(closure.var7_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var6_filter.Current));
							pos++;
							return true;
						case 9:
							state = 11;
							MFEnumerator.Dispose(var6_filter);
							var6_filter = null;
							goto case 11;
						case 11:
							state = 13;
							// With no later pass to fall through to, an empty input here ends the
							// whole sequence at once: state becomes 0 and the call returns false.
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 0;
								return false;
							}
							var8_filter = new seq3506_filter(closure.var1_filter_elements_qname).GetEnumerator();
							goto case 13;
						case 13:
							state = 13;
							if (!var8_filter.MoveNext())
							{
								state = 14;
								break;
							}
							// The third pass uses var9 as the first attribute and seq3507_seq_,
							// which reads ExcessAmtOverDebPL.
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq3507_seq_(closure.var9_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var8_filter.Current));
							pos++;
							return true;
						case 14:
							// State 0 is set before the filter is released, so any later MoveNext
							// goes to default and returns false.
							state = 0;
							MFEnumerator.Dispose(var8_filter);
							var8_filter = null;
							return false;
						default:
							return false;
					}
				}

				/// <summary>
				/// Covers enumeration that stops early by releasing whichever pass filter is still
				/// open. Filters from finished passes were already cleared in cases 4, 9 and 14.
				/// </summary>
				public void Dispose() {
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
					MFEnumerator.Dispose(var6_filter);
					var6_filter = null;
					MFEnumerator.Dispose(var8_filter);
					var8_filter = null;
				}
			}
		}

		/// <summary>
		/// Stores the input sequence for one filter pass. Each GetEnumerator call returns an
		/// independent Enumerator with its own state over that stored sequence.
		/// </summary>
		private class seq3502_filter : System.Collections.IEnumerable {
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq3502_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator {
				object current;
				int pos;
				seq3502_filter closure;
				/// <summary>
				/// 1 means the child enumerator has not been opened yet; 2 means filtering is under
				/// way; 0 means done.
				/// </summary>
				int state = 1;

				public Enumerator(seq3502_filter closure) {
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

				System.Collections.IEnumerator var2_filter_elements_qname;

				/// <summary>
				/// Yields each ITR4 child of the first input node that has at least one ScheduleESR
				/// child, and skips the others.
				/// </summary>
				public bool MoveNext() {
					for (;;) switch(state) {
						case 1:
							state = 2;
							// Only the first item of the input is searched, so later input items
							// never contribute ITR4 elements.
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							goto case 2;
						case 2:
							state = 2;
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto case 3;
							}
							// continue restarts the loop with state still 2, so the next candidate
							// is tested without returning to the caller. Example: ITR4 children a
							// (no ScheduleESR) and b (has one) yield only b.
							if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleESR", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))
								continue;
							current = var2_filter_elements_qname.Current;
							pos++;
							return true;
						// Once the children are exhausted, the child enumerator is released and
						// cleared, and state 0 makes later calls return false.
						case 3:
							state = 0;
							MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							return false;
						default:
							return false;
					}
				}

				/// <summary>
				/// Frees the child enumerator if the caller stops before the end.
				/// </summary>
				public void Dispose() {
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Holds the inputs for one created element's content: two attribute nodes that are passed
		/// on unchanged, and the matched ITR4 node from which the value is read.
		/// </summary>
		private class seq3503_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq3503_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator {
				object current;
				int pos;
				seq3503_seq_ closure;
				int state = 1;

				public Enumerator(seq3503_seq_ closure) {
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
				/// There is no loop here: each call handles exactly one state, yielding var1, then
				/// var2, then the computed value, and returns false on every call after that.
				/// </summary>
				public bool MoveNext() {
					switch(state) {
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
							// Takes the first match at each level of
							// ScheduleESR/DeductionUs35/Section35_1_i/DeductUs35/AmtDebPL and
							// reads the text of that node. The text is parsed as a decimal, turned
							// into a whole number, passed through an unsigned 64-bit value and
							// back to decimal, then written out in double string form. Any
							// fractional digits in the source therefore do not appear in the
							// output.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AmtDebPL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductUs35", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Section35_1_i", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductionUs35", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleESR", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))));
							pos++;
							return true;
						default:
							return false;
					}
				}

				/// <summary>
				/// Nothing to release, because this enumerator opens no inner enumerators.
				/// </summary>
				public void Dispose() {
				}
			}
		}

		/// <summary>
		/// Behaves exactly like seq3502_filter, with the same ITR4 and ScheduleESR tests, and feeds
		/// the second pass of seq3501_join.
		/// </summary>
		private class seq3504_filter : System.Collections.IEnumerable {
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq3504_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator {
				object current;
				int pos;
				seq3504_filter closure;
				int state = 1;

				public Enumerator(seq3504_filter closure) {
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

				System.Collections.IEnumerator var2_filter_elements_qname;

				public bool MoveNext() {
					for (;;) switch(state) {
						case 1:
							state = 2;
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							goto case 2;
						case 2:
							state = 2;
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto case 3;
							}
							// Nodes without a ScheduleESR child are skipped here, just as in
							// seq3502_filter.
							if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleESR", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))
								continue;
							current = var2_filter_elements_qname.Current;
							pos++;
							return true;
						case 3:
							state = 0;
							MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							return false;
						default:
							return false;
					}
				}

				public void Dispose() {
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Same three-item content shape as seq3503_seq_; only the element read for the final value
		/// differs.
		/// </summary>
		private class seq3505_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq3505_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator {
				object current;
				int pos;
				seq3505_seq_ closure;
				int state = 1;

				public Enumerator(seq3505_seq_ closure) {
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
				/// Yields three items, one per call, then stops for good with state 0.
				/// </summary>
				public bool MoveNext() {
					switch(state) {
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
							// Same path and conversion chain as the AmtDebPL value, but ends at
							// AmtUs35Allowable.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AmtUs35Allowable", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductUs35", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Section35_1_i", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductionUs35", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleESR", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))));
							pos++;
							return true;
						default:
							return false;
					}
				}

				public void Dispose() {
				}
			}
		}

		/// <summary>
		/// Same ITR4 and ScheduleESR filter as seq3502_filter; it drives the third pass of
		/// seq3501_join.
		/// </summary>
		private class seq3506_filter : System.Collections.IEnumerable {
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq3506_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator {
				object current;
				int pos;
				seq3506_filter closure;
				int state = 1;

				public Enumerator(seq3506_filter closure) {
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

				System.Collections.IEnumerator var2_filter_elements_qname;

				public bool MoveNext() {
					for (;;) switch(state) {
						case 1:
							state = 2;
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							goto case 2;
						case 2:
							state = 2;
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto case 3;
							}
							// Candidates without ScheduleESR are skipped by looping back with
							// state still 2.
							if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleESR", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))
								continue;
							current = var2_filter_elements_qname.Current;
							pos++;
							return true;
						case 3:
							state = 0;
							MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							return false;
						default:
							return false;
					}
				}

				public void Dispose() {
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Content sequence for third-pass elements: the var9 and shared var5 attribute nodes, then
		/// a converted value.
		/// </summary>
		private class seq3507_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq3507_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator {
				object current;
				int pos;
				seq3507_seq_ closure;
				int state = 1;

				public Enumerator(seq3507_seq_ closure) {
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
					switch(state) {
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
							// Same path and conversion chain as the other two passes, ending at
							// ExcessAmtOverDebPL.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ExcessAmtOverDebPL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductUs35", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Section35_1_i", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductionUs35", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleESR", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))));
							pos++;
							return true;
						default:
							return false;
					}
				}

				public void Dispose() {
				}
			}
		}

		/// <summary>
		/// Produces content that starts with an attribute whose text is Section35_1_ii, then two
		/// prebuilt elements, then one element holding the rows from seq3509_join.
		/// </summary>
		private class seq3508_seq_ : System.Collections.IEnumerable {
			private Altova.Types.QName var1_create_qname;
			private Altova.Mapforce.IMFNode var2_create_element_qname;
			private Altova.Mapforce.IMFNode var3_create_element_qname;
			private Altova.Types.QName var4_create_qname;
			private System.Collections.IEnumerable var5_filter_elements_qname;
			private Altova.Types.QName var6_create_qname;
			private Altova.Mapforce.IMFNode var7_create_attribute_qname;
			private Altova.Mapforce.IMFNode var8_create_attribute_qname;
			private Altova.Mapforce.IMFNode var9_create_attribute_qname;
			private Altova.Mapforce.IMFNode var10_create_attribute_qname;
			/// <summary>
			/// Argument order matters. var5 to var10 map, in that order, onto seq3509_join's input
			/// sequence, element name, and its var4, var5, var7 and var9 attribute slots.
			/// </summary>
			public seq3508_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_element_qname, Altova.Mapforce.IMFNode var3_create_element_qname, Altova.Types.QName var4_create_qname, System.Collections.IEnumerable var5_filter_elements_qname, Altova.Types.QName var6_create_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname) {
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

			private class Enumerator : IMFEnumerator {
				object current;
				int pos;
				seq3508_seq_ closure;
				int state = 1;

				public Enumerator(seq3508_seq_ closure) {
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
				/// Yields four items, one per call: the new attribute, var2 and var3 as given, then
				/// the wrapping element.
				/// </summary>
				public bool MoveNext() {
					switch(state) {
						case 1:
							state = 2;
							// CreateAttribute is called once per enumerator, so two enumerators
							// over the same seq3508_seq_ make two separate attribute calls.
							current = Altova.Functions.Core.CreateAttribute(closure.var1_create_qname, Altova.Functions.Core.Box("Section35_1_ii"));
							pos++;
							return true;
						case 2:
							state = 3;
							current = closure.var2_create_element_qname;
							pos++;
							return true;
						case 3:
							state = 4;
							current = closure.var3_create_element_qname;
							pos++;
							return true;
						case 4:
							state = 0;
							// seq3509_join is constructed here but not enumerated by this method;
							// its three passes run when that join is walked.
							current = Altova.Functions.Core.CreateElement(closure.var4_create_qname, new seq3509_join(closure.var5_filter_elements_qname, closure.var6_create_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname));
							pos++;
							return true;
						default:
							return false;
					}
				}

				public void Dispose() {
				}
			}
		}

		/// <summary>
		/// Same three-pass join as seq3501_join, with inputs taken from its constructor. It pairs
		/// the seq3510, seq3512 and seq3514 filters with the seq3511, seq3513 and seq3515 content
		/// sequences.
		/// </summary>
		private class seq3509_join : System.Collections.IEnumerable {
			private System.Collections.IEnumerable var1_filter_elements_qname;
			private Altova.Types.QName var3_create_qname;
			private Altova.Mapforce.IMFNode var4_create_attribute_qname;
			private Altova.Mapforce.IMFNode var5_create_attribute_qname;
			private Altova.Mapforce.IMFNode var7_create_attribute_qname;
			private Altova.Mapforce.IMFNode var9_create_attribute_qname;
			public seq3509_join(System.Collections.IEnumerable var1_filter_elements_qname, Altova.Types.QName var3_create_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname) {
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

			private class Enumerator : IMFEnumerator {
				object current;
				int pos;
				seq3509_join closure;
				int state = 1;

				public Enumerator(seq3509_join closure) {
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
				/// One enumerator per pass. Each is disposed and cleared before the next pass opens
				/// its own, so at most one is open at a time.
				/// </summary>
				System.Collections.IEnumerator var2_filter;
				System.Collections.IEnumerator var6_filter;
				System.Collections.IEnumerator var8_filter;

				/// <summary>
				/// States 1, 6 and 11 check the input and open a filter; states 3, 8 and 13 yield
				/// created elements; states 4, 9 and 14 release the finished filter.
				/// </summary>
				public bool MoveNext() {
					for (;;) switch(state) {
						case 1:
							state = 3;
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 6;
								goto case 6;
							}
							var2_filter = new seq3510_filter(closure.var1_filter_elements_qname).GetEnumerator();
							goto case 3;
						case 3:
							state = 3;
							if (!var2_filter.MoveNext())
							{
								state = 4;
								// break leaves only the switch, so the for loop runs case 4 and
								// moves on to the second pass in the same call.
								break;
							}
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq3511_seq_(closure.var4_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var2_filter.Current));
							pos++;
							return true;
						case 4:
							state = 6;
							MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
							goto case 6;
						case 6:
							state = 8;
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 11;
								goto case 11;
							}
							var6_filter = new seq3512_filter(closure.var1_filter_elements_qname).GetEnumerator();
							goto case 8;
						case 8:
							state = 8;
							if (!var6_filter.MoveNext())
							{
								state = 9;
								break;
							}
							// In the second pass, var7 leads the attributes, and var5 is shared
							// with the other passes.
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq3513_seq_(closure.var7_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var6_filter.Current));
							pos++;
							return true;
						case 9:
							state = 11;
							MFEnumerator.Dispose(var6_filter);
							var6_filter = null;
							goto case 11;
						case 11:
							state = 13;
							// An empty input at the third pass ends the join immediately with
							// state 0.
							if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
							{
								state = 0;
								return false;
							}
							var8_filter = new seq3514_filter(closure.var1_filter_elements_qname).GetEnumerator();
							goto case 13;
						case 13:
							state = 13;
							if (!var8_filter.MoveNext())
							{
								state = 14;
								break;
							}
							// The third pass uses var9 as the first attribute.
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq3515_seq_(closure.var9_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var8_filter.Current));
							pos++;
							return true;
						case 14:
							state = 0;
							MFEnumerator.Dispose(var8_filter);
							var8_filter = null;
							return false;
						default:
							return false;
					}
				}

				/// <summary>
				/// Releases whichever pass filter is still open when enumeration is abandoned
				/// partway through.
				/// </summary>
				public void Dispose() {
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
					MFEnumerator.Dispose(var6_filter);
					var6_filter = null;
					MFEnumerator.Dispose(var8_filter);
					var8_filter = null;
				}
			}
		}

		private partial class seq3510_filter : System.Collections.IEnumerable {
			/// <summary>
			/// The sequence whose first item this filter searches; it is stored as given and not
			/// copied here.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq3510_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			private partial class Enumerator : IMFEnumerator {
				object current;
				int pos;
				seq3510_filter closure;

				/// <summary>
				/// The open child-element enumerator, kept across MoveNext calls so that filtering
				/// resumes after the last yielded node.
				/// </summary>
				System.Collections.IEnumerator var2_filter_elements_qname;
			}
		}
	}
}
