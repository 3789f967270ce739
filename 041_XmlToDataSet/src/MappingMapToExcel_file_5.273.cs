/*
 * Builds output XML nodes as lazy sequences that produce nothing until they are enumerated. Each
 * nested class stores its constructor arguments, which are names and prebuilt attribute nodes. Its
 * enumerator is a state machine whose MoveNext yields one child node or text per call.
 * seq3223_join yields an attribute with the value "UD", a given element, and a header element
 * filled by seq3224_seq_. It then yields one element per ScheduleUD element found under the first
 * ITRScheduleUD child of the source node, each filled by seq3230_seq_. Header cells carry fixed
 * text, while data cells read their text from the source element.
 */
namespace XmlToDataSet {
	using System.Collections;
	using System.Collections.Generic;
	using System.Web;
	using System.Xml;
	using System.Xml.Schema;


	using Altova;
	using Altova.Mapforce;


	/// <summary>
	/// Alle Mappingcode befindet sich innerhalb dieser Klasse.
	/// </summary>
	public partial class MappingMapToExcel_file_5 : TraceProvider {
		private partial class seq3222_filter : IEnumerable {
			private partial class Enumerator : IMFEnumerator {
				/// <summary>
				/// Releases the enumerator over filtered elements held in
				/// var2_filter_elements_qname and sets the field to null, so the enumerator keeps
				/// no reference to it after disposal.
				/// </summary>
				public void Dispose() {
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Lazily yields the children of one output element in a fixed order. First comes an
		/// attribute named var1_create_qname with the value "UD", then the element passed as
		/// var2_create_element_qname, then a header element named var3_create_qname. After that
		/// comes one element of the same name for each ScheduleUD element read from the source
		/// node.
		/// </summary>
		private class seq3223_join : IEnumerable {
			private Altova.Types.QName var1_create_qname;
			private IMFNode var2_create_element_qname;
			private Altova.Types.QName var3_create_qname;
			private Altova.Types.QName var4_create_qname;
			private IMFNode var5_create_attribute_qname;
			private IMFNode var6_create_attribute_qname;
			private IMFNode var7_create_attribute_qname;
			private IMFNode var8_create_attribute_qname;
			private IMFNode var9_create_attribute_qname;
			private IMFNode var10_create_attribute_qname;
			/// <summary>
			/// var11_current is the only field read as source data, and it is searched for
			/// ITRScheduleUD in state 4; the other fields are names and prebuilt attribute nodes
			/// that are only handed on to the child sequences.
			/// </summary>
			private IMFNode var11_current;
			/// <summary>
			/// var13_create_qname is used only for the data rows: seq3230_seq_ passes it on as the
			/// name of the attribute whose value is "n".
			/// </summary>
			private Altova.Types.QName var13_create_qname;
			/// <summary>
			/// Stores every argument unchanged and checks none of them, so a null shows up only
			/// when MoveNext hands it on.
			/// </summary>
			public seq3223_join(Altova.Types.QName var1_create_qname, IMFNode var2_create_element_qname, Altova.Types.QName var3_create_qname, Altova.Types.QName var4_create_qname, IMFNode var5_create_attribute_qname, IMFNode var6_create_attribute_qname, IMFNode var7_create_attribute_qname, IMFNode var8_create_attribute_qname, IMFNode var9_create_attribute_qname, IMFNode var10_create_attribute_qname, IMFNode var11_current, Altova.Types.QName var13_create_qname) {
				this.var1_create_qname = var1_create_qname;
				this.var2_create_element_qname = var2_create_element_qname;
				this.var3_create_qname = var3_create_qname;
				this.var4_create_qname = var4_create_qname;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var8_create_attribute_qname = var8_create_attribute_qname;
				this.var9_create_attribute_qname = var9_create_attribute_qname;
				this.var10_create_attribute_qname = var10_create_attribute_qname;
				this.var11_current = var11_current;
				this.var13_create_qname = var13_create_qname;
			}
			/// <summary>
			/// Each call returns a new enumerator that starts at state 1, so the sequence can be
			/// walked again from the start.
			/// </summary>
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			/// <summary>
			/// MoveNext runs as a state machine: state holds the next step to run and 0 means
			/// finished. Each step that produces an item sets current, increments pos and returns
			/// true.
			/// </summary>
			private class Enumerator : IMFEnumerator {
				private object current;
				private int pos;
				private seq3223_join closure;
				/// <summary>
				/// Holds the enumerator over ScheduleUD elements between MoveNext calls; it is
				/// opened in state 4 and released in state 6 or by Dispose.
				/// </summary>
				private System.Collections.IEnumerator var12_filter_elements_qname;
				/// <summary>
				/// Starts at 1 so the first MoveNext yields the "UD" attribute.
				/// </summary>
				private int state = 1;
				public Enumerator(seq3223_join closure) {
					this.closure = closure;
				}
				public void Reset() {
					state = 0;
					pos = 0;
				}
				/// <summary>
				/// Counts the items yielded so far: 1 after the first successful MoveNext.
				/// </summary>
				public int Position {
					get { return pos; }
				}
				public object Current {
					get { return current; }
				}
				/// <summary>
				/// Yields three fixed items, then one item per ScheduleUD element. For example,
				/// with two ScheduleUD elements the calls return true five times, with Position
				/// reaching 5, and return false on the sixth call.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								// First item: the attribute named var1_create_qname, created with
								// the literal value "UD" on each enumeration.
								current = Altova.Functions.Core.CreateAttribute(closure.var1_create_qname, Altova.Functions.Core.Box("UD"));
								pos++;
								return true;
							case 2:
								state = 3;
								// The element given to the constructor is yielded as it is, not
								// rebuilt.
								current = closure.var2_create_element_qname;
								pos++;
								return true;
							case 3:
								state = 4;
								// The header element hands var4 to var10 to seq3224_seq_; its
								// cells are built only when that inner sequence is enumerated.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq3224_seq_(closure.var4_create_qname, closure.var5_create_attribute_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname));
								pos++;
								return true;
							case 4:
								state = 5;
								// Takes the first ITRScheduleUD child of var11_current and
								// enumerates its ScheduleUD children; any later ITRScheduleUD
								// children are not read. This step yields nothing itself and falls
								// through to state 5.
								var12_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleUD", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITRScheduleUD", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var11_current))).GetEnumerator();
								goto case 5;
							case 5:
								// State stays 5 so that the next MoveNext resumes the loop over
								// ScheduleUD elements.
								state = 5;
								if (!var12_filter_elements_qname.MoveNext()) {
									// Once the ScheduleUD elements run out, state 6 releases their
									// enumerator and ends the sequence in the same call.
									state = 6;
									goto case 6;
								} else {
									// Each ScheduleUD element becomes one more element named
									// var3_create_qname. seq3230_seq_ takes the attribute nodes in
									// a different order from seq3224_seq_: var6 comes before var5,
									// and var13 comes after var7.
									current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq3230_seq_(closure.var4_create_qname, closure.var6_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode) var12_filter_elements_qname.Current, closure.var7_create_attribute_qname, closure.var13_create_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname));
									pos++;
									return true;
								}
							case 6:
								// Setting state to 0 before returning false makes every later
								// MoveNext return false at once through the while test.
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var12_filter_elements_qname);
								var12_filter_elements_qname = null;
								return false;
							default:
								continue;
						}
					}
					return false;
				}
				/// <summary>
				/// Lets a caller that stops early release the ScheduleUD enumerator; after state 6
				/// has run, the field is already null.
				/// </summary>
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var12_filter_elements_qname);
					var12_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Yields the five header cells in order, each an element named var1_create_qname. Every
		/// cell gets the shared attribute var2 plus one of var3 to var7, and a fixed text supplied
		/// by seq3225_seq_ through seq3229_seq_.
		/// </summary>
		private class seq3224_seq_ : IEnumerable {
			private Altova.Types.QName var1_create_qname;
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_create_attribute_qname;
			private IMFNode var4_create_attribute_qname;
			private IMFNode var5_create_attribute_qname;
			private IMFNode var6_create_attribute_qname;
			private IMFNode var7_create_attribute_qname;
			/// <summary>
			/// Argument order matters: var2 goes into every cell, and var3 to var7 go into the
			/// first to fifth cell respectively.
			/// </summary>
			public seq3224_seq_(Altova.Types.QName var1_create_qname, IMFNode var2_create_attribute_qname, IMFNode var3_create_attribute_qname, IMFNode var4_create_attribute_qname, IMFNode var5_create_attribute_qname, IMFNode var6_create_attribute_qname, IMFNode var7_create_attribute_qname) {
				this.var1_create_qname = var1_create_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_create_attribute_qname = var3_create_attribute_qname;
				this.var4_create_attribute_qname = var4_create_attribute_qname;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
			}
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator {
				private object current;
				private int pos;
				private seq3224_seq_ closure;
				private int state = 1;
				public Enumerator(seq3224_seq_ closure) {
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
				/// Five calls return true and the sixth returns false, because state 5 sets state
				/// to 0 before it yields the last cell.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								// First cell: shared attribute var2, attribute var3, and the text
								// "AssYr".
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3225_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname));
								pos++;
								return true;
							case 2:
								state = 3;
								// Second cell pairs var2 with var4 and carries the text "AmtBFUD".
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3226_seq_(closure.var2_create_attribute_qname, closure.var4_create_attribute_qname));
								pos++;
								return true;
							case 3:
								state = 4;
								// Third cell pairs var2 with var5 and carries the text
								// "AmtDeprCurYr".
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3227_seq_(closure.var2_create_attribute_qname, closure.var5_create_attribute_qname));
								pos++;
								return true;
							case 4:
								state = 5;
								// Fourth cell pairs var2 with var6 and carries the text
								// "AmtDeprSOCY".
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3228_seq_(closure.var2_create_attribute_qname, closure.var6_create_attribute_qname));
								pos++;
								return true;
							case 5:
								state = 0;
								// Fifth and last cell pairs var2 with var7 and carries the text
								// "BalCFNY".
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3229_seq_(closure.var2_create_attribute_qname, closure.var7_create_attribute_qname));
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
		/// Content of the first header cell: the two attribute nodes in order, then the string
		/// "AssYr". Three calls return true and the fourth returns false.
		/// </summary>
		private class seq3225_seq_ : IEnumerable {
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			public seq3225_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator {
				private object current;
				private int pos;
				private seq3225_seq_ closure;
				private int state = 1;
				public Enumerator(seq3225_seq_ closure) {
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
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								state = 0;
								// The text is a fixed literal, not read from any source node.
								current = "AssYr";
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
		/// Same three-item shape as seq3225_seq_, with "AmtBFUD" as the fixed text.
		/// </summary>
		private class seq3226_seq_ : IEnumerable {
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			public seq3226_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator {
				private object current;
				private int pos;
				private seq3226_seq_ closure;
				private int state = 1;
				public Enumerator(seq3226_seq_ closure) {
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
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								state = 0;
								current = "AmtBFUD";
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
		/// Same three-item shape as seq3225_seq_, with "AmtDeprCurYr" as the fixed text.
		/// </summary>
		private class seq3227_seq_ : IEnumerable {
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			public seq3227_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator {
				private object current;
				private int pos;
				private seq3227_seq_ closure;
				private int state = 1;
				public Enumerator(seq3227_seq_ closure) {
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
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								state = 0;
								current = "AmtDeprCurYr";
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
		/// Same three-item shape as seq3225_seq_, with "AmtDeprSOCY" as the fixed text.
		/// </summary>
		private class seq3228_seq_ : IEnumerable {
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			public seq3228_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator {
				private object current;
				private int pos;
				private seq3228_seq_ closure;
				private int state = 1;
				public Enumerator(seq3228_seq_ closure) {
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
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								state = 0;
								current = "AmtDeprSOCY";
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
		/// Same three-item shape as seq3225_seq_, with "BalCFNY" as the fixed text.
		/// </summary>
		private class seq3229_seq_ : IEnumerable {
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			public seq3229_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator {
				private object current;
				private int pos;
				private seq3229_seq_ closure;
				private int state = 1;
				public Enumerator(seq3229_seq_ closure) {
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
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								state = 0;
								current = "BalCFNY";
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
		/// Builds the five cells of one data row from a single source element, var4_current. Each
		/// cell is an element named var1_create_qname whose content comes from seq3231_seq_ through
		/// seq3235_seq_.
		/// </summary>
		private class seq3230_seq_ : IEnumerable {
			private Altova.Types.QName var1_create_qname;
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_create_attribute_qname;
			private IMFNode var4_current;
			private IMFNode var5_create_attribute_qname;
			private Altova.Types.QName var6_create_qname;
			private IMFNode var7_create_attribute_qname;
			private IMFNode var8_create_attribute_qname;
			private IMFNode var9_create_attribute_qname;
			/// <summary>
			/// var4_current is the ScheduleUD element chosen in seq3223_join. var6_create_qname
			/// names the attribute with the value "n" that the last four cells add and the first
			/// does not.
			/// </summary>
			public seq3230_seq_(Altova.Types.QName var1_create_qname, IMFNode var2_create_attribute_qname, IMFNode var3_create_attribute_qname, IMFNode var4_current, IMFNode var5_create_attribute_qname, Altova.Types.QName var6_create_qname, IMFNode var7_create_attribute_qname, IMFNode var8_create_attribute_qname, IMFNode var9_create_attribute_qname) {
				this.var1_create_qname = var1_create_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_create_attribute_qname = var3_create_attribute_qname;
				this.var4_current = var4_current;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_qname = var6_create_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var8_create_attribute_qname = var8_create_attribute_qname;
				this.var9_create_attribute_qname = var9_create_attribute_qname;
			}
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator {
				private object current;
				private int pos;
				private seq3230_seq_ closure;
				private int state = 1;
				public Enumerator(seq3230_seq_ closure) {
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
								// The first cell carries two attribute nodes and the AssYr text,
								// which is copied as a string with no numeric conversion.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3231_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
								pos++;
								return true;
							case 2:
								state = 3;
								// The next four cells all receive var6_create_qname and the same
								// source element; only the attribute node and the nested sequence
								// class differ.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3232_seq_(closure.var5_create_attribute_qname, closure.var6_create_qname, closure.var4_current));
								pos++;
								return true;
							case 3:
								state = 4;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3233_seq_(closure.var7_create_attribute_qname, closure.var6_create_qname, closure.var4_current));
								pos++;
								return true;
							case 4:
								state = 5;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3234_seq_(closure.var8_create_attribute_qname, closure.var6_create_qname, closure.var4_current));
								pos++;
								return true;
							case 5:
								state = 0;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3235_seq_(closure.var9_create_attribute_qname, closure.var6_create_qname, closure.var4_current));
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
		/// Content of the first data cell: two attribute nodes, then the text of the first AssYr
		/// child of var3_current.
		/// </summary>
		private class seq3231_seq_ : IEnumerable {
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_current;
			public seq3231_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator {
				private object current;
				private int pos;
				private seq3231_seq_ closure;
				private int state = 1;
				public Enumerator(seq3231_seq_ closure) {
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
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								state = 0;
								// Only the first AssYr child is read; any later ones are ignored.
								current = Altova.CoreTypes.NodeToString((IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AssYr", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)));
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
		/// Content of a numeric data cell: the given attribute node, then an attribute named
		/// var2_create_qname with the value "n", then the number read from the first AmtBFUD child
		/// of var3_current.
		/// </summary>
		private class seq3232_seq_ : IEnumerable {
			private IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private IMFNode var3_current;
			public seq3232_seq_(IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, IMFNode var3_current) {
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
				private seq3232_seq_ closure;
				private int state = 1;
				public Enumerator(seq3232_seq_ closure) {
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
								// CreateAttribute runs each time this state is reached, so every
								// enumeration builds its own "n" attribute node.
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							case 3:
								state = 0;
								// Turns the source text into output text in steps: parse as a
								// decimal, convert to an integer, then to a ulong, back to a
								// decimal, then to a double, and finally to a string. For a source
								// text of 2500, each step carries the value 2500.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AmtBFUD", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))));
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
		/// Same three-item shape as seq3232_seq_: attribute node, "n" attribute, then a number read
		/// from the first AmtDepCurYr child of var3_current.
		/// </summary>
		private class seq3233_seq_ : IEnumerable {
			private IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private IMFNode var3_current;
			public seq3233_seq_(IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, IMFNode var3_current) {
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
				private seq3233_seq_ closure;
				private int state = 1;
				public Enumerator(seq3233_seq_ closure) {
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
								// Applies the same decimal, integer, ulong, double and string
								// conversion chain as seq3232_seq_ to the first AmtDepCurYr child.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AmtDepCurYr", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))));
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
		private partial class seq3234_seq_ : IEnumerable {
			private IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private IMFNode var3_current;
			/// <summary>
			/// Takes the same three values as seq3232_seq_ and seq3233_seq_: an attribute node, the
			/// name for the "n" attribute, and the source element.
			/// </summary>
			public seq3234_seq_(IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			/// <summary>
			/// Each call returns a new enumerator starting at state 1, like the other sequences
			/// here.
			/// </summary>
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private partial class Enumerator : IMFEnumerator {
				private object current;
				private int pos;
				private seq3234_seq_ closure;
				private int state = 1;
				public Enumerator(seq3234_seq_ closure) {
					this.closure = closure;
				}
				public void Reset() {
					state = 0;
					pos = 0;
				}
				public int Position {
					get { return pos; }
				}
				/// <summary>
				/// Returns the last item yielded; before the first MoveNext it is null.
				/// </summary>
				public object Current {
					get { return current; }
				}
			}
		}
	}
}
