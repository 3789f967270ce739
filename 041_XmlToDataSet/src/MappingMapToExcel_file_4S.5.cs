/*
 * Supplies lazily evaluated sequences for the MappingMapToExcel_file_4S mapping, each an
 * IEnumerable whose GetEnumerator hands out a fresh state-machine enumerator. For seq43 through
 * seq46 the enumerator walks states 1, 2 and 3 and yields, in order, the first IMFNode, the second
 * IMFNode and a fixed string (NoticeDate, ReturnType, RecptNo or RepFlag), then reports the end.
 * Each enumerator reads its inputs through a closure reference to its owning sequence, so several
 * enumerators over one instance share those inputs but keep their own state, pos and current.
 * seq47_join stores an element sequence, two QNames and 44 attribute nodes for its enumerator,
 * which also holds a set of IEnumerator fields of its own.
 */
using Altova.Mapforce;
using System.Collections;
using System.Collections.Generic;
using System.Web;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_4S : Altova.TraceProvider
	{
		private partial class seq43_seq_ : System.Collections.IEnumerable
		{
			private partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Advances one step per call: state 1 yields closure.var1_create_attribute_qname,
				/// state 2 yields var2_create_attribute_qname, and state 3 yields "NoticeDate" and
				/// sets state to 0. Trace: three calls return true with Position 1, 2 and 3; the
				/// fourth call finds state 0, skips the loop and returns false, leaving Current on
				/// "NoticeDate".
				/// </summary>
				public bool MoveNext()
				{
					// Each matched case returns, so for states 1 to 3 the body runs once per call;
					// state 0 marks the end and falls straight through to return false.
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							// The node is read from the owning sequence's field on this call,
							// through the closure reference.
							current = closure.var1_create_attribute_qname;
							// pos counts the items handed out so far, so Position is 1 after the
							// first item and 3 after the last.
							++pos;
							
							state = 2;
							return true;
							case 2:
							current = closure.var2_create_attribute_qname;
							++pos;
							
							state = 3;
							return true;
							case 3:
							// The third item is a plain string rather than an IMFNode, which is
							// why current is typed object.
							current = "NoticeDate";
							++pos;
							
							// Setting state to 0 while still returning true delivers this last
							// item; only the next call reports the end.
							state = 0;
							return true;
						}
					}
					
					

					// Reached when state is 0, either after the third item or after Reset; Current
					// keeps the last value it held.
					return false;
				}

                /// <summary>
                /// Nothing is released, so disposing an enumerator part-way leaves the closure's
                /// inputs untouched.
                /// </summary>
                public void Dispose()
                {
                }
			}
		}
		
		/// <summary>
		/// Three-item sequence ending in the string "ReturnType"; it can be enumerated any number
		/// of times, since GetEnumerator builds a new enumerator on each call.
		/// </summary>
		private class seq44_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Yielded first; set once by the constructor and shared by every enumerator of this
			/// instance.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Stores both nodes as given, with no null check, so a null node is yielded as a null
			/// item and MoveNext still returns true for it.
			/// </summary>
			public seq44_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			/// <summary>
			/// Each call starts a fresh enumerator at state 1 and pos 0, so separate loops over the
			/// same instance do not disturb one another.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_4S.seq44_seq_.Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Last item stored by MoveNext; null until the first successful call.
				/// </summary>
				private object current;
				
				
				/// <summary>
				/// Number of items yielded so far, exposed through Position.
				/// </summary>
				private int pos = 0;
				
				/// <summary>
				/// Back-reference to the owning sequence, from which MoveNext reads the two nodes.
				/// </summary>
				private MappingMapToExcel_file_4S.seq44_seq_ closure;

				/// <summary>
				/// 1 means the first node is next, 2 the second node, 3 the fixed string, and 0
				/// that the sequence is finished.
				/// </summary>
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_4S.seq44_seq_ closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Sets state to 0, not 1, so after Reset the next MoveNext returns false at once;
				/// to iterate again, call GetEnumerator for a new enumerator.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// 1-based index of the item now in Current, or 0 before the first MoveNext and
				/// after Reset.
				/// </summary>
				public int Position
				{
					get { return pos; }
				}
				
				/// <summary>
				/// Returns whatever MoveNext last stored; reading it before the first call gives
				/// null.
				/// </summary>
				public object Current
				{
					get { return current; }
				}

				/// <summary>
				/// Same three-step walk as the other sequences, with "ReturnType" as the final
				/// item.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							current = closure.var1_create_attribute_qname;
							++pos;
							
							state = 2;
							return true;
							case 2:
							current = closure.var2_create_attribute_qname;
							++pos;
							
							state = 3;
							return true;
							case 3:
							// Fixed final item that distinguishes this sequence from its siblings.
							current = "ReturnType";
							++pos;
							
							state = 0;
							return true;
						}
					}
					
					

					// End of the sequence; pos stays at 3 after a full pass.
					return false;
				}

                /// <summary>
                /// Empty because the enumerator holds only the closure reference and plain value
                /// fields, so there is nothing to release.
                /// </summary>
                public void Dispose()
                {
                }
			}
		}
		
		/// <summary>
		/// Same shape as seq44_seq_, but its third item is "RecptNo".
		/// </summary>
		private class seq45_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Both nodes are kept unchecked for the enumerator, and the same instance can be
			/// enumerated repeatedly.
			/// </summary>
			public seq45_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				// A new enumerator per call, each starting from the first node.
				return new MappingMapToExcel_file_4S.seq45_seq_.Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				
				
				private int pos = 0;
				
				private MappingMapToExcel_file_4S.seq45_seq_ closure;

				/// <summary>
				/// Starts at 1 so that the first MoveNext yields var1_create_attribute_qname.
				/// </summary>
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_4S.seq45_seq_ closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Leaves the enumerator finished rather than rewound, because state 0 means the
				/// end.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position
				{
					get { return pos; }
				}
				
				public object Current
				{
					get { return current; }
				}

				/// <summary>
				/// Trace: calls 1 to 3 return var1_create_attribute_qname,
				/// var2_create_attribute_qname and "RecptNo" with pos 1, 2 and 3; call 4 returns
				/// false and pos stays 3.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							current = closure.var1_create_attribute_qname;
							++pos;
							
							state = 2;
							return true;
							case 2:
							current = closure.var2_create_attribute_qname;
							++pos;
							
							state = 3;
							return true;
							case 3:
							// Final fixed item of this sequence.
							current = "RecptNo";
							++pos;
							
							state = 0;
							return true;
						}
					}
					
					

					// Only reached once state is 0.
					return false;
				}

                /// <summary>
                /// No resources to free.
                /// </summary>
                public void Dispose()
                {
                }
			}
		}
		
		/// <summary>
		/// Three-item sequence whose last item is "RepFlag"; the two nodes come first, in
		/// constructor order.
		/// </summary>
		private class seq46_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq46_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_4S.seq46_seq_.Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				
				
				private int pos = 0;
				
				private MappingMapToExcel_file_4S.seq46_seq_ closure;

				/// <summary>
				/// Initial state selects the first node on the first MoveNext.
				/// </summary>
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_4S.seq46_seq_ closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// After this call the enumerator reports no further items.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position
				{
					get { return pos; }
				}
				
				public object Current
				{
					get { return current; }
				}

				/// <summary>
				/// Yields the two closure nodes and then "RepFlag", one item per call, and returns
				/// false from the fourth call on.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							current = closure.var1_create_attribute_qname;
							++pos;
							
							state = 2;
							return true;
							case 2:
							current = closure.var2_create_attribute_qname;
							++pos;
							
							state = 3;
							return true;
							case 3:
							// Fixed final item of this sequence.
							current = "RepFlag";
							++pos;
							
							state = 0;
							return true;
						}
					}
					
					

					// End of the sequence; Current still holds "RepFlag".
					return false;
				}

                public void Dispose()
                {
                }
			}
		}
		
		private partial class seq47_join : System.Collections.IEnumerable
		{
			/// <summary>
			/// Element sequence handed in by the caller and stored unchanged for the enumerator to
			/// reach through its closure.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			/// <summary>
			/// var3_create_qname and var8_create_qname are the only QName inputs; every other
			/// stored input apart from var1_filter_elements_qname is an IMFNode.
			/// </summary>
			private Altova.Types.QName var3_create_qname;
			/// <summary>
			/// Attribute nodes: apart from var4, var5 and var7, the numbers run in steps of two
			/// from var10 to var90, giving 44 nodes in all.
			/// </summary>
			private Altova.Mapforce.IMFNode var4_create_attribute_qname;
			private Altova.Mapforce.IMFNode var5_create_attribute_qname;
			private Altova.Mapforce.IMFNode var7_create_attribute_qname;
			private Altova.Types.QName var8_create_qname;
			private Altova.Mapforce.IMFNode var10_create_attribute_qname;
			private Altova.Mapforce.IMFNode var12_create_attribute_qname;
			private Altova.Mapforce.IMFNode var14_create_attribute_qname;
			private Altova.Mapforce.IMFNode var16_create_attribute_qname;
			private Altova.Mapforce.IMFNode var18_create_attribute_qname;
			private Altova.Mapforce.IMFNode var20_create_attribute_qname;
			private Altova.Mapforce.IMFNode var22_create_attribute_qname;
			private Altova.Mapforce.IMFNode var24_create_attribute_qname;
			private Altova.Mapforce.IMFNode var26_create_attribute_qname;
			private Altova.Mapforce.IMFNode var28_create_attribute_qname;
			private Altova.Mapforce.IMFNode var30_create_attribute_qname;
			private Altova.Mapforce.IMFNode var32_create_attribute_qname;
			private Altova.Mapforce.IMFNode var34_create_attribute_qname;
			private Altova.Mapforce.IMFNode var36_create_attribute_qname;
			private Altova.Mapforce.IMFNode var38_create_attribute_qname;
			private Altova.Mapforce.IMFNode var40_create_attribute_qname;
			private Altova.Mapforce.IMFNode var42_create_attribute_qname;
			private Altova.Mapforce.IMFNode var44_create_attribute_qname;
			private Altova.Mapforce.IMFNode var46_create_attribute_qname;
			private Altova.Mapforce.IMFNode var48_create_attribute_qname;
			private Altova.Mapforce.IMFNode var50_create_attribute_qname;
			private Altova.Mapforce.IMFNode var52_create_attribute_qname;
			private Altova.Mapforce.IMFNode var54_create_attribute_qname;
			private Altova.Mapforce.IMFNode var56_create_attribute_qname;
			private Altova.Mapforce.IMFNode var58_create_attribute_qname;
			private Altova.Mapforce.IMFNode var60_create_attribute_qname;
			private Altova.Mapforce.IMFNode var62_create_attribute_qname;
			private Altova.Mapforce.IMFNode var64_create_attribute_qname;
			private Altova.Mapforce.IMFNode var66_create_attribute_qname;
			private Altova.Mapforce.IMFNode var68_create_attribute_qname;
			private Altova.Mapforce.IMFNode var70_create_attribute_qname;
			private Altova.Mapforce.IMFNode var72_create_attribute_qname;
			private Altova.Mapforce.IMFNode var74_create_attribute_qname;
			private Altova.Mapforce.IMFNode var76_create_attribute_qname;
			private Altova.Mapforce.IMFNode var78_create_attribute_qname;
			private Altova.Mapforce.IMFNode var80_create_attribute_qname;
			private Altova.Mapforce.IMFNode var82_create_attribute_qname;
			private Altova.Mapforce.IMFNode var84_create_attribute_qname;
			private Altova.Mapforce.IMFNode var86_create_attribute_qname;
			private Altova.Mapforce.IMFNode var88_create_attribute_qname;
			private Altova.Mapforce.IMFNode var90_create_attribute_qname;
			/// <summary>
			/// Takes 47 arguments (one enumerable, two QNames and 44 attribute nodes) and stores
			/// each in the field of the same name; argument order must match exactly, since most
			/// share the type IMFNode and a swap would still compile.
			/// </summary>
			public seq47_join(System.Collections.IEnumerable var1_filter_elements_qname, Altova.Types.QName var3_create_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Types.QName var8_create_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var12_create_attribute_qname, Altova.Mapforce.IMFNode var14_create_attribute_qname, Altova.Mapforce.IMFNode var16_create_attribute_qname, Altova.Mapforce.IMFNode var18_create_attribute_qname, Altova.Mapforce.IMFNode var20_create_attribute_qname, Altova.Mapforce.IMFNode var22_create_attribute_qname, Altova.Mapforce.IMFNode var24_create_attribute_qname, Altova.Mapforce.IMFNode var26_create_attribute_qname, Altova.Mapforce.IMFNode var28_create_attribute_qname, Altova.Mapforce.IMFNode var30_create_attribute_qname, Altova.Mapforce.IMFNode var32_create_attribute_qname, Altova.Mapforce.IMFNode var34_create_attribute_qname, Altova.Mapforce.IMFNode var36_create_attribute_qname, Altova.Mapforce.IMFNode var38_create_attribute_qname, Altova.Mapforce.IMFNode var40_create_attribute_qname, Altova.Mapforce.IMFNode var42_create_attribute_qname, Altova.Mapforce.IMFNode var44_create_attribute_qname, Altova.Mapforce.IMFNode var46_create_attribute_qname, Altova.Mapforce.IMFNode var48_create_attribute_qname, Altova.Mapforce.IMFNode var50_create_attribute_qname, Altova.Mapforce.IMFNode var52_create_attribute_qname, Altova.Mapforce.IMFNode var54_create_attribute_qname, Altova.Mapforce.IMFNode var56_create_attribute_qname, Altova.Mapforce.IMFNode var58_create_attribute_qname, Altova.Mapforce.IMFNode var60_create_attribute_qname, Altova.Mapforce.IMFNode var62_create_attribute_qname, Altova.Mapforce.IMFNode var64_create_attribute_qname, Altova.Mapforce.IMFNode var66_create_attribute_qname, Altova.Mapforce.IMFNode var68_create_attribute_qname, Altova.Mapforce.IMFNode var70_create_attribute_qname, Altova.Mapforce.IMFNode var72_create_attribute_qname, Altova.Mapforce.IMFNode var74_create_attribute_qname, Altova.Mapforce.IMFNode var76_create_attribute_qname, Altova.Mapforce.IMFNode var78_create_attribute_qname, Altova.Mapforce.IMFNode var80_create_attribute_qname, Altova.Mapforce.IMFNode var82_create_attribute_qname, Altova.Mapforce.IMFNode var84_create_attribute_qname, Altova.Mapforce.IMFNode var86_create_attribute_qname, Altova.Mapforce.IMFNode var88_create_attribute_qname, Altova.Mapforce.IMFNode var90_create_attribute_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
				this.var3_create_qname = var3_create_qname;
				this.var4_create_attribute_qname = var4_create_attribute_qname;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var8_create_qname = var8_create_qname;
				this.var10_create_attribute_qname = var10_create_attribute_qname;
				this.var12_create_attribute_qname = var12_create_attribute_qname;
				this.var14_create_attribute_qname = var14_create_attribute_qname;
				this.var16_create_attribute_qname = var16_create_attribute_qname;
				this.var18_create_attribute_qname = var18_create_attribute_qname;
				this.var20_create_attribute_qname = var20_create_attribute_qname;
				this.var22_create_attribute_qname = var22_create_attribute_qname;
				this.var24_create_attribute_qname = var24_create_attribute_qname;
				this.var26_create_attribute_qname = var26_create_attribute_qname;
				this.var28_create_attribute_qname = var28_create_attribute_qname;
				this.var30_create_attribute_qname = var30_create_attribute_qname;
				this.var32_create_attribute_qname = var32_create_attribute_qname;
				this.var34_create_attribute_qname = var34_create_attribute_qname;
				this.var36_create_attribute_qname = var36_create_attribute_qname;
				this.var38_create_attribute_qname = var38_create_attribute_qname;
				this.var40_create_attribute_qname = var40_create_attribute_qname;
				this.var42_create_attribute_qname = var42_create_attribute_qname;
				this.var44_create_attribute_qname = var44_create_attribute_qname;
				this.var46_create_attribute_qname = var46_create_attribute_qname;
				this.var48_create_attribute_qname = var48_create_attribute_qname;
				this.var50_create_attribute_qname = var50_create_attribute_qname;
				this.var52_create_attribute_qname = var52_create_attribute_qname;
				this.var54_create_attribute_qname = var54_create_attribute_qname;
				this.var56_create_attribute_qname = var56_create_attribute_qname;
				this.var58_create_attribute_qname = var58_create_attribute_qname;
				this.var60_create_attribute_qname = var60_create_attribute_qname;
				this.var62_create_attribute_qname = var62_create_attribute_qname;
				this.var64_create_attribute_qname = var64_create_attribute_qname;
				this.var66_create_attribute_qname = var66_create_attribute_qname;
				this.var68_create_attribute_qname = var68_create_attribute_qname;
				this.var70_create_attribute_qname = var70_create_attribute_qname;
				this.var72_create_attribute_qname = var72_create_attribute_qname;
				this.var74_create_attribute_qname = var74_create_attribute_qname;
				this.var76_create_attribute_qname = var76_create_attribute_qname;
				this.var78_create_attribute_qname = var78_create_attribute_qname;
				this.var80_create_attribute_qname = var80_create_attribute_qname;
				this.var82_create_attribute_qname = var82_create_attribute_qname;
				this.var84_create_attribute_qname = var84_create_attribute_qname;
				this.var86_create_attribute_qname = var86_create_attribute_qname;
				this.var88_create_attribute_qname = var88_create_attribute_qname;
				this.var90_create_attribute_qname = var90_create_attribute_qname;
			}
			
			/// <summary>
			/// Fresh enumerator per call; it keeps its own IEnumerator fields while reading the
			/// shared inputs from this instance.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_4S.seq47_join.Enumerator(this);
			}

			private partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Last item produced, typed object like the three-item sequences.
				/// </summary>
				private object current;
				
				
				private int pos = 0;
				
				/// <summary>
				/// Back-reference through which the enumerator reaches the 47 stored inputs.
				/// </summary>
				private MappingMapToExcel_file_4S.seq47_join closure;
				/// <summary>
				/// IEnumerator fields from var2 to var89 belong to this enumerator alone, unlike
				/// the closure's inputs, so two enumerators over one join each hold their own
				/// values in them.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private System.Collections.IEnumerator var6_filter_elements_qname;
				private System.Collections.IEnumerator var9_filter;
				private System.Collections.IEnumerator var11_filter;
				private System.Collections.IEnumerator var13_filter_elements_qname;
				private System.Collections.IEnumerator var15_filter_elements_qname;
				private System.Collections.IEnumerator var17_filter_elements_qname;
				private System.Collections.IEnumerator var19_filter_elements_qname;
				private System.Collections.IEnumerator var21_filter_elements_qname;
				private System.Collections.IEnumerator var23_filter_elements_qname;
				private System.Collections.IEnumerator var25_filter_elements_qname;
				private System.Collections.IEnumerator var27_filter;
				private System.Collections.IEnumerator var29_filter;
				private System.Collections.IEnumerator var31_filter_elements_qname;
				private System.Collections.IEnumerator var33_filter_elements_qname;
				private System.Collections.IEnumerator var35_filter_elements_qname;
				private System.Collections.IEnumerator var37_filter_elements_qname;
				private System.Collections.IEnumerator var39_filter;
				private System.Collections.IEnumerator var41_filter_elements_qname;
				private System.Collections.IEnumerator var43_filter;
				private System.Collections.IEnumerator var45_filter;
				private System.Collections.IEnumerator var47_filter;
				private System.Collections.IEnumerator var49_filter_elements_qname;
				private System.Collections.IEnumerator var51_filter;
				private System.Collections.IEnumerator var53_filter;
				private System.Collections.IEnumerator var55_filter_elements_qname;
				private System.Collections.IEnumerator var57_filter;
				private System.Collections.IEnumerator var59_filter;
				private System.Collections.IEnumerator var61_filter;
				private System.Collections.IEnumerator var63_filter_elements_qname;
				private System.Collections.IEnumerator var65_filter_elements_qname;
				private System.Collections.IEnumerator var67_filter_elements_qname;
				private System.Collections.IEnumerator var69_filter_elements_qname;
				private System.Collections.IEnumerator var71_filter_elements_qname;
				private System.Collections.IEnumerator var73_filter_elements_qname;
				private System.Collections.IEnumerator var75_filter_elements_qname;
				private System.Collections.IEnumerator var77_filter_elements_qname;
				private System.Collections.IEnumerator var79_filter_elements_qname;
				private System.Collections.IEnumerator var81_filter;
				private System.Collections.IEnumerator var83_filter;
				private System.Collections.IEnumerator var85_filter_elements_qname;
				private System.Collections.IEnumerator var87_filter;
				private System.Collections.IEnumerator var89_filter;

				/// <summary>
				/// Starts in state 1, as the three-item sequences do.
				/// </summary>
				private int state = 1;
				
				/// <summary>
				/// Only the closure is set here, so every IEnumerator field starts out null.
				/// </summary>
				public Enumerator(MappingMapToExcel_file_4S.seq47_join closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Clears state and pos but leaves current and the IEnumerator fields as they were.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Count of items produced, or 0 before the first one and after Reset.
				/// </summary>
				public int Position
				{
					get { return pos; }
				}
				
				/// <summary>
				/// Item from the most recent successful step, null before any.
				/// </summary>
				public object Current
				{
					get { return current; }
				}
			}
		}
	}
}
