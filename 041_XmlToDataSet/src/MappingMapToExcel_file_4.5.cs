/*
 * Holds a fixed set of qualified names, node references and one node sequence, and hands out
 * cursors that read them. The seq46_join constructor only keeps each argument it receives and does
 * nothing else, so nothing is read or built until a cursor is used. GetEnumerator creates a fresh
 * Enumerator on every call and passes it the seq46_join instance, and the cursor reaches the
 * stored values through that instance. Each Enumerator has its own position, current item, state
 * number and set of nested IEnumerator slots. Two cursors over the same seq46_join therefore do
 * not disturb each other's progress.
 */
namespace XmlToDataSet
{
	
	public partial class MappingMapToExcel_file_4 : Altova.TraceProvider
	{
		private partial class seq46_join : System.Collections.IEnumerable
		{
			/// <summary>
			/// Each argument is kept exactly as given, with no null check or other validation, so a
			/// null passed here stays null until something reads it. The numbers missing from this
			/// parameter list are 60 to 67, 69, 70, 116 to 118, 123, 127 to 129, and 145 upward.
			/// Those are the numbers the Enumerator uses for its own IEnumerator fields, so one
			/// numbering covers both the stored inputs and the per-cursor iterators.
			/// </summary>
			public seq46_join(Altova.Types.QName var1_create_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_create_element_qname, Altova.Types.QName var4_create_qname, Altova.Types.QName var5_create_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var12_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var14_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname, Altova.Mapforce.IMFNode var16_create_attribute_qname, Altova.Mapforce.IMFNode var17_create_attribute_qname, Altova.Mapforce.IMFNode var18_create_attribute_qname, Altova.Mapforce.IMFNode var19_create_attribute_qname, Altova.Mapforce.IMFNode var20_create_attribute_qname, Altova.Mapforce.IMFNode var21_create_attribute_qname, Altova.Mapforce.IMFNode var22_create_attribute_qname, Altova.Mapforce.IMFNode var23_create_attribute_qname, Altova.Mapforce.IMFNode var24_create_attribute_qname, Altova.Mapforce.IMFNode var25_create_attribute_qname, Altova.Mapforce.IMFNode var26_create_attribute_qname, System.Collections.IEnumerable var27_filter_elements_qname, Altova.Mapforce.IMFNode var28_create_attribute_qname, Altova.Mapforce.IMFNode var29_create_element_qname, Altova.Mapforce.IMFNode var30_create_element_qname, Altova.Mapforce.IMFNode var31_create_element_qname, Altova.Mapforce.IMFNode var32_create_attribute_qname, Altova.Mapforce.IMFNode var33_create_attribute_qname, Altova.Mapforce.IMFNode var34_create_attribute_qname, Altova.Mapforce.IMFNode var35_create_attribute_qname, Altova.Mapforce.IMFNode var36_create_attribute_qname, Altova.Mapforce.IMFNode var37_create_attribute_qname, Altova.Mapforce.IMFNode var38_create_attribute_qname, Altova.Mapforce.IMFNode var39_create_attribute_qname, Altova.Mapforce.IMFNode var40_create_attribute_qname, Altova.Mapforce.IMFNode var41_create_attribute_qname, Altova.Mapforce.IMFNode var42_create_attribute_qname, Altova.Mapforce.IMFNode var43_create_attribute_qname, Altova.Mapforce.IMFNode var44_create_attribute_qname, Altova.Mapforce.IMFNode var45_create_attribute_qname, Altova.Mapforce.IMFNode var46_create_attribute_qname, Altova.Mapforce.IMFNode var47_create_attribute_qname, Altova.Mapforce.IMFNode var48_create_attribute_qname, Altova.Mapforce.IMFNode var49_create_attribute_qname, Altova.Mapforce.IMFNode var50_create_attribute_qname, Altova.Mapforce.IMFNode var51_create_attribute_qname, Altova.Mapforce.IMFNode var52_create_attribute_qname, Altova.Mapforce.IMFNode var53_create_attribute_qname, Altova.Mapforce.IMFNode var54_create_attribute_qname, Altova.Mapforce.IMFNode var55_create_attribute_qname, Altova.Mapforce.IMFNode var56_create_attribute_qname, Altova.Mapforce.IMFNode var57_create_attribute_qname, Altova.Mapforce.IMFNode var58_create_attribute_qname, Altova.Mapforce.IMFNode var59_create_attribute_qname, Altova.Mapforce.IMFNode var68_create_element_qname, Altova.Mapforce.IMFNode var71_create_element_qname, Altova.Mapforce.IMFNode var72_create_attribute_qname, Altova.Mapforce.IMFNode var73_create_attribute_qname, Altova.Mapforce.IMFNode var74_create_attribute_qname, Altova.Mapforce.IMFNode var75_create_attribute_qname, Altova.Mapforce.IMFNode var76_create_attribute_qname, Altova.Mapforce.IMFNode var77_create_attribute_qname, Altova.Mapforce.IMFNode var78_create_attribute_qname, Altova.Mapforce.IMFNode var79_create_attribute_qname, Altova.Mapforce.IMFNode var80_create_attribute_qname, Altova.Mapforce.IMFNode var81_create_attribute_qname, Altova.Mapforce.IMFNode var82_create_attribute_qname, Altova.Mapforce.IMFNode var83_create_attribute_qname, Altova.Mapforce.IMFNode var84_create_attribute_qname, Altova.Mapforce.IMFNode var85_create_attribute_qname, Altova.Mapforce.IMFNode var86_create_attribute_qname, Altova.Mapforce.IMFNode var87_create_attribute_qname, Altova.Mapforce.IMFNode var88_create_attribute_qname, Altova.Mapforce.IMFNode var89_create_attribute_qname, Altova.Mapforce.IMFNode var90_create_attribute_qname, Altova.Mapforce.IMFNode var91_create_attribute_qname, Altova.Mapforce.IMFNode var92_create_attribute_qname, Altova.Mapforce.IMFNode var93_create_attribute_qname, Altova.Mapforce.IMFNode var94_create_attribute_qname, Altova.Mapforce.IMFNode var95_create_attribute_qname, Altova.Mapforce.IMFNode var96_create_attribute_qname, Altova.Mapforce.IMFNode var97_create_attribute_qname, Altova.Mapforce.IMFNode var98_create_attribute_qname, Altova.Mapforce.IMFNode var99_create_attribute_qname, Altova.Mapforce.IMFNode var100_create_attribute_qname, Altova.Mapforce.IMFNode var101_create_attribute_qname, Altova.Mapforce.IMFNode var102_create_attribute_qname, Altova.Mapforce.IMFNode var103_create_attribute_qname, Altova.Mapforce.IMFNode var104_create_attribute_qname, Altova.Mapforce.IMFNode var105_create_attribute_qname, Altova.Mapforce.IMFNode var106_create_attribute_qname, Altova.Mapforce.IMFNode var107_create_attribute_qname, Altova.Mapforce.IMFNode var108_create_attribute_qname, Altova.Mapforce.IMFNode var109_create_attribute_qname, Altova.Mapforce.IMFNode var110_create_attribute_qname, Altova.Mapforce.IMFNode var111_create_attribute_qname, Altova.Mapforce.IMFNode var112_create_attribute_qname, Altova.Mapforce.IMFNode var113_create_attribute_qname, Altova.Mapforce.IMFNode var114_create_attribute_qname, Altova.Mapforce.IMFNode var115_create_attribute_qname, Altova.Mapforce.IMFNode var119_create_element_qname, Altova.Mapforce.IMFNode var120_create_element_qname, Altova.Mapforce.IMFNode var121_create_element_qname, Altova.Mapforce.IMFNode var122_create_element_qname, Altova.Mapforce.IMFNode var124_create_attribute_qname, Altova.Mapforce.IMFNode var125_create_attribute_qname, Altova.Mapforce.IMFNode var126_create_attribute_qname, Altova.Mapforce.IMFNode var130_create_element_qname, Altova.Mapforce.IMFNode var131_create_element_qname, Altova.Mapforce.IMFNode var132_create_element_qname, Altova.Mapforce.IMFNode var133_create_element_qname, Altova.Mapforce.IMFNode var134_create_element_qname, Altova.Mapforce.IMFNode var135_create_element_qname, Altova.Mapforce.IMFNode var136_create_element_qname, Altova.Mapforce.IMFNode var137_create_element_qname, Altova.Mapforce.IMFNode var138_create_element_qname, Altova.Mapforce.IMFNode var139_create_element_qname, Altova.Mapforce.IMFNode var140_create_element_qname, Altova.Mapforce.IMFNode var141_create_element_qname, Altova.Mapforce.IMFNode var142_create_element_qname, Altova.Mapforce.IMFNode var143_create_element_qname, Altova.Mapforce.IMFNode var144_create_element_qname)
			{
				// The this. prefix is required because every parameter has the same name as the
				// field it fills. Without it the parameter would be assigned to itself and the
				// field would keep its default value. Arguments 1, 2, 4 and 5 are QName values,
				// number 27 is a plain sequence, and all the others are IMFNode references.
				this.var1_create_qname = var1_create_qname;
				this.var2_create_qname = var2_create_qname;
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
				// This is the only argument typed as a plain IEnumerable. Assigning it does not
				// iterate it, so its items are produced only when something later enumerates the
				// stored sequence, and any error in producing them surfaces then rather than in
				// this constructor.
				this.var27_filter_elements_qname = var27_filter_elements_qname;
				this.var28_create_attribute_qname = var28_create_attribute_qname;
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
				// The numbering jumps from 59 to 68 here and then to 71. The skipped 60 to 67, 69
				// and 70 are Enumerator fields, not constructor inputs.
				this.var68_create_element_qname = var68_create_element_qname;
				this.var71_create_element_qname = var71_create_element_qname;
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
				this.var115_create_attribute_qname = var115_create_attribute_qname;
				// The numbering jumps from 115 to 119; 116 to 118 belong to the Enumerator.
				this.var119_create_element_qname = var119_create_element_qname;
				this.var120_create_element_qname = var120_create_element_qname;
				this.var121_create_element_qname = var121_create_element_qname;
				this.var122_create_element_qname = var122_create_element_qname;
				// The numbering jumps from 122 to 124; 123 is the Enumerator's
				// var123_filter_elements_qname.
				this.var124_create_attribute_qname = var124_create_attribute_qname;
				this.var125_create_attribute_qname = var125_create_attribute_qname;
				this.var126_create_attribute_qname = var126_create_attribute_qname;
				// The numbering jumps from 126 to 130; 127 to 129 are Enumerator fields.
				this.var130_create_element_qname = var130_create_element_qname;
				this.var131_create_element_qname = var131_create_element_qname;
				this.var132_create_element_qname = var132_create_element_qname;
				this.var133_create_element_qname = var133_create_element_qname;
				this.var134_create_element_qname = var134_create_element_qname;
				this.var135_create_element_qname = var135_create_element_qname;
				this.var136_create_element_qname = var136_create_element_qname;
				this.var137_create_element_qname = var137_create_element_qname;
				this.var138_create_element_qname = var138_create_element_qname;
				this.var139_create_element_qname = var139_create_element_qname;
				this.var140_create_element_qname = var140_create_element_qname;
				this.var141_create_element_qname = var141_create_element_qname;
				this.var142_create_element_qname = var142_create_element_qname;
				this.var143_create_element_qname = var143_create_element_qname;
				// This is the last assignment. From here on the object only holds what it was
				// given and does no further work until GetEnumerator is called.
				this.var144_create_element_qname = var144_create_element_qname;
			}
			/// <summary>
			/// Returns a new Enumerator on every call and hands it this instance rather than copies
			/// of the stored values. All cursors therefore read the same inputs, while each keeps
			/// its own position and state. Calling it several times, for example from nested
			/// foreach loops over the same seq46_join, gives cursors that advance independently.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator {
				/// <summary>
				/// Holds the item this cursor reports. As an object field it is null until
				/// something assigns it, so Current returns null on a freshly created cursor.
				/// </summary>
				object current;
				/// <summary>
				/// Backing value for Position. It starts at 0 on each new cursor, and Reset puts it
				/// back to 0.
				/// </summary>
				int pos = 0;
				/// <summary>
				/// These IEnumerator slots belong to one cursor only and are each null until
				/// assigned, so two Enumerator instances over the same seq46_join never share an
				/// iterator. Their numbers fill the gaps in the constructor's parameter list.
				/// </summary>
				System.Collections.IEnumerator var60_filter;
				System.Collections.IEnumerator var61_filter;
				System.Collections.IEnumerator var62_filter;
				System.Collections.IEnumerator var63_filter;
				System.Collections.IEnumerator var64_filter;
				System.Collections.IEnumerator var65_filter;
				System.Collections.IEnumerator var66_filter;
				System.Collections.IEnumerator var67_filter;
				System.Collections.IEnumerator var69_filter;
				System.Collections.IEnumerator var70_filter;
				System.Collections.IEnumerator var116_filter;
				System.Collections.IEnumerator var117_filter;
				System.Collections.IEnumerator var118_filter;
				/// <summary>
				/// Its name matches the constructor's var27_filter_elements_qname input apart from
				/// the number. It is held here as an IEnumerator, a position within a sequence,
				/// rather than as the sequence itself.
				/// </summary>
				System.Collections.IEnumerator var123_filter_elements_qname;
				System.Collections.IEnumerator var127_filter;
				System.Collections.IEnumerator var128_filter;
				System.Collections.IEnumerator var129_filter;
				/// <summary>
				/// The run from 145 to 154 continues past 144, the highest constructor number, so
				/// none of these names repeat a stored input.
				/// </summary>
				System.Collections.IEnumerator var145_filter;
				System.Collections.IEnumerator var146_filter;
				System.Collections.IEnumerator var147_filter;
				System.Collections.IEnumerator var148_filter;
				System.Collections.IEnumerator var149_filter;
				System.Collections.IEnumerator var150_filter;
				System.Collections.IEnumerator var151_filter;
				System.Collections.IEnumerator var152_filter;
				System.Collections.IEnumerator var153_filter;
				System.Collections.IEnumerator var154_filter;
				/// <summary>
				/// A newly created cursor begins with state 1. Reset assigns 0 instead, so a reset
				/// cursor and a new one carry different state values.
				/// </summary>
				int state = 1;
				/// <summary>
				/// Reference to the seq46_join that created this cursor, through which the cursor
				/// reaches the stored inputs. Only the reference is kept, so the cursor sees the
				/// owning object's field values at the moment it reads them.
				/// </summary>
				seq46_join closure;
				/// <summary>
				/// Stores the owner and nothing else. All iterator slots stay null, and pos and
				/// state keep their initial values of 0 and 1.
				/// </summary>
				public Enumerator(seq46_join closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// Rewinds this cursor by setting state and pos to 0. The current field and the
				/// IEnumerator slots are left as they are, so Current still returns the last item
				/// after a reset and each nested iterator keeps what it held until reassigned.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				/// <summary>
				/// Read-only, so only code inside Enumerator can change the value it reports. On a
				/// new or reset cursor it returns 0.
				/// </summary>
				public int Position
				{
					get
					{
						return pos;
					}
				}
				/// <summary>
				/// Returns the current field unchanged, without checking whether the cursor has
				/// started or finished, so the caller must know when the value is meaningful. On a
				/// cursor that has never assigned an item it yields null.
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
