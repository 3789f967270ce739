/*
 * Builds a lazily evaluated sequence of result elements from an input XML tree, working through
 * sixteen segments in a fixed order. The join enumerator keeps one shared state number: for each
 * segment it opens a filter sequence, wraps every node the filter yields in an element whose
 * content comes from a per-node content sequence, and disposes the filter before moving to the
 * next segment. seq3066_filter and seq3069_filter keep ITR5 elements that have a ScheduleDEP child
 * and also a PlantMachinerySummary under ScheduleDEP/SummaryFromDeprSch. seq3068_seq_ yields a
 * supplied attribute node, a new attribute with the value "n", and a number read from the
 * depreciation summary as a string. Each enumerator uses an integer state where 0 means finished,
 * and counts returned items in pos.
 */
using Altova;
using Altova.Mapforce;
using Altova.Types;
using System;
using System.Collections;
using System.Web;

namespace XmlToDataSet {
	public partial class MappingMapToExcel_file_5 : Altova.TraceProvider {
	
		#region Mapping Variables
		private partial class seq3065_join : IEnumerable {
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				/// <summary>
				/// Loops while state is nonzero; each case group hands one segment to Advance.
				/// Advance either returns true with a new element in current, or returns false
				/// after moving state to the next segment's entry number, so the loop then runs
				/// that segment. MoveNext returns false only once the last segment has set state to
				/// 0.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
						case 1:
						case 3:
						case 4:
							// For the first segment, 1 is the entry state, 3 means its filter is
							// being read and 4 means the filter ran dry; Advance then sets 6, the
							// next segment's entry. Each segment spans five numbers but uses only
							// three, so a new segment needs matching case labels and a next value
							// that chains to it.
							if (Advance(ref var2_filter, 1, 6, () => new MappingMapToExcel_file_5.seq3066_filter(closure.var1_filter_elements_qname), node => new MappingMapToExcel_file_5.seq3068_seq_(closure.var4_create_attribute_qname, closure.var5_create_qname, node)))
								return true;
							break;
						case 6:
						case 8:
						case 9:
							// Same pattern as the segment above; only the filter class, the
							// content class and the attribute node taken from closure differ,
							// while var1_filter_elements_qname and var5_create_qname are shared by
							// all segments.
							if (Advance(ref var6_filter, 6, 11, () => new MappingMapToExcel_file_5.seq3069_filter(closure.var1_filter_elements_qname), node => new MappingMapToExcel_file_5.seq3071_seq_(closure.var7_create_attribute_qname, closure.var5_create_qname, node)))
								return true;
							break;
						case 11:
						case 13:
						case 14:
							if (Advance(ref var8_filter, 11, 16, () => new MappingMapToExcel_file_5.seq3072_filter(closure.var1_filter_elements_qname), node => new MappingMapToExcel_file_5.seq3074_seq_(closure.var9_create_attribute_qname, closure.var5_create_qname, node)))
								return true;
							break;
						case 16:
						case 18:
						case 19:
							if (Advance(ref var10_filter, 16, 21, () => new MappingMapToExcel_file_5.seq3075_filter(closure.var1_filter_elements_qname), node => new MappingMapToExcel_file_5.seq3077_seq_(closure.var11_create_attribute_qname, closure.var5_create_qname, node)))
								return true;
							break;
						case 21:
						case 23:
						case 24:
							if (Advance(ref var12_filter, 21, 26, () => new MappingMapToExcel_file_5.seq3078_filter(closure.var1_filter_elements_qname), node => new MappingMapToExcel_file_5.seq3080_seq_(closure.var13_create_attribute_qname, closure.var5_create_qname, node)))
								return true;
							break;
						case 26:
						case 28:
						case 29:
							if (Advance(ref var14_filter, 26, 31, () => new MappingMapToExcel_file_5.seq3081_filter(closure.var1_filter_elements_qname), node => new MappingMapToExcel_file_5.seq3083_seq_(closure.var15_create_attribute_qname, closure.var5_create_qname, node)))
								return true;
							break;
						case 31:
						case 33:
						case 34:
							if (Advance(ref var16_filter, 31, 36, () => new MappingMapToExcel_file_5.seq3084_filter(closure.var1_filter_elements_qname), node => new MappingMapToExcel_file_5.seq3086_seq_(closure.var17_create_attribute_qname, closure.var5_create_qname, node)))
								return true;
							break;
						case 36:
						case 38:
						case 39:
							if (Advance(ref var18_filter, 36, 41, () => new MappingMapToExcel_file_5.seq3087_filter(closure.var1_filter_elements_qname), node => new MappingMapToExcel_file_5.seq3089_seq_(closure.var19_create_attribute_qname, closure.var5_create_qname, node)))
								return true;
							break;
						case 41:
						case 43:
						case 44:
							if (Advance(ref var20_filter, 41, 46, () => new MappingMapToExcel_file_5.seq3090_filter(closure.var1_filter_elements_qname), node => new MappingMapToExcel_file_5.seq3092_seq_(closure.var21_create_attribute_qname, closure.var5_create_qname, node)))
								return true;
							break;
						case 46:
						case 48:
						case 49:
							if (Advance(ref var22_filter, 46, 51, () => new MappingMapToExcel_file_5.seq3093_filter(closure.var1_filter_elements_qname), node => new MappingMapToExcel_file_5.seq3095_seq_(closure.var23_create_attribute_qname, closure.var5_create_qname, node)))
								return true;
							break;
						case 51:
						case 53:
						case 54:
							if (Advance(ref var24_filter, 51, 56, () => new MappingMapToExcel_file_5.seq3096_filter(closure.var1_filter_elements_qname), node => new MappingMapToExcel_file_5.seq3098_seq_(closure.var25_create_attribute_qname, closure.var5_create_qname, node)))
								return true;
							break;
						case 56:
						case 58:
						case 59:
							if (Advance(ref var26_filter, 56, 61, () => new MappingMapToExcel_file_5.seq3099_filter(closure.var1_filter_elements_qname), node => new MappingMapToExcel_file_5.seq3101_seq_(closure.var27_create_attribute_qname, closure.var5_create_qname, node)))
								return true;
							break;
						case 61:
						case 63:
						case 64:
							if (Advance(ref var28_filter, 61, 66, () => new MappingMapToExcel_file_5.seq3102_filter(closure.var1_filter_elements_qname), node => new MappingMapToExcel_file_5.seq3104_seq_(closure.var29_create_attribute_qname, closure.var5_create_qname, node)))
								return true;
							break;
						case 66:
						case 68:
						case 69:
							if (Advance(ref var30_filter, 66, 71, () => new MappingMapToExcel_file_5.seq3105_filter(closure.var1_filter_elements_qname), node => new MappingMapToExcel_file_5.seq3107_seq_(closure.var31_create_attribute_qname, closure.var5_create_qname, node)))
								return true;
							break;
						case 71:
						case 73:
						case 74:
							if (Advance(ref var32_filter, 71, 76, () => new MappingMapToExcel_file_5.seq3108_filter(closure.var1_filter_elements_qname), node => new MappingMapToExcel_file_5.seq3110_seq_(closure.var33_create_attribute_qname, closure.var5_create_qname, node)))
								return true;
							break;
						case 76:
						case 78:
						case 79:
							// The last segment passes 0 as next, so when its filter is drained
							// state becomes 0, the while loop exits and every later call returns
							// false.
							if (Advance(ref var34_filter, 76, 0, () => new MappingMapToExcel_file_5.seq3111_filter(closure.var1_filter_elements_qname), node => new MappingMapToExcel_file_5.seq3112_seq_(closure.var35_create_attribute_qname, closure.var5_create_qname, node)))
								return true;
							break;
						// A state with no case label goes back to the while test without changing
						// state.
						default:
							continue;
						}
					}
					return false;
				}
				/// <summary>
				/// Runs one step of a segment: at the entry state it opens the filter, at entry+2
				/// it pulls the next node, and at entry+3 or after draining it releases the filter
				/// and jumps to next. The ref parameter lets it store and clear the enumerator in
				/// the caller's own field, so Dispose can reach whichever filter is open.
				/// </summary>
				private bool Advance(ref System.Collections.IEnumerator filter, int entry, int next, Func<System.Collections.IEnumerable> open, Func<Altova.Mapforce.IMFNode, System.Collections.IEnumerable> content) {
					if (state == entry) {
						state = entry + 2;
						// When the shared input sequence has no items, the segment is skipped
						// without building its filter; returning before the cleanup below means no
						// dispose call is made on a filter that was never opened.
						if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) {
							state = next;
							return false;
						}
						// open runs only when the segment is first reached, so each filter is
						// built lazily and at most once per pass.
						filter = open().GetEnumerator();
					}
					if (state == entry + 2) {
						if (filter.MoveNext()) {
							// Every segment's element uses the same name, var3_create_qname; only
							// its content differs, built by the content factory from the current
							// filter node. pos counts elements across all segments, not per
							// segment.
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, content((Altova.Mapforce.IMFNode) filter.Current));
							pos++;
							return true;
						}
						// Marking entry+3 before falling through means a drained filter is
						// released here, and a later call that arrives in state entry+3 goes
						// straight to the cleanup below.
						state = entry + 3;
					}
					state = next;
					Altova.Mapforce.MFEnumerator.Dispose(filter);
					filter = null;
					return false;
				}
				/// <summary>
				/// Releases every segment's filter field and clears it, so enumeration can be
				/// abandoned partway through any segment without leaving its filter open.
				/// </summary>
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var6_filter);
					var6_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var8_filter);
					var8_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var10_filter);
					var10_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var12_filter);
					var12_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var14_filter);
					var14_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var16_filter);
					var16_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var18_filter);
					var18_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var20_filter);
					var20_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var22_filter);
					var22_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var24_filter);
					var24_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var26_filter);
					var26_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var28_filter);
					var28_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var30_filter);
					var30_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var32_filter);
					var32_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var34_filter);
					var34_filter = null;
				}
			}
		}
		/// <summary>
		/// Yields the ITR5 elements from seq3067_filter that also contain a PlantMachinerySummary
		/// under ScheduleDEP/SummaryFromDeprSch. Each GetEnumerator call returns a new enumerator
		/// with its own state, so the sequence can be walked more than once.
		/// </summary>
		private class seq3066_filter : IEnumerable {
			/// <summary>
			/// Input sequence passed to the inner filter; only its first item is read there.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq3066_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new MappingMapToExcel_file_5.seq3066_filter.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos;
				private MappingMapToExcel_file_5.seq3066_filter closure;
				private System.Collections.IEnumerator var2_filter;
				/// <summary>
				/// State 1 is setup, 2 reads the inner filter, 3 cleans up and 0 is finished.
				/// </summary>
				private int state = 1;
				public int Position {
					get { return this.pos; }
				}
				public Enumerator(MappingMapToExcel_file_5.seq3066_filter closure) {
					this.closure = closure;
				}
				public object Current {
					get { return this.current; }
				}
				/// <summary>
				/// Sets state to 0, the finished state, so a later MoveNext returns false instead
				/// of starting over.
				/// </summary>
				public void Reset() {
					this.state = 0;
					this.pos = 0;
				}
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
						case 1:
							state = 2;
							// The inner filter is created on the first MoveNext, not in the
							// constructor.
							var2_filter = new MappingMapToExcel_file_5.seq3067_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 2:
							if (var2_filter.MoveNext()) {
								// At each level only the first matching child is followed, so a
								// second ScheduleDEP or SummaryFromDeprSch under the same node is
								// never tested. The node passes when that path has at least one
								// PlantMachinerySummary.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinerySummary", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SummaryFromDeprSch", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDEP", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) var2_filter.Current))))))) {
									current = var2_filter.Current;
									pos++;
									return true;
								}
								// A rejected node leaves state at 2, so the loop pulls the next
								// inner node rather than ending.
								break;
							}
							state = 3;
							break;
						// Releases the inner enumerator as soon as it is exhausted, before Dispose
						// is called.
						case 3:
							state = 0;
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
							return false;
						default:
							continue;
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
		/// Yields the ITR5 child elements of the first input item that have at least one
		/// ScheduleDEP child.
		/// </summary>
		private class seq3067_filter : IEnumerable {
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq3067_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new MappingMapToExcel_file_5.seq3067_filter.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos;
				private MappingMapToExcel_file_5.seq3067_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
				public int Position {
					get { return this.pos; }
				}
				public Enumerator(MappingMapToExcel_file_5.seq3067_filter closure) {
					this.closure = closure;
				}
				public object Current {
					get { return this.current; }
				}
				public void Reset() {
					this.state = 0;
					this.pos = 0;
				}
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
						case 1:
							state = 2;
							// Only the first item of the input sequence is used; its ITR5 children
							// are matched by qualified name, namespace included.
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 2:
							if (var2_filter_elements_qname.MoveNext()) {
								// Exists checks for at least one ScheduleDEP child; the child
								// itself is not returned, only the ITR5 element.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDEP", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current))) {
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
								break;
							}
							state = 3;
							break;
						case 3:
							state = 0;
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							return false;
						default:
							continue;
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
		/// A fixed three-item sequence that becomes the content of one output element for a given
		/// ITR5 node.
		/// </summary>
		private class seq3068_seq_ : IEnumerable {
			/// <summary>
			/// Attribute node supplied by the caller and yielded unchanged as the first item.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name of the attribute created in the second item.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// ITR5 node from which the number in the third item is read.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			public seq3068_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new MappingMapToExcel_file_5.seq3068_seq_.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos;
				private MappingMapToExcel_file_5.seq3068_seq_ closure;
				private int state = 1;
				public int Position {
					get { return this.pos; }
				}
				public Enumerator(MappingMapToExcel_file_5.seq3068_seq_ closure) {
					this.closure = closure;
				}
				public object Current {
					get { return this.current; }
				}
				public void Reset() {
					this.state = 0;
					this.pos = 0;
				}
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
						case 1:
							state = 2;
							// Yields the supplied attribute node as the first item.
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							// Yields a new attribute named by var2_create_qname whose value is the
							// string "n".
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							pos++;
							return true;
						case 3:
							// Setting state to 0 before the last return ends the sequence at
							// exactly three items.
							state = 0;
							// Reads the text of the first DeprBlockTot15Percent under
							// ScheduleDEP/SummaryFromDeprSch/PlantMachinerySummary, taking the
							// first match at each level, then parses it as a decimal. The value
							// then passes through integer, ulong, decimal and double before
							// becoming a string, so any fractional part is lost at the integer
							// step; text such as "1500" comes through each step as the whole
							// number 1500.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeprBlockTot15Percent", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinerySummary", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SummaryFromDeprSch", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDEP", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
							pos++;
							return true;
						}
					}
					return false;
				}
				/// <summary>
				/// Nothing to release, because this enumerator opens no inner enumerators.
				/// </summary>
				public void Dispose() {
				}
			}
		}
		/// <summary>
		/// Same filter as seq3066_filter but reading from seq3070_filter; the second segment uses
		/// it.
		/// </summary>
		private class seq3069_filter : IEnumerable {
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq3069_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new MappingMapToExcel_file_5.seq3069_filter.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos;
				private MappingMapToExcel_file_5.seq3069_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
				public int Position {
					get { return this.pos; }
				}
				public Enumerator(MappingMapToExcel_file_5.seq3069_filter closure) {
					this.closure = closure;
				}
				public object Current {
					get { return this.current; }
				}
				public void Reset() {
					this.state = 0;
					this.pos = 0;
				}
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
						case 1:
							state = 2;
							// Inner filter built lazily on the first MoveNext from the shared
							// input sequence.
							var2_filter = new MappingMapToExcel_file_5.seq3070_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 2:
							if (var2_filter.MoveNext()) {
								// Same first-match path test as in seq3066_filter: the node passes
								// only if PlantMachinerySummary exists under its first ScheduleDEP
								// and first SummaryFromDeprSch.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinerySummary", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SummaryFromDeprSch", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDEP", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) var2_filter.Current))))))) {
									current = var2_filter.Current;
									pos++;
									return true;
								}
								// A rejected node keeps state at 2 so the next inner node is
								// tried.
								break;
							}
							state = 3;
							break;
						// Disposes and clears the inner enumerator once it is exhausted, then
						// reports the end.
						case 3:
							state = 0;
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
							return false;
						default:
							continue;
						}
					}
					return false;
				}
				/// <summary>
				/// Releases the inner enumerator if enumeration stops early.
				/// </summary>
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		private partial class seq3070_filter : IEnumerable {
			/// <summary>
			/// Input sequence passed in by seq3069_filter.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq3070_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new MappingMapToExcel_file_5.seq3070_filter.Enumerator(this);
			}
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos;
				private MappingMapToExcel_file_5.seq3070_filter closure;
				/// <summary>
				/// Enumerator over matching ITR5 elements, held between MoveNext calls.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				/// <summary>
				/// Starts at 1, the setup state; 0 means finished.
				/// </summary>
				private int state = 1;
				public int Position {
					get { return this.pos; }
				}
				public Enumerator(MappingMapToExcel_file_5.seq3070_filter closure) {
					this.closure = closure;
				}
				public object Current {
					get { return this.current; }
				}
				/// <summary>
				/// Moves to the finished state rather than restarting, as in the other enumerators.
				/// </summary>
				public void Reset() {
					this.state = 0;
					this.pos = 0;
				}
			}
		}
		#endregion
	}
}
