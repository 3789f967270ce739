/*
 * Holds one qualified name and 72 node values passed in at construction, and presents them as a
 * sequence that a foreach loop or any other IEnumerable consumer can walk. Each call to
 * GetEnumerator builds a new Enumerator that keeps a reference back to the sequence in its closure
 * field, so the sequence object is shared and the per-walk state is not. Every enumerator keeps
 * its own state number, position counter and current item, and begins with state 1, position 0 and
 * no current item. Position and Current only read those fields.
 */
using System.Collections;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
	{
		partial class seq1223_seq_ : System.Collections.IEnumerable
        {
			
			/// <summary>
			/// Takes the qualified name first and then the 72 node arguments, numbered 2 to 73, and
			/// stores each one in the member with the same name. Nothing is checked or converted
			/// here, so a null argument is stored as null, and the same node may be passed in more
			/// than one slot.
			/// </summary>
			public seq1223_seq_(Altova.Types.QName var1_create_qname,
			                    Altova.Mapforce.IMFNode var2_create_attribute_qname,
			                    Altova.Mapforce.IMFNode var3_create_attribute_qname,
			                    Altova.Mapforce.IMFNode var4_create_attribute_qname,
			                    Altova.Mapforce.IMFNode var5_create_attribute_qname,
			                    Altova.Mapforce.IMFNode var6_create_attribute_qname,
			                    Altova.Mapforce.IMFNode var7_create_attribute_qname,
			                    Altova.Mapforce.IMFNode var8_create_attribute_qname,
			                    Altova.Mapforce.IMFNode var9_create_attribute_qname,
			                    Altova.Mapforce.IMFNode var10_create_attribute_qname,
			                    Altova.Mapforce.IMFNode var11_create_attribute_qname,
			                    Altova.Mapforce.IMFNode var12_create_attribute_qname,
			                    Altova.Mapforce.IMFNode var13_create_attribute_qname,
			                    Altova.Mapforce.IMFNode var14_create_attribute_qname,
			                    Altova.Mapforce.IMFNode var15_create_attribute_qname,
			                    Altova.Mapforce.IMFNode var16_create_attribute_qname,
			                    Altova.Mapforce.IMFNode var17_create_attribute_qname,
			                    Altova.Mapforce.IMFNode var18_create_attribute_qname,
			                    Altova.Mapforce.IMFNode var19_create_attribute_qname,
			                    Altova.Mapforce.IMFNode var20_create_attribute_qname,
			                    Altova.Mapforce.IMFNode var21_create_attribute_qname,
			                    Altova.Mapforce.IMFNode var22_create_attribute_qname,
			                    Altova.Mapforce.IMFNode var23_create_attribute_qname,
			                    Altova.Mapforce.IMFNode var24_create_attribute_qname,
			                    Altova.Mapforce.IMFNode var25_create_attribute_qname,
			                    Altova.Mapforce.IMFNode var26_create_attribute_qname,
			                    Altova.Mapforce.IMFNode var27_create_attribute_qname,
			                    Altova.Mapforce.IMFNode var28_create_attribute_qname,
			                    Altova.Mapforce.IMFNode var29_create_attribute_qname,
			                    Altova.Mapforce.IMFNode var30_create_attribute_qname,
			                    Altova.Mapforce.IMFNode var31_create_attribute_qname,
			                    Altova.Mapforce.IMFNode var32_create_attribute_qname,
			                    Altova.Mapforce.IMFNode var33_create_attribute_qname,
			                    Altova.Mapforce.IMFNode var34_create_attribute_qname,
			                    Altova.Mapforce.IMFNode var35_create_attribute_qname,
			                    Altova.Mapforce.IMFNode var36_create_attribute_qname,
			                    Altova.Mapforce.IMFNode var37_create_attribute_qname,
			                    Altova.Mapforce.IMFNode var38_create_attribute_qname,
			                    Altova.Mapforce.IMFNode var39_create_attribute_qname,
			                    Altova.Mapforce.IMFNode var40_create_attribute_qname,
			                    Altova.Mapforce.IMFNode var41_create_attribute_qname,
			                    Altova.Mapforce.IMFNode var42_create_attribute_qname,
			                    Altova.Mapforce.IMFNode var43_create_attribute_qname,
			                    Altova.Mapforce.IMFNode var44_create_attribute_qname,
			                    Altova.Mapforce.IMFNode var45_create_attribute_qname,
			                    Altova.Mapforce.IMFNode var46_create_attribute_qname,
			                    Altova.Mapforce.IMFNode var47_create_attribute_qname,
			                    Altova.Mapforce.IMFNode var48_create_attribute_qname,
			                    Altova.Mapforce.IMFNode var49_create_attribute_qname,
			                    Altova.Mapforce.IMFNode var50_create_attribute_qname,
			                    Altova.Mapforce.IMFNode var51_create_attribute_qname,
			                    Altova.Mapforce.IMFNode var52_create_attribute_qname,
			                    Altova.Mapforce.IMFNode var53_create_attribute_qname,
			                    Altova.Mapforce.IMFNode var54_create_attribute_qname,
			                    Altova.Mapforce.IMFNode var55_create_attribute_qname,
			                    Altova.Mapforce.IMFNode var56_create_attribute_qname,
			                    Altova.Mapforce.IMFNode var57_create_attribute_qname,
			                    Altova.Mapforce.IMFNode var58_create_attribute_qname,
			                    Altova.Mapforce.IMFNode var59_create_attribute_qname,
			                    Altova.Mapforce.IMFNode var60_create_attribute_qname,
			                    Altova.Mapforce.IMFNode var61_create_attribute_qname,
			                    Altova.Mapforce.IMFNode var62_create_attribute_qname,
			                    Altova.Mapforce.IMFNode var63_create_attribute_qname,
			                    Altova.Mapforce.IMFNode var64_create_attribute_qname,
			                    Altova.Mapforce.IMFNode var65_create_attribute_qname,
			                    Altova.Mapforce.IMFNode var66_create_attribute_qname,
			                    Altova.Mapforce.IMFNode var67_create_attribute_qname,
			                    Altova.Mapforce.IMFNode var68_create_attribute_qname,
			                    Altova.Mapforce.IMFNode var69_create_attribute_qname,
			                    Altova.Mapforce.IMFNode var70_create_attribute_qname,
			                    Altova.Mapforce.IMFNode var71_create_attribute_qname,
			                    Altova.Mapforce.IMFNode var72_create_attribute_qname,
			                    Altova.Mapforce.IMFNode var73_create_attribute_qname)
			{
				// Each assignment needs the this qualifier because the parameter and the member
				// have the same name. Without it, the parameter would be assigned to itself and
				// the member would keep its default value.
				this.var1_create_qname = var1_create_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_create_attribute_qname = var3_create_attribute_qname;
				this.var4_create_attribute_qname = var4_create_attribute_qname;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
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
				this.var22_create_attribute_qname = var22_create_attribute_qname;
				this.var23_create_attribute_qname = var23_create_attribute_qname;
				this.var24_create_attribute_qname = var24_create_attribute_qname;
				this.var25_create_attribute_qname = var25_create_attribute_qname;
				this.var26_create_attribute_qname = var26_create_attribute_qname;
				this.var27_create_attribute_qname = var27_create_attribute_qname;
				this.var28_create_attribute_qname = var28_create_attribute_qname;
				this.var29_create_attribute_qname = var29_create_attribute_qname;
				this.var30_create_attribute_qname = var30_create_attribute_qname;
				this.var31_create_attribute_qname = var31_create_attribute_qname;
				this.var32_create_attribute_qname = var32_create_attribute_qname;
				this.var33_create_attribute_qname = var33_create_attribute_qname;
				this.var34_create_attribute_qname = var34_create_attribute_qname;
				this.var35_create_attribute_qname = var35_create_attribute_qname;
				this.var36_create_attribute_qname = var36_create_attribute_qname;
				this.var37_create_attribute_qname = var37_create_attribute_qname;
				this.var38_create_attribute_qname = var38_create_attribute_qname;
				this.var39_create_attribute_qname = var39_create_attribute_qname;
				this.var40_create_attribute_qname = var40_create_attribute_qname;
				this.var41_create_attribute_qname = var41_create_attribute_qname;
				this.var42_create_attribute_qname = var42_create_attribute_qname;
				this.var43_create_attribute_qname = var43_create_attribute_qname;
				this.var44_create_attribute_qname = var44_create_attribute_qname;
				this.var45_create_attribute_qname = var45_create_attribute_qname;
				this.var46_create_attribute_qname = var46_create_attribute_qname;
				this.var47_create_attribute_qname = var47_create_attribute_qname;
				this.var48_create_attribute_qname = var48_create_attribute_qname;
				this.var49_create_attribute_qname = var49_create_attribute_qname;
				this.var50_create_attribute_qname = var50_create_attribute_qname;
				this.var51_create_attribute_qname = var51_create_attribute_qname;
				this.var52_create_attribute_qname = var52_create_attribute_qname;
				this.var53_create_attribute_qname = var53_create_attribute_qname;
				this.var54_create_attribute_qname = var54_create_attribute_qname;
				this.var55_create_attribute_qname = var55_create_attribute_qname;
				this.var56_create_attribute_qname = var56_create_attribute_qname;
				this.var57_create_attribute_qname = var57_create_attribute_qname;
				this.var58_create_attribute_qname = var58_create_attribute_qname;
				this.var59_create_attribute_qname = var59_create_attribute_qname;
				this.var60_create_attribute_qname = var60_create_attribute_qname;
				this.var61_create_attribute_qname = var61_create_attribute_qname;
				this.var62_create_attribute_qname = var62_create_attribute_qname;
				this.var63_create_attribute_qname = var63_create_attribute_qname;
				this.var64_create_attribute_qname = var64_create_attribute_qname;
				this.var65_create_attribute_qname = var65_create_attribute_qname;
				this.var66_create_attribute_qname = var66_create_attribute_qname;
				this.var67_create_attribute_qname = var67_create_attribute_qname;
				this.var68_create_attribute_qname = var68_create_attribute_qname;
				this.var69_create_attribute_qname = var69_create_attribute_qname;
				this.var70_create_attribute_qname = var70_create_attribute_qname;
				this.var71_create_attribute_qname = var71_create_attribute_qname;
				this.var72_create_attribute_qname = var72_create_attribute_qname;
				this.var73_create_attribute_qname = var73_create_attribute_qname;
			}
			
			/// <summary>
			/// A new Enumerator is made on each call, so two loops over the same sequence never
			/// share position or state. Both loops reach the stored values through the same
			/// sequence object, because the enumerator receives this object itself rather than the
			/// individual values.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		
			partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Step number of the enumerator. A newly built enumerator starts at 1, while Reset
				/// sets it to 0, so a reset enumerator does not begin from the same number as a
				/// fresh one.
				/// </summary>
				private int state = 1;
				/// <summary>
				/// Holds the item most recently produced. It is null on a fresh enumerator, and
				/// Current hands it back without any check, so a caller that reads Current before
				/// stepping gets null.
				/// </summary>
				private object current = null;
				/// <summary>
				/// Counter that Position reports. It is 0 when the enumerator is built and is set
				/// back to 0 by Reset. It is kept apart from state, so the step number and the
				/// count can move independently.
				/// </summary>
				private int pos = 0;
				/// <summary>
				/// Back reference to the sequence this enumerator walks. Through it the enumerator
				/// reaches the qualified name and the node values that the sequence constructor
				/// stored.
				/// </summary>
				private seq1223_seq_ closure = null;
			
				/// <summary>
				/// Ties the enumerator to a single sequence for its whole life, because closure is
				/// set only here. GetEnumerator calls this constructor and passes its own sequence
				/// object.
				/// </summary>
				public Enumerator(seq1223_seq_ closure)
				{
					this.closure = closure;
				}
			
				/// <summary>
				/// Sets both state and pos to 0 but leaves current as it was. After Reset, Current
				/// still returns the last item produced until a new one replaces it.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				/// <summary>
				/// Returns pos unchanged. It is 0 on a fresh enumerator and right after Reset.
				/// </summary>
				public int Position
				{
					get { return pos; }
				}
				
				/// <summary>
				/// Typed as object, so callers must cast the result to the node or name type they
				/// expect. It returns whatever current holds at that moment, which is null when the
				/// enumerator is first built.
				/// </summary>
				public object Current
				{
					get { return current; }
				}
			}
		}
	}
}
