/*
 * Holds a fixed set of values passed to its constructor and hands out enumerators that reach back
 * to them. The constructor stores one enumerable, two QName values and thirty IMFNode values in
 * fields of the same names. GetEnumerator wraps the instance in a new Enumerator, which keeps it
 * as its closure and so reads those stored values through it. Each enumerator carries its own
 * current item, position, state number and thirty enumerator fields. Current, Position and Reset
 * are the only members it exposes, and each one reads or writes just those fields.
 */
using System.Collections;
using Altova.Types;
using Altova.Mapforce;
namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_5: Altova.TraceProvider
	{
		private partial class seq645_join: System.Collections.IEnumerable
		{
			/// <summary>
			/// Each argument is assigned unchanged to the field of the same name, with no null or
			/// range checks. A null argument is therefore kept as is and only matters once
			/// something later reads that field.
			/// </summary>
			public seq645_join(System.Collections.IEnumerable var1_filter_elements_qname, QName var3_create_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, QName var5_create_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname, Altova.Mapforce.IMFNode var17_create_attribute_qname, Altova.Mapforce.IMFNode var19_create_attribute_qname, Altova.Mapforce.IMFNode var21_create_attribute_qname, Altova.Mapforce.IMFNode var23_create_attribute_qname, Altova.Mapforce.IMFNode var25_create_attribute_qname, Altova.Mapforce.IMFNode var27_create_attribute_qname, Altova.Mapforce.IMFNode var29_create_attribute_qname, Altova.Mapforce.IMFNode var31_create_attribute_qname, Altova.Mapforce.IMFNode var33_create_attribute_qname, Altova.Mapforce.IMFNode var35_create_attribute_qname, Altova.Mapforce.IMFNode var37_create_attribute_qname, Altova.Mapforce.IMFNode var39_create_attribute_qname, Altova.Mapforce.IMFNode var41_create_attribute_qname, Altova.Mapforce.IMFNode var43_create_attribute_qname, Altova.Mapforce.IMFNode var45_create_attribute_qname, Altova.Mapforce.IMFNode var47_create_attribute_qname, Altova.Mapforce.IMFNode var49_create_attribute_qname, Altova.Mapforce.IMFNode var51_create_attribute_qname, Altova.Mapforce.IMFNode var53_create_attribute_qname, Altova.Mapforce.IMFNode var55_create_attribute_qname, Altova.Mapforce.IMFNode var57_create_attribute_qname, Altova.Mapforce.IMFNode var59_create_attribute_qname, Altova.Mapforce.IMFNode var61_create_attribute_qname, Altova.Mapforce.IMFNode var63_create_attribute_qname)
			{
				// Only the reference to the source sequence is kept, not a snapshot of its items.
				// Changes made to that sequence after construction are therefore visible to any
				// enumerator that walks it later.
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
			/// Every call builds a separate Enumerator over this instance. Two loops over the same
			/// object keep separate positions and state, while still sharing the values the
			/// constructor stored.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private partial class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Current returns this field directly. It stays null until the enumerator assigns
				/// an item to it.
				/// </summary>
				private object current = null;
				/// <summary>
				/// Starts at 0, and Position reports it without any change.
				/// </summary>
				private int pos = 0;
				/// <summary>
				/// The seq645_join that created this enumerator. It is the enumerator's only route
				/// to the values passed to that object's constructor.
				/// </summary>
				private seq645_join closure;
				public Enumerator (seq645_join closure) { this.closure = closure; }
				/// <summary>
				/// Writes only state and pos, setting both to 0. The current item and the
				/// enumerator fields below keep whatever values they already held.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				/// <summary>
				/// Read-only, so pos can be changed only from inside the enumerator.
				/// </summary>
				public int Position
				{
					get { return pos; }
				}
				public object Current
				{
					get { return current; }
				}
				/// <summary>
				/// Each of these enumerator fields starts out null. Reset does not clear them, so
				/// after a reset they still point wherever they pointed before.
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
				/// A newly built enumerator starts with state 1, while Reset sets it to 0. A fresh
				/// enumerator and a reset one therefore begin from different state values.
				/// </summary>
				int state = 1;
			}
		}
	}
}
