/*
 * Defines a private enumerable, nested in the mapping class, that holds a sequence of nodes
 * together with qualified names and node values captured at construction. Each call to
 * GetEnumerator hands out a new Enumerator, which reaches the captured values through a reference
 * back to the sequence object. Every enumerator keeps its own current item, position counter,
 * integer state and set of non-generic enumerators, so separate enumerations over one sequence do
 * not share progress. Current and Position only report values already held in the enumerator's
 * fields.
 */
using system = global::System;
using __rt_1 = global::System.Collections;
using g = global::System.Collections.Generic;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_3 : global::Altova.TraceProvider
	{
		private partial class seq287_join : __rt_1.IEnumerable
		{
			/// <summary>
			/// Only copies each argument into the field of the same name. Nothing is checked, read
			/// or enumerated here, so a null sequence or node is accepted and kept exactly as
			/// given.
			/// </summary>
			public seq287_join(__rt_1.IEnumerable var1_filter_elements_qname, global::Altova.Types.QName var3_create_qname, global::Altova.Mapforce.IMFNode var4_create_attribute_qname, global::Altova.Types.QName var5_create_qname, global::Altova.Mapforce.IMFNode var7_create_attribute_qname, global::Altova.Mapforce.IMFNode var9_create_attribute_qname, global::Altova.Mapforce.IMFNode var11_create_attribute_qname, global::Altova.Mapforce.IMFNode var13_create_attribute_qname, global::Altova.Mapforce.IMFNode var15_create_attribute_qname, global::Altova.Mapforce.IMFNode var17_create_attribute_qname, global::Altova.Mapforce.IMFNode var19_create_attribute_qname, global::Altova.Mapforce.IMFNode var21_create_attribute_qname, global::Altova.Mapforce.IMFNode var23_create_attribute_qname, global::Altova.Mapforce.IMFNode var25_create_attribute_qname, global::Altova.Mapforce.IMFNode var27_create_attribute_qname, global::Altova.Mapforce.IMFNode var29_create_attribute_qname, global::Altova.Mapforce.IMFNode var31_create_attribute_qname, global::Altova.Mapforce.IMFNode var33_create_attribute_qname, global::Altova.Mapforce.IMFNode var35_create_attribute_qname, global::Altova.Mapforce.IMFNode var37_create_attribute_qname, global::Altova.Mapforce.IMFNode var39_create_attribute_qname, global::Altova.Mapforce.IMFNode var41_create_attribute_qname, global::Altova.Mapforce.IMFNode var43_create_attribute_qname, global::Altova.Mapforce.IMFNode var45_create_attribute_qname, global::Altova.Mapforce.IMFNode var47_create_attribute_qname, global::Altova.Mapforce.IMFNode var49_create_attribute_qname, global::Altova.Mapforce.IMFNode var51_create_attribute_qname, global::Altova.Mapforce.IMFNode var53_create_attribute_qname, global::Altova.Mapforce.IMFNode var55_create_attribute_qname, global::Altova.Mapforce.IMFNode var57_create_attribute_qname, global::Altova.Mapforce.IMFNode var59_create_attribute_qname, global::Altova.Mapforce.IMFNode var61_create_attribute_qname, global::Altova.Mapforce.IMFNode var63_create_attribute_qname)
			{
				// The input sequence is kept as an IEnumerable reference and is not copied into a
				// list here.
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
			/// Returns a fresh enumerator on every call and passes this object as its closure, so
			/// two loops over the same sequence each get their own position and state instead of
			/// interfering.
			/// </summary>
			public __rt_1.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private partial class Enumerator : global::Altova.Mapforce.IMFEnumerator, __rt_1.IEnumerator, system.IDisposable
			{
				/// <summary>
				/// Holds the value returned by Current. It stays null until something assigns it,
				/// so reading Current on a freshly created enumerator yields null.
				/// </summary>
				private object current;
				/// <summary>
				/// Counter exposed through Position; it starts at zero and Reset sets it back to
				/// zero.
				/// </summary>
				private int pos;
				/// <summary>
				/// Back reference to the sequence that created this enumerator, giving access to
				/// its stored sequence, names and nodes without copying them into each enumerator.
				/// </summary>
				private seq287_join closure;
				/// <summary>
				/// Cursor fields like this one are instance fields of Enumerator, so each
				/// GetEnumerator call gets its own set; they are null until assigned.
				/// </summary>
				private __rt_1.IEnumerator var2_filter;
				private __rt_1.IEnumerator var6_filter;
				private __rt_1.IEnumerator var8_filter;
				private __rt_1.IEnumerator var10_filter;
				private __rt_1.IEnumerator var12_filter;
				private __rt_1.IEnumerator var14_filter;
				private __rt_1.IEnumerator var16_filter;
				private __rt_1.IEnumerator var18_filter;
				private __rt_1.IEnumerator var20_filter;
				private __rt_1.IEnumerator var22_filter;
				private __rt_1.IEnumerator var24_filter;
				private __rt_1.IEnumerator var26_filter;
				private __rt_1.IEnumerator var28_filter;
				private __rt_1.IEnumerator var30_filter;
				private __rt_1.IEnumerator var32_filter;
				private __rt_1.IEnumerator var34_filter;
				private __rt_1.IEnumerator var36_filter;
				private __rt_1.IEnumerator var38_filter;
				private __rt_1.IEnumerator var40_filter;
				private __rt_1.IEnumerator var42_filter;
				private __rt_1.IEnumerator var44_filter;
				private __rt_1.IEnumerator var46_filter;
				private __rt_1.IEnumerator var48_filter;
				private __rt_1.IEnumerator var50_filter;
				private __rt_1.IEnumerator var52_filter;
				private __rt_1.IEnumerator var54_filter;
				private __rt_1.IEnumerator var56_filter;
				private __rt_1.IEnumerator var58_filter;
				private __rt_1.IEnumerator var60_filter;
				private __rt_1.IEnumerator var62_filter;
				private int state = 1;
				/// <summary>
				/// Stores only the closure; every other field keeps its default or initializer
				/// value.
				/// </summary>
				public Enumerator(MappingMapToExcel_file_3.seq287_join closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Sets state and pos to zero but leaves current and the cursor fields untouched,
				/// so Current still returns the last stored value after a reset.
				/// </summary>
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}
				/// <summary>
				/// Read-only view of pos with no setter, so only code inside Enumerator can change
				/// the counter.
				/// </summary>
				public int Position
				{
					get
					{
						return this.pos;
					}
				}
				/// <summary>
				/// Returns the stored field without any check, so reading it before or after items
				/// does not throw; it gives the last value assigned, or null.
				/// </summary>
				public object Current
				{
					get
					{
						return this.current;
					}
				}
			}
		}

	}
}
