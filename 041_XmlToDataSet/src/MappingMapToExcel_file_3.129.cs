/*
 * Builds lazy sequences over an income-tax return XML tree with the Altova Mapforce runtime, in
 * two kinds of enumerable classes. The filter classes stack into chains that take the first input
 * node, keep its ITR3 children and then keep only those under which a given ScheduleCFL path
 * exists; each stage pulls items from the stage below it. The sequence classes yield three items
 * in a fixed order: a stored node, an attribute with the value "n", and a loss figure read from a
 * path under ScheduleCFL and rewritten as a number string. Every enumerator runs a small state
 * machine in MoveNext and shares only the enumerable it was created from.
 */
using System;

namespace XmlToDataSet {
	public partial class MappingMapToExcel_file_3 : Altova.TraceProvider {
		partial class seq1374_seq_ : System.Collections.IEnumerable {
			partial class Enumerator : global::Altova.Mapforce.IMFEnumerator {
				/// <summary>
				/// Each call returns exactly one item: state 1 yields the stored node, state 2 the
				/// new attribute and state 3 the converted value. The state then drops to 0, so a
				/// fourth call returns false.
				/// </summary>
				public bool MoveNext () {
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								// The node given to the constructor is passed through as it is, as
								// the first item; Position becomes 1.
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								// Creates a fresh attribute on every call, named by the stored
								// QName and holding the boxed string "n"; Position becomes 2.
								current = global::Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, global::Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							case 3:
								state = 0;
								// Reads the text of STCGLossCF by taking the first match at each
								// step of ScheduleCFL, LossCFFromPrev6thYearFromAY,
								// CarryFwdLossDetail and STCGLossCF below the stored node. It then
								// sends that text through decimal, integer, unsigned long, decimal
								// and double conversions before formatting it. A text of 1500
								// stays the number 1500 at every step before DoubleToString
								// formats it. The state is set to 0 before the value is computed,
								// so the sequence ends even if a conversion throws.
								current = global::Altova.CoreTypes.DoubleToString(global::Altova.CoreTypes.DecimalToDouble(global::Altova.CoreTypes.ULongToDecimal(global::Altova.CoreTypes.DecimalToULong(global::Altova.CoreTypes.DecimalToInteger(global::Altova.CoreTypes.ParseDecimal(global::Altova.CoreTypes.NodeToString((global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("STCGLossCF", "http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("LossCFFromPrev6thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
								pos++;
								return true;
						}
					}
					// Reached only when the state is already 0, after the third item or after
					// Reset.
					return false;
				}

                /// <summary>
                /// Nothing to release: this enumerator holds no nested enumerator.
                /// </summary>
                public void Dispose() {
                }
            }
        }
		/// <summary>
		/// Third stage of a filter chain: it takes the ITR3 nodes passed up by seq1376_filter and
		/// keeps those that have an LTCGLossCF element at
		/// ScheduleCFL/LossCFFromPrev6thYearFromAY/CarryFwdLossDetail.
		/// </summary>
		class seq1375_filter : System.Collections.IEnumerable {
			/// <summary>
			/// The source whose first item is the root searched by the innermost stage; it is
			/// handed down unchanged through seq1376_filter to seq1377_filter.
			/// </summary>
			System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1375_filter (System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator () {
				return new Enumerator(this);
			}

			class Enumerator : global::Altova.Mapforce.IMFEnumerator {
				/// <summary>
				/// Holds the last accepted node; it is only meaningful after MoveNext has returned
				/// true.
				/// </summary>
				Object current;
				int pos;
				seq1375_filter closure;
				/// <summary>
				/// The enumerator of the stage below. It is created on the first MoveNext and
				/// released and set to null when that stage runs out.
				/// </summary>
				System.Collections.IEnumerator var2_filter_;

				/// <summary>
				/// State 1 means not started, 2 means pulling items from the stage below, 3 means
				/// finished and cleaning up, and 0 means done.
				/// </summary>
				int state = 1;

				public Enumerator(seq1375_filter closure) {
					this.closure = closure;
				}

				/// <summary>
				/// Sets the state to 0 rather than 1, so later MoveNext calls return false instead
				/// of starting over. The nested enumerator is not released here.
				/// </summary>
				public void Reset () {
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Counts the items accepted so far: 1 after the first accepted node, 2 after the
				/// second.
				/// </summary>
				public int Position {
					get { return pos; }
				}

				public Object Current {
					get { return current; }
				}

				/// <summary>
				/// The while loop lets one call pass through several states. It falls from 1 into
				/// 2, and it keeps looping in state 2 past rejected nodes until a node passes the
				/// test or the input runs out.
				/// </summary>
				public bool MoveNext () {
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								// The whole chain below is built lazily: no XML is searched until
								// the first MoveNext call.
								var2_filter_ = new seq1376_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								state = 2;
								// When the lower stage is exhausted, the loop moves to state 3 to
								// clean up and then reports the end.
								if (!var2_filter_.MoveNext()) {
									state = 3;
									break;
								}
								// Each step uses only the first match. The stages below have
								// already made sure that ScheduleCFL and
								// LossCFFromPrev6thYearFromAY exist, so this test adds
								// CarryFwdLossDetail and LTCGLossCF. For example, a return whose
								// CarryFwdLossDetail holds only STCGLossCF is skipped here.
								if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LTCGLossCF", "http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev6thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)var2_filter_.Current))))))))) {
									// Leaving the switch without returning sends the loop back to
									// state 2, which pulls the next candidate.
									break;
								}
								// The accepted item is the ITR3 node itself, not the LTCGLossCF
								// element that was found under it.
								current = var2_filter_.Current;
								pos++;
								return true;
							case 3:
								// The state is set to 0 first, so any later call returns false
								// without touching the released enumerator.
								state = 0;
								global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter_);
								var2_filter_ = null;
								return false;
						}
					}
					return false;
				}

                /// <summary>
                /// Lets a consumer that stops early release the whole chain of nested enumerators
                /// below this one.
                /// </summary>
                public void Dispose() {
                    global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter_);
                    var2_filter_ = null;
                }
            }
        }
		/// <summary>
		/// Second stage of the LTCG chain: it keeps those ITR3 nodes from seq1377_filter whose
		/// first ScheduleCFL child contains LossCFFromPrev6thYearFromAY.
		/// </summary>
		class seq1376_filter : System.Collections.IEnumerable {
			System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1376_filter (System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator () {
				return new Enumerator(this);
			}

			class Enumerator : global::Altova.Mapforce.IMFEnumerator {
				Object current;
				int pos;
				seq1376_filter closure;
				System.Collections.IEnumerator var2_filter_;

				int state = 1;

				public Enumerator(seq1376_filter closure) {
					this.closure = closure;
				}

				public void Reset () {
					state = 0;
					pos = 0;
				}

				public int Position {
					get { return pos; }
				}

				public Object Current {
					get { return current; }
				}

				public bool MoveNext () {
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								// Creates the innermost stage on the first call, passing the
								// original source down unchanged.
								var2_filter_ = new seq1377_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								state = 2;
								if (!var2_filter_.MoveNext()) {
									state = 3;
									break;
								}
								// The cast on First is applied to a node that seq1377_filter has
								// already shown to have a ScheduleCFL child.
								if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev6thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)var2_filter_.Current))))) {
									break;
								}
								current = var2_filter_.Current;
								pos++;
								return true;
							case 3:
								state = 0;
								global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter_);
								var2_filter_ = null;
								return false;
						}
					}
					return false;
				}

                public void Dispose() {
                    global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter_);
                    var2_filter_ = null;
                }
            }
        }
		/// <summary>
		/// Innermost stage: it looks only at the first item of the source, takes its ITR3 children
		/// (in the ITR3 namespace, not the master namespace used for the nested elements) and keeps
		/// those with a ScheduleCFL child.
		/// </summary>
		class seq1377_filter : System.Collections.IEnumerable {
			System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1377_filter (System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator () {
				return new Enumerator(this);
			}

			class Enumerator : global::Altova.Mapforce.IMFEnumerator {
				Object current;
				int pos;
				seq1377_filter closure;
				/// <summary>
				/// Enumerates the ITR3 children directly, not the output of another filter class.
				/// </summary>
				System.Collections.IEnumerator var2_filter_elements_qname;

				int state = 1;

				public Enumerator(seq1377_filter closure) {
					this.closure = closure;
				}

				public void Reset () {
					state = 0;
					pos = 0;
				}

				public int Position {
					get { return pos; }
				}

				public Object Current {
					get { return current; }
				}

				public bool MoveNext () {
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								// Only the first item of the source is searched, so any further
								// items in it never reach the chain.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								state = 2;
								if (!var2_filter_elements_qname.MoveNext()) {
									state = 3;
									break;
								}
								// An ITR3 node with no ScheduleCFL child is skipped, so every node
								// passed upward has at least one.
								if (!global::Altova.Functions.Core.Exists(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) {
									break;
								}
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							case 3:
								state = 0;
								global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}

                public void Dispose() {
                    global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                    var2_filter_elements_qname = null;
                }
            }
        }
		/// <summary>
		/// Same three-item sequence as seq1374_seq_, but its third item reads LTCGLossCF, which is
		/// the element that seq1375_filter tests for.
		/// </summary>
		class seq1378_seq_ : System.Collections.IEnumerable {
			global::Altova.Mapforce.IMFNode var1_create_attribute_qname;
			global::Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Root node from which the ScheduleCFL path is followed for the third item.
			/// </summary>
			global::Altova.Mapforce.IMFNode var3_current;

			public seq1378_seq_ (global::Altova.Mapforce.IMFNode var1_create_attribute_qname, global::Altova.Types.QName var2_create_qname, global::Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator () {
				return new Enumerator(this);
			}

			class Enumerator : global::Altova.Mapforce.IMFEnumerator {
				Object current;
				int pos;
				seq1378_seq_ closure;
				int state = 1;

				public Enumerator(seq1378_seq_ closure) {
					this.closure = closure;
				}

				public void Reset () {
					state = 0;
					pos = 0;
				}

				public int Position {
					get { return pos; }
				}

				public Object Current {
					get { return current; }
				}

				/// <summary>
				/// Yields the stored node, then an attribute holding "n", then the LTCGLossCF
				/// figure, one per call; a fourth call returns false.
				/// </summary>
				public bool MoveNext () {
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								current = global::Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, global::Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							case 3:
								state = 0;
								// Uses the same conversion chain as the STCG sequence. The path is
								// ScheduleCFL, LossCFFromPrev6thYearFromAY, CarryFwdLossDetail and
								// LTCGLossCF, taking the first match at each step.
								current = global::Altova.CoreTypes.DoubleToString(global::Altova.CoreTypes.DecimalToDouble(global::Altova.CoreTypes.ULongToDecimal(global::Altova.CoreTypes.DecimalToULong(global::Altova.CoreTypes.DecimalToInteger(global::Altova.CoreTypes.ParseDecimal(global::Altova.CoreTypes.NodeToString((global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("LTCGLossCF", "http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("LossCFFromPrev6thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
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
		/// Third stage of a second chain: it keeps those ITR3 nodes from seq1380_filter whose
		/// CarryFwdLossDetail under the 6th-year entry has an OthSrcLossRaceHorseCF element.
		/// </summary>
		class seq1379_filter : System.Collections.IEnumerable {
			System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1379_filter (System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator () {
				return new Enumerator(this);
			}

			class Enumerator : global::Altova.Mapforce.IMFEnumerator {
				Object current;
				int pos;
				seq1379_filter closure;
				System.Collections.IEnumerator var2_filter_;

				int state = 1;

				public Enumerator(seq1379_filter closure) {
					this.closure = closure;
				}

				public void Reset () {
					state = 0;
					pos = 0;
				}

				public int Position {
					get { return pos; }
				}

				public Object Current {
					get { return current; }
				}

				public bool MoveNext () {
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								// Builds its own lower chain of seq1380_filter and seq1381_filter,
								// separate from the LTCG chain, so each walks the source
								// independently.
								var2_filter_ = new seq1380_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								state = 2;
								if (!var2_filter_.MoveNext()) {
									state = 3;
									break;
								}
								// Only the element named at the end differs from the LTCG test.
								// The same node can pass both chains if it has both loss elements.
								if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OthSrcLossRaceHorseCF", "http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev6thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)var2_filter_.Current))))))))) {
									break;
								}
								current = var2_filter_.Current;
								pos++;
								return true;
							case 3:
								state = 0;
								global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter_);
								var2_filter_ = null;
								return false;
						}
					}
					return false;
				}

                public void Dispose() {
                    global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter_);
                    var2_filter_ = null;
                }
            }
        }
		/// <summary>
		/// Middle stage of the race-horse chain: it requires LossCFFromPrev6thYearFromAY under the
		/// first ScheduleCFL, exactly as seq1376_filter does.
		/// </summary>
		class seq1380_filter : System.Collections.IEnumerable {
			System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1380_filter (System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator () {
				return new Enumerator(this);
			}

			class Enumerator : global::Altova.Mapforce.IMFEnumerator {
				Object current;
				int pos;
				seq1380_filter closure;
				System.Collections.IEnumerator var2_filter_;

				int state = 1;

				public Enumerator(seq1380_filter closure) {
					this.closure = closure;
				}

				public void Reset () {
					state = 0;
					pos = 0;
				}

				public int Position {
					get { return pos; }
				}

				public Object Current {
					get { return current; }
				}

				public bool MoveNext () {
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								// Creates the innermost stage lazily, on the first MoveNext.
								var2_filter_ = new seq1381_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								state = 2;
								if (!var2_filter_.MoveNext()) {
									state = 3;
									break;
								}
								// The ScheduleCFL child used here is known to exist because
								// seq1381_filter has already checked for it.
								if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev6thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)var2_filter_.Current))))) {
									break;
								}
								current = var2_filter_.Current;
								pos++;
								return true;
							case 3:
								state = 0;
								global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter_);
								var2_filter_ = null;
								return false;
						}
					}
					return false;
				}

                public void Dispose() {
                    global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter_);
                    var2_filter_ = null;
                }
            }
        }
		/// <summary>
		/// Innermost stage of the race-horse chain: it keeps the ITR3 children of the source's
		/// first item that have ScheduleCFL, like seq1377_filter.
		/// </summary>
		class seq1381_filter : System.Collections.IEnumerable {
			System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1381_filter (System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator () {
				return new Enumerator(this);
			}

			class Enumerator : global::Altova.Mapforce.IMFEnumerator {
				Object current;
				int pos;
				seq1381_filter closure;
				System.Collections.IEnumerator var2_filter_elements_qname;

				int state = 1;

				public Enumerator(seq1381_filter closure) {
					this.closure = closure;
				}

				public void Reset () {
					state = 0;
					pos = 0;
				}

				public int Position {
					get { return pos; }
				}

				public Object Current {
					get { return current; }
				}

				public bool MoveNext () {
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								// The ITR3 element name is in the ITR3 namespace, while
								// ScheduleCFL and its descendants are in the master namespace.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								state = 2;
								if (!var2_filter_elements_qname.MoveNext()) {
									state = 3;
									break;
								}
								// Rejected nodes loop back into state 2 without returning, so a
								// call may scan many children before it yields one.
								if (!global::Altova.Functions.Core.Exists(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) {
									break;
								}
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							case 3:
								state = 0;
								global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}

                public void Dispose() {
                    global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                    var2_filter_elements_qname = null;
                }
            }
        }
		/// <summary>
		/// Three-item sequence whose last item is the race-horse loss figure, matching the element
		/// that seq1379_filter tests for.
		/// </summary>
		class seq1382_seq_ : System.Collections.IEnumerable {
			global::Altova.Mapforce.IMFNode var1_create_attribute_qname;
			global::Altova.Types.QName var2_create_qname;
			global::Altova.Mapforce.IMFNode var3_current;

			public seq1382_seq_ (global::Altova.Mapforce.IMFNode var1_create_attribute_qname, global::Altova.Types.QName var2_create_qname, global::Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator () {
				return new Enumerator(this);
			}

			class Enumerator : global::Altova.Mapforce.IMFEnumerator {
				Object current;
				int pos;
				seq1382_seq_ closure;
				int state = 1;

				public Enumerator(seq1382_seq_ closure) {
					this.closure = closure;
				}

				public void Reset () {
					state = 0;
					pos = 0;
				}

				public int Position {
					get { return pos; }
				}

				public Object Current {
					get { return current; }
				}

				public bool MoveNext () {
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								current = global::Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, global::Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							case 3:
								state = 0;
								// Follows ScheduleCFL, LossCFFromPrev6thYearFromAY,
								// CarryFwdLossDetail and OthSrcLossRaceHorseCF, then runs the same
								// decimal, integer, unsigned long and double conversions before
								// formatting.
								current = global::Altova.CoreTypes.DoubleToString(global::Altova.CoreTypes.DecimalToDouble(global::Altova.CoreTypes.ULongToDecimal(global::Altova.CoreTypes.DecimalToULong(global::Altova.CoreTypes.DecimalToInteger(global::Altova.CoreTypes.ParseDecimal(global::Altova.CoreTypes.NodeToString((global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("OthSrcLossRaceHorseCF", "http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("LossCFFromPrev6thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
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
		/// Outer stage of a two-stage chain: it keeps ITR3 nodes whose first ScheduleCFL contains
		/// LossCFFromPrev5thYearFromAY, the 5th-year entry rather than the 6th.
		/// </summary>
		class seq1383_filter : System.Collections.IEnumerable {
			System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1383_filter (System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator () {
				return new Enumerator(this);
			}

			class Enumerator : global::Altova.Mapforce.IMFEnumerator {
				Object current;
				int pos;
				seq1383_filter closure;
				System.Collections.IEnumerator var2_filter_;

				int state = 1;

				public Enumerator(seq1383_filter closure) {
					this.closure = closure;
				}

				public void Reset () {
					state = 0;
					pos = 0;
				}

				public int Position {
					get { return pos; }
				}

				public Object Current {
					get { return current; }
				}

				public bool MoveNext () {
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								// Starts the innermost stage over the same source when the first
								// MoveNext is called.
								var2_filter_ = new seq1384_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								state = 2;
								if (!var2_filter_.MoveNext()) {
									state = 3;
									break;
								}
								// Tests only that the 5th-year element is present, not what it
								// contains; deeper elements are not checked at this stage.
								if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev5thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)var2_filter_.Current))))) {
									break;
								}
								current = var2_filter_.Current;
								pos++;
								return true;
							case 3:
								state = 0;
								global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter_);
								var2_filter_ = null;
								return false;
						}
					}
					return false;
				}

                public void Dispose() {
                    global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter_);
                    var2_filter_ = null;
                }
            }
        }
		/// <summary>
		/// Innermost stage of the 5th-year chain: it picks ITR3 children of the source's first item
		/// that have a ScheduleCFL child.
		/// </summary>
		class seq1384_filter : System.Collections.IEnumerable {
			System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1384_filter (System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator () {
				return new Enumerator(this);
			}

			class Enumerator : global::Altova.Mapforce.IMFEnumerator {
				Object current;
				int pos;
				seq1384_filter closure;
				System.Collections.IEnumerator var2_filter_elements_qname;

				int state = 1;

				public Enumerator(seq1384_filter closure) {
					this.closure = closure;
				}

				public void Reset () {
					state = 0;
					pos = 0;
				}

				public int Position {
					get { return pos; }
				}

				public Object Current {
					get { return current; }
				}

				public bool MoveNext () {
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								// An empty source gives First nothing to search; what then happens
								// depends on how First and FilterElements treat that case.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								state = 2;
								if (!var2_filter_elements_qname.MoveNext()) {
									state = 3;
									break;
								}
								// Every node passed upward has a ScheduleCFL child, which is what
								// makes the First call in seq1383_filter's test meaningful.
								if (!global::Altova.Functions.Core.Exists(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) {
									break;
								}
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							case 3:
								state = 0;
								global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}

                public void Dispose() {
                    global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                    var2_filter_elements_qname = null;
                }
            }
        }
		partial class seq1385_seq_ : System.Collections.IEnumerable {
			/// <summary>
			/// Like the other sequence classes, it stores the node yielded first, the attribute
			/// name and the root node for the path lookup.
			/// </summary>
			global::Altova.Mapforce.IMFNode var1_create_attribute_qname;
			global::Altova.Types.QName var2_create_qname;
			global::Altova.Mapforce.IMFNode var3_current;

			/// <summary>
			/// Only stores the arguments; nothing is read from the XML until enumeration starts.
			/// </summary>
			public seq1385_seq_ (global::Altova.Mapforce.IMFNode var1_create_attribute_qname, global::Altova.Types.QName var2_create_qname, global::Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			/// <summary>
			/// Each call returns a new enumerator that starts in state 1, so the sequence can be
			/// walked more than once.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator () {
				return new Enumerator(this);
			}

			partial class Enumerator : global::Altova.Mapforce.IMFEnumerator {
				/// <summary>
				/// The same state fields as the other sequence enumerators: state starts at 1, and
				/// pos counts the items handed out.
				/// </summary>
				Object current;
				int pos;
				seq1385_seq_ closure;
				int state = 1;

				public Enumerator(seq1385_seq_ closure) {
					this.closure = closure;
				}


				/// <summary>
				/// A reset enumerator reports Position 0 and yields nothing more, because state 0
				/// ends the sequence.
				/// </summary>
				public void Reset () {
					state = 0;
					pos = 0;
				}

				public int Position {
					get { return pos; }
				}

				public Object Current {
					get { return current; }
				}
			}
		}
	}
}
