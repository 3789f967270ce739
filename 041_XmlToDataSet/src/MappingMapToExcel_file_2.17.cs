/*
 * Builds lazy sequences of mapping values, each run by a small state machine in a nested
 * Enumerator. seq164_seq_ and seq165_seq_ each yield exactly three items in order: the first
 * stored attribute node, the second stored node, and then a fixed string. seq166_join stores an
 * element source, two qualified names and a long run of attribute nodes, and its Enumerator pairs
 * that stored closure with its own set of enumerator fields. Every GetEnumerator call builds a
 * fresh Enumerator over the same closure, so separate passes share inputs but not position.
 */
using System;
using System.Collections;
using System.Web;
using System.Security.Cryptography;
using System.Xml.XPath;

using Altova.Mapforce;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_2: Altova.TraceProvider
	{
		partial class seq164_seq_ : System.Collections.IEnumerable
		{
			partial class Enumerator: IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				/// <summary>
				/// Steps through states 1, 2, 3 and then 0: the first call yields the closure's
				/// var1 node, the second its var2 node, the third the string
				/// TotalIncomeChargeableUnHP, and the fourth returns false. pos rises by one on
				/// each true result, so after the third call Position is 3.
				/// </summary>
				public bool MoveNext()
				{
					// Every case returns, so the loop body runs at most once per call; the while
					// condition only makes a call with state already 0 fall through to return
					// false.
					while (state != 0) switch (state)
					{
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						case 3:
							// Writing state 0 before returning marks the end, so the next call
							// skips the loop and returns false while current still holds this
							// string.
							state = 0;
							current = @"TotalIncomeChargeableUnHP";
							pos++;
							return true;
					}
					return false;
				}
				/// <summary>
				/// Holds no resources, so disposing does nothing and leaves state and current as
				/// they are.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Same three-step shape as seq164_seq_, ending with SpIncome instead; the two nodes are
		/// fixed at construction and read from the closure on each step.
		/// </summary>
		class seq165_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Yielded first by every pass; assigned only in the constructor.
			/// </summary>
			IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Yielded second by every pass; assigned only in the constructor.
			/// </summary>
			IMFNode var2_create_attribute_qname;

			public seq165_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			/// <summary>
			/// Returns a new Enumerator starting at state 1 on each call, so two loops over one
			/// instance run independently and both see all three items.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			class Enumerator: IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				/// <summary>
				/// Last value yielded; null until the first successful MoveNext and left unchanged
				/// once the sequence has ended.
				/// </summary>
				object current;
				/// <summary>
				/// Values 1, 2 and 3 select the next item to yield and 0 means exhausted; starting
				/// at 1 makes the first MoveNext yield var1.
				/// </summary>
				int state = 1;
				/// <summary>
				/// Count of items yielded so far, exposed through Position.
				/// </summary>
				int pos;
				/// <summary>
				/// The owning sequence, read for its two nodes at each step rather than copied into
				/// this enumerator.
				/// </summary>
				MappingMapToExcel_file_2.seq165_seq_ closure;
				public Enumerator(MappingMapToExcel_file_2.seq165_seq_ closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// Writes state 0 rather than 1, so a MoveNext after Reset returns false; a new
				/// pass needs a fresh enumerator from GetEnumerator. pos is zeroed so Position
				/// reads 0 afterwards.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position
				{
					get
					{
						return pos;
					}
				}
				/// <summary>
				/// Returns the stored value without checking state, so it does not throw before the
				/// first MoveNext or after the end.
				/// </summary>
				public object Current
				{
					get
					{
						return current;
					}
				}
				/// <summary>
				/// Example: successive calls yield var1 with pos 1, var2 with pos 2, SpIncome with
				/// pos 3, and then false with pos staying at 3.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) switch (state)
					{
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						case 3:
							state = 0;
							current = @"SpIncome";
							pos++;
							return true;
					}
					return false;
				}
				public void Dispose()
				{
				}
			}
		}

		partial class seq166_join : System.Collections.IEnumerable
		{
			/// <summary>
			/// Closure fields and Enumerator fields share one numbering: var1, var3, var4, var5 and
			/// the odd numbers var7 to var99 live here, while var2, var6 and the even numbers var8
			/// to var98 live on Enumerator.
			/// </summary>
			System.Collections.IEnumerable var1_filter_elements_qname;
			/// <summary>
			/// The two QName fields sit at var3 and var5; every other field from var4 onward holds
			/// an IMFNode stored exactly as passed.
			/// </summary>
			Altova.Types.QName var3_create_qname;
			IMFNode var4_create_attribute_qname;
			Altova.Types.QName var5_create_qname;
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

			/// <summary>
			/// Takes 51 arguments in field order and stores each one; callers must keep that order,
			/// since most parameters share the type IMFNode and a swapped pair would still compile.
			/// </summary>
			public seq166_join(System.Collections.IEnumerable var1_filter_elements_qname, Altova.Types.QName var3_create_qname, IMFNode var4_create_attribute_qname, Altova.Types.QName var5_create_qname, IMFNode var7_create_attribute_qname, IMFNode var9_create_attribute_qname, IMFNode var11_create_attribute_qname, IMFNode var13_create_attribute_qname, IMFNode var15_create_attribute_qname, IMFNode var17_create_attribute_qname, IMFNode var19_create_attribute_qname, IMFNode var21_create_attribute_qname, IMFNode var23_create_attribute_qname, IMFNode var25_create_attribute_qname, IMFNode var27_create_attribute_qname, IMFNode var29_create_attribute_qname, IMFNode var31_create_attribute_qname, IMFNode var33_create_attribute_qname, IMFNode var35_create_attribute_qname, IMFNode var37_create_attribute_qname, IMFNode var39_create_attribute_qname, IMFNode var41_create_attribute_qname, IMFNode var43_create_attribute_qname, IMFNode var45_create_attribute_qname, IMFNode var47_create_attribute_qname, IMFNode var49_create_attribute_qname, IMFNode var51_create_attribute_qname, IMFNode var53_create_attribute_qname, IMFNode var55_create_attribute_qname, IMFNode var57_create_attribute_qname, IMFNode var59_create_attribute_qname, IMFNode var61_create_attribute_qname, IMFNode var63_create_attribute_qname, IMFNode var65_create_attribute_qname, IMFNode var67_create_attribute_qname, IMFNode var69_create_attribute_qname, IMFNode var71_create_attribute_qname, IMFNode var73_create_attribute_qname, IMFNode var75_create_attribute_qname, IMFNode var77_create_attribute_qname, IMFNode var79_create_attribute_qname, IMFNode var81_create_attribute_qname, IMFNode var83_create_attribute_qname, IMFNode var85_create_attribute_qname, IMFNode var87_create_attribute_qname, IMFNode var89_create_attribute_qname, IMFNode var91_create_attribute_qname, IMFNode var93_create_attribute_qname, IMFNode var95_create_attribute_qname, IMFNode var97_create_attribute_qname, IMFNode var99_create_attribute_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
				this.var3_create_qname = var3_create_qname;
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
			}
			/// <summary>
			/// Each call builds a new Enumerator over this instance, so every pass shares these
			/// stored inputs but has its own state, pos and enumerator fields.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			partial class Enumerator: IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				/// <summary>
				/// Last value stored for the pass; null until something is assigned.
				/// </summary>
				object current;
				/// <summary>
				/// Starts at 1 like the three-item sequences above; 0 is the value Reset writes.
				/// </summary>
				int state = 1;
				int pos;
				/// <summary>
				/// Gives this enumerator access to the 51 inputs stored by the seq166_join
				/// constructor.
				/// </summary>
				MappingMapToExcel_file_2.seq166_join closure;
				/// <summary>
				/// Forty-eight enumerator fields, one set per Enumerator instance, so passes over
				/// the same seq166_join never share them.
				/// </summary>
				System.Collections.IEnumerator var2_filter;
				System.Collections.IEnumerator var6_filter;
				System.Collections.IEnumerator var8_filter;
				System.Collections.IEnumerator var10_filter;
				System.Collections.IEnumerator var12_filter_elements_qname;
				System.Collections.IEnumerator var14_filter;
				System.Collections.IEnumerator var16_filter_elements_qname;
				System.Collections.IEnumerator var18_filter;
				System.Collections.IEnumerator var20_filter_elements_qname;
				System.Collections.IEnumerator var22_filter;
				System.Collections.IEnumerator var24_filter;
				System.Collections.IEnumerator var26_filter;
				System.Collections.IEnumerator var28_filter;
				System.Collections.IEnumerator var30_filter;
				System.Collections.IEnumerator var32_filter;
				System.Collections.IEnumerator var34_filter;
				System.Collections.IEnumerator var36_filter;
				System.Collections.IEnumerator var38_filter;
				System.Collections.IEnumerator var40_filter;
				System.Collections.IEnumerator var42_filter;
				System.Collections.IEnumerator var44_filter;
				System.Collections.IEnumerator var46_filter;
				System.Collections.IEnumerator var48_filter;
				System.Collections.IEnumerator var50_filter_elements_qname;
				System.Collections.IEnumerator var52_filter_elements_qname;
				System.Collections.IEnumerator var54_filter;
				System.Collections.IEnumerator var56_filter;
				System.Collections.IEnumerator var58_filter_elements_qname;
				System.Collections.IEnumerator var60_filter_elements_qname;
				System.Collections.IEnumerator var62_filter_elements_qname;
				System.Collections.IEnumerator var64_filter;
				System.Collections.IEnumerator var66_filter;
				System.Collections.IEnumerator var68_filter;
				System.Collections.IEnumerator var70_filter_elements_qname;
				System.Collections.IEnumerator var72_filter_elements_qname;
				System.Collections.IEnumerator var74_filter_elements_qname;
				System.Collections.IEnumerator var76_filter_elements_qname;
				System.Collections.IEnumerator var78_filter_elements_qname;
				System.Collections.IEnumerator var80_filter;
				System.Collections.IEnumerator var82_filter;
				System.Collections.IEnumerator var84_filter;
				System.Collections.IEnumerator var86_filter;
				System.Collections.IEnumerator var88_filter;
				System.Collections.IEnumerator var90_filter_elements_qname;
				System.Collections.IEnumerator var92_filter;
				System.Collections.IEnumerator var94_filter;
				System.Collections.IEnumerator var96_filter;
				System.Collections.IEnumerator var98_filter;
				public Enumerator(MappingMapToExcel_file_2.seq166_join closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// As in seq165_seq_, writes state 0 and pos 0; none of the enumerator fields are
				/// touched.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				/// <summary>
				/// Reports pos, the number of items yielded so far in this pass.
				/// </summary>
				public int Position
				{
					get
					{
						return pos;
					}
				}
				/// <summary>
				/// Returns whatever was last stored in current without checking state, so it gives
				/// null before anything is stored.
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
