/*
 * Builds lazy sequences that pick ITR6 elements out of an input sequence and turn carried-forward
 * loss fields found under ScheduleCFL into a short run of items: a given node, one or two
 * attributes, and a converted text value. Chains of filter classes narrow the input step by step.
 * The innermost takes the first input item and keeps its ITR6 children that have a ScheduleCFL
 * child. The middle one keeps those whose first ScheduleCFL has a given year element, and an outer
 * one, where present, checks that a named loss field exists further down. Every enumerator is a
 * state machine in which state 0 means finished, and each filter enumerator owns an inner
 * enumerator that it releases when that enumerator runs out or when it is disposed.
 */
using System.Xml.Serialization;
using Altova.Mapforce;

namespace XmlToDataSet {
	public partial class MappingMapToExcel_file_6 : Altova.TraceProvider {
		private partial class seq3156_seq_ : System.Collections.IEnumerable {
			private partial class Enumerator : IMFEnumerator {
				/// <summary>
				/// Yields three items over successive calls. State 1 gives the stored attribute
				/// node. State 2 gives a new attribute named by the stored QName with the fixed
				/// value "n". State 3 gives the LTCGLossCF text reached through ScheduleCFL,
				/// LossCFFromPrev4thYearFromAY and CarryFwdLossDetail under the current node,
				/// taking the first match at each level. After the third item the state is 0, so
				/// the loop is skipped and later calls return false.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								++pos;
								return true;
							case 2:
								state = 3;
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								++pos;
								return true;
							case 3:
								state = 0;
								// The text is parsed as a decimal, converted to an integer and
								// then to an unsigned long, widened back through decimal to
								// double, and formatted as a string. For text such as "5000",
								// every step carries the whole number 5000. Since pos counts the
								// items returned, Position reads 3 after this item.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LTCGLossCF","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev4thYearFromAY","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL","http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
								++pos;
								return true;
						}
					}
					// Reached once state is 0, that is after all three items or after Reset.
					return false;
				}

				/// <summary>
				/// Nothing to release, because this enumerator holds no inner enumerator.
				/// </summary>
				public void Dispose() {}
			}
		}

		/// <summary>
		/// Outer filter for the fourth-year OthSrcLossRaceHorseCF field. It wraps seq3158_filter
		/// over the same input and keeps only the ITR6 elements whose first ScheduleCFL,
		/// LossCFFromPrev4thYearFromAY and CarryFwdLossDetail chain has at least one
		/// OthSrcLossRaceHorseCF child.
		/// </summary>
		private class seq3157_filter : System.Collections.IEnumerable {
			/// <summary>
			/// Input sequence, handed down unchanged to seq3158_filter and from there to
			/// seq3159_filter, which reads only its first item.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq3157_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator {
				/// <summary>
				/// Last item returned, exposed through Current.
				/// </summary>
				private object current;
				/// <summary>
				/// Number of items returned so far, exposed through Position.
				/// </summary>
				private int pos;
				private seq3157_filter closure;
				/// <summary>
				/// Inner enumerator over seq3158_filter. It is created on the first MoveNext and
				/// set back to null once released.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				/// <summary>
				/// 1 = not started, 2 = inside the scan loop, 3 = inner sequence exhausted and
				/// cleanup pending, 0 = finished.
				/// </summary>
				private int state = 1;

				public Enumerator(seq3157_filter closure) {
					this.closure = closure;
				}

				public void Reset() {
					state = 0; pos = 0; 
				}

				public int Position {
					get { return pos; }
				}

				public object Current {
					get { return current; }
				}

				/// <summary>
				/// Resumes where the previous call stopped. State 1 falls through to create the
				/// inner enumerator, state 2 jumps to L0 to keep scanning, and state 3 jumps to L1
				/// to clean up. Each call advances the inner enumerator until an item passes the
				/// test, then returns that item with state left at 2, so the next call continues
				/// right after it.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1: break;
							case 2: goto L0;
							case 3: goto L1;
							default: continue;
						}
						state = 2;
						// The inner chain is built on the first call only, so nothing is read from
						// the input until enumeration starts.
						var2_filter = new seq3158_filter(closure.var1_filter_elements_qname).GetEnumerator();
	L0: ;
						while (true) {
							state = 2;
							// When the inner sequence runs out, state becomes 3 before the jump,
							// so the cleanup at L1 runs and leaves the state at 0.
							if (!var2_filter.MoveNext()) { state = 3; goto L1; }
							// Each level takes only its first match. If an ITR6 element has
							// several ScheduleCFL children, only the first one is looked at, and
							// the same holds for the year and CarryFwdLossDetail levels.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OthSrcLossRaceHorseCF","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev4thYearFromAY","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current))))))))) break;
							state = 2;
						}
						// The item returned is the ITR6 element that passed the test, not the
						// matched loss node.
						current = var2_filter.Current;
						++pos;
						return true;
	L1: ;
						// Releasing the inner enumerator as soon as it is exhausted frees it even
						// if the caller never calls Dispose.
						state = 0;
						MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
					}
					// Every call after the sequence has finished returns false here.
					return false;
				}

				/// <summary>
				/// Lets a caller that stops before the end release the inner enumerator. The same
				/// two steps run at L1 when the sequence ends on its own.
				/// </summary>
				public void Dispose() {
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}

		/// <summary>
		/// Middle filter of the fourth-year chain. It wraps seq3159_filter and keeps ITR6 elements
		/// whose first ScheduleCFL child has at least one LossCFFromPrev4thYearFromAY child. Its
		/// output feeds seq3157_filter.
		/// </summary>
		private class seq3158_filter : System.Collections.IEnumerable {
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq3158_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator {
				private object current;
				private int pos;
				private seq3158_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;

				public Enumerator(seq3158_filter closure) {
					this.closure = closure;
				}

				public void Reset() {
					state = 0; pos = 0; 
				}

				public int Position {
					get { return pos; }
				}

				public object Current {
					get { return current; }
				}

				/// <summary>
				/// Same state machine as in seq3157_filter's enumerator; only the inner source and
				/// the test differ.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1: break;
							case 2: goto L0;
							case 3: goto L1;
							default: continue;
						}
						state = 2;
						// The input is passed on unchanged to the innermost filter, which does the
						// ITR6 selection.
						var2_filter = new seq3159_filter(closure.var1_filter_elements_qname).GetEnumerator();
	L0: ;
						while (true) {
							state = 2;
							if (!var2_filter.MoveNext()) { state = 3; goto L1; }
							// Exists is true when the filtered children are not empty, so one
							// LossCFFromPrev4thYearFromAY child is enough to pass.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev4thYearFromAY","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current))))) break;
							state = 2;
						}
						current = var2_filter.Current;
						++pos;
						return true;
	L1: ;
						state = 0;
						MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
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
		/// Innermost filter of the fourth-year chain. It reads the first item of the input, takes
		/// that item's ITR6 children, and keeps those that have a ScheduleCFL child.
		/// </summary>
		private class seq3159_filter : System.Collections.IEnumerable {
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq3159_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator {
				private object current;
				private int pos;
				private seq3159_filter closure;
				/// <summary>
				/// Enumerator over the ITR6 children of the first input item. It is created on the
				/// first MoveNext.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;

				public Enumerator(seq3159_filter closure) {
					this.closure = closure;
				}

				public void Reset() {
					state = 0; pos = 0; 
				}

				public int Position {
					get { return pos; }
				}

				public object Current {
					get { return current; }
				}

				/// <summary>
				/// Same state machine as the other filter enumerators, but its source is a direct
				/// child filter instead of another filter class.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1: break;
							case 2: goto L0;
							case 3: goto L1;
							default: continue;
						}
						state = 2;
						// Only the first item of the input sequence is used; any later items are
						// ignored. ITR6 is matched in its own namespace, while ScheduleCFL and the
						// deeper elements share a different one.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6","http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
	L0: ;
						while (true) {
							state = 2;
							if (!var2_filter_elements_qname.MoveNext()) { state = 3; goto L1; }
							// An ITR6 element without any ScheduleCFL child is skipped, and the
							// scan moves on to the next one.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) break;
							state = 2;
						}
						current = var2_filter_elements_qname.Current;
						++pos;
						return true;
	L1: ;
						state = 0;
						MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						return false;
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
		/// Produces three items for the fourth-year OthSrcLossRaceHorseCF field: the given node, an
		/// attribute named by the given QName with the value "n", and the field's converted value
		/// read under the given current node.
		/// </summary>
		private class seq3160_seq_ : System.Collections.IEnumerable {
			/// <summary>
			/// Returned unchanged as the first item.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name for the attribute built in state 2.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Starting node for the ScheduleCFL path read in state 3.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;

			public seq3160_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator {
				private object current;
				private int pos;
				private seq3160_seq_ closure;
				private int state = 1;

				public Enumerator(seq3160_seq_ closure) {
					this.closure = closure;
				}

				public void Reset() {
					state = 0; pos = 0; 
				}

				public int Position {
					get { return pos; }
				}

				public object Current {
					get { return current; }
				}

				/// <summary>
				/// Same three-step sequence as in seq3156_seq_, but the last item is read from
				/// OthSrcLossRaceHorseCF instead of LTCGLossCF.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								++pos;
								return true;
							case 2:
								state = 3;
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								++pos;
								return true;
							case 3:
								state = 0;
								// Same decimal, integer, unsigned long, decimal and double chain
								// as the LTCGLossCF value. A path without matches at any level
								// leaves First with nothing to return.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OthSrcLossRaceHorseCF","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev4thYearFromAY","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL","http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
								++pos;
								return true;
						}
					}
					return false;
				}

				/// <summary>
				/// No inner enumerator to release.
				/// </summary>
				public void Dispose() {}
			}
		}

		/// <summary>
		/// Filter for the third-year chain. It wraps seq3162_filter and keeps ITR6 elements whose
		/// first ScheduleCFL has a LossCFFromPrev3rdYearFromAY child. This chain stops at two
		/// levels and does not test any field below that year element.
		/// </summary>
		private class seq3161_filter : System.Collections.IEnumerable {
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq3161_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator {
				private object current;
				private int pos;
				private seq3161_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;

				public Enumerator(seq3161_filter closure) {
					this.closure = closure;
				}

				public void Reset() {
					state = 0; pos = 0; 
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
							case 1: break;
							case 2: goto L0;
							case 3: goto L1;
							default: continue;
						}
						state = 2;
						// The input is passed on to seq3162_filter, which selects ITR6 elements
						// that have a ScheduleCFL.
						var2_filter = new seq3162_filter(closure.var1_filter_elements_qname).GetEnumerator();
	L0: ;
						while (true) {
							state = 2;
							if (!var2_filter.MoveNext()) { state = 3; goto L1; }
							// Only the first ScheduleCFL is tested; one
							// LossCFFromPrev3rdYearFromAY child under it is enough to pass.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev3rdYearFromAY","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current))))) break;
							state = 2;
						}
						current = var2_filter.Current;
						++pos;
						return true;
	L1: ;
						state = 0;
						MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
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
		/// Innermost filter of the third-year chain. It has the same logic as seq3159_filter: the
		/// first input item's ITR6 children that have a ScheduleCFL child.
		/// </summary>
		private class seq3162_filter : System.Collections.IEnumerable {
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq3162_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator {
				private object current;
				private int pos;
				private seq3162_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;

				public Enumerator(seq3162_filter closure) {
					this.closure = closure;
				}

				public void Reset() {
					state = 0; pos = 0; 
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
							case 1: break;
							case 2: goto L0;
							case 3: goto L1;
							default: continue;
						}
						state = 2;
						// Only the first input item is read, exactly as in seq3159_filter.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6","http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
	L0: ;
						while (true) {
							state = 2;
							if (!var2_filter_elements_qname.MoveNext()) { state = 3; goto L1; }
							// An ITR6 element without a ScheduleCFL child is skipped.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) break;
							state = 2;
						}
						current = var2_filter_elements_qname.Current;
						++pos;
						return true;
	L1: ;
						state = 0;
						MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						return false;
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
		/// Produces four items for the third-year DateOfFiling field: the given node, the "n"
		/// attribute named by the given QName, an attribute f with the value "d", and the converted
		/// date.
		/// </summary>
		private class seq3163_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Starting node for the ScheduleCFL path read in state 4.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;

			public seq3163_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator {
				private object current;
				private int pos;
				private seq3163_seq_ closure;
				private int state = 1;

				public Enumerator(seq3163_seq_ closure) {
					this.closure = closure;
				}

				public void Reset() {
					state = 0; pos = 0; 
				}

				public int Position {
					get { return pos; }
				}

				public object Current {
					get { return current; }
				}

				/// <summary>
				/// Four states instead of three. State 3 inserts the extra f attribute before the
				/// value, so Position reaches 4 after the last item.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								++pos;
								return true;
							case 2:
								state = 3;
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								++pos;
								return true;
							case 3:
								state = 4;
								// The attribute name f and its value "d" are fixed here, not taken
								// from the constructor.
								current = Altova.Functions.Core.CreateAttribute(Altova.Functions.Core.CreateQName("f", ""), Altova.Functions.Core.Box("d"));
								++pos;
								return true;
							case 4:
								state = 0;
								// The DateOfFiling text is parsed as a date, DateToXLSX turns it
								// into a double, and that double is written as a string. The item
								// therefore carries a number, not the original date text. As
								// elsewhere, only the first match at each path level is used.
								current = Altova.CoreTypes.DoubleToString(Altova.Functions.Xlsx.DateToXLSX(Altova.CoreTypes.ParseDate(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DateOfFiling","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev3rdYearFromAY","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL","http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current))))))))))));
								++pos;
								return true;
						}
					}
					return false;
				}

				/// <summary>
				/// No inner enumerator to release.
				/// </summary>
				public void Dispose() {}
			}
		}

		/// <summary>
		/// Outer filter for the third-year HPLossCF field. It wraps seq3165_filter and keeps ITR6
		/// elements whose first ScheduleCFL, LossCFFromPrev3rdYearFromAY and CarryFwdLossDetail
		/// chain has at least one HPLossCF child.
		/// </summary>
		private class seq3164_filter : System.Collections.IEnumerable {
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq3164_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator {
				private object current;
				private int pos;
				private seq3164_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;

				public Enumerator(seq3164_filter closure) {
					this.closure = closure;
				}

				public void Reset() {
					state = 0; pos = 0; 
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
							case 1: break;
							case 2: goto L0;
							case 3: goto L1;
							default: continue;
						}
						state = 2;
						// Builds the middle and innermost filters over the same input on the first
						// call.
						var2_filter = new seq3165_filter(closure.var1_filter_elements_qname).GetEnumerator();
	L0: ;
						while (true) {
							state = 2;
							if (!var2_filter.MoveNext()) { state = 3; goto L1; }
							// This has the same shape as the fourth-year race horse test, with
							// HPLossCF and the third-year element in place of those names.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("HPLossCF","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev3rdYearFromAY","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current))))))))) break;
							state = 2;
						}
						current = var2_filter.Current;
						++pos;
						return true;
	L1: ;
						state = 0;
						MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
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
		/// Middle filter of the HPLossCF chain. Its test matches seq3161_filter, but it draws from
		/// its own innermost filter seq3166_filter.
		/// </summary>
		private class seq3165_filter : System.Collections.IEnumerable {
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq3165_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator {
				private object current;
				private int pos;
				private seq3165_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;

				public Enumerator(seq3165_filter closure) {
					this.closure = closure;
				}

				public void Reset() {
					state = 0; pos = 0; 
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
							case 1: break;
							case 2: goto L0;
							case 3: goto L1;
							default: continue;
						}
						state = 2;
						var2_filter = new seq3166_filter(closure.var1_filter_elements_qname).GetEnumerator();
	L0: ;
						while (true) {
							state = 2;
							if (!var2_filter.MoveNext()) { state = 3; goto L1; }
							// Passes ITR6 elements whose first ScheduleCFL has at least one
							// LossCFFromPrev3rdYearFromAY child.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev3rdYearFromAY","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current))))) break;
							state = 2;
						}
						current = var2_filter.Current;
						++pos;
						return true;
	L1: ;
						state = 0;
						MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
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
		/// Innermost filter of the HPLossCF chain: the first input item's ITR6 children that have a
		/// ScheduleCFL child.
		/// </summary>
		private class seq3166_filter : System.Collections.IEnumerable {
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq3166_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator {
				private object current;
				private int pos;
				private seq3166_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;

				public Enumerator(seq3166_filter closure) {
					this.closure = closure;
				}

				public void Reset() {
					state = 0; pos = 0; 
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
							case 1: break;
							case 2: goto L0;
							case 3: goto L1;
							default: continue;
						}
						state = 2;
						// Only the first item of the input sequence is read.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6","http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
	L0: ;
						while (true) {
							state = 2;
							if (!var2_filter_elements_qname.MoveNext()) { state = 3; goto L1; }
							// ITR6 elements without a ScheduleCFL child are passed over.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) break;
							state = 2;
						}
						current = var2_filter_elements_qname.Current;
						++pos;
						return true;
	L1: ;
						state = 0;
						MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						return false;
					}
					return false;
				}

				public void Dispose() {
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}

		private partial class seq3167_seq_ : System.Collections.IEnumerable {
			/// <summary>
			/// Node stored for the enumerator's use, holding the same kind of value as in the other
			/// seq_ classes.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// QName stored for building an attribute, as in the other seq_ classes.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Starting node stored for reading a ScheduleCFL path.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;

			/// <summary>
			/// Only stores the three values; nothing is read until enumeration.
			/// </summary>
			public seq3167_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private partial class Enumerator : IMFEnumerator {
				private object current;
				private int pos;
				private seq3167_seq_ closure;
				/// <summary>
				/// Starts at 1, the first step of the sequence.
				/// </summary>
				private int state = 1;

				public Enumerator(seq3167_seq_ closure) {
					this.closure = closure;
				}

				/// <summary>
				/// Sets state to 0 and clears the count, so Position reads 0 afterwards.
				/// </summary>
				public void Reset() {
					state = 0; pos = 0; 
				}

				/// <summary>
				/// Number of items returned so far.
				/// </summary>
				public int Position {
					get { return pos; }
				}

				public object Current {
					get { return current; }
				}
			}
		}
	}
}
