/*
 * Defines, inside the partial mapping class, a nested sequence type that is built once from an
 * input IEnumerable, two QName values and a long run of IMFNode values, and hands out a fresh
 * enumerator each time it is enumerated. The constructor copies every argument into a field of the
 * same name, and nothing shown changes those fields afterwards. GetEnumerator passes the whole
 * join object to a new Enumerator, which keeps it as its closure and reaches the captured values
 * through that one reference. The enumerator keeps its own current item, a position counter, a
 * three-valued state flag and a block of IEnumerator fields, so each enumeration has its own
 * cursor state while sharing the same captured inputs.
 */
using System.Xml.Schema;
using System.Collections;
using System.Data.OleDb;
using System.Data.SqlClient;

using Altova.Mapforce;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
	{
	#region class seq3005_join : join (element,element) -> element
	partial class seq3005_join : IEnumerable
	{
		/// <summary>
		/// The input sequence, held as a non-generic IEnumerable that any enumerator built from
		/// this join can reach through its closure; the constructor stores it as given and performs
		/// no null check.
		/// </summary>
		IEnumerable var1_filter_elements_qname;

		/// <summary>
		/// One of only two QName-typed fields, the other being var5; every other field after the
		/// first is an IMFNode.
		/// </summary>
		Altova.Types.QName var3_create_qname;

		/// <summary>
		/// First of the IMFNode fields; like the rest, it is set once by the constructor from the
		/// parameter of the same name.
		/// </summary>
		IMFNode var4_create_attribute_qname;

		/// <summary>
		/// Second captured QName; it sits between the first node field and the uniform run of node
		/// fields that follows, matching the constructor's parameter order.
		/// </summary>
		Altova.Types.QName var5_create_qname;

		/// <summary>
		/// From here on the fields are IMFNode values numbered in steady steps of two; the even
		/// numbers in the gaps are the ones used by the Enumerator's IEnumerator fields.
		/// </summary>
		IMFNode var7_create_attribute_qname;

		IMFNode var9_create_attribute_qname;

		IMFNode var11_create_attribute_qname;

		IMFNode var13_create_attribute_qname;

		IMFNode var15_create_attribute_qname;

		IMFNode var17_create_attribute_qname;

		IMFNode var19_create_attribute_qname;

		IMFNode var21_create_attribute_qname;

		IMFNode var23_create_attribute_qname;

		IMFNode var25_create_attribute_qname;

		IMFNode var27_create_attribute_qname;

		IMFNode var29_create_attribute_qname;

		IMFNode var31_create_attribute_qname;

		IMFNode var33_create_attribute_qname;

		IMFNode var35_create_attribute_qname;

		IMFNode var37_create_attribute_qname;

		IMFNode var39_create_attribute_qname;

		IMFNode var41_create_attribute_qname;

		IMFNode var43_create_attribute_qname;

		IMFNode var45_create_attribute_qname;

		IMFNode var47_create_attribute_qname;

		IMFNode var49_create_attribute_qname;

		IMFNode var51_create_attribute_qname;

		IMFNode var53_create_attribute_qname;

		IMFNode var55_create_attribute_qname;

		IMFNode var57_create_attribute_qname;

		IMFNode var59_create_attribute_qname;

		IMFNode var61_create_attribute_qname;

		IMFNode var63_create_attribute_qname;

		IMFNode var65_create_attribute_qname;

		IMFNode var67_create_attribute_qname;

		IMFNode var69_create_attribute_qname;

		IMFNode var71_create_attribute_qname;

		IMFNode var73_create_attribute_qname;

		IMFNode var75_create_attribute_qname;

		IMFNode var77_create_attribute_qname;

		IMFNode var79_create_attribute_qname;

		IMFNode var81_create_attribute_qname;

		IMFNode var83_create_attribute_qname;

		IMFNode var85_create_attribute_qname;

		IMFNode var87_create_attribute_qname;

		IMFNode var89_create_attribute_qname;

		IMFNode var91_create_attribute_qname;

		IMFNode var93_create_attribute_qname;

		IMFNode var95_create_attribute_qname;

		IMFNode var97_create_attribute_qname;

		IMFNode var99_create_attribute_qname;

		IMFNode var101_create_attribute_qname;

		IMFNode var103_create_attribute_qname;

		IMFNode var105_create_attribute_qname;

		IMFNode var107_create_attribute_qname;

		IMFNode var109_create_attribute_qname;

		IMFNode var111_create_attribute_qname;

		IMFNode var113_create_attribute_qname;

		IMFNode var115_create_attribute_qname;

		IMFNode var117_create_attribute_qname;

		IMFNode var119_create_attribute_qname;

		IMFNode var121_create_attribute_qname;

		IMFNode var123_create_attribute_qname;

		IMFNode var125_create_attribute_qname;

		IMFNode var127_create_attribute_qname;

		IMFNode var129_create_attribute_qname;

		IMFNode var131_create_attribute_qname;

		IMFNode var133_create_attribute_qname;

		IMFNode var135_create_attribute_qname;

		IMFNode var137_create_attribute_qname;

		IMFNode var139_create_attribute_qname;

		IMFNode var141_create_attribute_qname;

		IMFNode var143_create_attribute_qname;

		IMFNode var145_create_attribute_qname;

		IMFNode var147_create_attribute_qname;

		IMFNode var149_create_attribute_qname;

		IMFNode var151_create_attribute_qname;

		IMFNode var153_create_attribute_qname;

		IMFNode var155_create_attribute_qname;

		IMFNode var157_create_attribute_qname;

		IMFNode var159_create_attribute_qname;

		IMFNode var161_create_attribute_qname;

		IMFNode var163_create_attribute_qname;

		IMFNode var165_create_attribute_qname;

		IMFNode var167_create_attribute_qname;

		IMFNode var169_create_attribute_qname;

		IMFNode var171_create_attribute_qname;

		IMFNode var173_create_attribute_qname;

		IMFNode var175_create_attribute_qname;

		IMFNode var177_create_attribute_qname;

		IMFNode var179_create_attribute_qname;

		IMFNode var181_create_attribute_qname;

		IMFNode var183_create_attribute_qname;

		IMFNode var185_create_attribute_qname;

		IMFNode var187_create_attribute_qname;

		/// <summary>
		/// Takes its arguments in the same order as the fields are declared; since almost every
		/// parameter is an IMFNode, swapping two node arguments at a call site still compiles, so
		/// callers have to match positions exactly.
		/// </summary>
		public seq3005_join(IEnumerable var1_filter_elements_qname, Altova.Types.QName var3_create_qname, IMFNode var4_create_attribute_qname, Altova.Types.QName var5_create_qname, IMFNode var7_create_attribute_qname, IMFNode var9_create_attribute_qname, IMFNode var11_create_attribute_qname, IMFNode var13_create_attribute_qname, IMFNode var15_create_attribute_qname, IMFNode var17_create_attribute_qname, IMFNode var19_create_attribute_qname, IMFNode var21_create_attribute_qname, IMFNode var23_create_attribute_qname, IMFNode var25_create_attribute_qname, IMFNode var27_create_attribute_qname, IMFNode var29_create_attribute_qname, IMFNode var31_create_attribute_qname, IMFNode var33_create_attribute_qname, IMFNode var35_create_attribute_qname, IMFNode var37_create_attribute_qname, IMFNode var39_create_attribute_qname, IMFNode var41_create_attribute_qname, IMFNode var43_create_attribute_qname, IMFNode var45_create_attribute_qname, IMFNode var47_create_attribute_qname, IMFNode var49_create_attribute_qname, IMFNode var51_create_attribute_qname, IMFNode var53_create_attribute_qname, IMFNode var55_create_attribute_qname, IMFNode var57_create_attribute_qname, IMFNode var59_create_attribute_qname, IMFNode var61_create_attribute_qname, IMFNode var63_create_attribute_qname, IMFNode var65_create_attribute_qname, IMFNode var67_create_attribute_qname, IMFNode var69_create_attribute_qname, IMFNode var71_create_attribute_qname, IMFNode var73_create_attribute_qname, IMFNode var75_create_attribute_qname, IMFNode var77_create_attribute_qname, IMFNode var79_create_attribute_qname, IMFNode var81_create_attribute_qname, IMFNode var83_create_attribute_qname, IMFNode var85_create_attribute_qname, IMFNode var87_create_attribute_qname, IMFNode var89_create_attribute_qname, IMFNode var91_create_attribute_qname, IMFNode var93_create_attribute_qname, IMFNode var95_create_attribute_qname, IMFNode var97_create_attribute_qname, IMFNode var99_create_attribute_qname, IMFNode var101_create_attribute_qname, IMFNode var103_create_attribute_qname, IMFNode var105_create_attribute_qname, IMFNode var107_create_attribute_qname, IMFNode var109_create_attribute_qname, IMFNode var111_create_attribute_qname, IMFNode var113_create_attribute_qname, IMFNode var115_create_attribute_qname, IMFNode var117_create_attribute_qname, IMFNode var119_create_attribute_qname, IMFNode var121_create_attribute_qname, IMFNode var123_create_attribute_qname, IMFNode var125_create_attribute_qname, IMFNode var127_create_attribute_qname, IMFNode var129_create_attribute_qname, IMFNode var131_create_attribute_qname, IMFNode var133_create_attribute_qname, IMFNode var135_create_attribute_qname, IMFNode var137_create_attribute_qname, IMFNode var139_create_attribute_qname, IMFNode var141_create_attribute_qname, IMFNode var143_create_attribute_qname, IMFNode var145_create_attribute_qname, IMFNode var147_create_attribute_qname, IMFNode var149_create_attribute_qname, IMFNode var151_create_attribute_qname, IMFNode var153_create_attribute_qname, IMFNode var155_create_attribute_qname, IMFNode var157_create_attribute_qname, IMFNode var159_create_attribute_qname, IMFNode var161_create_attribute_qname, IMFNode var163_create_attribute_qname, IMFNode var165_create_attribute_qname, IMFNode var167_create_attribute_qname, IMFNode var169_create_attribute_qname, IMFNode var171_create_attribute_qname, IMFNode var173_create_attribute_qname, IMFNode var175_create_attribute_qname, IMFNode var177_create_attribute_qname, IMFNode var179_create_attribute_qname, IMFNode var181_create_attribute_qname, IMFNode var183_create_attribute_qname, IMFNode var185_create_attribute_qname, IMFNode var187_create_attribute_qname)
		{
			// Each assignment needs the this. qualifier because the parameters shadow the fields
			// of the same name; without it the parameter would be assigned to itself and the field
			// would stay at its default.
			this.var1_filter_elements_qname = var1_filter_elements_qname;
			this.var3_create_qname = var3_create_qname;
			// The node and QName assignments follow the same one-to-one pattern as the sequence
			// above, one line per field in declaration order.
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
			this.var145_create_attribute_qname = var145_create_attribute_qname;
			this.var147_create_attribute_qname = var147_create_attribute_qname;
			this.var149_create_attribute_qname = var149_create_attribute_qname;
			this.var151_create_attribute_qname = var151_create_attribute_qname;
			this.var153_create_attribute_qname = var153_create_attribute_qname;
			this.var155_create_attribute_qname = var155_create_attribute_qname;
			this.var157_create_attribute_qname = var157_create_attribute_qname;
			this.var159_create_attribute_qname = var159_create_attribute_qname;
			this.var161_create_attribute_qname = var161_create_attribute_qname;
			this.var163_create_attribute_qname = var163_create_attribute_qname;
			this.var165_create_attribute_qname = var165_create_attribute_qname;
			this.var167_create_attribute_qname = var167_create_attribute_qname;
			this.var169_create_attribute_qname = var169_create_attribute_qname;
			this.var171_create_attribute_qname = var171_create_attribute_qname;
			this.var173_create_attribute_qname = var173_create_attribute_qname;
			this.var175_create_attribute_qname = var175_create_attribute_qname;
			this.var177_create_attribute_qname = var177_create_attribute_qname;
			this.var179_create_attribute_qname = var179_create_attribute_qname;
			this.var181_create_attribute_qname = var181_create_attribute_qname;
			this.var183_create_attribute_qname = var183_create_attribute_qname;
			this.var185_create_attribute_qname = var185_create_attribute_qname;
			// Last assignment; the constructor never walks the input sequence, so building a join
			// costs only these field assignments and any work on the data happens later, during
			// enumeration.
			this.var187_create_attribute_qname = var187_create_attribute_qname;
		}
		/// <summary>
		/// Each call builds a new Enumerator around this join, so two loops over the same join
		/// start independently and do not share position or current item.
		/// </summary>
		public IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		partial class Enumerator : IMFEnumerator
		{
			/// <summary>
			/// The value Current returns; it starts as null, so reading Current before anything
			/// sets it yields null instead of throwing.
			/// </summary>
			private object current;
			/// <summary>
			/// Counter reported by Position; it starts at zero and Reset sets it back to zero.
			/// </summary>
			private int pos;
			/// <summary>
			/// Starts at 1, while Reset assigns 0, so a freshly created enumerator and a reset one
			/// hold different state values.
			/// </summary>
			int state = 1; // 1=uninitialized, 0=ready, -1=end of enumeration
			/// <summary>
			/// The join this enumerator reads its captured sequence, names and nodes from; every
			/// enumerator the same join creates holds the same object, so a change to one of its
			/// fields would be seen by all of them.
			/// </summary>
			seq3005_join closure;
			/// <summary>
			/// Cursor fields for walking filtered sequences; each starts null and is private to
			/// this enumerator, which keeps the cursors of separate loops over one join apart.
			/// </summary>
			IEnumerator var2_filter;

			IEnumerator var6_filter;

			IEnumerator var8_filter;

			IEnumerator var10_filter;

			IEnumerator var12_filter;

			IEnumerator var14_filter;

			IEnumerator var16_filter;

			IEnumerator var18_filter;

			IEnumerator var20_filter;

			IEnumerator var22_filter;

			IEnumerator var24_filter;

			IEnumerator var26_filter;

			IEnumerator var28_filter;

			IEnumerator var30_filter;

			IEnumerator var32_filter;

			IEnumerator var34_filter;

			IEnumerator var36_filter;

			IEnumerator var38_filter;

			IEnumerator var40_filter;

			IEnumerator var42_filter;

			IEnumerator var44_filter;

			IEnumerator var46_filter;

			IEnumerator var48_filter;

			IEnumerator var50_filter;

			IEnumerator var52_filter;

			IEnumerator var54_filter;

			IEnumerator var56_filter;

			IEnumerator var58_filter;

			IEnumerator var60_filter;

			IEnumerator var62_filter;

			IEnumerator var64_filter;

			IEnumerator var66_filter;

			IEnumerator var68_filter;

			IEnumerator var70_filter;

			IEnumerator var72_filter;

			IEnumerator var74_filter;

			IEnumerator var76_filter;

			IEnumerator var78_filter;

			IEnumerator var80_filter;

			IEnumerator var82_filter;

			IEnumerator var84_filter;

			IEnumerator var86_filter;

			IEnumerator var88_filter;

			IEnumerator var90_filter;

			IEnumerator var92_filter;

			IEnumerator var94_filter;

			IEnumerator var96_filter;

			IEnumerator var98_filter;

			IEnumerator var100_filter;

			IEnumerator var102_filter;

			IEnumerator var104_filter;

			IEnumerator var106_filter;

			IEnumerator var108_filter;

			IEnumerator var110_filter;

			IEnumerator var112_filter;

			IEnumerator var114_filter;

			IEnumerator var116_filter;

			IEnumerator var118_filter;

			IEnumerator var120_filter;

			IEnumerator var122_filter;

			IEnumerator var124_filter;

			IEnumerator var126_filter;

			IEnumerator var128_filter;

			IEnumerator var130_filter;

			IEnumerator var132_filter;

			IEnumerator var134_filter;

			IEnumerator var136_filter;

			IEnumerator var138_filter;

			IEnumerator var140_filter;

			IEnumerator var142_filter;

			IEnumerator var144_filter;

			IEnumerator var146_filter;

			IEnumerator var148_filter;

			IEnumerator var150_filter;

			IEnumerator var152_filter;

			IEnumerator var154_filter;

			IEnumerator var156_filter;

			IEnumerator var158_filter;

			IEnumerator var160_filter;

			IEnumerator var162_filter;

			IEnumerator var164_filter;

			IEnumerator var166_filter;

			IEnumerator var168_filter;

			IEnumerator var170_filter;

			IEnumerator var172_filter;

			IEnumerator var174_filter;

			IEnumerator var176_filter;

			IEnumerator var178_filter;

			IEnumerator var180_filter;

			IEnumerator var182_filter;

			IEnumerator var184_filter;

			IEnumerator var186_filter;

			/// <summary>
			/// Stores only the closure; current stays null, pos zero, state 1 and every filter
			/// cursor null until another member sets them.
			/// </summary>
			public Enumerator(seq3005_join closure)
			{
				this.closure = closure;
			}
			/// <summary>
			/// Rewinds only the counter and the state flag; current and the filter cursors keep
			/// whatever they held, and the closure is left as it was.
			/// </summary>
			public void Reset()
			{
				// 0 is the value the state comment labels ready, not the starting value 1 that a
				// new enumerator has.
				this.state = 0;
				// Position reads 0 right after this call.
				this.pos = 0;
			}
		/// <summary>
		/// Exposes the counter through a getter only, so callers can read how far the enumeration
		/// has gone but cannot move it.
		/// </summary>
		public int Position
		{
			get
			{
				return pos;
			}
		}
		/// <summary>
		/// Implements the untyped Current of the enumerator contract, so callers receive object and
		/// must cast it to the type they expect.
		/// </summary>
		public object Current
			{
				get
				{
					// No state check is made here: the stored value is returned as is whether
					// state is 1, 0 or -1.
					return current;
				}
			}
		}
	}
	#endregion
	}
}
