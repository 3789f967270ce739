/*
 * Finds elements in the incoming XML and builds output items from the loss figures under their
 * ScheduleCFL child. It does this with lazy filter and sequence classes that share one enumerator
 * pattern: an integer `state` picks the next step, `pos` counts the items yielded so far, and
 * `current` holds the last item. There are three filter chains, one each for `AdjTotBFLossInBFLA`,
 * `CurrentAYloss` and `TotalLossCFSummary`, and each runs in three stages. The innermost stage
 * picks `ITR4` children of the first input item that have a ScheduleCFL. The middle stage keeps
 * those whose first ScheduleCFL holds the named loss element. The outer stage keeps those whose
 * `LossSummaryDetail` holds `LossFrmSpecBusCF`. Each chain has a matching `_seq_` class that
 * yields two attribute nodes and then that figure as a string.
 */
using System.Collections;
using System.Web;

namespace XmlToDataSet {
	public partial class MappingMapToExcel_file_4: Altova.TraceProvider {
		private partial class seq1639_filter: IEnumerable {
			private partial class Enumerator: Altova.Mapforce.IMFEnumerator {
				/// <summary>
				/// Runs the outermost `AdjTotBFLossInBFLA` stage. The loop keeps going while
				/// `state` is nonzero, so a `break` out of the switch just runs the next step. Each
				/// `return true` leaves the enumerator ready to resume in state 2 on the next call.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								// The inner `seq1640_filter` enumerator is only built on the first
								// `MoveNext`, so no input is read until enumeration starts. It
								// filters the same input sequence this filter was given.
								var2_filter = new seq1640_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								// Once the inner sequence is used up, the state moves to 3 and the
								// loop goes round again to clean up. A candidate that fails the
								// test below also falls through with `break`, so the loop tries
								// the next one.
								if (!(var2_filter.MoveNext())) {state = 3; break;}
								// Follows ScheduleCFL, then `AdjTotBFLossInBFLA`, then
								// `LossSummaryDetail`, taking the first match at each level. The
								// candidate passes only if that last node has at least one
								// `LossFrmSpecBusCF` child. A later sibling at any level is never
								// looked at.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossFrmSpecBusCF","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossSummaryDetail","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AdjTotBFLossInBFLA","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current))))))))) {
									current = var2_filter.Current;
									// `pos` is 1-based after the first hit: it reads 1 after the
									// first item is yielded, 2 after the second, and so on.
									pos++;
									return true;
								}
								break;
							case 3:
								state = 0;
								// Releases the inner enumerator before reporting the end. With
								// `state` at 0, every later `MoveNext` skips the loop and returns
								// false.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
								return false;
						}
					} 
					return false;
				}
				/// <summary>
				/// Releases the inner enumerator when enumeration is stopped early, and clears the
				/// reference so it is not used again.
				/// </summary>
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
			}
		}
		/// <summary>
		/// Middle `AdjTotBFLossInBFLA` stage. It passes on only the `ITR4` elements whose first
		/// ScheduleCFL child has an `AdjTotBFLossInBFLA` child.
		/// </summary>
		private class seq1640_filter: IEnumerable {
			/// <summary>
			/// The raw input sequence, held without change and handed down to `seq1641_filter` when
			/// enumeration begins.
			/// </summary>
			IEnumerable var1_filter_elements_qname;
			public seq1640_filter(IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			/// <summary>
			/// Each call returns a new enumerator with its own state, so two enumerations of the
			/// same filter do not disturb each other.
			/// </summary>
			public IEnumerator GetEnumerator() {return new Enumerator(this);}
			private class Enumerator: Altova.Mapforce.IMFEnumerator {
				object current;
				int pos = 0;
				seq1640_filter closure;
				IEnumerator var2_filter;
				/// <summary>
				/// State 1 means not started, 2 means pulling from the inner sequence, 3 means
				/// cleaning up, and 0 means finished.
				/// </summary>
				int state = 1;
				public Enumerator(seq1640_filter closure) {
					this.closure = closure;
				}
				/// <summary>
				/// Sets `state` to the finished value instead of the start value. After this,
				/// `MoveNext` returns false without reading anything; `pos` goes back to 0.
				/// </summary>
				public void Reset() {state = 0; pos = 0;}
				public int Position { get { return pos; } }
				public object Current { get {return current;} }
				/// <summary>
				/// Same loop as the outer stage: pull from `seq1641_filter`, test each element, and
				/// yield the first one that passes.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								// Built lazily on the first call from the stored input sequence.
								var2_filter = new seq1641_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								if (!(var2_filter.MoveNext())) {state = 3; break;}
								// Only the first ScheduleCFL child is checked. An element passes
								// if that child has any `AdjTotBFLossInBFLA` element.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AdjTotBFLossInBFLA","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current))))) {
									current = var2_filter.Current;
									pos++;
									return true;
								}
								break;
							case 3:
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
								return false;
						}
					} 
					return false;
				}
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
			}
		}
		/// <summary>
		/// Innermost stage shared in shape by all three chains. It reads `ITR4` children of the
		/// first item in the input sequence only, and keeps those with a ScheduleCFL child.
		/// </summary>
		private class seq1641_filter: IEnumerable {
			IEnumerable var1_filter_elements_qname;
			public seq1641_filter(IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator() {return new Enumerator(this);}
			private class Enumerator: Altova.Mapforce.IMFEnumerator {
				object current;
				int pos = 0;
				seq1641_filter closure;
				IEnumerator var2_filter_elements_qname;
				int state = 1;
				public Enumerator(seq1641_filter closure) {
					this.closure = closure;
				}
				public void Reset() {state = 0; pos = 0;}
				public int Position { get { return pos; } }
				public object Current { get {return current;} }
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								// Only the first item of the input is used; any later items in the
								// sequence are ignored. `ITR4` is looked up in its own namespace,
								// while ScheduleCFL and the elements below it use a different
								// shared one.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4","http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								if (!(var2_filter_elements_qname.MoveNext())) {state = 3; break;}
								// Keeps the `ITR4` element when it has at least one ScheduleCFL
								// child, so the stages above can safely take the first one.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) {
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
								break;
							case 3:
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
								return false;
						}
					} 
					return false;
				}
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Fixed sequence of three items: the two attribute nodes given to the constructor, then
		/// the `LossFrmSpecBusCF` value read under `AdjTotBFLossInBFLA` from `var3_current`.
		/// </summary>
		private class seq1642_seq_: IEnumerable {
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// The node the value is read from. It is only read when the third item is requested.
			/// </summary>
			Altova.Mapforce.IMFNode var3_current;
			public seq1642_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator() {return new Enumerator(this);}
			private class Enumerator: Altova.Mapforce.IMFEnumerator {
				object current;
				int pos = 0;
				seq1642_seq_ closure;
				int state = 1;
				public Enumerator(seq1642_seq_ closure) {
					this.closure = closure;
				}
				public void Reset() {state = 0; pos = 0;}
				public int Position { get { return pos; } }
				public object Current { get {return current;} }
				/// <summary>
				/// Yields one item per call, in the order state 1, then 2, then 3. After the third
				/// item, `state` is 0 and the next call returns false, so a full run yields exactly
				/// three items with `pos` ending at 3.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								// The first attribute node is passed through as it is.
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
								// Reads the text of
								// ScheduleCFL/AdjTotBFLossInBFLA/LossSummaryDetail/LossFrmSpecBusCF,
								// taking the first node at each step. The text is parsed as a
								// decimal, then passes through integer and unsigned-long
								// conversions, goes back through decimal to double, and ends as a
								// string. For example, the text "1234" keeps the value 1234 at
								// every step before it is formatted.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossFrmSpecBusCF","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossSummaryDetail","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AdjTotBFLossInBFLA","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL","http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
								pos++;
								return true;
						} 
					} 
					return false;
				}
				/// <summary>
				/// Nothing to release, because this sequence holds no inner enumerator.
				/// </summary>
				public void Dispose() {}
			}
		}
		/// <summary>
		/// Outer `CurrentAYloss` stage. It is built like `seq1639_filter`, but tests the
		/// `CurrentAYloss` branch of ScheduleCFL.
		/// </summary>
		private class seq1643_filter: IEnumerable {
			IEnumerable var1_filter_elements_qname;
			public seq1643_filter(IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator() {return new Enumerator(this);}
			private class Enumerator: Altova.Mapforce.IMFEnumerator {
				object current;
				int pos = 0;
				seq1643_filter closure;
				IEnumerator var2_filter;
				int state = 1;
				public Enumerator(seq1643_filter closure) {
					this.closure = closure;
				}
				public void Reset() {state = 0; pos = 0;}
				public int Position { get { return pos; } }
				public object Current { get {return current;} }
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								var2_filter = new seq1644_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								if (!(var2_filter.MoveNext())) {state = 3; break;}
								// Path tested: first ScheduleCFL, first `CurrentAYloss`, first
								// `LossSummaryDetail`. The candidate passes if that node has any
								// `LossFrmSpecBusCF` child.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossFrmSpecBusCF","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossSummaryDetail","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CurrentAYloss","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current))))))))) {
									current = var2_filter.Current;
									pos++;
									return true;
								}
								break;
							case 3:
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
								return false;
						}
					} 
					return false;
				}
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
			}
		}
		/// <summary>
		/// Middle `CurrentAYloss` stage. It keeps the `ITR4` elements from `seq1645_filter` whose
		/// first ScheduleCFL has a `CurrentAYloss` child.
		/// </summary>
		private class seq1644_filter: IEnumerable {
			IEnumerable var1_filter_elements_qname;
			public seq1644_filter(IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator() {return new Enumerator(this);}
			private class Enumerator: Altova.Mapforce.IMFEnumerator {
				object current;
				int pos = 0;
				seq1644_filter closure;
				IEnumerator var2_filter;
				int state = 1;
				public Enumerator(seq1644_filter closure) {
					this.closure = closure;
				}
				public void Reset() {state = 0; pos = 0;}
				public int Position { get { return pos; } }
				public object Current { get {return current;} }
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								var2_filter = new seq1645_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								if (!(var2_filter.MoveNext())) {state = 3; break;}
								// An element with a ScheduleCFL but no `CurrentAYloss` under it is
								// skipped, and the loop pulls the next one.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CurrentAYloss","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current))))) {
									current = var2_filter.Current;
									pos++;
									return true;
								}
								break;
							case 3:
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
								return false;
						}
					} 
					return false;
				}
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
			}
		}
		/// <summary>
		/// Innermost stage of the `CurrentAYloss` chain. Its logic is the same as `seq1641_filter`,
		/// but it is a separate instance, so each chain reads the input on its own.
		/// </summary>
		private class seq1645_filter: IEnumerable {
			IEnumerable var1_filter_elements_qname;
			public seq1645_filter(IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator() {return new Enumerator(this);}
			private class Enumerator: Altova.Mapforce.IMFEnumerator {
				object current;
				int pos = 0;
				seq1645_filter closure;
				IEnumerator var2_filter_elements_qname;
				int state = 1;
				public Enumerator(seq1645_filter closure) {
					this.closure = closure;
				}
				public void Reset() {state = 0; pos = 0;}
				public int Position { get { return pos; } }
				public object Current { get {return current;} }
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								// Again only the first item of the input sequence is searched for
								// `ITR4` children.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4","http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								if (!(var2_filter_elements_qname.MoveNext())) {state = 3; break;}
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) {
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
								break;
							case 3:
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
								return false;
						}
					} 
					return false;
				}
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Three-item sequence like `seq1642_seq_`, but its last item comes from the
		/// `CurrentAYloss` branch.
		/// </summary>
		private class seq1646_seq_: IEnumerable {
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			Altova.Mapforce.IMFNode var3_current;
			public seq1646_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator() {return new Enumerator(this);}
			private class Enumerator: Altova.Mapforce.IMFEnumerator {
				object current;
				int pos = 0;
				seq1646_seq_ closure;
				int state = 1;
				public Enumerator(seq1646_seq_ closure) {
					this.closure = closure;
				}
				public void Reset() {state = 0; pos = 0;}
				public int Position { get { return pos; } }
				public object Current { get {return current;} }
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
								// Value path:
								// ScheduleCFL/CurrentAYloss/LossSummaryDetail/LossFrmSpecBusCF,
								// first match at each level. It goes through the same decimal,
								// integer, unsigned long, double and string conversions as the
								// other two sequences.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossFrmSpecBusCF","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossSummaryDetail","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CurrentAYloss","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL","http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
								pos++;
								return true;
						} 
					} 
					return false;
				}
				public void Dispose() {}
			}
		}
		/// <summary>
		/// Outer `TotalLossCFSummary` stage. It keeps elements whose
		/// ScheduleCFL/TotalLossCFSummary/LossSummaryDetail path ends in a `LossFrmSpecBusCF`.
		/// </summary>
		private class seq1647_filter: IEnumerable {
			IEnumerable var1_filter_elements_qname;
			public seq1647_filter(IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator() {return new Enumerator(this);}
			private class Enumerator: Altova.Mapforce.IMFEnumerator {
				object current;
				int pos = 0;
				seq1647_filter closure;
				IEnumerator var2_filter;
				int state = 1;
				public Enumerator(seq1647_filter closure) {
					this.closure = closure;
				}
				public void Reset() {state = 0; pos = 0;}
				public int Position { get { return pos; } }
				public object Current { get {return current;} }
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								var2_filter = new seq1648_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								if (!(var2_filter.MoveNext())) {state = 3; break;}
								// Like the other outer stages, it looks only at the first node at
								// each level, then checks that `LossFrmSpecBusCF` exists.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossFrmSpecBusCF","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossSummaryDetail","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotalLossCFSummary","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current))))))))) {
									current = var2_filter.Current;
									pos++;
									return true;
								}
								break;
							case 3:
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
								return false;
						}
					} 
					return false;
				}
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
			}
		}
		/// <summary>
		/// Innermost stage of the `TotalLossCFSummary` chain. It yields the `ITR4` children of the
		/// first input item that have a ScheduleCFL.
		/// </summary>
		private class seq1648_filter: IEnumerable {
			IEnumerable var1_filter_elements_qname;
			public seq1648_filter(IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator() {return new Enumerator(this);}
			private class Enumerator: Altova.Mapforce.IMFEnumerator {
				object current;
				int pos = 0;
				seq1648_filter closure;
				IEnumerator var2_filter_elements_qname;
				int state = 1;
				public Enumerator(seq1648_filter closure) {
					this.closure = closure;
				}
				public void Reset() {state = 0; pos = 0;}
				public int Position { get { return pos; } }
				public object Current { get {return current;} }
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4","http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								if (!(var2_filter_elements_qname.MoveNext())) {state = 3; break;}
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) {
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
								break;
							case 3:
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
								return false;
						}
					} 
					return false;
				}
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Three-item sequence for the `TotalLossCFSummary` branch: two attribute nodes, then the
		/// numeric string.
		/// </summary>
		private class seq1649_seq_: IEnumerable {
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			Altova.Mapforce.IMFNode var3_current;
			public seq1649_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator() {return new Enumerator(this);}
			private class Enumerator: Altova.Mapforce.IMFEnumerator {
				object current;
				int pos = 0;
				seq1649_seq_ closure;
				int state = 1;
				public Enumerator(seq1649_seq_ closure) {
					this.closure = closure;
				}
				public void Reset() {state = 0; pos = 0;}
				public int Position { get { return pos; } }
				public object Current { get {return current;} }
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
								// Reads
								// ScheduleCFL/TotalLossCFSummary/LossSummaryDetail/LossFrmSpecBusCF
								// from `var3_current` and converts its text in the same
								// decimal-to-string chain as the other two sequences.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossFrmSpecBusCF","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossSummaryDetail","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotalLossCFSummary","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL","http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
								pos++;
								return true;
						} 
					} 
					return false;
				}
				public void Dispose() {}
			}
		}
		private partial class seq1650_filter: IEnumerable {
			/// <summary>
			/// Input sequence for this filter, kept until an enumerator is created.
			/// </summary>
			IEnumerable var1_filter_elements_qname;
			public seq1650_filter(IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator() {return new Enumerator(this);}
			private partial class Enumerator: Altova.Mapforce.IMFEnumerator {
				object current;
				int pos = 0;
				seq1650_filter closure;
				IEnumerator var2_filter;
				int state = 1;
				/// <summary>
				/// The enumerator keeps a reference to its filter so it can reach the stored input
				/// when it first runs.
				/// </summary>
				public Enumerator(seq1650_filter closure) {
					this.closure = closure;
				}
				/// <summary>
				/// As in the other enumerators, this leaves the enumerator in its finished state
				/// rather than at its start.
				/// </summary>
				public void Reset() {state = 0; pos = 0;}
				public int Position { get { return pos; } }
				public object Current { get {return current;} }
			}
		}
	}
}
