/*
 * Selects ITR6 elements that have a PARTA_OI child and turns values found under PARTA_OI into
 * short output sequences, all through lazy enumerators that do no work until MoveNext is called.
 * Each filter class keeps a source sequence and hands out an Enumerator driven by a small state
 * machine: state 1 opens a child enumeration, state 2 yields matches one per call, state 3
 * releases the child enumerator and ends, and state 0 means finished. seq897_filter and
 * seq900_filter are stacked on seq898_filter and seq901_filter and add a deeper Exists test on
 * each result. The seq_ enumerators step through states 1, 2 and 3 and yield one item per state: a
 * captured attribute node, a newly built attribute, and a number read from under PARTA_OI and
 * rendered as text.
 */
namespace XmlToDataSet {
    using Altova;
    using Altova.Mapforce;
    using Functions = Altova.Functions;
    
    
    using Hashtable = System.Collections.Hashtable;
    using StringBuilder = System.Text.StringBuilder;
    
    #pragma warning disable 1591
    
    
    public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
    {
	#region MapForce Mapping Functions
	
	private partial class seq892_seq_ : System.Collections.IEnumerable {

		private partial class Enumerator : IMFEnumerator {
												
			/// <summary>
			/// Each call moves forward exactly one state and returns true, so a caller sees the
			/// stored attribute, then a new attribute, then the converted value; once state is 0
			/// the loop is skipped and false comes back.
			/// </summary>
			public bool MoveNext() {
				// Every case in this switch returns, so the loop body runs at most once per call;
				// the loop only matters as the guard that stops work when state is 0.
				while (state != 0) {
					switch (state) {
					case 1:
						state = 2;
													// First item: the attribute node captured by the
													// closure, passed on as it is.
													current = closure.var1_create_attribute_qname;
						pos++;
						return true;
					case 2:
						state = 3;
													// Second item: an attribute named by the captured
													// QName with the boxed string n as its value, built
													// by a call each time this state is reached.
													current = Functions.Core.CreateAttribute(closure.var2_create_qname, Functions.Core.Box("n"));
						pos++;
						return true;
					case 3:
						// State is set to 0 before yielding, which makes this the last item; the
						// next MoveNext returns false.
						state = 0;
													// Starts at the context node and walks PARTA_OI,
													// AmtDisall43B, AmtUs43B and IntPayaleToFISchBank,
													// taking the first matching child at each level. It
													// then converts that node's text to decimal,
													// integer, unsigned long, decimal and double, and
													// back to a string. Example: text 250000 parses as
													// 250000 and keeps that value through every step
													// before DoubleToString formats it.
													current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("IntPayaleToFISchBank", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("AmtUs43B", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("AmtDisall43B", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
						pos++;
						return true;
					}
				}

				// Reached only when state is 0, after the third item or after Reset.
				return false;
			}

			/// <summary>
			/// This enumerator holds no child enumerator, so there is nothing to release.
			/// </summary>
			public void Dispose() {
			}
		}
	}
								
	/// <summary>
	/// Lazily yields each ITR6 child of the source's first node that itself has at least one
	/// PARTA_OI child, one match per MoveNext.
	/// </summary>
	private class seq893_filter : System.Collections.IEnumerable {
		/// <summary>
		/// Only the first item of this sequence is used, and it is read when enumeration starts,
		/// not when the object is built.
		/// </summary>
		private System.Collections.IEnumerable var1_filter_elements_qname;

		/// <summary>
		/// Keeps the reference without enumerating it, so any cost of building the source is put
		/// off until the first MoveNext.
		/// </summary>
		public seq893_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
			this.var1_filter_elements_qname = var1_filter_elements_qname;
		}

		public System.Collections.IEnumerator GetEnumerator() {
			// Each call returns a new enumerator with its own state and position, so the sequence
			// can be walked more than once and each walk scans the source again.
			return new Enumerator(this);
		}

		private class Enumerator : IMFEnumerator {
			private object current;
			/// <summary>
			/// Enumerator over the ITR6 children. It is opened in state 1 and released either in
			/// state 3 or by Dispose.
			/// </summary>
			private System.Collections.IEnumerator var2_filter_elements_qname;
			/// <summary>
			/// Number of items yielded so far. Position reads 1 after the first match.
			/// </summary>
			private int pos;
			/// <summary>
			/// Starting at 1 makes the first MoveNext open the child enumeration. 0 marks the end.
			/// </summary>
			private int state = 1;
			/// <summary>
			/// Back-reference used to reach the captured source sequence.
			/// </summary>
			private seq893_filter closure;
															
			public Enumerator(seq893_filter closure) {
				this.closure = closure;
			}

			/// <summary>
			/// Reset jumps to the end state, so later MoveNext calls return false instead of
			/// starting over. Call GetEnumerator again to walk the sequence a second time.
			/// </summary>
			public void Reset() {
				state = 0;
				pos = 0;
			}

			public int Position {
				get { return pos; }
			}

			/// <summary>
			/// Holds the last yielded node. State 3 does not clear it, so it keeps that value after
			/// MoveNext returns false.
			/// </summary>
			public object Current {
				get { return current; }
			}
			
			public bool MoveNext() {
				while (state != 0) {
					switch (state) {
					case 1:
						// State is advanced before the child enumerator is opened. The break that
						// follows leaves only the switch, so the while loop goes straight on to
						// state 2 in the same call.
						state = 2;
						// First(source) picks the source's first item, and FilterElements takes
						// its ITR6 children; any later items in the source are ignored.
						var2_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						break;
					case 2:
						// Scans the child enumerator. An element that fails the test is skipped
						// without returning, so one call may pass over many elements.
						while (true) {
							if (!var2_filter_elements_qname.MoveNext()) {
								// Once the children are used up, the state switches to cleanup.
								// This break exits the inner while, and the outer loop then runs
								// case 3 in the same call.
								state = 3;
								break;
							}
							// An ITR6 element is kept only if it has at least one PARTA_OI child.
							// Example: with three ITR6 elements where only the second has
							// PARTA_OI, the first call yields the second element and the next call
							// returns false.
							if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) {
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							}
						}
						break;
					case 3:
						// State is set to 0 before returning false, so any later MoveNext skips
						// the loop at once.
						state = 0;
						// The child enumerator is released as soon as the scan ends, without
						// waiting for the caller to dispose.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						return false;
					}
				}

				return false;
			}

			/// <summary>
			/// Releases the child enumerator when the caller stops early, for example by leaving a
			/// foreach after the first match.
			/// </summary>
			public void Dispose() {
				Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
				var2_filter_elements_qname = null;
			}
		}
	}
						
	/// <summary>
	/// Same three-item shape as seq892_seq_, but the value item reads LeaveEncashPayable under
	/// PARTA_OI, AmtDisall43B and AmtUs43B.
	/// </summary>
	private class seq894_seq_ : System.Collections.IEnumerable {
						
		/// <summary>
		/// Yielded unchanged as the first item.
		/// </summary>
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;
						
		/// <summary>
		/// Name of the attribute built as the second item.
		/// </summary>
		private Altova.Types.QName var2_create_qname;
						
		/// <summary>
		/// Node where the value path starts; the third item is derived from it.
		/// </summary>
		private Altova.Mapforce.IMFNode var3_current;
														
		/// <summary>
		/// Only captures the three inputs. Nothing is read or built until an enumerator runs.
		/// </summary>
		public seq894_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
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
			/// <summary>
			/// Starting at 1 means a new enumerator yields the captured attribute first.
			/// </summary>
			private int state = 1;
			private seq894_seq_ closure;
															
			public Enumerator(seq894_seq_ closure) {
				this.closure = closure;
			}

			/// <summary>
			/// As in the filters, Reset ends the sequence rather than rewinding it.
			/// </summary>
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
						// pos starts at 0, so Position reads 1 after the first item and 3 after
						// the last.
						pos++;
						return true;
					case 2:
						state = 3;
													current = Functions.Core.CreateAttribute(closure.var2_create_qname, Functions.Core.Box("n"));
						pos++;
						return true;
					case 3:
						state = 0;
													// Uses the same conversion chain as the other value
													// items; only the final element name differs.
													// Because the value goes through DecimalToInteger,
													// text such as 10.5 does not come back as 10.5.
													current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("LeaveEncashPayable", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("AmtUs43B", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("AmtDisall43B", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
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
	/// Selects the same way as seq893_filter: ITR6 children of the source's first node that have a
	/// PARTA_OI child.
	/// </summary>
	private class seq895_filter : System.Collections.IEnumerable {
		private System.Collections.IEnumerable var1_filter_elements_qname;

		public seq895_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
			this.var1_filter_elements_qname = var1_filter_elements_qname;
		}

		public System.Collections.IEnumerator GetEnumerator() {
			return new Enumerator(this);
		}

		private class Enumerator : IMFEnumerator {
			private object current;
			private System.Collections.IEnumerator var2_filter_elements_qname;
			private int pos;
			/// <summary>
			/// State 1 opens the scan, 2 yields matches, 3 cleans up and 0 is done.
			/// </summary>
			private int state = 1;
			private seq895_filter closure;
															
			public Enumerator(seq895_filter closure) {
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
						// The ITR6 enumeration is made on the first MoveNext, so a source that
						// changes before then is read in its later form.
						var2_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						break;
					case 2:
						while (true) {
							if (!var2_filter_elements_qname.MoveNext()) {
								state = 3;
								break;
							}
							// Exists only asks whether one or more PARTA_OI children are present.
							// Two such children count the same as one.
							if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) {
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							}
						}
						break;
					case 3:
						state = 0;
						// Cleanup runs once, on the call that finds no more matches.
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
	/// Three-item sequence whose value item reads TotAmtUs43b under PARTA_OI, AmtDisall43B and
	/// AmtUs43B.
	/// </summary>
	private class seq896_seq_ : System.Collections.IEnumerable {
						
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;
						
		private Altova.Types.QName var2_create_qname;
						
		private Altova.Mapforce.IMFNode var3_current;
														
		public seq896_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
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
			private int state = 1;
			private seq896_seq_ closure;
															
			public Enumerator(seq896_seq_ closure) {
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
													// First item: the captured attribute node.
													current = closure.var1_create_attribute_qname;
						pos++;
						return true;
					case 2:
						state = 3;
													// Second item: a new attribute carrying the captured
													// name and the boxed string n.
													current = Functions.Core.CreateAttribute(closure.var2_create_qname, Functions.Core.Box("n"));
						pos++;
						return true;
					case 3:
						state = 0;
													// First is used at each level, so if AmtUs43B
													// appears twice, only the first one's TotAmtUs43b is
													// read.
													current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("TotAmtUs43b", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("AmtUs43B", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("AmtDisall43B", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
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
	/// Narrows seq898_filter's results further. An ITR6 element is kept only when the path
	/// PARTA_OI, AmtExciseCustomsVATOutstanding, ExciseCustomsVAT, UnionExciseDuty exists beneath
	/// it.
	/// </summary>
	private class seq897_filter : System.Collections.IEnumerable {
		/// <summary>
		/// Handed on unchanged to seq898_filter, which reads its first item.
		/// </summary>
		private System.Collections.IEnumerable var1_filter_elements_qname;

		public seq897_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
			this.var1_filter_elements_qname = var1_filter_elements_qname;
		}

		public System.Collections.IEnumerator GetEnumerator() {
			return new Enumerator(this);
		}

		private class Enumerator : IMFEnumerator {
			private object current;
			/// <summary>
			/// Enumerator over seq898_filter's results, created on the first MoveNext.
			/// </summary>
			private System.Collections.IEnumerator var2_filter;
			private int pos;
			private int state = 1;
			private seq897_filter closure;
															
			public Enumerator(seq897_filter closure) {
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
						// The inner filter is built when enumeration starts, so each enumerator of
						// this class runs its own full scan of the source.
						var2_filter = new seq898_filter(closure.var1_filter_elements_qname).GetEnumerator();
						break;
					case 2:
						while (true) {
							if (!var2_filter.MoveNext()) {
								state = 3;
								break;
							}
							// Each step keeps only the first child with the given name, so the
							// test follows first matches only. An ITR6 whose UnionExciseDuty sits
							// under a second ExciseCustomsVAT, and not under the first, is
							// rejected.
							if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("UnionExciseDuty", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ExciseCustomsVAT", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("AmtExciseCustomsVATOutstanding", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current))))))))) {
								current = var2_filter.Current;
								pos++;
								return true;
							}
						}
						break;
					case 3:
						state = 0;
						// The wrapped enumerator is released once its results run out.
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
	/// Base stage for seq897_filter, using the same ITR6 and PARTA_OI selection as seq893_filter.
	/// </summary>
	private class seq898_filter : System.Collections.IEnumerable {
		private System.Collections.IEnumerable var1_filter_elements_qname;

		public seq898_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
			this.var1_filter_elements_qname = var1_filter_elements_qname;
		}

		public System.Collections.IEnumerator GetEnumerator() {
			return new Enumerator(this);
		}

		private class Enumerator : IMFEnumerator {
			private object current;
			private System.Collections.IEnumerator var2_filter_elements_qname;
			private int pos;
			private int state = 1;
			private seq898_filter closure;
															
			public Enumerator(seq898_filter closure) {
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
						// Opens the ITR6 scan that seq897_filter then filters further.
						var2_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						break;
					case 2:
						while (true) {
							if (!var2_filter_elements_qname.MoveNext()) {
								state = 3;
								break;
							}
							// This first test keeps the deeper path checks in seq897_filter to
							// elements that have PARTA_OI.
							if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) {
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							}
						}
						break;
					case 3:
						state = 0;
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
	/// Three-item sequence whose value item reads UnionExciseDuty.
	/// </summary>
	private class seq899_seq_ : System.Collections.IEnumerable {
						
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;
						
		private Altova.Types.QName var2_create_qname;
						
		private Altova.Mapforce.IMFNode var3_current;
														
		public seq899_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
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
			private int state = 1;
			private seq899_seq_ closure;
															
			public Enumerator(seq899_seq_ closure) {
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
													current = Functions.Core.CreateAttribute(closure.var2_create_qname, Functions.Core.Box("n"));
						pos++;
						return true;
					case 3:
						state = 0;
													// Follows the same path that seq897_filter tests
													// with Exists, starting here from the captured
													// context node, and converts the value the same way
													// as the other value items.
													current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("UnionExciseDuty", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ExciseCustomsVAT", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("AmtExciseCustomsVATOutstanding", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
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
	/// Same two-stage design as seq897_filter, built on seq901_filter, but the last test looks for
	/// ServiceTax.
	/// </summary>
	private class seq900_filter : System.Collections.IEnumerable {
		private System.Collections.IEnumerable var1_filter_elements_qname;

		public seq900_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
			this.var1_filter_elements_qname = var1_filter_elements_qname;
		}

		public System.Collections.IEnumerator GetEnumerator() {
			return new Enumerator(this);
		}

		private class Enumerator : IMFEnumerator {
			private object current;
			private System.Collections.IEnumerator var2_filter;
			private int pos;
			private int state = 1;
			private seq900_filter closure;
															
			public Enumerator(seq900_filter closure) {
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
						// Builds a fresh seq901_filter per enumeration, so two enumerators of this
						// class never share scan state.
						var2_filter = new seq901_filter(closure.var1_filter_elements_qname).GetEnumerator();
						break;
					case 2:
						while (true) {
							if (!var2_filter.MoveNext()) {
								state = 3;
								break;
							}
							// The path is PARTA_OI, AmtExciseCustomsVATOutstanding,
							// ExciseCustomsVAT, ServiceTax, with only the first match taken at
							// each level below the ITR6 element.
							if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("ServiceTax", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ExciseCustomsVAT", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("AmtExciseCustomsVATOutstanding", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current))))))))) {
								current = var2_filter.Current;
								pos++;
								return true;
							}
						}
						break;
					case 3:
						state = 0;
						// Releases the seq901_filter enumerator when the scan is done.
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
	/// Base stage for seq900_filter, selecting ITR6 children that have PARTA_OI, as seq898_filter
	/// does.
	/// </summary>
	private class seq901_filter : System.Collections.IEnumerable {
		private System.Collections.IEnumerable var1_filter_elements_qname;

		public seq901_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
			this.var1_filter_elements_qname = var1_filter_elements_qname;
		}

		public System.Collections.IEnumerator GetEnumerator() {
			return new Enumerator(this);
		}

		private class Enumerator : IMFEnumerator {
			private object current;
			private System.Collections.IEnumerator var2_filter_elements_qname;
			private int pos;
			private int state = 1;
			private seq901_filter closure;
															
			public Enumerator(seq901_filter closure) {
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
						var2_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						break;
					case 2:
						while (true) {
							if (!var2_filter_elements_qname.MoveNext()) {
								state = 3;
								break;
							}
							// Only elements with a PARTA_OI child pass on to seq900_filter's
							// ServiceTax test.
							if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) {
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							}
						}
						break;
					case 3:
						state = 0;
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
	/// Three-item sequence whose value item reads ServiceTax under the ExciseCustomsVAT path.
	/// </summary>
	private class seq902_seq_ : System.Collections.IEnumerable {
						
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;
						
		private Altova.Types.QName var2_create_qname;
						
		private Altova.Mapforce.IMFNode var3_current;
														
		public seq902_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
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
			private int state = 1;
			private seq902_seq_ closure;
															
			public Enumerator(seq902_seq_ closure) {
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
													current = Functions.Core.CreateAttribute(closure.var2_create_qname, Functions.Core.Box("n"));
						pos++;
						return true;
					case 3:
						state = 0;
													// Reads the element whose presence seq900_filter
													// checks and converts it through the same decimal,
													// integer, unsigned and double steps to text.
													current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ServiceTax", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ExciseCustomsVAT", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("AmtExciseCustomsVATOutstanding", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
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
								
	private partial class seq903_filter : System.Collections.IEnumerable {
		/// <summary>
		/// Source sequence kept by reference and not read in the constructor.
		/// </summary>
		private System.Collections.IEnumerable var1_filter_elements_qname;

		public seq903_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
			this.var1_filter_elements_qname = var1_filter_elements_qname;
		}

		/// <summary>
		/// Each call creates a separate enumerator bound to this instance.
		/// </summary>
		public System.Collections.IEnumerator GetEnumerator() {
			return new Enumerator(this);
		}

		private partial class Enumerator : IMFEnumerator {
			private object current;
			/// <summary>
			/// Enumerator field, null until it is assigned.
			/// </summary>
			private System.Collections.IEnumerator var2_filter;
			private int pos;
			/// <summary>
			/// Starts at 1, the same first state the other enumerators use.
			/// </summary>
			private int state = 1;
			private seq903_filter closure;
															
			/// <summary>
			/// Only stores the back-reference; no enumeration work happens here.
			/// </summary>
			public Enumerator(seq903_filter closure) {
				this.closure = closure;
			}
		}
	}
	#endregion
    }
    #pragma warning restore 1591
}
