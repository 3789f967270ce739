/*
 * Lazy enumerators that select tax-return nodes and build small three-item sequences of attributes
 * and values from them. The filter classes nest in chains: seq3334_filter draws from
 * seq3335_filter, which draws from seq3336_filter; seq3338, seq3339 and seq3340 nest the same way,
 * and seq3342 draws from seq3343. Each outer stage keeps only the nodes whose ScheduleCFL subtree
 * has one more required child. The innermost stage takes the first node of the supplied sequence
 * and walks its ITR6 children. Each seq_ class yields exactly three items: a given attribute node,
 * a new attribute with value "n", and a number read from a fixed element path and turned back into
 * text.
 */
namespace XmlToDataSet {
	using global::System;
	using global::System.IO;
	using global::System.Xml;
	using global::System.Xml.XPath;
	using global::System.Xml.Schema;
	using global::System.Collections;
	using global::System.Collections.Generic;
	using global::System.Globalization;
	using global::Altova.Mapforce;
	using global::Altova.Functions;
	
	public partial class MappingMapToExcel_file_6 : global::Altova.TraceProvider {
		
		private partial class seq3332_filter : IEnumerable {
			private partial class Enumerator : IMFEnumerator {
				
				/// <summary>
				/// State 1 opens the scan over the ITR6 children of the first input node and then
				/// falls into state 2. State 0 means the enumeration is finished, so the while loop
				/// ends and the method returns false.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
						case 1:
							state = 2;
							// Core.First takes only the first item of the closure's input, so any
							// later items in var1_filter_elements_qname are never examined.
							var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							goto case 2;
						case 2:
							// The state stays 2 while scanning. After a match is returned, the
							// next MoveNext call re-enters here and continues with the following
							// ITR6 child instead of starting again.
							for (;;) {
								state = 2;
								if (!var2_filter_elements_qname.MoveNext()) {
									state = 3;
									goto case 3;
								}
								// A child passes when it has at least one ScheduleCFL element in
								// the Corpmaster namespace. Children without one are skipped
								// without being yielded.
								if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current))) {
									goto endloop1;
								}
								state = 2;
							}
						endloop1: ;
							// The matching ITR6 element itself is yielded, not its ScheduleCFL
							// child. pos counts the items yielded so far, so after two matches
							// Position is 2.
							this.current = var2_filter_elements_qname.Current;
							this.pos++;
							return true;
						// Reached once the inner enumerator runs out. It releases that enumerator
						// and sets state 0, so later calls return false without touching the
						// released enumerator.
						case 3:
							state = 0;
							MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							return false;
						}
					}
					// Reached only when state is 0, either after the end of the sequence or after
					// Reset.
					return false;
				}
				
				/// <summary>
				/// Lets a caller that stops before the end release the inner enumerator, clearing
				/// the field the same way state 3 does.
				/// </summary>
				public void Dispose() {
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Holds the three inputs of a fixed three-item sequence. The enumerator reads them through
		/// its closure reference, so each GetEnumerator call starts a new pass over the same
		/// values.
		/// </summary>
		private class seq3333_seq_ : IEnumerable {
			public seq3333_seq_(IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator {
				/// <summary>
				/// A value of 1 means nothing has been yielded yet, 2 and 3 select the next item,
				/// and 0 means done.
				/// </summary>
				private int state = 1;
				
				private object current;
				
				public object Current { get { return this.current; } }
				
				/// <summary>
				/// Sets state to 0 rather than 1, so MoveNext after Reset returns false instead of
				/// replaying the three items.
				/// </summary>
				public void Reset() {
					this.state = 0;
					this.pos = 0;
				}
				
				int pos;
				
				private seq3333_seq_ closure;
				
				
				public Enumerator(seq3333_seq_ closure) {
					this.closure = closure;
				}
				
				public int Position { get { return this.pos; } }
				
				
				/// <summary>
				/// Yields the stored attribute, then a newly built attribute, then the converted
				/// number. The fourth call finds state 0 and returns false.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
						case 1:
							state = 2;
							this.current = closure.var1_create_attribute_qname;
							this.pos++;
							return true;
						case 2:
							state = 3;
							// The new attribute takes its name from var2_create_qname and its
							// value from the boxed text "n".
							this.current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
							this.pos++;
							return true;
						case 3:
							state = 0;
							// Follows ScheduleCFL, TotalLossCFSummary, LossSummaryDetail and
							// STCGLossCF down from var3_current, taking the first match at each
							// step. It then parses that node's text as a decimal and passes it
							// through integer, unsigned long, decimal and double before formatting
							// it. For text "2500", every step holds 2500, and the result is the
							// string form of the double 2500.
							this.current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("STCGLossCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("TotalLossCFSummary", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
							this.pos++;
							return true;
						}
					}
					return false;
				}
				
				/// <summary>
				/// There is nothing to release, because this enumerator holds no inner enumerator,
				/// only its closure's values.
				/// </summary>
				public void Dispose() {
				}
			}
			
			/// <summary>
			/// Yielded unchanged as the first item.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			
			/// <summary>
			/// Name of the attribute that is created as the second item.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			
			/// <summary>
			/// Root from which the element path for the third item is followed.
			/// </summary>
			private IMFNode var3_current;
			
		}
		/// <summary>
		/// Outermost stage of the first chain. It keeps nodes from seq3335_filter whose
		/// ScheduleCFL, TotalOfBFLossesEarlierYrs and LossSummaryDetail path ends in an LTCGLossCF
		/// child. This is the same path that seq3337_seq_ reads its number from.
		/// </summary>
		private class seq3334_filter : IEnumerable {
			public seq3334_filter(IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator {
				private int state = 1;
				
				private object current;
				
				public object Current { get { return this.current; } }
				
				public void Reset() {
					this.state = 0;
					this.pos = 0;
				}
				
				int pos;
				
				/// <summary>
				/// Enumerator over seq3335_filter. It is created on the first MoveNext and released
				/// either at the end of the sequence or by Dispose.
				/// </summary>
				IEnumerator var2_filter;
				
				private seq3334_filter closure;
				
				
				public Enumerator(seq3334_filter closure) {
					this.closure = closure;
				}
				
				public int Position { get { return this.pos; } }
				
				
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
						case 1:
							state = 2;
							// Building the inner stage here rather than in the constructor means
							// no work happens until the first item is requested.
							var2_filter = new seq3335_filter(closure.var1_filter_elements_qname).GetEnumerator();
							goto case 2;
						case 2:
							for (;;) {
								state = 2;
								if (!var2_filter.MoveNext()) {
									state = 3;
									goto case 3;
								}
								// Only the first element found at each step is examined. A later
								// TotalOfBFLossesEarlierYrs or LossSummaryDetail sibling that
								// holds LTCGLossCF does not make the node pass.
								if (Core.Exists(Core.FilterElements(Core.CreateQName("LTCGLossCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("TotalOfBFLossesEarlierYrs", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current))))))))) {
									goto endloop1;
								}
								state = 2;
							}
						endloop1: ;
							// Yields the node from the inner stage unchanged, so the output is a
							// subset of seq3335_filter's output, in the same order.
							this.current = var2_filter.Current;
							this.pos++;
							return true;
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
			
			/// <summary>
			/// Passed down unchanged to seq3335_filter; only the innermost stage of the chain reads
			/// it.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;
			
		}
		/// <summary>
		/// Middle stage of the first chain. It keeps nodes from seq3336_filter whose first
		/// ScheduleCFL child has a TotalOfBFLossesEarlierYrs child.
		/// </summary>
		private class seq3335_filter : IEnumerable {
			public seq3335_filter(IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator {
				private int state = 1;
				
				private object current;
				
				public object Current { get { return this.current; } }
				
				public void Reset() {
					this.state = 0;
					this.pos = 0;
				}
				
				int pos;
				
				IEnumerator var2_filter;
				
				private seq3335_filter closure;
				
				
				public Enumerator(seq3335_filter closure) {
					this.closure = closure;
				}
				
				public int Position { get { return this.pos; } }
				
				
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
						case 1:
							state = 2;
							var2_filter = new seq3336_filter(closure.var1_filter_elements_qname).GetEnumerator();
							goto case 2;
						case 2:
							for (;;) {
								state = 2;
								if (!var2_filter.MoveNext()) {
									state = 3;
									goto case 3;
								}
								// seq3336_filter has already required a ScheduleCFL child, so
								// Core.First here always has an element to look inside.
								if (Core.Exists(Core.FilterElements(Core.CreateQName("TotalOfBFLossesEarlierYrs", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current))))) {
									goto endloop1;
								}
								state = 2;
							}
						endloop1: ;
							// Passing nodes keep their order from the inner stage.
							this.current = var2_filter.Current;
							this.pos++;
							return true;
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
			
			private IEnumerable var1_filter_elements_qname;
			
		}
		/// <summary>
		/// Innermost stage of the first chain. It behaves like seq3332_filter's enumerator,
		/// yielding the ITR6 children of the first input node that contain a ScheduleCFL element.
		/// </summary>
		private class seq3336_filter : IEnumerable {
			public seq3336_filter(IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator {
				private int state = 1;
				
				private object current;
				
				public object Current { get { return this.current; } }
				
				public void Reset() {
					this.state = 0;
					this.pos = 0;
				}
				
				/// <summary>
				/// Enumerator over the ITR6 children. It is opened in state 1 and released in state
				/// 3 or by Dispose.
				/// </summary>
				private IEnumerator var2_filter_elements_qname;
				
				int pos;
				
				private seq3336_filter closure;
				
				
				public Enumerator(seq3336_filter closure) {
					this.closure = closure;
				}
				
				public int Position { get { return this.pos; } }
				
				
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
						case 1:
							state = 2;
							// Only ITR6 elements in the ITR6 namespace are considered, while the
							// ScheduleCFL test below uses the Corpmaster namespace.
							var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							goto case 2;
						case 2:
							for (;;) {
								state = 2;
								if (!var2_filter_elements_qname.MoveNext()) {
									state = 3;
									goto case 3;
								}
								if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current))) {
									goto endloop1;
								}
								state = 2;
							}
						endloop1: ;
							// The ITR6 element is yielded as it is, so the outer stages start
							// again from it when they look up ScheduleCFL.
							this.current = var2_filter_elements_qname.Current;
							this.pos++;
							return true;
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
			
			private IEnumerable var1_filter_elements_qname;
			
		}
		/// <summary>
		/// Has the same three-item shape as seq3333_seq_. The number comes from the path
		/// ScheduleCFL, TotalOfBFLossesEarlierYrs, LossSummaryDetail, LTCGLossCF, which
		/// seq3334_filter tests for.
		/// </summary>
		private class seq3337_seq_ : IEnumerable {
			public seq3337_seq_(IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator {
				private int state = 1;
				
				private object current;
				
				public object Current { get { return this.current; } }
				
				public void Reset() {
					this.state = 0;
					this.pos = 0;
				}
				
				int pos;
				
				private seq3337_seq_ closure;
				
				
				public Enumerator(seq3337_seq_ closure) {
					this.closure = closure;
				}
				
				public int Position { get { return this.pos; } }
				
				
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
						case 1:
							state = 2;
							this.current = closure.var1_create_attribute_qname;
							this.pos++;
							return true;
						case 2:
							state = 3;
							// The second item is always a new attribute whose value is "n",
							// whatever the input node holds.
							this.current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
							this.pos++;
							return true;
						case 3:
							state = 0;
							// The element text passes through the same conversion chain as in
							// seq3333_seq_. For text "100", every step holds 100, and the result
							// is the string form of the double 100.
							this.current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("LTCGLossCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("TotalOfBFLossesEarlierYrs", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
							this.pos++;
							return true;
						}
					}
					return false;
				}
				
				/// <summary>
				/// There is nothing to release, because only closure values are read.
				/// </summary>
				public void Dispose() {
				}
			}
			
			private IMFNode var1_create_attribute_qname;
			
			private Altova.Types.QName var2_create_qname;
			
			private IMFNode var3_current;
			
		}
		/// <summary>
		/// Outer stage of the second chain. It works like seq3334_filter, but its path runs through
		/// AdjTotBFLossInBFLA, the same path that seq3341_seq_ reads.
		/// </summary>
		private class seq3338_filter : IEnumerable {
			public seq3338_filter(IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator {
				private int state = 1;
				
				private object current;
				
				public object Current { get { return this.current; } }
				
				public void Reset() {
					this.state = 0;
					this.pos = 0;
				}
				
				int pos;
				
				IEnumerator var2_filter;
				
				private seq3338_filter closure;
				
				
				public Enumerator(seq3338_filter closure) {
					this.closure = closure;
				}
				
				public int Position { get { return this.pos; } }
				
				
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
						case 1:
							state = 2;
							// Draws from seq3339_filter, which has already ensured that
							// AdjTotBFLossInBFLA exists under the first ScheduleCFL.
							var2_filter = new seq3339_filter(closure.var1_filter_elements_qname).GetEnumerator();
							goto case 2;
						case 2:
							for (;;) {
								state = 2;
								if (!var2_filter.MoveNext()) {
									state = 3;
									goto case 3;
								}
								// The node passes only if the first LossSummaryDetail under the
								// first AdjTotBFLossInBFLA holds an LTCGLossCF element.
								if (Core.Exists(Core.FilterElements(Core.CreateQName("LTCGLossCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("AdjTotBFLossInBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current))))))))) {
									goto endloop1;
								}
								state = 2;
							}
						endloop1: ;
							this.current = var2_filter.Current;
							this.pos++;
							return true;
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
			
			private IEnumerable var1_filter_elements_qname;
			
		}
		/// <summary>
		/// Middle stage of the second chain. It keeps nodes from seq3340_filter whose first
		/// ScheduleCFL child has an AdjTotBFLossInBFLA child.
		/// </summary>
		private class seq3339_filter : IEnumerable {
			public seq3339_filter(IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator {
				private int state = 1;
				
				private object current;
				
				public object Current { get { return this.current; } }
				
				public void Reset() {
					this.state = 0;
					this.pos = 0;
				}
				
				int pos;
				
				IEnumerator var2_filter;
				
				private seq3339_filter closure;
				
				
				public Enumerator(seq3339_filter closure) {
					this.closure = closure;
				}
				
				public int Position { get { return this.pos; } }
				
				
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
						case 1:
							state = 2;
							var2_filter = new seq3340_filter(closure.var1_filter_elements_qname).GetEnumerator();
							goto case 2;
						case 2:
							for (;;) {
								state = 2;
								if (!var2_filter.MoveNext()) {
									state = 3;
									goto case 3;
								}
								// Relies on seq3340_filter having kept only ITR6 elements that
								// contain ScheduleCFL.
								if (Core.Exists(Core.FilterElements(Core.CreateQName("AdjTotBFLossInBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current))))) {
									goto endloop1;
								}
								state = 2;
							}
						endloop1: ;
							this.current = var2_filter.Current;
							this.pos++;
							return true;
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
			
			private IEnumerable var1_filter_elements_qname;
			
		}
		/// <summary>
		/// Innermost stage of the second chain, with the same behaviour as seq3336_filter.
		/// </summary>
		private class seq3340_filter : IEnumerable {
			public seq3340_filter(IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator {
				private int state = 1;
				
				private object current;
				
				public object Current { get { return this.current; } }
				
				public void Reset() {
					this.state = 0;
					this.pos = 0;
				}
				
				private IEnumerator var2_filter_elements_qname;
				
				int pos;
				
				private seq3340_filter closure;
				
				
				public Enumerator(seq3340_filter closure) {
					this.closure = closure;
				}
				
				public int Position { get { return this.pos; } }
				
				
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
						case 1:
							state = 2;
							// As in the other innermost stages, only the first item of the input
							// is searched for ITR6 children.
							var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							goto case 2;
						case 2:
							for (;;) {
								state = 2;
								if (!var2_filter_elements_qname.MoveNext()) {
									state = 3;
									goto case 3;
								}
								if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current))) {
									goto endloop1;
								}
								state = 2;
							}
						endloop1: ;
							this.current = var2_filter_elements_qname.Current;
							this.pos++;
							return true;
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
			
			private IEnumerable var1_filter_elements_qname;
			
		}
		/// <summary>
		/// The same three-item sequence, with the number read from the path ScheduleCFL,
		/// AdjTotBFLossInBFLA, LossSummaryDetail, LTCGLossCF.
		/// </summary>
		private class seq3341_seq_ : IEnumerable {
			public seq3341_seq_(IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator {
				private int state = 1;
				
				private object current;
				
				public object Current { get { return this.current; } }
				
				public void Reset() {
					this.state = 0;
					this.pos = 0;
				}
				
				int pos;
				
				private seq3341_seq_ closure;
				
				
				public Enumerator(seq3341_seq_ closure) {
					this.closure = closure;
				}
				
				public int Position { get { return this.pos; } }
				
				
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
						case 1:
							state = 2;
							this.current = closure.var1_create_attribute_qname;
							this.pos++;
							return true;
						case 2:
							state = 3;
							this.current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
							this.pos++;
							return true;
						case 3:
							state = 0;
							// For text "75", the decimal, integer, unsigned long and double steps
							// all hold 75, and the result is the string form of the double 75.
							this.current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("LTCGLossCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("AdjTotBFLossInBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
							this.pos++;
							return true;
						}
					}
					return false;
				}
				
				public void Dispose() {
				}
			}
			
			private IMFNode var1_create_attribute_qname;
			
			private Altova.Types.QName var2_create_qname;
			
			private IMFNode var3_current;
			
		}
		/// <summary>
		/// Outer stage of the third chain. It requires an LTCGLossCF element under the first
		/// LossSummaryDetail of the first CurrentAYloss of the first ScheduleCFL.
		/// </summary>
		private class seq3342_filter : IEnumerable {
			public seq3342_filter(IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator {
				private int state = 1;
				
				private object current;
				
				public object Current { get { return this.current; } }
				
				public void Reset() {
					this.state = 0;
					this.pos = 0;
				}
				
				int pos;
				
				IEnumerator var2_filter;
				
				private seq3342_filter closure;
				
				
				public Enumerator(seq3342_filter closure) {
					this.closure = closure;
				}
				
				public int Position { get { return this.pos; } }
				
				
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
						case 1:
							state = 2;
							// Nodes come from seq3343_filter; this stage adds only the
							// CurrentAYloss test.
							var2_filter = new seq3343_filter(closure.var1_filter_elements_qname).GetEnumerator();
							goto case 2;
						case 2:
							for (;;) {
								state = 2;
								if (!var2_filter.MoveNext()) {
									state = 3;
									goto case 3;
								}
								// The test uses the same first-match-at-each-step lookup as the
								// other outer stages, with CurrentAYloss in place of
								// TotalOfBFLossesEarlierYrs.
								if (Core.Exists(Core.FilterElements(Core.CreateQName("LTCGLossCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("CurrentAYloss", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current))))))))) {
									goto endloop1;
								}
								state = 2;
							}
						endloop1: ;
							this.current = var2_filter.Current;
							this.pos++;
							return true;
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
			
			private IEnumerable var1_filter_elements_qname;
			
		}
		private partial class seq3343_filter : IEnumerable {
			/// <summary>
			/// Keeps the input sequence so that its enumerator can pass it on. As with the other
			/// filters, nothing is evaluated until enumeration begins.
			/// </summary>
			public seq3343_filter(IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private partial class Enumerator : IMFEnumerator {
				/// <summary>
				/// Starts at 1, so the first MoveNext sets up the inner enumeration before any item
				/// is produced.
				/// </summary>
				private int state = 1;
				
				private object current;
				
				public object Current { get { return this.current; } }
				
				/// <summary>
				/// Like the other enumerators, Reset sets state to 0, so enumeration does not
				/// restart.
				/// </summary>
				public void Reset() {
					this.state = 0;
					this.pos = 0;
				}
				
				int pos;
				
				/// <summary>
				/// Inner enumerator whose current node becomes this stage's output when it passes
				/// the test.
				/// </summary>
				IEnumerator var2_filter;
				
				private seq3343_filter closure;
				
				
				public Enumerator(seq3343_filter closure) {
					this.closure = closure;
				}
				
				public int Position { get { return this.pos; } }
			}
			
			/// <summary>
			/// Input sequence handed down to the next stage unchanged.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;
			
		}
	}
}
