/*
 * Picks ITR4 elements out of an XML tree in three staged filters and builds three-item sequences
 * of two attribute nodes followed by a number rendered as text. Each class is a lazy IEnumerable
 * whose nested Enumerator is a small state machine: state 1 sets up, state 2 yields, state 3
 * cleans up, and state 0 ends. The filters nest three deep (seq3021 inside seq3020 inside seq3019,
 * and the same for 3023–3025 and 3027–3029), so an outer MoveNext pulls items through every stage
 * below it. The value sequences (seq3018, seq3022, seq3026) yield their two stored attribute nodes
 * first. They then yield a constant or a value read from the
 * ScheduleDOA/Building/Rate5/DepreciationDetail path of a node they were given.
 */
namespace XmlToDataSet {
	using System.Collections;


	public partial class MappingMapToExcel_file_4 : Altova.TraceProvider {
		/// <summary>
		/// Fixed three-item sequence: the two attribute nodes handed to the constructor, then the
		/// constant 5 converted to text. Nothing is computed until the enumerator is advanced.
		/// </summary>
		private class seq3018_seq_ : IEnumerable {
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Only stores references; the attribute nodes are yielded as the same objects that
			/// were passed in, in constructor order.
			/// </summary>
			public seq3018_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
		
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
		
			/// <summary>
			/// One step per item: state 1 yields the first attribute, 2 the second, 3 the constant.
			/// State 0 means finished.
			/// </summary>
			class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos;
				private seq3018_seq_ closure;
				/// <summary>
				/// Starts at 1 rather than 0 because state 0 is the terminal value that makes
				/// MoveNext skip its loop and return false.
				/// </summary>
				private int state = 1;
		
				public Enumerator(seq3018_seq_ closure) {
					this.closure = closure;
				}
		
				public void Reset() {
					state = 0;
					pos = 0;
				}
		
				/// <summary>
				/// Counts the items returned so far, so it reads 1 after the first successful
				/// MoveNext and 3 after the last.
				/// </summary>
				public int Position {
					get { return pos; }
				}
		
				/// <summary>
				/// Holds the last yielded item. It is null before the first MoveNext and keeps the
				/// third item after the sequence ends.
				/// </summary>
				public object Current {
					get { return current; }
				}
		
				public bool MoveNext() {
					// Each case returns before looping again, so the while only matters as the
					// guard that stops every call after state has reached 0.
					while (state != 0) {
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
								// Re-evaluated on every pass through state 3: decimal 5 is
								// converted to double and then to a string, so the third item is
								// text, not a node.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(new decimal(5)));
								pos++;
								return true;
						}
					}
					return false;
				}

				/// <summary>
				/// Empty because this enumerator owns no inner enumerator.
				/// </summary>
				public void Dispose() {
				}
			}
		}

		/// <summary>
		/// Outermost of three chained filters. It keeps the nodes from seq3020 whose first
		/// ScheduleDOA child's first Building child has at least one Rate5 child.
		/// </summary>
		private class seq3019_filter : IEnumerable {
			IEnumerable var1_filter_elements_qname;
			public seq3019_filter(IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
		
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
		
			class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos;
				private seq3019_filter closure;
				/// <summary>
				/// Inner enumerator over seq3020_filter, created on the first MoveNext and released
				/// in state 3 or by Dispose.
				/// </summary>
				private IEnumerator var2_filter;
				private int state = 1;
		
				public Enumerator(seq3019_filter closure) {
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
						switch(state) {
							case 1:
								state = 2;
								// Building the inner chain here rather than in the constructor
								// keeps the whole pipeline lazy. Jumping straight into case 2 lets
								// the first call return a matching item instead of returning
								// empty-handed after setup.
								var2_filter = new seq3020_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 2;
							case 2:
								// Pulls inner items until one passes the test. State stays 2, so
								// the next MoveNext resumes scanning after the item just returned.
								while (true) {
									state = 2;
									// Once the inner sequence is exhausted, control moves to case
									// 3 so the inner enumerator is released before false is
									// returned.
									if (!var2_filter.MoveNext()) {
										state = 3;
										goto case 3;
									}
									// Safe to call First on ScheduleDOA and Building here because
									// seq3021 and seq3020 have already let through only nodes that
									// have them. Only the first of each is examined. For example,
									// an ITR4 with two ScheduleDOA children passes only if the
									// first one's first Building has Rate5.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate5", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Building", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current))))))) {
										break;
									}
									state = 2;
								}
								// Yields the ITR4 node itself, not the Rate5 element, so callers
								// get the whole record to read further paths from.
								current = var2_filter.Current;
								pos++;
								return true;
							case 3:
								state = 0;
								// Releases the inner enumerator as soon as it runs dry instead of
								// waiting for Dispose, and nulls it so state 3 is not repeated.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
						}
					}
					return false;
				}

				/// <summary>
				/// Covers callers that stop enumerating early, before state 3 has released the
				/// inner enumerator.
				/// </summary>
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}

		/// <summary>
		/// Middle filter stage: of the ITR4 nodes from seq3021, keeps those whose first ScheduleDOA
		/// child has at least one Building child.
		/// </summary>
		private class seq3020_filter : IEnumerable {
			IEnumerable var1_filter_elements_qname;
			public seq3020_filter(IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
		
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
		
			class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos;
				private seq3020_filter closure;
				private IEnumerator var2_filter;
				private int state = 1;
		
				public Enumerator(seq3020_filter closure) {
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
						switch(state) {
							case 1:
								state = 2;
								// Wraps the innermost stage, which has already guaranteed that
								// every node it yields has a ScheduleDOA child.
								var2_filter = new seq3021_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 2;
							case 2:
								while (true) {
									state = 2;
									if (!var2_filter.MoveNext()) {
										state = 3;
										goto case 3;
									}
									// Relies on seq3021 for ScheduleDOA existing. An ITR4 whose
									// first ScheduleDOA has no Building is skipped and never
									// reaches seq3019's Rate5 test.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Building", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current))))) {
										break;
									}
									state = 2;
								}
								// Passes the unchanged ITR4 node upward to seq3019.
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
			}
		}

		/// <summary>
		/// Innermost filter: takes the first item of the input sequence and keeps those of its ITR4
		/// children that contain a ScheduleDOA element.
		/// </summary>
		private class seq3021_filter : IEnumerable {
			IEnumerable var1_filter_elements_qname;
			public seq3021_filter(IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
		
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
		
			class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos;
				private seq3021_filter closure;
				/// <summary>
				/// Enumerator over the ITR4 children, opened lazily on the first MoveNext.
				/// </summary>
				private IEnumerator var2_filter_elements_qname;
				private int state = 1;
		
				public Enumerator(seq3021_filter closure) {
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
						switch(state) {
							case 1:
								state = 2;
								// Only the first item of the input is used; any later items are
								// ignored. ITR4 is matched in its own namespace, while ScheduleDOA
								// and the deeper names are matched in the master namespace.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								goto case 2;
							case 2:
								while (true) {
									state = 2;
									if (!var2_filter_elements_qname.MoveNext()) {
										state = 3;
										goto case 3;
									}
									// The test for any ScheduleDOA child is what lets every outer
									// stage call First on ScheduleDOA without meeting an empty
									// sequence.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) {
										break;
									}
									state = 2;
								}
								// Position counts only ITR4 nodes that passed, not all ITR4
								// children scanned.
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							case 3:
								state = 0;
								// Closes the child enumerator at the end of the scan, just as the
								// outer stages close theirs.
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
			}
		}

		/// <summary>
		/// Same two-attributes-then-value shape as seq3018, but the third item is read from the XML
		/// under var3_current instead of being a constant.
		/// </summary>
		private class seq3022_seq_ : IEnumerable {
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Node from which the path ScheduleDOA/Building/Rate5/DepreciationDetail/WDVFirstDay
			/// is resolved. It is read only when state 3 runs.
			/// </summary>
			Altova.Mapforce.IMFNode var3_current;
			public seq3022_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				// The path is not checked on construction, so a node lacking part of it is not
				// detected until the third item is requested.
				this.var3_current = var3_current;
			}
		
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
		
			class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos;
				private seq3022_seq_ closure;
				private int state = 1;
		
				public Enumerator(seq3022_seq_ closure) {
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
				/// The first two calls return the stored attribute nodes unchanged; only the third
				/// call touches var3_current.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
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
								// Follows the first element at each level down to WDVFirstDay,
								// takes its text, and parses it as a decimal. It then passes the
								// value through integer and unsigned-long conversions and back
								// through decimal and double to a string. For example, text 1200
								// goes 1200 decimal, integer, ulong, decimal, double, then text.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("WDVFirstDay", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate5", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Building", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))));
								pos++;
								return true;
						}
					}
					return false;
				}

				/// <summary>
				/// Empty because all the XML access happens inside the expression in state 3 and
				/// leaves no enumerator open.
				/// </summary>
				public void Dispose() {
				}
			}
		}

		/// <summary>
		/// Same three-stage Rate5 filter as seq3019, built on its own chain (seq3024 and seq3025),
		/// so iterating it does not share state with the other chains.
		/// </summary>
		private class seq3023_filter : IEnumerable {
			IEnumerable var1_filter_elements_qname;
			public seq3023_filter(IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
		
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
		
			class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos;
				private seq3023_filter closure;
				/// <summary>
				/// Holds the seq3024_filter enumerator between calls, so scanning resumes where the
				/// last match left off.
				/// </summary>
				private IEnumerator var2_filter;
				private int state = 1;
		
				public Enumerator(seq3023_filter closure) {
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
						switch(state) {
							case 1:
								state = 2;
								// The input sequence is passed down unchanged; only seq3025 at the
								// bottom reads from it.
								var2_filter = new seq3024_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 2;
							case 2:
								while (true) {
									state = 2;
									if (!var2_filter.MoveNext()) {
										state = 3;
										goto case 3;
									}
									// Applies the Rate5 test to nodes that seq3024 and seq3025
									// have already shown to have a first Building inside a first
									// ScheduleDOA.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate5", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Building", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current))))))) {
										break;
									}
									state = 2;
								}
								current = var2_filter.Current;
								pos++;
								return true;
							case 3:
								state = 0;
								// The state 3 cleanup sets state to 0, so a further MoveNext
								// returns false without touching the released enumerator.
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
			}
		}

		/// <summary>
		/// Middle stage of the second chain: keeps the seq3025 nodes whose first ScheduleDOA
		/// contains a Building element.
		/// </summary>
		private class seq3024_filter : IEnumerable {
			IEnumerable var1_filter_elements_qname;
			public seq3024_filter(IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
		
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
		
			class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos;
				private seq3024_filter closure;
				private IEnumerator var2_filter;
				private int state = 1;
		
				public Enumerator(seq3024_filter closure) {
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
						switch(state) {
							case 1:
								state = 2;
								// Inner source is seq3025_filter, which yields only ITR4 nodes
								// with a ScheduleDOA child.
								var2_filter = new seq3025_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 2;
							case 2:
								while (true) {
									state = 2;
									if (!var2_filter.MoveNext()) {
										state = 3;
										goto case 3;
									}
									// Nodes failing this test are skipped inside the loop, so
									// Position advances only for matches.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Building", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current))))) {
										break;
									}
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
			}
		}

		/// <summary>
		/// Innermost stage of the second chain, reading ITR4 children of the input's first item.
		/// </summary>
		private class seq3025_filter : IEnumerable {
			IEnumerable var1_filter_elements_qname;
			public seq3025_filter(IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
		
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
		
			class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos;
				private seq3025_filter closure;
				private IEnumerator var2_filter_elements_qname;
				private int state = 1;
		
				public Enumerator(seq3025_filter closure) {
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
						switch(state) {
							case 1:
								state = 2;
								// As in seq3021, only the first input item is searched. An ITR4
								// element that is not a direct child of that item is not found.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								goto case 2;
							case 2:
								while (true) {
									state = 2;
									if (!var2_filter_elements_qname.MoveNext()) {
										state = 3;
										goto case 3;
									}
									// Keeps an ITR4 node if it has one or more ScheduleDOA
									// children; later stages look only at the first of them.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) {
										break;
									}
									state = 2;
								}
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							case 3:
								state = 0;
								// Releases the child enumerator on exhaustion; Dispose repeats the
								// release for early exits.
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
			}
		}

		/// <summary>
		/// Two stored attribute nodes followed by the AdditionsGrThan180Days value found under
		/// var3_current.
		/// </summary>
		private class seq3026_seq_ : IEnumerable {
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Starting node for the lookup in state 3, not touched by the first two steps.
			/// </summary>
			Altova.Mapforce.IMFNode var3_current;
			public seq3026_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
		
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
		
			class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos;
				private seq3026_seq_ closure;
				private int state = 1;
		
				public Enumerator(seq3026_seq_ closure) {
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
								// Same walk and conversion chain as seq3022, but it ends at
								// AdditionsGrThan180Days instead of WDVFirstDay under the same
								// DepreciationDetail. For example, text 300 yields 300 after the
								// round trip through the integer, ulong, decimal and double types.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AdditionsGrThan180Days", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate5", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Building", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))));
								pos++;
								return true;
						}
					}
					return false;
				}

				/// <summary>
				/// No cleanup is needed, because no enumerator is held between calls.
				/// </summary>
				public void Dispose() {
				}
			}
		}

		/// <summary>
		/// Third copy of the Rate5 filter chain, built on seq3028 and seq3029.
		/// </summary>
		private class seq3027_filter : IEnumerable {
			IEnumerable var1_filter_elements_qname;
			public seq3027_filter(IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
		
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
		
			class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos;
				private seq3027_filter closure;
				/// <summary>
				/// Reference to the middle-stage enumerator, null before the first MoveNext and
				/// again after state 3.
				/// </summary>
				private IEnumerator var2_filter;
				private int state = 1;
		
				public Enumerator(seq3027_filter closure) {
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
						switch(state) {
							case 1:
								state = 2;
								// Creating seq3028 here starts the seq3029 stage too, since each
								// stage opens its inner one on its own first MoveNext.
								var2_filter = new seq3028_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 2;
							case 2:
								while (true) {
									state = 2;
									if (!var2_filter.MoveNext()) {
										state = 3;
										goto case 3;
									}
									// Only the first Building under the first ScheduleDOA is
									// tested for Rate5, matching what the value sequences later
									// read.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate5", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Building", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current))))))) {
										break;
									}
									state = 2;
								}
								// current keeps this node after a later false return, because
								// state 3 does not clear it.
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
			}
		}

		/// <summary>
		/// Middle stage of the third chain, requiring a Building element under the first
		/// ScheduleDOA.
		/// </summary>
		private class seq3028_filter : IEnumerable {
			IEnumerable var1_filter_elements_qname;
			public seq3028_filter(IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
		
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
		
			class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos;
				private seq3028_filter closure;
				private IEnumerator var2_filter;
				private int state = 1;
		
				public Enumerator(seq3028_filter closure) {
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
						switch(state) {
							case 1:
								state = 2;
								// Feeds from seq3029_filter, whose nodes are guaranteed to have a
								// ScheduleDOA child.
								var2_filter = new seq3029_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 2;
							case 2:
								while (true) {
									state = 2;
									if (!var2_filter.MoveNext()) {
										state = 3;
										goto case 3;
									}
									// Nodes with a ScheduleDOA but no Building are dropped here,
									// before the Rate5 test above.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Building", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current))))) {
										break;
									}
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
			}
		}

		/// <summary>
		/// Innermost stage of the third chain: ITR4 children of the first input item that contain a
		/// ScheduleDOA.
		/// </summary>
		private class seq3029_filter : IEnumerable {
			IEnumerable var1_filter_elements_qname;
			public seq3029_filter(IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
		
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
		
			class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos;
				private seq3029_filter closure;
				private IEnumerator var2_filter_elements_qname;
				private int state = 1;
		
				public Enumerator(seq3029_filter closure) {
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
						switch(state) {
							case 1:
								state = 2;
								// The input is reduced to its first item before any filtering, so
								// the chain yields nodes from at most one parent element.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								goto case 2;
							case 2:
								while (true) {
									state = 2;
									if (!var2_filter_elements_qname.MoveNext()) {
										state = 3;
										goto case 3;
									}
									// Checks only that ScheduleDOA exists, leaving the Building
									// and Rate5 checks to the two outer stages.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) {
										break;
									}
									state = 2;
								}
								// Yields the ITR4 element upward unchanged, and bumps Position
								// only on a match.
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

				/// <summary>
				/// Lets a caller that abandons the scan early close the ITR4 child enumerator that
				/// would otherwise stay open.
				/// </summary>
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
	}
}
