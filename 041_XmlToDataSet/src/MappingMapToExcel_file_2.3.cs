/*
 * Provides a lazily evaluated sequence of type seq9_join: the constructor only records its
 * arguments, and each call to GetEnumerator returns a separate Enumerator that works from them.
 * All Enumerator objects from one seq9_join hold a reference to that instance through their
 * closure field, so they share the stored QName, IMFNode and IEnumerable values. Each Enumerator
 * keeps its own current, pos, state and filter fields. Building the sequence therefore does no
 * work on the stored values, and an enumerator that is never advanced never reads them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Web;

using Altova;
using Altova.Types;
using Altova.Mapforce;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_2: Altova.TraceProvider
	{
		private partial class seq9_join : System.Collections.IEnumerable
		{
			/// <summary>
			/// A new Enumerator is created on every call, so two loops over the same seq9_join run
			/// independently, each with its own pos and state, while reading the same values stored
			/// by the constructor.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				// Passing this gives the enumerator its closure, the only way it reaches the
				// constructor arguments.
				return new Enumerator(this);
			}
		
			/// <summary>
			/// The constructor does nothing except assign each argument to the field of the same
			/// name. It checks nothing, so a null argument is stored as given and has no effect
			/// until code reads that field. Changing the parameter list means changing the matching
			/// assignment as well, or that field stays at its default.
			/// </summary>
			public seq9_join(QName var1_create_qname, QName var2_create_qname, IMFNode var3_create_element_qname, QName var4_create_qname, QName var5_create_qname, IMFNode var6_create_attribute_qname, IMFNode var7_create_attribute_qname, IMFNode var8_create_attribute_qname, IMFNode var9_create_attribute_qname, IMFNode var10_create_attribute_qname, IMFNode var11_create_attribute_qname, IMFNode var12_create_attribute_qname, IMFNode var13_create_attribute_qname, IMFNode var14_create_attribute_qname, IMFNode var15_create_attribute_qname, IMFNode var16_create_attribute_qname, IMFNode var17_create_attribute_qname, IMFNode var18_create_attribute_qname, IMFNode var19_create_attribute_qname, IMFNode var20_create_attribute_qname, IMFNode var21_create_attribute_qname, IMFNode var22_create_attribute_qname, IMFNode var23_create_attribute_qname, IMFNode var24_create_attribute_qname, IMFNode var25_create_attribute_qname, IMFNode var26_create_attribute_qname, IEnumerable var27_filter_elements_qname, QName var28_create_qname, IMFNode var29_create_element_qname, IMFNode var30_create_element_qname, IMFNode var31_create_element_qname, IMFNode var32_create_attribute_qname, IMFNode var33_create_attribute_qname, IMFNode var34_create_attribute_qname, IMFNode var35_create_attribute_qname, IMFNode var36_create_attribute_qname, IMFNode var37_create_attribute_qname, IMFNode var38_create_attribute_qname, IMFNode var39_create_attribute_qname, IMFNode var40_create_attribute_qname, IMFNode var41_create_attribute_qname, IMFNode var42_create_attribute_qname, IMFNode var43_create_attribute_qname, IMFNode var44_create_attribute_qname, IMFNode var45_create_attribute_qname, IMFNode var46_create_attribute_qname, IMFNode var47_create_attribute_qname, IMFNode var48_create_attribute_qname, IMFNode var49_create_attribute_qname, IMFNode var50_create_attribute_qname, IMFNode var51_create_attribute_qname, IMFNode var52_create_attribute_qname, IMFNode var53_create_attribute_qname, IMFNode var54_create_attribute_qname, IMFNode var55_create_attribute_qname, IMFNode var56_create_attribute_qname, IMFNode var57_create_attribute_qname, IMFNode var58_create_attribute_qname, IMFNode var59_create_attribute_qname, IMFNode var68_create_element_qname, IMFNode var70_create_attribute_qname, IMFNode var71_create_attribute_qname, IMFNode var72_create_attribute_qname, IMFNode var73_create_attribute_qname, IMFNode var74_create_attribute_qname, IMFNode var75_create_attribute_qname, IMFNode var76_create_attribute_qname, IMFNode var77_create_attribute_qname, IMFNode var78_create_attribute_qname, IMFNode var79_create_attribute_qname, IMFNode var80_create_attribute_qname, IMFNode var81_create_attribute_qname, IMFNode var82_create_attribute_qname, IMFNode var83_create_attribute_qname, IMFNode var84_create_attribute_qname, IMFNode var85_create_attribute_qname, IMFNode var86_create_attribute_qname, IMFNode var87_create_attribute_qname, IMFNode var88_create_attribute_qname, IMFNode var89_create_attribute_qname, IMFNode var90_create_attribute_qname, IMFNode var91_create_attribute_qname, IMFNode var92_create_attribute_qname, IMFNode var93_create_attribute_qname, IMFNode var94_create_attribute_qname, IMFNode var95_create_attribute_qname, IMFNode var96_create_attribute_qname, IMFNode var97_create_attribute_qname, IMFNode var98_create_attribute_qname, IMFNode var99_create_attribute_qname, IMFNode var100_create_attribute_qname, IMFNode var101_create_attribute_qname, IMFNode var102_create_attribute_qname, IMFNode var103_create_attribute_qname, IMFNode var104_create_attribute_qname, IMFNode var105_create_attribute_qname, IMFNode var106_create_attribute_qname, IMFNode var107_create_attribute_qname, IMFNode var108_create_attribute_qname, IMFNode var109_create_attribute_qname, IMFNode var110_create_attribute_qname, IMFNode var111_create_attribute_qname, IMFNode var112_create_attribute_qname, IMFNode var113_create_attribute_qname, IMFNode var117_create_element_qname, IMFNode var118_create_element_qname, IMFNode var119_create_element_qname, IMFNode var120_create_element_qname)
			{
				// Each assignment is independent of the others, so their order does not matter.
				// What matters is that every parameter keeps its one-to-one match with the
				// same-named field.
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
				// var27_filter_elements_qname is the only IEnumerable among the arguments. It is
				// only stored here and not iterated, so any enumeration of it happens after
				// construction, not at this point.
				this.var27_filter_elements_qname = var27_filter_elements_qname;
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
				// The numbering jumps from var59 to var68 and then skips var69. Exactly those
				// numbers, var60 to var67 and var69, are declared as IEnumerator fields inside
				// Enumerator rather than passed in here.
				this.var68_create_element_qname = var68_create_element_qname;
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
				// The jump from var113 to var117 leaves out var114, var115 and var116. Those three
				// numbers are also declared as Enumerator fields, so the constructor's parameters
				// and the enumerator's filter fields together cover var1 to var120.
				this.var117_create_element_qname = var117_create_element_qname;
				this.var118_create_element_qname = var118_create_element_qname;
				this.var119_create_element_qname = var119_create_element_qname;
				this.var120_create_element_qname = var120_create_element_qname;
			}

			private partial class Enumerator : IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				/// <summary>
				/// current starts as null, so Current returns null until the enumerator assigns a
				/// value.
				/// </summary>
				private object current = null;
				/// <summary>
				/// pos gets the default of 0 on construction. Position exposes it without change,
				/// and Reset sets it back to 0.
				/// </summary>
				private int pos;
				/// <summary>
				/// closure is the seq9_join that created this enumerator. Several enumerators can
				/// share one closure, so anything that changes its fields affects every enumerator
				/// built from it.
				/// </summary>
				private seq9_join closure;
			
				/// <summary>
				/// These IEnumerator fields belong to each enumerator, not to the shared closure,
				/// so separate enumerations do not disturb each other's position in them. They
				/// start as null and are not cleared by Reset.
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
				System.Collections.IEnumerator var114_filter;
				System.Collections.IEnumerator var115_filter;
				System.Collections.IEnumerator var116_filter;
			
				/// <summary>
				/// state is set to 1 when the enumerator is created. Reset later sets it to 0, so a
				/// fresh enumerator and a reset one do not hold the same state value.
				/// </summary>
				private int state = 1;
				/// <summary>
				/// Only the closure reference is saved. No filter field is set and nothing is read
				/// from the closure until the enumerator is used.
				/// </summary>
				public Enumerator(seq9_join closure)
				{
					// This is the only assignment of closure, so an enumerator stays tied to one
					// seq9_join for its whole life.
					this.closure = closure;
				}
 
				/// <summary>
				/// Reset sets state and pos to 0. It does not touch current or any filter field, so
				/// Current keeps returning its last value until a new one is assigned.
				/// </summary>
				public void Reset()
				{
					// state moves to 0 here, a different value from the 1 the field starts with.
					state = 0;
					// Zeroing pos makes Position read 0 again after a reset.
					pos = 0;
				}
 
				/// <summary>
				/// Position is a read-only view of pos. Only Reset changes pos within this class
				/// body, and it sets it to 0.
				/// </summary>
				public int Position
				{
					get
					{
						// The value is returned directly, so the result matches pos at the moment
						// of the call.
						return pos;
					}
				}
 
				/// <summary>
				/// Current returns the stored object with no check of state. Reading it before any
				/// value is assigned gives null, and reading it after a Reset gives the last value
				/// assigned.
				/// </summary>
				public object Current
				{
					get
					{
						// The value is returned as object, so a caller expecting a specific type
						// must cast it.
						return current;
					}
				}
			}
		}
	}
}
