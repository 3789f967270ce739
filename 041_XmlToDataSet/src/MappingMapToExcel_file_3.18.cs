/*
 * Builds small sequences of attribute nodes and string values, each one an IEnumerable whose
 * enumerator walks through them as a state machine. seq165_seq_ and seq166_seq_ each yield the two
 * nodes they hold and then a fixed string, so enumerating either one gives exactly three items in
 * that order. seq167_join takes a filtered element sequence, two qualified names and many
 * attribute nodes when it is constructed. Its enumerator keeps enumerator fields that live on
 * between MoveNext calls. Each GetEnumerator call makes a new enumerator over the same stored
 * values, so two enumerations never share a position.
 */
using System.Xml.Schema;
using System.Collections;
using Altova.Mapforce;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_3 : Altova.TraceProvider 
	{
		private partial class seq165_seq_ : System.Collections.IEnumerable
		{
			partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Steps through three states and yields one item per call: the first stored node
				/// (state 1 to 2), the second stored node (2 to 3), then the literal
				/// "TotalIncomeChargeableUnHP" (3 to 0). For example, the first three calls return
				/// true with pos reaching 1, 2 and 3, and the fourth returns false.
				/// </summary>
				public bool MoveNext()
				{
					// Every case returns, so the loop body runs at most once per call; the loop
					// condition only decides whether there is anything left to yield.
					while (state != 0)
					{
						switch (state)
						{
							// The first item is the closure's first node, read when MoveNext is
							// called rather than when the enumerator was built.
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;

							// Moving to state 3 here means the next call yields the literal, which
							// keeps the two nodes ahead of the text in the output order.
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;

							// Setting state to 0 before returning makes this the last item; the
							// next call skips the loop and reports the end.
							case 3:
								state = 0;
								current = "TotalIncomeChargeableUnHP";
								pos++;
								return true;

						}
					}
					// Reached only once state is 0. current is not cleared, so Current still
					// returns the literal after the end.
					return false;
				}

				/// <summary>
				/// The enumerator holds only references and counters, so there is nothing to
				/// release.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Same shape as seq165_seq_, but it holds its nodes itself and yields "SpIncome" as its
		/// third item.
		/// </summary>
		private class seq166_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Yielded first by every enumerator made from this instance; set only in the
			/// constructor.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			/// <summary>
			/// Stores both node references without checking them, so a null argument becomes a null
			/// item in the sequence instead of an error here.
			/// </summary>
			public seq166_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				{
					this.var1_create_attribute_qname = var1_create_attribute_qname;
					this.var2_create_attribute_qname = var2_create_attribute_qname;
				}
			}

			/// <summary>
			/// Each call starts a separate enumerator at state 1, so the sequence can be enumerated
			/// more than once and each pass yields the same three items.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			/// <summary>
			/// Implements the IMFEnumerator contract, which adds Position to the usual MoveNext and
			/// Current.
			/// </summary>
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Back-reference to the owning sequence; MoveNext reads the nodes through it each
				/// time they are yielded.
				/// </summary>
				private seq166_seq_ closure;

				public Enumerator(seq166_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Counts the items yielded so far: 0 before the first MoveNext, and 3 after the
				/// last item.
				/// </summary>
				public int Position
				{
					get { return pos; }
				}

				/// <summary>
				/// Holds the last yielded value, which is either a node or a string, so callers
				/// must check its type.
				/// </summary>
				public object Current
				{
					get { return current; }
				}

				/// <summary>
				/// Null until the first successful MoveNext.
				/// </summary>
				private object current;
				/// <summary>
				/// Starts at 1 so that the first call yields the first node. The value 0 means the
				/// sequence is finished.
				/// </summary>
				private int state = 1;
				/// <summary>
				/// Incremented once for each yielded item, in step with the state changes.
				/// </summary>
				private int pos = 0;

				/// <summary>
				/// Same three-state walk as seq165_seq_: node one, node two, then "SpIncome", then
				/// false on every later call.
				/// </summary>
				public bool MoveNext()
				{
					// No case falls through, so each call moves exactly one state forward.
					while (state != 0)
					{
						switch (state)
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

							// The third state sets state to 0 first, so the literal is yielded
							// once and enumeration stops after it.
							case 3:
								state = 0;
								current = "SpIncome";
								pos++;
								return true;

						}
					}
					// current keeps "SpIncome" here because nothing resets it at the end.
					return false;
				}

				/// <summary>
				/// Holds no resources, so Dispose has nothing to do.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}

		private partial class seq167_join : System.Collections.IEnumerable
		{
			/// <summary>
			/// Element sequence passed in by the caller; it is kept as a sequence, so it can be
			/// walked each time it is needed.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			/// <summary>
			/// Qualified name stored alongside the nodes; var5_create_qname is a second one of the
			/// same type.
			/// </summary>
			private Altova.Types.QName var3_create_qname;
			/// <summary>
			/// This node and each varN_create_attribute_qname field below are held by reference and
			/// reach the enumerator only through closure.
			/// </summary>
			private Altova.Mapforce.IMFNode var4_create_attribute_qname;
			private Altova.Types.QName var5_create_qname;
			private Altova.Mapforce.IMFNode var7_create_attribute_qname;
			private Altova.Mapforce.IMFNode var9_create_attribute_qname;
			private Altova.Mapforce.IMFNode var11_create_attribute_qname;
			private Altova.Mapforce.IMFNode var13_create_attribute_qname;
			private Altova.Mapforce.IMFNode var15_create_attribute_qname;
			private Altova.Mapforce.IMFNode var17_create_attribute_qname;
			private Altova.Mapforce.IMFNode var19_create_attribute_qname;
			private Altova.Mapforce.IMFNode var21_create_attribute_qname;
			private Altova.Mapforce.IMFNode var23_create_attribute_qname;
			private Altova.Mapforce.IMFNode var25_create_attribute_qname;
			private Altova.Mapforce.IMFNode var27_create_attribute_qname;
			private Altova.Mapforce.IMFNode var29_create_attribute_qname;
			private Altova.Mapforce.IMFNode var31_create_attribute_qname;
			private Altova.Mapforce.IMFNode var33_create_attribute_qname;
			private Altova.Mapforce.IMFNode var35_create_attribute_qname;
			private Altova.Mapforce.IMFNode var37_create_attribute_qname;
			private Altova.Mapforce.IMFNode var39_create_attribute_qname;
			private Altova.Mapforce.IMFNode var41_create_attribute_qname;
			private Altova.Mapforce.IMFNode var43_create_attribute_qname;
			private Altova.Mapforce.IMFNode var45_create_attribute_qname;
			private Altova.Mapforce.IMFNode var47_create_attribute_qname;
			private Altova.Mapforce.IMFNode var49_create_attribute_qname;
			private Altova.Mapforce.IMFNode var51_create_attribute_qname;
			private Altova.Mapforce.IMFNode var53_create_attribute_qname;
			private Altova.Mapforce.IMFNode var55_create_attribute_qname;
			private Altova.Mapforce.IMFNode var57_create_attribute_qname;
			private Altova.Mapforce.IMFNode var59_create_attribute_qname;
			private Altova.Mapforce.IMFNode var61_create_attribute_qname;
			private Altova.Mapforce.IMFNode var63_create_attribute_qname;
			private Altova.Mapforce.IMFNode var65_create_attribute_qname;
			private Altova.Mapforce.IMFNode var67_create_attribute_qname;
			private Altova.Mapforce.IMFNode var69_create_attribute_qname;
			private Altova.Mapforce.IMFNode var71_create_attribute_qname;
			private Altova.Mapforce.IMFNode var73_create_attribute_qname;
			private Altova.Mapforce.IMFNode var75_create_attribute_qname;
			private Altova.Mapforce.IMFNode var77_create_attribute_qname;
			private Altova.Mapforce.IMFNode var79_create_attribute_qname;
			private Altova.Mapforce.IMFNode var81_create_attribute_qname;
			private Altova.Mapforce.IMFNode var83_create_attribute_qname;
			private Altova.Mapforce.IMFNode var85_create_attribute_qname;
			private Altova.Mapforce.IMFNode var87_create_attribute_qname;
			private Altova.Mapforce.IMFNode var89_create_attribute_qname;
			private Altova.Mapforce.IMFNode var91_create_attribute_qname;
			private Altova.Mapforce.IMFNode var93_create_attribute_qname;
			private Altova.Mapforce.IMFNode var95_create_attribute_qname;
			private Altova.Mapforce.IMFNode var97_create_attribute_qname;
			private Altova.Mapforce.IMFNode var99_create_attribute_qname;

			/// <summary>
			/// Copies every argument into the field with the same name and nothing else; no
			/// argument is checked, so null values are kept as they are.
			/// </summary>
			public seq167_join(System.Collections.IEnumerable var1_filter_elements_qname, Altova.Types.QName var3_create_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Types.QName var5_create_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname, Altova.Mapforce.IMFNode var17_create_attribute_qname, Altova.Mapforce.IMFNode var19_create_attribute_qname, Altova.Mapforce.IMFNode var21_create_attribute_qname, Altova.Mapforce.IMFNode var23_create_attribute_qname, Altova.Mapforce.IMFNode var25_create_attribute_qname, Altova.Mapforce.IMFNode var27_create_attribute_qname, Altova.Mapforce.IMFNode var29_create_attribute_qname, Altova.Mapforce.IMFNode var31_create_attribute_qname, Altova.Mapforce.IMFNode var33_create_attribute_qname, Altova.Mapforce.IMFNode var35_create_attribute_qname, Altova.Mapforce.IMFNode var37_create_attribute_qname, Altova.Mapforce.IMFNode var39_create_attribute_qname, Altova.Mapforce.IMFNode var41_create_attribute_qname, Altova.Mapforce.IMFNode var43_create_attribute_qname, Altova.Mapforce.IMFNode var45_create_attribute_qname, Altova.Mapforce.IMFNode var47_create_attribute_qname, Altova.Mapforce.IMFNode var49_create_attribute_qname, Altova.Mapforce.IMFNode var51_create_attribute_qname, Altova.Mapforce.IMFNode var53_create_attribute_qname, Altova.Mapforce.IMFNode var55_create_attribute_qname, Altova.Mapforce.IMFNode var57_create_attribute_qname, Altova.Mapforce.IMFNode var59_create_attribute_qname, Altova.Mapforce.IMFNode var61_create_attribute_qname, Altova.Mapforce.IMFNode var63_create_attribute_qname, Altova.Mapforce.IMFNode var65_create_attribute_qname, Altova.Mapforce.IMFNode var67_create_attribute_qname, Altova.Mapforce.IMFNode var69_create_attribute_qname, Altova.Mapforce.IMFNode var71_create_attribute_qname, Altova.Mapforce.IMFNode var73_create_attribute_qname, Altova.Mapforce.IMFNode var75_create_attribute_qname, Altova.Mapforce.IMFNode var77_create_attribute_qname, Altova.Mapforce.IMFNode var79_create_attribute_qname, Altova.Mapforce.IMFNode var81_create_attribute_qname, Altova.Mapforce.IMFNode var83_create_attribute_qname, Altova.Mapforce.IMFNode var85_create_attribute_qname, Altova.Mapforce.IMFNode var87_create_attribute_qname, Altova.Mapforce.IMFNode var89_create_attribute_qname, Altova.Mapforce.IMFNode var91_create_attribute_qname, Altova.Mapforce.IMFNode var93_create_attribute_qname, Altova.Mapforce.IMFNode var95_create_attribute_qname, Altova.Mapforce.IMFNode var97_create_attribute_qname, Altova.Mapforce.IMFNode var99_create_attribute_qname)
			{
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
			}

			/// <summary>
			/// Returns a new enumerator tied to this instance; the stored inputs are shared by
			/// every enumerator made from it.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Gives the enumerator access to the element sequence, the qualified names and the
				/// attribute nodes captured by the constructor.
				/// </summary>
				private seq167_join closure;

				public Enumerator(seq167_join closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Reports pos, the count of items yielded so far by this enumerator.
				/// </summary>
				public int Position
				{
					get { return pos; }
				}

				public object Current
				{
					get { return current; }
				}

				/// <summary>
				/// Holds the value of the most recent step and is returned unchanged by Current.
				/// </summary>
				private object current;
				/// <summary>
				/// Begins at 1, the starting state, as in the other enumerators in this class.
				/// </summary>
				private int state = 1;
				private int pos = 0;
				/// <summary>
				/// This field and the other varN enumerator fields are kept on the instance, so a
				/// partly consumed inner sequence keeps its place between MoveNext calls.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				private System.Collections.IEnumerator var6_filter;
				private System.Collections.IEnumerator var8_filter;
				private System.Collections.IEnumerator var10_filter;
				/// <summary>
				/// The fields named _filter_elements_qname hold enumerators, unlike the sequence
				/// field of the same kind of name on seq167_join.
				/// </summary>
				private System.Collections.IEnumerator var12_filter_elements_qname;
				private System.Collections.IEnumerator var14_filter;
				private System.Collections.IEnumerator var16_filter_elements_qname;
				private System.Collections.IEnumerator var18_filter;
				private System.Collections.IEnumerator var20_filter_elements_qname;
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
				private System.Collections.IEnumerator var50_filter_elements_qname;
				private System.Collections.IEnumerator var52_filter_elements_qname;
				private System.Collections.IEnumerator var54_filter;
				private System.Collections.IEnumerator var56_filter;
				private System.Collections.IEnumerator var58_filter_elements_qname;
				private System.Collections.IEnumerator var60_filter_elements_qname;
				private System.Collections.IEnumerator var62_filter_elements_qname;
				private System.Collections.IEnumerator var64_filter;
				private System.Collections.IEnumerator var66_filter;
				private System.Collections.IEnumerator var68_filter;
				private System.Collections.IEnumerator var70_filter_elements_qname;
				private System.Collections.IEnumerator var72_filter_elements_qname;
				private System.Collections.IEnumerator var74_filter_elements_qname;
				private System.Collections.IEnumerator var76_filter_elements_qname;
				private System.Collections.IEnumerator var78_filter_elements_qname;
				private System.Collections.IEnumerator var80_filter;
				private System.Collections.IEnumerator var82_filter;
				private System.Collections.IEnumerator var84_filter;
				private System.Collections.IEnumerator var86_filter;
				private System.Collections.IEnumerator var88_filter;
				private System.Collections.IEnumerator var90_filter_elements_qname;
				private System.Collections.IEnumerator var92_filter;
				private System.Collections.IEnumerator var94_filter;
				private System.Collections.IEnumerator var96_filter;
				private System.Collections.IEnumerator var98_filter;
			}
		}
	}
}
