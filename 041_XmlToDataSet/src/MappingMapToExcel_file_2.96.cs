/*
 * Builds small lazy sequences for the mapping. Two of them yield the two attribute nodes stored in
 * their owning sequence object and then one fixed string. A third, the join, stores a filtered
 * element collection, two qualified names and a long run of attribute nodes for its enumerator.
 * seq1059_seq_ and seq1060_join hand out a new Enumerator bound to themselves, so all walks share
 * the captured values but keep their own state and position. Each enumerator is an integer state
 * machine: state 1 starts, each MoveNext call advances one step, and state 0 means finished.
 */
using System.Collections;
using System.Data.OleDb;
using Altova.Types;
using Altova.Mapforce;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_2 : Altova.TraceProvider
	{
		private partial class seq1058_seq_ : System.Collections.IEnumerable
		{					
			private partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Yields three items in order. From state 1 it yields
				/// closure.var1_create_attribute_qname, from state 2
				/// closure.var2_create_attribute_qname, and from state 3 the text "OSRACE5", which
				/// also drops state to 0. Each yield increments pos, so after the third true result
				/// pos is 3, and the fourth call returns false.
				/// </summary>
				public bool MoveNext()
				{
					// For states 1 to 3 every case returns, so the loop body runs at most once per
					// call. The guard is what sends state 0 straight to the false result.
					while(state != 0)
					{
						switch(state)
						{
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
							current = "OSRACE5";
							++pos;
							return true;
						}
					}
					// Reached only when state is 0. Current still holds the last yielded item.
					return false;
				}
				
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Same three-step pattern as seq1058_seq_: two captured attribute nodes and then the text
		/// "TotalInc".
		/// </summary>
		private class seq1059_seq_ : System.Collections.IEnumerable
		{					
			/// <summary>
			/// Set once by the constructor and never reassigned here, so every enumerator from one
			/// instance reads the same node through its closure reference.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			
			/// <summary>
			/// Stores both nodes exactly as passed, with no null check. A null node is simply
			/// yielded as a null Current.
			/// </summary>
			public seq1059_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			/// <summary>
			/// Every call starts a separate walk at state 1. The sequence can be enumerated
			/// repeatedly, and two walks never disturb each other's state or position.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// The item from the last successful MoveNext. It is null before the first one.
				/// </summary>
				object current;
				/// <summary>
				/// Number of items yielded so far, so the current item's 1-based index. It is
				/// exposed through Position.
				/// </summary>
				int pos;
				/// <summary>
				/// 1, 2 and 3 name the next item to yield; 0 means the walk is over.
				/// </summary>
				int state = 1;
				/// <summary>
				/// The owning sequence, read for the captured nodes on each step.
				/// </summary>
				seq1059_seq_ closure;
				
				public Enumerator(seq1059_seq_ closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Sets state to 0, not 1. After this, MoveNext returns false at once, Position
				/// reads 0, and current keeps its old value.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position
				{
					get { return this.pos; }
				}
				
				public object Current
				{
					get { return this.current; }
				}
				
				/// <summary>
				/// Trace: the first call (state 1) yields var1 with pos 1, the second yields var2
				/// with pos 2, the third yields "TotalInc" with pos 3 and state 0, and the fourth
				/// returns false with pos still 3.
				/// </summary>
				public bool MoveNext()
				{
					while(state != 0)
					{
						switch(state)
						{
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
						// State is cleared before returning, so the closing string is still
						// delivered on this call and only the next call ends the walk.
						case 3:
							state = 0;
							current = "TotalInc";
							++pos;
							return true;
						}
					}
					return false;
				}
				
				/// <summary>
				/// Holds only references and a few counters, so there is nothing to release.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		private partial class seq1060_join : System.Collections.IEnumerable
		{					
			/// <summary>
			/// Kept as an IEnumerable, not an enumerator, so each walk of the join can ask for its
			/// own fresh pass over the collection.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			/// <summary>
			/// Qualified name stored for the enumerator; the constructor copies it unchanged.
			/// </summary>
			private QName var3_create_qname;
			/// <summary>
			/// Attribute node stored for the enumerator. It and every following attribute field are
			/// copied unchanged from the constructor parameter of the same name.
			/// </summary>
			private IMFNode var4_create_attribute_qname;
			/// <summary>
			/// Second qualified name, also copied unchanged.
			/// </summary>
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
			/// Only captures its arguments. Nothing is read, filtered or joined until an enumerator
			/// is created and advanced, and no argument is validated.
			/// </summary>
			public seq1060_join(System.Collections.IEnumerable var1_filter_elements_qname, QName var3_create_qname, IMFNode var4_create_attribute_qname, QName var5_create_qname, IMFNode var7_create_attribute_qname, IMFNode var9_create_attribute_qname, IMFNode var11_create_attribute_qname, IMFNode var13_create_attribute_qname, IMFNode var15_create_attribute_qname, IMFNode var17_create_attribute_qname, IMFNode var19_create_attribute_qname, IMFNode var21_create_attribute_qname, IMFNode var23_create_attribute_qname, IMFNode var25_create_attribute_qname, IMFNode var27_create_attribute_qname, IMFNode var29_create_attribute_qname, IMFNode var31_create_attribute_qname, IMFNode var33_create_attribute_qname, IMFNode var35_create_attribute_qname, IMFNode var37_create_attribute_qname, IMFNode var39_create_attribute_qname, IMFNode var41_create_attribute_qname, IMFNode var43_create_attribute_qname, IMFNode var45_create_attribute_qname, IMFNode var47_create_attribute_qname, IMFNode var49_create_attribute_qname, IMFNode var51_create_attribute_qname, IMFNode var53_create_attribute_qname, IMFNode var55_create_attribute_qname, IMFNode var57_create_attribute_qname, IMFNode var59_create_attribute_qname, IMFNode var61_create_attribute_qname, IMFNode var63_create_attribute_qname, IMFNode var65_create_attribute_qname, IMFNode var67_create_attribute_qname, IMFNode var69_create_attribute_qname, IMFNode var71_create_attribute_qname, IMFNode var73_create_attribute_qname, IMFNode var75_create_attribute_qname, IMFNode var77_create_attribute_qname, IMFNode var79_create_attribute_qname, IMFNode var81_create_attribute_qname, IMFNode var83_create_attribute_qname, IMFNode var85_create_attribute_qname)
			{
				// Each assignment pairs a parameter with the field of the same name. Adding a
				// captured value means adding the parameter, the field and this copy together.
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
			/// Each call creates an independent walk with its own nested enumerator fields and
			/// state, starting at 1.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Value of the last successful step, null before any step.
				/// </summary>
				object current;
				/// <summary>
				/// Items produced so far, exposed through Position.
				/// </summary>
				int pos;
				/// <summary>
				/// The owning join, through which the captured collection, names and nodes are
				/// reached.
				/// </summary>
				seq1060_join closure;
				/// <summary>
				/// Nested enumerators are held as fields rather than locals, so their place in each
				/// collection persists from one MoveNext call to the next. Each walk has its own
				/// set.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				private System.Collections.IEnumerator var6_filter;
				private System.Collections.IEnumerator var8_filter;
				private System.Collections.IEnumerator var10_filter;
				private System.Collections.IEnumerator var12_filter;
				private System.Collections.IEnumerator var14_filter;
				private System.Collections.IEnumerator var16_filter;
				private System.Collections.IEnumerator var18_filter;
				private System.Collections.IEnumerator var20_filter;
				private System.Collections.IEnumerator var22_filter;
				private System.Collections.IEnumerator var24_filter;
				private System.Collections.IEnumerator var26_filter;
				private System.Collections.IEnumerator var28_filter;
				private System.Collections.IEnumerator var30_filter;
				private System.Collections.IEnumerator var32_filter;
				private System.Collections.IEnumerator var34_filter;
				private System.Collections.IEnumerator var36_filter;
				private System.Collections.IEnumerator var38_filter;
				private System.Collections.IEnumerator var40_filter;
				private System.Collections.IEnumerator var42_filter;
				private System.Collections.IEnumerator var44_filter;
				private System.Collections.IEnumerator var46_filter;
				private System.Collections.IEnumerator var48_filter;
				private System.Collections.IEnumerator var50_filter;
				private System.Collections.IEnumerator var52_filter;
				private System.Collections.IEnumerator var54_filter;
				private System.Collections.IEnumerator var56_filter;
				private System.Collections.IEnumerator var58_filter;
				private System.Collections.IEnumerator var60_filter;
				private System.Collections.IEnumerator var62_filter;
				private System.Collections.IEnumerator var64_filter;
				private System.Collections.IEnumerator var66_filter;
				private System.Collections.IEnumerator var68_filter;
				private System.Collections.IEnumerator var70_filter;
				private System.Collections.IEnumerator var72_filter;
				private System.Collections.IEnumerator var74_filter;
				private System.Collections.IEnumerator var76_filter;
				private System.Collections.IEnumerator var78_filter;
				private System.Collections.IEnumerator var80_filter;
				private System.Collections.IEnumerator var82_filter;
				/// <summary>
				/// Enumerator kept in the same way as the filter enumerators above, so its position
				/// also carries over between calls.
				/// </summary>
				private System.Collections.IEnumerator var84_filter_elements_qname;
				/// <summary>
				/// Starts at 1 so the first step runs; 0 is the finished state, as in the sequences
				/// above.
				/// </summary>
				int state = 1;
				
				/// <summary>
				/// Leaves every nested enumerator null until a step assigns it.
				/// </summary>
				public Enumerator(seq1060_join closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// As in the other enumerators, sets state to 0, so the walk counts as finished,
				/// and resets the count. The nested enumerator fields are left as they are.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				/// <summary>
				/// Items yielded so far by this walk; 0 before the first step or after Reset.
				/// </summary>
				public int Position
				{
					get { return this.pos; }
				}
				
				/// <summary>
				/// Returns the stored value without advancing; repeated reads give the same object.
				/// </summary>
				public object Current
				{
					get { return this.current; }
				}
			}
		}
	}
}
