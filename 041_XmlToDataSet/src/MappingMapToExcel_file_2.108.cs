/*
 * Lazily produces XML nodes for a mapping. The enumerator of seq1166_seq_ is a four-step state
 * machine that yields, in order: an attribute whose value is the boxed string "CFL", a node
 * already held by its closure, and two elements that share one qualified name. The first of those
 * elements gets a seq1167_seq_ as its content, built from the closure's var4 QName and attribute
 * nodes var5 through var97. The second gets a seq1260_join built from other closure values.
 * seq1167_seq_ stores the one QName and 93 attribute nodes given to its constructor, and each
 * GetEnumerator call hands out a new Enumerator that reads those values back through its closure
 * reference, with its own state, position and current item.
 */
using System;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_2 : Altova.TraceProvider
	{
		private partial class seq1166_seq_ : System.Collections.IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				/// <summary>
				/// Steps through the four items in a fixed order, one per call, chosen by state: 1
				/// yields the "CFL" attribute, 2 the stored element node, and 3 and 4 the two built
				/// elements. Each branch sets the next state before it builds its item and then
				/// returns true at once, so only one node is built per call and later items are not
				/// computed until asked for. If a builder call throws, state has already moved on,
				/// so calling MoveNext again continues with the following item instead of retrying.
				/// </summary>
				public bool MoveNext()
				{
					// The loop acts as the end-of-sequence guard for state 0. Each of cases 1 to 4
					// returns from inside it on the first pass.
					while (state != 0)
					{
						switch (state)
						{
							// State 1 is the first item of the sequence.
							case 1:
							{
								// Advancing state first makes the next call yield the node held in
								// var2_create_element_qname.
								state = 2;
								// Builds an attribute named by var1_create_qname whose value is
								// the literal "CFL", which is wrapped by Box before being passed
								// to the core function.
								current = Altova.Functions.Core.CreateAttribute(closure.var1_create_qname, Altova.Functions.Core.Box("CFL"));
								// pos rises by one for each yielded item, so one full pass through
								// cases 1 to 4 adds four to it.
								pos += 1;
								// Returning true tells the caller that Current now holds the
								// attribute.
								return true;
							}
							case 2:
							{
								// The next call will build the first of the two elements.
								state = 3;
								// No node is built here. The closure's existing node is yielded as
								// it is, so the same object reference is handed out on every pass
								// over the sequence.
								current = closure.var2_create_element_qname;
								// This is the second increment of pos in a full pass.
								pos += 1;
								// Current now holds the closure's element node.
								return true;
							}
							case 3:
							{
								// Moving to state 4 first means that an exception thrown while
								// building this element leaves the enumerator ready to build the
								// other one.
								state = 4;
								// Creates an element named by var3_create_qname whose content is a
								// new seq1167_seq_. The arguments shift position: outer var4
								// becomes the inner var1 QName, and outer var5 through var97
								// become inner var2 through var94. For example, outer var50 lands
								// in inner var47, since 50 - 3 = 47. Building seq1167_seq_ only
								// stores these 94 references, so its own items are produced only
								// when something enumerates it.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new XmlToDataSet.MappingMapToExcel_file_2.seq1167_seq_(closure.var4_create_qname, closure.var5_create_attribute_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var20_create_attribute_qname, closure.var21_create_attribute_qname, closure.var22_create_attribute_qname, closure.var23_create_attribute_qname, closure.var24_create_attribute_qname, closure.var25_create_attribute_qname, closure.var26_create_attribute_qname, closure.var27_create_attribute_qname, closure.var28_create_attribute_qname, closure.var29_create_attribute_qname, closure.var30_create_attribute_qname, closure.var31_create_attribute_qname, closure.var32_create_attribute_qname, closure.var33_create_attribute_qname, closure.var34_create_attribute_qname, closure.var35_create_attribute_qname, closure.var36_create_attribute_qname, closure.var37_create_attribute_qname, closure.var38_create_attribute_qname, closure.var39_create_attribute_qname, closure.var40_create_attribute_qname, closure.var41_create_attribute_qname, closure.var42_create_attribute_qname, closure.var43_create_attribute_qname, closure.var44_create_attribute_qname, closure.var45_create_attribute_qname, closure.var46_create_attribute_qname, closure.var47_create_attribute_qname, closure.var48_create_attribute_qname, closure.var49_create_attribute_qname, closure.var50_create_attribute_qname, closure.var51_create_attribute_qname, closure.var52_create_attribute_qname, closure.var53_create_attribute_qname, closure.var54_create_attribute_qname, closure.var55_create_attribute_qname, closure.var56_create_attribute_qname, closure.var57_create_attribute_qname, closure.var58_create_attribute_qname, closure.var59_create_attribute_qname, closure.var60_create_attribute_qname, closure.var61_create_attribute_qname, closure.var62_create_attribute_qname, closure.var63_create_attribute_qname, closure.var64_create_attribute_qname, closure.var65_create_attribute_qname, closure.var66_create_attribute_qname, closure.var67_create_attribute_qname, closure.var68_create_attribute_qname, closure.var69_create_attribute_qname, closure.var70_create_attribute_qname, closure.var71_create_attribute_qname, closure.var72_create_attribute_qname, closure.var73_create_attribute_qname, closure.var74_create_attribute_qname, closure.var75_create_attribute_qname, closure.var76_create_attribute_qname, closure.var77_create_attribute_qname, closure.var78_create_attribute_qname, closure.var79_create_attribute_qname, closure.var80_create_attribute_qname, closure.var81_create_attribute_qname, closure.var82_create_attribute_qname, closure.var83_create_attribute_qname, closure.var84_create_attribute_qname, closure.var85_create_attribute_qname, closure.var86_create_attribute_qname, closure.var87_create_attribute_qname, closure.var88_create_attribute_qname, closure.var89_create_attribute_qname, closure.var90_create_attribute_qname, closure.var91_create_attribute_qname, closure.var92_create_attribute_qname, closure.var93_create_attribute_qname, closure.var94_create_attribute_qname, closure.var95_create_attribute_qname, closure.var96_create_attribute_qname, closure.var97_create_attribute_qname));
								// This is the third increment of pos in a full pass.
								pos += 1;
								// Current now holds the element wrapping the seq1167_seq_ content.
								return true;
							}
							case 4:
							{
								// State 0 marks the sequence as finished. Setting it before the
								// element is built means the next MoveNext returns false even if
								// this call throws.
								state = 0;
								// Creates a second element with the same qualified name as case 3,
								// but its content comes from a seq1260_join. Its arguments start
								// with var98_filter_elements_qname, then var4, var6 and var99, and
								// then var7 through var97. They are positional, so any edit to
								// this list must keep each value in its place.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new XmlToDataSet.MappingMapToExcel_file_2.seq1260_join(closure.var98_filter_elements_qname, closure.var4_create_qname, closure.var6_create_attribute_qname, closure.var99_create_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var20_create_attribute_qname, closure.var21_create_attribute_qname, closure.var22_create_attribute_qname, closure.var23_create_attribute_qname, closure.var24_create_attribute_qname, closure.var25_create_attribute_qname, closure.var26_create_attribute_qname, closure.var27_create_attribute_qname, closure.var28_create_attribute_qname, closure.var29_create_attribute_qname, closure.var30_create_attribute_qname, closure.var31_create_attribute_qname, closure.var32_create_attribute_qname, closure.var33_create_attribute_qname, closure.var34_create_attribute_qname, closure.var35_create_attribute_qname, closure.var36_create_attribute_qname, closure.var37_create_attribute_qname, closure.var38_create_attribute_qname, closure.var39_create_attribute_qname, closure.var40_create_attribute_qname, closure.var41_create_attribute_qname, closure.var42_create_attribute_qname, closure.var43_create_attribute_qname, closure.var44_create_attribute_qname, closure.var45_create_attribute_qname, closure.var46_create_attribute_qname, closure.var47_create_attribute_qname, closure.var48_create_attribute_qname, closure.var49_create_attribute_qname, closure.var50_create_attribute_qname, closure.var51_create_attribute_qname, closure.var52_create_attribute_qname, closure.var53_create_attribute_qname, closure.var54_create_attribute_qname, closure.var55_create_attribute_qname, closure.var56_create_attribute_qname, closure.var57_create_attribute_qname, closure.var58_create_attribute_qname, closure.var59_create_attribute_qname, closure.var60_create_attribute_qname, closure.var61_create_attribute_qname, closure.var62_create_attribute_qname, closure.var63_create_attribute_qname, closure.var64_create_attribute_qname, closure.var65_create_attribute_qname, closure.var66_create_attribute_qname, closure.var67_create_attribute_qname, closure.var68_create_attribute_qname, closure.var69_create_attribute_qname, closure.var70_create_attribute_qname, closure.var71_create_attribute_qname, closure.var72_create_attribute_qname, closure.var73_create_attribute_qname, closure.var74_create_attribute_qname, closure.var75_create_attribute_qname, closure.var76_create_attribute_qname, closure.var77_create_attribute_qname, closure.var78_create_attribute_qname, closure.var79_create_attribute_qname, closure.var80_create_attribute_qname, closure.var81_create_attribute_qname, closure.var82_create_attribute_qname, closure.var83_create_attribute_qname, closure.var84_create_attribute_qname, closure.var85_create_attribute_qname, closure.var86_create_attribute_qname, closure.var87_create_attribute_qname, closure.var88_create_attribute_qname, closure.var89_create_attribute_qname, closure.var90_create_attribute_qname, closure.var91_create_attribute_qname, closure.var92_create_attribute_qname, closure.var93_create_attribute_qname, closure.var94_create_attribute_qname, closure.var95_create_attribute_qname, closure.var96_create_attribute_qname, closure.var97_create_attribute_qname));
								// After this increment, pos has grown by four since the pass
								// began.
								pos += 1;
								// This is the last true result. The element stays in Current after
								// the sequence ends, because the state-0 path never assigns
								// current.
								return true;
							}
						}
					}
					// Reached only when state is already 0 on entry, that is, after all four items
					// were yielded. Reading past the end just returns false and throws nothing.
					return false;
				}

				/// <summary>
				/// The body is empty, so disposing releases nothing and does not end the sequence.
				/// MoveNext behaves the same before and after a call to Dispose.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}

		private partial class seq1167_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// The one QName this sequence carries. When it is built by the outer enumerator's case
			/// 3, this is the outer closure's var4_create_qname.
			/// </summary>
			private Altova.Types.QName var1_create_qname;

			/// <summary>
			/// This is the first of the 93 attribute nodes, var2 through var94, kept in the same
			/// order as the constructor's parameters. When built by the outer case 3, inner varN
			/// holds outer var(N+3), so this field holds outer var5.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			/// <summary>
			/// Inner var3 holds outer var6 under the same offset of three.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_create_attribute_qname;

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

			/// <summary>
			/// Under the offset of three, inner var49 holds outer var52.
			/// </summary>
			private Altova.Mapforce.IMFNode var49_create_attribute_qname;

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
			/// This is the last stored node. When built by the outer case 3, it holds outer
			/// var97_create_attribute_qname.
			/// </summary>
			private Altova.Mapforce.IMFNode var94_create_attribute_qname;

			/// <summary>
			/// Captures all values up front and checks none of them, so a null argument is stored
			/// as it is and only matters when an enumerator reads that field. Only references are
			/// assigned, so the sequence refers to the exact node objects the caller passed. The
			/// parameter order must match the call in the outer case 3, which passes one QName
			/// followed by 93 nodes.
			/// </summary>
			public seq1167_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var12_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var14_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname, Altova.Mapforce.IMFNode var16_create_attribute_qname, Altova.Mapforce.IMFNode var17_create_attribute_qname, Altova.Mapforce.IMFNode var18_create_attribute_qname, Altova.Mapforce.IMFNode var19_create_attribute_qname, Altova.Mapforce.IMFNode var20_create_attribute_qname, Altova.Mapforce.IMFNode var21_create_attribute_qname, Altova.Mapforce.IMFNode var22_create_attribute_qname, Altova.Mapforce.IMFNode var23_create_attribute_qname, Altova.Mapforce.IMFNode var24_create_attribute_qname, Altova.Mapforce.IMFNode var25_create_attribute_qname, Altova.Mapforce.IMFNode var26_create_attribute_qname, Altova.Mapforce.IMFNode var27_create_attribute_qname, Altova.Mapforce.IMFNode var28_create_attribute_qname, Altova.Mapforce.IMFNode var29_create_attribute_qname, Altova.Mapforce.IMFNode var30_create_attribute_qname, Altova.Mapforce.IMFNode var31_create_attribute_qname, Altova.Mapforce.IMFNode var32_create_attribute_qname, Altova.Mapforce.IMFNode var33_create_attribute_qname, Altova.Mapforce.IMFNode var34_create_attribute_qname, Altova.Mapforce.IMFNode var35_create_attribute_qname, Altova.Mapforce.IMFNode var36_create_attribute_qname, Altova.Mapforce.IMFNode var37_create_attribute_qname, Altova.Mapforce.IMFNode var38_create_attribute_qname, Altova.Mapforce.IMFNode var39_create_attribute_qname, Altova.Mapforce.IMFNode var40_create_attribute_qname, Altova.Mapforce.IMFNode var41_create_attribute_qname, Altova.Mapforce.IMFNode var42_create_attribute_qname, Altova.Mapforce.IMFNode var43_create_attribute_qname, Altova.Mapforce.IMFNode var44_create_attribute_qname, Altova.Mapforce.IMFNode var45_create_attribute_qname, Altova.Mapforce.IMFNode var46_create_attribute_qname, Altova.Mapforce.IMFNode var47_create_attribute_qname, Altova.Mapforce.IMFNode var48_create_attribute_qname, Altova.Mapforce.IMFNode var49_create_attribute_qname, Altova.Mapforce.IMFNode var50_create_attribute_qname, Altova.Mapforce.IMFNode var51_create_attribute_qname, Altova.Mapforce.IMFNode var52_create_attribute_qname, Altova.Mapforce.IMFNode var53_create_attribute_qname, Altova.Mapforce.IMFNode var54_create_attribute_qname, Altova.Mapforce.IMFNode var55_create_attribute_qname, Altova.Mapforce.IMFNode var56_create_attribute_qname, Altova.Mapforce.IMFNode var57_create_attribute_qname, Altova.Mapforce.IMFNode var58_create_attribute_qname, Altova.Mapforce.IMFNode var59_create_attribute_qname, Altova.Mapforce.IMFNode var60_create_attribute_qname, Altova.Mapforce.IMFNode var61_create_attribute_qname, Altova.Mapforce.IMFNode var62_create_attribute_qname, Altova.Mapforce.IMFNode var63_create_attribute_qname, Altova.Mapforce.IMFNode var64_create_attribute_qname, Altova.Mapforce.IMFNode var65_create_attribute_qname, Altova.Mapforce.IMFNode var66_create_attribute_qname, Altova.Mapforce.IMFNode var67_create_attribute_qname, Altova.Mapforce.IMFNode var68_create_attribute_qname, Altova.Mapforce.IMFNode var69_create_attribute_qname, Altova.Mapforce.IMFNode var70_create_attribute_qname, Altova.Mapforce.IMFNode var71_create_attribute_qname, Altova.Mapforce.IMFNode var72_create_attribute_qname, Altova.Mapforce.IMFNode var73_create_attribute_qname, Altova.Mapforce.IMFNode var74_create_attribute_qname, Altova.Mapforce.IMFNode var75_create_attribute_qname, Altova.Mapforce.IMFNode var76_create_attribute_qname, Altova.Mapforce.IMFNode var77_create_attribute_qname, Altova.Mapforce.IMFNode var78_create_attribute_qname, Altova.Mapforce.IMFNode var79_create_attribute_qname, Altova.Mapforce.IMFNode var80_create_attribute_qname, Altova.Mapforce.IMFNode var81_create_attribute_qname, Altova.Mapforce.IMFNode var82_create_attribute_qname, Altova.Mapforce.IMFNode var83_create_attribute_qname, Altova.Mapforce.IMFNode var84_create_attribute_qname, Altova.Mapforce.IMFNode var85_create_attribute_qname, Altova.Mapforce.IMFNode var86_create_attribute_qname, Altova.Mapforce.IMFNode var87_create_attribute_qname, Altova.Mapforce.IMFNode var88_create_attribute_qname, Altova.Mapforce.IMFNode var89_create_attribute_qname, Altova.Mapforce.IMFNode var90_create_attribute_qname, Altova.Mapforce.IMFNode var91_create_attribute_qname, Altova.Mapforce.IMFNode var92_create_attribute_qname, Altova.Mapforce.IMFNode var93_create_attribute_qname, Altova.Mapforce.IMFNode var94_create_attribute_qname)
			{
				// Each parameter has the same name as its field, so the this. qualifier is needed
				// on every assignment. Without it the parameter would be assigned to itself and
				// the field would keep its default null.
				this.var1_create_qname = var1_create_qname;
				// The node assignments start here and run in parameter order, var2 through var94.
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
				// Halfway through the node fields: var50 receives the value that the outer case 3
				// took from its var53.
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
				// After this final assignment all 94 fields are set, and GetEnumerator may be
				// called.
				this.var94_create_attribute_qname = var94_create_attribute_qname;
			}

			/// <summary>
			/// Returns a new enumerator on each call, so the sequence can be walked again from its
			/// first item, and several enumerators can be open at once, each with its own position.
			/// All of them read the same stored values through their closure field.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				// Passing this gives the enumerator access to the fields above.
				return new XmlToDataSet.MappingMapToExcel_file_2.seq1167_seq_.Enumerator(this);
			}

			private partial class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				/// <summary>
				/// Holds the last item handed out. It starts as null, the default for an object
				/// field, and Current returns it without change.
				/// </summary>
				private System.Object current;

				/// <summary>
				/// Counts the items yielded. It starts at 0, the default for an int field, Reset
				/// puts it back to 0, and Position exposes it.
				/// </summary>
				private int pos;

				/// <summary>
				/// The sequence whose QName and attribute nodes this enumerator reads. The values
				/// stay on the sequence object and are not copied into the enumerator.
				/// </summary>
				private MappingMapToExcel_file_2.seq1167_seq_ closure;

				/// <summary>
				/// Starts at 1, so a new enumerator begins with the first item. Reset restores this
				/// same value, and in the outer enumerator's MoveNext the value 0 means finished.
				/// </summary>
				private int state = 1;

				/// <summary>
				/// Only stores the sequence reference. state and pos take their starting values of
				/// 1 and 0 from their field initializer and default.
				/// </summary>
				public Enumerator(MappingMapToExcel_file_2.seq1167_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Rewinds the counters but leaves current unchanged, so Current still returns the
				/// previously yielded item right after Reset.
				/// </summary>
				public void Reset()
				{
					// Reset sets state back to 1, so MoveNext yields the first item again.
					state = 1;
					// Clearing pos puts Position back to 0, so a restarted pass counts from the
					// beginning.
					pos = 0;
				}

				/// <summary>
				/// The number of items yielded by this enumerator: 0 on a new enumerator and right
				/// after Reset.
				/// </summary>
				public int Position
				{
					get
					{
						// Returns the counter without changing it, so reading Position never
						// advances the sequence.
						return pos;
					}
				}

				/// <summary>
				/// The non-generic IEnumerator view of the last item. It neither advances nor
				/// checks bounds; it only returns the stored field.
				/// </summary>
				public System.Object Current
				{
					get
					{
						// Reading Current repeatedly returns the same object until the enumerator
						// assigns current again.
						return current;
					}
				}
			}
		}
	}
}
