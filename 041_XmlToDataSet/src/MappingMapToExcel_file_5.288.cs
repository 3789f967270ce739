/*
 * Lazily builds the element sequences for one part of a mapping, with every step driven by
 * hand-written enumerator state machines. The filter classes take the first node of an input
 * sequence and yield its ITR5 children that have a ScheduleSTTC child. The join class runs six
 * stages in a fixed order. Each stage filters the shared input and creates one element per
 * selected node, named by a shared QName, whose content comes from a seq_ class. The three-item
 * seq_ classes yield two attribute nodes and then a value. That value is either a fixed string or
 * a whole-number string read from ScheduleSTTC/IncChrgSTT below the selected node.
 */
using System.Collections;
using Altova.Types;
using Altova;
using Altova.Mapforce;

namespace XmlToDataSet {
	public partial class MappingMapToExcel_file_5 : Altova.TraceProvider {
		// create_attribute_qname: Create an attribute with a QName from 2
		// nodes
		private partial class seq3383_seq_ : IEnumerable {
			/// <summary>
			/// Keeps the two attribute nodes; the enumerator returns them, in argument order, as
			/// its first and second items.
			/// </summary>
			public seq3383_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator, IEnumerator  {
				/// <summary>
				/// Holds the item produced by the latest successful MoveNext, which Current returns
				/// unchanged until the next call.
				/// </summary>
				private object current;
				/// <summary>
				/// The point where the next MoveNext resumes: 1 means nothing has been returned
				/// yet, and 0 means the sequence is finished, so MoveNext's while loop does not
				/// run.
				/// </summary>
				private int state = 1;
				/// <summary>
				/// Counts the items returned so far and is raised once per successful MoveNext;
				/// Position exposes it.
				/// </summary>
				private int pos;
				private seq3383_seq_ closure;

				public Enumerator(seq3383_seq_ closure) {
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

				public object Current {
					get {
						return current;
					}
				}

				/// <summary>
				/// Returns exactly three items and then false. Each case stores the next state
				/// before returning, so the following call resumes at the right step. For example,
				/// calls one to three return true with pos reaching 1, 2 and 3, and the fourth call
				/// finds state 0 and returns false.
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
							case 3:
								state = 0;
								// The third item is a plain string rather than a node, so
								// consumers must accept mixed item types in this sequence.
								current = "TotChrgAmtSTT";
								pos++;
								return true;
							default:
								return false;
						}
					} // while
					return false;
				} // MoveNext

				public void Dispose() {
				}
			} // Enumerator
		}  // seq3383_seq_

		// create_attribute_qname: Create an attribute with a QName from 2
		// nodes
		private class seq3384_seq_ : IEnumerable {
			/// <summary>
			/// The first of the two nodes returned, in order, before the fixed name string.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			public seq3384_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator, IEnumerator  {
				private object current;
				private int state = 1;
				private int pos;
				private seq3384_seq_ closure;

				public Enumerator(seq3384_seq_ closure) {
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

				public object Current {
					get {
						return current;
					}
				}

				/// <summary>
				/// Same three-step pattern as the class above: first node, second node, then a
				/// fixed string, after which state 0 ends the sequence.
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
							case 3:
								state = 0;
								// The fixed string yielded last for this pair of nodes.
								current = "TaxPaySTTAvgRate";
								pos++;
								return true;
							default:
								return false;
						}
					} // while
					return false;
				} // MoveNext

				public void Dispose() {
				}
			} // Enumerator
		}  // seq3384_seq_

		// create_attribute_qname: Create an attribute with a QName from 2
		// nodes
		private class seq3385_seq_ : IEnumerable {
			/// <summary>
			/// The first of the two nodes returned before the fixed string.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			public seq3385_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator, IEnumerator  {
				private object current;
				private int state = 1;
				private int pos;
				private seq3385_seq_ closure;

				public Enumerator(seq3385_seq_ closure) {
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

				public object Current {
					get {
						return current;
					}
				}

				/// <summary>
				/// Yields the two stored nodes and then the fixed string, moving through states 1,
				/// 2, 3 and ending at 0.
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
							case 3:
								state = 0;
								// The final item for this sequence. It is returned with pos
								// reaching 3.
								current = "STTPaid";
								pos++;
								return true;
							default:
								return false;
						}
					} // while
					return false;
				} // MoveNext

				public void Dispose() {
				}
			} // Enumerator
		}  // seq3385_seq_

		// create_attribute_qname: Create an attribute with a QName from 2
		// nodes
		private class seq3386_seq_ : IEnumerable {
			/// <summary>
			/// The first of the two nodes returned before the fixed string.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			public seq3386_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator, IEnumerator  {
				private object current;
				private int state = 1;
				private int pos;
				private seq3386_seq_ closure;

				public Enumerator(seq3386_seq_ closure) {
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

				public object Current {
					get {
						return current;
					}
				}

				/// <summary>
				/// Three items in fixed order. Any call after the third returns false without
				/// changing pos.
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
							case 3:
								state = 0;
								// The fixed string is the last item here.
								current = "RebateUs88E";
								pos++;
								return true;
							default:
								return false;
						}
					} // while
					return false;
				} // MoveNext

				public void Dispose() {
				}
			} // Enumerator
		}  // seq3386_seq_

		// __ST_LIST__: Merge all elements
		private class seq3387_join : IEnumerable {
			/// <summary>
			/// The shared input sequence. Every stage tests it with Exists and hands it to its own
			/// filter, so all six stages read the same source.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;
			/// <summary>
			/// The name given to every element the join creates, in all six stages.
			/// </summary>
			private QName var3_create_qname;
			/// <summary>
			/// The first attribute node for stage one. Each later stage uses its own node (var7,
			/// var9, var11, var13, var15) in this position.
			/// </summary>
			private IMFNode var4_create_attribute_qname;
			/// <summary>
			/// The second attribute node, shared by all six stages.
			/// </summary>
			private IMFNode var5_create_attribute_qname;
			private IMFNode var7_create_attribute_qname;
			private IMFNode var9_create_attribute_qname;
			private IMFNode var11_create_attribute_qname;
			private IMFNode var13_create_attribute_qname;
			private IMFNode var15_create_attribute_qname;

			public seq3387_join(IEnumerable var1_filter_elements_qname, QName var3_create_qname, IMFNode var4_create_attribute_qname, IMFNode var5_create_attribute_qname, IMFNode var7_create_attribute_qname, IMFNode var9_create_attribute_qname, IMFNode var11_create_attribute_qname, IMFNode var13_create_attribute_qname, IMFNode var15_create_attribute_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
				this.var3_create_qname = var3_create_qname;
				this.var4_create_attribute_qname = var4_create_attribute_qname;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var9_create_attribute_qname = var9_create_attribute_qname;
				this.var11_create_attribute_qname = var11_create_attribute_qname;
				this.var13_create_attribute_qname = var13_create_attribute_qname;
				this.var15_create_attribute_qname = var15_create_attribute_qname;
			}

			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator, IEnumerator  {
				private object current;
				private int state = 1;
				private int pos;
				private seq3387_join closure;
				/// <summary>
				/// Each of these fields holds the filter enumerator of one stage while that stage
				/// is being walked. A field is set to null once its stage has been disposed.
				/// </summary>
				private IEnumerator var2_filter;
				private IEnumerator var6_filter;
				private IEnumerator var8_filter;
				private IEnumerator var10_filter;
				private IEnumerator var12_filter;
				private IEnumerator var14_filter;

				public Enumerator(seq3387_join closure) {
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

				public object Current {
					get {
						return current;
					}
				}

				/// <summary>
				/// Walks six stages in order. Stage entry states are 1, 6, 11, 16, 21 and 26. Their
				/// item loops are 3, 8, 13, 18, 23 and 28. Their cleanup states are 4, 9, 14, 19,
				/// 24 and 29. The goto case jumps let one call pass through several states, for
				/// example skipping empty stages, until an element is produced or the last stage
				/// ends. If each stage finds two qualifying nodes, twelve elements are returned and
				/// pos ends at 12.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state) { 
							case 1:
								// The loop state is set first; when the input is empty, it is
								// replaced by the next stage's entry.
								state = 3;
								// With an empty input, no filter enumerator is created and control
								// moves straight to the next stage.
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) {
									state = 6;
									goto case 6;
								} // if
								var2_filter = new seq3388_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 3;
							case 3:
								state = 3;
								if (!var2_filter.MoveNext()) {
									state = 4;
									goto case 4;
								} // if
								// Creates one element named by var3 for each selected node. Its
								// content is var4, var5 and a number read from the selected node
								// through seq3389_seq_. Returning here leaves state at 3, so the
								// next call asks the same filter for its next node.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, (IEnumerable) new seq3389_seq_(closure.var4_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode) var2_filter.Current));
								pos++;
								return true;
							case 4:
								state = 6;
								// The finished stage's enumerator is released before the next
								// stage starts, so only one stage enumerator is open at a time
								// during normal iteration.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
								goto case 6;
							case 6:
								state = 8;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) {
									state = 11;
									goto case 11;
								} // if
								// Stage two uses its own filter over the same input.
								var6_filter = new seq3390_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 8;
							case 8:
								state = 8;
								if (!var6_filter.MoveNext()) {
									state = 9;
									goto case 9;
								} // if
								// Same as stage one, but with var7 as the first attribute and
								// seq3391_seq_ supplying the content.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, (IEnumerable) new seq3391_seq_(closure.var7_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode) var6_filter.Current));
								pos++;
								return true;
							case 9:
								state = 11;
								Altova.Mapforce.MFEnumerator.Dispose(var6_filter); var6_filter = null;
								goto case 11;
							case 11:
								state = 13;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) {
									state = 16;
									goto case 16;
								} // if
								// Stage three starts its own pass over the input.
								var8_filter = new seq3392_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 13;
							case 13:
								state = 13;
								if (!var8_filter.MoveNext()) {
									state = 14;
									goto case 14;
								} // if
								// Elements for stage three take var9 first and their content from
								// seq3393_seq_.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, (IEnumerable) new seq3393_seq_(closure.var9_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode) var8_filter.Current));
								pos++;
								return true;
							case 14:
								state = 16;
								Altova.Mapforce.MFEnumerator.Dispose(var8_filter); var8_filter = null;
								goto case 16;
							case 16:
								state = 18;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) {
									state = 21;
									goto case 21;
								} // if
								// Stage four begins only after stage three's enumerator has been
								// released.
								var10_filter = new seq3394_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 18;
							case 18:
								state = 18;
								if (!var10_filter.MoveNext()) {
									state = 19;
									goto case 19;
								} // if
								// Stage four pairs var11 with the shared var5 and the selected
								// node.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, (IEnumerable) new seq3395_seq_(closure.var11_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode) var10_filter.Current));
								pos++;
								return true;
							case 19:
								state = 21;
								Altova.Mapforce.MFEnumerator.Dispose(var10_filter); var10_filter = null;
								goto case 21;
							case 21:
								state = 23;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) {
									state = 26;
									goto case 26;
								} // if
								// Stage five opens its filter over the same input.
								var12_filter = new seq3396_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 23;
							case 23:
								state = 23;
								if (!var12_filter.MoveNext()) {
									state = 24;
									goto case 24;
								} // if
								// Stage five elements start with var13.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, (IEnumerable) new seq3397_seq_(closure.var13_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode) var12_filter.Current));
								pos++;
								return true;
							case 24:
								state = 26;
								Altova.Mapforce.MFEnumerator.Dispose(var12_filter); var12_filter = null;
								goto case 26;
							case 26:
								state = 28;
								// This is the last stage, so an empty input ends the whole
								// sequence here instead of jumping forward.
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) {
									state = 0;
									return false;
								} // if
								var14_filter = new seq3398_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 28;
							case 28:
								state = 28;
								if (!var14_filter.MoveNext()) {
									state = 29;
									goto case 29;
								} // if
								// Stage six elements start with var15 and take their content from
								// seq3399_seq_.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, (IEnumerable) new seq3399_seq_(closure.var15_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode) var14_filter.Current));
								pos++;
								return true;
							case 29:
								// The end of the last stage ends the join. State 0 makes any later
								// MoveNext return false.
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var14_filter); var14_filter = null;
								return false;
							default:
								return false;
						}
					} // while
					return false;
				} // MoveNext

				/// <summary>
				/// Releases every stage enumerator that may still be held. This matters when a
				/// consumer stops before MoveNext returns false, because MoveNext releases each
				/// enumerator only when its stage runs out.
				/// </summary>
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var6_filter); var6_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var8_filter); var8_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var10_filter); var10_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var12_filter); var12_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var14_filter); var14_filter = null;
				}
			} // Enumerator
		}  // seq3387_join

		// __ST_FILTER__: Select only items specified by filter expression
		private class seq3388_filter : IEnumerable {
			/// <summary>
			/// The input sequence. Only its first item is searched.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;

			public seq3388_filter(IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator, IEnumerator  {
				private object current;
				private int state = 1;
				private int pos;
				private seq3388_filter closure;
				/// <summary>
				/// Enumerates the ITR5 children of the input's first item. It is created on the
				/// first MoveNext and released when it runs out or on Dispose.
				/// </summary>
				private IEnumerator var2_filter_elements_qname;

				public Enumerator(seq3388_filter closure) {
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

				public object Current {
					get {
						return current;
					}
				}

				public bool MoveNext() {
					while (state != 0) {
						switch (state) { 
							case 1:
								state = 2;
								// Only the first item of the input is used as the parent. Any
								// further items are ignored by this filter.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								goto case 2;
							case 2:
								state = 2;
								if (!var2_filter_elements_qname.MoveNext()) {
									state = 3;
									goto case 3;
								} // if
								// Children without a ScheduleSTTC child are skipped by jumping
								// back to case 2 within the same call, so one MoveNext may step
								// past many children before it returns.
								if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleSTTC", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) var2_filter_elements_qname.Current)))
								{
									state = 2;
									goto case 2;
								} // if
								// A matching child is returned unchanged; the filter only selects
								// nodes and does not copy or transform them.
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							case 3:
								state = 0;
								// Once the children are exhausted, the enumerator is released and
								// state 0 makes later calls return false.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
								return false;
							default:
								return false;
						}
					} // while
					return false;
				} // MoveNext

				public void Dispose() {
					// Covers early abandonment, when iteration stops before case 3 has released
					// the child enumerator.
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
			} // Enumerator
		}  // seq3388_filter

		// create_attribute_qname-4: Create an attribute with a QName from 3
		// nodes
		private class seq3389_seq_ : IEnumerable {
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			/// <summary>
			/// The selected ITR5 node. The numeric third item is read from below it.
			/// </summary>
			private IMFNode var3_current;

			public seq3389_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator, IEnumerator  {
				private object current;
				private int state = 1;
				private int pos;
				private seq3389_seq_ closure;

				public Enumerator(seq3389_seq_ closure) {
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

				public object Current {
					get {
						return current;
					}
				}

				/// <summary>
				/// Returns the two attribute nodes and then a numeric string. The number is
				/// computed only when the third item is requested.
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
							case 3:
								state = 0;
								// Walks ScheduleSTTC, IncChrgSTT and STTNonSpecBusUsA34, taking
								// the first match at each step. It then parses the text as a
								// decimal, converts it to integer and long, converts it back to
								// decimal and formats it. For example, the text "2500" comes out
								// as "2500". Because of the long step, no fractional part reaches
								// the output, and the value must fit in 64 bits.
								current = Altova.CoreTypes.DecimalToString(Altova.CoreTypes.LongToDecimal(Altova.CoreTypes.DecimalToLong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("STTNonSpecBusUsA34", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncChrgSTT", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleSTTC", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current))))))))))));
								pos++;
								return true;
							default:
								return false;
						}
					} // while
					return false;
				} // MoveNext

				public void Dispose() {
				}
			} // Enumerator
		}  // seq3389_seq_

		// __ST_FILTER__-2: Select only items specified by filter expression
		private class seq3390_filter : IEnumerable {
			/// <summary>
			/// The input sequence. As in the first filter, only its first item is searched.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;

			public seq3390_filter(IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator, IEnumerator  {
				private object current;
				private int state = 1;
				private int pos;
				private seq3390_filter closure;
				private IEnumerator var2_filter_elements_qname;

				public Enumerator(seq3390_filter closure) {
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

				public object Current {
					get {
						return current;
					}
				}

				public bool MoveNext() {
					while (state != 0) {
						switch (state) { 
							case 1:
								state = 2;
								// Collects the ITR5 children of the first input item into a fresh
								// enumerator for this filter.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								goto case 2;
							case 2:
								state = 2;
								if (!var2_filter_elements_qname.MoveNext()) {
									state = 3;
									goto case 3;
								} // if
								// Keeps only children that have a ScheduleSTTC child; others are
								// skipped without returning.
								if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleSTTC", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) var2_filter_elements_qname.Current)))
								{
									state = 2;
									goto case 2;
								} // if
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							case 3:
								state = 0;
								// Releases the child enumerator once it is exhausted, which ends
								// this filter.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
								return false;
							default:
								return false;
						}
					} // while
					return false;
				} // MoveNext

				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
			} // Enumerator
		}  // seq3390_filter

		// create_attribute_qname-5: Create an attribute with a QName from 3
		// nodes
		private class seq3391_seq_ : IEnumerable {
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			/// <summary>
			/// The selected ITR5 node passed in from the join's second stage.
			/// </summary>
			private IMFNode var3_current;

			public seq3391_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator, IEnumerator  {
				private object current;
				private int state = 1;
				private int pos;
				private seq3391_seq_ closure;

				public Enumerator(seq3391_seq_ closure) {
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

				public object Current {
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
								// Same conversion chain as in seq3389_seq_, but the last step
								// reads STTSpecBusUsB38 under IncChrgSTT, so this stage outputs a
								// different field of the same schedule.
								current = Altova.CoreTypes.DecimalToString(Altova.CoreTypes.LongToDecimal(Altova.CoreTypes.DecimalToLong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("STTSpecBusUsB38", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncChrgSTT", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleSTTC", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current))))))))))));
								pos++;
								return true;
							default:
								return false;
						}
					} // while
					return false;
				} // MoveNext

				public void Dispose() {
				}
			} // Enumerator
		}  // seq3391_seq_

		// __ST_FILTER__-3: Select only items specified by filter expression
		private class seq3392_filter : IEnumerable {
			/// <summary>
			/// The input sequence shared with the other stages. Only its first item is used.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;

			public seq3392_filter(IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator, IEnumerator  {
				private object current;
				private int state = 1;
				private int pos;
				private seq3392_filter closure;
				private IEnumerator var2_filter_elements_qname;

				public Enumerator(seq3392_filter closure) {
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

				public object Current {
					get {
						return current;
					}
				}

				public bool MoveNext() {
					while (state != 0) {
						switch (state) { 
							case 1:
								state = 2;
								// Enumerates the ITR5 children of the first input item for stage
								// three.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								goto case 2;
							case 2:
								state = 2;
								if (!var2_filter_elements_qname.MoveNext()) {
									state = 3;
									goto case 3;
								} // if
								// The same ScheduleSTTC presence test as the other filters, so all
								// stages select the same set of nodes.
								if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleSTTC", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) var2_filter_elements_qname.Current)))
								{
									state = 2;
									goto case 2;
								} // if
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							case 3:
								state = 0;
								// The end of the children ends this filter and releases its
								// enumerator.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
								return false;
							default:
								return false;
						}
					} // while
					return false;
				} // MoveNext

				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
			} // Enumerator
		}  // seq3392_filter

		// create_attribute_qname-6: Create an attribute with a QName from 3
		// nodes
		private partial class seq3393_seq_ : IEnumerable {
			/// <summary>
			/// The first attribute node, supplied as var9 by the join's third stage.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			/// <summary>
			/// The shared second attribute node, var5 in the join.
			/// </summary>
			private IMFNode var2_create_attribute_qname;
			/// <summary>
			/// The ITR5 node selected by the stage-three filter.
			/// </summary>
			private IMFNode var3_current;

			public seq3393_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			private partial class Enumerator : IMFEnumerator, IEnumerator  {
				private object current;
				/// <summary>
				/// Starts at 1, the same starting point as the other enumerators, so the first
				/// MoveNext begins at the first step.
				/// </summary>
				private int state = 1;
				/// <summary>
				/// Counts the items returned so far and is reported through Position.
				/// </summary>
				private int pos;
				/// <summary>
				/// The owning sequence, which supplies the stored nodes to this enumerator.
				/// </summary>
				private seq3393_seq_ closure;

				public Enumerator(seq3393_seq_ closure) {
					this.closure = closure;
				}

				public void Reset() {
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Returns how many items have been produced so far, not an index into any source.
				/// </summary>
				public int Position {
					get {
						return pos;
					}
				}

				/// <summary>
				/// Returns the item stored by the latest successful MoveNext.
				/// </summary>
				public object Current {
					get {
						return current;
					}
				}
			} // Enumerator
		}  // seq3393_seq_
	}
}
