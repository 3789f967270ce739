/*
 * Holds the inputs of a lazily enumerated sequence, seq10_join, nested inside the partial
 * MappingMapToExcel_file_3 class that derives from Altova.TraceProvider. The constructor takes 109
 * arguments (five QName values, one IEnumerable and 103 IMFNode values) and keeps each in a field
 * of the same name. GetEnumerator passes the whole object to a new Enumerator as its closure, so
 * every enumeration reads the same stored inputs. Each Enumerator keeps its own cursor: the
 * current item, a position counter, an integer state that starts at 1, and fourteen IEnumerator
 * slots for nested iterations.
 */
namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_3: Altova.TraceProvider
	{
		private partial class seq10_join: System.Collections.IEnumerable
		{
			/// <summary>
			/// The parameters run in ascending numeric order with gaps at 60 to 67, 69 to 71 and
			/// 117 to 119. Those missing numbers are exactly the IEnumerator fields declared on
			/// Enumerator, so values tied to one enumeration live there and are never passed in. No
			/// argument is checked here, so a null is stored just as it was given.
			/// </summary>
			public seq10_join(
				Altova.Types.QName var1_create_qname, 
				Altova.Types.QName var2_create_qname, 
				Altova.Mapforce.IMFNode var3_create_element_qname, 
				Altova.Types.QName var4_create_qname, 
				Altova.Types.QName var5_create_qname, 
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
				System.Collections.IEnumerable var27_filter_elements_qname, 
				Altova.Types.QName var28_create_qname, 
				Altova.Mapforce.IMFNode var29_create_element_qname, 
				Altova.Mapforce.IMFNode var30_create_element_qname, 
				Altova.Mapforce.IMFNode var31_create_element_qname, 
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
				Altova.Mapforce.IMFNode var68_create_element_qname, 
				Altova.Mapforce.IMFNode var72_create_element_qname, 
				Altova.Mapforce.IMFNode var73_create_attribute_qname, 
				Altova.Mapforce.IMFNode var74_create_attribute_qname, 
				Altova.Mapforce.IMFNode var75_create_attribute_qname, 
				Altova.Mapforce.IMFNode var76_create_attribute_qname, 
				Altova.Mapforce.IMFNode var77_create_attribute_qname, 
				Altova.Mapforce.IMFNode var78_create_attribute_qname, 
				Altova.Mapforce.IMFNode var79_create_attribute_qname, 
				Altova.Mapforce.IMFNode var80_create_attribute_qname, 
				Altova.Mapforce.IMFNode var81_create_attribute_qname, 
				Altova.Mapforce.IMFNode var82_create_attribute_qname, 
				Altova.Mapforce.IMFNode var83_create_attribute_qname, 
				Altova.Mapforce.IMFNode var84_create_attribute_qname, 
				Altova.Mapforce.IMFNode var85_create_attribute_qname, 
				Altova.Mapforce.IMFNode var86_create_attribute_qname, 
				Altova.Mapforce.IMFNode var87_create_attribute_qname, 
				Altova.Mapforce.IMFNode var88_create_attribute_qname, 
				Altova.Mapforce.IMFNode var89_create_attribute_qname, 
				Altova.Mapforce.IMFNode var90_create_attribute_qname, 
				Altova.Mapforce.IMFNode var91_create_attribute_qname, 
				Altova.Mapforce.IMFNode var92_create_attribute_qname, 
				Altova.Mapforce.IMFNode var93_create_attribute_qname, 
				Altova.Mapforce.IMFNode var94_create_attribute_qname, 
				Altova.Mapforce.IMFNode var95_create_attribute_qname, 
				Altova.Mapforce.IMFNode var96_create_attribute_qname, 
				Altova.Mapforce.IMFNode var97_create_attribute_qname, 
				Altova.Mapforce.IMFNode var98_create_attribute_qname, 
				Altova.Mapforce.IMFNode var99_create_attribute_qname, 
				Altova.Mapforce.IMFNode var100_create_attribute_qname, 
				Altova.Mapforce.IMFNode var101_create_attribute_qname, 
				Altova.Mapforce.IMFNode var102_create_attribute_qname, 
				Altova.Mapforce.IMFNode var103_create_attribute_qname, 
				Altova.Mapforce.IMFNode var104_create_attribute_qname, 
				Altova.Mapforce.IMFNode var105_create_attribute_qname, 
				Altova.Mapforce.IMFNode var106_create_attribute_qname, 
				Altova.Mapforce.IMFNode var107_create_attribute_qname, 
				Altova.Mapforce.IMFNode var108_create_attribute_qname, 
				Altova.Mapforce.IMFNode var109_create_attribute_qname, 
				Altova.Mapforce.IMFNode var110_create_attribute_qname, 
				Altova.Mapforce.IMFNode var111_create_attribute_qname, 
				Altova.Mapforce.IMFNode var112_create_attribute_qname, 
				Altova.Mapforce.IMFNode var113_create_attribute_qname, 
				Altova.Mapforce.IMFNode var114_create_attribute_qname, 
				Altova.Mapforce.IMFNode var115_create_attribute_qname, 
				Altova.Mapforce.IMFNode var116_create_attribute_qname, 
				Altova.Mapforce.IMFNode var120_create_element_qname, 
				Altova.Mapforce.IMFNode var121_create_element_qname, 
				Altova.Mapforce.IMFNode var122_create_element_qname, 
				Altova.Mapforce.IMFNode var123_create_element_qname
			)
			{
				// Each statement copies one argument into the field with the same name. No
				// assignment depends on another, so their order does not matter. A new input needs
				// a parameter, a field and an assignment with matching names, or the name on the
				// left side will not resolve.
				this.var1_create_qname = var1_create_qname;
				this.var2_create_qname = var2_create_qname;
				// Arguments are stored only as references, and the constructor never reads or
				// changes any node. Whatever state a node is in when the caller passes it is what
				// the enumerator later sees through the closure.
				this.var3_create_element_qname = var3_create_element_qname;
				this.var4_create_qname = var4_create_qname;
				this.var5_create_qname = var5_create_qname;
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
				// This is the only IEnumerable input, and it is stored as the enumerable object
				// itself, not as an enumerator. Nothing is read from it here, so building a
				// seq10_join does no iteration work.
				this.var27_filter_elements_qname = var27_filter_elements_qname;
				// The QName fields are var1, var2, var4, var5 and this one; every other stored
				// input is either an IMFNode or the single IEnumerable above.
				this.var28_create_qname = var28_create_qname;
				this.var29_create_element_qname = var29_create_element_qname;
				this.var30_create_element_qname = var30_create_element_qname;
				this.var31_create_element_qname = var31_create_element_qname;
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
				// The numbering jumps from 59 to 68 and then to 72 because 60 to 67 and 69 to 71
				// name the Enumerator's own fields, not inputs of this class.
				this.var68_create_element_qname = var68_create_element_qname;
				this.var72_create_element_qname = var72_create_element_qname;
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
				this.var115_create_attribute_qname = var115_create_attribute_qname;
				this.var116_create_attribute_qname = var116_create_attribute_qname;
				// After var116 the numbering resumes at 120, because 117 to 119 name the last
				// three IEnumerator fields of Enumerator.
				this.var120_create_element_qname = var120_create_element_qname;
				this.var121_create_element_qname = var121_create_element_qname;
				this.var122_create_element_qname = var122_create_element_qname;
				this.var123_create_element_qname = var123_create_element_qname;
			}
			/// <summary>
			/// Each call builds a fresh Enumerator over this same object. Two loops over one
			/// seq10_join therefore keep separate state and position values while reading identical
			/// inputs through the shared closure.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				// The enumerator is created only here, so no traversal work happens until a caller
				// starts enumerating.
				return new Enumerator(this);
			}
			private partial class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// The enumerator keeps the reference to the seq10_join instead of copying its 109
				/// inputs. A field changed on the closure after enumeration starts is therefore
				/// visible to every enumerator built from it.
				/// </summary>
				public Enumerator(seq10_join closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// The field starts as null, so Current returns null until something assigns it.
				/// Afterwards it returns the last assigned item unchanged.
				/// </summary>
				private object current;
				public object Current
				{
					get { return current; }
				}
				private int pos;
				/// <summary>
				/// Position only reports pos. pos starts at 0, and Reset is the only member here
				/// that sets it, putting it back to 0.
				/// </summary>
				public int Position
				{
					get { return pos; }
				}
				/// <summary>
				/// Reset puts state and pos back to 0. It leaves current, closure and the fourteen
				/// IEnumerator slots unchanged, so those keep whatever values they held before the
				/// call.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				/// <summary>
				/// This is the only link from an Enumerator back to the stored inputs, and the
				/// constructor sets it once.
				/// </summary>
				private seq10_join closure;
				/// <summary>
				/// These fourteen IEnumerator slots are null until assigned. They belong to each
				/// Enumerator instance rather than to the closure, so separate enumerations never
				/// share a nested cursor.
				/// </summary>
				private System.Collections.IEnumerator var60_filter;
				private System.Collections.IEnumerator var61_filter;
				private System.Collections.IEnumerator var62_filter;
				private System.Collections.IEnumerator var63_filter;
				private System.Collections.IEnumerator var64_filter;
				private System.Collections.IEnumerator var65_filter;
				private System.Collections.IEnumerator var66_filter;
				private System.Collections.IEnumerator var67_filter;
				private System.Collections.IEnumerator var69_filter;
				/// <summary>
				/// Unlike the slots around them, these two are named filter_elements_qname, the
				/// same suffix carried by the var27 input stored on the closure.
				/// </summary>
				private System.Collections.IEnumerator var70_filter_elements_qname;
				private System.Collections.IEnumerator var71_filter_elements_qname;
				/// <summary>
				/// These last three slots, together with those above, account for every number
				/// missing from the constructor's parameter list.
				/// </summary>
				private System.Collections.IEnumerator var117_filter;
				private System.Collections.IEnumerator var118_filter;
				private System.Collections.IEnumerator var119_filter;
				/// <summary>
				/// The initializer makes a new Enumerator start with state 1, while Reset sets
				/// state to 0, so the two values are reached by different paths.
				/// </summary>
				private int state = 1;
			}
		}
	}
}
