/*
 * Builds lazy, chained sequences over an income-tax return XML tree. Filter classes pick out ITR4
 * elements whose first ScheduleDOA holds Building and Rate10 data. The seq_ classes emit two given
 * attribute nodes and then one depreciation figure converted to a whole-number string. Each filter
 * wraps the next in a fixed chain, for example seq3126_filter pulls from seq3127_filter, which
 * pulls from seq3128_filter, and each layer adds one more child-element existence test along the
 * first ScheduleDOA/Building path. Every enumerator is a state machine that does only as much work
 * as one MoveNext call needs, and the filters release their inner enumerator when it runs out or
 * on Dispose.
 */
namespace XmlToDataSet {
	using Altova.Mapforce;

		public partial class MappingMapToExcel_file_4 : Altova.TraceProvider {
			private partial class seq3119_filter : System.Collections.IEnumerable {
				private partial class Enumerator : Altova.Mapforce.IMFEnumerator { 
					/// <summary>
					/// Resumes where the previous call stopped, using the state field. State 1
					/// means not started, 2 means scanning the inner sequence, 3 means the inner
					/// sequence is exhausted and must be released, and 0 means finished. Each call
					/// returns true for at most one item.
					/// </summary>
					public bool MoveNext() {
						while (state != 0) {
							// State 1 breaks out of the switch into the one-time setup below.
							// States 2 and 3 jump straight to their labels, so a resumed call
							// skips setup and never recreates the inner enumerator.
							switch (state) {
								case 1:
									break;
								case 2:
									goto case_2;
								case 3:
									goto case_3;
								default:
									continue;
							}
							state = 2;
							// Setup runs once. The inner seq3120_filter over the same source
							// already yields only ITR4 elements that have a ScheduleDOA child, so
							// this layer adds just the Building test.
							var2_filter = new MappingMapToExcel_file_4.seq3120_filter(closure.var1_filter_elements_qname).GetEnumerator();
case_2:								for ( ; ; ) {
								// State is stored as 2 before each inner MoveNext. When this call
								// returns an item, the next call jumps back into this loop and
								// continues with the following inner item instead of restarting
								// the scan.
								state = 2;
								if (!var2_filter.MoveNext()) {
									state = 3;
									goto case_3;
								}
								// Keeps the item only when the first ScheduleDOA child has at
								// least one Building child. ScheduleDOA elements after the first
								// are never examined. A non-matching item falls through to the
								// next loop pass.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Building", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current))))) break;
								state = 2;
								continue;
							}
							
							// The matching inner item becomes Current, and pos counts the items
							// returned so far. After the first match Position is 1, after the
							// second it is 2.
							current = var2_filter.Current;
							++pos;
							return true;
							
// Reached once the inner sequence has no more items. The inner enumerator is released and nulled.
// State 0 makes every later MoveNext skip the while loop and return false.
case_3:								state = 0;
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
							return false;
							
						}
						// Only reached when the call starts with state already 0, that is after
						// exhaustion or Reset.
						return false;
						}
					/// <summary>
					/// Releases the inner enumerator even if the consumer stopped early. The inner
					/// one is a seq3120_filter enumerator whose own Dispose releases its ITR4
					/// enumerator, so one call frees the whole chain below.
					/// </summary>
					public void Dispose() {
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
					}
				}
			}
			/// <summary>
			/// Innermost layer under seq3119_filter. It takes the first item of the source sequence
			/// and yields those of its ITR4 child elements that contain a ScheduleDOA child. The
			/// ITR4 name uses its own namespace, while every other element name here is in the
			/// master namespace.
			/// </summary>
			private class seq3120_filter : System.Collections.IEnumerable {
				/// <summary>
				/// Source sequence. Only its first item is used, and it is read when the first
				/// MoveNext runs, not when this object is built.
				/// </summary>
				private System.Collections.IEnumerable var1_filter_elements_qname;
				public seq3120_filter(System.Collections.IEnumerable var1_filter_elements_qname){ this.var1_filter_elements_qname = var1_filter_elements_qname; }
				public System.Collections.IEnumerator GetEnumerator() {
					return new Enumerator(this);
				}
				private class Enumerator : Altova.Mapforce.IMFEnumerator { 
					/// <summary>
					/// Holds the last item returned; it is not cleared by Reset or at the end of
					/// the sequence.
					/// </summary>
					private object current;
					private int pos = 0;
					private MappingMapToExcel_file_4.seq3120_filter closure;
					private System.Collections.IEnumerator var2_filter_elements_qname = null;
					/// <summary>
					/// Starts at 1 so that the first MoveNext performs setup.
					/// </summary>
					private int state = 1;
					public Enumerator(MappingMapToExcel_file_4.seq3120_filter closure) {
						this.closure = closure;
					}
					/// <summary>
					/// Does not rewind. With state set to 0, later MoveNext calls return false and
					/// Current keeps its last value, so a fresh enumeration needs a new
					/// GetEnumerator call.
					/// </summary>
					public void Reset() {
						state = 0;
						pos = 0;
					}
					public int Position { get { return pos; } }
					public object Current { 
						get { return current; }
					}
					public bool MoveNext() {
						while (state != 0) {
							switch (state) {
								case 1:
									break;
								case 2:
									goto case_2;
								case 3:
									goto case_3;
								default:
									continue;
							}
							state = 2;
							// The first item of the source is cast to IMFNode, so it must be a
							// node. Its ITR4 children become the inner sequence that the loop
							// below scans one at a time.
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
case_2:								for ( ; ; ) {
								state = 2;
								if (!var2_filter_elements_qname.MoveNext()) {
									state = 3;
									goto case_3;
								}
								// Passes when the ITR4 element has any ScheduleDOA child at all.
								// Checks on Building and Rate10 below that are left to the outer
								// filter layers.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) break;
								state = 2;
								continue;
							}
							
							// Yields the ITR4 element itself, not its ScheduleDOA child. Outer
							// layers and the seq_ classes walk down from this element again.
							current = var2_filter_elements_qname.Current;
							++pos;
							return true;
							
case_3:								state = 0;
							// Releases the ITR4 enumerator as soon as it runs out, so the work
							// done by outer layers does not keep it open.
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							return false;
							
						}
						return false;
						}
					/// <summary>
					/// Safe to call after exhaustion because the field was already nulled in the
					/// state-3 branch.
					/// </summary>
					public void Dispose() {
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
					}
				}
			}
			/// <summary>
			/// Fixed three-item sequence: the two attribute nodes passed in, then the value of
			/// AddlnDeprOnGT180DayAdditions. That value is reached through ScheduleDOA, Building,
			/// Rate10 and DepreciationDetail, taking the first match at each level under
			/// var3_current.
			/// </summary>
			private class seq3121_seq_ : System.Collections.IEnumerable {
				private Altova.Mapforce.IMFNode var1_create_attribute_qname;
				private Altova.Mapforce.IMFNode var2_create_attribute_qname;
				/// <summary>
				/// Node the value path starts from. It is read only when the third item is
				/// requested, so the path is never walked if the consumer stops after two items.
				/// </summary>
				private Altova.Mapforce.IMFNode var3_current;
				public seq3121_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current){ 
					this.var1_create_attribute_qname = var1_create_attribute_qname;
					this.var2_create_attribute_qname = var2_create_attribute_qname;
					this.var3_current = var3_current;
				}
				public System.Collections.IEnumerator GetEnumerator() {
					return new Enumerator(this);
				}
				private class Enumerator : Altova.Mapforce.IMFEnumerator { 
					private object current;
					private int pos = 0;
					private MappingMapToExcel_file_4.seq3121_seq_ closure;
					/// <summary>
					/// Steps through 1, 2, 3 to emit the three items in order. There is no inner
					/// enumerator to track.
					/// </summary>
					private int state = 1;
					public Enumerator(MappingMapToExcel_file_4.seq3121_seq_ closure) {
						this.closure = closure;
					}
					public void Reset() {
						state = 0;
						pos = 0;
					}
					public int Position { get { return pos; } }
					public object Current { 
						get { return current; }
					}
					/// <summary>
					/// Each branch sets the next state before returning. Four calls give true,
					/// true, true, false. After the third item state is 0 and the loop is skipped.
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
									current = closure.var2_create_attribute_qname;
									++pos;
									return true;
								case 3:
									state = 0;
									// The leaf text is parsed as a decimal, cut to an integer,
									// passed through an unsigned 64-bit value and back to decimal,
									// then converted to double and formatted. The integer step
									// drops any fractional part, so text such as 1500.75 comes out
									// as a whole number. No filter in this file checks that
									// DepreciationDetail or the leaf element exists before this
									// read.
									current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AddlnDeprOnGT180DayAdditions", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate10", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Building", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))));
									++pos;
									return true;
								}
							}
						return false;
						}
					/// <summary>
					/// Nothing to release, because this enumerator opens no inner enumerator and
					/// only reads fields of its closure.
					/// </summary>
					public void Dispose() {
					}
				}
			}
			/// <summary>
			/// Outer layer of the chain seq3122_filter, seq3123_filter, seq3124_filter over one
			/// source. It yields ITR4 elements whose first ScheduleDOA has a first Building that
			/// contains a Rate10 child.
			/// </summary>
			private class seq3122_filter : System.Collections.IEnumerable {
				private System.Collections.IEnumerable var1_filter_elements_qname;
				public seq3122_filter(System.Collections.IEnumerable var1_filter_elements_qname){ this.var1_filter_elements_qname = var1_filter_elements_qname; }
				public System.Collections.IEnumerator GetEnumerator() {
					return new Enumerator(this);
				}
				private class Enumerator : Altova.Mapforce.IMFEnumerator { 
					private object current;
					private int pos = 0;
					private MappingMapToExcel_file_4.seq3122_filter closure;
					private System.Collections.IEnumerator var2_filter = null;
					private int state = 1;
					public Enumerator(MappingMapToExcel_file_4.seq3122_filter closure) {
						this.closure = closure;
					}
					public void Reset() {
						state = 0;
						pos = 0;
					}
					public int Position { get { return pos; } }
					public object Current { 
						get { return current; }
					}
					public bool MoveNext() {
						while (state != 0) {
							switch (state) {
								case 1:
									break;
								case 2:
									goto case_2;
								case 3:
									goto case_3;
								default:
									continue;
							}
							state = 2;
							// The middle layer already guarantees ScheduleDOA and Building on the
							// first-child path. The test below adds only Rate10, though it walks
							// the whole path again from the ITR4 element.
							var2_filter = new MappingMapToExcel_file_4.seq3123_filter(closure.var1_filter_elements_qname).GetEnumerator();
case_2:								for ( ; ; ) {
								state = 2;
								if (!var2_filter.MoveNext()) {
									state = 3;
									goto case_3;
								}
								// Rate10 is looked for only under the first Building of the first
								// ScheduleDOA. A Rate10 under a second Building does not make the
								// item pass.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate10", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Building", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current))))))) break;
								state = 2;
								continue;
							}
							
							// The yielded item is still the ITR4 element, so consumers walking
							// down from it can rely on ScheduleDOA, Building and Rate10 along the
							// first-child path.
							current = var2_filter.Current;
							++pos;
							return true;
							
case_3:								state = 0;
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
							return false;
							
						}
						return false;
						}
					/// <summary>
					/// Disposes seq3123_filter's enumerator, which in turn releases
					/// seq3124_filter's ITR4 enumerator.
					/// </summary>
					public void Dispose() {
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
					}
				}
			}
			/// <summary>
			/// Middle layer of the seq3122_filter chain. It applies the same Building test as
			/// seq3119_filter, but to items from seq3124_filter.
			/// </summary>
			private class seq3123_filter : System.Collections.IEnumerable {
				private System.Collections.IEnumerable var1_filter_elements_qname;
				public seq3123_filter(System.Collections.IEnumerable var1_filter_elements_qname){ this.var1_filter_elements_qname = var1_filter_elements_qname; }
				public System.Collections.IEnumerator GetEnumerator() {
					return new Enumerator(this);
				}
				private class Enumerator : Altova.Mapforce.IMFEnumerator { 
					private object current;
					private int pos = 0;
					private MappingMapToExcel_file_4.seq3123_filter closure;
					private System.Collections.IEnumerator var2_filter = null;
					private int state = 1;
					public Enumerator(MappingMapToExcel_file_4.seq3123_filter closure) {
						this.closure = closure;
					}
					public void Reset() {
						state = 0;
						pos = 0;
					}
					public int Position { get { return pos; } }
					public object Current { 
						get { return current; }
					}
					public bool MoveNext() {
						while (state != 0) {
							switch (state) {
								case 1:
									break;
								case 2:
									goto case_2;
								case 3:
									goto case_3;
								default:
									continue;
							}
							state = 2;
							// Wraps the same source sequence it was given, so all three layers
							// read the same first node.
							var2_filter = new MappingMapToExcel_file_4.seq3124_filter(closure.var1_filter_elements_qname).GetEnumerator();
case_2:								for ( ; ; ) {
								state = 2;
								if (!var2_filter.MoveNext()) {
									state = 3;
									goto case_3;
								}
								// A ScheduleDOA whose first occurrence has no Building rejects the
								// whole ITR4 element, even if a later ScheduleDOA has one.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Building", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current))))) break;
								state = 2;
								continue;
							}
							
							current = var2_filter.Current;
							++pos;
							return true;
							
case_3:								state = 0;
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
							return false;
							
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
			/// Innermost layer of the seq3122_filter chain, with the same logic as seq3120_filter:
			/// ITR4 children of the source's first node that contain a ScheduleDOA.
			/// </summary>
			private class seq3124_filter : System.Collections.IEnumerable {
				private System.Collections.IEnumerable var1_filter_elements_qname;
				public seq3124_filter(System.Collections.IEnumerable var1_filter_elements_qname){ this.var1_filter_elements_qname = var1_filter_elements_qname; }
				public System.Collections.IEnumerator GetEnumerator() {
					return new Enumerator(this);
				}
				private class Enumerator : Altova.Mapforce.IMFEnumerator { 
					private object current;
					private int pos = 0;
					private MappingMapToExcel_file_4.seq3124_filter closure;
					private System.Collections.IEnumerator var2_filter_elements_qname = null;
					private int state = 1;
					public Enumerator(MappingMapToExcel_file_4.seq3124_filter closure) {
						this.closure = closure;
					}
					public void Reset() {
						state = 0;
						pos = 0;
					}
					public int Position { get { return pos; } }
					public object Current { 
						get { return current; }
					}
					public bool MoveNext() {
						while (state != 0) {
							switch (state) {
								case 1:
									break;
								case 2:
									goto case_2;
								case 3:
									goto case_3;
								default:
									continue;
							}
							state = 2;
							// An empty ITR4 child list sends the first call straight to state 3,
							// so the whole chain above yields nothing.
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
case_2:								for ( ; ; ) {
								state = 2;
								if (!var2_filter_elements_qname.MoveNext()) {
									state = 3;
									goto case_3;
								}
								// This existence test is what lets the outer layers cast First of
								// the ScheduleDOA list to IMFNode without meeting an empty list at
								// that level.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) break;
								state = 2;
								continue;
							}
							
							current = var2_filter_elements_qname.Current;
							++pos;
							return true;
							
case_3:								state = 0;
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							return false;
							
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
			/// Same three-item shape as seq3121_seq_: two attribute nodes, then a derived value.
			/// Here the leaf is AddlnDeprOnLessThan180DayAdditions instead of the GT180 element.
			/// </summary>
			private class seq3125_seq_ : System.Collections.IEnumerable {
				private Altova.Mapforce.IMFNode var1_create_attribute_qname;
				private Altova.Mapforce.IMFNode var2_create_attribute_qname;
				private Altova.Mapforce.IMFNode var3_current;
				public seq3125_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current){ 
					this.var1_create_attribute_qname = var1_create_attribute_qname;
					this.var2_create_attribute_qname = var2_create_attribute_qname;
					this.var3_current = var3_current;
				}
				public System.Collections.IEnumerator GetEnumerator() {
					return new Enumerator(this);
				}
				private class Enumerator : Altova.Mapforce.IMFEnumerator { 
					private object current;
					private int pos = 0;
					private MappingMapToExcel_file_4.seq3125_seq_ closure;
					private int state = 1;
					public Enumerator(MappingMapToExcel_file_4.seq3125_seq_ closure) {
						this.closure = closure;
					}
					public void Reset() {
						state = 0;
						pos = 0;
					}
					public int Position { get { return pos; } }
					public object Current { 
						get { return current; }
					}
					public bool MoveNext() {
						while (state != 0) {
							switch (state) {
								case 1:
									state = 2;
									// The attribute nodes are returned as given. Nothing here
									// builds or checks them.
									current = closure.var1_create_attribute_qname;
									++pos;
									return true;
								case 2:
									state = 3;
									current = closure.var2_create_attribute_qname;
									++pos;
									return true;
								case 3:
									state = 0;
									// Same conversion chain as the GT180 value, so a fractional
									// amount loses its fraction the same way. The sequences differ
									// only in the leaf name, so a change to the conversion must be
									// repeated in seq3121_seq_ and seq3129_seq_ to keep the three
									// figures consistent.
									current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AddlnDeprOnLessThan180DayAdditions", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate10", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Building", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))));
									++pos;
									return true;
								}
							}
						return false;
						}
					/// <summary>
					/// Empty because no inner enumerator is held.
					/// </summary>
					public void Dispose() {
					}
				}
			}
			/// <summary>
			/// Outer layer of a separate chain, seq3126_filter, seq3127_filter, seq3128_filter,
			/// with the same tests as the seq3122_filter chain. Editing one chain leaves the other
			/// unchanged.
			/// </summary>
			private class seq3126_filter : System.Collections.IEnumerable {
				private System.Collections.IEnumerable var1_filter_elements_qname;
				public seq3126_filter(System.Collections.IEnumerable var1_filter_elements_qname){ this.var1_filter_elements_qname = var1_filter_elements_qname; }
				public System.Collections.IEnumerator GetEnumerator() {
					return new Enumerator(this);
				}
				private class Enumerator : Altova.Mapforce.IMFEnumerator { 
					private object current;
					private int pos = 0;
					private MappingMapToExcel_file_4.seq3126_filter closure;
					private System.Collections.IEnumerator var2_filter = null;
					private int state = 1;
					public Enumerator(MappingMapToExcel_file_4.seq3126_filter closure) {
						this.closure = closure;
					}
					public void Reset() {
						state = 0;
						pos = 0;
					}
					public int Position { get { return pos; } }
					public object Current { 
						get { return current; }
					}
					public bool MoveNext() {
						while (state != 0) {
							switch (state) {
								case 1:
									break;
								case 2:
									goto case_2;
								case 3:
									goto case_3;
								default:
									continue;
							}
							state = 2;
							// Builds the middle layer from the same source, which in turn builds
							// seq3128_filter on its first MoveNext.
							var2_filter = new MappingMapToExcel_file_4.seq3127_filter(closure.var1_filter_elements_qname).GetEnumerator();
case_2:								for ( ; ; ) {
								state = 2;
								if (!var2_filter.MoveNext()) {
									state = 3;
									goto case_3;
								}
								// Same Rate10 check as seq3122_filter, again only along the first
								// ScheduleDOA and first Building.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate10", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Building", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current))))))) break;
								state = 2;
								continue;
							}
							
							current = var2_filter.Current;
							++pos;
							return true;
							
case_3:								state = 0;
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
							return false;
							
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
			/// Middle layer of the seq3126_filter chain, adding the Building test to
			/// seq3128_filter's items.
			/// </summary>
			private class seq3127_filter : System.Collections.IEnumerable {
				private System.Collections.IEnumerable var1_filter_elements_qname;
				public seq3127_filter(System.Collections.IEnumerable var1_filter_elements_qname){ this.var1_filter_elements_qname = var1_filter_elements_qname; }
				public System.Collections.IEnumerator GetEnumerator() {
					return new Enumerator(this);
				}
				private class Enumerator : Altova.Mapforce.IMFEnumerator { 
					private object current;
					private int pos = 0;
					private MappingMapToExcel_file_4.seq3127_filter closure;
					private System.Collections.IEnumerator var2_filter = null;
					private int state = 1;
					public Enumerator(MappingMapToExcel_file_4.seq3127_filter closure) {
						this.closure = closure;
					}
					public void Reset() {
						state = 0;
						pos = 0;
					}
					public int Position { get { return pos; } }
					public object Current { 
						get { return current; }
					}
					public bool MoveNext() {
						while (state != 0) {
							switch (state) {
								case 1:
									break;
								case 2:
									goto case_2;
								case 3:
									goto case_3;
								default:
									continue;
							}
							state = 2;
							// The inner chain is created lazily here, so nothing reads the source
							// until the outermost enumerator's first MoveNext.
							var2_filter = new MappingMapToExcel_file_4.seq3128_filter(closure.var1_filter_elements_qname).GetEnumerator();
case_2:								for ( ; ; ) {
								state = 2;
								if (!var2_filter.MoveNext()) {
									state = 3;
									goto case_3;
								}
								// Only the first ScheduleDOA is checked for a Building child.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Building", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current))))) break;
								state = 2;
								continue;
							}
							
							current = var2_filter.Current;
							++pos;
							return true;
							
case_3:								state = 0;
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
							return false;
							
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
			/// Innermost layer of the seq3126_filter chain, selecting ITR4 children of the source's
			/// first node that have a ScheduleDOA child.
			/// </summary>
			private class seq3128_filter : System.Collections.IEnumerable {
				private System.Collections.IEnumerable var1_filter_elements_qname;
				public seq3128_filter(System.Collections.IEnumerable var1_filter_elements_qname){ this.var1_filter_elements_qname = var1_filter_elements_qname; }
				public System.Collections.IEnumerator GetEnumerator() {
					return new Enumerator(this);
				}
				private class Enumerator : Altova.Mapforce.IMFEnumerator { 
					private object current;
					private int pos = 0;
					private MappingMapToExcel_file_4.seq3128_filter closure;
					private System.Collections.IEnumerator var2_filter_elements_qname = null;
					private int state = 1;
					public Enumerator(MappingMapToExcel_file_4.seq3128_filter closure) {
						this.closure = closure;
					}
					public void Reset() {
						state = 0;
						pos = 0;
					}
					public int Position { get { return pos; } }
					public object Current { 
						get { return current; }
					}
					public bool MoveNext() {
						while (state != 0) {
							switch (state) {
								case 1:
									break;
								case 2:
									goto case_2;
								case 3:
									goto case_3;
								default:
									continue;
							}
							state = 2;
							// The source's first item must be a node for this cast. It is read
							// again by each chain that wraps the same source.
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
case_2:								for ( ; ; ) {
								state = 2;
								if (!var2_filter_elements_qname.MoveNext()) {
									state = 3;
									goto case_3;
								}
								// Only existence is tested here. Building and Rate10 are checked
								// by the two layers above.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) break;
								state = 2;
								continue;
							}
							
							current = var2_filter_elements_qname.Current;
							++pos;
							return true;
							
case_3:								state = 0;
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							return false;
							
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
			/// Third value sequence: two attribute nodes, then TotalDepreciation read through the
			/// same ScheduleDOA, Building, Rate10 and DepreciationDetail path.
			/// </summary>
			private class seq3129_seq_ : System.Collections.IEnumerable {
				private Altova.Mapforce.IMFNode var1_create_attribute_qname;
				private Altova.Mapforce.IMFNode var2_create_attribute_qname;
				private Altova.Mapforce.IMFNode var3_current;
				public seq3129_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current){ 
					this.var1_create_attribute_qname = var1_create_attribute_qname;
					this.var2_create_attribute_qname = var2_create_attribute_qname;
					this.var3_current = var3_current;
				}
				public System.Collections.IEnumerator GetEnumerator() {
					return new Enumerator(this);
				}
				private class Enumerator : Altova.Mapforce.IMFEnumerator { 
					private object current;
					private int pos = 0;
					private MappingMapToExcel_file_4.seq3129_seq_ closure;
					private int state = 1;
					public Enumerator(MappingMapToExcel_file_4.seq3129_seq_ closure) {
						this.closure = closure;
					}
					public void Reset() {
						state = 0;
						pos = 0;
					}
					public int Position { get { return pos; } }
					public object Current { 
						get { return current; }
					}
					/// <summary>
					/// One item per call in fixed order. The fourth call returns false because
					/// state is then 0.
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
									current = closure.var2_create_attribute_qname;
									++pos;
									return true;
								case 3:
									state = 0;
									// TotalDepreciation goes through the same decimal, integer,
									// unsigned long, double and string chain, so it too comes out
									// without a fractional part. DepreciationDetail and
									// TotalDepreciation are not checked by any filter in this
									// file.
									current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotalDepreciation", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate10", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Building", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))));
									++pos;
									return true;
								}
							}
						return false;
						}
					public void Dispose() {
					}
				}
			}
			private partial class seq3130_filter : System.Collections.IEnumerable {
				/// <summary>
				/// Source sequence for this filter. Its first item is read only when enumeration
				/// starts.
				/// </summary>
				private System.Collections.IEnumerable var1_filter_elements_qname;
				/// <summary>
				/// Keeps only a reference to the source. No work is done until GetEnumerator and
				/// MoveNext are called.
				/// </summary>
				public seq3130_filter(System.Collections.IEnumerable var1_filter_elements_qname){ this.var1_filter_elements_qname = var1_filter_elements_qname; }
				public System.Collections.IEnumerator GetEnumerator() {
					return new Enumerator(this);
				}
				private partial class Enumerator : Altova.Mapforce.IMFEnumerator { 
					/// <summary>
					/// Last item returned, kept after the sequence ends.
					/// </summary>
					private object current;
					private int pos = 0;
					private MappingMapToExcel_file_4.seq3130_filter closure;
					/// <summary>
					/// Inner enumerator built on first MoveNext and nulled when released.
					/// </summary>
					private System.Collections.IEnumerator var2_filter = null;
					/// <summary>
					/// Starts at 1 so the first MoveNext runs setup.
					/// </summary>
					private int state = 1;
					public Enumerator(MappingMapToExcel_file_4.seq3130_filter closure) {
						this.closure = closure;
					}
					/// <summary>
					/// Moves to state 0, so later MoveNext calls return false rather than
					/// restarting the scan.
					/// </summary>
					public void Reset() {
						state = 0;
						pos = 0;
					}
					public int Position { get { return pos; } }
					public object Current { 
						get { return current; }
					}
				}
			}
	}
	
}
