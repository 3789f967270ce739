/*
 * Exposes a sequence object built from one input sequence, two QName values and 92 IMFNode values,
 * all handed in through a single constructor and kept unchanged in fields. Enumerating it creates
 * a new nested Enumerator that holds a reference back to that object, so the captured values are
 * shared and each enumeration keeps its own cursor. The cursor state is a current item, a position
 * counter, a state number and 92 IEnumerator fields. Values flow one way: the constructor fills
 * the outer fields, GetEnumerator passes the whole object to the Enumerator, and the Enumerator
 * reads from it.
 */
using System.Collections;
using altova = Altova;
using Altova.Mapforce;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_3 : TraceProvider
	{
		private partial class seq1289_join : IEnumerable
		{
		/// <summary>
		/// The input sequence, stored as an IEnumerable reference rather than copied into a list.
		/// Nothing here reads it, so it is not walked when the object is built.
		/// </summary>
		private IEnumerable var1_filter_elements_qname;
		/// <summary>
		/// Only two of the captured values have the QName type: this one and the one numbered 5.
		/// All the other captured single values are IMFNode.
		/// </summary>
		private altova.Types.QName var3_create_qname;
		/// <summary>
		/// This field and the IMFNode fields after it are fixed values captured once by the
		/// constructor. Every Enumerator created by GetEnumerator reaches them through the same
		/// closure reference, so they are shared across enumerations rather than duplicated for
		/// each one.
		/// </summary>
		private IMFNode var4_create_attribute_qname;
		private altova.Types.QName var5_create_qname;
		private IMFNode var7_create_attribute_qname;
		private IMFNode var9_create_attribute_qname;
		private IMFNode var11_create_attribute_qname;
		private IMFNode var13_create_attribute_qname;
		private IMFNode var15_create_attribute_qname;
		private IMFNode var17_create_attribute_qname;
		private IMFNode var19_create_attribute_qname;
		private IMFNode var21_create_attribute_qname;
		private IMFNode var23_create_attribute_qname;
		private IMFNode var25_create_attribute_qname;
		private IMFNode var27_create_attribute_qname;
		private IMFNode var29_create_attribute_qname;
		private IMFNode var31_create_attribute_qname;
		private IMFNode var33_create_attribute_qname;
		private IMFNode var35_create_attribute_qname;
		private IMFNode var37_create_attribute_qname;
		private IMFNode var39_create_attribute_qname;
		private IMFNode var41_create_attribute_qname;
		private IMFNode var43_create_attribute_qname;
		private IMFNode var45_create_attribute_qname;
		private IMFNode var47_create_attribute_qname;
		private IMFNode var49_create_attribute_qname;
		private IMFNode var51_create_attribute_qname;
		private IMFNode var53_create_attribute_qname;
		private IMFNode var55_create_attribute_qname;
		private IMFNode var57_create_attribute_qname;
		private IMFNode var59_create_attribute_qname;
		private IMFNode var61_create_attribute_qname;
		private IMFNode var63_create_attribute_qname;
		private IMFNode var65_create_attribute_qname;
		private IMFNode var67_create_attribute_qname;
		private IMFNode var69_create_attribute_qname;
		private IMFNode var71_create_attribute_qname;
		private IMFNode var73_create_attribute_qname;
		private IMFNode var75_create_attribute_qname;
		private IMFNode var77_create_attribute_qname;
		private IMFNode var79_create_attribute_qname;
		private IMFNode var81_create_attribute_qname;
		private IMFNode var83_create_attribute_qname;
		private IMFNode var85_create_attribute_qname;
		private IMFNode var87_create_attribute_qname;
		private IMFNode var89_create_attribute_qname;
		private IMFNode var91_create_attribute_qname;
		private IMFNode var93_create_attribute_qname;
		private IMFNode var95_create_attribute_qname;
		private IMFNode var97_create_attribute_qname;
		private IMFNode var99_create_attribute_qname;
		private IMFNode var101_create_attribute_qname;
		private IMFNode var103_create_attribute_qname;
		private IMFNode var105_create_attribute_qname;
		private IMFNode var107_create_attribute_qname;
		private IMFNode var109_create_attribute_qname;
		private IMFNode var111_create_attribute_qname;
		private IMFNode var113_create_attribute_qname;
		private IMFNode var115_create_attribute_qname;
		private IMFNode var117_create_attribute_qname;
		private IMFNode var119_create_attribute_qname;
		private IMFNode var121_create_attribute_qname;
		private IMFNode var123_create_attribute_qname;
		private IMFNode var125_create_attribute_qname;
		private IMFNode var127_create_attribute_qname;
		private IMFNode var129_create_attribute_qname;
		private IMFNode var131_create_attribute_qname;
		private IMFNode var133_create_attribute_qname;
		private IMFNode var135_create_attribute_qname;
		private IMFNode var137_create_attribute_qname;
		private IMFNode var139_create_attribute_qname;
		private IMFNode var141_create_attribute_qname;
		private IMFNode var143_create_attribute_qname;
		private IMFNode var145_create_attribute_qname;
		private IMFNode var147_create_attribute_qname;
		private IMFNode var149_create_attribute_qname;
		private IMFNode var151_create_attribute_qname;
		private IMFNode var153_create_attribute_qname;
		private IMFNode var155_create_attribute_qname;
		private IMFNode var157_create_attribute_qname;
		private IMFNode var159_create_attribute_qname;
		private IMFNode var161_create_attribute_qname;
		private IMFNode var163_create_attribute_qname;
		private IMFNode var165_create_attribute_qname;
		private IMFNode var167_create_attribute_qname;
		private IMFNode var169_create_attribute_qname;
		private IMFNode var171_create_attribute_qname;
		private IMFNode var173_create_attribute_qname;
		private IMFNode var175_create_attribute_qname;
		private IMFNode var177_create_attribute_qname;
		private IMFNode var179_create_attribute_qname;
		private IMFNode var181_create_attribute_qname;
		private IMFNode var183_create_attribute_qname;
		private IMFNode var185_create_attribute_qname;
		private IMFNode var187_create_attribute_qname;
		/// <summary>
		/// Takes 95 positional parameters in the same order as the 95 fields above and stores each
		/// in the field with the matching number. Most parameters share the IMFNode type, so
		/// passing two of them in swapped order still compiles and just stores them in swapped
		/// fields. Any caller change must keep the order exactly aligned with this list.
		/// </summary>
		public seq1289_join(IEnumerable _var1_filter_elements_qname, altova.Types.QName _var3_create_qname, IMFNode _var4_create_attribute_qname, altova.Types.QName _var5_create_qname, IMFNode _var7_create_attribute_qname, IMFNode _var9_create_attribute_qname, IMFNode _var11_create_attribute_qname, IMFNode _var13_create_attribute_qname, IMFNode _var15_create_attribute_qname, IMFNode _var17_create_attribute_qname, IMFNode _var19_create_attribute_qname, IMFNode _var21_create_attribute_qname, IMFNode _var23_create_attribute_qname, IMFNode _var25_create_attribute_qname, IMFNode _var27_create_attribute_qname, IMFNode _var29_create_attribute_qname, IMFNode _var31_create_attribute_qname, IMFNode _var33_create_attribute_qname, IMFNode _var35_create_attribute_qname, IMFNode _var37_create_attribute_qname, IMFNode _var39_create_attribute_qname, IMFNode _var41_create_attribute_qname, IMFNode _var43_create_attribute_qname, IMFNode _var45_create_attribute_qname, IMFNode _var47_create_attribute_qname, IMFNode _var49_create_attribute_qname, IMFNode _var51_create_attribute_qname, IMFNode _var53_create_attribute_qname, IMFNode _var55_create_attribute_qname, IMFNode _var57_create_attribute_qname, IMFNode _var59_create_attribute_qname, IMFNode _var61_create_attribute_qname, IMFNode _var63_create_attribute_qname, IMFNode _var65_create_attribute_qname, IMFNode _var67_create_attribute_qname, IMFNode _var69_create_attribute_qname, IMFNode _var71_create_attribute_qname, IMFNode _var73_create_attribute_qname, IMFNode _var75_create_attribute_qname, IMFNode _var77_create_attribute_qname, IMFNode _var79_create_attribute_qname, IMFNode _var81_create_attribute_qname, IMFNode _var83_create_attribute_qname, IMFNode _var85_create_attribute_qname, IMFNode _var87_create_attribute_qname, IMFNode _var89_create_attribute_qname, IMFNode _var91_create_attribute_qname, IMFNode _var93_create_attribute_qname, IMFNode _var95_create_attribute_qname, IMFNode _var97_create_attribute_qname, IMFNode _var99_create_attribute_qname, IMFNode _var101_create_attribute_qname, IMFNode _var103_create_attribute_qname, IMFNode _var105_create_attribute_qname, IMFNode _var107_create_attribute_qname, IMFNode _var109_create_attribute_qname, IMFNode _var111_create_attribute_qname, IMFNode _var113_create_attribute_qname, IMFNode _var115_create_attribute_qname, IMFNode _var117_create_attribute_qname, IMFNode _var119_create_attribute_qname, IMFNode _var121_create_attribute_qname, IMFNode _var123_create_attribute_qname, IMFNode _var125_create_attribute_qname, IMFNode _var127_create_attribute_qname, IMFNode _var129_create_attribute_qname, IMFNode _var131_create_attribute_qname, IMFNode _var133_create_attribute_qname, IMFNode _var135_create_attribute_qname, IMFNode _var137_create_attribute_qname, IMFNode _var139_create_attribute_qname, IMFNode _var141_create_attribute_qname, IMFNode _var143_create_attribute_qname, IMFNode _var145_create_attribute_qname, IMFNode _var147_create_attribute_qname, IMFNode _var149_create_attribute_qname, IMFNode _var151_create_attribute_qname, IMFNode _var153_create_attribute_qname, IMFNode _var155_create_attribute_qname, IMFNode _var157_create_attribute_qname, IMFNode _var159_create_attribute_qname, IMFNode _var161_create_attribute_qname, IMFNode _var163_create_attribute_qname, IMFNode _var165_create_attribute_qname, IMFNode _var167_create_attribute_qname, IMFNode _var169_create_attribute_qname, IMFNode _var171_create_attribute_qname, IMFNode _var173_create_attribute_qname, IMFNode _var175_create_attribute_qname, IMFNode _var177_create_attribute_qname, IMFNode _var179_create_attribute_qname, IMFNode _var181_create_attribute_qname, IMFNode _var183_create_attribute_qname, IMFNode _var185_create_attribute_qname, IMFNode _var187_create_attribute_qname)
		{
			// Each assignment copies the reference as given, with no check. A null argument is
			// stored as null, and a later change to a mutable object passed in is seen by every
			// enumerator that reads the field.
			var1_filter_elements_qname = _var1_filter_elements_qname;
			var3_create_qname = _var3_create_qname;
			var4_create_attribute_qname = _var4_create_attribute_qname;
			var5_create_qname = _var5_create_qname;
			var7_create_attribute_qname = _var7_create_attribute_qname;
			var9_create_attribute_qname = _var9_create_attribute_qname;
			var11_create_attribute_qname = _var11_create_attribute_qname;
			var13_create_attribute_qname = _var13_create_attribute_qname;
			var15_create_attribute_qname = _var15_create_attribute_qname;
			var17_create_attribute_qname = _var17_create_attribute_qname;
			var19_create_attribute_qname = _var19_create_attribute_qname;
			var21_create_attribute_qname = _var21_create_attribute_qname;
			var23_create_attribute_qname = _var23_create_attribute_qname;
			var25_create_attribute_qname = _var25_create_attribute_qname;
			var27_create_attribute_qname = _var27_create_attribute_qname;
			var29_create_attribute_qname = _var29_create_attribute_qname;
			var31_create_attribute_qname = _var31_create_attribute_qname;
			var33_create_attribute_qname = _var33_create_attribute_qname;
			var35_create_attribute_qname = _var35_create_attribute_qname;
			var37_create_attribute_qname = _var37_create_attribute_qname;
			var39_create_attribute_qname = _var39_create_attribute_qname;
			var41_create_attribute_qname = _var41_create_attribute_qname;
			var43_create_attribute_qname = _var43_create_attribute_qname;
			var45_create_attribute_qname = _var45_create_attribute_qname;
			var47_create_attribute_qname = _var47_create_attribute_qname;
			var49_create_attribute_qname = _var49_create_attribute_qname;
			var51_create_attribute_qname = _var51_create_attribute_qname;
			var53_create_attribute_qname = _var53_create_attribute_qname;
			var55_create_attribute_qname = _var55_create_attribute_qname;
			var57_create_attribute_qname = _var57_create_attribute_qname;
			var59_create_attribute_qname = _var59_create_attribute_qname;
			var61_create_attribute_qname = _var61_create_attribute_qname;
			var63_create_attribute_qname = _var63_create_attribute_qname;
			var65_create_attribute_qname = _var65_create_attribute_qname;
			var67_create_attribute_qname = _var67_create_attribute_qname;
			var69_create_attribute_qname = _var69_create_attribute_qname;
			var71_create_attribute_qname = _var71_create_attribute_qname;
			var73_create_attribute_qname = _var73_create_attribute_qname;
			var75_create_attribute_qname = _var75_create_attribute_qname;
			var77_create_attribute_qname = _var77_create_attribute_qname;
			var79_create_attribute_qname = _var79_create_attribute_qname;
			var81_create_attribute_qname = _var81_create_attribute_qname;
			var83_create_attribute_qname = _var83_create_attribute_qname;
			var85_create_attribute_qname = _var85_create_attribute_qname;
			var87_create_attribute_qname = _var87_create_attribute_qname;
			var89_create_attribute_qname = _var89_create_attribute_qname;
			var91_create_attribute_qname = _var91_create_attribute_qname;
			var93_create_attribute_qname = _var93_create_attribute_qname;
			var95_create_attribute_qname = _var95_create_attribute_qname;
			var97_create_attribute_qname = _var97_create_attribute_qname;
			var99_create_attribute_qname = _var99_create_attribute_qname;
			var101_create_attribute_qname = _var101_create_attribute_qname;
			var103_create_attribute_qname = _var103_create_attribute_qname;
			var105_create_attribute_qname = _var105_create_attribute_qname;
			var107_create_attribute_qname = _var107_create_attribute_qname;
			var109_create_attribute_qname = _var109_create_attribute_qname;
			var111_create_attribute_qname = _var111_create_attribute_qname;
			var113_create_attribute_qname = _var113_create_attribute_qname;
			var115_create_attribute_qname = _var115_create_attribute_qname;
			var117_create_attribute_qname = _var117_create_attribute_qname;
			var119_create_attribute_qname = _var119_create_attribute_qname;
			var121_create_attribute_qname = _var121_create_attribute_qname;
			var123_create_attribute_qname = _var123_create_attribute_qname;
			var125_create_attribute_qname = _var125_create_attribute_qname;
			var127_create_attribute_qname = _var127_create_attribute_qname;
			var129_create_attribute_qname = _var129_create_attribute_qname;
			var131_create_attribute_qname = _var131_create_attribute_qname;
			var133_create_attribute_qname = _var133_create_attribute_qname;
			var135_create_attribute_qname = _var135_create_attribute_qname;
			var137_create_attribute_qname = _var137_create_attribute_qname;
			var139_create_attribute_qname = _var139_create_attribute_qname;
			var141_create_attribute_qname = _var141_create_attribute_qname;
			var143_create_attribute_qname = _var143_create_attribute_qname;
			var145_create_attribute_qname = _var145_create_attribute_qname;
			var147_create_attribute_qname = _var147_create_attribute_qname;
			var149_create_attribute_qname = _var149_create_attribute_qname;
			var151_create_attribute_qname = _var151_create_attribute_qname;
			var153_create_attribute_qname = _var153_create_attribute_qname;
			var155_create_attribute_qname = _var155_create_attribute_qname;
			var157_create_attribute_qname = _var157_create_attribute_qname;
			var159_create_attribute_qname = _var159_create_attribute_qname;
			var161_create_attribute_qname = _var161_create_attribute_qname;
			var163_create_attribute_qname = _var163_create_attribute_qname;
			var165_create_attribute_qname = _var165_create_attribute_qname;
			var167_create_attribute_qname = _var167_create_attribute_qname;
			var169_create_attribute_qname = _var169_create_attribute_qname;
			var171_create_attribute_qname = _var171_create_attribute_qname;
			var173_create_attribute_qname = _var173_create_attribute_qname;
			var175_create_attribute_qname = _var175_create_attribute_qname;
			var177_create_attribute_qname = _var177_create_attribute_qname;
			var179_create_attribute_qname = _var179_create_attribute_qname;
			var181_create_attribute_qname = _var181_create_attribute_qname;
			var183_create_attribute_qname = _var183_create_attribute_qname;
			var185_create_attribute_qname = _var185_create_attribute_qname;
			var187_create_attribute_qname = _var187_create_attribute_qname;
		}

		/// <summary>
		/// Each call builds a fresh Enumerator over this same object, so two loops over one
		/// instance get separate position and state while sharing the captured fields. Because the
		/// fields are never reassigned after construction, repeated enumerations read the same
		/// captured values.
		/// </summary>
		public System.Collections.IEnumerator GetEnumerator()
		{
			// The whole object is passed in as the closure, so the Enumerator needs no copy of the
			// 95 values.
			return new Enumerator(this);
		}

		private partial class Enumerator : IMFEnumerator
		{
		/// <summary>
		/// Starts as null, so reading Current on a new enumerator, before any item has been
		/// produced, returns null rather than throwing.
		/// </summary>
		private object current = null;
		/// <summary>
		/// The counter reported by Position. It starts at 0, and Reset sets it back to 0.
		/// </summary>
		int pos = 0;
		/// <summary>
		/// State number that starts at 1 for a new enumerator. Reset sets it to 0, not to 1, so a
		/// reset enumerator and a newly created one do not start with the same state value.
		/// </summary>
		int state = 1;
		/// <summary>
		/// The only link back to the captured values. It is assigned once in the constructor and
		/// not changed by Reset.
		/// </summary>
		private seq1289_join closure;
		/// <summary>
		/// The 92 IEnumerator fields, from this one onward, are not set by the constructor, so by
		/// C# default rules they start as null. They are fields rather than locals so that any
		/// position reached in them lasts from one call on this enumerator to the next.
		/// </summary>
		private System.Collections.IEnumerator var2_filter;
		private System.Collections.IEnumerator var6_filter;
		private System.Collections.IEnumerator var8_filter;
		private System.Collections.IEnumerator var10_filter;
		private System.Collections.IEnumerator var12_filter;
		private System.Collections.IEnumerator var14_filter;
		private System.Collections.IEnumerator var16_filter;
		private System.Collections.IEnumerator var18_filter;
		private System.Collections.IEnumerator var20_filter;
		private System.Collections.IEnumerator var22_filter;
		private System.Collections.IEnumerator var24_filter;
		private System.Collections.IEnumerator var26_filter;
		private System.Collections.IEnumerator var28_filter;
		private System.Collections.IEnumerator var30_filter;
		private System.Collections.IEnumerator var32_filter;
		private System.Collections.IEnumerator var34_filter;
		private System.Collections.IEnumerator var36_filter;
		private System.Collections.IEnumerator var38_filter;
		private System.Collections.IEnumerator var40_filter;
		private System.Collections.IEnumerator var42_filter;
		private System.Collections.IEnumerator var44_filter;
		private System.Collections.IEnumerator var46_filter;
		private System.Collections.IEnumerator var48_filter;
		private System.Collections.IEnumerator var50_filter;
		private System.Collections.IEnumerator var52_filter;
		private System.Collections.IEnumerator var54_filter;
		private System.Collections.IEnumerator var56_filter;
		private System.Collections.IEnumerator var58_filter;
		private System.Collections.IEnumerator var60_filter;
		private System.Collections.IEnumerator var62_filter;
		private System.Collections.IEnumerator var64_filter;
		private System.Collections.IEnumerator var66_filter;
		private System.Collections.IEnumerator var68_filter;
		private System.Collections.IEnumerator var70_filter;
		private System.Collections.IEnumerator var72_filter;
		private System.Collections.IEnumerator var74_filter;
		private System.Collections.IEnumerator var76_filter;
		private System.Collections.IEnumerator var78_filter;
		private System.Collections.IEnumerator var80_filter;
		private System.Collections.IEnumerator var82_filter;
		private System.Collections.IEnumerator var84_filter;
		private System.Collections.IEnumerator var86_filter;
		private System.Collections.IEnumerator var88_filter;
		private System.Collections.IEnumerator var90_filter;
		private System.Collections.IEnumerator var92_filter;
		private System.Collections.IEnumerator var94_filter;
		private System.Collections.IEnumerator var96_filter;
		private System.Collections.IEnumerator var98_filter;
		private System.Collections.IEnumerator var100_filter;
		private System.Collections.IEnumerator var102_filter;
		private System.Collections.IEnumerator var104_filter;
		private System.Collections.IEnumerator var106_filter;
		private System.Collections.IEnumerator var108_filter;
		private System.Collections.IEnumerator var110_filter;
		private System.Collections.IEnumerator var112_filter;
		private System.Collections.IEnumerator var114_filter;
		private System.Collections.IEnumerator var116_filter;
		private System.Collections.IEnumerator var118_filter;
		private System.Collections.IEnumerator var120_filter;
		private System.Collections.IEnumerator var122_filter;
		private System.Collections.IEnumerator var124_filter;
		private System.Collections.IEnumerator var126_filter;
		private System.Collections.IEnumerator var128_filter;
		private System.Collections.IEnumerator var130_filter;
		private System.Collections.IEnumerator var132_filter;
		private System.Collections.IEnumerator var134_filter;
		private System.Collections.IEnumerator var136_filter;
		private System.Collections.IEnumerator var138_filter;
		private System.Collections.IEnumerator var140_filter;
		private System.Collections.IEnumerator var142_filter;
		private System.Collections.IEnumerator var144_filter;
		private System.Collections.IEnumerator var146_filter;
		private System.Collections.IEnumerator var148_filter;
		private System.Collections.IEnumerator var150_filter;
		private System.Collections.IEnumerator var152_filter;
		private System.Collections.IEnumerator var154_filter;
		private System.Collections.IEnumerator var156_filter;
		private System.Collections.IEnumerator var158_filter;
		private System.Collections.IEnumerator var160_filter;
		private System.Collections.IEnumerator var162_filter;
		private System.Collections.IEnumerator var164_filter;
		private System.Collections.IEnumerator var166_filter;
		private System.Collections.IEnumerator var168_filter;
		private System.Collections.IEnumerator var170_filter;
		private System.Collections.IEnumerator var172_filter;
		private System.Collections.IEnumerator var174_filter;
		private System.Collections.IEnumerator var176_filter;
		private System.Collections.IEnumerator var178_filter;
		private System.Collections.IEnumerator var180_filter;
		private System.Collections.IEnumerator var182_filter;
		private System.Collections.IEnumerator var184_filter;
		private System.Collections.IEnumerator var186_filter;
		/// <summary>
		/// Stores only the closure. The item, position and state keep their field initializers
		/// (null, 0 and 1), and the IEnumerator fields stay null.
		/// </summary>
		public Enumerator(seq1289_join closure)
		{
			this.closure = closure;
		}

		/// <summary>
		/// Sets state to 0 and position to 0. It leaves current and every IEnumerator field as they
		/// are, so Current still returns the last stored item after a reset until a new item is
		/// stored.
		/// </summary>
		public void Reset()
		{
			// Assigns 0 here while the field initializer uses 1. Code that tests the state value
			// therefore sees different values for a reset enumerator and a new one.
			this.state = 0;
			this.pos = 0;
		}

		/// <summary>
		/// Read-only view of pos. It returns 0 both on a new enumerator and right after Reset.
		/// </summary>
		public int Position { get { return pos; } }

		/// <summary>
		/// Returns the stored item as it stands, without checking whether one has been produced:
		/// null before the first item, and unchanged by Reset.
		/// </summary>
		public object Current { get { return this.current; } }
		}
		}
	}

}
