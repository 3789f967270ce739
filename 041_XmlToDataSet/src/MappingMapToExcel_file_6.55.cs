/*
 * Provides a lazily enumerated sequence whose constructor captures one IEnumerable, two QName
 * values and 74 IMFNode values, 77 inputs in all, storing each one unchanged. Each call to
 * GetEnumerator builds a new Enumerator that holds a back-reference to the owning instance, so
 * every enumeration reads the same captured inputs but keeps its own cursor. The Enumerator tracks
 * the last item, a position counter, a state number and 74 IEnumerator slots, all left unset at
 * construction. The numeric suffixes run as one series from 1 to 150 across both classes: numbers
 * used by constructor parameters never reappear as Enumerator fields, and the reverse also holds.
 */
using Altova.Mapforce;
using System.Xml.XPath;
using System.Collections;
using System.Web;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
	{
		private partial class seq758_join : IEnumerable
		{

			/// <summary>
			/// Most parameters share the IMFNode type, so two of them swapped at a call site still
			/// compile and only show up as wrong output. Argument order must match the parameter
			/// list exactly. Nothing is checked, so a null argument is stored as null.
			/// </summary>
			public seq758_join(IEnumerable var1_filter_elements_qname, Altova.Types.QName var3_create_qname, IMFNode var4_create_attribute_qname, IMFNode var5_create_attribute_qname, IMFNode var7_create_attribute_qname, IMFNode var9_create_attribute_qname, Altova.Types.QName var10_create_qname, IMFNode var12_create_attribute_qname, IMFNode var14_create_attribute_qname, IMFNode var16_create_attribute_qname, IMFNode var18_create_attribute_qname, IMFNode var20_create_attribute_qname, IMFNode var22_create_attribute_qname, IMFNode var24_create_attribute_qname, IMFNode var26_create_attribute_qname, IMFNode var28_create_attribute_qname, IMFNode var30_create_attribute_qname, IMFNode var32_create_attribute_qname, IMFNode var34_create_attribute_qname, IMFNode var36_create_attribute_qname, IMFNode var38_create_attribute_qname, IMFNode var40_create_attribute_qname, IMFNode var42_create_attribute_qname, IMFNode var44_create_attribute_qname, IMFNode var46_create_attribute_qname, IMFNode var48_create_attribute_qname, IMFNode var50_create_attribute_qname, IMFNode var52_create_attribute_qname, IMFNode var54_create_attribute_qname, IMFNode var56_create_attribute_qname, IMFNode var58_create_attribute_qname, IMFNode var60_create_attribute_qname, IMFNode var62_create_attribute_qname, IMFNode var64_create_attribute_qname, IMFNode var66_create_attribute_qname, IMFNode var68_create_attribute_qname, IMFNode var70_create_attribute_qname, IMFNode var72_create_attribute_qname, IMFNode var74_create_attribute_qname, IMFNode var76_create_attribute_qname, IMFNode var78_create_attribute_qname, IMFNode var80_create_attribute_qname, IMFNode var82_create_attribute_qname, IMFNode var84_create_attribute_qname, IMFNode var86_create_attribute_qname, IMFNode var88_create_attribute_qname, IMFNode var90_create_attribute_qname, IMFNode var92_create_attribute_qname, IMFNode var94_create_attribute_qname, IMFNode var96_create_attribute_qname, IMFNode var98_create_attribute_qname, IMFNode var100_create_attribute_qname, IMFNode var102_create_attribute_qname, IMFNode var104_create_attribute_qname, IMFNode var106_create_attribute_qname, IMFNode var108_create_attribute_qname, IMFNode var110_create_attribute_qname, IMFNode var112_create_attribute_qname, IMFNode var114_create_attribute_qname, IMFNode var116_create_attribute_qname, IMFNode var118_create_attribute_qname, IMFNode var120_create_attribute_qname, IMFNode var122_create_attribute_qname, IMFNode var124_create_attribute_qname, IMFNode var126_create_attribute_qname, IMFNode var128_create_attribute_qname, IMFNode var130_create_attribute_qname, IMFNode var132_create_attribute_qname, IMFNode var134_create_attribute_qname, IMFNode var136_create_attribute_qname, IMFNode var138_create_attribute_qname, IMFNode var140_create_attribute_qname, IMFNode var142_create_attribute_qname, IMFNode var144_create_attribute_qname, IMFNode var146_create_attribute_qname, IMFNode var148_create_attribute_qname, IMFNode var150_create_attribute_qname)
			{
				// The input sequence is stored as a reference without being enumerated, so
				// constructing the object does no work on its elements.
				this.var1_filter_elements_qname = var1_filter_elements_qname;
				// var3_create_qname is the first of the two QName inputs; the other,
				// var10_create_qname, sits further down between IMFNode parameters.
				this.var3_create_qname = var3_create_qname;
				// From here on the inputs are IMFNode values except var10_create_qname. Their
				// suffixes skip the numbers held by the Enumerator's filter fields: 2, 6 and 8
				// here, then every odd number from 11 to 149.
				this.var4_create_attribute_qname = var4_create_attribute_qname;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var9_create_attribute_qname = var9_create_attribute_qname;
				// The second QName input breaks the run of IMFNode parameters, so a call site that
				// adds or removes an argument near this point shifts every later value into the
				// wrong field.
				this.var10_create_qname = var10_create_qname;
				// From var12 to var150 the suffixes step by two, so each following assignment has
				// an even suffix, 70 values in all.
				this.var12_create_attribute_qname = var12_create_attribute_qname;
				this.var14_create_attribute_qname = var14_create_attribute_qname;
				this.var16_create_attribute_qname = var16_create_attribute_qname;
				this.var18_create_attribute_qname = var18_create_attribute_qname;
				this.var20_create_attribute_qname = var20_create_attribute_qname;
				this.var22_create_attribute_qname = var22_create_attribute_qname;
				this.var24_create_attribute_qname = var24_create_attribute_qname;
				this.var26_create_attribute_qname = var26_create_attribute_qname;
				this.var28_create_attribute_qname = var28_create_attribute_qname;
				this.var30_create_attribute_qname = var30_create_attribute_qname;
				this.var32_create_attribute_qname = var32_create_attribute_qname;
				this.var34_create_attribute_qname = var34_create_attribute_qname;
				this.var36_create_attribute_qname = var36_create_attribute_qname;
				this.var38_create_attribute_qname = var38_create_attribute_qname;
				this.var40_create_attribute_qname = var40_create_attribute_qname;
				this.var42_create_attribute_qname = var42_create_attribute_qname;
				this.var44_create_attribute_qname = var44_create_attribute_qname;
				this.var46_create_attribute_qname = var46_create_attribute_qname;
				this.var48_create_attribute_qname = var48_create_attribute_qname;
				this.var50_create_attribute_qname = var50_create_attribute_qname;
				this.var52_create_attribute_qname = var52_create_attribute_qname;
				this.var54_create_attribute_qname = var54_create_attribute_qname;
				this.var56_create_attribute_qname = var56_create_attribute_qname;
				this.var58_create_attribute_qname = var58_create_attribute_qname;
				this.var60_create_attribute_qname = var60_create_attribute_qname;
				this.var62_create_attribute_qname = var62_create_attribute_qname;
				this.var64_create_attribute_qname = var64_create_attribute_qname;
				this.var66_create_attribute_qname = var66_create_attribute_qname;
				this.var68_create_attribute_qname = var68_create_attribute_qname;
				this.var70_create_attribute_qname = var70_create_attribute_qname;
				this.var72_create_attribute_qname = var72_create_attribute_qname;
				this.var74_create_attribute_qname = var74_create_attribute_qname;
				this.var76_create_attribute_qname = var76_create_attribute_qname;
				this.var78_create_attribute_qname = var78_create_attribute_qname;
				this.var80_create_attribute_qname = var80_create_attribute_qname;
				this.var82_create_attribute_qname = var82_create_attribute_qname;
				this.var84_create_attribute_qname = var84_create_attribute_qname;
				this.var86_create_attribute_qname = var86_create_attribute_qname;
				this.var88_create_attribute_qname = var88_create_attribute_qname;
				this.var90_create_attribute_qname = var90_create_attribute_qname;
				this.var92_create_attribute_qname = var92_create_attribute_qname;
				this.var94_create_attribute_qname = var94_create_attribute_qname;
				this.var96_create_attribute_qname = var96_create_attribute_qname;
				this.var98_create_attribute_qname = var98_create_attribute_qname;
				this.var100_create_attribute_qname = var100_create_attribute_qname;
				this.var102_create_attribute_qname = var102_create_attribute_qname;
				this.var104_create_attribute_qname = var104_create_attribute_qname;
				this.var106_create_attribute_qname = var106_create_attribute_qname;
				this.var108_create_attribute_qname = var108_create_attribute_qname;
				this.var110_create_attribute_qname = var110_create_attribute_qname;
				this.var112_create_attribute_qname = var112_create_attribute_qname;
				this.var114_create_attribute_qname = var114_create_attribute_qname;
				this.var116_create_attribute_qname = var116_create_attribute_qname;
				this.var118_create_attribute_qname = var118_create_attribute_qname;
				this.var120_create_attribute_qname = var120_create_attribute_qname;
				this.var122_create_attribute_qname = var122_create_attribute_qname;
				this.var124_create_attribute_qname = var124_create_attribute_qname;
				this.var126_create_attribute_qname = var126_create_attribute_qname;
				this.var128_create_attribute_qname = var128_create_attribute_qname;
				this.var130_create_attribute_qname = var130_create_attribute_qname;
				this.var132_create_attribute_qname = var132_create_attribute_qname;
				this.var134_create_attribute_qname = var134_create_attribute_qname;
				this.var136_create_attribute_qname = var136_create_attribute_qname;
				this.var138_create_attribute_qname = var138_create_attribute_qname;
				this.var140_create_attribute_qname = var140_create_attribute_qname;
				this.var142_create_attribute_qname = var142_create_attribute_qname;
				this.var144_create_attribute_qname = var144_create_attribute_qname;
				this.var146_create_attribute_qname = var146_create_attribute_qname;
				this.var148_create_attribute_qname = var148_create_attribute_qname;
				// This is the last of the 77 assignments. The constructor does nothing else, so
				// the object holds exactly the values passed in.
				this.var150_create_attribute_qname = var150_create_attribute_qname;
			}

			/// <summary>
			/// Each call returns a separate Enumerator. Nested or repeated loops over the same
			/// instance therefore never share a position, state or current item.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				// Passing this as the closure lets the enumerator reach the captured inputs
				// through one reference instead of receiving 77 separate values.
				return new Enumerator(this);
			}

			private partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Nothing sets this in the constructor or in Reset, so Current returns null on a
				/// fresh enumerator, and after Reset it returns whatever item was stored last.
				/// </summary>
				private object current;
				/// <summary>
				/// The position counter starts at 0, is exposed through Position, and returns to 0
				/// on Reset.
				/// </summary>
				private int pos = 0;
				/// <summary>
				/// A freshly constructed enumerator starts with state 1. Reset writes 0 into this
				/// field rather than 1.
				/// </summary>
				private int state = 1;
				/// <summary>
				/// This holds the owning seq758_join. All enumerators created from one instance
				/// point to the same object, so they see the same inputs.
				/// </summary>
				private seq758_join closure;
				/// <summary>
				/// This and every filter field after it is an IEnumerator that starts as null.
				/// Neither the constructor nor Reset assigns any of them.
				/// </summary>
				private IEnumerator var2_filter;
				/// <summary>
				/// The filter suffixes, 2, 6, 8 and then the odd numbers 11 through 149, fill
				/// exactly the gaps in the constructor's parameter numbering. That gives 74 slots,
				/// one for each IMFNode input.
				/// </summary>
				private IEnumerator var6_filter;
				private IEnumerator var8_filter;
				private IEnumerator var11_filter;
				private IEnumerator var13_filter;
				private IEnumerator var15_filter;
				private IEnumerator var17_filter;
				private IEnumerator var19_filter;
				private IEnumerator var21_filter;
				private IEnumerator var23_filter;
				private IEnumerator var25_filter;
				private IEnumerator var27_filter;
				private IEnumerator var29_filter;
				private IEnumerator var31_filter;
				private IEnumerator var33_filter;
				private IEnumerator var35_filter;
				private IEnumerator var37_filter;
				private IEnumerator var39_filter;
				private IEnumerator var41_filter;
				private IEnumerator var43_filter;
				private IEnumerator var45_filter;
				private IEnumerator var47_filter;
				private IEnumerator var49_filter;
				private IEnumerator var51_filter;
				private IEnumerator var53_filter;
				private IEnumerator var55_filter;
				private IEnumerator var57_filter;
				private IEnumerator var59_filter;
				private IEnumerator var61_filter;
				private IEnumerator var63_filter;
				private IEnumerator var65_filter;
				private IEnumerator var67_filter;
				private IEnumerator var69_filter;
				private IEnumerator var71_filter;
				private IEnumerator var73_filter;
				private IEnumerator var75_filter;
				private IEnumerator var77_filter;
				private IEnumerator var79_filter;
				private IEnumerator var81_filter;
				private IEnumerator var83_filter;
				private IEnumerator var85_filter;
				private IEnumerator var87_filter;
				private IEnumerator var89_filter;
				private IEnumerator var91_filter;
				private IEnumerator var93_filter;
				private IEnumerator var95_filter;
				private IEnumerator var97_filter;
				private IEnumerator var99_filter;
				private IEnumerator var101_filter;
				private IEnumerator var103_filter;
				private IEnumerator var105_filter;
				private IEnumerator var107_filter;
				private IEnumerator var109_filter;
				private IEnumerator var111_filter;
				private IEnumerator var113_filter;
				private IEnumerator var115_filter;
				private IEnumerator var117_filter;
				private IEnumerator var119_filter;
				private IEnumerator var121_filter;
				private IEnumerator var123_filter;
				private IEnumerator var125_filter;
				private IEnumerator var127_filter;
				private IEnumerator var129_filter;
				private IEnumerator var131_filter;
				private IEnumerator var133_filter;
				private IEnumerator var135_filter;
				private IEnumerator var137_filter;
				private IEnumerator var139_filter;
				private IEnumerator var141_filter;
				private IEnumerator var143_filter;
				private IEnumerator var145_filter;
				private IEnumerator var147_filter;
				/// <summary>
				/// var149_filter is the last of the 74 slots and pairs in numbering with
				/// var150_create_attribute_qname, the last constructor input.
				/// </summary>
				private IEnumerator var149_filter;

				/// <summary>
				/// The constructor binds only the closure. The other fields keep their initial
				/// values: pos 0, state 1, and null for current and for each filter slot.
				/// </summary>
				public Enumerator(seq758_join closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Reset changes only state and pos. It leaves current, the closure and all 74
				/// filter enumerators exactly as they were.
				/// </summary>
				public void Reset()
				{
					// After Reset the state is 0, which differs from the value 1 that a new
					// enumerator starts with.
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Position is a read-only view of the counter. Callers cannot move the cursor
				/// through it.
				/// </summary>
				public int Position
				{
					get { return pos; }
				}

				/// <summary>
				/// Current returns the stored field with no check on state, so it never throws,
				/// even before the first item or after the last.
				/// </summary>
				public object Current
				{
					get { return current; }
				}
			}
		}
	}
}
