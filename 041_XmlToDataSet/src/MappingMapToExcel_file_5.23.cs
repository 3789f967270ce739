/*
 * Holds the state of an enumerator over a seq232_join sequence: the current item, a position
 * counter, a state value, the sequence itself and one enumerator per filter. The constructor
 * stores the sequence, Reset zeroes the state and position, and Position and Current report pos
 * and current as they stand.
 */
namespace XmlToDataSet {
    #pragma warning disable 0162	// disable the "unreachable code" warning
	public partial class MappingMapToExcel_file_5 : Altova.TraceProvider {
		private partial class seq232_join : System.Collections.IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_5.seq232_join closure;
				/// <summary>
				/// The state starts at 1, while Reset sets it to 0, so a new enumerator and a reset
				/// one begin from different state values.
				/// </summary>
				private int state = 1;

				// filter objects and state for every let-bound var and for at most significant filter 
				private System.Collections.IEnumerator
					var2_filter,
					var6_filter_elements_qname,
					var8_filter_elements_qname,
					var10_filter_elements_qname,
					var12_filter_elements_qname,
					var14_filter_elements_qname,
					var16_filter_elements_qname,
					var18_filter_elements_qname,
					var20_filter_elements_qname,
					var22_filter,
					var24_filter,
					var26_filter,
					var28_filter,
					var30_filter,
					var32_filter,
					var34_filter,
					var36_filter,
					var38_filter,
					var40_filter,
					var42_filter,
					var44_filter,
					var46_filter_elements_qname,
					var48_filter_elements_qname,
					var50_filter,
					var52_filter_elements_qname,
					var54_filter_elements_qname,
					var56_filter_elements_qname,
					var58_filter_elements_qname,
					var60_filter_elements_qname,
					var62_filter_elements_qname,
					var64_filter_elements_qname,
					var66_filter_elements_qname,
					var68_filter_elements_qname,
					var70_filter_elements_qname,
					var72_filter,
					var74_filter,
					var76_filter,
					var78_filter,
					var80_filter_elements_qname,
					var82_filter,
					var84_filter,
					var86_filter,
					var88_filter,
					var90_filter,
					var92_filter,
					var94_filter,
					var96_filter_elements_qname,
					var98_filter,
					var100_filter,
					var102_filter,
					var104_filter;

				public Enumerator(MappingMapToExcel_file_5.seq232_join closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Clears only state and pos; current and every filter enumerator keep their
				/// values.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Returns pos unchanged, so it reads 0 right after Reset.
				/// </summary>
				public int Position {
					get { return pos; }
				}
				#region IEnumerator Members
		
				/// <summary>
				/// Returns the stored value with no check of state or position.
				/// </summary>
				public object Current {
					get { return current; }
				}
				#endregion
			}
		}
    }
}
