/*
 * Picks ITR4 records out of an XML input and reads three carried-forward loss values from them,
 * each as a short sequence of items. Three parallel chains do the work. In each chain an outer
 * filter pulls from a middle filter, which pulls from an inner filter that keeps ITR4 children of
 * the input's first node having a ScheduleCFL child. The middle and outer stages then require
 * deeper elements under the first ScheduleCFL. The seq_ classes take a node plus two attribute
 * nodes and yield both attributes, then one loss value converted to a string. Every MoveNext shown
 * is a resumable state machine that pulls inner items lazily and disposes its inner enumerator
 * once that enumerator is exhausted.
 */
namespace XmlToDataSet {
	using Altova.Mapforce;
	using m = Altova.Mapforce;
	using Mapforce = Altova.Mapforce;
	using Functions = Altova.Functions;

	public partial class MappingMapToExcel_file_4 : Altova.TraceProvider {
		private partial class seq1485_filter : System.Collections.IEnumerable {
			private partial class Enumerator : Mapforce.IMFEnumerator {
				/// <summary>
				/// Returns, one per call, ITR4 elements from seq1486_filter whose first ScheduleCFL
				/// holds a LossCFFromPrev4thYearFromAY element. The field state records where to
				/// resume. A value of 1 means not started, 2 means the inner enumerator is open
				/// mid-scan, 3 means exhausted and awaiting cleanup, and 0 means done, so later
				/// calls return false without touching the input.
				/// </summary>
				public bool MoveNext() {
					// The body runs once per call: it either returns true from inside, or passes
					// L1, which sets state to 0 and ends the loop. A resumed call reaches the scan
					// through the switch jumps.
					while (state != 0) {
						switch (state) {
						case 1: break;
						case 2: goto L0;
						case 3: goto L1;
						default: continue;
						}

						state = 2;
						// The inner filter is opened on the first MoveNext rather than at
						// construction, so no input is read until iteration starts.
						var2_filter = new seq1486_filter(closure.var1_filter_elements_qname).GetEnumerator();

					L0:
						while (true) {
							state = 2;
							// Running out of inner items routes to L1, which disposes the inner
							// enumerator before the method returns false.
							if (!var2_filter.MoveNext())
							{
								state = 3;
								goto L1;
							}
							// Only the first ScheduleCFL child is examined. A record whose later
							// ScheduleCFL holds the loss element is skipped. Exists is true when
							// FilterElements finds at least one match.
							if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("LossCFFromPrev4thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), ((m::IMFNode)(Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (m::IMFNode)var2_filter.Current)))))))
								break;
							state = 2;
						}
						// State stays 2, so the next call jumps to L0 and continues with the
						// following inner item instead of reopening the inner filter.
						current = var2_filter.Current;

						// pos counts items returned so far, so Position is 1 after the first match
						// and 2 after the second.
						pos++;
						return true;


					L1:
						state = 0;
						// The inner enumerator is released as soon as the scan ends, even if the
						// caller never calls Dispose. Because state is already 0, later calls
						// return false without disposing again.
						Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
					}
					return false;
				}

				/// <summary>
				/// Covers callers that stop before exhaustion: the inner enumerator is disposed
				/// even though the scan did not reach L1.
				/// </summary>
				public void Dispose() {
					Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		// Filter for element(s) ITR4
		private class seq1486_filter : System.Collections.IEnumerable {
			/// <summary>
			/// Input sequence; only its first item is searched for ITR4 children.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;

			/// <summary>
			/// Only stores the sequence. Nothing is evaluated until an enumerator's MoveNext runs.
			/// </summary>
			public seq1486_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			/// <summary>
			/// Each call builds a separate enumerator with its own state and position, so the
			/// filter can be iterated more than once.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			/// <summary>
			/// Holds one pass over the ITR4 children; closure gives it the stored input sequence.
			/// </summary>
			private class Enumerator : Mapforce.IMFEnumerator {
				private object current;
				private int pos;
				private seq1486_filter closure;

				public Enumerator(seq1486_filter closure) {
					this.closure = closure;
				}
				/// <summary>
				/// Setting state to 0 marks the enumerator as finished, so MoveNext returns false
				/// after Reset; iterating again needs a new GetEnumerator call.
				/// </summary>
				public void Reset() {
					state = 0;
					pos = 0;
				}
				/// <summary>
				/// Count of elements returned so far in this pass.
				/// </summary>
				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				/// <summary>
				/// Starts at 1 so that the first MoveNext opens the ITR4 enumeration.
				/// </summary>
				private int state = 1;

				/// <summary>
				/// Enumerator over ITR4 children of the first input node. It is set when the scan
				/// starts and nulled when it ends or on Dispose.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;

				/// <summary>
				/// Returns, one per call, ITR4 children of the first input node that have at least
				/// one ScheduleCFL child, using the same state values as the outer filters.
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
						// Functions.Core.First takes only the first node of the input sequence, so
						// ITR4 elements under any later input node are never visited.
						var2_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (m::IMFNode)(Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();

					L0:
						while (true) {
							state = 2;
							// With no ITR4 children, the very first call goes straight to cleanup
							// and returns false.
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto L1;
							}
							// An element without ScheduleCFL is skipped by looping again rather
							// than returning.
							if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (m::IMFNode)var2_filter_elements_qname.Current)))
								break;
							state = 2;
						}
						// The ITR4 element itself is returned, not its ScheduleCFL child, so every
						// outer test navigates down from ITR4 again.
						current = var2_filter_elements_qname.Current;

						pos++;
						return true;


					L1:
						state = 0;
						// Disposal happens as soon as the ITR4 sequence is exhausted, the same way
						// as in the outer filters.
						Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
					}
					return false;
				}

				/// <summary>
				/// Releases the ITR4 enumerator when the caller abandons iteration before the end.
				/// </summary>
				public void Dispose() {
					Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Yields exactly three items, in order: the first attribute node, the second attribute
		/// node, and the HPLossCF value found below var3_current, as a string.
		/// </summary>
		private class seq1487_seq_ : System.Collections.IEnumerable {
			/// <summary>
			/// Returned unchanged as the first item; this class never inspects it.
			/// </summary>
			private m::IMFNode var1_create_attribute_qname;
			private m::IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Node from which the path ScheduleCFL, LossCFFromPrev4thYearFromAY,
			/// CarryFwdLossDetail, HPLossCF is followed to build the third item.
			/// </summary>
			private m::IMFNode var3_current;

			public seq1487_seq_(m::IMFNode var1_create_attribute_qname, m::IMFNode var2_create_attribute_qname, m::IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			private class Enumerator : Mapforce.IMFEnumerator {
				private object current;
				private int pos;
				private seq1487_seq_ closure;

				public Enumerator(seq1487_seq_ closure) {
					this.closure = closure;
				}
				public void Reset() {
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				private int state = 1;


				/// <summary>
				/// Each case returns one item and moves state on to the next case. After the third
				/// item state is 0, so the fourth call returns false. var3_current is not read
				/// until the third call.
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
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;


						// Setting state to 0 before returning makes this the last item.
						case 3:
							state = 0;
							// The path is walked by taking the first matching child at each of the
							// four levels. The node text is parsed as a decimal, brought to an
							// integer, and passed through unsigned long, decimal and double before
							// DoubleToString formats it. For text 2500, each step holds the value
							// 2500 before it is formatted.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(((m::IMFNode)(Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("HPLossCF", "http://incometaxindiaefiling.gov.in/master"), ((m::IMFNode)(Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), ((m::IMFNode)(Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("LossCFFromPrev4thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), ((m::IMFNode)(Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))))))))));
							pos++;
							return true;



						}
					}
					return false;
				}

				/// <summary>
				/// Nothing to release, because this enumerator opens no inner enumerator.
				/// </summary>
				public void Dispose() {
				}
			}
		}
		/// <summary>
		/// Outer stage of the second chain. It keeps ITR4 elements whose first ScheduleCFL, first
		/// LossCFFromPrev4thYearFromAY and first CarryFwdLossDetail lead to a
		/// BusLossOthThanSpecLossCF element.
		/// </summary>
		private class seq1488_filter : System.Collections.IEnumerable {
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1488_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			private class Enumerator : Mapforce.IMFEnumerator {
				private object current;
				private int pos;
				private seq1488_filter closure;

				public Enumerator(seq1488_filter closure) {
					this.closure = closure;
				}
				public void Reset() {
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				private int state = 1;

				private System.Collections.IEnumerator var2_filter;

				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
						case 1: break;
						case 2: goto L0;
						case 3: goto L1;
						default: continue;
						}

						state = 2;
						// Items come from seq1489_filter, which has already checked for
						// LossCFFromPrev4thYearFromAY, so this stage only adds the deeper
						// CarryFwdLossDetail and BusLossOthThanSpecLossCF test.
						var2_filter = new seq1489_filter(closure.var1_filter_elements_qname).GetEnumerator();

					L0:
						while (true) {
							state = 2;
							if (!var2_filter.MoveNext())
							{
								state = 3;
								goto L1;
							}
							// Exists is true only when BusLossOthThanSpecLossCF is found under the
							// first CarryFwdLossDetail reached along this first-child path.
							if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("BusLossOthThanSpecLossCF", "http://incometaxindiaefiling.gov.in/master"), ((m::IMFNode)(Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), ((m::IMFNode)(Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("LossCFFromPrev4thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), ((m::IMFNode)(Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (m::IMFNode)var2_filter.Current)))))))))))))))
								break;
							state = 2;
						}
						current = var2_filter.Current;

						pos++;
						return true;


					L1:
						state = 0;
						Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
					}
					return false;
				}

				public void Dispose() {
					Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		/// <summary>
		/// Middle stage of the second chain. It applies the same test as seq1485_filter to items
		/// from seq1490_filter.
		/// </summary>
		private class seq1489_filter : System.Collections.IEnumerable {
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1489_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			private class Enumerator : Mapforce.IMFEnumerator {
				private object current;
				private int pos;
				private seq1489_filter closure;

				public Enumerator(seq1489_filter closure) {
					this.closure = closure;
				}
				public void Reset() {
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				private int state = 1;

				private System.Collections.IEnumerator var2_filter;

				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
						case 1: break;
						case 2: goto L0;
						case 3: goto L1;
						default: continue;
						}

						state = 2;
						var2_filter = new seq1490_filter(closure.var1_filter_elements_qname).GetEnumerator();

					L0:
						while (true) {
							state = 2;
							if (!var2_filter.MoveNext())
							{
								state = 3;
								goto L1;
							}
							// Same test as seq1485_filter: the first ScheduleCFL must contain
							// LossCFFromPrev4thYearFromAY.
							if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("LossCFFromPrev4thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (m::IMFNode)(Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (m::IMFNode)var2_filter.Current))))))
								break;
							state = 2;
						}
						current = var2_filter.Current;

						pos++;
						return true;


					L1:
						state = 0;
						Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
					}
					return false;
				}

				public void Dispose() {
					Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		// Filter for element(s) ITR4
		private class seq1490_filter : System.Collections.IEnumerable {
			/// <summary>
			/// Same role as in seq1486_filter: only its first item is searched.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1490_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			private class Enumerator : Mapforce.IMFEnumerator {
				private object current;
				private int pos;
				private seq1490_filter closure;

				public Enumerator(seq1490_filter closure) {
					this.closure = closure;
				}
				public void Reset() {
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				private int state = 1;

				private System.Collections.IEnumerator var2_filter_elements_qname;

				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
						case 1: break;
						case 2: goto L0;
						case 3: goto L1;
						default: continue;
						}

						state = 2;
						// Same lookup as seq1486_filter. Each chain opens its own ITR4 scan, so
						// the first input node is filtered again for every chain.
						var2_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (m::IMFNode)(Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();

					L0:
						while (true) {
							state = 2;
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto L1;
							}
							if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (m::IMFNode)var2_filter_elements_qname.Current)))
								break;
							state = 2;
						}
						current = var2_filter_elements_qname.Current;

						pos++;
						return true;


					L1:
						state = 0;
						Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
					}
					return false;
				}

				public void Dispose() {
					Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Three-item sequence like seq1487_seq_, but the third item is taken from
		/// BusLossOthThanSpecLossCF instead of HPLossCF.
		/// </summary>
		private class seq1491_seq_ : System.Collections.IEnumerable {
			private m::IMFNode var1_create_attribute_qname;
			private m::IMFNode var2_create_attribute_qname;
			private m::IMFNode var3_current;

			public seq1491_seq_(m::IMFNode var1_create_attribute_qname, m::IMFNode var2_create_attribute_qname, m::IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			private class Enumerator : Mapforce.IMFEnumerator {
				private object current;
				private int pos;
				private seq1491_seq_ closure;

				public Enumerator(seq1491_seq_ closure) {
					this.closure = closure;
				}
				public void Reset() {
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				private int state = 1;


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
							// Same conversion chain as seq1487_seq_; only the last element name in
							// the path differs.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(((m::IMFNode)(Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("BusLossOthThanSpecLossCF", "http://incometaxindiaefiling.gov.in/master"), ((m::IMFNode)(Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), ((m::IMFNode)(Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("LossCFFromPrev4thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), ((m::IMFNode)(Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))))))))));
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
		/// Outer stage of the third chain. It is shaped like seq1488_filter, but the deepest
		/// element required is LossFrmSpecBusCF.
		/// </summary>
		private class seq1492_filter : System.Collections.IEnumerable {
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1492_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			private class Enumerator : Mapforce.IMFEnumerator {
				private object current;
				private int pos;
				private seq1492_filter closure;

				public Enumerator(seq1492_filter closure) {
					this.closure = closure;
				}
				public void Reset() {
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				private int state = 1;

				private System.Collections.IEnumerator var2_filter;

				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
						case 1: break;
						case 2: goto L0;
						case 3: goto L1;
						default: continue;
						}

						state = 2;
						// seq1493_filter supplies ITR4 elements that already have
						// LossCFFromPrev4thYearFromAY under their first ScheduleCFL.
						var2_filter = new seq1493_filter(closure.var1_filter_elements_qname).GetEnumerator();

					L0:
						while (true) {
							state = 2;
							if (!var2_filter.MoveNext())
							{
								state = 3;
								goto L1;
							}
							// Exists is true only when LossFrmSpecBusCF is found under the first
							// CarryFwdLossDetail of that first-child path.
							if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("LossFrmSpecBusCF", "http://incometaxindiaefiling.gov.in/master"), ((m::IMFNode)(Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), ((m::IMFNode)(Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("LossCFFromPrev4thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), ((m::IMFNode)(Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (m::IMFNode)var2_filter.Current)))))))))))))))
								break;
							state = 2;
						}
						current = var2_filter.Current;

						pos++;
						return true;


					L1:
						state = 0;
						Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
					}
					return false;
				}

				public void Dispose() {
					Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		/// <summary>
		/// Middle stage of the third chain. It applies the same LossCFFromPrev4thYearFromAY test to
		/// items from seq1494_filter.
		/// </summary>
		private class seq1493_filter : System.Collections.IEnumerable {
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1493_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			private class Enumerator : Mapforce.IMFEnumerator {
				private object current;
				private int pos;
				private seq1493_filter closure;

				public Enumerator(seq1493_filter closure) {
					this.closure = closure;
				}
				public void Reset() {
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				private int state = 1;

				private System.Collections.IEnumerator var2_filter;

				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
						case 1: break;
						case 2: goto L0;
						case 3: goto L1;
						default: continue;
						}

						state = 2;
						var2_filter = new seq1494_filter(closure.var1_filter_elements_qname).GetEnumerator();

					L0:
						while (true) {
							state = 2;
							if (!var2_filter.MoveNext())
							{
								state = 3;
								goto L1;
							}
							// Elements failing this test are skipped, and the loop pulls the next
							// one from seq1494_filter.
							if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("LossCFFromPrev4thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (m::IMFNode)(Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (m::IMFNode)var2_filter.Current))))))
								break;
							state = 2;
						}
						current = var2_filter.Current;

						pos++;
						return true;


					L1:
						state = 0;
						Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
					}
					return false;
				}

				public void Dispose() {
					Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		// Filter for element(s) ITR4
		private class seq1494_filter : System.Collections.IEnumerable {
			/// <summary>
			/// Input sequence; as in the other ITR4 filters, only its first item is searched.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1494_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			private class Enumerator : Mapforce.IMFEnumerator {
				private object current;
				private int pos;
				private seq1494_filter closure;

				public Enumerator(seq1494_filter closure) {
					this.closure = closure;
				}
				public void Reset() {
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				private int state = 1;

				private System.Collections.IEnumerator var2_filter_elements_qname;

				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
						case 1: break;
						case 2: goto L0;
						case 3: goto L1;
						default: continue;
						}

						state = 2;
						// Opens a third independent ITR4 scan over the first input node.
						var2_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (m::IMFNode)(Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();

					L0:
						while (true) {
							state = 2;
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto L1;
							}
							if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (m::IMFNode)var2_filter_elements_qname.Current)))
								break;
							state = 2;
						}
						current = var2_filter_elements_qname.Current;

						pos++;
						return true;


					L1:
						state = 0;
						Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
					}
					return false;
				}

				public void Dispose() {
					Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Three-item sequence like seq1487_seq_, but the third item is taken from
		/// LossFrmSpecBusCF.
		/// </summary>
		private class seq1495_seq_ : System.Collections.IEnumerable {
			private m::IMFNode var1_create_attribute_qname;
			private m::IMFNode var2_create_attribute_qname;
			private m::IMFNode var3_current;

			public seq1495_seq_(m::IMFNode var1_create_attribute_qname, m::IMFNode var2_create_attribute_qname, m::IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			private class Enumerator : Mapforce.IMFEnumerator {
				private object current;
				private int pos;
				private seq1495_seq_ closure;

				public Enumerator(seq1495_seq_ closure) {
					this.closure = closure;
				}
				public void Reset() {
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				private int state = 1;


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
							// Same first-child path and conversion chain as the other seq_
							// classes, ending at LossFrmSpecBusCF.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(((m::IMFNode)(Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("LossFrmSpecBusCF", "http://incometaxindiaefiling.gov.in/master"), ((m::IMFNode)(Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), ((m::IMFNode)(Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("LossCFFromPrev4thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), ((m::IMFNode)(Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))))))))));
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
		private partial class seq1496_filter : System.Collections.IEnumerable {
			/// <summary>
			/// Input sequence stored for seq1496_filter's enumerators.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1496_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			private partial class Enumerator : Mapforce.IMFEnumerator {
				private object current;
				private int pos;
				private seq1496_filter closure;

				/// <summary>
				/// Inner enumerator for this filter's scan, held across MoveNext calls.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				/// <summary>
				/// Starts at 1, meaning not yet started, matching the other filter enumerators.
				/// </summary>
				private int state = 1;

				public Enumerator(seq1496_filter closure) {
					this.closure = closure;
				}
				/// <summary>
				/// As in the other enumerators, Reset sets state to 0, so MoveNext then reports no
				/// more items.
				/// </summary>
				public void Reset() {
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }

			}
		}
	}
}
