/*
 * Builds, on demand, a piece of an XML output tree from an input element sequence, using lazily
 * evaluated sequences from the Altova MapForce runtime. seq1696_seq_ yields three items: an
 * attribute holding the fixed text "DOABuild5", a node passed in by the caller, and an element
 * whose children come from seq1697_join. seq1697_join runs fifteen blocks in a fixed order, and
 * each block pulls matching nodes from its own filter class over the same input sequence and wraps
 * each match in a new element. seq1698_filter keeps only the nodes from seq1699_filter that have a
 * ScheduleDOA, then Building, then Rate5 path. Each enumerator is a state machine whose state
 * field picks the next step, so nothing is computed until MoveNext asks for it.
 */
namespace XmlToDataSet {
	public partial class MappingMapToExcel_file_6: Altova.TraceProvider {
		private partial class seq1696_seq_: System.Collections.IEnumerable {
			/// <summary>
			/// Only stores the twenty-one arguments so they can be used later; no node is created
			/// and no input is read until an enumerator is advanced. Arguments 4 through 21 are
			/// passed on, in the same order, to seq1697_join when the third item is produced.
			/// </summary>
			public seq1696_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_element_qname, Altova.Types.QName var3_create_qname, System.Collections.IEnumerable var4_filter_elements_qname, Altova.Types.QName var5_create_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Types.QName var7_create_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var12_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var14_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname, Altova.Mapforce.IMFNode var16_create_attribute_qname, Altova.Mapforce.IMFNode var17_create_attribute_qname, Altova.Mapforce.IMFNode var18_create_attribute_qname, Altova.Mapforce.IMFNode var19_create_attribute_qname, Altova.Mapforce.IMFNode var20_create_attribute_qname, Altova.Mapforce.IMFNode var21_create_attribute_qname) {
				// The fields act as the closure that every enumerator from this object reads, so
				// several enumerations share the same input values.
				this.var1_create_qname = var1_create_qname;
				this.var2_create_element_qname = var2_create_element_qname;
				this.var3_create_qname = var3_create_qname;
				this.var4_filter_elements_qname = var4_filter_elements_qname;
				this.var5_create_qname = var5_create_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var7_create_qname = var7_create_qname;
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
			}
			
			/// <summary>
			/// Each call returns a new enumerator that starts at the first item; enumerators share
			/// the stored arguments but not their position or state.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() {
				return new seq1696_seq_.Enumerator(this);
			}
			/// <summary>
			/// Yields exactly three items in a fixed order, driven by the state field: 1 gives the
			/// attribute, 2 the passed-in node, 3 the wrapping element, and 0 means finished.
			/// </summary>
			private class Enumerator: Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				/// <summary>
				/// Counts the items handed out so far; after the third item it is 3.
				/// </summary>
				private int pos = 0;
				private seq1696_seq_ closure;
				/// <summary>
				/// State 1 is the entry point, so a new enumerator starts with the attribute item.
				/// </summary>
				private int state = 1;
				
				public Enumerator(seq1696_seq_ closure) {
					this.closure = closure;
				}
				
				/// <summary>
				/// Sets state 0, which MoveNext treats as finished, and clears the item count.
				/// </summary>
				public void Reset() {
					state = 0;
					pos = 0;
				}
				
				/// <summary>
				/// Reports how many items MoveNext has produced, not an index into any input.
				/// </summary>
				public int Position {
					get{
						return pos;
					}
				}
				
				/// <summary>
				/// Holds the last item produced; before the first successful MoveNext it is the
				/// field's default null.
				/// </summary>
				public object Current {
					get{
						return current;
					}
				}
				
				/// <summary>
				/// The while loop never repeats here, because every case returns; the loop only
				/// gives the same shape as the other enumerators.
				/// </summary>
				public bool MoveNext() {
					while (true) {
						switch (state) {
							case 1: 
								state = 2;
								// The attribute is built from the first stored name and the boxed
								// constant text, and a new attribute object is created each time
								// this state runs.
								current = Altova.Functions.Core.CreateAttribute(closure.var1_create_qname, Altova.Functions.Core.Box("DOABuild5"));
								pos++;
								return true;
							case 2: 
								state = 3;
								// The caller's node is handed out unchanged, so the same node
								// object appears in every enumeration.
								current = closure.var2_create_element_qname;
								pos++;
								return true;
							case 3: 
								// The state is set to 0 before the element is built, so the next
								// MoveNext call returns false even if building the content throws
								// here.
								state = 0;
								// seq1697_join is only constructed, not enumerated, at this point;
								// its children are produced later, when whoever consumes the
								// element walks its content.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1697_join(closure.var4_filter_elements_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var7_create_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var20_create_attribute_qname, closure.var21_create_attribute_qname));
								pos++;
								return true;
						}
						// Reached only when state is 0 (after the third item or after Reset),
						// which ends the sequence.
						return false;
					}
				}
				
				/// <summary>
				/// Holds no inner enumerators, so there is nothing to release.
				/// </summary>
				public void Dispose() {
				}
			}
		}
		/// <summary>
		/// Produces the child elements of the third item of seq1696_seq_ by running fifteen filter
		/// blocks one after another over the same input sequence. Every output element gets the
		/// same name and the same second argument; only the filter class, the attribute node and
		/// the matched input node differ from block to block.
		/// </summary>
		private class seq1697_join: System.Collections.IEnumerable {
			/// <summary>
			/// Read by all fifteen blocks, each of which checks it and enumerates it again from the
			/// start through its own filter.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			/// <summary>
			/// Name given to every element this sequence produces, whichever block produced it.
			/// </summary>
			private Altova.Types.QName var3_create_qname;
			/// <summary>
			/// Attribute node used only by the first block; the odd-numbered node fields below
			/// serve the later blocks in ascending order.
			/// </summary>
			private Altova.Mapforce.IMFNode var4_create_attribute_qname;
			
			/// <summary>
			/// Name passed to every child sequence together with that block's attribute node and
			/// matched input node.
			/// </summary>
			private Altova.Types.QName var5_create_qname;
			private Altova.Mapforce.IMFNode var7_create_attribute_qname;
			private Altova.Mapforce.IMFNode var9_create_attribute_qname;
			private Altova.Mapforce.IMFNode var11_create_attribute_qname;
			private Altova.Mapforce.IMFNode var13_create_attribute_qname;
			private Altova.Mapforce.IMFNode var15_create_attribute_qname;
			private Altova.Mapforce.IMFNode var17_create_attribute_qname;
			private Altova.Mapforce.IMFNode var19_create_attribute_qname;
			private Altova.Mapforce.IMFNode var21_create_attribute_qname;
			private Altova.Mapforce.IMFNode var23_create_attribute_qname;
			private Altova.Mapforce.IMFNode var25_create_attribute_qname;
			private Altova.Mapforce.IMFNode var27_create_attribute_qname;
			private Altova.Mapforce.IMFNode var29_create_attribute_qname;
			private Altova.Mapforce.IMFNode var31_create_attribute_qname;
			private Altova.Mapforce.IMFNode var33_create_attribute_qname;
			
			/// <summary>
			/// Arguments map onto fields in order; for example the caller's 6th argument becomes
			/// var4_create_attribute_qname, used by the first block, and its last argument becomes
			/// var33_create_attribute_qname, used by the fifteenth.
			/// </summary>
			public seq1697_join(System.Collections.IEnumerable var1_filter_elements_qname, Altova.Types.QName var3_create_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Types.QName var5_create_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname, Altova.Mapforce.IMFNode var17_create_attribute_qname, Altova.Mapforce.IMFNode var19_create_attribute_qname, Altova.Mapforce.IMFNode var21_create_attribute_qname, Altova.Mapforce.IMFNode var23_create_attribute_qname, Altova.Mapforce.IMFNode var25_create_attribute_qname, Altova.Mapforce.IMFNode var27_create_attribute_qname, Altova.Mapforce.IMFNode var29_create_attribute_qname, Altova.Mapforce.IMFNode var31_create_attribute_qname, Altova.Mapforce.IMFNode var33_create_attribute_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
				this.var3_create_qname = var3_create_qname;
				this.var4_create_attribute_qname = var4_create_attribute_qname;
				this.var5_create_qname = var5_create_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var9_create_attribute_qname = var9_create_attribute_qname;
				this.var11_create_attribute_qname = var11_create_attribute_qname;
				this.var13_create_attribute_qname = var13_create_attribute_qname;
				this.var15_create_attribute_qname = var15_create_attribute_qname;
				this.var17_create_attribute_qname = var17_create_attribute_qname;
				this.var19_create_attribute_qname = var19_create_attribute_qname;
				this.var21_create_attribute_qname = var21_create_attribute_qname;
				this.var23_create_attribute_qname = var23_create_attribute_qname;
				this.var25_create_attribute_qname = var25_create_attribute_qname;
				this.var27_create_attribute_qname = var27_create_attribute_qname;
				this.var29_create_attribute_qname = var29_create_attribute_qname;
				this.var31_create_attribute_qname = var31_create_attribute_qname;
				this.var33_create_attribute_qname = var33_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new seq1697_join.Enumerator(this);
			}
			/// <summary>
			/// Each block uses three states: a start state that checks the input and opens a filter
			/// enumerator, a loop state that yields one element per match, and an end state that
			/// releases the filter and moves to the next block's start state (1, 6, 11, … 71).
			/// </summary>
			private class Enumerator: Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos = 0;
				private seq1697_join closure;
				/// <summary>
				/// Each block has its own filter enumerator field; it is non-null only while that
				/// block is running, which lets Dispose release whichever one is open if
				/// enumeration stops early.
				/// </summary>
				private System.Collections.IEnumerator var2_filter = null;
				private System.Collections.IEnumerator var6_filter = null;
				private System.Collections.IEnumerator var8_filter = null;
				private System.Collections.IEnumerator var10_filter = null;
				private System.Collections.IEnumerator var12_filter = null;
				private System.Collections.IEnumerator var14_filter = null;
				private System.Collections.IEnumerator var16_filter = null;
				private System.Collections.IEnumerator var18_filter = null;
				private System.Collections.IEnumerator var20_filter = null;
				private System.Collections.IEnumerator var22_filter = null;
				private System.Collections.IEnumerator var24_filter = null;
				private System.Collections.IEnumerator var26_filter = null;
				private System.Collections.IEnumerator var28_filter = null;
				private System.Collections.IEnumerator var30_filter = null;
				private System.Collections.IEnumerator var32_filter = null;
				/// <summary>
				/// Starts in state 1, the first block's start state; state 0 ends the whole
				/// sequence.
				/// </summary>
				private int state = 1;
				
				public Enumerator(seq1697_join closure) {
					this.closure = closure;
				}
				
				public void Reset() {
					state = 0;
					pos = 0;
				}
				
				public int Position {
					get{
						return pos;
					}
				}
				
				public object Current {
					get{
						return current;
					}
				}
				
				public bool MoveNext() {
					// States that only change the state break out of the switch and loop again, so
					// one MoveNext call can pass through many empty blocks before it returns an
					// item or reaches 0.
					while (state != 0) {
						switch (state) {
							case 1: 
								// If the input sequence is empty the block is skipped without
								// building a filter; for example, with an empty input every start
								// state jumps ahead and the first call returns false with Position
								// 0.
								if (Altova.Functions.Core.Exists(closure.var1_filter_elements_qname) == false) {
									state = 6;
									break;
								}
								// seq1698_filter is the first block's filter; it yields only input
								// nodes that meet its own test.
								var2_filter = new seq1698_filter(closure.var1_filter_elements_qname).GetEnumerator();
								state = 3;
								break;
							case 3: 
								// When the filter runs out, control moves to this block's end
								// state, not straight to the next block, so the filter is released
								// first.
								if (!var2_filter.MoveNext()) {
									state = 4;
									break;
								}
								// One output element per matched node: it takes the shared name,
								// and its content comes from the first block's attribute node, the
								// shared second name and the matched node.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1701_seq_(closure.var4_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode) var2_filter.Current));
								pos++;
								return true;
							case 4: 
								state = 6;
								// The filter is released and its field cleared before the next
								// block opens its own, so at most one filter enumerator is open at
								// a time.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								break;
							case 6: 
								// The same Exists check on the same input runs again for each
								// block, so the input is evaluated once per block, not once in
								// total.
								if (Altova.Functions.Core.Exists(closure.var1_filter_elements_qname) == false) {
									state = 11;
									break;
								}
								var6_filter = new seq1702_filter(closure.var1_filter_elements_qname).GetEnumerator();
								state = 8;
								break;
							case 8: 
								if (!var6_filter.MoveNext()) {
									state = 9;
									break;
								}
								// Same pattern as the first block, with seq1702_filter choosing
								// the nodes and seq1705_seq_ building the content; the second
								// block's elements always follow every element of the first block.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1705_seq_(closure.var7_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode) var6_filter.Current));
								pos++;
								return true;
							case 9: 
								state = 11;
								Altova.Mapforce.MFEnumerator.Dispose(var6_filter);
								var6_filter = null;
								break;
							case 11: 
								if (Altova.Functions.Core.Exists(closure.var1_filter_elements_qname) == false) {
									state = 16;
									break;
								}
								var8_filter = new seq1706_filter(closure.var1_filter_elements_qname).GetEnumerator();
								state = 13;
								break;
							case 13: 
								if (!var8_filter.MoveNext()) {
									state = 14;
									break;
								}
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1709_seq_(closure.var9_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode) var8_filter.Current));
								pos++;
								return true;
							case 14: 
								state = 16;
								Altova.Mapforce.MFEnumerator.Dispose(var8_filter);
								var8_filter = null;
								break;
							case 16: 
								if (Altova.Functions.Core.Exists(closure.var1_filter_elements_qname) == false) {
									state = 21;
									break;
								}
								var10_filter = new seq1710_filter(closure.var1_filter_elements_qname).GetEnumerator();
								state = 18;
								break;
							case 18: 
								if (!var10_filter.MoveNext()) {
									state = 19;
									break;
								}
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1713_seq_(closure.var11_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode) var10_filter.Current));
								pos++;
								return true;
							case 19: 
								state = 21;
								Altova.Mapforce.MFEnumerator.Dispose(var10_filter);
								var10_filter = null;
								break;
							case 21: 
								if (Altova.Functions.Core.Exists(closure.var1_filter_elements_qname) == false) {
									state = 26;
									break;
								}
								var12_filter = new seq1714_filter(closure.var1_filter_elements_qname).GetEnumerator();
								state = 23;
								break;
							case 23: 
								if (!var12_filter.MoveNext()) {
									state = 24;
									break;
								}
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1717_seq_(closure.var13_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode) var12_filter.Current));
								pos++;
								return true;
							case 24: 
								state = 26;
								Altova.Mapforce.MFEnumerator.Dispose(var12_filter);
								var12_filter = null;
								break;
							case 26: 
								if (Altova.Functions.Core.Exists(closure.var1_filter_elements_qname) == false) {
									state = 31;
									break;
								}
								var14_filter = new seq1718_filter(closure.var1_filter_elements_qname).GetEnumerator();
								state = 28;
								break;
							case 28: 
								if (!var14_filter.MoveNext()) {
									state = 29;
									break;
								}
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1721_seq_(closure.var15_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode) var14_filter.Current));
								pos++;
								return true;
							case 29: 
								state = 31;
								Altova.Mapforce.MFEnumerator.Dispose(var14_filter);
								var14_filter = null;
								break;
							case 31: 
								if (Altova.Functions.Core.Exists(closure.var1_filter_elements_qname) == false) {
									state = 36;
									break;
								}
								var16_filter = new seq1722_filter(closure.var1_filter_elements_qname).GetEnumerator();
								state = 33;
								break;
							case 33: 
								if (!var16_filter.MoveNext()) {
									state = 34;
									break;
								}
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1725_seq_(closure.var17_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode) var16_filter.Current));
								pos++;
								return true;
							case 34: 
								state = 36;
								Altova.Mapforce.MFEnumerator.Dispose(var16_filter);
								var16_filter = null;
								break;
							case 36: 
								if (Altova.Functions.Core.Exists(closure.var1_filter_elements_qname) == false) {
									state = 41;
									break;
								}
								var18_filter = new seq1726_filter(closure.var1_filter_elements_qname).GetEnumerator();
								state = 38;
								break;
							case 38: 
								if (!var18_filter.MoveNext()) {
									state = 39;
									break;
								}
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1729_seq_(closure.var19_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode) var18_filter.Current));
								pos++;
								return true;
							case 39: 
								state = 41;
								Altova.Mapforce.MFEnumerator.Dispose(var18_filter);
								var18_filter = null;
								break;
							case 41: 
								if (Altova.Functions.Core.Exists(closure.var1_filter_elements_qname) == false) {
									state = 46;
									break;
								}
								var20_filter = new seq1730_filter(closure.var1_filter_elements_qname).GetEnumerator();
								state = 43;
								break;
							case 43: 
								if (!var20_filter.MoveNext()) {
									state = 44;
									break;
								}
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1733_seq_(closure.var21_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode) var20_filter.Current));
								pos++;
								return true;
							case 44: 
								state = 46;
								Altova.Mapforce.MFEnumerator.Dispose(var20_filter);
								var20_filter = null;
								break;
							case 46: 
								if (Altova.Functions.Core.Exists(closure.var1_filter_elements_qname) == false) {
									state = 51;
									break;
								}
								var22_filter = new seq1734_filter(closure.var1_filter_elements_qname).GetEnumerator();
								state = 48;
								break;
							case 48: 
								if (!var22_filter.MoveNext()) {
									state = 49;
									break;
								}
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1737_seq_(closure.var23_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode) var22_filter.Current));
								pos++;
								return true;
							case 49: 
								state = 51;
								Altova.Mapforce.MFEnumerator.Dispose(var22_filter);
								var22_filter = null;
								break;
							case 51: 
								if (Altova.Functions.Core.Exists(closure.var1_filter_elements_qname) == false) {
									state = 56;
									break;
								}
								var24_filter = new seq1738_filter(closure.var1_filter_elements_qname).GetEnumerator();
								state = 53;
								break;
							case 53: 
								if (!var24_filter.MoveNext()) {
									state = 54;
									break;
								}
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1741_seq_(closure.var25_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode) var24_filter.Current));
								pos++;
								return true;
							case 54: 
								state = 56;
								Altova.Mapforce.MFEnumerator.Dispose(var24_filter);
								var24_filter = null;
								break;
							case 56: 
								if (Altova.Functions.Core.Exists(closure.var1_filter_elements_qname) == false) {
									state = 61;
									break;
								}
								var26_filter = new seq1742_filter(closure.var1_filter_elements_qname).GetEnumerator();
								state = 58;
								break;
							case 58: 
								if (!var26_filter.MoveNext()) {
									state = 59;
									break;
								}
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1745_seq_(closure.var27_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode) var26_filter.Current));
								pos++;
								return true;
							case 59: 
								state = 61;
								Altova.Mapforce.MFEnumerator.Dispose(var26_filter);
								var26_filter = null;
								break;
							case 61: 
								if (Altova.Functions.Core.Exists(closure.var1_filter_elements_qname) == false) {
									state = 66;
									break;
								}
								var28_filter = new seq1746_filter(closure.var1_filter_elements_qname).GetEnumerator();
								state = 63;
								break;
							case 63: 
								if (!var28_filter.MoveNext()) {
									state = 64;
									break;
								}
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1749_seq_(closure.var29_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode) var28_filter.Current));
								pos++;
								return true;
							case 64: 
								state = 66;
								Altova.Mapforce.MFEnumerator.Dispose(var28_filter);
								var28_filter = null;
								break;
							case 66: 
								if (Altova.Functions.Core.Exists(closure.var1_filter_elements_qname) == false) {
									state = 71;
									break;
								}
								var30_filter = new seq1750_filter(closure.var1_filter_elements_qname).GetEnumerator();
								state = 68;
								break;
							case 68: 
								if (!var30_filter.MoveNext()) {
									state = 69;
									break;
								}
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1753_seq_(closure.var31_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode) var30_filter.Current));
								pos++;
								return true;
							case 69: 
								state = 71;
								Altova.Mapforce.MFEnumerator.Dispose(var30_filter);
								var30_filter = null;
								break;
							case 71: 
								if (Altova.Functions.Core.Exists(closure.var1_filter_elements_qname) == false) {
									// The last block jumps straight to state 0 when the input is
									// empty, which ends the sequence.
									state = 0;
									break;
								}
								var32_filter = new seq1754_filter(closure.var1_filter_elements_qname).GetEnumerator();
								state = 73;
								break;
							case 73: 
								if (!var32_filter.MoveNext()) {
									state = 74;
									break;
								}
								// Elements from this fifteenth block come last in the output,
								// after those of all earlier blocks.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1757_seq_(closure.var33_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode) var32_filter.Current));
								pos++;
								return true;
							case 74: 
								// Going to 0 here, after releasing the last filter, makes the loop
								// end and MoveNext return false.
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var32_filter);
								var32_filter = null;
								break;
							// Covers states no case handles; with the state unchanged the loop
							// would keep running, so only the listed states are ever assigned.
							default: 
								break;
						}
					}
					// Reached only once the state is 0.
					return false;
				}
				
				/// <summary>
				/// Releases every block's filter field in turn and clears each one, so stopping the
				/// enumeration part way through, while some block is active, still releases that
				/// block's open filter enumerator.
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
				}
			}
		}
		/// <summary>
		/// Narrows the sequence produced by seq1699_filter to nodes that have at least one Rate5
		/// child under the first Building under the first ScheduleDOA, with all three names in the
		/// same fixed namespace. It is the filter for the first block of seq1697_join.
		/// </summary>
		private class seq1698_filter: System.Collections.IEnumerable {
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1698_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}			
			public System.Collections.IEnumerator GetEnumerator() {
				return new seq1698_filter.Enumerator(this);
			}
			private class Enumerator: Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos = 0;
				private seq1698_filter closure;
				/// <summary>
				/// Enumerator over seq1699_filter, opened on the first MoveNext call and cleared
				/// once that sequence is exhausted.
				/// </summary>
				private System.Collections.IEnumerator var2_filter = null;
				private int state = 1;
				
				public Enumerator(seq1698_filter closure) {
					this.closure = closure;
				}
				
				public void Reset() {
					state = 0;
					pos = 0;
				}
				
				public int Position {
					get{
						return pos;
					}
				}
				
				public object Current {
					get{
						return current;
					}
				}
				
				/// <summary>
				/// One call may skip many nodes that fail the test before returning a match; for
				/// example, if the inner sequence yields A, B and C and only B has the path, the
				/// first call returns B with Position 1 and the second returns false.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1: 
								state = 2;
								// The inner filter is opened only when enumeration actually
								// starts, not when this object is constructed.
								var2_filter = new seq1699_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2: 
								if (!var2_filter.MoveNext()) {
									state = 3;
									break;
								}
								// At each step First takes only the first matching element, so a
								// Rate5 under a second Building or a second ScheduleDOA is never
								// looked at; a node with no ScheduleDOA child fails the test, and
								// then the loop moves on to the next input node.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate5", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Building", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) var2_filter.Current)))))) == false) break;
								// The input node itself is passed on unchanged; nothing found
								// along the path is returned.
								current = var2_filter.Current;
								pos++;
								return true;
							case 3: 
								// Reaching the end sets state 0 and releases the inner enumerator,
								// so later calls return false without touching it again.
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
							default: 
								break;
						}
					}
					return false;
				}
				
				/// <summary>
				/// Releases the inner enumerator if enumeration stops before it is exhausted.
				/// </summary>
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		private partial class seq1699_filter: System.Collections.IEnumerable {
			/// <summary>
			/// Input sequence handed down from seq1698_filter; it is read only when an enumerator
			/// from this object is advanced.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1699_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}			
			/// <summary>
			/// Returns a fresh enumerator each time, so seq1698_filter gets its own pass over the
			/// input on every enumeration.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() {
				return new seq1699_filter.Enumerator(this);
			}
			private partial class Enumerator: Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				/// <summary>
				/// Counts the items this enumerator has produced, in the same way as the other
				/// enumerators.
				/// </summary>
				private int pos = 0;
				private seq1699_filter closure;
				/// <summary>
				/// Inner enumerator slot, empty until the state machine opens it.
				/// </summary>
				private System.Collections.IEnumerator var2_filter = null;
				/// <summary>
				/// State 1 is the starting state, matching the other enumerators.
				/// </summary>
				private int state = 1;
				
				/// <summary>
				/// Keeps a link back to the owning filter object so that later steps can read its
				/// stored input sequence.
				/// </summary>
				public Enumerator(seq1699_filter closure) {
					this.closure = closure;
				}
				
				public void Reset() {
					state = 0;
					pos = 0;
				}
				
				public int Position {
					get{
						return pos;
					}
				}
				
				public object Current {
					get{
						return current;
					}
				}
			}
		}
	}
}
