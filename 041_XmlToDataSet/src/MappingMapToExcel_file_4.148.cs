/*
 * Lazy enumerators that pick ITR4 elements from an input node sequence and turn their ScheduleCFL
 * loss data into values. The filters are chained: a base filter takes the first input item, walks
 * the children selected by the name ITR4 and keeps those with a ScheduleCFL child. Outer filters
 * wrap it and keep only nodes where a deeper path under ScheduleCFL exists, in one of three
 * groups: TotalOfBFLossesEarlierYrs, AdjTotBFLossInBFLA or CurrentAYloss. Each seq_ class yields
 * three items: two attribute nodes the caller supplies, then the HPLossCF text of one group
 * converted through numeric types back to a string. The filter enumerators are state machines:
 * state 1 sets up on the first MoveNext, state 2 resumes the scan, state 3 releases the inner
 * enumerator, and state 0 means finished.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlTypes;
using Altova;
using Altova.Functions;
using Altova.Mapforce;
 
namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_4 : TraceProvider
	{
		private partial class seq1606_filter : IEnumerable {
			private partial class Enumerator : IMFEnumerator {
				/// <summary>
				/// Builds a seq1607_filter over the input and passes on only those of its nodes
				/// whose first ScheduleCFL child has a TotalOfBFLossesEarlierYrs child; the deeper
				/// LossSummaryDetail and HPLossCF levels are not checked here.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							// State 1 leaves the switch and falls into the setup code below, so
							// the inner enumerator is created on the first MoveNext call, not in
							// the constructor.
							case 1:
							break;
							// State 2 jumps back into the scan loop, so the next call carries on
							// after the node returned last time instead of rebuilding the inner
							// enumerator.
							case 2:
							goto L0;
							case 3:
							goto L1;
							default:
							continue;
						}
						// The state is set to 2 before the inner enumerator is created, so a later
						// call resumes at L0.
						state = 2;
						var2_filter = new MappingMapToExcel_file_4.seq1607_filter(closure.var1_filter_elements_qname).GetEnumerator();
						L0:
						while (true) {
							state = 2;
							// When the inner sequence runs out, control goes to the cleanup at L1
							// with state 3.
							if (!var2_filter.MoveNext()) {
								state = 3;
								goto L1;
							}
							// Only the first ScheduleCFL child is inspected; a node whose later
							// ScheduleCFL children hold the element but whose first does not is
							// skipped.
							if (Core.Exists(Core.FilterElements(Core.CreateQName(@"TotalOfBFLossesEarlierYrs", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName(@"ScheduleCFL", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current))))) {
								break;
							}
							state = 2;
						}
						// The state stays 2 on return, so the next MoveNext re-enters the while
						// loop and asks the inner enumerator for its next node.
						current = var2_filter.Current;
						pos++;
						return true;
						
						// Exhausted: state 0 makes every later call return false at once, and
						// nulling the field stops the scan from touching the disposed enumerator
						// again.
						L1:
						state = 0;
						MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
					}
					return false;
				}
				
				/// <summary>
				/// Releases the inner enumerator when the caller stops early, before the sequence
				/// runs out.
				/// </summary>
				public void Dispose() {
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		/// <summary>
		/// Base filter of the TotalOfBFLossesEarlierYrs chain: it yields the ITR4 elements (ITR4
		/// namespace) under the first item of the input sequence that have at least one ScheduleCFL
		/// child.
		/// </summary>
		private class seq1607_filter : IEnumerable {
			/// <summary>
			/// Source sequence; only its first item is used, and it is read again each time
			/// GetEnumerator creates a new enumerator.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;
			
			public seq1607_filter(IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator {
				private object current;
				private int pos;
				private MappingMapToExcel_file_4.seq1607_filter closure;
				private IEnumerator var2_filter_elements_qname;
				/// <summary>
				/// Starts at 1, so the first MoveNext runs the setup branch.
				/// </summary>
				private int state = 1;
				
				public Enumerator(seq1607_filter closure) {
					this.closure = closure;
				}
				/// <summary>
				/// Reset does not rewind: with state 0, later MoveNext calls return false until a
				/// fresh enumerator is taken from GetEnumerator.
				/// </summary>
				public void Reset() {
					state = 0;
					pos = 0;
				}
				
				/// <summary>
				/// Number of items yielded so far; it becomes 1 after the first successful
				/// MoveNext.
				/// </summary>
				public int Position {
					get {
						return pos;
					}
				}
				
				public Object Current {
					get {
						return current;
					}
				}
				
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
							break;
							case 2:
							goto L0;
							case 3:
							goto L1;
							default:
							continue;
						}
						state = 2;
						// The candidates are the children selected by the name ITR4 under the
						// first input item; any later items of the input sequence are ignored.
						var2_filter_elements_qname = Core.FilterElements(Core.CreateQName(@"ITR4", @"http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						L0:
						while (true) {
							state = 2;
							if (!var2_filter_elements_qname.MoveNext()) {
								state = 3;
								goto L1;
							}
							// An ITR4 node with no ScheduleCFL child is passed over, and the loop
							// asks for the next candidate.
							if (Core.Exists(Core.FilterElements(Core.CreateQName(@"ScheduleCFL", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current))) {
								break;
							}
							state = 2;
						}
						// The matching ITR4 node itself is returned, not its ScheduleCFL child, so
						// outer filters walk down from ITR4 again.
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
						
						L1:
						state = 0;
						// The inner enumerator is released as soon as it reports no more items,
						// not only when Dispose is called.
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
		/// Three-item sequence for one ITR4 node: the two given attribute nodes, then the HPLossCF
		/// value from ScheduleCFL/TotalOfBFLossesEarlierYrs/LossSummaryDetail.
		/// </summary>
		private class seq1608_seq_ : IEnumerable {
			/// <summary>
			/// Yielded unchanged as the first item.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Yielded unchanged as the second item.
			/// </summary>
			private IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Node whose ScheduleCFL loss data supplies the third item.
			/// </summary>
			private IMFNode var3_current;
			
			public seq1608_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current) {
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
				private MappingMapToExcel_file_4.seq1608_seq_ closure;
				/// <summary>
				/// Runs 1, 2, 3, then 0; each step yields exactly one item, so a full pass gives
				/// three items and Position ends at 3.
				/// </summary>
				private int state = 1;
				
				public Enumerator(seq1608_seq_ closure) {
					this.closure = closure;
				}
				public void Reset() {
					state = 0;
					pos = 0;
				}
				
				public int Position {
					get {
						return pos;
					}
				}
				
				public Object Current {
					get {
						return current;
					}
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
							// State 0 is set before the value is computed, so the fourth MoveNext
							// call returns false.
							state = 0;
							// The text of the first HPLossCF node on the path is parsed as a
							// decimal, then passed through DecimalToInteger and an unsigned long
							// before being turned back into decimal, double and string; only the
							// first node at each level of the path is used.
							current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName(@"HPLossCF", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName(@"LossSummaryDetail", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName(@"TotalOfBFLossesEarlierYrs", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName(@"ScheduleCFL", @"http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
							pos++;
							return true;
						}
					}
					return false;
				}
				
				/// <summary>
				/// Nothing to release: this enumerator holds no inner enumerator.
				/// </summary>
				public void Dispose() {
				}
			}
		}
		/// <summary>
		/// Outer filter of the AdjTotBFLossInBFLA chain: it keeps nodes from seq1610_filter whose
		/// first ScheduleCFL/AdjTotBFLossInBFLA/LossSummaryDetail path has an HPLossCF child.
		/// </summary>
		private class seq1609_filter : IEnumerable {
			private IEnumerable var1_filter_elements_qname;
			
			public seq1609_filter(IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator {
				private object current;
				private int pos;
				private MappingMapToExcel_file_4.seq1609_filter closure;
				private IEnumerator var2_filter;
				private int state = 1;
				
				public Enumerator(seq1609_filter closure) {
					this.closure = closure;
				}
				public void Reset() {
					state = 0;
					pos = 0;
				}
				
				public int Position {
					get {
						return pos;
					}
				}
				
				public Object Current {
					get {
						return current;
					}
				}
				
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
							break;
							case 2:
							goto L0;
							case 3:
							goto L1;
							default:
							continue;
						}
						state = 2;
						// The inner chain is seq1610_filter over seq1611_filter, built fresh on
						// the first MoveNext from the same source sequence.
						var2_filter = new MappingMapToExcel_file_4.seq1610_filter(closure.var1_filter_elements_qname).GetEnumerator();
						L0:
						while (true) {
							state = 2;
							if (!var2_filter.MoveNext()) {
								state = 3;
								goto L1;
							}
							// This check covers the whole path that seq1612_seq_ reads, so every
							// node this filter passes has the HPLossCF element that the conversion
							// expects.
							if (Core.Exists(Core.FilterElements(Core.CreateQName(@"HPLossCF", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName(@"LossSummaryDetail", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName(@"AdjTotBFLossInBFLA", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName(@"ScheduleCFL", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current))))))))) {
								break;
							}
							state = 2;
						}
						current = var2_filter.Current;
						pos++;
						return true;
						
						L1:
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
		/// Middle filter of the AdjTotBFLossInBFLA chain: it keeps nodes from seq1611_filter whose
		/// first ScheduleCFL child has an AdjTotBFLossInBFLA child.
		/// </summary>
		private class seq1610_filter : IEnumerable {
			private IEnumerable var1_filter_elements_qname;
			
			public seq1610_filter(IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator {
				private object current;
				private int pos;
				private MappingMapToExcel_file_4.seq1610_filter closure;
				private IEnumerator var2_filter;
				private int state = 1;
				
				public Enumerator(seq1610_filter closure) {
					this.closure = closure;
				}
				public void Reset() {
					state = 0;
					pos = 0;
				}
				
				public int Position {
					get {
						return pos;
					}
				}
				
				public Object Current {
					get {
						return current;
					}
				}
				
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
							break;
							case 2:
							goto L0;
							case 3:
							goto L1;
							default:
							continue;
						}
						state = 2;
						// Wraps the base filter, so its candidates already have at least one
						// ScheduleCFL child.
						var2_filter = new MappingMapToExcel_file_4.seq1611_filter(closure.var1_filter_elements_qname).GetEnumerator();
						L0:
						while (true) {
							state = 2;
							if (!var2_filter.MoveNext()) {
								state = 3;
								goto L1;
							}
							// Passing this test only proves that AdjTotBFLossInBFLA exists;
							// seq1609_filter then checks LossSummaryDetail and HPLossCF below it.
							if (Core.Exists(Core.FilterElements(Core.CreateQName(@"AdjTotBFLossInBFLA", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName(@"ScheduleCFL", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current))))) {
								break;
							}
							state = 2;
						}
						current = var2_filter.Current;
						pos++;
						return true;
						
						L1:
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
		/// Base filter of the AdjTotBFLossInBFLA chain, with the same rule as seq1607_filter: ITR4
		/// children of the first input item that have a ScheduleCFL child.
		/// </summary>
		private class seq1611_filter : IEnumerable {
			private IEnumerable var1_filter_elements_qname;
			
			public seq1611_filter(IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator {
				private object current;
				private int pos;
				private MappingMapToExcel_file_4.seq1611_filter closure;
				private IEnumerator var2_filter_elements_qname;
				private int state = 1;
				
				public Enumerator(seq1611_filter closure) {
					this.closure = closure;
				}
				public void Reset() {
					state = 0;
					pos = 0;
				}
				
				public int Position {
					get {
						return pos;
					}
				}
				
				public Object Current {
					get {
						return current;
					}
				}
				
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
							break;
							case 2:
							goto L0;
							case 3:
							goto L1;
							default:
							continue;
						}
						state = 2;
						// Only the first item of the source sequence is searched for ITR4
						// children.
						var2_filter_elements_qname = Core.FilterElements(Core.CreateQName(@"ITR4", @"http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						L0:
						while (true) {
							state = 2;
							if (!var2_filter_elements_qname.MoveNext()) {
								state = 3;
								goto L1;
							}
							// Candidates with no ScheduleCFL child are dropped here, before the
							// outer filters look for deeper elements.
							if (Core.Exists(Core.FilterElements(Core.CreateQName(@"ScheduleCFL", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current))) {
								break;
							}
							state = 2;
						}
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
						
						L1:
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
		/// Three-item sequence like seq1608_seq_, but the third item is the HPLossCF value under
		/// ScheduleCFL/AdjTotBFLossInBFLA/LossSummaryDetail.
		/// </summary>
		private class seq1612_seq_ : IEnumerable {
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_current;
			
			public seq1612_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current) {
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
				private MappingMapToExcel_file_4.seq1612_seq_ closure;
				private int state = 1;
				
				public Enumerator(seq1612_seq_ closure) {
					this.closure = closure;
				}
				public void Reset() {
					state = 0;
					pos = 0;
				}
				
				public int Position {
					get {
						return pos;
					}
				}
				
				public Object Current {
					get {
						return current;
					}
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
							// The number passes through parsing, integer, unsigned long, decimal
							// and double conversions in that order; the path uses the first
							// ScheduleCFL child, the same one seq1609_filter checks.
							current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName(@"HPLossCF", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName(@"LossSummaryDetail", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName(@"AdjTotBFLossInBFLA", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName(@"ScheduleCFL", @"http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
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
		/// Outer filter of the CurrentAYloss chain: it keeps nodes from seq1614_filter whose first
		/// ScheduleCFL/CurrentAYloss/LossSummaryDetail path has an HPLossCF child.
		/// </summary>
		private class seq1613_filter : IEnumerable {
			private IEnumerable var1_filter_elements_qname;
			
			public seq1613_filter(IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator {
				private object current;
				private int pos;
				private MappingMapToExcel_file_4.seq1613_filter closure;
				private IEnumerator var2_filter;
				private int state = 1;
				
				public Enumerator(seq1613_filter closure) {
					this.closure = closure;
				}
				public void Reset() {
					state = 0;
					pos = 0;
				}
				
				public int Position {
					get {
						return pos;
					}
				}
				
				public Object Current {
					get {
						return current;
					}
				}
				
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
							break;
							case 2:
							goto L0;
							case 3:
							goto L1;
							default:
							continue;
						}
						state = 2;
						// The inner chain is seq1614_filter over seq1615_filter, created only when
						// MoveNext is first called.
						var2_filter = new MappingMapToExcel_file_4.seq1614_filter(closure.var1_filter_elements_qname).GetEnumerator();
						L0:
						while (true) {
							state = 2;
							if (!var2_filter.MoveNext()) {
								state = 3;
								goto L1;
							}
							// A node is passed on only when all four levels exist along the first
							// child at each step, which is the path seq1616_seq_ later converts.
							if (Core.Exists(Core.FilterElements(Core.CreateQName(@"HPLossCF", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName(@"LossSummaryDetail", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName(@"CurrentAYloss", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName(@"ScheduleCFL", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current))))))))) {
								break;
							}
							state = 2;
						}
						current = var2_filter.Current;
						pos++;
						return true;
						
						L1:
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
		/// Middle filter of the CurrentAYloss chain: it keeps nodes whose first ScheduleCFL child
		/// has a CurrentAYloss child.
		/// </summary>
		private class seq1614_filter : IEnumerable {
			private IEnumerable var1_filter_elements_qname;
			
			public seq1614_filter(IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator {
				private object current;
				private int pos;
				private MappingMapToExcel_file_4.seq1614_filter closure;
				private IEnumerator var2_filter;
				private int state = 1;
				
				public Enumerator(seq1614_filter closure) {
					this.closure = closure;
				}
				public void Reset() {
					state = 0;
					pos = 0;
				}
				
				public int Position {
					get {
						return pos;
					}
				}
				
				public Object Current {
					get {
						return current;
					}
				}
				
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
							break;
							case 2:
							goto L0;
							case 3:
							goto L1;
							default:
							continue;
						}
						state = 2;
						// Its candidates come from the base filter, so each one already has a
						// ScheduleCFL child.
						var2_filter = new MappingMapToExcel_file_4.seq1615_filter(closure.var1_filter_elements_qname).GetEnumerator();
						L0:
						while (true) {
							state = 2;
							if (!var2_filter.MoveNext()) {
								state = 3;
								goto L1;
							}
							// Passing this test only proves that CurrentAYloss exists; the deeper
							// levels are checked by seq1613_filter.
							if (Core.Exists(Core.FilterElements(Core.CreateQName(@"CurrentAYloss", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName(@"ScheduleCFL", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current))))) {
								break;
							}
							state = 2;
						}
						current = var2_filter.Current;
						pos++;
						return true;
						
						L1:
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
		/// Base filter of the CurrentAYloss chain, with the same ITR4 and ScheduleCFL rule as
		/// seq1607_filter and seq1611_filter.
		/// </summary>
		private class seq1615_filter : IEnumerable {
			private IEnumerable var1_filter_elements_qname;
			
			public seq1615_filter(IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator {
				private object current;
				private int pos;
				private MappingMapToExcel_file_4.seq1615_filter closure;
				private IEnumerator var2_filter_elements_qname;
				private int state = 1;
				
				public Enumerator(seq1615_filter closure) {
					this.closure = closure;
				}
				public void Reset() {
					state = 0;
					pos = 0;
				}
				
				public int Position {
					get {
						return pos;
					}
				}
				
				public Object Current {
					get {
						return current;
					}
				}
				
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
							break;
							case 2:
							goto L0;
							case 3:
							goto L1;
							default:
							continue;
						}
						state = 2;
						// Candidates are the children selected by ITR4 under the first item of the
						// source; an empty source leaves nothing to scan only if Core.First yields
						// no node.
						var2_filter_elements_qname = Core.FilterElements(Core.CreateQName(@"ITR4", @"http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						L0:
						while (true) {
							state = 2;
							if (!var2_filter_elements_qname.MoveNext()) {
								state = 3;
								goto L1;
							}
							if (Core.Exists(Core.FilterElements(Core.CreateQName(@"ScheduleCFL", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current))) {
								break;
							}
							state = 2;
						}
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
						
						L1:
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
		/// Three-item sequence like seq1608_seq_, but the third item is the HPLossCF value under
		/// ScheduleCFL/CurrentAYloss/LossSummaryDetail.
		/// </summary>
		private class seq1616_seq_ : IEnumerable {
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_current;
			
			public seq1616_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current) {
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
				private MappingMapToExcel_file_4.seq1616_seq_ closure;
				private int state = 1;
				
				public Enumerator(seq1616_seq_ closure) {
					this.closure = closure;
				}
				public void Reset() {
					state = 0;
					pos = 0;
				}
				
				public int Position {
					get {
						return pos;
					}
				}
				
				public Object Current {
					get {
						return current;
					}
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
							// The value is taken from the first node at each level of the path
							// under var3_current and converted in the same order as the other two
							// seq_ classes.
							current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName(@"HPLossCF", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName(@"LossSummaryDetail", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName(@"CurrentAYloss", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName(@"ScheduleCFL", @"http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
							pos++;
							return true;
						}
					}
					return false;
				}
				
				/// <summary>
				/// Empty because the sequence only hands out stored nodes and one computed string.
				/// </summary>
				public void Dispose() {
				}
			}
		}
		private partial class seq1617_filter : IEnumerable {
			/// <summary>
			/// Source sequence handed to this filter's enumerator through the closure field.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;
			
			public seq1617_filter(IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			/// <summary>
			/// Each call returns a new enumerator in state 1, which is the way to restart the
			/// sequence since Reset does not.
			/// </summary>
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private partial class Enumerator : IMFEnumerator {
				private object current;
				private int pos;
				private MappingMapToExcel_file_4.seq1617_filter closure;
				private IEnumerator var2_filter;
				/// <summary>
				/// Starts at 1, the setup state.
				/// </summary>
				private int state = 1;
				
				public Enumerator(seq1617_filter closure) {
					this.closure = closure;
				}
				/// <summary>
				/// Sets the finished state and clears the count instead of returning to state 1.
				/// </summary>
				public void Reset() {
					state = 0;
					pos = 0;
				}
				
				public int Position {
					get {
						return pos;
					}
				}
				
				public Object Current {
					get {
						return current;
					}
				}
			}
		}
	}
}
