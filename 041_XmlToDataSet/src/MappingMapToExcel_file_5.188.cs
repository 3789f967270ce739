/*
 * Packages the inputs of one join step into a seq2201_join object that can be enumerated: a filter
 * sequence, two QName values and a long series of IMFNode values. Each GetEnumerator call builds a
 * new Enumerator that keeps a reference to that join object under the name closure. All
 * enumerators of one join therefore read the same stored inputs, while each keeps its own cursor
 * state. The Enumerator tracks the item it last produced, a position counter and a state number,
 * and declares 73 IEnumerator slots for filter sequences. Callers supply every input when they
 * build the join and enumerate it afterwards.
 */
using System;

namespace XmlToDataSet
{
	
	public partial class MappingMapToExcel_file_5 : Altova.TraceProvider
			{
			
			#region Implementation of join with input pins
private partial class seq2201_join : System.Collections.IEnumerable
{
	
	/// <summary>
	/// Takes 77 inputs in a fixed order: the sequence to filter, a QName, four IMFNode values, a
	/// second QName, and then seventy IMFNode values from var12 to var150 in steps of two. The
	/// arguments are positional and most share one type. Swapping two IMFNode arguments still
	/// compiles but changes which value lands in which field, so callers must keep this exact
	/// order. Nothing here checks any argument for null.
	/// </summary>
	public seq2201_join(System.Collections.IEnumerable var1_filter_elements_qname, Altova.Types.QName var3_create_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Types.QName var10_create_qname, Altova.Mapforce.IMFNode var12_create_attribute_qname, Altova.Mapforce.IMFNode var14_create_attribute_qname, Altova.Mapforce.IMFNode var16_create_attribute_qname, Altova.Mapforce.IMFNode var18_create_attribute_qname, Altova.Mapforce.IMFNode var20_create_attribute_qname, Altova.Mapforce.IMFNode var22_create_attribute_qname, Altova.Mapforce.IMFNode var24_create_attribute_qname, Altova.Mapforce.IMFNode var26_create_attribute_qname, Altova.Mapforce.IMFNode var28_create_attribute_qname, Altova.Mapforce.IMFNode var30_create_attribute_qname, Altova.Mapforce.IMFNode var32_create_attribute_qname, Altova.Mapforce.IMFNode var34_create_attribute_qname, Altova.Mapforce.IMFNode var36_create_attribute_qname, Altova.Mapforce.IMFNode var38_create_attribute_qname, Altova.Mapforce.IMFNode var40_create_attribute_qname, Altova.Mapforce.IMFNode var42_create_attribute_qname, Altova.Mapforce.IMFNode var44_create_attribute_qname, Altova.Mapforce.IMFNode var46_create_attribute_qname, Altova.Mapforce.IMFNode var48_create_attribute_qname, Altova.Mapforce.IMFNode var50_create_attribute_qname, Altova.Mapforce.IMFNode var52_create_attribute_qname, Altova.Mapforce.IMFNode var54_create_attribute_qname, Altova.Mapforce.IMFNode var56_create_attribute_qname, Altova.Mapforce.IMFNode var58_create_attribute_qname, Altova.Mapforce.IMFNode var60_create_attribute_qname, Altova.Mapforce.IMFNode var62_create_attribute_qname, Altova.Mapforce.IMFNode var64_create_attribute_qname, Altova.Mapforce.IMFNode var66_create_attribute_qname, Altova.Mapforce.IMFNode var68_create_attribute_qname, Altova.Mapforce.IMFNode var70_create_attribute_qname, Altova.Mapforce.IMFNode var72_create_attribute_qname, Altova.Mapforce.IMFNode var74_create_attribute_qname, Altova.Mapforce.IMFNode var76_create_attribute_qname, Altova.Mapforce.IMFNode var78_create_attribute_qname, Altova.Mapforce.IMFNode var80_create_attribute_qname, Altova.Mapforce.IMFNode var82_create_attribute_qname, Altova.Mapforce.IMFNode var84_create_attribute_qname, Altova.Mapforce.IMFNode var86_create_attribute_qname, Altova.Mapforce.IMFNode var88_create_attribute_qname, Altova.Mapforce.IMFNode var90_create_attribute_qname, Altova.Mapforce.IMFNode var92_create_attribute_qname, Altova.Mapforce.IMFNode var94_create_attribute_qname, Altova.Mapforce.IMFNode var96_create_attribute_qname, Altova.Mapforce.IMFNode var98_create_attribute_qname, Altova.Mapforce.IMFNode var100_create_attribute_qname, Altova.Mapforce.IMFNode var102_create_attribute_qname, Altova.Mapforce.IMFNode var104_create_attribute_qname, Altova.Mapforce.IMFNode var106_create_attribute_qname, Altova.Mapforce.IMFNode var108_create_attribute_qname, Altova.Mapforce.IMFNode var110_create_attribute_qname, Altova.Mapforce.IMFNode var112_create_attribute_qname, Altova.Mapforce.IMFNode var114_create_attribute_qname, Altova.Mapforce.IMFNode var116_create_attribute_qname, Altova.Mapforce.IMFNode var118_create_attribute_qname, Altova.Mapforce.IMFNode var120_create_attribute_qname, Altova.Mapforce.IMFNode var122_create_attribute_qname, Altova.Mapforce.IMFNode var124_create_attribute_qname, Altova.Mapforce.IMFNode var126_create_attribute_qname, Altova.Mapforce.IMFNode var128_create_attribute_qname, Altova.Mapforce.IMFNode var130_create_attribute_qname, Altova.Mapforce.IMFNode var132_create_attribute_qname, Altova.Mapforce.IMFNode var134_create_attribute_qname, Altova.Mapforce.IMFNode var136_create_attribute_qname, Altova.Mapforce.IMFNode var138_create_attribute_qname, Altova.Mapforce.IMFNode var140_create_attribute_qname, Altova.Mapforce.IMFNode var142_create_attribute_qname, Altova.Mapforce.IMFNode var144_create_attribute_qname, Altova.Mapforce.IMFNode var146_create_attribute_qname, Altova.Mapforce.IMFNode var148_create_attribute_qname, Altova.Mapforce.IMFNode var150_create_attribute_qname)
	{
		// Only the reference to the sequence is kept; nothing is read from it here, so reading it
		// is deferred until an enumerator runs.
		this.var1_filter_elements_qname = var1_filter_elements_qname;
		// The two QName arguments sit at var3 and var10, between runs of IMFNode values. Because
		// they are typed as QName, the compiler rejects a QName passed in an IMFNode position and
		// the reverse.
		this.var3_create_qname = var3_create_qname;
		// Each IMFNode value is stored as given and no work is done with it. Building a join
		// therefore costs only these assignments, whatever the nodes hold.
		this.var4_create_attribute_qname = var4_create_attribute_qname;
		this.var5_create_attribute_qname = var5_create_attribute_qname;
		this.var7_create_attribute_qname = var7_create_attribute_qname;
		this.var9_create_attribute_qname = var9_create_attribute_qname;
		this.var10_create_qname = var10_create_qname;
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
		this.var150_create_attribute_qname = var150_create_attribute_qname;
	}
	
	/// <summary>
	/// Returns a new Enumerator on every call rather than reusing one, so two foreach loops over
	/// the same join keep separate positions and states. Each new enumerator starts with pos 0 and
	/// state 1. The return type is the non-generic IEnumerator, so items come back typed as object
	/// and callers must cast them.
	/// </summary>
	public System.Collections.IEnumerator GetEnumerator()
	{
		// Passing this gives the enumerator the join object whose stored inputs it reaches through
		// its closure field.
		return new Enumerator(this);
	}
	
	private partial class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
	{
		/// <summary>
		/// Holds the value that Current returns. It starts as null and nothing in the constructor
		/// or Reset assigns it, so reading Current before any item has been produced returns null
		/// instead of throwing.
		/// </summary>
		private object current;
		/// <summary>
		/// Counter exposed through Position. It starts at 0 for a new enumerator and goes back to 0
		/// on Reset.
		/// </summary>
		private int pos = 0;
		/// <summary>
		/// State number that tells the enumerator which step comes next. A new enumerator starts
		/// with 1 while Reset writes 0, so a reset enumerator and a fresh one do not start from the
		/// same state value. Keep that in mind when adding or renumbering states.
		/// </summary>
		private int state = 1;
		/// <summary>
		/// Reference to the join that created this enumerator. The inputs reached through it are
		/// shared with every other enumerator of the same join, so anything stored there is not
		/// private to one enumeration.
		/// </summary>
		private seq2201_join closure;
		/// <summary>
		/// First of 73 IEnumerator slots: var2, var6, var8 and var11, then every odd number from
		/// var13 to var149. They start as null, and neither the constructor nor Reset assigns them.
		/// </summary>
		private System.Collections.IEnumerator var2_filter;
		private System.Collections.IEnumerator var6_filter;
		private System.Collections.IEnumerator var8_filter;
		private System.Collections.IEnumerator var11_filter;
		private System.Collections.IEnumerator var13_filter;
		private System.Collections.IEnumerator var15_filter;
		private System.Collections.IEnumerator var17_filter;
		private System.Collections.IEnumerator var19_filter;
		private System.Collections.IEnumerator var21_filter;
		private System.Collections.IEnumerator var23_filter;
		private System.Collections.IEnumerator var25_filter;
		private System.Collections.IEnumerator var27_filter;
		private System.Collections.IEnumerator var29_filter;
		private System.Collections.IEnumerator var31_filter;
		private System.Collections.IEnumerator var33_filter;
		private System.Collections.IEnumerator var35_filter;
		private System.Collections.IEnumerator var37_filter;
		private System.Collections.IEnumerator var39_filter;
		private System.Collections.IEnumerator var41_filter;
		private System.Collections.IEnumerator var43_filter;
		private System.Collections.IEnumerator var45_filter;
		private System.Collections.IEnumerator var47_filter;
		private System.Collections.IEnumerator var49_filter;
		private System.Collections.IEnumerator var51_filter;
		private System.Collections.IEnumerator var53_filter;
		private System.Collections.IEnumerator var55_filter;
		private System.Collections.IEnumerator var57_filter;
		private System.Collections.IEnumerator var59_filter;
		private System.Collections.IEnumerator var61_filter;
		private System.Collections.IEnumerator var63_filter;
		private System.Collections.IEnumerator var65_filter;
		private System.Collections.IEnumerator var67_filter;
		private System.Collections.IEnumerator var69_filter;
		private System.Collections.IEnumerator var71_filter;
		private System.Collections.IEnumerator var73_filter;
		private System.Collections.IEnumerator var75_filter;
		private System.Collections.IEnumerator var77_filter;
		private System.Collections.IEnumerator var79_filter;
		private System.Collections.IEnumerator var81_filter;
		private System.Collections.IEnumerator var83_filter;
		private System.Collections.IEnumerator var85_filter;
		private System.Collections.IEnumerator var87_filter;
		private System.Collections.IEnumerator var89_filter;
		private System.Collections.IEnumerator var91_filter;
		private System.Collections.IEnumerator var93_filter;
		private System.Collections.IEnumerator var95_filter;
		private System.Collections.IEnumerator var97_filter;
		private System.Collections.IEnumerator var99_filter;
		private System.Collections.IEnumerator var101_filter;
		private System.Collections.IEnumerator var103_filter;
		private System.Collections.IEnumerator var105_filter;
		private System.Collections.IEnumerator var107_filter;
		private System.Collections.IEnumerator var109_filter;
		private System.Collections.IEnumerator var111_filter;
		private System.Collections.IEnumerator var113_filter;
		private System.Collections.IEnumerator var115_filter;
		private System.Collections.IEnumerator var117_filter;
		private System.Collections.IEnumerator var119_filter;
		private System.Collections.IEnumerator var121_filter;
		private System.Collections.IEnumerator var123_filter;
		private System.Collections.IEnumerator var125_filter;
		private System.Collections.IEnumerator var127_filter;
		private System.Collections.IEnumerator var129_filter;
		private System.Collections.IEnumerator var131_filter;
		private System.Collections.IEnumerator var133_filter;
		private System.Collections.IEnumerator var135_filter;
		private System.Collections.IEnumerator var137_filter;
		private System.Collections.IEnumerator var139_filter;
		private System.Collections.IEnumerator var141_filter;
		private System.Collections.IEnumerator var143_filter;
		private System.Collections.IEnumerator var145_filter;
		private System.Collections.IEnumerator var147_filter;
		private System.Collections.IEnumerator var149_filter;
		
		/// <summary>
		/// Only stores the join reference. current, pos, state and every filter slot keep their
		/// initial values, which are null, 0, 1 and null.
		/// </summary>
		public Enumerator(seq2201_join closure)
		{
			this.closure = closure;
		}
		
		/// <summary>
		/// Clears only state and pos. current and the filter slots keep whatever they held, so
		/// right after Reset, Current still returns the last item until something overwrites it.
		/// </summary>
		public void Reset()
		{
			state = 0;
			// Because pos is set to 0, Position reads 0 immediately after Reset, the same as for a
			// fresh enumerator.
			pos = 0;
		}
		/// <summary>
		/// Exposes pos without a setter, so only code inside Enumerator can change the count that
		/// callers see.
		/// </summary>
		public int Position
		{
			get
			{
				return pos;
			}
		}
	
		/// <summary>
		/// Returns the stored current object unchanged and does not check state. It therefore never
		/// throws, whether it is read before the first item, after the last one, or after Reset.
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
#endregion

}
}
