/*
 * Wraps a fixed set of qualified names, node values and one input sequence in an enumerable object
 * that hands out separate cursors over itself. The constructor only stores its arguments in
 * fields. GetEnumerator wraps the instance in a new Enumerator, which keeps it as closure. Each
 * Enumerator has its own position, current item, integer state and group of IEnumerator fields, so
 * two cursors over the same instance never share progress. Reset puts pos and state back to zero
 * but leaves current, closure and those IEnumerator fields untouched.
 */
using System.Collections;

using Altova;
using Altova.Types;
using Altova.Mapforce;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_6 : TraceProvider
	{
		partial class seq56_join : IEnumerable
		{
			/// <summary>
			/// Every parameter is a QName, an IMFNode or, for var34 alone, an IEnumerable. The
			/// parameter numbering skips 46, 115 to 118, 136 to 156 and 161. Those are exactly the
			/// numbers used by the IEnumerator fields declared inside Enumerator, so a number is
			/// either a constructor input here or per-cursor state there, never both. Keep that
			/// split in mind when adding or renaming values.
			/// </summary>
			public seq56_join(QName var1_create_qname, QName var2_create_qname, IMFNode var3_create_element_qname, QName var4_create_qname, QName var5_create_qname, IMFNode var6_create_attribute_qname, IMFNode var7_create_attribute_qname, IMFNode var8_create_attribute_qname, IMFNode var9_create_attribute_qname, IMFNode var10_create_attribute_qname, IMFNode var11_create_attribute_qname, IMFNode var12_create_attribute_qname, IMFNode var13_create_element_qname, IMFNode var14_create_attribute_qname, IMFNode var15_create_attribute_qname, IMFNode var16_create_attribute_qname, IMFNode var17_create_attribute_qname, IMFNode var18_create_attribute_qname, IMFNode var19_create_attribute_qname, IMFNode var20_create_attribute_qname, IMFNode var21_create_attribute_qname, IMFNode var22_create_attribute_qname, IMFNode var23_create_attribute_qname, IMFNode var24_create_attribute_qname, IMFNode var25_create_attribute_qname, IMFNode var26_create_attribute_qname, IMFNode var27_create_attribute_qname, IMFNode var28_create_attribute_qname, IMFNode var29_create_attribute_qname, IMFNode var30_create_attribute_qname, IMFNode var31_create_attribute_qname, IMFNode var32_create_attribute_qname, IMFNode var33_create_attribute_qname, IEnumerable var34_filter_elements_qname, QName var35_create_qname, IMFNode var36_create_attribute_qname, IMFNode var37_create_element_qname, IMFNode var38_create_element_qname, IMFNode var39_create_element_qname, IMFNode var40_create_element_qname, IMFNode var41_create_element_qname, IMFNode var42_create_element_qname, IMFNode var43_create_element_qname, IMFNode var44_create_element_qname, IMFNode var45_create_element_qname, IMFNode var47_create_attribute_qname, IMFNode var48_create_attribute_qname, IMFNode var49_create_attribute_qname, IMFNode var50_create_attribute_qname, IMFNode var51_create_attribute_qname, IMFNode var52_create_attribute_qname, IMFNode var53_create_attribute_qname, IMFNode var54_create_attribute_qname, IMFNode var55_create_attribute_qname, IMFNode var56_create_attribute_qname, IMFNode var57_create_attribute_qname, IMFNode var58_create_attribute_qname, IMFNode var59_create_attribute_qname, IMFNode var60_create_attribute_qname, IMFNode var61_create_attribute_qname, IMFNode var62_create_attribute_qname, IMFNode var63_create_attribute_qname, IMFNode var64_create_attribute_qname, IMFNode var65_create_attribute_qname, IMFNode var66_create_attribute_qname, IMFNode var67_create_attribute_qname, IMFNode var68_create_attribute_qname, IMFNode var69_create_attribute_qname, IMFNode var70_create_attribute_qname, IMFNode var71_create_attribute_qname, IMFNode var72_create_attribute_qname, IMFNode var73_create_attribute_qname, IMFNode var74_create_attribute_qname, IMFNode var75_create_attribute_qname, IMFNode var76_create_attribute_qname, IMFNode var77_create_attribute_qname, IMFNode var78_create_attribute_qname, IMFNode var79_create_attribute_qname, IMFNode var80_create_attribute_qname, IMFNode var81_create_attribute_qname, IMFNode var82_create_attribute_qname, IMFNode var83_create_attribute_qname, IMFNode var84_create_attribute_qname, IMFNode var85_create_attribute_qname, IMFNode var86_create_attribute_qname, IMFNode var87_create_attribute_qname, IMFNode var88_create_attribute_qname, IMFNode var89_create_attribute_qname, IMFNode var90_create_attribute_qname, IMFNode var91_create_attribute_qname, IMFNode var92_create_attribute_qname, IMFNode var93_create_attribute_qname, IMFNode var94_create_attribute_qname, IMFNode var95_create_attribute_qname, IMFNode var96_create_attribute_qname, IMFNode var97_create_attribute_qname, IMFNode var98_create_attribute_qname, IMFNode var99_create_attribute_qname, IMFNode var100_create_attribute_qname, IMFNode var101_create_attribute_qname, IMFNode var102_create_attribute_qname, IMFNode var103_create_attribute_qname, IMFNode var104_create_attribute_qname, IMFNode var105_create_attribute_qname, IMFNode var106_create_attribute_qname, IMFNode var107_create_attribute_qname, IMFNode var108_create_attribute_qname, IMFNode var109_create_attribute_qname, IMFNode var110_create_attribute_qname, IMFNode var111_create_attribute_qname, IMFNode var112_create_attribute_qname, IMFNode var113_create_attribute_qname, IMFNode var114_create_attribute_qname, IMFNode var119_create_element_qname, IMFNode var120_create_element_qname, IMFNode var121_create_element_qname, IMFNode var122_create_element_qname, IMFNode var123_create_element_qname, IMFNode var124_create_element_qname, IMFNode var125_create_element_qname, IMFNode var126_create_element_qname, IMFNode var127_create_element_qname, IMFNode var128_create_element_qname, IMFNode var129_create_element_qname, IMFNode var130_create_element_qname, IMFNode var131_create_element_qname, IMFNode var132_create_element_qname, IMFNode var133_create_element_qname, IMFNode var134_create_element_qname, IMFNode var135_create_element_qname, IMFNode var157_create_element_qname, IMFNode var158_create_element_qname, IMFNode var159_create_element_qname, IMFNode var160_create_element_qname)
			{
				// Each assignment stores its argument unchanged in the field of the same name.
				// Nothing here checks for null, so a null argument is kept as null and the
				// constructor itself never throws over it.
				this.var1_create_qname = var1_create_qname;
				this.var2_create_qname = var2_create_qname;
				// Argument order matters: the parameters are positional and many share the IMFNode
				// type, so swapping two arguments at a call site compiles without error but stores
				// values under the wrong names.
				this.var3_create_element_qname = var3_create_element_qname;
				this.var4_create_qname = var4_create_qname;
				this.var5_create_qname = var5_create_qname;
				// The run of attribute nodes starting here continues with no gap through var33;
				// var13, in the middle, is an element node rather than an attribute.
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var8_create_attribute_qname = var8_create_attribute_qname;
				this.var9_create_attribute_qname = var9_create_attribute_qname;
				this.var10_create_attribute_qname = var10_create_attribute_qname;
				this.var11_create_attribute_qname = var11_create_attribute_qname;
				this.var12_create_attribute_qname = var12_create_attribute_qname;
				this.var13_create_element_qname = var13_create_element_qname;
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
				// The sequence is kept as a reference and is not iterated here, so building this
				// object does no work over it and a lazily produced source stays unevaluated at
				// this point.
				this.var34_filter_elements_qname = var34_filter_elements_qname;
				// var35 is the last QName parameter; from here on the inputs are nodes only.
				this.var35_create_qname = var35_create_qname;
				this.var36_create_attribute_qname = var36_create_attribute_qname;
				this.var37_create_element_qname = var37_create_element_qname;
				this.var38_create_element_qname = var38_create_element_qname;
				this.var39_create_element_qname = var39_create_element_qname;
				this.var40_create_element_qname = var40_create_element_qname;
				this.var41_create_element_qname = var41_create_element_qname;
				this.var42_create_element_qname = var42_create_element_qname;
				this.var43_create_element_qname = var43_create_element_qname;
				this.var44_create_element_qname = var44_create_element_qname;
				this.var45_create_element_qname = var45_create_element_qname;
				// Numbering resumes at 47 because 46 belongs to an IEnumerator field of
				// Enumerator, not to a constructor input.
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
				this.var74_create_attribute_qname = var74_create_attribute_qname;
				this.var75_create_attribute_qname = var75_create_attribute_qname;
				this.var76_create_attribute_qname = var76_create_attribute_qname;
				this.var77_create_attribute_qname = var77_create_attribute_qname;
				this.var78_create_attribute_qname = var78_create_attribute_qname;
				this.var79_create_attribute_qname = var79_create_attribute_qname;
				this.var80_create_attribute_qname = var80_create_attribute_qname;
				this.var81_create_attribute_qname = var81_create_attribute_qname;
				this.var82_create_attribute_qname = var82_create_attribute_qname;
				this.var83_create_attribute_qname = var83_create_attribute_qname;
				this.var84_create_attribute_qname = var84_create_attribute_qname;
				this.var85_create_attribute_qname = var85_create_attribute_qname;
				this.var86_create_attribute_qname = var86_create_attribute_qname;
				this.var87_create_attribute_qname = var87_create_attribute_qname;
				this.var88_create_attribute_qname = var88_create_attribute_qname;
				this.var89_create_attribute_qname = var89_create_attribute_qname;
				this.var90_create_attribute_qname = var90_create_attribute_qname;
				this.var91_create_attribute_qname = var91_create_attribute_qname;
				this.var92_create_attribute_qname = var92_create_attribute_qname;
				this.var93_create_attribute_qname = var93_create_attribute_qname;
				this.var94_create_attribute_qname = var94_create_attribute_qname;
				this.var95_create_attribute_qname = var95_create_attribute_qname;
				this.var96_create_attribute_qname = var96_create_attribute_qname;
				this.var97_create_attribute_qname = var97_create_attribute_qname;
				this.var98_create_attribute_qname = var98_create_attribute_qname;
				this.var99_create_attribute_qname = var99_create_attribute_qname;
				this.var100_create_attribute_qname = var100_create_attribute_qname;
				this.var101_create_attribute_qname = var101_create_attribute_qname;
				this.var102_create_attribute_qname = var102_create_attribute_qname;
				this.var103_create_attribute_qname = var103_create_attribute_qname;
				this.var104_create_attribute_qname = var104_create_attribute_qname;
				this.var105_create_attribute_qname = var105_create_attribute_qname;
				this.var106_create_attribute_qname = var106_create_attribute_qname;
				this.var107_create_attribute_qname = var107_create_attribute_qname;
				this.var108_create_attribute_qname = var108_create_attribute_qname;
				this.var109_create_attribute_qname = var109_create_attribute_qname;
				this.var110_create_attribute_qname = var110_create_attribute_qname;
				this.var111_create_attribute_qname = var111_create_attribute_qname;
				this.var112_create_attribute_qname = var112_create_attribute_qname;
				this.var113_create_attribute_qname = var113_create_attribute_qname;
				this.var114_create_attribute_qname = var114_create_attribute_qname;
				// Numbering jumps from 114 to 119 because 115 to 118 are IEnumerator fields of
				// Enumerator.
				this.var119_create_element_qname = var119_create_element_qname;
				this.var120_create_element_qname = var120_create_element_qname;
				this.var121_create_element_qname = var121_create_element_qname;
				this.var122_create_element_qname = var122_create_element_qname;
				this.var123_create_element_qname = var123_create_element_qname;
				this.var124_create_element_qname = var124_create_element_qname;
				this.var125_create_element_qname = var125_create_element_qname;
				this.var126_create_element_qname = var126_create_element_qname;
				this.var127_create_element_qname = var127_create_element_qname;
				this.var128_create_element_qname = var128_create_element_qname;
				this.var129_create_element_qname = var129_create_element_qname;
				this.var130_create_element_qname = var130_create_element_qname;
				this.var131_create_element_qname = var131_create_element_qname;
				this.var132_create_element_qname = var132_create_element_qname;
				this.var133_create_element_qname = var133_create_element_qname;
				this.var134_create_element_qname = var134_create_element_qname;
				this.var135_create_element_qname = var135_create_element_qname;
				// Numbering jumps from 135 to 157 because 136 to 156 are IEnumerator fields of
				// Enumerator; var160 is the highest-numbered input.
				this.var157_create_element_qname = var157_create_element_qname;
				this.var158_create_element_qname = var158_create_element_qname;
				this.var159_create_element_qname = var159_create_element_qname;
				this.var160_create_element_qname = var160_create_element_qname;
			}
			
			/// <summary>
			/// Each call creates a fresh Enumerator, so separate foreach loops over one instance
			/// each start with their own pos, state and IEnumerator fields while sharing the same
			/// stored inputs through closure.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				// The enumerator receives this instance rather than copies of its fields, so it
				// sees the values exactly as the constructor stored them.
				return new Enumerator(this);
			}
			
			private partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Holds the value that Current returns. Neither the constructor nor Reset assigns
				/// it, so it is null on a new enumerator and keeps whatever it last held across a
				/// Reset.
				/// </summary>
				object current;
				/// <summary>
				/// Counter reported by Position. As an int field without an initializer it starts
				/// at 0, and Reset sets it back to 0.
				/// </summary>
				int pos;
				/// <summary>
				/// Reference to the enumerable that created this cursor. It is set once in the
				/// constructor and never replaced, so a Reset keeps pointing at the same inputs.
				/// </summary>
				seq56_join closure;
				
				/// <summary>
				/// Only the closure is set here. The state field gets its initial value 1 from its
				/// declaration, and pos, current and the IEnumerator fields stay at their defaults
				/// (0 and null).
				/// </summary>
				public Enumerator(seq56_join closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Only state and pos are written. current and every IEnumerator field keep their
				/// values, so anything they hold before the call is still held afterwards.
				/// </summary>
				public void Reset()
				{
					// A reset enumerator gets state 0, while a newly constructed one starts with
					// state 1 from the field initializer.
					state = 0;
					pos = 0;
				}
				
				/// <summary>
				/// Read-only view of pos. Reading it has no side effect, and it gives 0 both on a
				/// new enumerator and right after Reset.
				/// </summary>
				public int Position
				{
					get
					{
						return pos;
					}
				}
				
				/// <summary>
				/// Returns the stored field without any check. Reading it before anything has been
				/// assigned gives null rather than throwing.
				/// </summary>
				public object Current
				{
					get
					{
						return current;
					}
				}
				
				/// <summary>
				/// None of these IEnumerator fields has an initializer, and neither the constructor
				/// nor Reset assigns them. Each is therefore null in a new enumerator and is left
				/// as it was by Reset. They belong to this cursor alone, unlike the inputs reached
				/// through closure.
				/// </summary>
				IEnumerator var46_filter_elements_qname;
				/// <summary>
				/// var115 to var118 fill the gap between the constructor's var114 attribute node
				/// and its var119 element node.
				/// </summary>
				IEnumerator var115_filter;
				IEnumerator var116_filter;
				IEnumerator var117_filter;
				IEnumerator var118_filter;
				/// <summary>
				/// var136 to var148 are the first part of the block that fills the constructor's
				/// jump from var135 to var157.
				/// </summary>
				IEnumerator var136_filter;
				IEnumerator var137_filter;
				IEnumerator var138_filter;
				IEnumerator var139_filter;
				IEnumerator var140_filter;
				IEnumerator var141_filter;
				IEnumerator var142_filter;
				IEnumerator var143_filter;
				IEnumerator var144_filter;
				IEnumerator var145_filter;
				IEnumerator var146_filter;
				IEnumerator var147_filter;
				IEnumerator var148_filter;
				/// <summary>
				/// Like var46, this one carries the filter_elements_qname suffix, which among the
				/// constructor inputs only the IEnumerable var34 uses; the other IEnumerator fields
				/// end in just _filter.
				/// </summary>
				IEnumerator var149_filter_elements_qname;
				IEnumerator var150_filter;
				IEnumerator var151_filter;
				IEnumerator var152_filter;
				IEnumerator var153_filter;
				IEnumerator var154_filter;
				IEnumerator var155_filter;
				IEnumerator var156_filter;
				/// <summary>
				/// var161 is numbered past var160, the highest-numbered constructor input, so it
				/// falls outside every gap in the parameter list.
				/// </summary>
				IEnumerator var161_filter;
				
				/// <summary>
				/// Set to 1 for every newly constructed enumerator; Reset writes 0 instead. Within
				/// what is declared here, only Reset writes this field after construction.
				/// </summary>
				private int state = 1;
			}

		}

	}
}
