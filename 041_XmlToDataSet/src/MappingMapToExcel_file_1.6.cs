/*
 * Defines the state of an enumerator over a seq42_join: the seq42_join passed to its constructor,
 * a current value and position that are exposed read-only, an integer state, and a long list of
 * enumerator fields for filtered element sequences. A new enumerator starts with state 1, while
 * Reset sets state and position to 0, so a reset enumerator and a new one hold different state
 * values.
 */
namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_1 : Altova.TraceProvider
	{
		private partial class seq42_join : System.Collections.IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Returned as-is by Current; like every reference field here, it is null until
				/// something assigns it.
				/// </summary>
				private object current;
				/// <summary>
				/// Returned by Position; starts at 0 by default and Reset sets it back to 0.
				/// </summary>
				private int pos;
				/// <summary>
				/// The seq42_join instance given to the constructor; it is the only field the
				/// constructor sets.
				/// </summary>
				private seq42_join closure;
				/// <summary>
				/// These enumerator fields are all null until assigned, and Reset leaves them as
				/// they are.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private System.Collections.IEnumerator var6_filter_elements_qname;
				private System.Collections.IEnumerator var9_filter;
				private System.Collections.IEnumerator var11_filter;
				private System.Collections.IEnumerator var13_filter_elements_qname;
				private System.Collections.IEnumerator var15_filter_elements_qname;
				private System.Collections.IEnumerator var17_filter_elements_qname;
				private System.Collections.IEnumerator var19_filter_elements_qname;
				private System.Collections.IEnumerator var21_filter_elements_qname;
				private System.Collections.IEnumerator var23_filter_elements_qname;
				private System.Collections.IEnumerator var25_filter_elements_qname;
				private System.Collections.IEnumerator var27_filter;
				private System.Collections.IEnumerator var29_filter;
				private System.Collections.IEnumerator var31_filter_elements_qname;
				private System.Collections.IEnumerator var33_filter_elements_qname;
				private System.Collections.IEnumerator var35_filter_elements_qname;
				private System.Collections.IEnumerator var37_filter_elements_qname;
				private System.Collections.IEnumerator var39_filter;
				private System.Collections.IEnumerator var41_filter_elements_qname;
				private System.Collections.IEnumerator var43_filter;
				private System.Collections.IEnumerator var45_filter;
				private System.Collections.IEnumerator var47_filter;
				private System.Collections.IEnumerator var49_filter_elements_qname;
				private System.Collections.IEnumerator var51_filter;
				private System.Collections.IEnumerator var53_filter;
				private System.Collections.IEnumerator var55_filter_elements_qname;
				private System.Collections.IEnumerator var57_filter;
				private System.Collections.IEnumerator var59_filter;
				private System.Collections.IEnumerator var61_filter;
				private System.Collections.IEnumerator var63_filter_elements_qname;
				private System.Collections.IEnumerator var65_filter_elements_qname;
				private System.Collections.IEnumerator var67_filter_elements_qname;
				private System.Collections.IEnumerator var69_filter_elements_qname;
				private System.Collections.IEnumerator var71_filter_elements_qname;
				private System.Collections.IEnumerator var73_filter_elements_qname;
				private System.Collections.IEnumerator var75_filter_elements_qname;
				private System.Collections.IEnumerator var77_filter_elements_qname;
				private System.Collections.IEnumerator var79_filter_elements_qname;

				/// <summary>
				/// Starts at 1 for a new enumerator, whereas Reset sets it to 0.
				/// </summary>
				private int state = 1;
				public Enumerator(seq42_join closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// Clears only state and pos, leaving current and all the enumerator fields
				/// unchanged.
				/// </summary>
				public void Reset ()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Read-only view of pos.
				/// </summary>
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
			}
		}
	}
}
