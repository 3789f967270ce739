/*
 * Two nested enumerable classes inside a partial mapping class produce sequences of mapping values
 * one item at a time, as each item is requested. seq251_seq_ stores two attribute nodes when it is
 * built and, when enumerated, yields them in order followed by a fixed string literal. seq252_join
 * stores a source enumerable of elements, two qualified names and a long run of attribute nodes,
 * and its enumerator reads them through the closure reference. Its progress is held in one
 * enumerator field per filter step plus a state counter that starts at 1. Each GetEnumerator call
 * builds a new enumerator, so separate passes over one sequence keep separate positions.
 */
using System.Collections;
using System.Collections.Generic;

using Altova.Mapforce;


namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_1 : Altova.TraceProvider
	{

	// seq251_seq_ type implementation

	private class seq251_seq_ : System.Collections.IEnumerable
	{
		/// <summary>
		/// Only keeps references to the two nodes; nothing is read from them until an enumerator
		/// asks for them, so changes made to the nodes before that point are visible to the
		/// sequence.
		/// </summary>
		public seq251_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
		}

		/// <summary>
		/// Each call returns an enumerator starting at the first item, because the state and
		/// position live in the enumerator and not in the sequence object.
		/// </summary>
		public IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		/// <summary>
		/// State machine for the three-item sequence: state 1 yields the first node, 2 the second,
		/// 3 the string literal, and 0 means finished.
		/// </summary>
		private class Enumerator : Altova.Mapforce.IMFEnumerator
		{
			public Enumerator(seq251_seq_ closure)
			{
				this.closure = closure;
			}

			public void Reset()
			{
				state = 0; pos = 0;
			}
			/// <summary>
			/// Counts the items returned so far: 0 before the first MoveNext, then 1, 2 and 3 after
			/// each successful step.
			/// </summary>
			public int Position { get { return pos; } }

			public object Current { get { return current; } }
			/// <summary>
			/// Each case sets the next state, stores the item, bumps the position and returns at
			/// once, so one call moves exactly one step. Trace from a new enumerator: first call
			/// gives the first node (pos 1), second the second node (pos 2), third the literal (pos
			/// 3), and the fourth finds state 0 and returns false.
			/// </summary>
			public bool MoveNext()
			{
				while (state != 0)
				{
					switch (state)
					{
					// The next state is set before returning, so the following call picks up at
					// the second item.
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

					

					// Setting state to 0 here makes every later call skip the loop and report the
					// end of the sequence.
					case 3:
						state = 0;
						current = "Don50RE";
						pos++;
						return true;

					

					}
				}
				// Reached only when state is 0, so Current keeps the last item it returned.
				return false;
			}

			public void Dispose()
			{
			}
			/// <summary>
			/// Stays null until the first successful MoveNext, because it is an unassigned object
			/// field.
			/// </summary>
			private object current;
			private int pos;
			private seq251_seq_ closure;
			/// <summary>
			/// Starts at 1 so the first MoveNext enters the loop and yields the first node.
			/// </summary>
			private int state = 1;
		}
		/// <summary>
		/// Read through the closure each time the enumerator reaches the matching case, not copied
		/// into the enumerator.
		/// </summary>
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		}

	// seq252_join filter implementation

	private partial class seq252_join : System.Collections.IEnumerable
	{
		/// <summary>
		/// Only stores the arguments; no enumeration of the source elements starts until an
		/// enumerator is created and stepped.
		/// </summary>
		public seq252_join(System.Collections.IEnumerable var1_filter_elements_qname, Altova.Types.QName var3_create_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Types.QName var5_create_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname, Altova.Mapforce.IMFNode var17_create_attribute_qname, Altova.Mapforce.IMFNode var19_create_attribute_qname, Altova.Mapforce.IMFNode var21_create_attribute_qname, Altova.Mapforce.IMFNode var23_create_attribute_qname, Altova.Mapforce.IMFNode var25_create_attribute_qname, Altova.Mapforce.IMFNode var27_create_attribute_qname, Altova.Mapforce.IMFNode var29_create_attribute_qname, Altova.Mapforce.IMFNode var31_create_attribute_qname, Altova.Mapforce.IMFNode var33_create_attribute_qname, Altova.Mapforce.IMFNode var35_create_attribute_qname, Altova.Mapforce.IMFNode var37_create_attribute_qname, Altova.Mapforce.IMFNode var39_create_attribute_qname, Altova.Mapforce.IMFNode var41_create_attribute_qname, Altova.Mapforce.IMFNode var43_create_attribute_qname, Altova.Mapforce.IMFNode var45_create_attribute_qname, Altova.Mapforce.IMFNode var47_create_attribute_qname, Altova.Mapforce.IMFNode var49_create_attribute_qname, Altova.Mapforce.IMFNode var51_create_attribute_qname, Altova.Mapforce.IMFNode var53_create_attribute_qname, Altova.Mapforce.IMFNode var55_create_attribute_qname, Altova.Mapforce.IMFNode var57_create_attribute_qname, Altova.Mapforce.IMFNode var59_create_attribute_qname, Altova.Mapforce.IMFNode var61_create_attribute_qname, Altova.Mapforce.IMFNode var63_create_attribute_qname)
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
		}

		/// <summary>
		/// A new enumerator per call lets the same join be walked again from the start without the
		/// passes sharing filter state.
		/// </summary>
		public IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		private partial class Enumerator : Altova.Mapforce.IMFEnumerator
		{
			/// <summary>
			/// The closure gives the enumerator access to the source elements, the two qualified
			/// names and the attribute nodes stored on the join.
			/// </summary>
			public Enumerator(seq252_join closure)
			{
				this.closure = closure;
			}

			public void Reset()
			{
				state = 0; pos = 0;
			}
			public int Position { get { return pos; } }

			public object Current { get { return current; } }
			/// <summary>
			/// Holds the item most recently produced; Current returns this field unchanged.
			/// </summary>
			private object current;
			private int pos;
			private seq252_join closure;
			/// <summary>
			/// One enumerator field per filter step, kept on the enumerator so that a step that is
			/// partway through its own sequence can resume on the next MoveNext instead of starting
			/// over.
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
			/// <summary>
			/// Starts at 1 on a new enumerator; the stepping logic that reads the filter fields
			/// uses this value to choose which step runs next.
			/// </summary>
			private int state = 1;
		}
		/// <summary>
		/// The element source that the join walks; it is stored as an untyped IEnumerable, so its
		/// items reach the enumerator as object values.
		/// </summary>
		private System.Collections.IEnumerable var1_filter_elements_qname;
		/// <summary>
		/// The two qualified names are stored beside the attribute nodes and reach the enumerator
		/// only through the closure.
		/// </summary>
		private Altova.Types.QName var3_create_qname;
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
	}
	}
}
