/*
 * Builds small, lazily evaluated sequences for the mapping class. Each type is an IEnumerable
 * whose GetEnumerator returns a new IMFEnumerator that keeps a reference to its creating object as
 * the closure. The two sequence types run a fixed three-step state machine: it yields two stored
 * nodes and then a constant string, so a consumer always sees exactly three items in that order.
 * The join type takes a source enumerable, two QName values and many nodes through its
 * constructor. Its enumerator keeps cursor fields and a state counter that starts at 1.
 */
using System.Collections.Generic;
using Altova.Mapforce;
using Altova.Types;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_3 : Altova.TraceProvider
	{

		private partial class seq1087_seq_ : System.Collections.IEnumerable {
			
			private partial class Enumerator : IMFEnumerator {
				
				/// <summary>
				/// Each call moves the state one step along 1, 2, 3, 0 and publishes one item;
				/// state 0 means the sequence is exhausted.
				/// </summary>
				public bool MoveNext() {
					// Every case returns, so the loop body runs at most once per call; the loop
					// only decides whether any state is left to handle.
					while (state != 0)
						switch (state) {
							// Reads the closure field at the moment of the call, not when the
							// enumerator was created, so it yields whatever the closure holds
							// then.
							case 1: state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
							case 2: state = 3; current = closure.var2_create_attribute_qname; pos++; return true;
							// The third item is a fixed string rather than a node, so the items
							// have mixed types and consumers must handle both.
							case 3: state = 0; current = "OSRACE5"; pos++; return true;
						} 
					// Reached once state is 0, and every later call also returns false because
					// nothing sets the state back above 0 here.
					return false;
				}
				
				public void Dispose() {
				}
			}
		}
		
		/// <summary>
		/// A three-item sequence: the two nodes given to the constructor followed by the literal
		/// string, produced afresh for each enumeration.
		/// </summary>
		private class seq1088_seq_ : System.Collections.IEnumerable {
			
			
			/// <summary>
			/// A state machine over the closure's two node fields; it holds no copy of them, so
			/// they must be set before MoveNext runs.
			/// </summary>
			private class Enumerator : IMFEnumerator {
				/// <summary>
				/// Null until the first successful MoveNext; it is not cleared when the sequence
				/// ends, so the last item stays readable after MoveNext returns false.
				/// </summary>
				object current;
				/// <summary>
				/// Counts the items returned so far, so Position is 1-based: 1 after the first item
				/// and 3 after the last.
				/// </summary>
				int pos = 0;
				
				seq1088_seq_ closure;
				/// <summary>
				/// Starts at 1 so the first MoveNext yields the first node; 0 is the terminal
				/// state.
				/// </summary>
				int state = 1;
				
				/// <summary>
				/// Only stores the closure; all values come from its fields during MoveNext.
				/// </summary>
				public Enumerator(seq1088_seq_ closure) {
					this.closure = closure;
				}
				
				public void Reset() {
					state = 0;
					pos = 0;
				}
				
				/// <summary>
				/// Goes up once per returned item and stays unchanged when MoveNext returns false,
				/// so it never exceeds 3 for this sequence.
				/// </summary>
				public int Position {
					get { return pos; }
				}
				
				public object Current {
					get { return current; }
				}
				
				/// <summary>
				/// Trace: state 1 yields the first node (Position 1), state 2 the second node
				/// (Position 2), and state 3 the string (Position 3) while setting state to 0; the
				/// fourth call returns false.
				/// </summary>
				public bool MoveNext() {
					while (state != 0)
						switch (state) {
							case 1: state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
							case 2: state = 3; current = closure.var2_create_attribute_qname; pos++; return true;
							// Setting state to 0 while returning true means this item is delivered
							// and the next call ends the sequence.
							case 3: state = 0; current = "TotalInc"; pos++; return true;
						} 
					return false;
				}
				
				public void Dispose() {
				}
			}
			
			/// <summary>
			/// The two nodes the enumerator yields first and second; they are set only by the
			/// constructor and read on each pass.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			
			/// <summary>
			/// Captures both nodes so that each enumerator created later yields the same two values
			/// before the string.
			/// </summary>
			public seq1088_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			/// <summary>
			/// Each call creates an independent enumerator at state 1, so repeated or parallel
			/// enumerations all start from the first item and do not share position.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
		}
		
		private partial class seq1089_join : System.Collections.IEnumerable {
			
			private partial class Enumerator : IMFEnumerator {
				/// <summary>
				/// Same role as in the other enumerators: the last item published, null before the
				/// first one.
				/// </summary>
				object current;
				/// <summary>
				/// Count of items returned so far, exposed through Position.
				/// </summary>
				int pos = 0;
				
				/// <summary>
				/// Gives the enumerator access to the source enumerable, QNames and nodes stored by
				/// the join's constructor.
				/// </summary>
				seq1089_join closure;
				/// <summary>
				/// This field and the other enumerator fields below are not assigned by the
				/// constructor, so they are null when the enumerator is created.
				/// </summary>
				System.Collections.IEnumerator var2_filter;
				System.Collections.IEnumerator var6_filter;
				System.Collections.IEnumerator var8_filter;
				System.Collections.IEnumerator var10_filter;
				System.Collections.IEnumerator var12_filter;
				System.Collections.IEnumerator var14_filter;
				System.Collections.IEnumerator var16_filter;
				System.Collections.IEnumerator var18_filter;
				System.Collections.IEnumerator var20_filter;
				System.Collections.IEnumerator var22_filter;
				System.Collections.IEnumerator var24_filter;
				System.Collections.IEnumerator var26_filter;
				System.Collections.IEnumerator var28_filter;
				System.Collections.IEnumerator var30_filter;
				System.Collections.IEnumerator var32_filter;
				System.Collections.IEnumerator var34_filter;
				System.Collections.IEnumerator var36_filter;
				System.Collections.IEnumerator var38_filter;
				System.Collections.IEnumerator var40_filter;
				System.Collections.IEnumerator var42_filter;
				System.Collections.IEnumerator var44_filter;
				System.Collections.IEnumerator var46_filter;
				System.Collections.IEnumerator var48_filter;
				System.Collections.IEnumerator var50_filter;
				System.Collections.IEnumerator var52_filter;
				System.Collections.IEnumerator var54_filter;
				System.Collections.IEnumerator var56_filter;
				System.Collections.IEnumerator var58_filter;
				System.Collections.IEnumerator var60_filter;
				System.Collections.IEnumerator var62_filter;
				System.Collections.IEnumerator var64_filter;
				System.Collections.IEnumerator var66_filter;
				System.Collections.IEnumerator var68_filter;
				System.Collections.IEnumerator var70_filter;
				System.Collections.IEnumerator var72_filter;
				System.Collections.IEnumerator var74_filter;
				System.Collections.IEnumerator var76_filter;
				System.Collections.IEnumerator var78_filter;
				System.Collections.IEnumerator var80_filter;
				System.Collections.IEnumerator var82_filter;
				/// <summary>
				/// Named after the source filter enumerable, unlike the even-numbered fields above;
				/// it also starts null.
				/// </summary>
				System.Collections.IEnumerator var84_filter_elements_qname;
				/// <summary>
				/// Starts at 1, the same initial state the sequence enumerators use; 0 is the value
				/// Reset assigns.
				/// </summary>
				int state = 1;
				
				/// <summary>
				/// Stores only the closure and leaves every cursor field null.
				/// </summary>
				public Enumerator(seq1089_join closure) {
					this.closure = closure;
				}
				
				public void Reset() {
					state = 0;
					pos = 0;
				}
				
				/// <summary>
				/// Reports the number of items returned, as in the sequence enumerators.
				/// </summary>
				public int Position {
					get { return pos; }
				}
				
				public object Current {
					get { return current; }
				}
			}
			
			/// <summary>
			/// The only enumerable input; the other fields are single QName or node values captured
			/// alongside it.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			/// <summary>
			/// One of two QName inputs, kept apart from the nodes by type.
			/// </summary>
			private QName var3_create_qname;
			/// <summary>
			/// The first of the node inputs, all stored unchanged as fields for the enumerator to
			/// read.
			/// </summary>
			private IMFNode var4_create_attribute_qname;
			private QName var5_create_qname;
			private IMFNode var7_create_attribute_qname;
			private IMFNode var9_create_attribute_qname;
			private IMFNode var11_create_attribute_qname;
			private IMFNode var13_create_attribute_qname;
			private IMFNode var15_create_attribute_qname;
			private IMFNode var17_create_attribute_qname;
			private IMFNode var19_create_attribute_qname;
			private IMFNode var21_create_attribute_qname;
			private IMFNode var23_create_attribute_qname;
			private IMFNode var25_create_attribute_qname;
			private IMFNode var27_create_attribute_qname;
			private IMFNode var29_create_attribute_qname;
			private IMFNode var31_create_attribute_qname;
			private IMFNode var33_create_attribute_qname;
			private IMFNode var35_create_attribute_qname;
			private IMFNode var37_create_attribute_qname;
			private IMFNode var39_create_attribute_qname;
			private IMFNode var41_create_attribute_qname;
			private IMFNode var43_create_attribute_qname;
			private IMFNode var45_create_attribute_qname;
			private IMFNode var47_create_attribute_qname;
			private IMFNode var49_create_attribute_qname;
			private IMFNode var51_create_attribute_qname;
			private IMFNode var53_create_attribute_qname;
			private IMFNode var55_create_attribute_qname;
			private IMFNode var57_create_attribute_qname;
			private IMFNode var59_create_attribute_qname;
			private IMFNode var61_create_attribute_qname;
			private IMFNode var63_create_attribute_qname;
			private IMFNode var65_create_attribute_qname;
			private IMFNode var67_create_attribute_qname;
			private IMFNode var69_create_attribute_qname;
			private IMFNode var71_create_attribute_qname;
			private IMFNode var73_create_attribute_qname;
			private IMFNode var75_create_attribute_qname;
			private IMFNode var77_create_attribute_qname;
			private IMFNode var79_create_attribute_qname;
			private IMFNode var81_create_attribute_qname;
			private IMFNode var83_create_attribute_qname;
			private IMFNode var85_create_attribute_qname;
			
			/// <summary>
			/// Copies each argument into the field of the same name with no checks, so null
			/// arguments are stored as they are.
			/// </summary>
			public seq1089_join(System.Collections.IEnumerable var1_filter_elements_qname, QName var3_create_qname, IMFNode var4_create_attribute_qname, QName var5_create_qname, IMFNode var7_create_attribute_qname, IMFNode var9_create_attribute_qname, IMFNode var11_create_attribute_qname, IMFNode var13_create_attribute_qname, IMFNode var15_create_attribute_qname, IMFNode var17_create_attribute_qname, IMFNode var19_create_attribute_qname, IMFNode var21_create_attribute_qname, IMFNode var23_create_attribute_qname, IMFNode var25_create_attribute_qname, IMFNode var27_create_attribute_qname, IMFNode var29_create_attribute_qname, IMFNode var31_create_attribute_qname, IMFNode var33_create_attribute_qname, IMFNode var35_create_attribute_qname, IMFNode var37_create_attribute_qname, IMFNode var39_create_attribute_qname, IMFNode var41_create_attribute_qname, IMFNode var43_create_attribute_qname, IMFNode var45_create_attribute_qname, IMFNode var47_create_attribute_qname, IMFNode var49_create_attribute_qname, IMFNode var51_create_attribute_qname, IMFNode var53_create_attribute_qname, IMFNode var55_create_attribute_qname, IMFNode var57_create_attribute_qname, IMFNode var59_create_attribute_qname, IMFNode var61_create_attribute_qname, IMFNode var63_create_attribute_qname, IMFNode var65_create_attribute_qname, IMFNode var67_create_attribute_qname, IMFNode var69_create_attribute_qname, IMFNode var71_create_attribute_qname, IMFNode var73_create_attribute_qname, IMFNode var75_create_attribute_qname, IMFNode var77_create_attribute_qname, IMFNode var79_create_attribute_qname, IMFNode var81_create_attribute_qname, IMFNode var83_create_attribute_qname, IMFNode var85_create_attribute_qname) {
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
				this.var35_create_attribute_qname = var35_create_attribute_qname;
				this.var37_create_attribute_qname = var37_create_attribute_qname;
				this.var39_create_attribute_qname = var39_create_attribute_qname;
				this.var41_create_attribute_qname = var41_create_attribute_qname;
				this.var43_create_attribute_qname = var43_create_attribute_qname;
				this.var45_create_attribute_qname = var45_create_attribute_qname;
				this.var47_create_attribute_qname = var47_create_attribute_qname;
				this.var49_create_attribute_qname = var49_create_attribute_qname;
				this.var51_create_attribute_qname = var51_create_attribute_qname;
				this.var53_create_attribute_qname = var53_create_attribute_qname;
				this.var55_create_attribute_qname = var55_create_attribute_qname;
				this.var57_create_attribute_qname = var57_create_attribute_qname;
				this.var59_create_attribute_qname = var59_create_attribute_qname;
				this.var61_create_attribute_qname = var61_create_attribute_qname;
				this.var63_create_attribute_qname = var63_create_attribute_qname;
				this.var65_create_attribute_qname = var65_create_attribute_qname;
				this.var67_create_attribute_qname = var67_create_attribute_qname;
				this.var69_create_attribute_qname = var69_create_attribute_qname;
				this.var71_create_attribute_qname = var71_create_attribute_qname;
				this.var73_create_attribute_qname = var73_create_attribute_qname;
				this.var75_create_attribute_qname = var75_create_attribute_qname;
				this.var77_create_attribute_qname = var77_create_attribute_qname;
				this.var79_create_attribute_qname = var79_create_attribute_qname;
				this.var81_create_attribute_qname = var81_create_attribute_qname;
				this.var83_create_attribute_qname = var83_create_attribute_qname;
				this.var85_create_attribute_qname = var85_create_attribute_qname;
			}
			
			/// <summary>
			/// Returns a new enumerator bound to this join, so each enumeration gets its own state,
			/// position and cursor fields while sharing the captured inputs.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
		}
	}
}
