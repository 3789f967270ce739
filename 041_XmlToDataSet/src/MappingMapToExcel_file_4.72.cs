/*
 * Builds two nested lazy sequences for the mapping class, each an IEnumerable whose enumerator is
 * a state machine driven by an integer state field. seq818_seq_ yields three items, one per
 * MoveNext call: the two nodes given to its constructor, then the fixed string "NetCGSlumpSale".
 * seq819_join stores a filtered element sequence, a QName and many attribute nodes. Its enumerator
 * keeps its own IEnumerator fields beside the same current, position and state fields. Each
 * GetEnumerator call returns a new enumerator over the same stored values, so separate
 * enumerations do not share progress.
 */
namespace XmlToDataSet {
	using System.Collections;
	using System.Net.Sockets;
	using System.Data.Odbc;
	using System.Data.OleDb;
	using Altova;
	using Altova.Mapforce;
	public partial class MappingMapToExcel_file_4 : Altova.TraceProvider
	{
		private partial class seq818_seq_ : System.Collections.IEnumerable {
			
			/// <summary>
			/// Only stores the two node references; nothing is read until an enumerator's MoveNext
			/// yields them.
			/// </summary>
			public seq818_seq_(
				Altova.Mapforce.IMFNode var1_create_attribute_qname,
				Altova.Mapforce.IMFNode var2_create_attribute_qname
			) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				// A new enumerator starts at state 1, so every foreach over this sequence begins
				// again with the first node.
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				/// <summary>
				/// Null until the first successful MoveNext. After the sequence ends it still holds
				/// the string, because the final false return leaves it unchanged.
				/// </summary>
				object current = null;
				/// <summary>
				/// Counts items yielded so far, for example 1 after the first node and 3 after the
				/// string.
				/// </summary>
				int pos = 0;
				seq818_seq_ closure;
				/// <summary>
				/// Values 1, 2 and 3 name the next item to yield, and 0 means the sequence is
				/// exhausted.
				/// </summary>
				int state = 1;
				
				public Enumerator(seq818_seq_ closure) { this.closure = closure; }
				
				public void Reset() { state = 0; pos = 0; }
				
				public int Position { get { return pos; } }
				
				public object Current { get { return current; } }
				
				public bool MoveNext() {
					// Every case returns, so the loop body runs at most once per call. Calls one
					// to three return true and the fourth returns false.
					while (state != 0) {
						switch (state) {
							case 1:
								{
									// The state moves forward before returning, so the next call
									// resumes at the following case instead of yielding this node
									// again.
									state = 2;
									current =
										closure.var1_create_attribute_qname
									;
									++pos;
									return true;
									
								}
							case 2:
								{
									// Same step for the second node; state 3 makes the next call
									// yield the string.
									state = 3;
									current =
										closure.var2_create_attribute_qname
									;
									++pos;
									return true;
									
								}
							case 3:
								{
									// Setting state to 0 ends the sequence: the next call skips
									// the loop and returns false.
									state = 0;
									current =
										"NetCGSlumpSale"
									;
									++pos;
									return true;
									
								}
						}
					}
					// Reached only when state is 0, meaning all three items have been yielded.
					return false;
				} public void Dispose() {}
			}
		}
		private partial class seq819_join : System.Collections.IEnumerable {
			/// <summary>
			/// The element sequence the join reads. The constructor only stores it; any enumeration
			/// of it happens later, through an enumerator.
			/// </summary>
			System.Collections.IEnumerable var1_filter_elements_qname;
			Altova.Types.QName var3_create_qname;
			Altova.Mapforce.IMFNode var4_create_attribute_qname;
			Altova.Mapforce.IMFNode var5_create_attribute_qname;
			Altova.Mapforce.IMFNode var7_create_attribute_qname;
			Altova.Mapforce.IMFNode var9_create_attribute_qname;
			Altova.Mapforce.IMFNode var11_create_attribute_qname;
			Altova.Mapforce.IMFNode var13_create_attribute_qname;
			Altova.Mapforce.IMFNode var15_create_attribute_qname;
			Altova.Mapforce.IMFNode var17_create_attribute_qname;
			Altova.Mapforce.IMFNode var19_create_attribute_qname;
			Altova.Mapforce.IMFNode var21_create_attribute_qname;
			Altova.Mapforce.IMFNode var23_create_attribute_qname;
			Altova.Mapforce.IMFNode var25_create_attribute_qname;
			Altova.Mapforce.IMFNode var27_create_attribute_qname;
			Altova.Mapforce.IMFNode var29_create_attribute_qname;
			Altova.Mapforce.IMFNode var31_create_attribute_qname;
			Altova.Mapforce.IMFNode var33_create_attribute_qname;
			Altova.Mapforce.IMFNode var35_create_attribute_qname;
			Altova.Mapforce.IMFNode var37_create_attribute_qname;
			Altova.Mapforce.IMFNode var39_create_attribute_qname;
			Altova.Mapforce.IMFNode var41_create_attribute_qname;
			Altova.Mapforce.IMFNode var43_create_attribute_qname;
			Altova.Mapforce.IMFNode var45_create_attribute_qname;
			Altova.Mapforce.IMFNode var47_create_attribute_qname;
			Altova.Mapforce.IMFNode var49_create_attribute_qname;
			
			/// <summary>
			/// Only copies each argument reference into its matching field, so building the join
			/// does not touch its input.
			/// </summary>
			public seq819_join(
				System.Collections.IEnumerable var1_filter_elements_qname,
				Altova.Types.QName var3_create_qname,
				Altova.Mapforce.IMFNode var4_create_attribute_qname,
				Altova.Mapforce.IMFNode var5_create_attribute_qname,
				Altova.Mapforce.IMFNode var7_create_attribute_qname,
				Altova.Mapforce.IMFNode var9_create_attribute_qname,
				Altova.Mapforce.IMFNode var11_create_attribute_qname,
				Altova.Mapforce.IMFNode var13_create_attribute_qname,
				Altova.Mapforce.IMFNode var15_create_attribute_qname,
				Altova.Mapforce.IMFNode var17_create_attribute_qname,
				Altova.Mapforce.IMFNode var19_create_attribute_qname,
				Altova.Mapforce.IMFNode var21_create_attribute_qname,
				Altova.Mapforce.IMFNode var23_create_attribute_qname,
				Altova.Mapforce.IMFNode var25_create_attribute_qname,
				Altova.Mapforce.IMFNode var27_create_attribute_qname,
				Altova.Mapforce.IMFNode var29_create_attribute_qname,
				Altova.Mapforce.IMFNode var31_create_attribute_qname,
				Altova.Mapforce.IMFNode var33_create_attribute_qname,
				Altova.Mapforce.IMFNode var35_create_attribute_qname,
				Altova.Mapforce.IMFNode var37_create_attribute_qname,
				Altova.Mapforce.IMFNode var39_create_attribute_qname,
				Altova.Mapforce.IMFNode var41_create_attribute_qname,
				Altova.Mapforce.IMFNode var43_create_attribute_qname,
				Altova.Mapforce.IMFNode var45_create_attribute_qname,
				Altova.Mapforce.IMFNode var47_create_attribute_qname,
				Altova.Mapforce.IMFNode var49_create_attribute_qname
			) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
				this.var3_create_qname = var3_create_qname;
				this.var4_create_attribute_qname = var4_create_attribute_qname;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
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
			}
			
			/// <summary>
			/// Each caller gets its own enumerator. The stored values in the closure are shared,
			/// but the position and state are not.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator {
				object current = null;
				int pos = 0;
				/// <summary>
				/// Gives the enumerator access to the values captured by the seq819_join
				/// constructor.
				/// </summary>
				MappingMapToExcel_file_4.seq819_join closure;
				/// <summary>
				/// Declared as fields rather than locals, so inner enumerators stay alive between
				/// MoveNext calls of this per-enumeration state machine.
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
				/// <summary>
				/// Starts at 1, the same starting state as the seq818_seq_ enumerator.
				/// </summary>
				int state = 1;
				
				public Enumerator(seq819_join closure) { this.closure = closure; }
				
				public void Reset() { state = 0; pos = 0; }
				
				/// <summary>
				/// Reports how many items this enumerator has yielded so far.
				/// </summary>
				public int Position { get { return pos; } }
				
				/// <summary>
				/// Holds the item from the most recent successful MoveNext, and null before the
				/// first one.
				/// </summary>
				public object Current { get { return current; } }
			}
		}
	}
}
