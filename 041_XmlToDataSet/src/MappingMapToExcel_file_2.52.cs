/*
 * Builds, lazily and on demand, the content of one output element from a source node. seq554_join
 * yields, in order, an attribute whose value is the fixed string "House", a prebuilt node, an
 * element whose children come from seq555_seq_, and then one element per PropertyDetails node
 * found under the first ScheduleHP child of the current source node; that per-node content comes
 * from seq578_join. seq555_seq_ yields a prebuilt node followed by 22 elements, each filled by its
 * own small two-attribute-plus-text sequence (seq556_seq_ onward). Every sequence only stores the
 * values passed to its constructor; nothing is created until its enumerator is advanced. Each
 * enumerator is a state machine in which state 1 is the start, 0 means finished, and each MoveNext
 * call advances one step.
 */
namespace XmlToDataSet {
	public partial class MappingMapToExcel_file_2 : Altova.TraceProvider {
		/// <summary>
		/// Sequence whose enumeration produces the attribute, the prebuilt node, the fixed element
		/// and then one element per matching source node. It is handed to a node-creation call as
		/// content, so the order in which it yields items is the order they appear in the output.
		/// </summary>
		private class seq554_join : System.Collections.IEnumerable {
			/// <summary>
			/// Name for the attribute created in state 1 with the literal value "House".
			/// </summary>
			private Altova.Types.QName var1_create_qname;
			/// <summary>
			/// Prebuilt node yielded unchanged in state 2.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_element_qname;
			/// <summary>
			/// Name shared by the fixed element from state 3 and by every per-node element from
			/// state 5.
			/// </summary>
			private Altova.Types.QName var3_create_qname;
			/// <summary>
			/// Handed to seq555_seq_ as the node it yields first.
			/// </summary>
			private Altova.Mapforce.IMFNode var4_create_element_qname;
			/// <summary>
			/// Name for each child element that seq555_seq_ and seq578_join create.
			/// </summary>
			private Altova.Types.QName var5_create_qname;
			/// <summary>
			/// Passed to seq555_seq_ in its third slot and to seq578_join in its sixth, so it ends
			/// up as the first attribute on every child element of the fixed element.
			/// </summary>
			private Altova.Mapforce.IMFNode var6_create_attribute_qname;
			/// <summary>
			/// From here through var28, each attribute node pairs with one child element of the
			/// fixed element; var7 feeds seq556_seq_ and var28 feeds seq577_seq_.
			/// </summary>
			private Altova.Mapforce.IMFNode var7_create_attribute_qname;
			private Altova.Mapforce.IMFNode var8_create_attribute_qname;
			private Altova.Mapforce.IMFNode var9_create_attribute_qname;
			private Altova.Mapforce.IMFNode var10_create_attribute_qname;
			private Altova.Mapforce.IMFNode var11_create_attribute_qname;
			private Altova.Mapforce.IMFNode var12_create_attribute_qname;
			private Altova.Mapforce.IMFNode var13_create_attribute_qname;
			private Altova.Mapforce.IMFNode var14_create_attribute_qname;
			private Altova.Mapforce.IMFNode var15_create_attribute_qname;
			private Altova.Mapforce.IMFNode var16_create_attribute_qname;
			private Altova.Mapforce.IMFNode var17_create_attribute_qname;
			private Altova.Mapforce.IMFNode var18_create_attribute_qname;
			private Altova.Mapforce.IMFNode var19_create_attribute_qname;
			private Altova.Mapforce.IMFNode var20_create_attribute_qname;
			private Altova.Mapforce.IMFNode var21_create_attribute_qname;
			private Altova.Mapforce.IMFNode var22_create_attribute_qname;
			private Altova.Mapforce.IMFNode var23_create_attribute_qname;
			private Altova.Mapforce.IMFNode var24_create_attribute_qname;
			private Altova.Mapforce.IMFNode var25_create_attribute_qname;
			private Altova.Mapforce.IMFNode var26_create_attribute_qname;
			private Altova.Mapforce.IMFNode var27_create_attribute_qname;
			private Altova.Mapforce.IMFNode var28_create_attribute_qname;
			/// <summary>
			/// Source node searched in state 4 for its ScheduleHP children in the master namespace.
			/// </summary>
			private Altova.Mapforce.IMFNode var29_current;
			/// <summary>
			/// Used only by the per-node content in state 5; the fixed element built in state 3
			/// does not receive it.
			/// </summary>
			private Altova.Types.QName var31_create_qname;
			/// <summary>
			/// Only stores the arguments; no node is created and no source data is read here, so
			/// construction is cheap and all work happens during enumeration.
			/// </summary>
			public seq554_join(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_element_qname, Altova.Types.QName var3_create_qname, Altova.Mapforce.IMFNode var4_create_element_qname, Altova.Types.QName var5_create_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var12_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var14_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname, Altova.Mapforce.IMFNode var16_create_attribute_qname, Altova.Mapforce.IMFNode var17_create_attribute_qname, Altova.Mapforce.IMFNode var18_create_attribute_qname, Altova.Mapforce.IMFNode var19_create_attribute_qname, Altova.Mapforce.IMFNode var20_create_attribute_qname, Altova.Mapforce.IMFNode var21_create_attribute_qname, Altova.Mapforce.IMFNode var22_create_attribute_qname, Altova.Mapforce.IMFNode var23_create_attribute_qname, Altova.Mapforce.IMFNode var24_create_attribute_qname, Altova.Mapforce.IMFNode var25_create_attribute_qname, Altova.Mapforce.IMFNode var26_create_attribute_qname, Altova.Mapforce.IMFNode var27_create_attribute_qname, Altova.Mapforce.IMFNode var28_create_attribute_qname, Altova.Mapforce.IMFNode var29_current, Altova.Types.QName var31_create_qname) {
				this.var1_create_qname = var1_create_qname;
				this.var2_create_element_qname = var2_create_element_qname;
				this.var3_create_qname = var3_create_qname;
				this.var4_create_element_qname = var4_create_element_qname;
				this.var5_create_qname = var5_create_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var8_create_attribute_qname = var8_create_attribute_qname;
				this.var9_create_attribute_qname = var9_create_attribute_qname;
				this.var10_create_attribute_qname = var10_create_attribute_qname;
				this.var11_create_attribute_qname = var11_create_attribute_qname;
				this.var12_create_attribute_qname = var12_create_attribute_qname;
				this.var13_create_attribute_qname = var13_create_attribute_qname;
				this.var14_create_attribute_qname = var14_create_attribute_qname;
				this.var15_create_attribute_qname = var15_create_attribute_qname;
				this.var16_create_attribute_qname = var16_create_attribute_qname;
				this.var17_create_attribute_qname = var17_create_attribute_qname;
				this.var18_create_attribute_qname = var18_create_attribute_qname;
				this.var19_create_attribute_qname = var19_create_attribute_qname;
				this.var20_create_attribute_qname = var20_create_attribute_qname;
				this.var21_create_attribute_qname = var21_create_attribute_qname;
				this.var22_create_attribute_qname = var22_create_attribute_qname;
				this.var23_create_attribute_qname = var23_create_attribute_qname;
				this.var24_create_attribute_qname = var24_create_attribute_qname;
				this.var25_create_attribute_qname = var25_create_attribute_qname;
				this.var26_create_attribute_qname = var26_create_attribute_qname;
				this.var27_create_attribute_qname = var27_create_attribute_qname;
				this.var28_create_attribute_qname = var28_create_attribute_qname;
				this.var29_current = var29_current;
				this.var31_create_qname = var31_create_qname;
			}
			/// <summary>
			/// Each call returns a new enumerator starting at state 1. Enumerating the same
			/// instance twice therefore creates a new "House" attribute, a new fixed element and a
			/// new filter over the source each time.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() {
				return new MappingMapToExcel_file_2.seq554_join.Enumerator(this);
			}
			/// <summary>
			/// State machine over the four output phases. Cases that return true hand out one item,
			/// while case 4 only sets up the inner filter and lets the loop continue at case 5
			/// within the same call.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				public Enumerator(MappingMapToExcel_file_2.seq554_join closure) {
					this.closure = closure;
				}
				public void Reset() {
					state = 0;
					pos = 0;
				}
				/// <summary>
				/// Count of items yielded so far: 1 after the "House" attribute, 3 after the fixed
				/// element and 3 + n once n PropertyDetails elements have been produced.
				/// </summary>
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
				/// The while loop lets a case end with break instead of return and go straight on
				/// to the next state in the same call. That is how case 4 (setup) and case 6
				/// (cleanup) run without yielding an item. A state of 0 skips the loop and reports
				/// the end.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
						case 1:
							state = 2;
							// The string is boxed before the call, so the attribute value is
							// passed as an object rather than a typed string.
							current = Altova.Functions.Core.CreateAttribute(closure.var1_create_qname, Altova.Functions.Core.Box("House"));
							pos++;
							return true;
						case 2:
							state = 3;
							// The same stored node object is yielded on every enumeration; no new
							// node is made here.
							current = closure.var2_create_element_qname;
							pos++;
							return true;
						case 3:
							state = 4;
							// The fixed element's content is a new seq555_seq_ over var4 and var5
							// through var28. That sequence is read only when CreateElement
							// consumes it, so its 23 items are built inside this call.
							current = Altova.Functions.Core.CreateElement(
								closure.var3_create_qname, 
								new MappingMapToExcel_file_2.seq555_seq_(
									closure.var4_create_element_qname, 
									closure.var5_create_qname, 
									closure.var6_create_attribute_qname, 
									closure.var7_create_attribute_qname, 
									closure.var8_create_attribute_qname, 
									closure.var9_create_attribute_qname, 
									closure.var10_create_attribute_qname, 
									closure.var11_create_attribute_qname, 
									closure.var12_create_attribute_qname, 
									closure.var13_create_attribute_qname, 
									closure.var14_create_attribute_qname, 
									closure.var15_create_attribute_qname, 
									closure.var16_create_attribute_qname, 
									closure.var17_create_attribute_qname, 
									closure.var18_create_attribute_qname, 
									closure.var19_create_attribute_qname, 
									closure.var20_create_attribute_qname, 
									closure.var21_create_attribute_qname, 
									closure.var22_create_attribute_qname, 
									closure.var23_create_attribute_qname, 
									closure.var24_create_attribute_qname, 
									closure.var25_create_attribute_qname, 
									closure.var26_create_attribute_qname, 
									closure.var27_create_attribute_qname, 
									closure.var28_create_attribute_qname
								)
							);
							pos++;
							return true;
						// Yields nothing; it only prepares the iteration that case 5 walks. The
						// break makes MoveNext continue with case 5 in this same call.
						case 4:
							state = 5;
							// Picks the first ScheduleHP element under var29_current and
							// enumerates its PropertyDetails children. With three PropertyDetails
							// nodes, case 5 yields three elements before moving to state 6.
							var30_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PropertyDetails", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleHP", "http://incometaxindiaefiling.gov.in/master"), closure.var29_current))).GetEnumerator();
							break;
						case 5:
							// State stays at 5 while nodes remain, so each later MoveNext call
							// re-enters here and advances the filter by one node.
							if (!var30_filter_elements_qname.MoveNext()) {
								state = 6;
								break;
							}
							// Each PropertyDetails node gets its own seq578_join, which takes the
							// current source node in its fourth slot. Its argument order differs
							// from seq555_seq_ (var7 before var6, var31 added, var22 to var24 not
							// passed), so edits must follow seq578_join's own parameter list.
							current = Altova.Functions.Core.CreateElement(
								closure.var3_create_qname, 
								new MappingMapToExcel_file_2.seq578_join(
									closure.var5_create_qname, 
									closure.var7_create_attribute_qname, 
									closure.var31_create_qname, 
									(Altova.Mapforce.IMFNode)var30_filter_elements_qname.Current, 
									closure.var8_create_attribute_qname, 
									closure.var6_create_attribute_qname, 
									closure.var9_create_attribute_qname, 
									closure.var10_create_attribute_qname, 
									closure.var11_create_attribute_qname, 
									closure.var12_create_attribute_qname, 
									closure.var13_create_attribute_qname, 
									closure.var14_create_attribute_qname, 
									closure.var15_create_attribute_qname, 
									closure.var16_create_attribute_qname, 
									closure.var17_create_attribute_qname, 
									closure.var18_create_attribute_qname, 
									closure.var19_create_attribute_qname, 
									closure.var20_create_attribute_qname, 
									closure.var21_create_attribute_qname, 
									closure.var25_create_attribute_qname, 
									closure.var26_create_attribute_qname, 
									closure.var27_create_attribute_qname, 
									closure.var28_create_attribute_qname
								)
							);
							pos++;
							return true;
						// Reached only after the filter runs out. It releases the filter's
						// enumerator and clears the field before signalling the end, so a later
						// Dispose call receives null.
						case 6:
							state = 0;
							Altova.Mapforce.MFEnumerator.Dispose(var30_filter_elements_qname);
							var30_filter_elements_qname = null;
							return false;
						}
					}
					return false;
				}
				/// <summary>
				/// Releases the inner filter if the consumer stops before the sequence ends;
				/// otherwise case 6 has already done so.
				/// </summary>
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var30_filter_elements_qname);
					var30_filter_elements_qname = null;
				}
				private object current;
				private int pos;
				private MappingMapToExcel_file_2.seq554_join closure;
				/// <summary>
				/// Null until case 4 runs and again after case 6; it holds the live PropertyDetails
				/// iteration only while state is 5.
				/// </summary>
				private System.Collections.IEnumerator var30_filter_elements_qname;
				/// <summary>
				/// Starts at 1 so the first MoveNext begins with the "House" attribute.
				/// </summary>
				private int state = 1;
			}
		}
		/// <summary>
		/// A possible nested sequence of nodes inside a xsl:for-each.
		/// </summary>
		private class seq555_seq_ : System.Collections.IEnumerable {
			/// <summary>
			/// Yielded unchanged as the first item, ahead of all 22 created elements.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_element_qname;
			/// <summary>
			/// Name given to every one of the 22 child elements this sequence creates.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Shared first attribute of all 22 child elements.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_create_attribute_qname;
			/// <summary>
			/// Fields var4 through var25 each feed exactly one child element, in field order: var4
			/// goes to seq556_seq_ and var25 goes to seq577_seq_.
			/// </summary>
			private Altova.Mapforce.IMFNode var4_create_attribute_qname;
			private Altova.Mapforce.IMFNode var5_create_attribute_qname;
			private Altova.Mapforce.IMFNode var6_create_attribute_qname;
			private Altova.Mapforce.IMFNode var7_create_attribute_qname;
			private Altova.Mapforce.IMFNode var8_create_attribute_qname;
			private Altova.Mapforce.IMFNode var9_create_attribute_qname;
			private Altova.Mapforce.IMFNode var10_create_attribute_qname;
			private Altova.Mapforce.IMFNode var11_create_attribute_qname;
			private Altova.Mapforce.IMFNode var12_create_attribute_qname;
			private Altova.Mapforce.IMFNode var13_create_attribute_qname;
			private Altova.Mapforce.IMFNode var14_create_attribute_qname;
			private Altova.Mapforce.IMFNode var15_create_attribute_qname;
			private Altova.Mapforce.IMFNode var16_create_attribute_qname;
			private Altova.Mapforce.IMFNode var17_create_attribute_qname;
			private Altova.Mapforce.IMFNode var18_create_attribute_qname;
			private Altova.Mapforce.IMFNode var19_create_attribute_qname;
			private Altova.Mapforce.IMFNode var20_create_attribute_qname;
			private Altova.Mapforce.IMFNode var21_create_attribute_qname;
			private Altova.Mapforce.IMFNode var22_create_attribute_qname;
			private Altova.Mapforce.IMFNode var23_create_attribute_qname;
			private Altova.Mapforce.IMFNode var24_create_attribute_qname;
			private Altova.Mapforce.IMFNode var25_create_attribute_qname;
			/// <summary>
			/// Stores the 25 values; the children are created only as the enumerator advances.
			/// </summary>
			public seq555_seq_(Altova.Mapforce.IMFNode var1_create_element_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var12_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var14_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname, Altova.Mapforce.IMFNode var16_create_attribute_qname, Altova.Mapforce.IMFNode var17_create_attribute_qname, Altova.Mapforce.IMFNode var18_create_attribute_qname, Altova.Mapforce.IMFNode var19_create_attribute_qname, Altova.Mapforce.IMFNode var20_create_attribute_qname, Altova.Mapforce.IMFNode var21_create_attribute_qname, Altova.Mapforce.IMFNode var22_create_attribute_qname, Altova.Mapforce.IMFNode var23_create_attribute_qname, Altova.Mapforce.IMFNode var24_create_attribute_qname, Altova.Mapforce.IMFNode var25_create_attribute_qname) {
				this.var1_create_element_qname = var1_create_element_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_create_attribute_qname = var3_create_attribute_qname;
				this.var4_create_attribute_qname = var4_create_attribute_qname;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var8_create_attribute_qname = var8_create_attribute_qname;
				this.var9_create_attribute_qname = var9_create_attribute_qname;
				this.var10_create_attribute_qname = var10_create_attribute_qname;
				this.var11_create_attribute_qname = var11_create_attribute_qname;
				this.var12_create_attribute_qname = var12_create_attribute_qname;
				this.var13_create_attribute_qname = var13_create_attribute_qname;
				this.var14_create_attribute_qname = var14_create_attribute_qname;
				this.var15_create_attribute_qname = var15_create_attribute_qname;
				this.var16_create_attribute_qname = var16_create_attribute_qname;
				this.var17_create_attribute_qname = var17_create_attribute_qname;
				this.var18_create_attribute_qname = var18_create_attribute_qname;
				this.var19_create_attribute_qname = var19_create_attribute_qname;
				this.var20_create_attribute_qname = var20_create_attribute_qname;
				this.var21_create_attribute_qname = var21_create_attribute_qname;
				this.var22_create_attribute_qname = var22_create_attribute_qname;
				this.var23_create_attribute_qname = var23_create_attribute_qname;
				this.var24_create_attribute_qname = var24_create_attribute_qname;
				this.var25_create_attribute_qname = var25_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new MappingMapToExcel_file_2.seq555_seq_.Enumerator(this);
			}
			/// <summary>
			/// Every case yields one item, so this enumerator yields exactly 23 items: the stored
			/// node, then 22 elements.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				public Enumerator(MappingMapToExcel_file_2.seq555_seq_ closure) {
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
				/// Each call moves one state forward. For example, the fourth call is in state 4
				/// and builds the element from seq558_seq_, whose text is "City", and Position then
				/// reads 4.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
						case 1:
							state = 2;
							current = closure.var1_create_element_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							// Every element built here has the same name and the same first
							// attribute, and is told apart only by its second attribute and the
							// fixed text from its sequence class.
							current = Altova.Functions.Core.CreateElement(closure.var2_create_qname, new MappingMapToExcel_file_2.seq556_seq_(closure.var3_create_attribute_qname, closure.var4_create_attribute_qname));
							pos++;
							return true;
						case 3:
							state = 4;
							current = Altova.Functions.Core.CreateElement(closure.var2_create_qname, new MappingMapToExcel_file_2.seq557_seq_(closure.var3_create_attribute_qname, closure.var5_create_attribute_qname));
							pos++;
							return true;
						case 4:
							state = 5;
							current = Altova.Functions.Core.CreateElement(closure.var2_create_qname, new MappingMapToExcel_file_2.seq558_seq_(closure.var3_create_attribute_qname, closure.var6_create_attribute_qname));
							pos++;
							return true;
						case 5:
							state = 6;
							current = Altova.Functions.Core.CreateElement(closure.var2_create_qname, new MappingMapToExcel_file_2.seq559_seq_(closure.var3_create_attribute_qname, closure.var7_create_attribute_qname));
							pos++;
							return true;
						case 6:
							state = 7;
							current = Altova.Functions.Core.CreateElement(closure.var2_create_qname, new MappingMapToExcel_file_2.seq560_seq_(closure.var3_create_attribute_qname, closure.var8_create_attribute_qname));
							pos++;
							return true;
						case 7:
							state = 8;
							current = Altova.Functions.Core.CreateElement(closure.var2_create_qname, new MappingMapToExcel_file_2.seq561_seq_(closure.var3_create_attribute_qname, closure.var9_create_attribute_qname));
							pos++;
							return true;
						case 8:
							state = 9;
							current = Altova.Functions.Core.CreateElement(closure.var2_create_qname, new MappingMapToExcel_file_2.seq562_seq_(closure.var3_create_attribute_qname, closure.var10_create_attribute_qname));
							pos++;
							return true;
						case 9:
							state = 10;
							current = Altova.Functions.Core.CreateElement(closure.var2_create_qname, new MappingMapToExcel_file_2.seq563_seq_(closure.var3_create_attribute_qname, closure.var11_create_attribute_qname));
							pos++;
							return true;
						case 10:
							state = 11;
							current = Altova.Functions.Core.CreateElement(closure.var2_create_qname, new MappingMapToExcel_file_2.seq564_seq_(closure.var3_create_attribute_qname, closure.var12_create_attribute_qname));
							pos++;
							return true;
						case 11:
							state = 12;
							current = Altova.Functions.Core.CreateElement(closure.var2_create_qname, new MappingMapToExcel_file_2.seq565_seq_(closure.var3_create_attribute_qname, closure.var13_create_attribute_qname));
							pos++;
							return true;
						case 12:
							state = 13;
							current = Altova.Functions.Core.CreateElement(closure.var2_create_qname, new MappingMapToExcel_file_2.seq566_seq_(closure.var3_create_attribute_qname, closure.var14_create_attribute_qname));
							pos++;
							return true;
						case 13:
							state = 14;
							current = Altova.Functions.Core.CreateElement(closure.var2_create_qname, new MappingMapToExcel_file_2.seq567_seq_(closure.var3_create_attribute_qname, closure.var15_create_attribute_qname));
							pos++;
							return true;
						case 14:
							state = 15;
							current = Altova.Functions.Core.CreateElement(closure.var2_create_qname, new MappingMapToExcel_file_2.seq568_seq_(closure.var3_create_attribute_qname, closure.var16_create_attribute_qname));
							pos++;
							return true;
						case 15:
							state = 16;
							current = Altova.Functions.Core.CreateElement(closure.var2_create_qname, new MappingMapToExcel_file_2.seq569_seq_(closure.var3_create_attribute_qname, closure.var17_create_attribute_qname));
							pos++;
							return true;
						case 16:
							state = 17;
							current = Altova.Functions.Core.CreateElement(closure.var2_create_qname, new MappingMapToExcel_file_2.seq570_seq_(closure.var3_create_attribute_qname, closure.var18_create_attribute_qname));
							pos++;
							return true;
						case 17:
							state = 18;
							current = Altova.Functions.Core.CreateElement(closure.var2_create_qname, new MappingMapToExcel_file_2.seq571_seq_(closure.var3_create_attribute_qname, closure.var19_create_attribute_qname));
							pos++;
							return true;
						case 18:
							state = 19;
							current = Altova.Functions.Core.CreateElement(closure.var2_create_qname, new MappingMapToExcel_file_2.seq572_seq_(closure.var3_create_attribute_qname, closure.var20_create_attribute_qname));
							pos++;
							return true;
						case 19:
							state = 20;
							current = Altova.Functions.Core.CreateElement(closure.var2_create_qname, new MappingMapToExcel_file_2.seq573_seq_(closure.var3_create_attribute_qname, closure.var21_create_attribute_qname));
							pos++;
							return true;
						case 20:
							state = 21;
							current = Altova.Functions.Core.CreateElement(closure.var2_create_qname, new MappingMapToExcel_file_2.seq574_seq_(closure.var3_create_attribute_qname, closure.var22_create_attribute_qname));
							pos++;
							return true;
						case 21:
							state = 22;
							current = Altova.Functions.Core.CreateElement(closure.var2_create_qname, new MappingMapToExcel_file_2.seq575_seq_(closure.var3_create_attribute_qname, closure.var23_create_attribute_qname));
							pos++;
							return true;
						case 22:
							state = 23;
							current = Altova.Functions.Core.CreateElement(closure.var2_create_qname, new MappingMapToExcel_file_2.seq576_seq_(closure.var3_create_attribute_qname, closure.var24_create_attribute_qname));
							pos++;
							return true;
						// Setting state to 0 before returning the last element means the next call
						// skips the loop and returns false without creating anything more.
						case 23:
							state = 0;
							// Last child element, built from var25 and seq577_seq_.
							current = Altova.Functions.Core.CreateElement(closure.var2_create_qname, new MappingMapToExcel_file_2.seq577_seq_(closure.var3_create_attribute_qname, closure.var25_create_attribute_qname));
							pos++;
							return true;
						}
					}
					return false;
				}
				/// <summary>
				/// Nothing to release because this sequence holds no inner enumerators.
				/// </summary>
				public void Dispose() {
				}
				private object current;
				private int pos;
				private MappingMapToExcel_file_2.seq555_seq_ closure;
				private int state = 1;
			}
		}
		/// <summary>
		/// A possible nested sequence of nodes inside a xsl:for-each.
		/// </summary>
		private class seq556_seq_ : System.Collections.IEnumerable {
			/// <summary>
			/// First attribute of the element, the shared attribute that every sibling also
			/// carries.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Second attribute, the one specific to this element.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq556_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new MappingMapToExcel_file_2.seq556_seq_.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				public Enumerator(MappingMapToExcel_file_2.seq556_seq_ closure) {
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
				/// Yields three items in fixed order: the shared attribute, the specific attribute
				/// and a plain string. The element built from this sequence therefore has two
				/// attributes and the text "HPSNo".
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
							// A string rather than a node. As the last item of the element's
							// content, it follows both attributes.
							current = "HPSNo";
							pos++;
							return true;
						}
					}
					return false;
				}
				public void Dispose() {
				}
				private object current;
				private int pos;
				private MappingMapToExcel_file_2.seq556_seq_ closure;
				private int state = 1;
			}
		}
		/// <summary>
		/// A possible nested sequence of nodes inside a xsl:for-each.
		/// </summary>
		private class seq557_seq_ : System.Collections.IEnumerable {
			/// <summary>
			/// Same three-item pattern as seq556_seq_; only the final text differs.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq557_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new MappingMapToExcel_file_2.seq557_seq_.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				public Enumerator(MappingMapToExcel_file_2.seq557_seq_ closure) {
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
				/// Three calls return true and the fourth returns false. After the third call,
				/// Current is "AddrDetail" and Position is 3.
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
							// Fixed text for the element built from seq555_seq_'s var5 attribute.
							current = "AddrDetail";
							pos++;
							return true;
						}
					}
					return false;
				}
				public void Dispose() {
				}
				private object current;
				private int pos;
				private MappingMapToExcel_file_2.seq557_seq_ closure;
				private int state = 1;
			}
		}
		/// <summary>
		/// A possible nested sequence of nodes inside a xsl:for-each.
		/// </summary>
		private class seq558_seq_ : System.Collections.IEnumerable {
			/// <summary>
			/// Holds the shared attribute and the attribute from seq555_seq_'s var6.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq558_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new MappingMapToExcel_file_2.seq558_seq_.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				public Enumerator(MappingMapToExcel_file_2.seq558_seq_ closure) {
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
				/// Yields both stored attributes and then the text, which is what CreateElement
				/// receives as content for the third child element.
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
							// Fixed text "City"; the attribute order above stays the same as in
							// the sibling sequences.
							current = "City";
							pos++;
							return true;
						}
					}
					return false;
				}
				public void Dispose() {
				}
				private object current;
				private int pos;
				private MappingMapToExcel_file_2.seq558_seq_ closure;
				private int state = 1;
			}
		}
		/// <summary>
		/// A possible nested sequence of nodes inside a xsl:for-each.
		/// </summary>
		private class seq559_seq_ : System.Collections.IEnumerable {
			/// <summary>
			/// Holds the shared attribute and the attribute from seq555_seq_'s var7.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq559_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new MappingMapToExcel_file_2.seq559_seq_.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				public Enumerator(MappingMapToExcel_file_2.seq559_seq_ closure) {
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
				/// Same three steps as the sibling sequences, so the element gets two attributes
				/// and then its text.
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
							// Fixed text for the fifth child element.
							current = "StateCode";
							pos++;
							return true;
						}
					}
					return false;
				}
				public void Dispose() {
				}
				private object current;
				private int pos;
				private MappingMapToExcel_file_2.seq559_seq_ closure;
				private int state = 1;
			}
		}
		/// <summary>
		/// A possible nested sequence of nodes inside a xsl:for-each.
		/// </summary>
		private class seq560_seq_ : System.Collections.IEnumerable {
			/// <summary>
			/// Holds the shared attribute and the attribute from seq555_seq_'s var8.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq560_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new MappingMapToExcel_file_2.seq560_seq_.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				public Enumerator(MappingMapToExcel_file_2.seq560_seq_ closure) {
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
				/// Ends after the string; a fourth call finds state 0 and returns false.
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
							// Fixed text for the sixth child element.
							current = "PinCode";
							pos++;
							return true;
						}
					}
					return false;
				}
				public void Dispose() {
				}
				private object current;
				private int pos;
				private MappingMapToExcel_file_2.seq560_seq_ closure;
				private int state = 1;
			}
		}
		/// <summary>
		/// A possible nested sequence of nodes inside a xsl:for-each.
		/// </summary>
		private partial class seq561_seq_ : System.Collections.IEnumerable {
			/// <summary>
			/// Receives seq555_seq_'s shared var3 attribute and its var9 attribute, for the element
			/// created in seq555_seq_'s state 7.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		}
	}
}
