/*
 * Builds small lazy sequences that select ITR3 elements from an XML tree and turn values found
 * under ScheduleBFLA into attribute-plus-text items for a mapping to Excel output. The *_filter
 * classes wrap an input sequence. The ones that read ITR3 directly take the first input node, walk
 * its ITR3 children and keep those whose first ScheduleBFLA child has an STCG child. The other
 * filters chain onto one of those and also require a named child under STCG/IncBFLA. The *_seq_
 * classes each yield exactly three items: a supplied attribute node, a new attribute whose value
 * is "n", and a number read from a fixed element path under a context node and rendered as a
 * string. Every enumerator is a hand-written state machine in which state 0 means finished, and
 * pos counts the items yielded so far.
 */
namespace XmlToDataSet {
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Web;
    using Altova;
    using Altova.Mapforce;

    public partial class MappingMapToExcel_file_3 : Altova.TraceProvider {
		private partial class seq1141_seq_ : IEnumerable {
			private partial class Enumerator : IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				/// <summary>
				/// Walks states 1, 2 and 3 in order, yielding one item per call, so the caller sees
				/// exactly three items and then false. The path read in state 3 runs through
				/// ScheduleBFLA, SpecifiedInc and IncBFLA to IncOfCurYrAfterSetOffBFLosses, taking
				/// the first match at each level.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								// First item: the attribute node passed to the constructor, handed
								// back unchanged.
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								// Second item: a freshly created attribute named by the stored
								// QName, with the boxed text "n" as its value.
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							case 3:
								state = 0;
								// Third item: the element's text is parsed as decimal, then
								// converted to integer, unsigned long, decimal again and double
								// before DoubleToString renders it. The sign and fraction handling
								// of those converters decides the output. For example, a text of
								// 1500 stays 1500 through every step. Setting state to 0 before
								// returning makes the next call end the sequence.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncOfCurYrAfterSetOffBFLosses", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SpecifiedInc", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
								pos++;
								return true;
						}
					}
					// Reached only once state is 0, after the third item or after Reset.
					return false;
				}
				/// <summary>
				/// Nothing to release, because this enumerator never opens an inner enumerator.
				/// </summary>
				public void Dispose() {
				}
			}
		}
		/// <summary>
		/// Keeps the ITR3 children of the first node of the input sequence whose first ScheduleBFLA
		/// child contains at least one STCG element, in document order.
		/// </summary>
		private class seq1142_filter : IEnumerable {
			/// <summary>
			/// Source sequence. Only its first item is used, as the parent whose ITR3 children are
			/// searched.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1142_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new seq1142_filter.Enumerator(this);
			}
			private class Enumerator : IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos;
				private seq1142_filter closure;
				/// <summary>
				/// Live enumerator over the ITR3 children. It is kept in a field so that scanning
				/// resumes where the last match was returned.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				/// <summary>
				/// 1 means the inner enumerator is not yet opened, 2 means scanning, 3 means
				/// cleanup is pending, and 0 means finished.
				/// </summary>
				private int state = 1;
				public Enumerator(seq1142_filter closure) {
					this.closure = closure;
				}
				/// <summary>
				/// Moves straight to the finished state and clears the count, so MoveNext then
				/// returns false. Call GetEnumerator again to iterate anew.
				/// </summary>
				public void Reset() {
					state = 0;
					pos = 0;
				}
				/// <summary>
				/// Number of items yielded so far. After the first successful MoveNext it is 1.
				/// </summary>
				public int Position {
					get { return pos; }
				}
				public object Current {
					get { return current; }
				}
				/// <summary>
				/// The outer while loop re-runs the switch after each break, so a single call can
				/// open the source, scan and clean up without returning in between.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								// Opens the ITR3 enumerator lazily on the first MoveNext.
								// Constructing the enumerator therefore touches no XML.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								// break leaves the switch, and the loop then enters state 2 in the
								// same call.
								break;
							case 2:
								// Continues from the element after the last one returned, because
								// the inner enumerator keeps its place between calls.
								while (var2_filter_elements_qname.MoveNext()) {
									// The test applies only to the first ScheduleBFLA child. A
									// later ScheduleBFLA that has STCG does not make the element
									// pass.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("STCG", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current))))) {
										current = var2_filter_elements_qname.Current;
										pos++;
										return true;
									}
								}
								// The source is exhausted, so the next pass disposes it and
								// reports the end.
								state = 3;
								break;
							case 3:
								state = 0;
								// Releases the inner enumerator once the scan ends naturally.
								// Clearing the field keeps Dispose from releasing it a second
								// time.
								MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}
				/// <summary>
				/// Lets a caller that stops early release the inner ITR3 enumerator.
				/// </summary>
				public void Dispose() {
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Three-item sequence like seq1141_seq_, except the third item reads
		/// ScheduleBFLA/STCG/IncBFLA/IncOfCurYrUndHeadFromCYLA under the context node.
		/// </summary>
		private class seq1143_seq_ : IEnumerable {
			private IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private IMFNode var3_current;
			/// <summary>
			/// The three values are stored as given. They are read each time an enumerator is
			/// advanced, and every GetEnumerator call starts a new three-item pass over them.
			/// </summary>
			public seq1143_seq_(IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new seq1143_seq_.Enumerator(this);
			}
			private class Enumerator : IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos;
				private seq1143_seq_ closure;
				private int state = 1;
				public Enumerator(seq1143_seq_ closure) {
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
								// The path follows the first match at each level: ScheduleBFLA,
								// then STCG, then IncBFLA, then IncOfCurYrUndHeadFromCYLA. Its
								// text goes through the same decimal, integer, unsigned long and
								// double chain as in seq1141_seq_.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncOfCurYrUndHeadFromCYLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("STCG", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
								pos++;
								return true;
						}
					}
					return false;
				}
				public void Dispose() {
				}
			}
		}
		/// <summary>
		/// Narrows the result of seq1145_filter to the ITR3 elements whose first
		/// ScheduleBFLA/STCG/IncBFLA path has a BFlossPrevYrUndSameHeadSetoff child. Each result
		/// therefore meets both conditions.
		/// </summary>
		private class seq1144_filter : IEnumerable {
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1144_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new seq1144_filter.Enumerator(this);
			}
			private class Enumerator : IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos;
				private seq1144_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
				public Enumerator(seq1144_filter closure) {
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
								// The inner filter is built from the same source sequence. Its own
								// test already guarantees an STCG element under the first
								// ScheduleBFLA.
								var2_filter = new seq1145_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								while (var2_filter.MoveNext()) {
									// The deeper check follows first matches, so only the first
									// IncBFLA under the first STCG is examined.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BFlossPrevYrUndSameHeadSetoff", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("STCG", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current))))))))) {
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
				public void Dispose() {
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		/// <summary>
		/// Same selection as seq1142_filter: the ITR3 children of the first input node whose first
		/// ScheduleBFLA holds an STCG element. Here it serves as the base stage for seq1144_filter.
		/// </summary>
		private class seq1145_filter : IEnumerable {
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1145_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new seq1145_filter.Enumerator(this);
			}
			private class Enumerator : IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos;
				private seq1145_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
				public Enumerator(seq1145_filter closure) {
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
								// Lazily enumerates the ITR3 children of the first node of the
								// source when MoveNext is first called.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								while (var2_filter_elements_qname.MoveNext()) {
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("STCG", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current))))) {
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
				public void Dispose() {
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Three-item sequence whose third item is the BFlossPrevYrUndSameHeadSetoff value under
		/// ScheduleBFLA/STCG/IncBFLA. That is the element whose presence seq1144_filter requires.
		/// </summary>
		private class seq1146_seq_ : IEnumerable {
			private IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private IMFNode var3_current;
			public seq1146_seq_(IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new seq1146_seq_.Enumerator(this);
			}
			private class Enumerator : IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos;
				private seq1146_seq_ closure;
				private int state = 1;
				public Enumerator(seq1146_seq_ closure) {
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
								// Same numeric conversion chain as the other sequences, applied to
								// the first BFlossPrevYrUndSameHeadSetoff element found along
								// first matches.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BFlossPrevYrUndSameHeadSetoff", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("STCG", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
								pos++;
								return true;
						}
					}
					return false;
				}
				public void Dispose() {
				}
			}
		}
		/// <summary>
		/// Two-stage filter. ITR3 elements that pass seq1148_filter are kept only when
		/// ScheduleBFLA/STCG/IncBFLA contains a BFUnabsorbedDeprSetoff element.
		/// </summary>
		private class seq1147_filter : IEnumerable {
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1147_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new seq1147_filter.Enumerator(this);
			}
			private class Enumerator : IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos;
				private seq1147_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
				public Enumerator(seq1147_filter closure) {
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
								// Opens the base filter on the same source. Its enumerator is
								// released in state 3 or in Dispose.
								var2_filter = new seq1148_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								while (var2_filter.MoveNext()) {
									// Resumes the base enumerator across calls, so each match is
									// returned once in source order.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BFUnabsorbedDeprSetoff", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("STCG", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current))))))))) {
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
				public void Dispose() {
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		/// <summary>
		/// Base stage for seq1147_filter. It keeps ITR3 children of the first source node whose
		/// first ScheduleBFLA has an STCG child.
		/// </summary>
		private class seq1148_filter : IEnumerable {
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1148_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new seq1148_filter.Enumerator(this);
			}
			private class Enumerator : IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos;
				private seq1148_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
				public Enumerator(seq1148_filter closure) {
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
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								while (var2_filter_elements_qname.MoveNext()) {
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("STCG", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current))))) {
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
				public void Dispose() {
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Three-item sequence whose third item reads BFUnabsorbedDeprSetoff under
		/// ScheduleBFLA/STCG/IncBFLA of the context node. That is the element seq1147_filter tests
		/// for.
		/// </summary>
		private class seq1149_seq_ : IEnumerable {
			private IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private IMFNode var3_current;
			public seq1149_seq_(IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new seq1149_seq_.Enumerator(this);
			}
			private class Enumerator : IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos;
				private seq1149_seq_ closure;
				private int state = 1;
				public Enumerator(seq1149_seq_ closure) {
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
								// The text of the first BFUnabsorbedDeprSetoff along first matches
								// is parsed and converted. A text of 250 passes through each step
								// as 250 before being rendered.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BFUnabsorbedDeprSetoff", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("STCG", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
								pos++;
								return true;
						}
					}
					return false;
				}
				public void Dispose() {
				}
			}
		}
		/// <summary>
		/// Two-stage filter. ITR3 elements that pass seq1151_filter are kept only if
		/// ScheduleBFLA/STCG/IncBFLA has a BFAllUs35Cl4Setoff child.
		/// </summary>
		private class seq1150_filter : IEnumerable {
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1150_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new seq1150_filter.Enumerator(this);
			}
			private class Enumerator : IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos;
				private seq1150_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
				public Enumerator(seq1150_filter closure) {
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
								// Starts the base filter on the same source. Only its matches are
								// tested further.
								var2_filter = new seq1151_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								while (var2_filter.MoveNext()) {
									// An element is yielded only when the BFAllUs35Cl4Setoff
									// sequence is non-empty under the first IncBFLA of the first
									// STCG.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BFAllUs35Cl4Setoff", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("STCG", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current))))))))) {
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
				public void Dispose() {
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		/// <summary>
		/// Base stage for seq1150_filter, with the same ITR3, ScheduleBFLA and STCG test as
		/// seq1142_filter.
		/// </summary>
		private class seq1151_filter : IEnumerable {
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1151_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new seq1151_filter.Enumerator(this);
			}
			private class Enumerator : IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos;
				private seq1151_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
				public Enumerator(seq1151_filter closure) {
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
								// As in the other base filters, only the first item of the source
								// is searched for ITR3 children.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								while (var2_filter_elements_qname.MoveNext()) {
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("STCG", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current))))) {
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
				public void Dispose() {
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		private partial class seq1152_seq_ : IEnumerable {
			/// <summary>
			/// Attribute node to be yielded as the first item, as in the other three-item
			/// sequences.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name used to create the second item, the attribute whose value is "n".
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Context node from which the third item's element path is resolved.
			/// </summary>
			private IMFNode var3_current;
		}
	}
}
