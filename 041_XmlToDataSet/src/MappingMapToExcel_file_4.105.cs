/*
 * Produces short, lazily enumerated sequences of mapping values, and holds the inputs for a larger
 * join sequence. Each sequence class keeps the values it was constructed with, and GetEnumerator
 * hands that object as `closure` to a fresh Enumerator. Every enumeration therefore reads the same
 * stored values but keeps its own state, position and current item. The seq1154 and seq1155
 * enumerators are step machines: each MoveNext call emits one item and moves `state` forward, and
 * state 0 means the sequence is finished. seq1156_join stores an element source, a QName and
 * forty-two IMFNode values, and its Enumerator keeps forty-one IEnumerator slots.
 */
namespace XmlToDataSet {
	using System.Collections;
	using System.Collections.Generic;
	using XmlToDataSet;
	using Altova.Mapforce;
	using Altova.Types;
	
	public partial class MappingMapToExcel_file_4 : Altova.TraceProvider {
		private partial class seq1154_seq_ : IEnumerable {
			private partial class Enumerator : IMFEnumerator {
				
				/// <summary>
				/// Emits three items, one per call: closure.var1_create_attribute_qname, then
				/// closure.var2_create_attribute_qname, then the literal "OSRACE5". Each item is
				/// put in `current` and increments `pos` before true is returned. For example,
				/// starting from state 1, four calls return true, true, true, false, and `pos` goes
				/// 1, 2, 3, 3.
				/// </summary>
				public bool MoveNext() {
					
					// Each handled case returns, so a call takes at most one step. Once `state` is
					// 0 the loop is skipped and false is returned without changing `current` or
					// `pos`.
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
								// `state` drops to 0 while the last item is still being returned,
								// so the next call reports the end.
								state = 0;
								current = "OSRACE5";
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
		/// Three-item sequence: the two stored IMFNode values followed by the literal "TotalInc".
		/// It can be enumerated more than once, because each GetEnumerator call starts a new cursor
		/// over the same two nodes.
		/// </summary>
		private class seq1155_seq_ : IEnumerable {
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			
			public seq1155_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname) {
				
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			/// <summary>
			/// The new enumerator gets this instance as its closure, so it reads the two nodes
			/// through it rather than copying them.
			/// </summary>
			public IEnumerator GetEnumerator() {
				return new MappingMapToExcel_file_4.seq1155_seq_.Enumerator(this);
			}
			
			/// <summary>
			/// `state` 1 means nothing is emitted yet, 2 means after the first node, 3 means after
			/// the second node, and 0 means done.
			/// </summary>
			private class Enumerator : IMFEnumerator {
				private object current;
				/// <summary>
				/// Counts the items emitted: 0 before the first MoveNext and 3 after a full run.
				/// </summary>
				private int pos;
				private MappingMapToExcel_file_4.seq1155_seq_ closure;
				/// <summary>
				/// Starts at 1 so the first MoveNext emits closure.var1_create_attribute_qname.
				/// </summary>
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_4.seq1155_seq_ closure) {
					
					this.closure = closure;
				}
				
				public void Reset() {
					
					state = 0;
					pos = 0;
				}
				
				/// <summary>
				/// Returns `pos`. After all three items it stays 3, even when MoveNext keeps
				/// returning false.
				/// </summary>
				public int Position {
					get {
						return pos;
					}
				}
				
				/// <summary>
				/// Null before the first MoveNext, since `current` starts unassigned. After the end
				/// it still holds "TotalInc".
				/// </summary>
				public object Current {
					get {
						return current;
					}
				}
				
				/// <summary>
				/// Steps through the same cases as the seq1154 enumerator:
				/// var1_create_attribute_qname, var2_create_attribute_qname, then "TotalInc". A
				/// fourth call returns false, leaving `pos` at 3.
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
								// `state` is set to 0 before the last item is returned, so the
								// following call falls through to false.
								state = 0;
								current = "TotalInc";
								pos++;
								return true;
						}
					}
					return false;
				}
				
				/// <summary>
				/// Nothing to release: the enumerator holds only references and counters.
				/// </summary>
				public void Dispose() {
				}
			}
		}
		
		private partial class seq1156_join : IEnumerable {
			/// <summary>
			/// Element source passed in at construction. It is stored as given and not enumerated
			/// here.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;
			/// <summary>
			/// QName value kept for the enumerator, stored unchanged.
			/// </summary>
			private QName var3_create_qname;
			/// <summary>
			/// Start of forty-two IMFNode fields: var4, var5, and the odd numbers var7 through
			/// var85. Each holds its constructor argument unchanged.
			/// </summary>
			private IMFNode var4_create_attribute_qname;
			private IMFNode var5_create_attribute_qname;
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
			/// Copies every argument into the field of the same name, with no checks, so a null
			/// argument is stored as null. The argument order must match the field names, because
			/// the parameters are all the same type and a swap would not be caught.
			/// </summary>
			public seq1156_join(IEnumerable var1_filter_elements_qname, QName var3_create_qname, IMFNode var4_create_attribute_qname, IMFNode var5_create_attribute_qname, IMFNode var7_create_attribute_qname, IMFNode var9_create_attribute_qname, IMFNode var11_create_attribute_qname, IMFNode var13_create_attribute_qname, IMFNode var15_create_attribute_qname, IMFNode var17_create_attribute_qname, IMFNode var19_create_attribute_qname, IMFNode var21_create_attribute_qname, IMFNode var23_create_attribute_qname, IMFNode var25_create_attribute_qname, IMFNode var27_create_attribute_qname, IMFNode var29_create_attribute_qname, IMFNode var31_create_attribute_qname, IMFNode var33_create_attribute_qname, IMFNode var35_create_attribute_qname, IMFNode var37_create_attribute_qname, IMFNode var39_create_attribute_qname, IMFNode var41_create_attribute_qname, IMFNode var43_create_attribute_qname, IMFNode var45_create_attribute_qname, IMFNode var47_create_attribute_qname, IMFNode var49_create_attribute_qname, IMFNode var51_create_attribute_qname, IMFNode var53_create_attribute_qname, IMFNode var55_create_attribute_qname, IMFNode var57_create_attribute_qname, IMFNode var59_create_attribute_qname, IMFNode var61_create_attribute_qname, IMFNode var63_create_attribute_qname, IMFNode var65_create_attribute_qname, IMFNode var67_create_attribute_qname, IMFNode var69_create_attribute_qname, IMFNode var71_create_attribute_qname, IMFNode var73_create_attribute_qname, IMFNode var75_create_attribute_qname, IMFNode var77_create_attribute_qname, IMFNode var79_create_attribute_qname, IMFNode var81_create_attribute_qname, IMFNode var83_create_attribute_qname, IMFNode var85_create_attribute_qname) {
				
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
			/// Each call creates an independent enumerator sharing this instance as its closure.
			/// Two enumerations in progress at once keep separate positions.
			/// </summary>
			public IEnumerator GetEnumerator() {
				return new MappingMapToExcel_file_4.seq1156_join.Enumerator(this);
			}
			
			private partial class Enumerator : IMFEnumerator {
				private object current;
				private int pos;
				private MappingMapToExcel_file_4.seq1156_join closure;
				/// <summary>
				/// Start of forty IEnumerator slots: var2, and the even numbers var6 through var82.
				/// They are followed by var84_filter_elements_qname. They belong to one enumerator
				/// instance and are null until assigned.
				/// </summary>
				private IEnumerator var2_filter;
				private IEnumerator var6_filter;
				private IEnumerator var8_filter;
				private IEnumerator var10_filter;
				private IEnumerator var12_filter;
				private IEnumerator var14_filter;
				private IEnumerator var16_filter;
				private IEnumerator var18_filter;
				private IEnumerator var20_filter;
				private IEnumerator var22_filter;
				private IEnumerator var24_filter;
				private IEnumerator var26_filter;
				private IEnumerator var28_filter;
				private IEnumerator var30_filter;
				private IEnumerator var32_filter;
				private IEnumerator var34_filter;
				private IEnumerator var36_filter;
				private IEnumerator var38_filter;
				private IEnumerator var40_filter;
				private IEnumerator var42_filter;
				private IEnumerator var44_filter;
				private IEnumerator var46_filter;
				private IEnumerator var48_filter;
				private IEnumerator var50_filter;
				private IEnumerator var52_filter;
				private IEnumerator var54_filter;
				private IEnumerator var56_filter;
				private IEnumerator var58_filter;
				private IEnumerator var60_filter;
				private IEnumerator var62_filter;
				private IEnumerator var64_filter;
				private IEnumerator var66_filter;
				private IEnumerator var68_filter;
				private IEnumerator var70_filter;
				private IEnumerator var72_filter;
				private IEnumerator var74_filter;
				private IEnumerator var76_filter;
				private IEnumerator var78_filter;
				private IEnumerator var80_filter;
				private IEnumerator var82_filter;
				private IEnumerator var84_filter_elements_qname;
				/// <summary>
				/// Starts at 1, like the other sequence enumerators.
				/// </summary>
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_4.seq1156_join closure) {
					
					this.closure = closure;
				}
				
				public void Reset() {
					
					state = 0;
					pos = 0;
				}
				
				/// <summary>
				/// Returns `pos`, the count of items this enumerator has emitted.
				/// </summary>
				public int Position {
					get {
						return pos;
					}
				}
				
				/// <summary>
				/// Returns the most recently emitted item, or null before any has been emitted.
				/// </summary>
				public object Current {
					get {
						return current;
					}
				}
			}
		}
	}
}
