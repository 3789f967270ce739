/*
 * Two nested lazy sequences supply XML nodes for a mapping. The seq1195_seq_ enumerator runs a
 * four-step state machine. On successive MoveNext calls it hands out an attribute with the literal
 * value "CFL", then a stored element node, then two elements. Both elements share the name
 * var3_create_qname, but one gets its children from a seq1196_seq_ and the other from a
 * seq1289_join. Both child sources are built from fields read off the enumerator's closure, and
 * each is constructed only when its step runs. seq1196_seq_ stores the one QName and 93 node
 * references it is given, and gives each GetEnumerator caller a fresh Enumerator that points back
 * at that same instance.
 */
namespace XmlToDataSet
{
	using System.Collections;

#pragma warning disable 219

	public partial class MappingMapToExcel_file_3 : Altova.TraceProvider
	{
		private partial class seq1195_seq_ : IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Produces one item per call. Each case sets current, increments pos, moves state
				/// on and returns true, so the loop body runs at most once per call and the items
				/// come out in the fixed order 1, 2, 3, 4. Trace from state 1: four calls return
				/// true while pos goes 1, 2, 3, 4. A fifth call finds state 0 and returns false,
				/// leaving pos at 4.
				/// </summary>
				public bool MoveNext()
				{
					// State 0 marks the end. Once it is set, every later call skips the loop and
					// reaches the final return false.
					while (state != 0)
					{
						// The state number names the step to run next. Cases 1 to 3 advance with
						// an increment, so their numbers must stay consecutive.
						switch (state)
						{
							// Step one builds an attribute named by closure.var1_create_qname. The
							// literal "CFL" goes through Box and becomes the attribute value.
							case 1:
						current = Altova.Functions.Core.CreateAttribute(closure.var1_create_qname, Altova.Functions.Core.Box("CFL"));
						// pos counts the items handed out so far, so it is 1 after this first
						// item.
						++pos;
						// The increment moves state from 1 to 2. Adding a step between existing
						// ones means renumbering every later case, because each case reaches the
						// next one only by adding one.
						++state;
						// Returning from inside the switch leaves the loop, and the next call
						// resumes at the state just stored.
						return true;
							// Step two creates no node. It yields the reference held in
							// closure.var2_create_element_qname as it stands, so enumerations over
							// the same closure hand out that same stored object.
							case 2:
						current = closure.var2_create_element_qname;
						++pos;
						// After this, state 3 selects the first generated element.
						++state;
						return true;
							// Step three builds an element named closure.var3_create_qname whose
							// content is a new seq1196_seq_. The arguments line up with that
							// constructor by position. var4_create_qname fills its QName slot, and
							// var5 through var97 fill its 93 node slots. Adding or removing an
							// argument here needs the same change to the constructor and fields
							// below.
							case 3:
						current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1196_seq_(closure.var4_create_qname, closure.var5_create_attribute_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var20_create_attribute_qname, closure.var21_create_attribute_qname, closure.var22_create_attribute_qname, closure.var23_create_attribute_qname, closure.var24_create_attribute_qname, closure.var25_create_attribute_qname, closure.var26_create_attribute_qname, closure.var27_create_attribute_qname, closure.var28_create_attribute_qname, closure.var29_create_attribute_qname, closure.var30_create_attribute_qname, closure.var31_create_attribute_qname, closure.var32_create_attribute_qname, closure.var33_create_attribute_qname, closure.var34_create_attribute_qname, closure.var35_create_attribute_qname, closure.var36_create_attribute_qname, closure.var37_create_attribute_qname, closure.var38_create_attribute_qname, closure.var39_create_attribute_qname, closure.var40_create_attribute_qname, closure.var41_create_attribute_qname, closure.var42_create_attribute_qname, closure.var43_create_attribute_qname, closure.var44_create_attribute_qname, closure.var45_create_attribute_qname, closure.var46_create_attribute_qname, closure.var47_create_attribute_qname, closure.var48_create_attribute_qname, closure.var49_create_attribute_qname, closure.var50_create_attribute_qname, closure.var51_create_attribute_qname, closure.var52_create_attribute_qname, closure.var53_create_attribute_qname, closure.var54_create_attribute_qname, closure.var55_create_attribute_qname, closure.var56_create_attribute_qname, closure.var57_create_attribute_qname, closure.var58_create_attribute_qname, closure.var59_create_attribute_qname, closure.var60_create_attribute_qname, closure.var61_create_attribute_qname, closure.var62_create_attribute_qname, closure.var63_create_attribute_qname, closure.var64_create_attribute_qname, closure.var65_create_attribute_qname, closure.var66_create_attribute_qname, closure.var67_create_attribute_qname, closure.var68_create_attribute_qname, closure.var69_create_attribute_qname, closure.var70_create_attribute_qname, closure.var71_create_attribute_qname, closure.var72_create_attribute_qname, closure.var73_create_attribute_qname, closure.var74_create_attribute_qname, closure.var75_create_attribute_qname, closure.var76_create_attribute_qname, closure.var77_create_attribute_qname, closure.var78_create_attribute_qname, closure.var79_create_attribute_qname, closure.var80_create_attribute_qname, closure.var81_create_attribute_qname, closure.var82_create_attribute_qname, closure.var83_create_attribute_qname, closure.var84_create_attribute_qname, closure.var85_create_attribute_qname, closure.var86_create_attribute_qname, closure.var87_create_attribute_qname, closure.var88_create_attribute_qname, closure.var89_create_attribute_qname, closure.var90_create_attribute_qname, closure.var91_create_attribute_qname, closure.var92_create_attribute_qname, closure.var93_create_attribute_qname, closure.var94_create_attribute_qname, closure.var95_create_attribute_qname, closure.var96_create_attribute_qname, closure.var97_create_attribute_qname));
						// pos becomes 3 once the third item is produced.
						++pos;
						++state;
						return true;
							// Step four builds a second element with the same name,
							// var3_create_qname, this time filled from a seq1289_join. Its list
							// leads with var98_filter_elements_qname, then var4, var6,
							// var99_create_qname, and then var7 through var97. It does not include
							// var5.
							case 4:
						// Nodes var6 and var7 through var97 go to both this join and the
						// seq1196_seq_ of step three, so both elements' content sources receive
						// the same node references.
						current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1289_join(closure.var98_filter_elements_qname, closure.var4_create_qname, closure.var6_create_attribute_qname, closure.var99_create_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var20_create_attribute_qname, closure.var21_create_attribute_qname, closure.var22_create_attribute_qname, closure.var23_create_attribute_qname, closure.var24_create_attribute_qname, closure.var25_create_attribute_qname, closure.var26_create_attribute_qname, closure.var27_create_attribute_qname, closure.var28_create_attribute_qname, closure.var29_create_attribute_qname, closure.var30_create_attribute_qname, closure.var31_create_attribute_qname, closure.var32_create_attribute_qname, closure.var33_create_attribute_qname, closure.var34_create_attribute_qname, closure.var35_create_attribute_qname, closure.var36_create_attribute_qname, closure.var37_create_attribute_qname, closure.var38_create_attribute_qname, closure.var39_create_attribute_qname, closure.var40_create_attribute_qname, closure.var41_create_attribute_qname, closure.var42_create_attribute_qname, closure.var43_create_attribute_qname, closure.var44_create_attribute_qname, closure.var45_create_attribute_qname, closure.var46_create_attribute_qname, closure.var47_create_attribute_qname, closure.var48_create_attribute_qname, closure.var49_create_attribute_qname, closure.var50_create_attribute_qname, closure.var51_create_attribute_qname, closure.var52_create_attribute_qname, closure.var53_create_attribute_qname, closure.var54_create_attribute_qname, closure.var55_create_attribute_qname, closure.var56_create_attribute_qname, closure.var57_create_attribute_qname, closure.var58_create_attribute_qname, closure.var59_create_attribute_qname, closure.var60_create_attribute_qname, closure.var61_create_attribute_qname, closure.var62_create_attribute_qname, closure.var63_create_attribute_qname, closure.var64_create_attribute_qname, closure.var65_create_attribute_qname, closure.var66_create_attribute_qname, closure.var67_create_attribute_qname, closure.var68_create_attribute_qname, closure.var69_create_attribute_qname, closure.var70_create_attribute_qname, closure.var71_create_attribute_qname, closure.var72_create_attribute_qname, closure.var73_create_attribute_qname, closure.var74_create_attribute_qname, closure.var75_create_attribute_qname, closure.var76_create_attribute_qname, closure.var77_create_attribute_qname, closure.var78_create_attribute_qname, closure.var79_create_attribute_qname, closure.var80_create_attribute_qname, closure.var81_create_attribute_qname, closure.var82_create_attribute_qname, closure.var83_create_attribute_qname, closure.var84_create_attribute_qname, closure.var85_create_attribute_qname, closure.var86_create_attribute_qname, closure.var87_create_attribute_qname, closure.var88_create_attribute_qname, closure.var89_create_attribute_qname, closure.var90_create_attribute_qname, closure.var91_create_attribute_qname, closure.var92_create_attribute_qname, closure.var93_create_attribute_qname, closure.var94_create_attribute_qname, closure.var95_create_attribute_qname, closure.var96_create_attribute_qname, closure.var97_create_attribute_qname));
						++pos;
						// Setting 0 instead of incrementing ends the sequence. This fourth item is
						// still returned with true, and only the following call reports false.
						state = 0;
						return true;
						}
					}
					// Reached only when state was already 0 on entry. current is not cleared, so
					// it still holds the last item that was set.
					return false;
				}

				/// <summary>
				/// Releases nothing and leaves state and pos untouched, so disposing neither ends
				/// nor rewinds the sequence.
				/// </summary>
				public void Dispose()
				{
				}
			}

		}

		private partial class seq1196_seq_ : IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Starts at 1. Reset writes 0 here, so a reset enumerator does not begin in the
				/// same state value as a new one.
				/// </summary>
				private int state = 1;
				/// <summary>
				/// Holds the most recently produced item. As an object field it is null until
				/// something is assigned.
				/// </summary>
				private object current;
				/// <summary>
				/// Number of items produced so far, exposed through Position. It starts at 0.
				/// </summary>
				private int pos = 0;
				/// <summary>
				/// The owning seq1196_seq_, whose fields supply the items. Every enumerator created
				/// from one instance refers to that same instance.
				/// </summary>
				private seq1196_seq_ closure;
				/// <summary>
				/// Keeps a reference to the sequence rather than copying its 94 fields.
				/// </summary>
				public Enumerator(seq1196_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Puts both counters back to 0. pos then matches a new enumerator, while state
				/// differs from the initial 1 set in its declaration.
				/// </summary>
				public void Reset() { state = 0; pos = 0; }
				/// <summary>
				/// Reports pos as it currently stands. It is a counter kept separately from
				/// current, not derived from it.
				/// </summary>
				public int Position { get { return this.pos; } }
				/// <summary>
				/// Returns the stored item without checking whether any item has been produced, so
				/// before the first assignment it gives null.
				/// </summary>
				public object Current { get { return this.current; } }
			}

			/// <summary>
			/// The QName passed first to the constructor. In the call from seq1195_seq_'s third
			/// step it receives closure.var4_create_qname, the value that step four also passes to
			/// seq1289_join.
			/// </summary>
			private Altova.Types.QName var1_create_qname;
			/// <summary>
			/// First of 93 node fields, var2 through var94, each filled from the constructor
			/// parameter of the same name. From seq1195_seq_'s third step they receive closure.var5
			/// through closure.var97 in order, so varN here holds that closure's var(N+3). For
			/// example, var2 holds var5 and var94 holds var97.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Receives closure.var6_create_attribute_qname, which step four of seq1195_seq_ also
			/// hands to seq1289_join.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_create_attribute_qname;
			/// <summary>
			/// From this field on, each node here also goes to seq1289_join in step four. Only var2
			/// here, fed by closure.var5, goes to seq1196_seq_ alone.
			/// </summary>
			private Altova.Mapforce.IMFNode var4_create_attribute_qname;
			private Altova.Mapforce.IMFNode var5_create_attribute_qname;
			private Altova.Mapforce.IMFNode var6_create_attribute_qname;
			private Altova.Mapforce.IMFNode var7_create_attribute_qname;
			private Altova.Mapforce.IMFNode var8_create_attribute_qname;
			private Altova.Mapforce.IMFNode var9_create_attribute_qname;
			private Altova.Mapforce.IMFNode var10_create_attribute_qname;
			private Altova.Mapforce.IMFNode var11_create_attribute_qname;
			private Altova.Mapforce.IMFNode var12_create_attribute_qname;
			private Altova.Mapforce.IMFNode var13_create_attribute_qname;
			private Altova.Mapforce.IMFNode var14_create_attribute_qname;
			private Altova.Mapforce.IMFNode var15_create_attribute_qname;
			private Altova.Mapforce.IMFNode var16_create_attribute_qname;
			private Altova.Mapforce.IMFNode var17_create_attribute_qname;
			private Altova.Mapforce.IMFNode var18_create_attribute_qname;
			private Altova.Mapforce.IMFNode var19_create_attribute_qname;
			private Altova.Mapforce.IMFNode var20_create_attribute_qname;
			private Altova.Mapforce.IMFNode var21_create_attribute_qname;
			private Altova.Mapforce.IMFNode var22_create_attribute_qname;
			private Altova.Mapforce.IMFNode var23_create_attribute_qname;
			private Altova.Mapforce.IMFNode var24_create_attribute_qname;
			private Altova.Mapforce.IMFNode var25_create_attribute_qname;
			private Altova.Mapforce.IMFNode var26_create_attribute_qname;
			private Altova.Mapforce.IMFNode var27_create_attribute_qname;
			private Altova.Mapforce.IMFNode var28_create_attribute_qname;
			private Altova.Mapforce.IMFNode var29_create_attribute_qname;
			private Altova.Mapforce.IMFNode var30_create_attribute_qname;
			private Altova.Mapforce.IMFNode var31_create_attribute_qname;
			private Altova.Mapforce.IMFNode var32_create_attribute_qname;
			private Altova.Mapforce.IMFNode var33_create_attribute_qname;
			private Altova.Mapforce.IMFNode var34_create_attribute_qname;
			private Altova.Mapforce.IMFNode var35_create_attribute_qname;
			private Altova.Mapforce.IMFNode var36_create_attribute_qname;
			private Altova.Mapforce.IMFNode var37_create_attribute_qname;
			private Altova.Mapforce.IMFNode var38_create_attribute_qname;
			private Altova.Mapforce.IMFNode var39_create_attribute_qname;
			private Altova.Mapforce.IMFNode var40_create_attribute_qname;
			private Altova.Mapforce.IMFNode var41_create_attribute_qname;
			private Altova.Mapforce.IMFNode var42_create_attribute_qname;
			private Altova.Mapforce.IMFNode var43_create_attribute_qname;
			private Altova.Mapforce.IMFNode var44_create_attribute_qname;
			private Altova.Mapforce.IMFNode var45_create_attribute_qname;
			private Altova.Mapforce.IMFNode var46_create_attribute_qname;
			private Altova.Mapforce.IMFNode var47_create_attribute_qname;
			private Altova.Mapforce.IMFNode var48_create_attribute_qname;
			private Altova.Mapforce.IMFNode var49_create_attribute_qname;
			/// <summary>
			/// By the var(N+3) rule, this field receives closure.var53_create_attribute_qname.
			/// </summary>
			private Altova.Mapforce.IMFNode var50_create_attribute_qname;
			private Altova.Mapforce.IMFNode var51_create_attribute_qname;
			private Altova.Mapforce.IMFNode var52_create_attribute_qname;
			private Altova.Mapforce.IMFNode var53_create_attribute_qname;
			private Altova.Mapforce.IMFNode var54_create_attribute_qname;
			private Altova.Mapforce.IMFNode var55_create_attribute_qname;
			private Altova.Mapforce.IMFNode var56_create_attribute_qname;
			private Altova.Mapforce.IMFNode var57_create_attribute_qname;
			private Altova.Mapforce.IMFNode var58_create_attribute_qname;
			private Altova.Mapforce.IMFNode var59_create_attribute_qname;
			private Altova.Mapforce.IMFNode var60_create_attribute_qname;
			private Altova.Mapforce.IMFNode var61_create_attribute_qname;
			private Altova.Mapforce.IMFNode var62_create_attribute_qname;
			private Altova.Mapforce.IMFNode var63_create_attribute_qname;
			private Altova.Mapforce.IMFNode var64_create_attribute_qname;
			private Altova.Mapforce.IMFNode var65_create_attribute_qname;
			private Altova.Mapforce.IMFNode var66_create_attribute_qname;
			private Altova.Mapforce.IMFNode var67_create_attribute_qname;
			private Altova.Mapforce.IMFNode var68_create_attribute_qname;
			private Altova.Mapforce.IMFNode var69_create_attribute_qname;
			private Altova.Mapforce.IMFNode var70_create_attribute_qname;
			private Altova.Mapforce.IMFNode var71_create_attribute_qname;
			private Altova.Mapforce.IMFNode var72_create_attribute_qname;
			private Altova.Mapforce.IMFNode var73_create_attribute_qname;
			private Altova.Mapforce.IMFNode var74_create_attribute_qname;
			private Altova.Mapforce.IMFNode var75_create_attribute_qname;
			private Altova.Mapforce.IMFNode var76_create_attribute_qname;
			private Altova.Mapforce.IMFNode var77_create_attribute_qname;
			private Altova.Mapforce.IMFNode var78_create_attribute_qname;
			private Altova.Mapforce.IMFNode var79_create_attribute_qname;
			private Altova.Mapforce.IMFNode var80_create_attribute_qname;
			private Altova.Mapforce.IMFNode var81_create_attribute_qname;
			private Altova.Mapforce.IMFNode var82_create_attribute_qname;
			private Altova.Mapforce.IMFNode var83_create_attribute_qname;
			private Altova.Mapforce.IMFNode var84_create_attribute_qname;
			private Altova.Mapforce.IMFNode var85_create_attribute_qname;
			private Altova.Mapforce.IMFNode var86_create_attribute_qname;
			private Altova.Mapforce.IMFNode var87_create_attribute_qname;
			private Altova.Mapforce.IMFNode var88_create_attribute_qname;
			private Altova.Mapforce.IMFNode var89_create_attribute_qname;
			private Altova.Mapforce.IMFNode var90_create_attribute_qname;
			private Altova.Mapforce.IMFNode var91_create_attribute_qname;
			private Altova.Mapforce.IMFNode var92_create_attribute_qname;
			private Altova.Mapforce.IMFNode var93_create_attribute_qname;
			/// <summary>
			/// Last node field, fed by closure.var97_create_attribute_qname, the final argument in
			/// both generated steps of seq1195_seq_.
			/// </summary>
			private Altova.Mapforce.IMFNode var94_create_attribute_qname;
			/// <summary>
			/// Takes its arguments strictly by position: one QName, then 93 nodes. Because all node
			/// parameters share one type, the compiler cannot catch a shifted argument at the call
			/// site. An off-by-one there moves every later node into the wrong field without any
			/// error.
			/// </summary>
			public seq1196_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var12_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var14_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname, Altova.Mapforce.IMFNode var16_create_attribute_qname, Altova.Mapforce.IMFNode var17_create_attribute_qname, Altova.Mapforce.IMFNode var18_create_attribute_qname, Altova.Mapforce.IMFNode var19_create_attribute_qname, Altova.Mapforce.IMFNode var20_create_attribute_qname, Altova.Mapforce.IMFNode var21_create_attribute_qname, Altova.Mapforce.IMFNode var22_create_attribute_qname, Altova.Mapforce.IMFNode var23_create_attribute_qname, Altova.Mapforce.IMFNode var24_create_attribute_qname, Altova.Mapforce.IMFNode var25_create_attribute_qname, Altova.Mapforce.IMFNode var26_create_attribute_qname, Altova.Mapforce.IMFNode var27_create_attribute_qname, Altova.Mapforce.IMFNode var28_create_attribute_qname, Altova.Mapforce.IMFNode var29_create_attribute_qname, Altova.Mapforce.IMFNode var30_create_attribute_qname, Altova.Mapforce.IMFNode var31_create_attribute_qname, Altova.Mapforce.IMFNode var32_create_attribute_qname, Altova.Mapforce.IMFNode var33_create_attribute_qname, Altova.Mapforce.IMFNode var34_create_attribute_qname, Altova.Mapforce.IMFNode var35_create_attribute_qname, Altova.Mapforce.IMFNode var36_create_attribute_qname, Altova.Mapforce.IMFNode var37_create_attribute_qname, Altova.Mapforce.IMFNode var38_create_attribute_qname, Altova.Mapforce.IMFNode var39_create_attribute_qname, Altova.Mapforce.IMFNode var40_create_attribute_qname, Altova.Mapforce.IMFNode var41_create_attribute_qname, Altova.Mapforce.IMFNode var42_create_attribute_qname, Altova.Mapforce.IMFNode var43_create_attribute_qname, Altova.Mapforce.IMFNode var44_create_attribute_qname, Altova.Mapforce.IMFNode var45_create_attribute_qname, Altova.Mapforce.IMFNode var46_create_attribute_qname, Altova.Mapforce.IMFNode var47_create_attribute_qname, Altova.Mapforce.IMFNode var48_create_attribute_qname, Altova.Mapforce.IMFNode var49_create_attribute_qname, Altova.Mapforce.IMFNode var50_create_attribute_qname, Altova.Mapforce.IMFNode var51_create_attribute_qname, Altova.Mapforce.IMFNode var52_create_attribute_qname, Altova.Mapforce.IMFNode var53_create_attribute_qname, Altova.Mapforce.IMFNode var54_create_attribute_qname, Altova.Mapforce.IMFNode var55_create_attribute_qname, Altova.Mapforce.IMFNode var56_create_attribute_qname, Altova.Mapforce.IMFNode var57_create_attribute_qname, Altova.Mapforce.IMFNode var58_create_attribute_qname, Altova.Mapforce.IMFNode var59_create_attribute_qname, Altova.Mapforce.IMFNode var60_create_attribute_qname, Altova.Mapforce.IMFNode var61_create_attribute_qname, Altova.Mapforce.IMFNode var62_create_attribute_qname, Altova.Mapforce.IMFNode var63_create_attribute_qname, Altova.Mapforce.IMFNode var64_create_attribute_qname, Altova.Mapforce.IMFNode var65_create_attribute_qname, Altova.Mapforce.IMFNode var66_create_attribute_qname, Altova.Mapforce.IMFNode var67_create_attribute_qname, Altova.Mapforce.IMFNode var68_create_attribute_qname, Altova.Mapforce.IMFNode var69_create_attribute_qname, Altova.Mapforce.IMFNode var70_create_attribute_qname, Altova.Mapforce.IMFNode var71_create_attribute_qname, Altova.Mapforce.IMFNode var72_create_attribute_qname, Altova.Mapforce.IMFNode var73_create_attribute_qname, Altova.Mapforce.IMFNode var74_create_attribute_qname, Altova.Mapforce.IMFNode var75_create_attribute_qname, Altova.Mapforce.IMFNode var76_create_attribute_qname, Altova.Mapforce.IMFNode var77_create_attribute_qname, Altova.Mapforce.IMFNode var78_create_attribute_qname, Altova.Mapforce.IMFNode var79_create_attribute_qname, Altova.Mapforce.IMFNode var80_create_attribute_qname, Altova.Mapforce.IMFNode var81_create_attribute_qname, Altova.Mapforce.IMFNode var82_create_attribute_qname, Altova.Mapforce.IMFNode var83_create_attribute_qname, Altova.Mapforce.IMFNode var84_create_attribute_qname, Altova.Mapforce.IMFNode var85_create_attribute_qname, Altova.Mapforce.IMFNode var86_create_attribute_qname, Altova.Mapforce.IMFNode var87_create_attribute_qname, Altova.Mapforce.IMFNode var88_create_attribute_qname, Altova.Mapforce.IMFNode var89_create_attribute_qname, Altova.Mapforce.IMFNode var90_create_attribute_qname, Altova.Mapforce.IMFNode var91_create_attribute_qname, Altova.Mapforce.IMFNode var92_create_attribute_qname, Altova.Mapforce.IMFNode var93_create_attribute_qname, Altova.Mapforce.IMFNode var94_create_attribute_qname)
			{
				// Each assignment stores the given reference. No argument is checked for null
				// here.
				this.var1_create_qname = var1_create_qname;
				// The node assignments run from var2 to var94 with no gaps, in the same order as
				// the field declarations and parameters.
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_create_attribute_qname = var3_create_attribute_qname;
				this.var4_create_attribute_qname = var4_create_attribute_qname;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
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
				this.var27_create_attribute_qname = var27_create_attribute_qname;
				this.var28_create_attribute_qname = var28_create_attribute_qname;
				this.var29_create_attribute_qname = var29_create_attribute_qname;
				this.var30_create_attribute_qname = var30_create_attribute_qname;
				this.var31_create_attribute_qname = var31_create_attribute_qname;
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
				this.var60_create_attribute_qname = var60_create_attribute_qname;
				this.var61_create_attribute_qname = var61_create_attribute_qname;
				this.var62_create_attribute_qname = var62_create_attribute_qname;
				this.var63_create_attribute_qname = var63_create_attribute_qname;
				this.var64_create_attribute_qname = var64_create_attribute_qname;
				this.var65_create_attribute_qname = var65_create_attribute_qname;
				this.var66_create_attribute_qname = var66_create_attribute_qname;
				this.var67_create_attribute_qname = var67_create_attribute_qname;
				this.var68_create_attribute_qname = var68_create_attribute_qname;
				this.var69_create_attribute_qname = var69_create_attribute_qname;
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
				// Last assignment. After it all 94 fields are set, and the instance can hand out
				// enumerators.
				this.var94_create_attribute_qname = var94_create_attribute_qname;
			}
			/// <summary>
			/// Each call returns a new enumerator tied to this instance. Separate foreach loops
			/// over one sequence therefore keep separate state and pos while reading the same
			/// fields.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				// Passing this rather than copies of the fields means all enumerators of one
				// instance see the same 94 references.
				return new Enumerator(this);
			}
		}
	}
}
