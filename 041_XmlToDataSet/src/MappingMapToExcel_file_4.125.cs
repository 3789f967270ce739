/*
 * A reusable enumerable stores one input sequence, one qualified name and 93 node values, and
 * hands out a new enumerator bound to itself on every GetEnumerator call. Neither the constructor
 * nor GetEnumerator does any work on the inputs; they only store references and create the
 * enumerator. Each enumerator keeps its own current value, position, state number and 92
 * enumerator slots, and reaches the shared inputs through its closure reference. As a result,
 * several enumerators made from one instance each have their own position and state. Reset rewinds
 * position and state only, and Current and Position just report stored values.
 */
using System;
using System.Collections;
using System.Xml.Xsl;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Collections.Generic;
using Altova.Mapforce;
using Altova.Types;
namespace XmlToDataSet {
	public partial class MappingMapToExcel_file_4 : Altova.TraceProvider {
		private partial class seq1356_join : IEnumerable {
			/// <summary>
			/// Input sequence given at construction. It is only held here, and each enumerator
			/// reaches it through the closure field.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;
			/// <summary>
			/// Single qualified name stored alongside the sequence and shared by every enumerator
			/// this instance creates.
			/// </summary>
			private Altova.Types.QName var3_create_qname;
			/// <summary>
			/// First of 93 node fields. They are numbered var4, then odd numbers 5 through 187, and
			/// each is filled from the constructor parameter of the same name. The even numbers 2
			/// and 6 through 186 appear instead as enumerator slots in the nested Enumerator.
			/// </summary>
			private IMFNode var4_create_attribute_qname;
			/// <summary>
			/// From here on the node fields step by two, matching the gaps left for the
			/// even-numbered enumerator slots.
			/// </summary>
			private IMFNode var5_create_attribute_qname;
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
			/// <summary>
			/// Last of the 93 node fields. Any new field of this kind needs a matching constructor
			/// parameter and assignment below, or it stays null.
			/// </summary>
			private IMFNode var187_create_attribute_qname;
			/// <summary>
			/// Parameters arrive in the same order as the fields are declared. All but the first
			/// two share the IMFNode type, so swapping two of them at a call site still compiles
			/// and silently stores each value in the wrong field. Callers must match this order
			/// exactly.
			/// </summary>
			public seq1356_join(IEnumerable var1_filter_elements_qname, QName var3_create_qname, IMFNode var4_create_attribute_qname, IMFNode var5_create_attribute_qname, IMFNode var7_create_attribute_qname, IMFNode var9_create_attribute_qname, IMFNode var11_create_attribute_qname, IMFNode var13_create_attribute_qname, IMFNode var15_create_attribute_qname, IMFNode var17_create_attribute_qname, IMFNode var19_create_attribute_qname, IMFNode var21_create_attribute_qname, IMFNode var23_create_attribute_qname, IMFNode var25_create_attribute_qname, IMFNode var27_create_attribute_qname, IMFNode var29_create_attribute_qname, IMFNode var31_create_attribute_qname, IMFNode var33_create_attribute_qname, IMFNode var35_create_attribute_qname, IMFNode var37_create_attribute_qname, IMFNode var39_create_attribute_qname, IMFNode var41_create_attribute_qname, IMFNode var43_create_attribute_qname, IMFNode var45_create_attribute_qname, IMFNode var47_create_attribute_qname, IMFNode var49_create_attribute_qname, IMFNode var51_create_attribute_qname, IMFNode var53_create_attribute_qname, IMFNode var55_create_attribute_qname, IMFNode var57_create_attribute_qname, IMFNode var59_create_attribute_qname, IMFNode var61_create_attribute_qname, IMFNode var63_create_attribute_qname, IMFNode var65_create_attribute_qname, IMFNode var67_create_attribute_qname, IMFNode var69_create_attribute_qname, IMFNode var71_create_attribute_qname, IMFNode var73_create_attribute_qname, IMFNode var75_create_attribute_qname, IMFNode var77_create_attribute_qname, IMFNode var79_create_attribute_qname, IMFNode var81_create_attribute_qname, IMFNode var83_create_attribute_qname, IMFNode var85_create_attribute_qname, IMFNode var87_create_attribute_qname, IMFNode var89_create_attribute_qname, IMFNode var91_create_attribute_qname, IMFNode var93_create_attribute_qname, IMFNode var95_create_attribute_qname, IMFNode var97_create_attribute_qname, IMFNode var99_create_attribute_qname, IMFNode var101_create_attribute_qname, IMFNode var103_create_attribute_qname, IMFNode var105_create_attribute_qname, IMFNode var107_create_attribute_qname, IMFNode var109_create_attribute_qname, IMFNode var111_create_attribute_qname, IMFNode var113_create_attribute_qname, IMFNode var115_create_attribute_qname, IMFNode var117_create_attribute_qname, IMFNode var119_create_attribute_qname, IMFNode var121_create_attribute_qname, IMFNode var123_create_attribute_qname, IMFNode var125_create_attribute_qname, IMFNode var127_create_attribute_qname, IMFNode var129_create_attribute_qname, IMFNode var131_create_attribute_qname, IMFNode var133_create_attribute_qname, IMFNode var135_create_attribute_qname, IMFNode var137_create_attribute_qname, IMFNode var139_create_attribute_qname, IMFNode var141_create_attribute_qname, IMFNode var143_create_attribute_qname, IMFNode var145_create_attribute_qname, IMFNode var147_create_attribute_qname, IMFNode var149_create_attribute_qname, IMFNode var151_create_attribute_qname, IMFNode var153_create_attribute_qname, IMFNode var155_create_attribute_qname, IMFNode var157_create_attribute_qname, IMFNode var159_create_attribute_qname, IMFNode var161_create_attribute_qname, IMFNode var163_create_attribute_qname, IMFNode var165_create_attribute_qname, IMFNode var167_create_attribute_qname, IMFNode var169_create_attribute_qname, IMFNode var171_create_attribute_qname, IMFNode var173_create_attribute_qname, IMFNode var175_create_attribute_qname, IMFNode var177_create_attribute_qname, IMFNode var179_create_attribute_qname, IMFNode var181_create_attribute_qname, IMFNode var183_create_attribute_qname, IMFNode var185_create_attribute_qname, IMFNode var187_create_attribute_qname) {
				// No argument is checked for null. A null is stored as is and only matters to code
				// that later reads the field.
				this.var1_filter_elements_qname = var1_filter_elements_qname;
				// The qualified name is stored the same way as the other arguments, with no
				// validation.
				this.var3_create_qname = var3_create_qname;
				// The node assignments that follow pair each parameter with the field of the same
				// name. A missed line would leave that field at its default null, not raise an
				// error.
				this.var4_create_attribute_qname = var4_create_attribute_qname;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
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
				// After this last assignment the instance holds no per-enumeration state. That is
				// why one instance can hand out any number of independent enumerators.
				this.var187_create_attribute_qname = var187_create_attribute_qname;
			}
			/// <summary>
			/// Each call builds a fresh enumerator with this instance as its closure. Two foreach
			/// loops over the same object therefore each start from the enumerator's initial values
			/// rather than continuing each other's position.
			/// </summary>
			public IEnumerator GetEnumerator() {
				// The new enumerator starts with pos 0, a null current value, state 1 and all 92
				// enumerator slots null.
				return new Enumerator(this);
			}
			private partial class Enumerator : IMFEnumerator, IEnumerator, IDisposable {
				/// <summary>
				/// Value returned by Current. It starts as null, the default for object. Reset does
				/// not touch it, so it keeps the last value assigned.
				/// </summary>
				private object current;
				/// <summary>
				/// Position counter returned by Position. It begins at 0 by default initialization,
				/// and Reset sets it back to 0.
				/// </summary>
				private int pos;
				/// <summary>
				/// Owning enumerable whose fields supply the inputs. The same object is shared by
				/// every enumerator created from it, while the fields below belong to this
				/// enumerator alone.
				/// </summary>
				private seq1356_join closure;
				/// <summary>
				/// First of 92 enumerator slots, numbered 2 and then even numbers 6 through 186.
				/// All are null when the enumerator is constructed, and nothing shown here assigns
				/// them.
				/// </summary>
				private IEnumerator var2_filter;
				private IEnumerator var6_filter;
				private IEnumerator var8_filter;
				private IEnumerator var10_filter;
				private IEnumerator var12_filter;
				private IEnumerator var14_filter;
				private IEnumerator var16_filter;
				private IEnumerator var18_filter;
				private IEnumerator var20_filter;
				private IEnumerator var22_filter;
				private IEnumerator var24_filter;
				private IEnumerator var26_filter;
				private IEnumerator var28_filter;
				private IEnumerator var30_filter;
				private IEnumerator var32_filter;
				private IEnumerator var34_filter;
				private IEnumerator var36_filter;
				private IEnumerator var38_filter;
				private IEnumerator var40_filter;
				private IEnumerator var42_filter;
				private IEnumerator var44_filter;
				private IEnumerator var46_filter;
				private IEnumerator var48_filter;
				private IEnumerator var50_filter;
				private IEnumerator var52_filter;
				private IEnumerator var54_filter;
				private IEnumerator var56_filter;
				private IEnumerator var58_filter;
				private IEnumerator var60_filter;
				private IEnumerator var62_filter;
				private IEnumerator var64_filter;
				private IEnumerator var66_filter;
				private IEnumerator var68_filter;
				private IEnumerator var70_filter;
				private IEnumerator var72_filter;
				private IEnumerator var74_filter;
				private IEnumerator var76_filter;
				private IEnumerator var78_filter;
				private IEnumerator var80_filter;
				private IEnumerator var82_filter;
				private IEnumerator var84_filter;
				private IEnumerator var86_filter;
				private IEnumerator var88_filter;
				private IEnumerator var90_filter;
				private IEnumerator var92_filter;
				private IEnumerator var94_filter;
				private IEnumerator var96_filter;
				private IEnumerator var98_filter;
				private IEnumerator var100_filter;
				private IEnumerator var102_filter;
				private IEnumerator var104_filter;
				private IEnumerator var106_filter;
				private IEnumerator var108_filter;
				private IEnumerator var110_filter;
				private IEnumerator var112_filter;
				private IEnumerator var114_filter;
				private IEnumerator var116_filter;
				private IEnumerator var118_filter;
				private IEnumerator var120_filter;
				private IEnumerator var122_filter;
				private IEnumerator var124_filter;
				private IEnumerator var126_filter;
				private IEnumerator var128_filter;
				private IEnumerator var130_filter;
				private IEnumerator var132_filter;
				private IEnumerator var134_filter;
				private IEnumerator var136_filter;
				private IEnumerator var138_filter;
				private IEnumerator var140_filter;
				private IEnumerator var142_filter;
				private IEnumerator var144_filter;
				private IEnumerator var146_filter;
				private IEnumerator var148_filter;
				private IEnumerator var150_filter;
				private IEnumerator var152_filter;
				private IEnumerator var154_filter;
				private IEnumerator var156_filter;
				private IEnumerator var158_filter;
				private IEnumerator var160_filter;
				private IEnumerator var162_filter;
				private IEnumerator var164_filter;
				private IEnumerator var166_filter;
				private IEnumerator var168_filter;
				private IEnumerator var170_filter;
				private IEnumerator var172_filter;
				private IEnumerator var174_filter;
				private IEnumerator var176_filter;
				private IEnumerator var178_filter;
				private IEnumerator var180_filter;
				private IEnumerator var182_filter;
				private IEnumerator var184_filter;
				/// <summary>
				/// Last enumerator slot. Reset does not clear any of these slots, so whatever they
				/// hold survives a rewind.
				/// </summary>
				private IEnumerator var186_filter;
				/// <summary>
				/// A new enumerator begins with state 1, while Reset stores 0. The state after
				/// Reset is therefore not the same number as the state after construction.
				/// </summary>
				private int state = 1;
				/// <summary>
				/// Records only the closure. Every other field keeps its initializer or default:
				/// pos 0, current null, state 1 and every enumerator slot null.
				/// </summary>
				public Enumerator(seq1356_join closure) {
					// The reference is stored, not checked. A null closure would be kept and only
					// matter when the shared inputs are read.
					this.closure = closure;
				}
				/// <summary>
				/// Rewinds only pos and state. The current value and the 92 enumerator slots keep
				/// whatever they held, so Current can still return the last value right after a
				/// Reset.
				/// </summary>
				public void Reset() {
					// Sets state to 0 rather than the initial 1. For example, a fresh enumerator
					// reports state 1, while the same enumerator after Reset holds state 0.
					state = 0;
					// Position reads 0 after this line, the same as for a newly created
					// enumerator.
					pos = 0;
				}
				/// <summary>
				/// Read-only view of pos. Its value changes only through code that writes pos, such
				/// as Reset.
				/// </summary>
				public int Position {
					// Returns the counter as stored, with no check on state.
					get { return pos; }
				}
				/// <summary>
				/// Returns the stored value without checking state. Reading it before any value is
				/// assigned gives null instead of throwing.
				/// </summary>
				public object Current {
					// No copy or conversion happens here; the caller gets exactly the object held
					// in current.
					get { return current; }
				}
			}
		}
	}
}
