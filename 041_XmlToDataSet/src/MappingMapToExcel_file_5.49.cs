/*
 * Exposes a filtered element sequence, two qualified names and thirty attribute nodes, all
 * captured at construction, as a non-generic IEnumerable. Each call to GetEnumerator makes a fresh
 * Enumerator that holds a reference back to the seq521_join instance, so every enumerator reads
 * the same captured values. Each enumerator keeps its own current item, position, state number and
 * thirty IEnumerator fields, so separate enumerations do not disturb one another. The
 * Altova.Mapforce namespace supplies the IMFNode and IMFEnumerator types used here.
 */
using System.Data.SqlClient;
using System.Xml.Xsl;
using System.Xml.XPath;
using System.Collections;
using System.Collections.Generic;

using Altova.Mapforce;

using Altova;


namespace XmlToDataSet
{
	/// <summary>
	/// Summary description for MappingMapToExcel_file.
	/// </summary>
	public partial class MappingMapToExcel_file_5 : global::Altova.TraceProvider
	{
		private partial class seq521_join : IEnumerable
		{
			/// <summary>
			/// Assigns each argument to the field of the same name and does nothing else, with no
			/// null or range checks, so whatever is passed in, null included, is held as given.
			/// </summary>
			public seq521_join(IEnumerable var1_filter_elements_qname,
global::Altova.Types.QName var3_create_qname,
global::Altova.Mapforce.IMFNode var4_create_attribute_qname,
global::Altova.Types.QName var5_create_qname,
global::Altova.Mapforce.IMFNode var7_create_attribute_qname,
global::Altova.Mapforce.IMFNode var9_create_attribute_qname,
global::Altova.Mapforce.IMFNode var11_create_attribute_qname,
global::Altova.Mapforce.IMFNode var13_create_attribute_qname,
global::Altova.Mapforce.IMFNode var15_create_attribute_qname,
global::Altova.Mapforce.IMFNode var17_create_attribute_qname,
global::Altova.Mapforce.IMFNode var19_create_attribute_qname,
global::Altova.Mapforce.IMFNode var21_create_attribute_qname,
global::Altova.Mapforce.IMFNode var23_create_attribute_qname,
global::Altova.Mapforce.IMFNode var25_create_attribute_qname,
global::Altova.Mapforce.IMFNode var27_create_attribute_qname,
global::Altova.Mapforce.IMFNode var29_create_attribute_qname,
global::Altova.Mapforce.IMFNode var31_create_attribute_qname,
global::Altova.Mapforce.IMFNode var33_create_attribute_qname,
global::Altova.Mapforce.IMFNode var35_create_attribute_qname,
global::Altova.Mapforce.IMFNode var37_create_attribute_qname,
global::Altova.Mapforce.IMFNode var39_create_attribute_qname,
global::Altova.Mapforce.IMFNode var41_create_attribute_qname,
global::Altova.Mapforce.IMFNode var43_create_attribute_qname,
global::Altova.Mapforce.IMFNode var45_create_attribute_qname,
global::Altova.Mapforce.IMFNode var47_create_attribute_qname,
global::Altova.Mapforce.IMFNode var49_create_attribute_qname,
global::Altova.Mapforce.IMFNode var51_create_attribute_qname,
global::Altova.Mapforce.IMFNode var53_create_attribute_qname,
global::Altova.Mapforce.IMFNode var55_create_attribute_qname,
global::Altova.Mapforce.IMFNode var57_create_attribute_qname,
global::Altova.Mapforce.IMFNode var59_create_attribute_qname,
global::Altova.Mapforce.IMFNode var61_create_attribute_qname,
global::Altova.Mapforce.IMFNode var63_create_attribute_qname)
			{
				// The sequence is stored rather than an enumerator over it, so the instance holds
				// no cursor of its own; cursor state lives only in each Enumerator.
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
			/// Returns a new Enumerator on every call, so two loops over the same instance each
			/// start with their own current item, position and state instead of sharing one.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Holds the item that Current reports; it is null until something is assigned, so
				/// reading Current on a fresh enumerator yields null.
				/// </summary>
				private object current;
				/// <summary>
				/// Reported through Position; it starts at zero by default, and Reset sets it back
				/// to zero.
				/// </summary>
				private int pos;
				
				/// <summary>
				/// Link back to the owning instance, through which the values captured by its
				/// constructor are reached.
				/// </summary>
				private seq521_join closure;
				/// <summary>
				/// This and the following IEnumerator fields belong to one enumerator only and
				/// start out null.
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
				/// <summary>
				/// Starts at 1, whereas Reset sets it to 0, so a newly built enumerator and one
				/// that has been reset begin with different state values.
				/// </summary>
				private int state = 1;
				
				public Enumerator(seq521_join closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// Clears only state and pos; current and the IEnumerator fields keep whatever they
				/// held before the call.
				/// </summary>
				public void Reset() { state = 0; pos = 0; }
				/// <summary>
				/// Read-only view of pos, part of the IMFEnumerator surface rather than the
				/// standard IEnumerator one.
				/// </summary>
				public int Position { get { return pos; } }
				/// <summary>
				/// Returns the stored field with no check, so it never throws and gives whatever
				/// value was last assigned, or null.
				/// </summary>
				public object Current { get { return current; } }
			}
		}
	}
}
