/*
 * Holds a filtered element sequence, two qualified names and thirty attribute nodes, and hands
 * them to a new enumerator each time it is enumerated. The sequence keeps its constructor
 * arguments as captured values. GetEnumerator wraps the sequence in an Enumerator that reads those
 * values through its closure field. Each Enumerator has its own fields: a position counter, a
 * current item, a state number and thirty inner enumerator slots. Because of that, separate
 * enumerations of the same sequence never share progress.
 */
using System;
using System.Collections;
using System.Web;
using Altova.Mapforce;

namespace  XmlToDataSet
{
	
	public partial class MappingMapToExcel_file_2: Altova.TraceProvider
	{
		private partial class seq286_join: IEnumerable
		{
			/// <summary>
			/// Stores each argument in the member of the same name with no checks, so a null
			/// sequence, qualified name or node is kept as given. There are 33 parameters: the
			/// element sequence first, the two qualified names in third and fifth place, and thirty
			/// attribute nodes.
			/// </summary>
			public seq286_join(System.Collections.IEnumerable var1_filter_elements_qname, Altova.Types.QName var3_create_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Types.QName var5_create_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname, Altova.Mapforce.IMFNode var17_create_attribute_qname, Altova.Mapforce.IMFNode var19_create_attribute_qname, Altova.Mapforce.IMFNode var21_create_attribute_qname, Altova.Mapforce.IMFNode var23_create_attribute_qname, Altova.Mapforce.IMFNode var25_create_attribute_qname, Altova.Mapforce.IMFNode var27_create_attribute_qname, Altova.Mapforce.IMFNode var29_create_attribute_qname, Altova.Mapforce.IMFNode var31_create_attribute_qname, Altova.Mapforce.IMFNode var33_create_attribute_qname, Altova.Mapforce.IMFNode var35_create_attribute_qname, Altova.Mapforce.IMFNode var37_create_attribute_qname, Altova.Mapforce.IMFNode var39_create_attribute_qname, Altova.Mapforce.IMFNode var41_create_attribute_qname, Altova.Mapforce.IMFNode var43_create_attribute_qname, Altova.Mapforce.IMFNode var45_create_attribute_qname, Altova.Mapforce.IMFNode var47_create_attribute_qname, Altova.Mapforce.IMFNode var49_create_attribute_qname, Altova.Mapforce.IMFNode var51_create_attribute_qname, Altova.Mapforce.IMFNode var53_create_attribute_qname, Altova.Mapforce.IMFNode var55_create_attribute_qname, Altova.Mapforce.IMFNode var57_create_attribute_qname, Altova.Mapforce.IMFNode var59_create_attribute_qname, Altova.Mapforce.IMFNode var61_create_attribute_qname, Altova.Mapforce.IMFNode var63_create_attribute_qname)
				{
				// Only a reference to the element sequence is stored.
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
			}
			
			/// <summary>
			/// Builds a fresh Enumerator bound to this instance on every call, so two foreach loops
			/// over the same object keep independent position and state.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private partial class Enumerator: IMFEnumerator, IEnumerator, IDisposable
			{
				/// <summary>
				/// Stays null until the enumerator assigns an item, so reading Current on a new
				/// enumerator gives null.
				/// </summary>
				private object current = null;
				/// <summary>
				/// Starts at 0 and is the value Position reports.
				/// </summary>
				private int pos = 0;
				/// <summary>
				/// The sequence that created this enumerator, through which it reaches the
				/// constructor arguments.
				/// </summary>
				private seq286_join closure;
				/// <summary>
				/// Thirty inner enumerator slots (var2 and then var6 through var62 in steps of
				/// two), all starting as null.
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
				private System.Collections.IEnumerator var34_filter = null;
				private System.Collections.IEnumerator var36_filter = null;
				private System.Collections.IEnumerator var38_filter = null;
				private System.Collections.IEnumerator var40_filter = null;
				private System.Collections.IEnumerator var42_filter = null;
				private System.Collections.IEnumerator var44_filter = null;
				private System.Collections.IEnumerator var46_filter = null;
				private System.Collections.IEnumerator var48_filter = null;
				private System.Collections.IEnumerator var50_filter = null;
				private System.Collections.IEnumerator var52_filter = null;
				private System.Collections.IEnumerator var54_filter = null;
				private System.Collections.IEnumerator var56_filter = null;
				private System.Collections.IEnumerator var58_filter = null;
				private System.Collections.IEnumerator var60_filter = null;
				private System.Collections.IEnumerator var62_filter = null;
				/// <summary>
				/// Begins at 1 for a new enumerator, while Reset sets it to 0.
				/// </summary>
				private int state = 1;
				
				public Enumerator(seq286_join closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Clears only state and pos. The current field and the inner enumerator slots keep
				/// their values, so Current still returns the last item after a Reset.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				/// <summary>
				/// Read-only view of pos: 0 for a new enumerator and again 0 after Reset.
				/// </summary>
				public int Position
				{
					get
					{
						return pos;
					}
				}
				
				/// <summary>
				/// Returns the stored field with no check on state, so before any item is assigned
				/// it yields null rather than throwing.
				/// </summary>
				public object Current
				{
					get
					{
						return current;
					}
				}
			}
		}
	}
	
}
