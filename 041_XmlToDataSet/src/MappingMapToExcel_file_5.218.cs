/*
 * Holds part of a lazily read sequence that stores one input sequence of elements together with a
 * fixed set of qualified names and attribute nodes, then hands out cursors that read those stored
 * values through a back reference. The outer object only keeps its constructor arguments and is
 * never changed by the cursors shown here. Each call to GetEnumerator builds a new cursor with its
 * own current item, position, state number and 71 enumerator slots, while every cursor from the
 * same sequence reads one shared set of stored arguments. A cursor starts with state 1, position 0
 * and no current item, and Reset sets state and position back to 0.
 */
using System;
using System.Collections;

using Altova;
using Altova.Mapforce;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_5 : Altova.TraceProvider
	{
		partial class seq2514_join : IEnumerable
		{
			/// <summary>
			/// Takes 74 arguments: one IEnumerable of elements, two QName values (var3 and var5)
			/// and 71 IMFNode values (var4 and every odd-numbered one from var7 to var145). Nothing
			/// here enumerates the sequence or reads any node, so building the object costs only
			/// the assignments. Arguments are stored as given with no null check, so a null
			/// argument is only noticed later, by whatever code reads that field.
			/// </summary>
			public seq2514_join(System.Collections.IEnumerable var1_filter_elements_qname, Altova.Types.QName var3_create_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Types.QName var5_create_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname, Altova.Mapforce.IMFNode var17_create_attribute_qname, Altova.Mapforce.IMFNode var19_create_attribute_qname, Altova.Mapforce.IMFNode var21_create_attribute_qname, Altova.Mapforce.IMFNode var23_create_attribute_qname, Altova.Mapforce.IMFNode var25_create_attribute_qname, Altova.Mapforce.IMFNode var27_create_attribute_qname, Altova.Mapforce.IMFNode var29_create_attribute_qname, Altova.Mapforce.IMFNode var31_create_attribute_qname, Altova.Mapforce.IMFNode var33_create_attribute_qname, Altova.Mapforce.IMFNode var35_create_attribute_qname, Altova.Mapforce.IMFNode var37_create_attribute_qname, Altova.Mapforce.IMFNode var39_create_attribute_qname, Altova.Mapforce.IMFNode var41_create_attribute_qname, Altova.Mapforce.IMFNode var43_create_attribute_qname, Altova.Mapforce.IMFNode var45_create_attribute_qname, Altova.Mapforce.IMFNode var47_create_attribute_qname, Altova.Mapforce.IMFNode var49_create_attribute_qname, Altova.Mapforce.IMFNode var51_create_attribute_qname, Altova.Mapforce.IMFNode var53_create_attribute_qname, Altova.Mapforce.IMFNode var55_create_attribute_qname, Altova.Mapforce.IMFNode var57_create_attribute_qname, Altova.Mapforce.IMFNode var59_create_attribute_qname, Altova.Mapforce.IMFNode var61_create_attribute_qname, Altova.Mapforce.IMFNode var63_create_attribute_qname, Altova.Mapforce.IMFNode var65_create_attribute_qname, Altova.Mapforce.IMFNode var67_create_attribute_qname, Altova.Mapforce.IMFNode var69_create_attribute_qname, Altova.Mapforce.IMFNode var71_create_attribute_qname, Altova.Mapforce.IMFNode var73_create_attribute_qname, Altova.Mapforce.IMFNode var75_create_attribute_qname, Altova.Mapforce.IMFNode var77_create_attribute_qname, Altova.Mapforce.IMFNode var79_create_attribute_qname, Altova.Mapforce.IMFNode var81_create_attribute_qname, Altova.Mapforce.IMFNode var83_create_attribute_qname, Altova.Mapforce.IMFNode var85_create_attribute_qname, Altova.Mapforce.IMFNode var87_create_attribute_qname, Altova.Mapforce.IMFNode var89_create_attribute_qname, Altova.Mapforce.IMFNode var91_create_attribute_qname, Altova.Mapforce.IMFNode var93_create_attribute_qname, Altova.Mapforce.IMFNode var95_create_attribute_qname, Altova.Mapforce.IMFNode var97_create_attribute_qname, Altova.Mapforce.IMFNode var99_create_attribute_qname, Altova.Mapforce.IMFNode var101_create_attribute_qname, Altova.Mapforce.IMFNode var103_create_attribute_qname, Altova.Mapforce.IMFNode var105_create_attribute_qname, Altova.Mapforce.IMFNode var107_create_attribute_qname, Altova.Mapforce.IMFNode var109_create_attribute_qname, Altova.Mapforce.IMFNode var111_create_attribute_qname, Altova.Mapforce.IMFNode var113_create_attribute_qname, Altova.Mapforce.IMFNode var115_create_attribute_qname, Altova.Mapforce.IMFNode var117_create_attribute_qname, Altova.Mapforce.IMFNode var119_create_attribute_qname, Altova.Mapforce.IMFNode var121_create_attribute_qname, Altova.Mapforce.IMFNode var123_create_attribute_qname, Altova.Mapforce.IMFNode var125_create_attribute_qname, Altova.Mapforce.IMFNode var127_create_attribute_qname, Altova.Mapforce.IMFNode var129_create_attribute_qname, Altova.Mapforce.IMFNode var131_create_attribute_qname, Altova.Mapforce.IMFNode var133_create_attribute_qname, Altova.Mapforce.IMFNode var135_create_attribute_qname, Altova.Mapforce.IMFNode var137_create_attribute_qname, Altova.Mapforce.IMFNode var139_create_attribute_qname, Altova.Mapforce.IMFNode var141_create_attribute_qname, Altova.Mapforce.IMFNode var143_create_attribute_qname, Altova.Mapforce.IMFNode var145_create_attribute_qname)
			{
				// This is the only enumerable argument and the only one typed as a sequence rather
				// than a single value, so it is the one input that can yield more than one item.
				this.var1_filter_elements_qname = var1_filter_elements_qname;
				// The two QName arguments are kept in separate fields, so code reading this object
				// must use var3 and var5 by name rather than by position.
				this.var3_create_qname = var3_create_qname;
				// var4 is the one attribute node whose number falls between the two QName
				// arguments; all later attribute nodes use the odd numbers from var7 upward.
				this.var4_create_attribute_qname = var4_create_attribute_qname;
				this.var5_create_qname = var5_create_qname;
				// From here to the end of the constructor, each assignment copies one odd-numbered
				// IMFNode argument into its matching field, in rising order of number.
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
				this.var87_create_attribute_qname = var87_create_attribute_qname;
				this.var89_create_attribute_qname = var89_create_attribute_qname;
				this.var91_create_attribute_qname = var91_create_attribute_qname;
				this.var93_create_attribute_qname = var93_create_attribute_qname;
				this.var95_create_attribute_qname = var95_create_attribute_qname;
				this.var97_create_attribute_qname = var97_create_attribute_qname;
				this.var99_create_attribute_qname = var99_create_attribute_qname;
				this.var101_create_attribute_qname = var101_create_attribute_qname;
				this.var103_create_attribute_qname = var103_create_attribute_qname;
				this.var105_create_attribute_qname = var105_create_attribute_qname;
				this.var107_create_attribute_qname = var107_create_attribute_qname;
				this.var109_create_attribute_qname = var109_create_attribute_qname;
				this.var111_create_attribute_qname = var111_create_attribute_qname;
				this.var113_create_attribute_qname = var113_create_attribute_qname;
				this.var115_create_attribute_qname = var115_create_attribute_qname;
				this.var117_create_attribute_qname = var117_create_attribute_qname;
				this.var119_create_attribute_qname = var119_create_attribute_qname;
				this.var121_create_attribute_qname = var121_create_attribute_qname;
				this.var123_create_attribute_qname = var123_create_attribute_qname;
				this.var125_create_attribute_qname = var125_create_attribute_qname;
				this.var127_create_attribute_qname = var127_create_attribute_qname;
				this.var129_create_attribute_qname = var129_create_attribute_qname;
				this.var131_create_attribute_qname = var131_create_attribute_qname;
				this.var133_create_attribute_qname = var133_create_attribute_qname;
				this.var135_create_attribute_qname = var135_create_attribute_qname;
				this.var137_create_attribute_qname = var137_create_attribute_qname;
				this.var139_create_attribute_qname = var139_create_attribute_qname;
				this.var141_create_attribute_qname = var141_create_attribute_qname;
				this.var143_create_attribute_qname = var143_create_attribute_qname;
				// var145 is the last and highest-numbered argument; if a parameter is added or
				// removed, the field list and this block of assignments must change with the
				// signature, or the constructor will not compile.
				this.var145_create_attribute_qname = var145_create_attribute_qname;
			}
			/// <summary>
			/// Builds a new cursor on every call instead of reusing one, so two foreach loops over
			/// the same object do not share position, state or current item.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				// Passing this as the closure lets the cursor read the stored arguments later, so
				// the cursor depends on this object and on its fields staying unchanged.
				return new seq2514_join.Enumerator(this);
			}
			partial class Enumerator : IMFEnumerator, IEnumerator, IDisposable
			{
				/// <summary>
				/// Kept as object, so callers of Current get an untyped value and must cast it; in
				/// a new cursor it holds the default value null.
				/// </summary>
				object current;
				/// <summary>
				/// Starts at the int default 0 and is reported through Position; Reset sets it back
				/// to 0.
				/// </summary>
				int pos;
				/// <summary>
				/// A new cursor starts with state 1, while Reset stores 0, so a reset cursor and a
				/// newly built one do not hold the same state number.
				/// </summary>
				int state = 1;
				/// <summary>
				/// Points back to the sequence that built this cursor; every cursor from that
				/// sequence shares its stored arguments, while the other fields below belong to one
				/// cursor only.
				/// </summary>
				seq2514_join closure;
				/// <summary>
				/// Each of these 71 IEnumerator fields is an instance field, so every cursor has
				/// its own copy and advancing one cursor cannot move another cursor's slots; each
				/// starts as null until it is assigned.
				/// </summary>
				System.Collections.IEnumerator var2_filter_elements_qname;
				/// <summary>
				/// The slots after var2 use the even numbers from var6 to var144 in rising order,
				/// the same spacing the odd-numbered attribute nodes use in the constructor.
				/// </summary>
				System.Collections.IEnumerator var6_filter_elements_qname;
				System.Collections.IEnumerator var8_filter_elements_qname;
				System.Collections.IEnumerator var10_filter_elements_qname;
				System.Collections.IEnumerator var12_filter_elements_qname;
				System.Collections.IEnumerator var14_filter_elements_qname;
				System.Collections.IEnumerator var16_filter_elements_qname;
				System.Collections.IEnumerator var18_filter_elements_qname;
				System.Collections.IEnumerator var20_filter_elements_qname;
				System.Collections.IEnumerator var22_filter_elements_qname;
				System.Collections.IEnumerator var24_filter_elements_qname;
				System.Collections.IEnumerator var26_filter_elements_qname;
				System.Collections.IEnumerator var28_filter_elements_qname;
				System.Collections.IEnumerator var30_filter_elements_qname;
				System.Collections.IEnumerator var32_filter_elements_qname;
				System.Collections.IEnumerator var34_filter_elements_qname;
				System.Collections.IEnumerator var36_filter_elements_qname;
				System.Collections.IEnumerator var38_filter_elements_qname;
				System.Collections.IEnumerator var40_filter_elements_qname;
				System.Collections.IEnumerator var42_filter_elements_qname;
				System.Collections.IEnumerator var44_filter_elements_qname;
				System.Collections.IEnumerator var46_filter_elements_qname;
				System.Collections.IEnumerator var48_filter_elements_qname;
				System.Collections.IEnumerator var50_filter_elements_qname;
				System.Collections.IEnumerator var52_filter_elements_qname;
				System.Collections.IEnumerator var54_filter_elements_qname;
				System.Collections.IEnumerator var56_filter_elements_qname;
				System.Collections.IEnumerator var58_filter_elements_qname;
				System.Collections.IEnumerator var60_filter_elements_qname;
				System.Collections.IEnumerator var62_filter_elements_qname;
				System.Collections.IEnumerator var64_filter_elements_qname;
				System.Collections.IEnumerator var66_filter_elements_qname;
				System.Collections.IEnumerator var68_filter_elements_qname;
				System.Collections.IEnumerator var70_filter_elements_qname;
				System.Collections.IEnumerator var72_filter_elements_qname;
				System.Collections.IEnumerator var74_filter_elements_qname;
				System.Collections.IEnumerator var76_filter_elements_qname;
				System.Collections.IEnumerator var78_filter_elements_qname;
				System.Collections.IEnumerator var80_filter_elements_qname;
				System.Collections.IEnumerator var82_filter_elements_qname;
				System.Collections.IEnumerator var84_filter_elements_qname;
				System.Collections.IEnumerator var86_filter_elements_qname;
				System.Collections.IEnumerator var88_filter_elements_qname;
				System.Collections.IEnumerator var90_filter_elements_qname;
				System.Collections.IEnumerator var92_filter_elements_qname;
				System.Collections.IEnumerator var94_filter_elements_qname;
				System.Collections.IEnumerator var96_filter_elements_qname;
				System.Collections.IEnumerator var98_filter_elements_qname;
				System.Collections.IEnumerator var100_filter_elements_qname;
				System.Collections.IEnumerator var102_filter_elements_qname;
				System.Collections.IEnumerator var104_filter_elements_qname;
				System.Collections.IEnumerator var106_filter_elements_qname;
				System.Collections.IEnumerator var108_filter_elements_qname;
				System.Collections.IEnumerator var110_filter_elements_qname;
				System.Collections.IEnumerator var112_filter_elements_qname;
				System.Collections.IEnumerator var114_filter_elements_qname;
				System.Collections.IEnumerator var116_filter_elements_qname;
				System.Collections.IEnumerator var118_filter_elements_qname;
				System.Collections.IEnumerator var120_filter_elements_qname;
				System.Collections.IEnumerator var122_filter_elements_qname;
				System.Collections.IEnumerator var124_filter_elements_qname;
				System.Collections.IEnumerator var126_filter_elements_qname;
				System.Collections.IEnumerator var128_filter_elements_qname;
				System.Collections.IEnumerator var130_filter_elements_qname;
				System.Collections.IEnumerator var132_filter_elements_qname;
				System.Collections.IEnumerator var134_filter_elements_qname;
				System.Collections.IEnumerator var136_filter_elements_qname;
				System.Collections.IEnumerator var138_filter_elements_qname;
				System.Collections.IEnumerator var140_filter_elements_qname;
				System.Collections.IEnumerator var142_filter_elements_qname;
				/// <summary>
				/// var144 is the last slot; if a new slot is added here, Reset does not clear it
				/// unless Reset is changed as well, since Reset touches only state and pos.
				/// </summary>
				System.Collections.IEnumerator var144_filter_elements_qname;
				/// <summary>
				/// Only stores the back reference; position, state, current item and all enumerator
				/// slots keep the starting values given by their declarations.
				/// </summary>
				public Enumerator(seq2514_join closure)
				{
					// The closure is set only here and never changed in the code shown, so a
					// cursor stays tied to the sequence it was built from.
					this.closure = closure;
				}
				/// <summary>
				/// Writes only the state and position fields; current and every enumerator slot
				/// keep whatever values they had, so a value read through Current right after Reset
				/// is the last one stored before it.
				/// </summary>
				public void Reset()
				{
					// Sets the state number to 0, not to the starting value 1 given in the
					// declaration above.
					state = 0;
					// Sets the position to 0, which is also its starting value in a new cursor, so
					// Position reads 0 both before the first step and right after Reset.
					pos = 0;
				}
				/// <summary>
				/// Has only a getter, so code outside this cursor can read the position but cannot
				/// set it; only code inside the cursor changes pos.
				/// </summary>
				public int Position
				{
					// Returns the field as it stands, with no check of state, so it never throws
					// and reads 0 on a new cursor.
					get { return pos; }
				}
				/// <summary>
				/// Has only a getter that returns the stored field, so reading it many times gives
				/// the same value until code inside the cursor changes current.
				/// </summary>
				public object Current
				{
					// Returns the field without checking state or position, so on a new cursor it
					// gives null instead of throwing, and after Reset it gives the last stored
					// item.
					get { return current; }
				}
			}
		}
	}
}
