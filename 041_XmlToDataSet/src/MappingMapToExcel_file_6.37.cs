/*
 * Declares the enumerator state for seq390_join, a partial nested IEnumerable inside the partial
 * MappingMapToExcel_file_6 class, which derives from Altova.TraceProvider. An Enumerator is built
 * with its seq390_join and offers a read-only cursor: Current and Position return private fields
 * without changing them. It also holds 85 IEnumerator fields and an integer state. The state
 * starts at 1 in a new instance, and Reset sets both state and the position counter to 0.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Altova.Mapforce;

using System.Data.OleDb;


namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
	{
		private partial class seq390_join : System.Collections.IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				/// <summary>
				/// The constructor only stores the given seq390_join. It starts no inner
				/// enumerators and sets no cursor fields, so current, pos and all the IEnumerator
				/// fields keep their default values until other code assigns them.
				/// </summary>
				public Enumerator(seq390_join closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Sets state to 0 and pos to 0. It does not clear current or any of the
				/// IEnumerator fields, so Current still returns the last stored item after a reset.
				/// Because the field initializer sets state to 1, a reset enumerator and a newly
				/// constructed one hold different state values: 0 against 1.
				/// </summary>
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}
				/// <summary>
				/// Returns pos as it is. It is 0 for a new instance and 0 again after Reset, and no
				/// code here increments it.
				/// </summary>
				public int Position
				{
					get
					{
						return this.pos;
					}
				}
				/// <summary>
				/// Returns the stored object, or null if nothing has been assigned yet. Reading
				/// this property never advances the enumerator.
				/// </summary>
				public object Current
				{
					get
					{
						return this.current;
					}
				}
				
				/// <summary>
				/// The item that Current returns. Its type is object, so callers must cast it to
				/// whatever type they expect.
				/// </summary>
				private object current;
				/// <summary>
				/// The counter behind Position. Reset sets it to 0, which is also its default
				/// value.
				/// </summary>
				private int pos;
				/// <summary>
				/// The seq390_join passed to the constructor. Only the constructor assigns it, and
				/// Reset keeps it, so the enumerator stays tied to one sequence for its whole life.
				/// </summary>
				private seq390_join closure;
				/// <summary>
				/// This field and the 84 after it, with even numbers from var2 to var170, are all
				/// untyped IEnumerator references. They are null until assigned, and Reset leaves
				/// them as they are, so any value they hold survives a reset.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private System.Collections.IEnumerator var6_filter_elements_qname;
				private System.Collections.IEnumerator var8_filter_elements_qname;
				private System.Collections.IEnumerator var10_filter_elements_qname;
				private System.Collections.IEnumerator var12_filter_elements_qname;
				private System.Collections.IEnumerator var14_filter_elements_qname;
				private System.Collections.IEnumerator var16_filter_elements_qname;
				private System.Collections.IEnumerator var18_filter_elements_qname;
				private System.Collections.IEnumerator var20_filter_elements_qname;
				private System.Collections.IEnumerator var22_filter_elements_qname;
				private System.Collections.IEnumerator var24_filter_elements_qname;
				private System.Collections.IEnumerator var26_filter_elements_qname;
				private System.Collections.IEnumerator var28_filter_elements_qname;
				private System.Collections.IEnumerator var30_filter_elements_qname;
				private System.Collections.IEnumerator var32_filter_elements_qname;
				private System.Collections.IEnumerator var34_filter_elements_qname;
				private System.Collections.IEnumerator var36_filter_elements_qname;
				private System.Collections.IEnumerator var38_filter_elements_qname;
				private System.Collections.IEnumerator var40_filter_elements_qname;
				private System.Collections.IEnumerator var42_filter_elements_qname;
				private System.Collections.IEnumerator var44_filter_elements_qname;
				private System.Collections.IEnumerator var46_filter_elements_qname;
				private System.Collections.IEnumerator var48_filter_elements_qname;
				private System.Collections.IEnumerator var50_filter_elements_qname;
				private System.Collections.IEnumerator var52_filter_elements_qname;
				private System.Collections.IEnumerator var54_filter_elements_qname;
				private System.Collections.IEnumerator var56_filter_elements_qname;
				private System.Collections.IEnumerator var58_filter_elements_qname;
				private System.Collections.IEnumerator var60_filter_elements_qname;
				private System.Collections.IEnumerator var62_filter_elements_qname;
				private System.Collections.IEnumerator var64_filter_elements_qname;
				private System.Collections.IEnumerator var66_filter_elements_qname;
				private System.Collections.IEnumerator var68_filter_elements_qname;
				private System.Collections.IEnumerator var70_filter_elements_qname;
				private System.Collections.IEnumerator var72_filter_elements_qname;
				private System.Collections.IEnumerator var74_filter_elements_qname;
				private System.Collections.IEnumerator var76_filter_elements_qname;
				private System.Collections.IEnumerator var78_filter_elements_qname;
				private System.Collections.IEnumerator var80_filter_elements_qname;
				private System.Collections.IEnumerator var82_filter_elements_qname;
				private System.Collections.IEnumerator var84_filter_elements_qname;
				private System.Collections.IEnumerator var86_filter_elements_qname;
				private System.Collections.IEnumerator var88_filter_elements_qname;
				private System.Collections.IEnumerator var90_filter_elements_qname;
				private System.Collections.IEnumerator var92_filter_elements_qname;
				private System.Collections.IEnumerator var94_filter_elements_qname;
				private System.Collections.IEnumerator var96_filter_elements_qname;
				private System.Collections.IEnumerator var98_filter_elements_qname;
				private System.Collections.IEnumerator var100_filter_elements_qname;
				private System.Collections.IEnumerator var102_filter_elements_qname;
				private System.Collections.IEnumerator var104_filter_elements_qname;
				private System.Collections.IEnumerator var106_filter_elements_qname;
				private System.Collections.IEnumerator var108_filter_elements_qname;
				private System.Collections.IEnumerator var110_filter_elements_qname;
				private System.Collections.IEnumerator var112_filter_elements_qname;
				private System.Collections.IEnumerator var114_filter_elements_qname;
				private System.Collections.IEnumerator var116_filter_elements_qname;
				private System.Collections.IEnumerator var118_filter_elements_qname;
				private System.Collections.IEnumerator var120_filter_elements_qname;
				private System.Collections.IEnumerator var122_filter_elements_qname;
				private System.Collections.IEnumerator var124_filter_elements_qname;
				private System.Collections.IEnumerator var126_filter_elements_qname;
				private System.Collections.IEnumerator var128_filter_elements_qname;
				private System.Collections.IEnumerator var130_filter_elements_qname;
				private System.Collections.IEnumerator var132_filter_elements_qname;
				private System.Collections.IEnumerator var134_filter_elements_qname;
				private System.Collections.IEnumerator var136_filter_elements_qname;
				private System.Collections.IEnumerator var138_filter_elements_qname;
				private System.Collections.IEnumerator var140_filter_elements_qname;
				private System.Collections.IEnumerator var142_filter_elements_qname;
				private System.Collections.IEnumerator var144_filter_elements_qname;
				private System.Collections.IEnumerator var146_filter_elements_qname;
				private System.Collections.IEnumerator var148_filter_elements_qname;
				private System.Collections.IEnumerator var150_filter_elements_qname;
				private System.Collections.IEnumerator var152_filter_elements_qname;
				private System.Collections.IEnumerator var154_filter_elements_qname;
				private System.Collections.IEnumerator var156_filter_elements_qname;
				private System.Collections.IEnumerator var158_filter_elements_qname;
				private System.Collections.IEnumerator var160_filter_elements_qname;
				private System.Collections.IEnumerator var162_filter_elements_qname;
				private System.Collections.IEnumerator var164_filter_elements_qname;
				private System.Collections.IEnumerator var166_filter_elements_qname;
				private System.Collections.IEnumerator var168_filter_elements_qname;
				private System.Collections.IEnumerator var170_filter_elements_qname;
				
				/// <summary>
				/// Initialized to 1 for every new Enumerator, while Reset stores 0. Any change to
				/// these two values must keep them matched to how the state is read elsewhere in
				/// the class.
				/// </summary>
				private int state = 1;
			}
		}
	}
}
